/*
 * Shows a home page of clickable picture tiles laid over a background image, and each tile opens
 * one business window once edition and permission checks pass. On Load, every tile is moved onto
 * picBackground so its transparent background shows that image. Each tile handler checks TConst
 * edition flags, then asks TUserRightsManage whether the current user's usertype holds a power
 * key. It then either embeds a borderless form in a tab of the TabControl stored in this form's
 * Tag, reusing a tab with the same title, or opens a modal dialog. The user and project given
 * through SetUserInfo and SetProjectInfo are handed to every opened form. The footer labels copy
 * text to the clipboard or open TConst.HomePage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmHomeNav : Form
    {
        /// <summary>
        /// Configuration singleton whose only use in this class is being passed to
        /// TFormUtil.SetFormSetting during Load.
        /// </summary>
        TConfigFile fun = TConfigFile.Instance;
        /// <summary>
        /// Starts as a fresh TUser until SetUserInfo replaces it. Handlers read user.usertype at
        /// click time for the rights check and pass this object to the forms they open, so the
        /// setter has to run before the page is used.
        /// </summary>
        TUser user = new TUser();
        /// <summary>
        /// Starts as a fresh TProject until SetProjectInfo replaces it. Every opened form receives
        /// it, and the order and plan handlers also read its ProjectCode to fetch system info.
        /// </summary>
        TProject project = new TProject();

        /// <summary>
        /// Only builds the designer controls. The user, the project and the host TabControl in Tag
        /// are all supplied by the caller afterwards.
        /// </summary>
        public frmHomeNav()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the user that gates every tile. Clicks made earlier used whatever user was
        /// stored at that moment.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// Replaces the project passed to opened forms and used for the system-info lookups in
        /// picOrder_Click, picPlanRuku_Click and picPlanBSRuku_Click.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// Runs once when the form loads: it sets the title, applies the shared settings, then
        /// moves every clickable tile from panelMain into picBackground.
        /// </summary>
        private void frmHomeNav_Load(object sender, EventArgs e)
        {
            // This Text later becomes the PageName of every error log entry written by the
            // handlers below, so log entries carry the program name, not the designer's
            // "frmHomeNav".
            this.Text = TConst.ProgramName;
            // Applies the stored form settings from the configuration singleton, after the title
            // is set and before the tiles are rearranged.
            TFormUtil.SetFormSetting(this, fun);

            // A Transparent BackColor in WinForms paints the parent's background. Under panelMain
            // a tile would show the panel, so each tile is given picBackground as its parent and
            // the image shows through instead.
            picOrderB.Parent = picBackground;
            // Transparency is set again next to the Parent change, so each tile's pair of lines is
            // complete on its own. Any tile added in the designer later needs the same two lines
            // here, or it will show panelMain rather than the image.
            picOrderB.BackColor = System.Drawing.Color.Transparent;

            picPlanBSRuku.Parent = picBackground;
            picPlanBSRuku.BackColor = System.Drawing.Color.Transparent;

            picOrderS.Parent = picBackground;
            picOrderS.BackColor = System.Drawing.Color.Transparent;

            // Location keeps its numbers after the parent change but is now measured from
            // picBackground, which sits at (3,5) in panelMain. picRuku, designed at (518,126),
            // therefore ends up at (521,131) in panel coordinates. Every tile shifts by the same 3
            // and 5 pixels.
            picRuku.Parent = picBackground;
            picRuku.BackColor = System.Drawing.Color.Transparent;

            picPreRuku.Parent = picBackground;
            picPreRuku.BackColor = System.Drawing.Color.Transparent;
            
            picPlanRuku.Parent = picBackground;
            picPlanRuku.BackColor = System.Drawing.Color.Transparent;
            
            picPlanSRuku.Parent = picBackground;
            picPlanSRuku.BackColor = System.Drawing.Color.Transparent;
            
            picOrder.Parent = picBackground;
            picOrder.BackColor = System.Drawing.Color.Transparent;
            
            picXiaoshou.Parent = picBackground;
            picXiaoshou.BackColor = System.Drawing.Color.Transparent;
            
            picXiaoshouTuihuo.Parent = picBackground;
            picXiaoshouTuihuo.BackColor = System.Drawing.Color.Transparent;
            
            picMaintain.Parent = picBackground;
            picMaintain.BackColor = System.Drawing.Color.Transparent;
            
            picRukuTuihuo.Parent = picBackground;
            picRukuTuihuo.BackColor = System.Drawing.Color.Transparent;
            
            picKuanShou.Parent = picBackground;
            picKuanShou.BackColor = System.Drawing.Color.Transparent;
            

            picKuanYingshou.Parent = picBackground;
            picKuanYingshou.BackColor = System.Drawing.Color.Transparent;
            
            picLingyong.Parent = picBackground;
            picLingyong.BackColor = System.Drawing.Color.Transparent;
            
            picLingyongTuihuo.Parent = picBackground;
            picLingyongTuihuo.BackColor = System.Drawing.Color.Transparent;
            

            picPreSRuku.Parent = picBackground;
            picPreSRuku.BackColor = System.Drawing.Color.Transparent;
            

            picSRuku.Parent = picBackground;
            picSRuku.BackColor = System.Drawing.Color.Transparent;
            
            picKuanFu.Parent = picBackground;
            picKuanFu.BackColor = System.Drawing.Color.Transparent;
            
            picKuanYingfu.Parent = picBackground;
            picKuanYingfu.BackColor = System.Drawing.Color.Transparent;
            

            picSRukuTuihuo.Parent = picBackground;
            picSRukuTuihuo.BackColor = System.Drawing.Color.Transparent;
            
            picGoodsSunYi.Parent = picBackground;
            picGoodsSunYi.BackColor = System.Drawing.Color.Transparent;
            
            picGoodsDiaoBo.Parent = picBackground;
            picGoodsDiaoBo.BackColor = System.Drawing.Color.Transparent;
            

            picGoodsPanDian.Parent = picBackground;
            picGoodsPanDian.BackColor = System.Drawing.Color.Transparent;
            

            picGoodDWarning.Parent = picBackground;
            picGoodDWarning.BackColor = System.Drawing.Color.Transparent;
            

            picWizard.Parent = picBackground;
            picWizard.BackColor = System.Drawing.Color.Transparent;
            

            picDailyAdd.Parent = picBackground;
            picDailyAdd.BackColor = System.Drawing.Color.Transparent;
            
            picFPAdd.Parent = picBackground;
            picFPAdd.BackColor = System.Drawing.Color.Transparent;
            
            picGoodsLoad.Parent = picBackground;
            // This is the last of the 29 tiles moved here. picBackground itself, picSide and the
            // three grpLine boxes stay in panelMain.
            picGoodsLoad.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Opens frmRuku as a tab after a permission check. The later tab-opening handlers follow
        /// the same steps: build and configure the form, look for an open tab with the same title,
        /// and either select that tab or add a new page holding the form.
        /// </summary>
        private void picRuku_Click(object sender, EventArgs e)
        {
            try
            {
                
                // The same key feeds both the page-name lookup for the denial message and the
                // rights check. Each tile uses its own key.
                string power = "Power1674";
                // Looked up before the check, so the message can name the page; the lookup also
                // runs when the user is allowed.
                string pageName = TUserPagesManage.getPageName(power);
                
                // HasRight is asked about the user's type, not the individual user. If it is
                // false, nothing is created and the handler returns after the message.
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    // The denial text is two fixed strings with the looked-up page name between
                    // them. The same pattern appears in every tile handler.
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                // The form and its model are built before the tab search, so this work is done
                // even when an existing tab is only selected below.
                frmRuku frm = new frmRuku();
                TRuku rk = new TRuku();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // The review mark and the return mark on the new TRuku set up the form.
                // picRukuTuihuo_Click builds the same frmRuku and differs only by
                // TConst.TuihuoMark, so this mark is what separates the two tiles.
                rk.rShenHeMark = TConst.UnShenHeMark;
                rk.rTuihuoMark = TConst.UnTuihuoMark;
                // SetInfo is the last call, after the user and project are in place.
                frm.SetInfo(rk);
                
                // The host is expected to put its TabControl in this form's Tag. If Tag holds
                // anything else, "as" gives null, and the first TabCount access throws into the
                // catch below, which shows and logs the message.
                TabControl tabControl = this.Tag as TabControl;
                // The title is also the lookup key for an open tab. The comparison is by exact
                // Text, so two tiles with the same literal would share one tab. Here the title
                // equals the tile's tooltip text.
                string title = "TMsKxVGDQ5jpBEn+0w";
                bool open = false;
                // Linear scan of the open tabs. The first page whose Text matches is selected and
                // the scan stops, leaving that page's embedded form as it is.
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                // A new page is only created when the scan found no match, so repeated clicks on
                // the same tile bring the existing tab forward instead of stacking copies.
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    // Every tab opened from this page carries the same fixed tooltip, whichever
                    // tile opened it.
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    // Storing the form in the page's Tag lets code that holds only the TabPage
                    // reach the form embedded in it.
                    newTabPage.Tag = frm;
                    // Index into the TabControl's image list, which chooses the tab icon. Each
                    // tile passes its own number, 0 here and 5 for picRukuTuihuo_Click.
                    newTabPage.ImageIndex = 0;
                    tabControl.TabPages.Add(newTabPage);
                    // The new page is selected before the form is attached, because the Parent
                    // assignment below reads SelectedTab. Doing it the other way round would put
                    // the form into whichever tab was selected before.
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    
                    // Removes the window frame so the form looks like part of the tab page.
                    frm.FormBorderStyle = FormBorderStyle.None;
                    // WinForms refuses to add a top-level form as a child control and throws an
                    // ArgumentException. TopLevel must therefore be false before Parent is set.
                    frm.TopLevel = false;
                    frm.Show();
                    // Fill docking makes the form take the whole client area of the tab page and
                    // follow its size when the TabControl is resized.
                    frm.Dock = DockStyle.Fill;
                    // This is the final step that moves the form into the newly selected page.
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is shown to the user, then written to
                // TConst.LogFileName with this page's title as PageName. Every guarded handler
                // below reports errors this way.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmRuku for the return case. Except for the mark, the title and icon index 5, the
        /// steps match picRuku_Click, which has a different title, so both tabs can be open at
        /// once.
        /// </summary>
        private void picRukuTuihuo_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power1688";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmRuku frm = new frmRuku();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                TRuku rk = new TRuku();
                rk.rShenHeMark = TConst.UnShenHeMark;
                // TuihuoMark instead of UnTuihuoMark is the only change to the model compared with
                // picRuku_Click.
                rk.rTuihuoMark = TConst.TuihuoMark;
                frm.SetInfo(rk);
                
                TabControl tabControl = this.Tag as TabControl;
                string title = "TMsKxVGDQ5jEGUn05g";
                bool open = false;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    newTabPage.ImageIndex = 5;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmSRuku as a tab. It is not available in the simple edition, and that check runs
        /// before the rights check.
        /// </summary>
        private void picSRuku_Click(object sender, EventArgs e)
        {
            try
            {
                // The edition check comes first, so in the simple edition the user gets the fixed
                // notice and getPageName is never called.
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power1790";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmSRuku frm = new frmSRuku();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // frmSRuku takes the same TRuku model as frmRuku, with the unreturned mark set
                // here.
                TRuku rk = new TRuku();
                rk.rShenHeMark = TConst.UnShenHeMark;
                rk.rTuihuoMark = TConst.UnTuihuoMark;
                frm.SetInfo(rk);
                
                TabControl tabControl = this.Tag as TabControl;
                string title = "/pelqMKFuMIWNzksmg";
                bool open = false;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 6 picks this tile's tab image.
                    newTabPage.ImageIndex = 6;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// The return counterpart of picSRuku_Click. It has the same simple-edition check and the
        /// same frmSRuku, but uses TuihuoMark, its own title and icon index 11.
        /// </summary>
        private void picSRukuTuihuo_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same simple-edition notice as picSRuku_Click and returns before any
                // rights lookup.
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power1804";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmSRuku frm = new frmSRuku();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                TRuku rk = new TRuku();
                rk.rShenHeMark = TConst.UnShenHeMark;
                // Setting TuihuoMark is what makes this tab's form differ from the one opened by
                // picSRuku_Click.
                rk.rTuihuoMark = TConst.TuihuoMark;
                frm.SetInfo(rk);
                
                TabControl tabControl = this.Tag as TabControl;
                string title = "/pelqMKFuMIWtRMI1f8H";
                bool open = false;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    newTabPage.ImageIndex = 11;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmXiaoshou as a tab with a TXiaoShou whose review and return marks are set to
        /// their "un" values. It has no edition check; the rights check is the only gate.
        /// </summary>
        private void picXiaoshou_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power1702";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmXiaoshou frm = new frmXiaoshou();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                TXiaoShou xs = new TXiaoShou();
                // TXiaoShou uses x-prefixed mark fields in place of the r-prefixed ones on TRuku,
                // but receives the same TConst values.
                xs.xShenHeMark = TConst.UnShenHeMark;
                xs.xTuihuoMark = TConst.UnTuihuoMark;
                frm.SetInfo(xs);
                
                TabControl tabControl = this.Tag as TabControl;
                string title = "bHBjBePeB1vE";
                bool open = false;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 1.
                    newTabPage.ImageIndex = 1;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// The return counterpart of picXiaoshou_Click. It uses the same form class with
        /// TuihuoMark, its own title and icon index 14.
        /// </summary>
        private void picXiaoshouTuihuo_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power1716";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmXiaoshou frm = new frmXiaoshou();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                TXiaoShou xs = new TXiaoShou();
                xs.xShenHeMark = TConst.UnShenHeMark;
                // TuihuoMark here is the only model difference from picXiaoshou_Click.
                xs.xTuihuoMark = TConst.TuihuoMark;
                frm.SetInfo(xs);
                
                TabControl tabControl = this.Tag as TabControl;
                string title = "bHBjBePeB1s5eykJ";
                bool open = false;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    newTabPage.ImageIndex = 14;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmLingyong as a tab. It is not available in the simple edition. This form takes a
        /// TXiaoShou model, not a model of its own type.
        /// </summary>
        private void picLingyong_Click(object sender, EventArgs e)
        {
            try
            {
                // The simple-edition check runs before the rights check, as in picSRuku_Click.
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power1818";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmLingyong frm = new frmLingyong();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // The model is a TXiaoShou even though the form is frmLingyong, and its marks are
                // set exactly as in picXiaoshou_Click.
                TXiaoShou xs = new TXiaoShou();
                xs.xShenHeMark = TConst.UnShenHeMark;
                xs.xTuihuoMark = TConst.UnTuihuoMark;
                frm.SetInfo(xs);
                
                TabControl tabControl = this.Tag as TabControl;
                string title = "dN1QChCU9JXUbg";
                bool open = false;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 12.
                    newTabPage.ImageIndex = 12;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// The return counterpart of picLingyong_Click. It uses the same form and model type with
        /// TuihuoMark, its own title and icon index 13.
        /// </summary>
        private void picLingyongTuihuo_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power1832";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmLingyong frm = new frmLingyong();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                TXiaoShou xs = new TXiaoShou();
                xs.xShenHeMark = TConst.UnShenHeMark;
                // TuihuoMark here is the only model difference from picLingyong_Click.
                xs.xTuihuoMark = TConst.TuihuoMark;
                frm.SetInfo(xs);
                
                TabControl tabControl = this.Tag as TabControl;
                string title = "dN1QChCU9JXUZw";
                bool open = false;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    newTabPage.ImageIndex = 13;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmOrder as a tab. The small edition is refused, and one project setting decides
        /// the third SetInfo argument.
        /// </summary>
        private void picOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // This tile checks isSmallVersion rather than isSimpleVersion. The notice text is
                // the same one the simple-edition checks use.
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power3486";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype,power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmOrder frm = new frmOrder();
                TOrder xs = new TOrder();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // Starts false and only becomes true when the project's system info says so.
                bool yufu = false;
                // System info is fetched afresh for the project code on each click. yufu is true
                // only when Order1 equals TConst.Yes, so any other value, including an unset one,
                // passes false.
                if (TSysInfo.GetSysInfo(project.ProjectCode).Order1 == TConst.Yes)
                {
                    yufu = true;
                }
                // The second argument is the literal true, and the third is the project-dependent
                // flag computed above.
                frm.SetInfo(xs,true,yufu);
                
                bool open = false;
                string title = "ViFAouSrPI7SvFq+9A";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 63.
                    newTabPage.ImageIndex = 63;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmMaintainAdd as a modal dialog rather than a tab, behind three edition checks
        /// and the rights check.
        /// </summary>
        private void picMaintain_Click(object sender, EventArgs e)
        {
            try
            {
                // The three edition checks run in this order, and the first one that fails decides
                // the notice. A small or simple edition gets the shared notice, and any other
                // non-pro edition gets the separate notice under the third check.
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                // Only the pro edition gets past this point.
                if (!TConst.isProVersion)
                {
                    TMsgBox.showMsg("RyHXd1lgj3acbVIolUC9qf9iv+mM1FnWc/kpG93vyw==");
                    return;
                }
                
                string power = "Power3396";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmMaintainAdd frmadd = new frmMaintainAdd();
                frmadd.SetUserInfo(user);
                frmadd.SetProjectInfo(project);
                // Passes null where the tab handlers pass a freshly built model object.
                frmadd.SetInfo(null);
                // ShowDialog blocks this handler until the dialog closes. No tab is created and
                // Tag is not read, so each click opens a new dialog.
                frmadd.ShowDialog();

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmKuanShouAdd modally after the rights check. This handler has no try/catch, so
        /// an exception here is not shown or logged by this form and propagates out of the Click
        /// event.
        /// </summary>
        private void picKuanShou_Click(object sender, EventArgs e)
        {
            string power = "Power3556";
            string pageName = TUserPagesManage.getPageName(power);
            
            if (!TUserRightsManage.HasRight(user.usertype, power))
            {
                TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                return;
            }
            frmKuanShouAdd frmadd = new frmKuanShouAdd();
            // Keeps the dialog out of the taskbar. It is set before ShowDialog, as in the other
            // dialog handlers.
            frmadd.ShowInTaskbar = false;
            frmadd.SetProjectInfo(project);
            // SetInfo(null) is called between SetProjectInfo and SetUserInfo here, while the tab
            // handlers set the user first.
            frmadd.SetInfo(null);
            frmadd.SetUserInfo(user);
            frmadd.ShowDialog();

        }
        
        /// <summary>
        /// Opens frmKuanYingshouAdd modally. It has no edition check, and errors are shown and
        /// logged as in the tab handlers.
        /// </summary>
        private void picKuanYingshou_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power6720";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmKuanYingshouAdd frmadd = new frmKuanYingshouAdd();
                frmadd.SetProjectInfo(project);
                frmadd.SetInfo(null);
                frmadd.SetUserInfo(user);
                frmadd.ShowInTaskbar = false;
                // Blocks until the dialog closes, and no tab is involved.
                frmadd.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmKuanYingfuAdd modally. Its structure matches picKuanYingshou_Click, with a
        /// different power key and form.
        /// </summary>
        private void picKuanYingfu_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power6734";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmKuanYingfuAdd frmadd = new frmKuanYingfuAdd();
                frmadd.SetProjectInfo(project);
                frmadd.SetInfo(null);
                frmadd.SetUserInfo(user);
                frmadd.ShowInTaskbar = false;
                frmadd.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmKuanFuAdd modally after the rights check. Like picKuanShou_Click, it has no
        /// try/catch, so failures leave the handler unreported here.
        /// </summary>
        private void picKuanFu_Click(object sender, EventArgs e)
        {
            string power = "Power3542";
            string pageName = TUserPagesManage.getPageName(power);
            
            if (!TUserRightsManage.HasRight(user.usertype, power))
            {
                TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                return;
            }
            frmKuanFuAdd frmadd = new frmKuanFuAdd();
            frmadd.SetProjectInfo(project);
            frmadd.SetInfo(null);
            frmadd.ShowInTaskbar = false;
            frmadd.SetUserInfo(user);
            frmadd.ShowDialog();

        }
        
        /// <summary>
        /// Opens frmPreRuku as a tab. The small and simple editions are refused, and so is any
        /// edition that is not pro.
        /// </summary>
        private void picPreRuku_Click(object sender, EventArgs e)
        {
            try
            {
                // The three edition checks give the same notice here, so the user cannot tell
                // which check failed. picMaintain_Click uses a separate notice for the third
                // check.
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                // This check also covers editions that are neither small nor simple but still not
                // pro.
                if (!TConst.isProVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power3440";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmPreRuku frm = new frmPreRuku();
                TPreRuku xs = new TPreRuku();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // Passes a new TPreRuku and true, without a third argument.
                frm.SetInfo(xs,true);
                bool open = false;
                string title = "A7vAlwTQ26RnfizelA";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 37.
                    newTabPage.ImageIndex = 37;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmPreSRuku as a tab behind the same three edition checks as picPreRuku_Click. It
        /// also builds a TPreRuku model.
        /// </summary>
        private void picPreSRuku_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                if (!TConst.isProVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power3528";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmPreSRuku frm = new frmPreSRuku();
                TPreRuku xs = new TPreRuku();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // frmPreSRuku receives the same kind of TPreRuku model as frmPreRuku.
                frm.SetInfo(xs,true);
                bool open = false;
                string title = "A7vAlwTQ26RnnCrI8Q";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 60.
                    newTabPage.ImageIndex = 60;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmPlanRuku as a tab. The small edition is refused, and the project's Plan setting
        /// decides the third SetInfo argument.
        /// </summary>
        private void picPlanRuku_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power3500";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmPlanRuku frm = new frmPlanRuku();
                // The project is set before the user here, the reverse of most handlers. The
                // system-info lookup below uses the project field, not the form.
                frm.SetProjectInfo(project);
                frm.SetUserInfo(user);
                bool yufu = false;
                // yufu is true only when the project's Plan value equals TConst.Yes. Otherwise it
                // stays false.
                if (TSysInfo.GetSysInfo(project.ProjectCode).Plan == TConst.Yes)
                {
                    yufu = true;
                }
                // null takes the place of a model object, followed by true and the computed flag.
                frm.SetInfo(null,true,yufu);
                bool open = false;
                string title = "FJrrDGi2ADRwDZD3OA";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 64.
                    newTabPage.ImageIndex = 64;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmPlanSRuku as a tab. The small and simple editions are both refused, and no
        /// system-info lookup is made.
        /// </summary>
        private void picPlanSRuku_Click(object sender, EventArgs e)
        {
            try
            {
                // The two edition checks run in order and show the same notice.
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power3514";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmPlanSRuku frm = new frmPlanSRuku();
                frm.SetProjectInfo(project);
                frm.SetUserInfo(user);
                // There is only a two-argument SetInfo here. Unlike picPlanRuku_Click, no project
                // setting is consulted.
                frm.SetInfo(null,true);
                bool open = false;
                string title = "FJrrDGi2ADRaFaj7cw";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 65.
                    newTabPage.ImageIndex = 65;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmGoodDWarning as a tab with only the project and user set, and no SetInfo call.
        /// </summary>
        private void picGoodDWarning_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power2902";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmGoodDWarning frm = new frmGoodDWarning();
                frm.SetProjectInfo(project);
                frm.SetUserInfo(user);
                bool open = false;
                // This tab title is a different literal from the tile's tooltip. Only this title
                // is used to find an open tab.
                string title = "QAVY6x51jkvc8DvVkw";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 52.
                    newTabPage.ImageIndex = 52;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmGoodsPanDian as a tab. The rights check is the only gate, and no model is
        /// passed.
        /// </summary>
        private void picGoodsPanDian_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power3044";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmGoodsPanDian frm = new frmGoodsPanDian();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                bool open = false;
                // The title here equals the tile's tooltip, and it is the key for finding an
                // already open tab.
                string title = "jMSdUglznj0";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 42.
                    newTabPage.ImageIndex = 42;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmGoodsDiaoBo as a tab. The rights check is the only gate, and there is no
        /// SetInfo call.
        /// </summary>
        private void picGoodsDiaoBo_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power2998";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmGoodsDiaoBo frm = new frmGoodsDiaoBo();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                bool open = false;
                string title = "QH0C7+1b8UU";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 43.
                    newTabPage.ImageIndex = 43;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmGoodsSunYi as a tab. The rights check is the only gate, and there is no SetInfo
        /// call.
        /// </summary>
        private void picGoodsSunYi_Click(object sender, EventArgs e)
        {
            try
            {
                string power = "Power3090";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmGoodsSunYi frm = new frmGoodsSunYi();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                bool open = false;
                // This title differs from the tile's tooltip, which names the form class. The
                // search below matches on this title.
                string title = "X8GENpKjbzK9OGc1";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 45.
                    newTabPage.ImageIndex = 45;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Shows frmWizard as a modal dialog after the rights check. It gets only the project and
        /// user, with no SetInfo call.
        /// </summary>
        private void picWizard_Click(object sender, EventArgs e)
        {
            try
            {
                string power = "Power6936";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmWizard frm = new frmWizard();
                frm.SetProjectInfo(project);
                frm.SetUserInfo(user);
                frm.ShowInTaskbar = false;
                // Blocks until the wizard closes, and nothing is added to the TabControl.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmDailyAdd modally after the rights check, and passes null to SetInfo.
        /// </summary>
        private void picDailyAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string power = "Power3630";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmDailyAdd frmadd = new frmDailyAdd();
                frmadd.ShowInTaskbar = false;
                frmadd.SetProjectInfo(project);
                frmadd.SetInfo(null);
                frmadd.SetUserInfo(user);
                // Blocks until closed. Errors raised while the dialog is open reach the catch
                // below only if ShowDialog rethrows them.
                frmadd.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmFPAdd modally, passing null with two false flags to SetInfo.
        /// </summary>
        private void picFPAdd_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power6706";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmFPAdd frmadd = new frmFPAdd();
                frmadd.SetProjectInfo(project);
                // Both flags are the literal false, where the tab-opening order and plan handlers
                // pass true as the second argument.
                frmadd.SetInfo(null,false,false);
                frmadd.SetUserInfo(user);
                frmadd.ShowInTaskbar = false;
                frmadd.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmGoodsLoad as a tab. The rights check is the only gate, and there is no SetInfo
        /// call.
        /// </summary>
        private void picGoodsLoad_Click(object sender, EventArgs e)
        {
            try
            {
                
                string power = "Power7328";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmGoodsLoad frm = new frmGoodsLoad();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                bool open = false;
                // This title differs from the tile's tooltip, which names the form class. Only
                // this literal identifies the open tab.
                string title = "wH4v91deQ9o";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 93.
                    newTabPage.ImageIndex = 93;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmOrderS as a tab. The small and simple editions are refused, and it uses a
        /// TOrder model like picOrder_Click.
        /// </summary>
        private void picOrderS_Click(object sender, EventArgs e)
        {
            try
            {
                // The two edition checks run in order with the same notice, before the rights
                // lookup.
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }

                if (TConst.isSimpleVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power7616";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype,power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmOrderS frm = new frmOrderS();
                TOrder xs = new TOrder();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // Unlike picOrder_Click, there is no third flag and no system-info lookup; the
                // call is only the model and true.
                frm.SetInfo(xs,true);
                bool open = false;
                string title = "oovciTWfeeiB7MQmjQ";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 96.
                    newTabPage.ImageIndex = 96;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Copies TConst.HomePage to the clipboard and confirms with a fixed message.
        /// </summary>
        private void lblHomePage_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard access can throw, for example when another process holds the
                // clipboard. The catch then shows and logs the error, and the confirmation is not
                // displayed.
                Clipboard.SetDataObject(TConst.HomePage);
                TMsgBox.showMsg("uuqY8+Zm8CANpiR5/XRX+kPGN3ET4afGdabCyIagvx3MHWMxiyFlcw==");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Hands TConst.HomePage to Process.Start, so the system's registered handler for that
        /// value opens it.
        /// </summary>
        private void linkHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // If nothing can open the value, Process.Start throws, and the catch shows and
                // logs the error.
                System.Diagnostics.Process.Start(TConst.HomePage);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Copies a fixed string to the clipboard and then shows a fixed confirmation. The designer
        /// Text of lblContact is not used here.
        /// </summary>
        private void lblContact_Click(object sender, EventArgs e)
        {
            try
            {
                // The copied value is this literal, not the label's own Text.
                Clipboard.SetDataObject("MyhCL0RLU2g070BXRGhXPUBBQUBKXw==");
                TMsgBox.showMsg("TMsdiSnaErRAcqFTwA");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Copies the label text minus its first five characters. For a Text of "ABCDE12345",
        /// Substring(5, 10 - 5) gives "12345".
        /// </summary>
        private void lblNumber_Click(object sender, EventArgs e)
        {
            try
            {
                // If the text has fewer than five characters, Substring throws
                // ArgumentOutOfRangeException, and the catch shows and logs it instead of copying.
                // A text of exactly five characters copies an empty string.
                Clipboard.SetDataObject(lblNumber.Text.Substring(5, lblNumber.Text.Length - 5));
                TMsgBox.showMsg("evr46T5bBuw=");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        
        /// <summary>
        /// Opens frmOrderB as a tab with a new TOrderB. The small edition is refused.
        /// </summary>
        private void picOrderB_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the small-edition check applies here. The simple edition is not checked for
                // this tile.
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power9446";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype, power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmOrderB frm = new frmOrderB();
                TOrderB ob= new TOrderB();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // The third SetInfo argument is a local that is set to true and never changed.
                bool acceptMulti = true;
                frm.SetInfo(ob,true,acceptMulti);
                bool open = false;
                string title = "ss8tKEzO9dKUpk29lQ";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 109.
                    newTabPage.ImageIndex = 109;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;
                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Opens frmPlanBSRuku as a tab. The small edition is refused, and SetInfo gets null and
        /// true.
        /// </summary>
        private void picPlanBSRuku_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.isSmallVersion)
                {
                    TMsgBox.showMsg("Vc5Nln8qWj8jvwr8O1woHz3WvCqbrLGl3N/Mp8f/");
                    return;
                }
                
                string power = "Power9404";
                string pageName = TUserPagesManage.getPageName(power);
                
                if (!TUserRightsManage.HasRight(user.usertype,power))
                {
                    TMsgBox.showMsg("rU34aw" + pageName + "oDvgR20AnFlDH3h/HbuDAA");
                    return;
                }
                frmPlanBSRuku frm = new frmPlanBSRuku();
                frm.SetProjectInfo(project);
                frm.SetUserInfo(user);
                TSysInfo.GetSysInfo(project.ProjectCode);
                // As in picPlanSRuku_Click, no model object and no third flag are passed.
                frm.SetInfo(null,true);
                bool open = false;
                string title = "FJrrDGi2ADRrC8nV8A";
                TabControl tabControl = this.Tag as TabControl;
                for (int j = 0; j < tabControl.TabCount; j++)
                {
                    if (tabControl.TabPages[j].Text == title)
                    {
                        tabControl.SelectedIndex = j;
                        open = true;
                        break;
                    }
                }
                if (!open)
                {
                    TabPage newTabPage = new TabPage(title);
                    newTabPage.ToolTipText = "emPgYN80fRK51bIRfQ";
                    newTabPage.Tag = frm;
                    // Icon index 111, the highest index used by the tiles on this page.
                    newTabPage.ImageIndex = 111;
                    tabControl.TabPages.Add(newTabPage);
                    tabControl.SelectTab(tabControl.TabPages.Count - 1);
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.TopLevel = false;
                    frm.Show();
                    frm.Dock = DockStyle.Fill;                    
                    frm.Parent = tabControl.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                // Shows and logs errors the same way as every other guarded handler on this page.
                TMsgBox.showError(ex.Message);
                
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
    }
}
