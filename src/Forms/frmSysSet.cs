/*
 * A settings dialog that loads appearance and behaviour options from the shared TConfigFile
 * instance into its controls, lets the user change them, and writes them back. Colors travel as
 * the signed decimal text of Color.ToArgb(). Load parses each string into a swatch's BackColor and
 * copies it into the swatch's Text. The 选择 (pick) and 默认 (default) handlers replace both, and
 * btnSave_Click stores only the Text values. Flags are kept as "1"/"0" strings or as bools, and
 * the small-icon flag is stored through TDes encryption. The skin reset fills every color box for
 * the chosen mode and then runs the save path, which calls Save and closes the form.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using System.Drawing;

namespace JXC.Forms
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public partial class frmSysSet : Form
    {
        /// <summary>
        /// Only builds the designer controls. The stored settings reach them later, when the Load
        /// event runs frmSysSet_Load.
        /// </summary>
        public frmSysSet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The project object held by the form. It starts as a fresh TProject and is replaced when
        /// a caller uses SetProjectInfo.
        /// </summary>
        private TProject TheProject = new TProject();
        /// <summary>
        /// The shared configuration singleton. Load reads from this same instance, btnSave_Click
        /// assigns to it, and its Save method persists the values.
        /// </summary>
        private com.PelraVo.Common.TConfigFile mcCfg = com.PelraVo.Common.TConfigFile.Instance;

        /// <summary>
        /// Adds WS_EX_COMPOSITED to the window's extended style. Windows then paints the form and
        /// all its child controls double-buffered, in bottom-to-top order, which reduces flicker
        /// across this dense grid of colored boxes.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Replaces the TProject that the field initializer created with the instance the caller
        /// passes in.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.TheProject = _tp;
        }

        /// <summary>
        /// Fills every control from mcCfg. The body runs inside one try block, so the first stored
        /// color that int.Parse rejects stops the rest of the fill. Controls after that point keep
        /// their designer defaults (white swatches with empty text), and the error is shown and
        /// logged.
        /// </summary>
        private void frmSysSet_Load(object sender, EventArgs ea)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, this.mcCfg);
                this.Text = com.PelraVo.Common.TConst.ProgramName + "-系统设置";
                // Pressing Enter in the dialog runs the save handler, and Esc runs the exit
                // handler.
                this.AcceptButton = this.btnOk;
                this.CancelButton = this.btnExit;
                // The skin combo always opens on the light entry (index 0). It is not derived from
                // the stored DarkMode flag, which drives cbUseDarkMode instead.
                this.cmbMode.SelectedIndex = 0;
                // The NumericUpDowns accept 1 to 260, and assigning a stored size outside that
                // range throws. The catch then sets both boxes to 15, even when the first
                // assignment had succeeded.
                try
                {
                    this.numRowsCount.Value = this.mcCfg.ManagePageSize;
                    this.numPageSize.Value = this.mcCfg.GoodsPageSize;
                }
                catch (Exception ex)
                {
                    numRowsCount.Value = 15;
                    numPageSize.Value = 15;
                }
                // Each color is stored as the text of a signed ARGB int. For example, "-1" parses
                // to 0xFFFFFFFF, which is opaque white. The swatch shows the color as BackColor
                // and keeps the original string in Text, which is the value btnSave_Click writes
                // back.
                this.tbButtonBackColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.ButtonBackColor));
                this.tbButtonBackColor.Text = this.mcCfg.ButtonBackColor;

                this.tbButtonForeColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.ButtonForeColor));
                this.tbButtonForeColor.Text = this.mcCfg.ButtonForeColor;
                //扩展菜单条背景色
                this.tbExtendedMenuBarbackColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.BGColor));
                this.tbExtendedMenuBarbackColor.Text = this.mcCfg.BGColor;

                this.tbColumnTitle.Text = this.mcCfg.BGColorT;
                this.tbColumnTitle.BackColor = Color.FromArgb(int.Parse(this.mcCfg.BGColorT));

                this.tbExtendedMenuSelectBarbackColor.Text = this.mcCfg.BGColorSelected;
                this.tbExtendedMenuSelectBarbackColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.BGColorSelected));

                ////各种菜单的选中字体色
                this.tbfColor.Text = this.mcCfg.FColor;
                this.tbfColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.FColor));

                this.tbExtendedMenuSelectBarForeColor.Text = this.mcCfg.FSelectedColor;
                this.tbExtendedMenuSelectBarForeColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.FSelectedColor));

                ////栏目菜单的选中字体色
                this.tbColumnMenuSelectforeColor.Text = this.mcCfg.NavSelectedForeColor;
                this.tbColumnMenuSelectforeColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.NavSelectedForeColor));

                ////标签栏文字提示色
                this.tbTipColor.Text = this.mcCfg.TipMsgColor;
                this.tbTipColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.TipMsgColor));

                ////导航菜单背景色
                this.tbColumnMenuBarbackColor.Text = this.mcCfg.NavBackColor;
                this.tbColumnMenuBarbackColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.NavBackColor));

                ////导航菜单选中背景色
                this.tbColumnMenuSelectBarbackColor.Text = this.mcCfg.NavSelectedBackColor;
                this.tbColumnMenuSelectBarbackColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.NavSelectedBackColor));

                ////导航菜单字体色
                this.tbColumnMenuBarForeColor.Text = this.mcCfg.NavForeColor;
                this.tbColumnMenuBarForeColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.NavForeColor));

                ////小图标模式
                if (com.PelraVo.Security.TDes.DecryptString(this.mcCfg.SmallReport, "") == "1")
                {
                    this.chkMenuMode.Checked = true;
                }
                else
                {
                    this.chkMenuMode.Checked = false;
                }

                com.PelraVo.Security.TDes.DecryptString(this.mcCfg.HomePage, "");
                // IL, isLoadData and isLoadSupplyCustomerData are "1"/"0" strings. Any stored
                // value other than "1", including an empty one, leaves the matching box unchecked.
                if (this.mcCfg.IL == "1")
                {
                    this.chkExtended.Checked = true;
                }
                else
                {
                    this.chkExtended.Checked = false;
                }
                if (this.mcCfg.isLoadData == "1")
                {
                    this.isLoadData.Checked = true;
                }
                else
                {
                    isLoadData.Checked = false;
                }
                // isOpen is already a bool, so it is copied straight onto the check box.
                isOpen.Checked = this.mcCfg.isOpen;

                if (this.mcCfg.isLoadSupplyCustomerData == "1")
                {
                    this.isLoadSupplyCustomerData.Checked = true;
                }
                else
                {
                    isLoadSupplyCustomerData.Checked = false;
                }

                this.tbHomeBg.Text = this.mcCfg.HomeBgColor;
                this.tbHomeBg.BackColor = Color.FromArgb(int.Parse(this.mcCfg.HomeBgColor));


                this.tbHomeFColor.Text = this.mcCfg.HomeForeColor;
                this.tbHomeFColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.HomeForeColor));


                //表格相关
                this.tbGridColor.Text = this.mcCfg.GridColor;
                this.tbGridColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.GridColor));

                this.tbGridBGColor.Text = this.mcCfg.GridBGColor;
                this.tbGridBGColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.GridBGColor));

                this.tbGridFColor.Text = this.mcCfg.GridFColor;
                this.tbGridFColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.GridFColor));

                this.tbGridHeaderBGColor.Text = this.mcCfg.GridHeaderBGColor;
                this.tbGridHeaderBGColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.GridHeaderBGColor));

                this.tbGridHeaderFColor.Text = this.mcCfg.GridHeaderFColor;
                this.tbGridHeaderFColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.GridHeaderFColor));

                this.tbInputBgColor.Text = this.mcCfg.InputBgColor;
                this.tbInputBgColor.BackColor = Color.FromArgb(int.Parse(this.mcCfg.InputBgColor));

                // The border and dark-mode settings are bools and map directly onto their check
                // boxes. They are the last values filled, so an earlier parse failure leaves them
                // unchecked.
                this.chkBorderNone.Checked = this.mcCfg.isBorderNone;

                this.cbUseDarkMode.Checked = this.mcCfg.DarkMode;
            }
            catch (Exception ex)
            {
                // Shows the exception message in an error box. It then records the message through
                // TLog under TConst.LogFileName, tagged with this form's title.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }


        /// <summary>
        /// Wired to the Click of the btnRowsCount button, not to the NumericUpDown. It resets the
        /// management page size to 15, the same fallback Load uses.
        /// </summary>
        private void numRowsCount_Click(object sender, EventArgs ea)
        {
            numRowsCount.Value = 15;
        }

        /// <summary>
        /// Wired to btnPageSize's Click. It resets the goods page size to 15, matching the fallback
        /// in Load.
        /// </summary>
        private void numPageSize_Click(object sender, EventArgs ea)
        {
            numPageSize.Value = 15;
        }



        /// <summary>
        /// Each 默认 handler assigns a TConst bright-mode color to the swatch's BackColor and its
        /// ToArgb text together. This keeps the color on screen in step with the string that save
        /// reads.
        /// </summary>
        private void btnNormal_Click(object sender, EventArgs ea)
        {
            this.tbExtendedMenuBarbackColor.BackColor = com.PelraVo.Common.TConst.BrightModebgColor;
            this.tbExtendedMenuBarbackColor.Text = com.PelraVo.Common.TConst.BrightModebgColor.ToArgb().ToString();
        }

        /// <summary>
        /// Column title default. Both the text and the BackColor come from BrightModebgColorT, so
        /// the saved string matches the preview.
        /// </summary>
        private void btnNormal4_Click(object sender, EventArgs ea)
        {
            this.tbColumnTitle.Text = com.PelraVo.Common.TConst.BrightModebgColorT.ToArgb().ToString();
            this.tbColumnTitle.BackColor = com.PelraVo.Common.TConst.BrightModebgColorT;
        }

        private void btnNormalS_Click(object sender, EventArgs ea)
        {
            this.tbExtendedMenuSelectBarbackColor.Text = com.PelraVo.Common.TConst.BrightModebgColorSelected.ToArgb().ToString();
            this.tbExtendedMenuSelectBarbackColor.BackColor = com.PelraVo.Common.TConst.BrightModebgColorSelected;
        }

        private void btnNormal2_Click(object sender, EventArgs ea)
        {
            this.tbfColor.Text = com.PelraVo.Common.TConst.BrightModefColor.ToArgb().ToString();
            this.tbfColor.BackColor = com.PelraVo.Common.TConst.BrightModefColor;
        }

        /// <summary>
        /// Navigation bar background default. The skin reset writes the same
        /// BrightModeNavMenubgColor for the light mode.
        /// </summary>
        private void btnStyle18_Click(object sender, EventArgs ea)
        {
            this.tbColumnMenuBarbackColor.Text = com.PelraVo.Common.TConst.BrightModeNavMenubgColor.ToArgb().ToString();
            this.tbColumnMenuBarbackColor.BackColor = com.PelraVo.Common.TConst.BrightModeNavMenubgColor;
        }


        /// <summary>
        /// Each 选择 handler opens TDialog.showColorDialog seeded with the swatch's current
        /// BackColor. It stores the returned color both as the BackColor and as ToArgb decimal
        /// text, so the picked value is what gets saved.
        /// </summary>
        private void btn1_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbExtendedMenuBarbackColor.BackColor);
            this.tbExtendedMenuBarbackColor.BackColor = color;
            this.tbExtendedMenuBarbackColor.Text = color.ToArgb().ToString();
        }

        private void btn4_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbColumnTitle.BackColor);
            this.tbColumnTitle.BackColor = color;
            tbColumnTitle.Text = color.ToArgb().ToString();
        }

        private void btnS_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbExtendedMenuSelectBarbackColor.BackColor);
            this.tbExtendedMenuSelectBarbackColor.BackColor = color;
            this.tbExtendedMenuSelectBarbackColor.Text = color.ToArgb().ToString();
        }

        private void btn18_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbColumnMenuBarbackColor.BackColor);
            this.tbColumnMenuBarbackColor.BackColor = color;
            this.tbColumnMenuBarbackColor.Text = color.ToArgb().ToString();
        }

        private void btnColumn_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbfColor.BackColor);
            this.tbfColor.BackColor = color;
            this.tbfColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Closes without writing anything. Changes made since Load stay only in the controls and
        /// are dropped, because mcCfg is assigned only in btnSave_Click.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs ea)
        {
            this.Close();
        }

        /// <summary>
        /// Copies every control back into mcCfg, calls Save, confirms and closes. Color settings
        /// come from each swatch's Text, not its BackColor, so a path that sets only Text, such as
        /// the skin reset, still saves the new colors.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs ea)
        {
            try
            {
                this.mcCfg.BGColor = this.tbExtendedMenuBarbackColor.Text;
                this.mcCfg.BGColorT = this.tbColumnTitle.Text;
                this.mcCfg.FColor = this.tbfColor.Text;
                this.mcCfg.BGColorSelected = this.tbExtendedMenuSelectBarbackColor.Text;
                this.mcCfg.FSelectedColor = this.tbExtendedMenuSelectBarForeColor.Text;
                this.mcCfg.HomeBgColor = this.tbHomeBg.Text;
                this.mcCfg.HomeForeColor = this.tbHomeFColor.Text;
                // DecimalPlaces keeps its default of zero, so Value.ToString() yields a plain
                // integer such as "15" that int.Parse accepts. The 1–260 range keeps it well
                // inside int.
                this.mcCfg.GoodsPageSize = int.Parse(numPageSize.Value.ToString());
                this.mcCfg.ManagePageSize = int.Parse(numRowsCount.Value.ToString());
                this.mcCfg.NavBackColor = this.tbColumnMenuBarbackColor.Text;
                this.mcCfg.NavSelectedBackColor = this.tbColumnMenuSelectBarbackColor.Text;
                this.mcCfg.NavForeColor = this.tbColumnMenuBarForeColor.Text;
                this.mcCfg.NavSelectedForeColor = this.tbColumnMenuSelectforeColor.Text;
                this.mcCfg.TipMsgColor = this.tbTipColor.Text;
                // sTrue is reused for every string flag in turn. The small-icon flag is encrypted
                // with TDes before storage, matching the DecryptString check in Load.
                string sTrue = "";
                if (this.chkMenuMode.Checked)
                {
                    sTrue = com.PelraVo.Security.TDes.EncryptString("1", "");
                }
                else
                {
                    sTrue = com.PelraVo.Security.TDes.EncryptString("0", "");
                }
                this.mcCfg.SmallReport = sTrue;

                if (this.chkExtended.Checked)
                {
                    sTrue = "1";
                }
                else
                {
                    sTrue = "0";
                }
                sTrue = "0";
                this.mcCfg.IL = sTrue;
                // Stored as "1" or "0", the two strings Load tests for when restoring the box.
                if (isLoadData.Checked)
                {
                    sTrue = "1";
                }
                else
                {
                    sTrue = "0";
                }
                mcCfg.isLoadData = sTrue;

                // Same "1"/"0" convention for loading the supplier and customer data on open.
                if (this.isLoadSupplyCustomerData.Checked)
                {
                    sTrue = "1";
                }
                else
                {
                    sTrue = "0";
                }
                mcCfg.isLoadSupplyCustomerData = sTrue;
                // isOpen is a bool setting, so the checked state is assigned as true or false
                // rather than as a string.
                if (isOpen.Checked)
                {
                    this.mcCfg.isOpen = true;
                }
                else
                {
                    this.mcCfg.isOpen = false;
                }

                this.mcCfg.ButtonBackColor = this.tbButtonBackColor.Text;
                this.mcCfg.ButtonForeColor = tbButtonForeColor.Text;

                this.mcCfg.GridColor = this.tbGridColor.Text;
                this.mcCfg.GridBGColor = this.tbGridBGColor.Text;
                this.mcCfg.GridFColor = this.tbGridFColor.Text;
                this.mcCfg.GridHeaderBGColor = tbGridHeaderBGColor.Text;
                this.mcCfg.GridHeaderFColor = tbGridHeaderFColor.Text;
                //控件环绕边框
                mcCfg.isBorderNone = chkBorderNone.Checked;

                this.mcCfg.InputBgColor = this.tbInputBgColor.Text;
                this.mcCfg.DarkMode = this.cbUseDarkMode.Checked;
                // Persists the values assigned above. If any earlier step throws, Save is not
                // reached: the error is shown and logged, and the dialog stays open.
                this.mcCfg.Save();

                com.PelraVo.Common.TMsgBox.showMsg("保存成功");
                this.Close();
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Resets the extended-menu selected text color to BrightModefColor. This is the same
        /// constant the ordinary menu text default (btnNormal2_Click) uses.
        /// </summary>
        private void btnNormal2Selected_Click(object sender, EventArgs ea)
        {
            this.tbExtendedMenuSelectBarForeColor.Text = com.PelraVo.Common.TConst.BrightModefColor.ToArgb().ToString();
            this.tbExtendedMenuSelectBarForeColor.BackColor = com.PelraVo.Common.TConst.BrightModefColor;
        }

        private void btnS2_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbExtendedMenuSelectBarForeColor.BackColor);
            this.tbExtendedMenuSelectBarForeColor.BackColor = color;
            this.tbExtendedMenuSelectBarForeColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Navigation selected-background default, from BrightModeNavMenuSelectedColor. It is set
        /// as both BackColor and text.
        /// </summary>
        private void btnNormal18S_Click(object sender, EventArgs ea)
        {
            this.tbColumnMenuSelectBarbackColor.BackColor = com.PelraVo.Common.TConst.BrightModeNavMenuSelectedColor;
            this.tbColumnMenuSelectBarbackColor.Text = com.PelraVo.Common.TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString();
        }

        private void btnNormal18K_Click(object sender, EventArgs ea)
        {
            this.tbColumnMenuBarForeColor.BackColor = com.PelraVo.Common.TConst.BrightModeNavMenuForeColor;
            this.tbColumnMenuBarForeColor.Text = com.PelraVo.Common.TConst.BrightModeNavMenuForeColor.ToArgb().ToString();
        }

        /// <summary>
        /// Besides restoring BrightModeNavSelectedForeColor, this switches the swatch's own text to
        /// white. The other navigation defaults leave ForeColor as it is.
        /// </summary>
        private void btnNormalK_Click(object sender, EventArgs ea)
        {
            this.tbColumnMenuSelectforeColor.Text = com.PelraVo.Common.TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();
            this.tbColumnMenuSelectforeColor.BackColor = com.PelraVo.Common.TConst.BrightModeNavSelectedForeColor;
            this.tbColumnMenuSelectforeColor.ForeColor = Color.White;
        }

        /// <summary>
        /// Navigation picker handlers follow the same seed-pick-store pattern as btn1_Click.
        /// </summary>
        private void btnS18_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbColumnMenuSelectBarbackColor.BackColor);
            this.tbColumnMenuSelectBarbackColor.BackColor = color;
            this.tbColumnMenuSelectBarbackColor.Text = color.ToArgb().ToString();
        }

        private void btn18K_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbColumnMenuBarForeColor.BackColor);
            this.tbColumnMenuBarForeColor.BackColor = color;
            this.tbColumnMenuBarForeColor.Text = color.ToArgb().ToString();
        }

        private void btnK_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbColumnMenuSelectforeColor.BackColor);
            this.tbColumnMenuSelectforeColor.BackColor = color;
            this.tbColumnMenuSelectforeColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Asks for confirmation first. Any answer other than Yes returns with nothing changed, and
        /// errors are shown and logged as in the other handlers.
        /// </summary>
        private void btnSetDateStr_Click(object sender, EventArgs ea)
        {
            try
            {
                if (com.PelraVo.Common.TMsgBox.showAskTip("确定恢复默认的日期和时间显示格式?") != DialogResult.Yes)
                {
                    return;
                }
                // Resets the date and time display format through TSystemDateFormatSet. The
                // message tells the user the default format appears only after the system
                // restarts.
                com.PelraVo.Common.TSystemDateFormatSet.SetDateTimeFormat("", "");
                com.PelraVo.Common.TMsgBox.showMsg("设置成功!重启系统后显示为默认日期时间格式。");


            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Picks the tab-bar tip text color, seeded with the current swatch color.
        /// </summary>
        private void btnTipColor_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbTipColor.BackColor);
            this.tbTipColor.BackColor = color;
            this.tbTipColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Restores the tip color from TConst.TipMsgColor rather than from a BrightMode constant
        /// like the other defaults.
        /// </summary>
        private void btnCurTipColor_Click(object sender, EventArgs ea)
        {
            this.tbTipColor.Text = com.PelraVo.Common.TConst.TipMsgColor.ToArgb().ToString();
            this.tbTipColor.BackColor = com.PelraVo.Common.TConst.TipMsgColor;
        }

        private void button3_Click(object sender, EventArgs ea)
        {
        }

        /// <summary>
        /// The button, home, grid and input pickers also set the swatch's text color to white. The
        /// ARGB number is then drawn in white over whatever color was chosen.
        /// </summary>
        private void button1_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(tbButtonBackColor.BackColor);
            tbButtonBackColor.BackColor = color;
            tbButtonBackColor.ForeColor = Color.White;
            tbButtonBackColor.Text = color.ToArgb().ToString();

        }

        private void button4_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbButtonForeColor.BackColor);
            tbButtonForeColor.BackColor = color;
            tbButtonForeColor.ForeColor = Color.White;
            tbButtonForeColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Button background default, from BrightModeButtonBackColor, with white text on the
        /// swatch.
        /// </summary>
        private void button5_Click(object sender, EventArgs ea)
        {
            tbButtonBackColor.BackColor = com.PelraVo.Common.TConst.BrightModeButtonBackColor;
            tbButtonBackColor.ForeColor = Color.White;
            tbButtonBackColor.Text = com.PelraVo.Common.TConst.BrightModeButtonBackColor.ToArgb().ToString();
        }

        private void button7_Click(object sender, EventArgs ea)
        {
            tbButtonForeColor.BackColor = com.PelraVo.Common.TConst.BrightModeButtonForeColor;
            tbButtonForeColor.ForeColor = Color.White;
            tbButtonForeColor.Text = com.PelraVo.Common.TConst.BrightModeButtonForeColor.ToArgb().ToString();
        }

        private void btnHomeBg_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbHomeBg.BackColor);
            this.tbHomeBg.BackColor = color;
            this.tbHomeBg.ForeColor = Color.White;

            this.tbHomeBg.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// The home background default is the literal Color.White rather than a TConst value. Its
        /// text becomes "-1", the ToArgb of opaque white.
        /// </summary>
        private void btnNormalHomeBg_Click(object sender, EventArgs ea)
        {

            this.tbHomeBg.BackColor = Color.White;

            this.tbHomeBg.Text = Color.White.ToArgb().ToString();
        }

        private void button6_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbHomeFColor.BackColor);
            this.tbHomeFColor.BackColor = color;
            this.tbHomeFColor.ForeColor = Color.White;

            this.tbHomeFColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// The home text default is Color.Black, stored as "-16777216" (0xFF000000).
        /// </summary>
        private void button9_Click(object sender, EventArgs ea)
        {
            this.tbHomeFColor.BackColor = Color.Black;

            this.tbHomeFColor.Text = Color.Black.ToArgb().ToString();
        }

        /// <summary>
        /// Takes SystemColors.ControlDark's ARGB at the moment of the click. The saved number is
        /// fixed and does not follow later changes to the system color.
        /// </summary>
        private void button11_Click(object sender, EventArgs ea)
        {
            this.tbGridColor.BackColor = System.Drawing.SystemColors.ControlDark;

            this.tbGridColor.Text = System.Drawing.SystemColors.ControlDark.ToArgb().ToString();
        }

        private void button10_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbGridColor.BackColor);
            this.tbGridColor.BackColor = color;
            this.tbGridColor.ForeColor = Color.White;

            this.tbGridColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Grid background default is white ("-1"); the grid header background default in
        /// button15_Click is the same.
        /// </summary>
        private void button13_Click(object sender, EventArgs ea)
        {
            this.tbGridBGColor.BackColor = Color.White;

            this.tbGridBGColor.Text = Color.White.ToArgb().ToString();
        }

        private void button12_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbGridBGColor.BackColor);
            this.tbGridBGColor.BackColor = color;
            this.tbGridBGColor.ForeColor = Color.White;

            this.tbGridBGColor.Text = color.ToArgb().ToString();
        }

        private void button15_Click(object sender, EventArgs ea)
        {
            this.tbGridHeaderBGColor.BackColor = Color.White;

            this.tbGridHeaderBGColor.Text = Color.White.ToArgb().ToString();
        }

        private void button14_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbGridHeaderBGColor.BackColor);
            this.tbGridHeaderBGColor.BackColor = color;
            this.tbGridHeaderBGColor.ForeColor = Color.White;

            this.tbGridHeaderBGColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Grid text default is black; the grid header text default in button16_Click is the same.
        /// </summary>
        private void button17_Click(object sender, EventArgs ea)
        {
            this.tbGridFColor.BackColor = Color.Black;

            this.tbGridFColor.Text = Color.Black.ToArgb().ToString();
        }

        private void button16_Click(object sender, EventArgs ea)
        {
            this.tbGridHeaderFColor.BackColor = Color.Black;

            this.tbGridHeaderFColor.Text = Color.Black.ToArgb().ToString();
        }

        private void button2_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbGridFColor.BackColor);
            this.tbGridFColor.BackColor = color;
            this.tbGridFColor.ForeColor = Color.White;

            this.tbGridFColor.Text = color.ToArgb().ToString();
        }

        private void button8_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbGridHeaderFColor.BackColor);
            this.tbGridHeaderFColor.BackColor = color;
            this.tbGridHeaderFColor.ForeColor = Color.White;

            this.tbGridHeaderFColor.Text = color.ToArgb().ToString();
        }

        /// <summary>
        /// Resets the whole skin for the mode chosen in cmbMode and then saves. A No answer to the
        /// confirmation leaves everything untouched.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs ea)
        {
            if (com.PelraVo.Common.TMsgBox.showAskTip("确定恢复默认皮肤?") != DialogResult.Yes)
            {
                return;
            }
            // Index 0 is the light entry and index 1 the dark one, following the order of the two
            // items the designer adds to cmbMode.
            if (cmbMode.SelectedIndex == 0)
            {
                this.tbColumnMenuBarbackColor.Text = com.PelraVo.Common.TConst.BrightModeNavMenubgColor.ToArgb().ToString();
                this.tbColumnMenuBarForeColor.Text = com.PelraVo.Common.TConst.BrightModeNavMenuForeColor.ToArgb().ToString();
                this.tbColumnMenuSelectBarbackColor.Text = com.PelraVo.Common.TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString();
                this.tbColumnMenuSelectforeColor.Text = com.PelraVo.Common.TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();

                // Light home colors use literals: white "-1" for the background and black
                // "-16777216" for the text.
                this.tbHomeBg.Text = Color.White.ToArgb().ToString();
                this.tbHomeFColor.Text = Color.Black.ToArgb().ToString();
                ////按钮
                this.tbButtonBackColor.Text = com.PelraVo.Common.TConst.BrightModeButtonBackColor.ToArgb().ToString();
                this.tbButtonForeColor.Text = com.PelraVo.Common.TConst.BrightModeButtonForeColor.ToArgb().ToString();
                //扩展菜单条背景色
                this.tbExtendedMenuBarbackColor.Text = com.PelraVo.Common.TConst.BrightModebgColor.ToArgb().ToString();
                this.tbColumnTitle.Text = com.PelraVo.Common.TConst.BrightModebgColorT.ToArgb().ToString();
                this.tbfColor.Text = com.PelraVo.Common.TConst.BrightModefColor.ToArgb().ToString();
                //扩展菜单选中条背景色
                this.tbExtendedMenuSelectBarbackColor.Text = com.PelraVo.Common.TConst.BrightModebgColorSelected.ToArgb().ToString();
                this.tbExtendedMenuSelectBarForeColor.Text = com.PelraVo.Common.TConst.BrightModefColor.ToArgb().ToString();

                // ControlDark is resolved to its current ARGB value here, as in button11_Click.
                this.tbGridColor.Text = System.Drawing.SystemColors.ControlDark.ToArgb().ToString();
                this.tbGridBGColor.Text = Color.White.ToArgb().ToString();
                this.tbGridFColor.Text = Color.Black.ToArgb().ToString();
                this.tbGridHeaderBGColor.Text = Color.White.ToArgb().ToString();
                this.tbGridHeaderFColor.Text = Color.Black.ToArgb().ToString();

                // The light input background FromArgb(244, 244, 244) is opaque, so ToArgb gives
                // 0xFFF4F4F4. That is saved as "-723724".
                this.tbInputBgColor.Text = Color.FromArgb(244, 244, 244).ToArgb().ToString();

                // Light mode turns off both the borderless-controls flag and the dark-mode flag.
                this.chkBorderNone.Checked = false;
                this.cbUseDarkMode.Checked = false;
            }
            //暗黑模式
            else if (cmbMode.SelectedIndex == 1)
            {
                // The dark palette is written as RGB triples with full alpha. For example, (38,
                // 38, 38) becomes 0xFF262626, saved as "-14277082".
                this.tbColumnMenuBarbackColor.Text = Color.FromArgb(38, 38, 38).ToArgb().ToString();
                this.tbColumnMenuBarForeColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                this.tbColumnMenuSelectBarbackColor.Text = Color.FromArgb(68, 68, 68).ToArgb().ToString();
                this.tbColumnMenuSelectforeColor.Text = Color.FromArgb(255, 128, 40).ToArgb().ToString();

                this.tbHomeBg.Text = Color.FromArgb(26, 26, 26).ToArgb().ToString();
                this.tbHomeFColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();

                // The input background copies the text just assigned to the selected navigation
                // background, so both store (68, 68, 68).
                tbInputBgColor.Text = tbColumnMenuSelectBarbackColor.Text;
                ////按钮
                this.tbButtonBackColor.Text = Color.FromArgb(51, 51, 51).ToArgb().ToString();
                this.tbButtonForeColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                //扩展菜单条背景色
                this.tbExtendedMenuBarbackColor.Text = Color.FromArgb(28, 30, 33).ToArgb().ToString();
                this.tbColumnTitle.Text = Color.FromArgb(38, 38, 38).ToArgb().ToString();
                this.tbfColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();
                //扩展菜单选中条背景色
                this.tbExtendedMenuSelectBarbackColor.Text = Color.FromArgb(89, 89, 89).ToArgb().ToString();
                this.tbExtendedMenuSelectBarForeColor.Text = Color.FromArgb(216, 216, 216).ToArgb().ToString();

                this.tbGridColor.Text = Color.FromArgb(24, 25, 26).ToArgb().ToString();
                this.tbGridBGColor.Text = Color.FromArgb(38, 38, 38).ToArgb().ToString();
                this.tbGridFColor.Text = Color.FromArgb(255, 255, 255).ToArgb().ToString();
                this.tbGridHeaderBGColor.Text = Color.FromArgb(28, 30, 33).ToArgb().ToString();
                this.tbGridHeaderFColor.Text = Color.FromArgb(255, 255, 255).ToArgb().ToString();
                // Dark mode turns on both the borderless-controls flag and the dark-mode flag.
                this.chkBorderNone.Checked = true;
                this.cbUseDarkMode.Checked = true;
            }
            // Runs the normal save with the new Text values. The swatch BackColors are not
            // recolored, because save reads only Text and, on success, closes the form.
            this.btnSave_Click(sender, ea);
        }

        /// <summary>
        /// Input background default is white. This differs from the (244, 244, 244) that the light
        /// skin reset writes.
        /// </summary>
        private void button18_Click(object sender, EventArgs ea)
        {
            tbInputBgColor.BackColor = Color.White;
            tbInputBgColor.Text = Color.White.ToArgb().ToString();
        }

        /// <summary>
        /// Picks the input-box background, seeded with the current swatch color, and stores it as
        /// BackColor and ARGB text.
        /// </summary>
        private void button19_Click(object sender, EventArgs ea)
        {
            Color color = com.PelraVo.Common.TDialog.showColorDialog(this.tbInputBgColor.BackColor);
            this.tbInputBgColor.BackColor = color;
            this.tbInputBgColor.ForeColor = Color.White;
            this.tbInputBgColor.Text = color.ToArgb().ToString();
        }
    }
}
