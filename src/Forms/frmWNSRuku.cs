/*
 * Runs a Windows Forms screen for entering one stock-in or return document (委内入库) for the current
 * project. Load draws a new document code from NewCode and shows any lines already stored under
 * it. The add, BOM, edit and delete buttons open dialogs or call the data layer to change those
 * lines by code, and FillGridData reloads the grid after each change. Save and the "Yes" answer on
 * closing write the header inside one database transaction. When no audit is required, they also
 * post each line's quantity to stock. The virtual members let a derived form change the code
 * series, the purchase mark, the BOM add type and the dialogs used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 委外入库
    /// </summary>
    public class frmWNSRuku : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared configuration instance; supplies UI texts, message texts and colours through
        /// GetConfigString and its properties.
        /// </summary>
        TConfigFile gConfig;
        /// <summary>
        /// 是否可以直接关闭窗口
        /// </summary>
        bool CheKeNang;
        /// <summary>
        /// Filled by FillCangKuComboBox through ref, and read by position with
        /// cangKuComboBox.SelectedIndex everywhere, so it must stay index-aligned with the combo
        /// box items.
        /// </summary>
        ArrayList alGoodsBaseNo;
        /// <summary>
        /// Passed to the add and edit dialogs, and it also decides whether FillGridData drops two
        /// columns. It defaults to false unless a derived form sets it.
        /// </summary>
        protected bool gFirstIn;
        /// <summary>
        /// Document passed in by SetInfo; only its rTuihuoMark is read, to choose between stock-in
        /// and return behaviour, so SetInfo must be called before the form loads.
        /// </summary>
        TWTIn _TWTRu;
        /// <summary>
        /// Replaced by SetUserInfo; its username is written as updater and auditor, and its
        /// userRealName preselects the handler.
        /// </summary>
        protected TUser _User;
        /// <summary>
        /// Replaced by SetProjectInfo; its ProjectCode scopes the combo boxes, the audit setting,
        /// stock updates and logging.
        /// </summary>
        protected TProject _project;
  
        /// <summary>
        /// Mouse position, in memo panel coordinates, recorded at the left-button press; pMouseMove
        /// measures drag offsets from it.
        /// </summary>
        private Point p;
        /// <summary>
        /// True only between a left-button press and release on the memo panel, so mouse moves drag
        /// the panel only while the button is held.
        /// </summary>
        private bool IsIn;
        private System.ComponentModel.IContainer components = null;
                
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label rCodeLable;
        private System.Windows.Forms.Label supplyNameLabel;
        private System.Windows.Forms.Button supplyTextSelectBtn;
        private System.Windows.Forms.GroupBox bottomGroupBox;
        private System.Windows.Forms.DataGridView rGoodsDataGridView;
        private System.Windows.Forms.GroupBox centerGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button ruDelBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label rCode;
        private ZenraTor.ComboBoxEx cangKuComboBox;
        private System.Windows.Forms.Button rAddBtn;
        private System.Windows.Forms.Label label8;
        private ZenraTor.ComboBoxEx zpComboBox;
        private System.Windows.Forms.NumericUpDown zTotalTextBox;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox rDanHaoText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnDGVFit;
        private System.Windows.Forms.Button rWeiWaiKunCunNumBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox1;
        private JXC.Controls.DLenTextBox rMemoTextBox;
        private System.Windows.Forms.Button rowAddNum;
        private System.Windows.Forms.Button btnSave;
        private JXC.Controls.DLenTextBox supplyNoText;
        private System.Windows.Forms.Button btnKunCunNum;
        private JXC.Controls.DLenTextBox supplyNameText;
        private System.Windows.Forms.Button btnBomAttach;
        private ZenraTor.DateTimePickerColor rDateText;
        private System.Windows.Forms.Button btnBuWei;
        #region 构造函数及设置定义参数
        /// <summary>
        /// 窗口构造函数
        /// </summary>
        public frmWNSRuku()
        {
            // The remaining fields get defaults here so the form can open even if the Set methods
            // are not called, except for _TWTRu, which Load reads.
            gConfig = TConfigFile.Instance;
            alGoodsBaseNo = new ArrayList();
            // The default user has an empty real name until SetUserInfo supplies one, and in that
            // case Load leaves the handler combo unselected.
            _User = new TUser();  //设用户为初始化用户
            _project = new TProject(); //设用户为初始化用户
            // Designer-built controls must exist before Load runs, because it reads and changes
            // them.
            InitializeComponent();  //加载窗口时必须的函数
        }

        /// <summary>
        /// 设置单据模式为入库还是退货
        /// </summary>
        /// <param name="_tr"></param>
        public void SetInfo(TWTIn _tr)
        {
            // Stored only; Load and the save paths read rTuihuoMark from it later.
            _TWTRu = _tr;
        }
        /// <summary>
        /// 设置当前操作员
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            _User = user;
        }
        /// <summary>
        /// Replaces the default project; call it before the form is shown, since Load fills both
        /// combo boxes by this project's code.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            _project = _tp;
        }
        /// <summary>
        /// 委内/委外不同之处（frmWWSRuku 重写）：单号流水、委外标记、BOM 录入类型、录入窗口
        /// </summary>
        protected virtual string NewCode(TWTInManage m)
        {
            // Called at load and again after each successful save, so every new document gets its
            // own code from the 委内 series.
            return m.CreateWNCode();
        }
        protected virtual string IsCaigouMark
        {
            // Written to rIsCaigou on the saved header in both save paths.
            get { return TConst.isWN; }
        }
        protected virtual TDataAddType BomAddType
        {
            // Passed to the BOM dialog so it knows which kind of document the lines belong to.
            get { return TDataAddType.WNRuKu; }
        }
        protected virtual DialogResult ShowAddForm(TWTIn _TWTIn, string rBaseNo)
        {
            // The dialog gets the header draft, the displayed warehouse name and gFirstIn. The
            // caller reloads the grid only when it returns OK.
            frmWNSRukuAdd formIn = new frmWNSRukuAdd() { ShowInTaskbar = false }; //初始化进库/退货录入窗口
            formIn.SetProjectInfo(_project);
            formIn.setInfo(_TWTIn, rBaseNo, gFirstIn);
            formIn.SetUserInfo(_User);
            return formIn.ShowDialog();
        }
        protected virtual DialogResult ShowAddNumForm(TWTIn _TWTIn, TWTInGood _rw)
        {
            // The false argument is the flag the call-site comment describes as blocking updates
            // to base goods data from this dialog.
            frmWNSRukuAddNum formZJ = new frmWNSRukuAddNum() { ShowInTaskbar = false };  //设置窗体任务条上不显示
            formZJ.SetProjectInfo(_project);
            formZJ.SetInfo(_TWTIn, _rw, false, gFirstIn);  //使窗口不允许更新基础货品信息
            formZJ.SetUserInfo(_User);
            return formZJ.ShowDialog();
        }
        /// <summary>
        /// 加载单据明细到DataGridView
        /// </summary>
        /// <param name="rCode"></param>
        private void FillGridData(string rCode)
        {
            try
            {
                TWTInGoodManage _TWTRGManage = new TWTInGoodManage();
                // Loads every line stored under the given code, whether it belongs to this session
                // or to an earlier one.
                DataTable dt = _TWTRGManage.GetWTInGoodDataByCodeForDGV(rCode, false);
                // When gFirstIn is false, two columns are removed. RemoveAt(8) twice drops the
                // original 9th column, then the original 10th, which has shifted into index 8.
                // Later code reads cells 0 and 7 and the last column, so those must stay in place.
                if (gFirstIn == false)
                {
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }
                // Binding a new table fires DataBindingComplete, which resizes the columns.
                rGoodsDataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Any load failure goes back to the calling handler, which shows and logs it.
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Adds the Win32 WS_EX_COMPOSITED extended style, so Windows paints the form and its
        /// children double-buffered. This cuts flicker when the grid and panels redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        #region 窗口的控件的事件处理函数
        /// <summary>
        /// 加载时设置初始信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRK_DW_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Applies the shared form settings first; the lines below then override the date
                // picker's colours with configured values.
                TFormUtil.SetFormSetting(this, gConfig);
                // Config colours are stored as ARGB integers in text, so a non-numeric value
                // throws here and ends Load in the catch block.
                rDateText.BgColor = Color.FromArgb(int.Parse(gConfig.InputBgColor));
                rDateText.FColor = Color.FromArgb(int.Parse(gConfig.HomeForeColor));
                // The default date is taken from the database server clock rather than from the
                // local machine.
                rDateText.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                // Gives the total box a range of plus or minus one billion so it can hold large or
                // negative totals. The box is hidden a few lines below, and its value is still
                // written to rZongJia on save.
                this.zTotalTextBox.Maximum = 1000000000;
                this.zTotalTextBox.Minimum = -1000000000;
                Text = TConst.ProgramName + gConfig.GetConfigString("UI", "CKNameText");  //设置窗口标题
              
                // Pressing Enter anywhere on the form triggers saveBtn_Click.
                this.AcceptButton = btnSave;

                rCodeLable.Text = "采购入库单"; //设窗口的单据类型是：采购单
                // Return mode swaps the code label, the title and the default memo for their
                // return versions, and disables the BOM button.
                if (_TWTRu.rTuihuoMark == TConst.TuihuoMark)  //如果是退货
                {
                    label3.Text = gConfig.GetConfigString("UI", "DocTuiHuoNumberText");  //设编号是 退货号
                    rCodeLable.Text = gConfig.GetConfigString("UI", "TuiHuoCode"); //设窗口的单据类型是：退货单
                    rMemoTextBox.Text = gConfig.GetConfigString("UI", "TuiHuoMemoText");//设备注 默认信息是 退货备注
                    btnBomAttach.Enabled = false;
                }
                TFormUtil.FormatDataGridView(rGoodsDataGridView, gConfig,true);
                TWTInManage _TWTRUManage = new TWTInManage();
                // The new code is shown in red and used as the key for every line added until the
                // next save.
                rCode.Text = NewCode(_TWTRUManage);  //用流水生成器生成新的入库单或退货单单号
                rCode.ForeColor = Color.Red;
                //填入经办人
                TFormUtil.FillJingBanRenComboBox(zpComboBox,_project.ProjectCode);
                // Preselects the handler only when the user has a real name; save refuses an empty
                // handler.
                if (_User.userRealName != "")
                {
                    zpComboBox.Text =_User.userRealName;
                }

                // Fills the warehouse names and, in parallel, the warehouse numbers in
                // alGoodsBaseNo.
                TFormUtil.FillCangKuComboBox(cangKuComboBox, ref alGoodsBaseNo,_project.ProjectCode);

                label5.Visible = false;

                zTotalTextBox.Visible = false;
                // Shows lines already stored under the new code, which is normally an empty list.
                FillGridData(rCode.Text);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                // The document code is prefixed to the error text so the log entry can be traced
                // to one document.
                _Log.Message =rCode.Text+ ex.Message;
                _Log.ErrorLog();
            }
        }

        /// <summary>
        /// 添加入库或退货货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ruAddBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Needs at least one warehouse and a chosen supplier number; both cases show the
                // same configured message.
                if (cangKuComboBox.Items.Count > 0 && supplyNoText.Text!="")
                {
                    TWTIn _TWTIn = new TWTIn();
                    // Builds a header draft that is not saved; it only carries the code, supplier,
                    // warehouse number and date into the add dialog.
                    _TWTIn.rTuihuoMark = _TWTRu.rTuihuoMark;
                    _TWTIn.rCode = rCode.Text.Trim();
                    _TWTIn.SupplyName = supplyNameText.Text;
                    _TWTIn.rSupplyNo = supplyNoText.Text;
                    _TWTIn.rBaseNo = alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString();
                    _TWTIn.rDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                    // The dialog also gets the warehouse's display name, while the header draft
                    // carries its number from alGoodsBaseNo.
                    string rBaseNo = cangKuComboBox.Text;      //调入仓库
                    if (ShowAddForm(_TWTIn, rBaseNo) == DialogResult.OK)
                    {
                        // Reloads from the database by code, so the grid shows whatever the dialog
                        // stored.
                        FillGridData(_TWTIn.rCode);
                        if (rGoodsDataGridView.Rows.Count > 0)
                        {
                            // While lines exist, the warehouse and supplier are locked, so every
                            // line and the later header share the same warehouse and supplier.
                            CheKeNang = false;
                            cangKuComboBox.Enabled = false;
                            supplyTextSelectBtn.Enabled = false;
                        }
                        else
                        {
                            // No lines remain, so the form may close freely and the header fields
                            // are editable again.
                            CheKeNang = true;
                            rDateText.Enabled = true;
                            cangKuComboBox.Enabled = true;
                            supplyTextSelectBtn.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(gConfig.GetConfigString("Msg", "NeedAddBaseMsg"));  //[无仓库信息，请添加仓库后继续操作]
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }

        /// <summary>
        /// 保存入库单信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With an empty grid, nothing is saved and only the "no goods" message is shown.
                if (rGoodsDataGridView.Rows.Count > 0)
                {
                    // The audit setting decides two things: whether the checks below run, and
                    // whether stock is posted now or left for later approval.
                    bool needShenHe = TSysInfo.NeedShenHe(_project.ProjectCode);
                    if (!needShenHe)
                    {
                        // Without audit, the date is checked against the stock carry-forward rules
                        // first; a failed check stops the save before any confirmation is asked.
                        if (TBaseGoodNumJieCun.HadJieCun(_project)==false&& TFormUtil.UnJieCunInputDateIsOk(rDateText.Value, _project) == false)
                        {
                            TMsgBox.showMsg(gConfig.GetConfigString("Msg", "OldHasJieCunMsg"));
                            return;      //如果结存控制就退出更新函数而不更新信息
                        }
                        if (TMsgBox.showAskTip(gConfig.GetConfigString("Msg", "SureToGoOnSaveMsg")) != DialogResult.Yes)  //询问用户是否继续保存
                        {
                            return;
                        }
                        // In return mode, the stock figures for this code and warehouse are
                        // checked before the save goes on.
                        if (_TWTRu.rTuihuoMark == TConst.TuihuoMark)
                        {
                            TWTInGoodManage _TWTInGoodManage = new TWTInGoodManage();
                            DataTable dtAllHasOut = _TWTInGoodManage.GetOneCodeAllGoodKunCunNum(rCode.Text, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString());
                            bool isOk = true;
                            for (int k = 0; k < dtAllHasOut.Rows.Count; k++)
                            {
                                // A row is short when column 7 plus column 6 is below zero. For
                                // example, 3 and -5 add up to -2, which sets isOk to false and
                                // stops at that row. The user may still choose to go on.
                                decimal _num = decimal.Parse(dtAllHasOut.Rows[k][6].ToString());
                                if(decimal.Parse(dtAllHasOut.Rows[k][7].ToString())+ _num < 0)
                                {
                                    isOk = false;
                                    break;
                                }
                            }
                            if(!isOk)
                            { 
                                if (TMsgBox.showAskTip("仓库中当前货品数量不足,δ保存入库,是否离开？") != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    // These date and handler checks run whether or not audit is required.
                    if (TFormUtil.InputDateIsOk(rDateText.Value, _project) == false)
                    {
                        TMsgBox.showMsg(gConfig.GetConfigString("Msg", "InPutDateToMuch"));
                        return;
                    }
                    if (zpComboBox.Text == "")  //如果经办人没选择则提示并退出
                    {
                        TMsgBox.showMsg(gConfig.GetConfigString("Msg", "JingBanRenNotEmptyMsg"));
                        return;

                    }
                    TWTIn _TWTR = new TWTIn();
                    _TWTR.rCode = rCode.Text;
                    // Free-text fields pass through ReplaceSQLSpecialChar before they are stored.
                    _TWTR.rDanhao = TUtil.ReplaceSQLSpecialChar(rDanHaoText.Text.Trim());
                    _TWTR.rDate = this.rDateText.Value.ToString(TConst.DataTimeFormatString);
                    _TWTR.rMemo = TUtil.ReplaceSQLSpecialChar(rMemoTextBox.Text.Trim());
                    // With audit, the header is stored as unaudited with an empty auditor and
                    // date. Without audit, it is stamped as audited now by the current user.
                    if (needShenHe)
                    {
                        _TWTR.rShenHeDate = "";
                        _TWTR.rShenHeMark = TConst.UnShenHeMark;
                        _TWTR.rShenHeUser = "";
                    }
                    else
                    {
                        _TWTR.rShenHeDate = TDate.getNowDateTime();
                        _TWTR.rShenHeMark = TConst.ShenHeMARK;
                        _TWTR.rShenHeUser = _User.username;
                    }
                    _TWTR.rUpdateUser = _User.username;
                    _TWTR.jingbanren=zpComboBox.Text;

                    _TWTR.rSupplyNo = supplyNoText.Text;
                    // The warehouse number comes from the current combo selection, which is locked
                    // while lines exist, so it matches the lines' warehouse.
                    _TWTR.rBaseNo = alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString();
                    _TWTR.rTuihuoMark = _TWTRu.rTuihuoMark;
                    _TWTR.rIsCaigou = IsCaigouMark;
                    _TWTR.rUpdateDate = TDate.getNowDateTime();
                    _TWTR.rUpdateUser = _User.username;
                    _TWTR.rZongJia = zTotalTextBox.Value;
                    _TWTR.ProjectCode = _project.ProjectCode;
                    // The rate is fixed at 1 for this document type.
                    _TWTR.Rate = 1;

                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // The header insert, the line date update and every per-line stock change
                        // below share one transaction; any exception rolls all of them back.
                        TDBTransation.BeginTransation();
                        // The returned count is checked below; stock is posted only when at least
                        // one header row was written.
                        int record = _TWTR.Add();
                        TLogHelper.LogDanJu(_User.username, this.Name, _project.ProjectCode, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), rCode.Text, TConst.LogActionNameInsert, _project.isStartLog);
                        TWTInGood _TWTRG = new TWTInGood();
                        _TWTRG.rgCode = rCode.Text;
                        _TWTRG.rgGoodDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                      
                        // Sets the goods date of every line under this code to the header date, so
                        // the lines follow a date changed after they were added.
                        _TWTRG.UpdateInputDate();
                        // Stock is posted only when no audit is required; otherwise the lines stay
                        // pending until approval elsewhere.
                        if (needShenHe == false && record > 0)
                        {
                            for (int i = 0, length = rGoodsDataGridView.Rows.Count; i < length; i++)
                            {
                                string goodCode = rGoodsDataGridView.Rows[i].Cells[0].Value.ToString();
                                decimal thisInputNum;
                                thisInputNum = 0;

                                // Column 7 of the grid holds the quantity posted for each line.
                                // For example, a value of 12.5 adds 12.5 to the goods total and to
                                // the warehouse total for that good.
                                string heTongNumStr = rGoodsDataGridView.Rows[i].Cells[7].Value.ToString();
                                thisInputNum += decimal.Parse(heTongNumStr);
                                //刷新总库表中的货品库存数量
                                TGoodsManage.SetGoodCurrentNum(goodCode, thisInputNum);
                                //刷新商品入库单对应货品的数量
                                TBaseGoodNum.SetGoodNum(_TWTR.rBaseNo, goodCode, thisInputNum, _project.ProjectCode);
                                //更新表的是否入库完毕字段
                                TWTInGood _1TWTRG = new TWTInGood();
                                _1TWTRG.rgCode = _TWTR.rCode;
                                _1TWTRG.rgGoodCode = goodCode;
                                // The line's GUID comes from the grid's last column and identifies
                                // the exact line to mark complete, even when a good appears on
                                // more than one line.
                                _1TWTRG.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, rGoodsDataGridView);
                                _1TWTRG.rgGoodIsOk = TConst.GoodIsOk;
                                _1TWTRG.UpdateIsCompletedMarkOnlyOneGoodCode();
                                TLogHelper.LogDanJuGood(_User.username, this.Name, _project.ProjectCode, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), rCode.Text, goodCode, thisInputNum, TConst.LogActionNameInsert, _project.isStartLog);
                            }
                        }


                        // Commit happens before the form resets, so a failure leaves the grid and
                        // code untouched for another attempt.
                        TDBTransation.CommitTransation();

                        //清空数据表格中的所有行
                        DataTable dt = (DataTable)rGoodsDataGridView.DataSource;
                        dt.Rows.Clear();
                        rGoodsDataGridView.DataSource = dt;

                        // After a successful save the form may close without a prompt, and it
                        // starts a fresh document with a new code.
                        CheKeNang = true;
                        zTotalTextBox.Value = 0;

                        TWTInManage _TWTInManage = new TWTInManage();
                        rCode.Text = NewCode(_TWTInManage);
                        cangKuComboBox.Enabled = true;
                        supplyTextSelectBtn.Enabled = true;
                        rDanHaoText.Text = "";
                        rMemoTextBox.Text = "";
                        rDateText.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        // Rolls back the header and any stock already posted in this attempt, then
                        // reports and logs the error.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        TLog _Log = new TLog(TConst.LogFileName);
                        _Log.PageName = Text;
                        _Log.Message =rCode.Text+ ex.Message;
                        _Log.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                else
                {
                    TMsgBox.showMsg(gConfig.GetConfigString("Msg", "NeedAddGoodsMsg"));    //[单据中无货品]
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 防止关闭时并未将货品存盘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRuKu_DT_Closing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // A form with no lines, or with lines already saved, closes without questions.
                if (rGoodsDataGridView.Rows.Count > 0)
                {
                    if (!CheKeNang)  //若窗体还未保存
                    {
                        // Yes saves the document before closing, No discards the unsaved lines,
                        // and Cancel keeps the form open.
                        DialogResult result = TMsgBox.showAskYesNoCancelTip(gConfig.GetConfigString("Msg", "ChkKuCunNumMarkMsg"));
                        if (result == DialogResult.Yes)
                        {
                            if (rGoodsDataGridView.Rows.Count > 0)
                            {
                                bool needShenHe = TSysInfo.NeedShenHe(_project.ProjectCode);

                                // Repeats the save button's checks in the same order, but each
                                // failure sets e.Cancel so the form stays open.
                                if (!needShenHe)
                                {
                                    if (TBaseGoodNumJieCun.HadJieCun(_project) == false && TFormUtil.UnJieCunInputDateIsOk(rDateText.Value, _project) == false)
                                    {
                                        TMsgBox.showMsg(gConfig.GetConfigString("Msg", "OldHasJieCunMsg"));
                                        e.Cancel = true;
                                        return;      //如果结存控制就退出更新函数而不更新信息
                                    }
                                    if (TMsgBox.showAskTip(gConfig.GetConfigString("Msg", "SureToGoOnSaveMsg")) != DialogResult.Yes)  //询问用户是否继续保存
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    if (_TWTRu.rTuihuoMark == TConst.TuihuoMark)
                                    {
                                        TWTInGoodManage _TWTInGoodManage = new TWTInGoodManage();
                                        DataTable dtAllHasOut = _TWTInGoodManage.GetOneCodeAllGoodKunCunNum(rCode.Text, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString());
                                        bool isOk = true;
                                        for (int k = 0; k < dtAllHasOut.Rows.Count; k++)
                                        {
                                            decimal _num = decimal.Parse(dtAllHasOut.Rows[k][6].ToString());
                                            if (decimal.Parse(dtAllHasOut.Rows[k][7].ToString()) + _num < 0)
                                            {
                                                isOk = false;
                                                break;
                                            }
                                        }
                                        if (!isOk)
                                        {
                                            if (TMsgBox.showAskTip("仓库中当前货品数量不足,δ保存入库,是否离开？") != DialogResult.Yes)
                                            {
                                                e.Cancel = true;
                                                return;
                                            }
                                        }
                                    }
                                }
                                
                            
                                // A date outside the allowed input range keeps the form open.
                                if (TFormUtil.InputDateIsOk(rDateText.Value, _project) == false)
                                {
                                    TMsgBox.showMsg(gConfig.GetConfigString("Msg", "InPutDateToMuch"));
                                    e.Cancel = true;
                                    return;
                                }
                                if (zpComboBox.Text == "")  //如果经办人没选择则提示并退出
                                {
                                    TMsgBox.showMsg(gConfig.GetConfigString("Msg", "JingBanRenNotEmptyMsg"));
                                    e.Cancel = true;
                                    return;

                                }
                                // Builds the same header as saveBtn_Click, from the same fields
                                // and the same audit rule.
                                TWTIn _TWTR = new TWTIn();
                                _TWTR.rCode = rCode.Text;
                                _TWTR.rDanhao = TUtil.ReplaceSQLSpecialChar(rDanHaoText.Text.Trim());
                                _TWTR.rDate = this.rDateText.Value.ToString(TConst.DataTimeFormatString);
                                _TWTR.rMemo = TUtil.ReplaceSQLSpecialChar(rMemoTextBox.Text.Trim());
                                if (needShenHe)
                                {
                                    _TWTR.rShenHeDate = "";
                                    _TWTR.rShenHeMark = TConst.UnShenHeMark;
                                    _TWTR.rShenHeUser = "";
                                }
                                else
                                {
                                    _TWTR.rShenHeDate = TDate.getNowDateTime();
                                    _TWTR.rShenHeMark = TConst.ShenHeMARK;
                                    _TWTR.rShenHeUser = _User.username;
                                }
                                _TWTR.rUpdateUser = _User.username;
                                _TWTR.jingbanren = zpComboBox.Text;

                                _TWTR.rSupplyNo = supplyNoText.Text;
                                _TWTR.rBaseNo = alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString();
                                _TWTR.rTuihuoMark = _TWTRu.rTuihuoMark;
                                _TWTR.rIsCaigou = IsCaigouMark;
                                _TWTR.rUpdateDate = TDate.getNowDateTime();
                                _TWTR.rUpdateUser = _User.username;
                                _TWTR.rZongJia = zTotalTextBox.Value;
                                _TWTR.ProjectCode = _project.ProjectCode;
                                _TWTR.Rate = 1;
                                try
                                {
                                    TLoadingHelper.ShowLoadingScreen();
                                    TDBTransation.BeginTransation();
                                    int record = _TWTR.Add();
                                    TLogHelper.LogDanJu(_User.username, this.Name, _project.ProjectCode, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), rCode.Text, TConst.LogActionNameInsert, _project.isStartLog);
                                    TWTInGood _TWTRG = new TWTInGood();
                                    _TWTRG.rgCode = rCode.Text;
                                    _TWTRG.rgGoodDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                                 
                                    _TWTRG.UpdateInputDate();
                                    // Same per-line posting as saveBtn_Click, except that each
                                    // line here also calls SetOrderedGoodNumOnlyUpdate with the
                                    // negated quantity.
                                    if (needShenHe == false && record > 0)
                                    {
                                        for (int i = 0, length = rGoodsDataGridView.Rows.Count; i < length; i++)
                                        {
                                            string goodCode = rGoodsDataGridView.Rows[i].Cells[0].Value.ToString();
                                            decimal thisInputNum;
                                            thisInputNum = 0;

                                            string heTongNumStr = rGoodsDataGridView.Rows[i].Cells[7].Value.ToString();
                                            thisInputNum += decimal.Parse(heTongNumStr);
                                            //刷新总库表中的货品库存数量
                                            TGoodsManage.SetGoodCurrentNum(goodCode, thisInputNum);
                                            //刷新商品入库单对应货品的数量
                                            TBaseGoodNum.SetGoodNum(_TWTR.rBaseNo, goodCode, thisInputNum, _project.ProjectCode);
                                            //更新表的是否入库完毕字段
                                            TWTInGood _1TWTRG = new TWTInGood();
                                            _1TWTRG.rgCode = _TWTR.rCode;
                                            _1TWTRG.rgGoodCode = goodCode;
                                            _1TWTRG.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, rGoodsDataGridView);
                                            _1TWTRG.rgGoodIsOk = TConst.GoodIsOk;
                                            _1TWTRG.UpdateIsCompletedMarkOnlyOneGoodCode();
                                            TLogHelper.LogDanJuGood(_User.username, this.Name, _project.ProjectCode, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), rCode.Text, goodCode, thisInputNum, TConst.LogActionNameInsert, _project.isStartLog);

                                            // The negated quantity is passed as the change to the
                                            // ordered amount for the good. For example, 12 posted
                                            // gives a change of -12.
                                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode, _project.ProjectCode, -thisInputNum);
                                        }
                                    }


                                    TDBTransation.CommitTransation();
                                }
                                catch (Exception ex)
                                {
                                    TDBTransation.RollBackTransation();
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showError(ex.Message);
                                    TLog _Log = new TLog(TConst.LogFileName);
                                    _Log.PageName = Text;
                                    _Log.Message = rCode.Text+ ex.Message;
                                    _Log.ErrorLog();
                                    // On failure the transaction is rolled back and the close is
                                    // cancelled, so the unsaved lines stay visible.
                                    e.Cancel = true;   //出现异常不让关闭
                                }
                                finally
                                {
                                    TLoadingHelper.CloseForm();
                                }

                            }
                        }
                        else if (result == DialogResult.No)
                        {
                            try
                            {
                                if (rGoodsDataGridView.Rows.Count > 0)
                                {
                                    // Discarding removes every stored line under this code, then
                                    // the attached files for the code.
                                    TWTInGood _TWTRG = new TWTInGood();
                                    _TWTRG.rgCode = rCode.Text.Trim();
                                    _TWTRG.DeleteByCode();
                                }
                                TAttachFileManage.DeleteByCode(rCode.Text);
                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                TLog _Log = new TLog(TConst.LogFileName);
                                _Log.PageName = Text;
                                _Log.Message =rCode.Text+ ex.Message;
                                _Log.ErrorLog();
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            // Cancel or closing the dialog keeps the form open.
                            e.Cancel = true;
                        }
                    }
                }
                // When the grid is empty, attached files stored under the unused code are removed.
                // After a successful Yes save the grid is not cleared, so this step does not run
                // then.
                if (rGoodsDataGridView.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(rCode.Text);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
                // An unexpected error keeps the form open, so no lines are lost silently.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 以适当方式显示进库/退货明细表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rGoodsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {            
            // Sums the widths of all columns after each is fitted to its content, then compares
            // the total with the grid's width.
            int width = 0;
            for (int i = 0; i < rGoodsDataGridView.Columns.Count; i++)
            {
                rGoodsDataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);//自动调整列宽 
                width += rGoodsDataGridView.Columns[i].Width;
            }
            // For example, columns of 300, 400 and 600 make 1300, which is wider than a 1226-wide
            // grid, so the columns keep their content widths and the grid scrolls. A narrower
            // total stretches the columns to fill the grid.
            if (width > rGoodsDataGridView.Size.Width)
            {
                rGoodsDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                rGoodsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;//调整列宽模式，头显示、显示所有的row， 
            }
            else
            {
                rGoodsDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                rGoodsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//平分屏幕大小。
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ruDelBtn_Click(object sender, System.EventArgs e)
        {
            // Only works when the grid has rows and the user confirms.
            if (rGoodsDataGridView.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(gConfig.GetConfigString("Msg", "SureToDelMsg")) == DialogResult.Yes)
                {
                    // The current row index is taken before deletion, so the selection can be
                    // restored near the same place afterwards.
                    int currentRowIndex = rGoodsDataGridView.CurrentRow.Index;
                    try
                    {
                        TDBTransation.BeginTransation();
                        // Deletes each selected line by the GUID in its last column. The index j
                        // counts through the SelectedRows collection, not the grid rows, and all
                        // deletes share one transaction.
                        for (int j = 0; j < rGoodsDataGridView.SelectedRows.Count; j++)
                        {
                            string guid = TFormUtil.GetDGVRowLastColumnValue(j, rGoodsDataGridView, rGoodsDataGridView.SelectedRows);

                            TWTInGood _TempTWTRG = new TWTInGood();
                            _TempTWTRG.rgGuid = guid;
                            _TempTWTRG.Delete();
                        }
                        TDBTransation.CommitTransation();
                      
                        // Reloads from the database so the grid shows only the lines that remain.
                        FillGridData(rCode.Text);
                        if (rGoodsDataGridView.Rows.Count > 0)
                        {
                            CheKeNang = false;
                            // If the old index still exists, that row is reselected. Otherwise the
                            // index steps back one and is clamped into range. For example, with 5
                            // rows and row 4 deleted, 4 rows remain, so 4 becomes 3.
                            if (currentRowIndex >= 0 && currentRowIndex < rGoodsDataGridView.Rows.Count)
                            {
                                rGoodsDataGridView.Rows[currentRowIndex].Selected = true;
                                rGoodsDataGridView.CurrentCell = rGoodsDataGridView.Rows[currentRowIndex].Cells[0];
                            }
                            else
                            {
                                currentRowIndex = currentRowIndex - 1;
                                if (currentRowIndex < 0)
                                {
                                    currentRowIndex = 0;
                                }
                                if (currentRowIndex >= rGoodsDataGridView.Rows.Count)
                                {
                                    currentRowIndex = rGoodsDataGridView.Rows.Count - 1;
                                }
                                rGoodsDataGridView.Rows[currentRowIndex].Selected = true;
                                rGoodsDataGridView.CurrentCell = rGoodsDataGridView.Rows[currentRowIndex].Cells[0];
                            }
                        }
                        else
                        {
                            // The last line is gone, so the header fields unlock and the form may
                            // close freely.
                            rDateText.Enabled = true;
                            CheKeNang = true;
                            cangKuComboBox.Enabled = true;
                            supplyTextSelectBtn.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed delete rolls back every GUID delete in this attempt.
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        TLog _Log = new TLog(TConst.LogFileName);
                        _Log.PageName = Text;
                        _Log.Message =rCode.Text+ ex.Message;
                        _Log.ErrorLog();
                    }
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rAddNumBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Does nothing when the grid is empty.
                if (rGoodsDataGridView.Rows.Count > 0)
                {
                    // Builds an unaudited header draft for the edit dialog. It is not saved here,
                    // and its rIsCaigou uses TConst.NotCaigou, not IsCaigouMark.
                    TWTIn _TWTIn = new TWTIn();
                    _TWTIn.rCode = rCode.Text;
                    _TWTIn.rDanhao = "";
                    string rDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                    _TWTIn.rDate = rDate;

                    _TWTIn.rMemo = TUtil.ReplaceSQLSpecialChar(rMemoTextBox.Text.Trim());
                    _TWTIn.rShenHeDate = "";
                    _TWTIn.rShenHeMark = TConst.UnShenHeMark;
                    _TWTIn.rShenHeUser = "";
                    _TWTIn.rUpdateUser = _User.username;
                    _TWTIn.SupplyName = supplyNameText.Text;
                    _TWTIn.rSupplyNo = supplyNoText.Text;
                    _TWTIn.rBaseNo = alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString();
                    _TWTIn.rTuihuoMark = _TWTRu.rTuihuoMark;
                    _TWTIn.rIsCaigou = TConst.NotCaigou;
                    _TWTIn.rUpdateDate = TDate.getNowDateTime();
                    _TWTIn.rUpdateUser = _User.username;
                    TWTInGood _rw = new TWTInGood();
                    // Reads the current row's GUID from its last column, then reloads the full
                    // line from the database for the chosen warehouse.
                    _rw.rgGuid = TFormUtil.GetDGVRowLastColumnValue(rGoodsDataGridView.CurrentRow.Index, rGoodsDataGridView);
                    _rw = TWTInGoodManage.GetWTInGoodByID(_rw.rgGuid, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString());  //填入早前已添加的货品信息

                    // A null result means the line cannot be found for this warehouse, so the
                    // configured "cannot update" message is shown.
                    if (_rw == null)
                    {
                        TMsgBox.showMsg(gConfig.GetConfigString("Msg", "CurRowCanNotUpdate"));
                        return;
                    }
                    // The row index is kept so the same row can be reselected after the grid
                    // reloads.
                    int agoSelIndex = rGoodsDataGridView.CurrentRow.Index;
                    _rw.ProjectCode = _project.ProjectCode;
                    if (ShowAddNumForm(_TWTIn, _rw) == DialogResult.OK)
                    {
                        FillGridData(rCode.Text);
                        // The row is reselected only if it still exists after the reload.
                        if (agoSelIndex >= 0 && agoSelIndex < rGoodsDataGridView.Rows.Count)
                        {
                            rGoodsDataGridView.Rows[agoSelIndex].Selected = true;
                            rGoodsDataGridView.CurrentCell = rGoodsDataGridView.Rows[agoSelIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }

        /// <summary>
        /// Double-clicking the grid edits the current row, just as the edit button does.
        /// </summary>
        private void rGoodsDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            rAddNumBtn_Click(sender, e);
        }

        /// <summary>
        /// Called by the BOM dialog's TransfEvent; it appends non-empty text to the memo and never
        /// replaces it.
        /// </summary>
        private void FrmFilter_OnTransfEvent(string message)
        {
            if (message != "")
            {
                rMemoTextBox.Text += message;
            }
        }

        /// <summary>
        /// 添加BOM货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomAttach_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a warehouse and a supplier, like the add button. It reuses the same
                // configured message.
                if (cangKuComboBox.Items.Count > 0 && supplyNoText.Text != "")
                {
                    frmGoodsBomAttachAdd formBom = new frmGoodsBomAttachAdd();
                    formBom.SetProjectInfo(_project);
                    formBom.SetUserInfo(_User);
                    formBom.ShowInTaskbar = false;
                    // The handler is added on a fresh dialog each time, so each dialog instance
                    // adds it only once.
                    formBom.TransfEvent += FrmFilter_OnTransfEvent;
                    string rDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                    // The BOM dialog gets the add type, the document code, the date and the
                    // warehouse number, and stores lines under that code.
                    formBom.setInfo(BomAddType, rCode.Text, rDate, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), false);
                    if (formBom.ShowDialog() == DialogResult.OK)
                    {
                        FillGridData(rCode.Text);
                        if (rGoodsDataGridView.Rows.Count > 0)
                        {
                            // Locks the warehouse while lines exist; unlike ruAddBtn_Click, this
                            // branch leaves the supplier button enabled.
                            CheKeNang = false;
                            cangKuComboBox.Enabled = false;
                        }
                        else
                        {
                            CheKeNang = true;
                            rDateText.Enabled = true;
                            cangKuComboBox.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(gConfig.GetConfigString("Msg", "NeedAddBaseMsg"));  //[无仓库信息，请添加仓库后继续操作]
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }

        /// <summary>
        /// 行头显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rGoodsDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based numbers, so the row at index 0 shows "1". The value is
                // refreshed on every row state change.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }

        /// <summary>
        /// 切换列宽显示方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDGVFit_Click(object sender, EventArgs e)
        {
            // The Tag holds the current mode; the designer starts it at "1". Each click switches
            // between content-width columns ("0" after the click) and fill mode ("1").
            if (btnDGVFit.Tag.ToString() == "1")
            {
                TFormUtil.ForceDGVColumDisplayedCells(rGoodsDataGridView);
                btnDGVFit.Tag = "0";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(rGoodsDataGridView);
                btnDGVFit.Tag = "1";
            }
        }

        /// <summary>
        /// Shows or hides the memo panel, which starts hidden, on each click.
        /// </summary>
        private void rButtonFu_Click(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
                panel1.Visible = false;
            }
            else
            {
                panel1.Visible = true;
            }
        }

        private void pMouseDown(object sender, MouseEventArgs e)
        {

            // Only the left button starts a drag; other buttons leave the recorded point alone.
            if (e.Button == MouseButtons.Left)
            {
                IsIn = true;
                p = new Point(e.X, e.Y);
            }
        }

        private void pMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsIn = false;
            }

        }

        private void pMouseMove(object sender, MouseEventArgs e)
        {
            if (IsIn)
            {
                // The offset from the press point moves the panel by the same amount. For example,
                // a press at (10,5) and a move to (14,2) move the panel by (4,-3). The cursor is
                // then back at the press point in panel coordinates, so each move applies only its
                // new offset.
                int x = e.X - p.X;
                int y = e.Y - p.Y;
                Control c = (Control)sender;
                c.Location = new Point(c.Location.X + x, c.Location.Y + y);
            }
        }
        /// <summary>
        /// 关闭备注面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBxo_Click(object sender, EventArgs e)
        {
            // Hides the memo panel; its text stays and is still saved with the document.
            panel1.Visible = false;
        }

        /// <summary>
        /// 单据有关附属文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rWeiWaiKunCunNumBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Attachments are only available when both the server flag and file database
                // support are on; otherwise a configured message explains why.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView f = new frmDanJuAttachView() { ShowInTaskbar = false };

                    f.SetProjectInfo(_project);
                    f.SetUserInfo(_User);
                    // The viewer gets the current document code with type WT, so files are stored
                    // under the unsaved code. The closing handler removes them when the document
                    // is discarded.
                    f.setInfo(rCode.Text, TDanJuType.WT);
                    f.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg(gConfig.GetConfigString("Msg", "AttachMustSupportFileDBForServer"));  //附加资料的保存需要开启文件数据库的支持 且为服务器
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }

        private void btnKunCunNum_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when there are no lines.
                if (rGoodsDataGridView.Rows.Count > 0)
                {

                    TWTInGoodManage _TWTInGoodManage = new TWTInGoodManage();
                    // Loads stock figures for every good on this code in the selected warehouse,
                    // as the return check does, and shows them read-only.
                    DataTable dtAllHasOut = _TWTInGoodManage.GetOneCodeAllGoodKunCunNum(rCode.Text, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString());
                    frmGoodKunCunNumView _gKunCunNumView = new frmGoodKunCunNumView() { ShowInTaskbar = false };
                    _gKunCunNumView.SetInfo(dtAllHasOut, true);
                    _gKunCunNumView.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }
        private void SupplyTextSelectBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the customer and supplier picker in selection mode. The choice comes back
                // through TransfEvent, not through the dialog result.
                frmCustomerSelect frmFind;

                frmFind = new frmCustomerSelect() { ShowInTaskbar = false };
                frmFind.SetUserInfo(_User);
                frmFind.SetGetStatus(true);
                frmFind.SetProjectInfo(_project);

                frmFind.TransfEvent += FrmSupplyList_OnTransfSupplyNameEvent;
                frmFind.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                _Log.Message = ex.Message;
                _Log.ErrorLog();
            }
        }
        private void FrmSupplyList_OnTransfSupplyNameEvent(string message)
        {
            // The message is split on TConst.splitMark. Part 0 is the supplier number, kept in a
            // hidden box and required by add and save; part 1 is the displayed name. A message
            // with fewer than two parts would throw here.
            List<string> data = TString.Split(message, TConst.splitMark);

            supplyNameText.Text = data[1].ToString();
            supplyNoText.Text = data[0].ToString();
        }
        #endregion
        #region 窗口控件初始化函数    系统生成
        /// <summary>
        /// 释放使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal; the base class then disposes
            // the controls themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNSRuku));
            this.bottomGroupBox = new System.Windows.Forms.GroupBox();
            this.supplyNoText = new JXC.Controls.DLenTextBox();
            this.rCode = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rCodeLable = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.centerGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rDanHaoText = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cangKuComboBox = new ZenraTor.ComboBoxEx();
            this.supplyNameLabel = new System.Windows.Forms.Label();
            this.supplyNameText = new JXC.Controls.DLenTextBox();
            this.supplyTextSelectBtn = new System.Windows.Forms.Button();
            this.rAddBtn = new System.Windows.Forms.Button();
            this.btnBomAttach = new System.Windows.Forms.Button();
            this.rowAddNum = new System.Windows.Forms.Button();
            this.ruDelBtn = new System.Windows.Forms.Button();
            this.btnDGVFit = new System.Windows.Forms.Button();
            this.btnKunCunNum = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rMemoTextBox = new JXC.Controls.DLenTextBox();
            this.rGoodsDataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBuWei = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.zTotalTextBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.zpComboBox = new ZenraTor.ComboBoxEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.rWeiWaiKunCunNumBtn = new System.Windows.Forms.Button();
            this.rDateText = new ZenraTor.DateTimePickerColor();
            this.bottomGroupBox.SuspendLayout();
            this.centerGroupBox.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGoodsDataGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zTotalTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // bottomGroupBox
            // 
            this.bottomGroupBox.Controls.Add(this.supplyNoText);
            this.bottomGroupBox.Controls.Add(this.rCode);
            this.bottomGroupBox.Controls.Add(this.label7);
            this.bottomGroupBox.Controls.Add(this.rCodeLable);
            this.bottomGroupBox.Controls.Add(this.label3);
            this.bottomGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomGroupBox.Location = new System.Drawing.Point(0, 0);
            this.bottomGroupBox.Name = "bottomGroupBox";
            this.bottomGroupBox.Size = new System.Drawing.Size(1232, 45);
            this.bottomGroupBox.TabIndex = 0;
            this.bottomGroupBox.TabStop = false;
            // 
            // supplyNoText
            // 
            this.supplyNoText.Location = new System.Drawing.Point(779, 16);
            this.supplyNoText.Name = "supplyNoText";
            this.supplyNoText.Size = new System.Drawing.Size(177, 21);
            this.supplyNoText.TabIndex = 25;
            this.supplyNoText.Visible = false;
            // 
            // rCode
            // 
            this.rCode.AutoSize = true;
            this.rCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCode.Location = new System.Drawing.Point(50, 20);
            this.rCode.Name = "rCode";
            this.rCode.Size = new System.Drawing.Size(15, 14);
            this.rCode.TabIndex = 22;
            this.rCode.Text = "∕";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "编号";
            // 
            // rCodeLable
            // 
            this.rCodeLable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rCodeLable.AutoSize = true;
            this.rCodeLable.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCodeLable.Location = new System.Drawing.Point(479, 12);
            this.rCodeLable.Name = "rCodeLable";
            this.rCodeLable.Size = new System.Drawing.Size(274, 29);
            this.rCodeLable.TabIndex = 0;
            this.rCodeLable.Text = "采购入库单";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(897, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 21;
            // 
            // centerGroupBox
            // 
            this.centerGroupBox.Controls.Add(this.flowLayoutPanel3);
            this.centerGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.centerGroupBox.Location = new System.Drawing.Point(0, 45);
            this.centerGroupBox.Name = "centerGroupBox";
            this.centerGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.centerGroupBox.Size = new System.Drawing.Size(1232, 45);
            this.centerGroupBox.TabIndex = 1;
            this.centerGroupBox.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.rDateText);
            this.flowLayoutPanel3.Controls.Add(this.label6);
            this.flowLayoutPanel3.Controls.Add(this.rDanHaoText);
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this.cangKuComboBox);
            this.flowLayoutPanel3.Controls.Add(this.supplyNameLabel);
            this.flowLayoutPanel3.Controls.Add(this.supplyNameText);
            this.flowLayoutPanel3.Controls.Add(this.supplyTextSelectBtn);
            this.flowLayoutPanel3.Controls.Add(this.rAddBtn);
            this.flowLayoutPanel3.Controls.Add(this.btnBomAttach);
            this.flowLayoutPanel3.Controls.Add(this.rowAddNum);
            this.flowLayoutPanel3.Controls.Add(this.ruDelBtn);
            this.flowLayoutPanel3.Controls.Add(this.btnDGVFit);
            this.flowLayoutPanel3.Controls.Add(this.btnKunCunNum);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1226, 28);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "采购日";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(177, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "支出号";
            // 
            // rDanHaoText
            // 
            this.rDanHaoText.Location = new System.Drawing.Point(224, 0);
            this.rDanHaoText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rDanHaoText.MaxLength = 32;
            this.rDanHaoText.Name = "rDanHaoText";
            this.rDanHaoText.Size = new System.Drawing.Size(131, 21);
            this.rDanHaoText.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(361, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "仓    库";
            // 
            // cangKuComboBox
            // 
            this.cangKuComboBox.BackColor = System.Drawing.Color.White;
            this.cangKuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cangKuComboBox.FormattingEnabled = true;
            this.cangKuComboBox.Location = new System.Drawing.Point(408, 0);
            this.cangKuComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cangKuComboBox.Name = "cangKuComboBox";
            this.cangKuComboBox.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cangKuComboBox.Size = new System.Drawing.Size(95, 20);
            this.cangKuComboBox.TabIndex = 2;
            // 
            // supplyNameLabel
            // 
            this.supplyNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.supplyNameLabel.AutoSize = true;
            this.supplyNameLabel.Location = new System.Drawing.Point(509, 6);
            this.supplyNameLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.supplyNameLabel.Name = "supplyNameLabel";
            this.supplyNameLabel.Size = new System.Drawing.Size(65, 12);
            this.supplyNameLabel.TabIndex = 4;
            this.supplyNameLabel.Text = "供应商：";
            // 
            // supplyNameText
            // 
            this.supplyNameText.BackColor = System.Drawing.Color.White;
            this.supplyNameText.Location = new System.Drawing.Point(580, 0);
            this.supplyNameText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.supplyNameText.Name = "supplyNameText";
            this.supplyNameText.ReadOnly = true;
            this.supplyNameText.Size = new System.Drawing.Size(134, 21);
            this.supplyNameText.TabIndex = 24;
            this.supplyNameText.TabStop = false;
            // 
            // supplyTextSelectBtn
            // 
            this.supplyTextSelectBtn.BackColor = System.Drawing.SystemColors.Control;
            this.supplyTextSelectBtn.FlatAppearance.BorderSize = 0;
            this.supplyTextSelectBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.supplyTextSelectBtn.Image = global::JXC.Properties.Resources.SelectIcon;
            this.supplyTextSelectBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.supplyTextSelectBtn.Location = new System.Drawing.Point(720, 0);
            this.supplyTextSelectBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.supplyTextSelectBtn.Name = "supplyTextSelectBtn";
            this.supplyTextSelectBtn.Size = new System.Drawing.Size(55, 23);
            this.supplyTextSelectBtn.TabIndex = 25;
            this.supplyTextSelectBtn.Text = "选择";
            this.supplyTextSelectBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.supplyTextSelectBtn.UseVisualStyleBackColor = false;
            this.supplyTextSelectBtn.Click += new System.EventHandler(this.SupplyTextSelectBtn_Click);
            // 
            // rAddBtn
            // 
            this.rAddBtn.BackColor = System.Drawing.SystemColors.Control;
            this.rAddBtn.FlatAppearance.BorderSize = 0;
            this.rAddBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rAddBtn.Image = global::JXC.Properties.Resources.AddGoodImage;
            this.rAddBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rAddBtn.Location = new System.Drawing.Point(781, 0);
            this.rAddBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rAddBtn.Name = "rAddBtn";
            this.rAddBtn.Size = new System.Drawing.Size(80, 23);
            this.rAddBtn.TabIndex = 4;
            this.rAddBtn.Text = "添加明细";
            this.rAddBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rAddBtn.UseVisualStyleBackColor = false;
            this.rAddBtn.Click += new System.EventHandler(this.ruAddBtn_Click);
            // 
            // btnBomAttach
            // 
            this.btnBomAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnBomAttach.FlatAppearance.BorderSize = 0;
            this.btnBomAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBomAttach.Image = global::JXC.Properties.Resources.AddBomImage;
            this.btnBomAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBomAttach.Location = new System.Drawing.Point(867, 0);
            this.btnBomAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnBomAttach.Name = "btnBomAttach";
            this.btnBomAttach.Size = new System.Drawing.Size(75, 23);
            this.btnBomAttach.TabIndex = 5;
            this.btnBomAttach.Text = "附　件";
            this.btnBomAttach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBomAttach.UseVisualStyleBackColor = false;
            this.btnBomAttach.Click += new System.EventHandler(this.btnBomAttach_Click);
            // 
            // rowAddNum
            // 
            this.rowAddNum.BackColor = System.Drawing.SystemColors.Control;
            this.rowAddNum.FlatAppearance.BorderSize = 0;
            this.rowAddNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowAddNum.Image = global::JXC.Properties.Resources.EditGoodImage;
            this.rowAddNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rowAddNum.Location = new System.Drawing.Point(948, 0);
            this.rowAddNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rowAddNum.Name = "rowAddNum";
            this.rowAddNum.Size = new System.Drawing.Size(70, 23);
            this.rowAddNum.TabIndex = 6;
            this.rowAddNum.Text = "修改";
            this.rowAddNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rowAddNum.UseVisualStyleBackColor = false;
            this.rowAddNum.Click += new System.EventHandler(this.rAddNumBtn_Click);
            // 
            // ruDelBtn
            // 
            this.ruDelBtn.BackColor = System.Drawing.SystemColors.Control;
            this.ruDelBtn.FlatAppearance.BorderSize = 0;
            this.ruDelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ruDelBtn.Image = global::JXC.Properties.Resources.DeleteGoodImage;
            this.ruDelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ruDelBtn.Location = new System.Drawing.Point(1024, 0);
            this.ruDelBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ruDelBtn.Name = "ruDelBtn";
            this.ruDelBtn.Size = new System.Drawing.Size(70, 23);
            this.ruDelBtn.TabIndex = 7;
            this.ruDelBtn.Text = "删除";
            this.ruDelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ruDelBtn.UseVisualStyleBackColor = false;
            this.ruDelBtn.Click += new System.EventHandler(this.ruDelBtn_Click);
            // 
            // btnDGVFit
            // 
            this.btnDGVFit.BackColor = System.Drawing.SystemColors.Control;
            this.btnDGVFit.FlatAppearance.BorderSize = 0;
            this.btnDGVFit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDGVFit.Image = global::JXC.Properties.Resources.ColumnModeImage;
            this.btnDGVFit.Location = new System.Drawing.Point(1100, 0);
            this.btnDGVFit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDGVFit.Name = "btnDGVFit";
            this.btnDGVFit.Size = new System.Drawing.Size(28, 23);
            this.btnDGVFit.TabIndex = 8;
            this.btnDGVFit.Tag = "1";
            this.btnDGVFit.UseVisualStyleBackColor = false;
            this.btnDGVFit.Click += new System.EventHandler(this.btnDGVFit_Click);
            // 
            // btnKunCunNum
            // 
            this.btnKunCunNum.BackColor = System.Drawing.SystemColors.Control;
            this.btnKunCunNum.FlatAppearance.BorderSize = 0;
            this.btnKunCunNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKunCunNum.Image = global::JXC.Properties.Resources.KuCunImage;
            this.btnKunCunNum.Location = new System.Drawing.Point(1134, 0);
            this.btnKunCunNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnKunCunNum.Name = "btnKunCunNum";
            this.btnKunCunNum.Size = new System.Drawing.Size(28, 23);
            this.btnKunCunNum.TabIndex = 8;
            this.btnKunCunNum.Tag = "1";
            this.btnKunCunNum.UseVisualStyleBackColor = false;
            this.btnKunCunNum.Click += new System.EventHandler(this.btnKunCunNum_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.rGoodsDataGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1232, 340);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库商品列表";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.rMemoTextBox);
            this.panel1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel1.Location = new System.Drawing.Point(56, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 175);
            this.panel1.TabIndex = 14;
            this.panel1.Visible = false;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pMouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pMouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pMouseUp);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "单据备注 |";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox1.Image = global::JXC.Properties.Resources.CloseLightIcon;
            this.pictureBox1.Location = new System.Drawing.Point(362, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBxo_Click);
            // 
            // rMemoTextBox
            // 
            this.rMemoTextBox.AcceptsReturn = true;
            this.rMemoTextBox.AcceptsTab = true;
            this.rMemoTextBox.Location = new System.Drawing.Point(3, 18);
            this.rMemoTextBox.MaxLength = 220;
            this.rMemoTextBox.Multiline = true;
            this.rMemoTextBox.Name = "rMemoTextBox";
            this.rMemoTextBox.Size = new System.Drawing.Size(365, 152);
            this.rMemoTextBox.TabIndex = 9;
            // 
            // rGoodsDataGridView
            // 
            this.rGoodsDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.rGoodsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rGoodsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rGoodsDataGridView.Location = new System.Drawing.Point(3, 17);
            this.rGoodsDataGridView.Name = "rGoodsDataGridView";
            this.rGoodsDataGridView.RowTemplate.Height = 23;
            this.rGoodsDataGridView.Size = new System.Drawing.Size(1226, 320);
            this.rGoodsDataGridView.TabIndex = 8;
            this.rGoodsDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.rGoodsDataGridView_DataBindingComplete);
            this.rGoodsDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.rGoodsDataGridView_RowStateChanged);
            this.rGoodsDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.rGoodsDataGridView_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 430);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(1232, 45);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label8);
            this.flowLayoutPanel2.Controls.Add(this.btnBuWei);
            this.flowLayoutPanel2.Controls.Add(this.label5);
            this.flowLayoutPanel2.Controls.Add(this.zTotalTextBox);
            this.flowLayoutPanel2.Controls.Add(this.label4);
            this.flowLayoutPanel2.Controls.Add(this.zpComboBox);
            this.flowLayoutPanel2.Controls.Add(this.btnSave);
            this.flowLayoutPanel2.Controls.Add(this.rWeiWaiKunCunNumBtn);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1226, 28);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 5);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "备    注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBuWei
            // 
            this.btnBuWei.BackColor = System.Drawing.SystemColors.Control;
            this.btnBuWei.FlatAppearance.BorderSize = 0;
            this.btnBuWei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuWei.Location = new System.Drawing.Point(50, 0);
            this.btnBuWei.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnBuWei.Name = "btnBuWei";
            this.btnBuWei.Size = new System.Drawing.Size(88, 23);
            this.btnBuWei.TabIndex = 9;
            this.btnBuWei.Text = "添加未完补录";
            this.btnBuWei.UseVisualStyleBackColor = false;
            this.btnBuWei.Click += new System.EventHandler(this.rButtonFu_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(144, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "总    价";
            // 
            // zTotalTextBox
            // 
            this.zTotalTextBox.BackColor = System.Drawing.Color.White;
            this.zTotalTextBox.DecimalPlaces = 2;
            this.zTotalTextBox.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.zTotalTextBox.Location = new System.Drawing.Point(203, 0);
            this.zTotalTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.zTotalTextBox.Name = "zTotalTextBox";
            this.zTotalTextBox.ReadOnly = true;
            this.zTotalTextBox.Size = new System.Drawing.Size(120, 21);
            this.zTotalTextBox.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "经办人";
            // 
            // zpComboBox
            // 
            this.zpComboBox.BackColor = System.Drawing.Color.White;
            this.zpComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zpComboBox.FormattingEnabled = true;
            this.zpComboBox.Location = new System.Drawing.Point(388, 0);
            this.zpComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.zpComboBox.Name = "zpComboBox";
            this.zpComboBox.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.zpComboBox.Size = new System.Drawing.Size(121, 20);
            this.zpComboBox.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.SaveBillIcon;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(515, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "结单保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // rWeiWaiKunCunNumBtn
            // 
            this.rWeiWaiKunCunNumBtn.BackColor = System.Drawing.SystemColors.Control;
            this.rWeiWaiKunCunNumBtn.FlatAppearance.BorderSize = 0;
            this.rWeiWaiKunCunNumBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rWeiWaiKunCunNumBtn.Image = global::JXC.Properties.Resources.AttachImage;
            this.rWeiWaiKunCunNumBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rWeiWaiKunCunNumBtn.Location = new System.Drawing.Point(601, 0);
            this.rWeiWaiKunCunNumBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rWeiWaiKunCunNumBtn.Name = "rWeiWaiKunCunNumBtn";
            this.rWeiWaiKunCunNumBtn.Size = new System.Drawing.Size(63, 23);
            this.rWeiWaiKunCunNumBtn.TabIndex = 33;
            this.rWeiWaiKunCunNumBtn.Text = "库存数";
            this.rWeiWaiKunCunNumBtn.UseVisualStyleBackColor = false;
            this.rWeiWaiKunCunNumBtn.Click += new System.EventHandler(this.rWeiWaiKunCunNumBtn_Click);
            // 
            // rDateText
            // 
            this.rDateText.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.rDateText.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.rDateText.BorderColor = System.Drawing.Color.Gray;
            this.rDateText.FColor = System.Drawing.Color.White;
            this.rDateText.Location = new System.Drawing.Point(56, 0);
            this.rDateText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rDateText.Name = "rDateText";
            this.rDateText.Padding = new System.Windows.Forms.Padding(1);
            this.rDateText.Size = new System.Drawing.Size(115, 24);
            this.rDateText.TabIndex = 38;
            this.rDateText.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWNSRuku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1232, 475);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.centerGroupBox);
            this.Controls.Add(this.bottomGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWNSRuku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRuKu_DT_Closing);
            this.Load += new System.EventHandler(this.frmRK_DW_Load);
            this.bottomGroupBox.ResumeLayout(false);
            this.bottomGroupBox.PerformLayout();
            this.centerGroupBox.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGoodsDataGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zTotalTextBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
