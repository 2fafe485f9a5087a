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
    public partial class frmWWSRuku : System.Windows.Forms.Form
    {
        TConfigFile gConfig;
        /// <summary>
        /// 是否可以直接关闭窗口
        /// </summary>
        bool CheKeNang;
        /// <summary>
        /// Warehouse numbers in the same order as the items of cangKuComboBox. Every lookup by
        /// SelectedIndex depends on that order, and both are filled together on load.
        /// </summary>
        ArrayList alGoodsBaseNo;
        /// <summary>
        /// When false, FillGridData drops two columns from the loaded table. The value is also
        /// handed to the add and edit dialogs.
        /// </summary>
        bool gFirstIn = true; //委外入库带价格，同 frmWWSRukuUpdate
        /// <summary>
        /// Supplies the return mark read on load, add, edit, save and close, so SetInfo must be
        /// called before the form is shown.
        /// </summary>
        TWTIn _TWTRu;
        TUser _User;
        private TProject _project;
  
        /// <summary>
        /// Cursor position inside panel1 at the moment the left button went down.
        /// </summary>
        private Point p;
        /// <summary>
        /// True only while the left button is held on panel1.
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
        public frmWWSRuku()
        {
            // Defaults for user and project let Load run even if the setters are never called.
            gConfig = TConfigFile.Instance;
            alGoodsBaseNo = new ArrayList();
            _User = new TUser();  //设用户为初始化用户
            _project = new TProject(); //设用户为初始化用户
            InitializeComponent();  //加载窗口时必须的函数
        }

        /// <summary>
        /// 设置单据模式为入库还是退货
        /// </summary>
        /// <param name="_tr"></param>
        public void SetInfo(TWTIn _tr)
        {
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
        /// The project code scopes the handler and warehouse lists, the closing and approval checks
        /// and every stock update.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            _project = _tp;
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
                // Rows are always read from storage by document code, so add, edit and delete all
                // reload the whole grid.
                DataTable dt = _TWTRGManage.GetWTInGoodDataByCodeForDGV(rCode, false);
                if (gFirstIn == false)
                {
                    // Both calls use index 8 because the first removal shifts later columns left.
                    // With columns 0 to 11, the first call drops column 8, the old column 9
                    // becomes 8, and the second call drops that one. Columns 0 to 7 keep their
                    // positions, which the save loops rely on when they read Cells[0] and
                    // Cells[7].
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }
                rGoodsDataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended window style bit to the base parameters each time the window
                // handle is created.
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
                TFormUtil.SetFormSetting(this, gConfig);
                rDateText.BgColor = Color.FromArgb(int.Parse(gConfig.InputBgColor));
                rDateText.FColor = Color.FromArgb(int.Parse(gConfig.HomeForeColor));
                // Default date comes from the database server clock rather than the local machine.
                rDateText.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                // Widened range, although the total box is hidden further down and saves keep
                // whatever value it holds.
                this.zTotalTextBox.Maximum = 1000000000;
                this.zTotalTextBox.Minimum = -1000000000;
                Text = TConst.ProgramName + gConfig.GetConfigString("UI", "CKNameText");  //设置窗口标题
              
                this.AcceptButton = btnSave;

                rCodeLable.Text = "采购入库单"; //设窗口的单据类型是：采购单
                // Return mode changes the number caption, the title label and the default memo,
                // and disables BOM attachments.
                if (_TWTRu.rTuihuoMark == TConst.TuihuoMark)  //如果是退货
                {
                    label3.Text = gConfig.GetConfigString("UI", "DocTuiHuoNumberText");  //设编号是 退货号
                    rCodeLable.Text = gConfig.GetConfigString("UI", "TuiHuoCode"); //设窗口的单据类型是：退货单
                    rMemoTextBox.Text = gConfig.GetConfigString("UI", "TuiHuoMemoText");//设备注 默认信息是 退货备注
                    btnBomAttach.Enabled = false;
                }
                TFormUtil.FormatDataGridView(rGoodsDataGridView, gConfig,true);
                TWTInManage _TWTRUManage = new TWTInManage();
                // A new number is issued here and again after every successful save.
                rCode.Text = _TWTRUManage.CreateWWCode();  //用流水生成器生成新的入库单或退货单单号
                rCode.ForeColor = Color.Red;
                //填入经办人
                TFormUtil.FillJingBanRenComboBox(zpComboBox,_project.ProjectCode);
                // The handler is pre-selected only when the user has a real name. Otherwise none
                // is selected and saving refuses until one is picked.
                if (_User.userRealName != "")
                {
                    zpComboBox.Text =_User.userRealName;
                }

                // Fills the combobox and alGoodsBaseNo together, keeping their positions aligned.
                TFormUtil.FillCangKuComboBox(cangKuComboBox, ref alGoodsBaseNo,_project.ProjectCode);

                label5.Visible = false;

                zTotalTextBox.Visible = false;
                FillGridData(rCode.Text);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _Log = new TLog(TConst.LogFileName);
                _Log.PageName = Text;
                // Prefixing the document code lets a logged failure be matched to its document.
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
                // supplyNoText is hidden and is set only by the supplier picker, so an empty value
                // means no supplier has been chosen. Rows need both a warehouse list and a
                // supplier.
                if (cangKuComboBox.Items.Count > 0 && supplyNoText.Text!="")
                {
                    frmWWSRukuAdd formIn = new frmWWSRukuAdd() { ShowInTaskbar = false }; //初始化进库/退货录入窗口
                    TWTIn _TWTIn = new TWTIn();
                    _TWTIn.rTuihuoMark = _TWTRu.rTuihuoMark;
                    _TWTIn.rCode = rCode.Text.Trim();
                    _TWTIn.SupplyName = supplyNameText.Text;
                    _TWTIn.rSupplyNo = supplyNoText.Text;
                    // Warehouse number taken by combobox position from the parallel list.
                    _TWTIn.rBaseNo = alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString();
                    _TWTIn.rDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                    string rBaseNo = cangKuComboBox.Text;      //调入仓库
                    formIn.SetProjectInfo(_project);
                    formIn.setInfo(_TWTIn, rBaseNo, gFirstIn);
                    formIn.SetUserInfo(_User);
                    if (formIn.ShowDialog() == DialogResult.OK)
                    {
                        FillGridData(_TWTIn.rCode);
                        // Once rows exist, warehouse and supplier are locked so every row of this
                        // document shares them, and closing starts to prompt.
                        if (rGoodsDataGridView.Rows.Count > 0)
                        {
                            CheKeNang = false;
                            cangKuComboBox.Enabled = false;
                            supplyTextSelectBtn.Enabled = false;
                        }
                        else
                        {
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
                if (rGoodsDataGridView.Rows.Count > 0)
                {
                    bool needShenHe = TSysInfo.NeedShenHe(_project.ProjectCode);
                    if (!needShenHe)
                    {
                        // Like the confirmation and the return-quantity check below, this runs
                        // only when no approval is needed, which is the same condition under which
                        // the loop further down changes stock. The save is blocked only when both
                        // helper checks return false.
                        if (TBaseGoodNumJieCun.HadJieCun(_project)==false&& TFormUtil.UnJieCunInputDateIsOk(rDateText.Value, _project) == false)
                        {
                            TMsgBox.showMsg(gConfig.GetConfigString("Msg", "OldHasJieCunMsg"));
                            return;      //如果结存控制就退出更新函数而不更新信息
                        }
                        if (TMsgBox.showAskTip(gConfig.GetConfigString("Msg", "SureToGoOnSaveMsg")) != DialogResult.Yes)  //询问用户是否继续保存
                        {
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
                                // A row fails when the value in column 7 plus the value in column
                                // 6 is below zero. For example, 5 and -8 give -3, so the loop
                                // stops at that first failing row.
                                if(decimal.Parse(dtAllHasOut.Rows[k][7].ToString())+ _num < 0)
                                {
                                    isOk = false;
                                    break;
                                }
                            }
                            if(!isOk)
                            { 
                                // Only an answer other than Yes aborts here. Answering Yes falls
                                // through and the save carries on despite the shortage.
                                if (TMsgBox.showAskTip("仓库中当前货品数量不足,δ保存入库,是否离开？") != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    // These two checks run in both modes, so a document waiting for approval still
                    // needs a valid date and a handler.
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
                    _TWTR.rDanhao = TUtil.ReplaceSQLSpecialChar(rDanHaoText.Text.Trim());
                    _TWTR.rDate = this.rDateText.Value.ToString(TConst.DataTimeFormatString);
                    _TWTR.rMemo = TUtil.ReplaceSQLSpecialChar(rMemoTextBox.Text.Trim());
                    // With approval required, the header is stored as unapproved with an empty
                    // approver and date, and the stock loop below is skipped. Otherwise the saving
                    // user is recorded as approver at once.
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
                    _TWTR.rBaseNo = alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString();
                    _TWTR.rTuihuoMark = _TWTRu.rTuihuoMark;
                    _TWTR.rIsCaigou = TConst.isWW;
                    _TWTR.rUpdateDate = TDate.getNowDateTime();
                    _TWTR.rUpdateUser = _User.username;
                    _TWTR.rZongJia = zTotalTextBox.Value;
                    _TWTR.ProjectCode = _project.ProjectCode;
                    _TWTR.Rate = 1;

                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // Header insert, log, date update and every stock change run inside one
                        // transaction, committed only after the last row. An exception skips the
                        // commit and leaves the grid and the code on screen as they were.
                        TDBTransation.BeginTransation();
                        int record = _TWTR.Add();
                        TLogHelper.LogDanJu(_User.username, this.Name, _project.ProjectCode, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), rCode.Text, TConst.LogActionNameInsert, _project.isStartLog);
                        TWTInGood _TWTRG = new TWTInGood();
                        _TWTRG.rgCode = rCode.Text;
                        _TWTRG.rgGoodDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                      
                        // Stamps the header date onto every detail row stored under this code,
                        // whether or not stock is changed below.
                        _TWTRG.UpdateInputDate();
                        // Stock moves only when no approval is needed and the header insert
                        // reported at least one row.
                        if (needShenHe == false && record > 0)
                        {
                            for (int i = 0, length = rGoodsDataGridView.Rows.Count; i < length; i++)
                            {
                                // Column 0 holds the goods code and column 7 the quantity. That
                                // one value goes to the overall stock, to this warehouse's stock
                                // and to the log; a row with 12 in column 7 passes 12 to each.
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
                                // The guid taken from the grid row identifies which stored detail
                                // row gets the completed mark.
                                _1TWTRG.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, rGoodsDataGridView);
                                _1TWTRG.rgGoodIsOk = TConst.GoodIsOk;
                                _1TWTRG.UpdateIsCompletedMarkOnlyOneGoodCode();
                                TLogHelper.LogDanJuGood(_User.username, this.Name, _project.ProjectCode, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), rCode.Text, goodCode, thisInputNum, TConst.LogActionNameInsert, _project.isStartLog);
                            }
                        }


                        TDBTransation.CommitTransation();

                        //清空数据表格中的所有行
                        DataTable dt = (DataTable)rGoodsDataGridView.DataSource;
                        // Clearing the bound table and issuing a new code readies the screen for
                        // the next document. CheKeNang returns to true so closing will not prompt,
                        // and the date, warehouse and supplier controls unlock while keeping their
                        // current values.
                        dt.Rows.Clear();
                        rGoodsDataGridView.DataSource = dt;

                        CheKeNang = true;
                        zTotalTextBox.Value = 0;

                        TWTInManage _TWTInManage = new TWTInManage();
                        rCode.Text = _TWTInManage.CreateWWCode();
                        cangKuComboBox.Enabled = true;
                        supplyTextSelectBtn.Enabled = true;
                        rDanHaoText.Text = "";
                        rMemoTextBox.Text = "";
                        rDateText.Enabled = true;
                    }
                    catch (Exception ex)
                    {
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

                // Detail rows are stored under rCode as soon as an add dialog succeeds, before any
                // header exists. Closing with rows while CheKeNang is false must therefore save
                // them, delete them or cancel the close.
                if (rGoodsDataGridView.Rows.Count > 0)
                {
                    if (!CheKeNang)  //若窗体还未保存
                    {
                        // Yes runs the same checks and save as the save button and then lets the
                        // form close. No deletes the rows and attachments for this code. Any other
                        // answer keeps the form open.
                        DialogResult result = TMsgBox.showAskYesNoCancelTip(gConfig.GetConfigString("Msg", "ChkKuCunNumMarkMsg"));
                        if (result == DialogResult.Yes)
                        {
                            if (rGoodsDataGridView.Rows.Count > 0)
                            {
                                bool needShenHe = TSysInfo.NeedShenHe(_project.ProjectCode);

                                if (!needShenHe)
                                {
                                    // Every failed check and every refusal here sets e.Cancel, so
                                    // the form stays open with its rows intact.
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
                                            // Same shortage rule as the save button: column 7 plus
                                            // column 6 below zero fails the row.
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
                                _TWTR.rIsCaigou = TConst.isWW;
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

                                            // Unlike the save button, this path also passes the
                                            // negated quantity to the ordered-goods count for each
                                            // row. A row of 12 passes -12.
                                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode, _project.ProjectCode, -thisInputNum);
                                        }
                                    }


                                    TDBTransation.CommitTransation();
                                }
                                catch (Exception ex)
                                {
                                    TLoadingHelper.CloseForm();
                                    TMsgBox.showError(ex.Message);
                                    TLog _Log = new TLog(TConst.LogFileName);
                                    _Log.PageName = Text;
                                    _Log.Message = rCode.Text+ ex.Message;
                                    _Log.ErrorLog();
                                    // A failed save keeps the form open. On success e.Cancel stays
                                    // false and the form closes without the grid being cleared.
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
                                // Detail rows go first and attachments for this code second. A
                                // failure in either keeps the form open.
                                if (rGoodsDataGridView.Rows.Count > 0)
                                {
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
                            e.Cancel = true;
                        }
                    }
                }
                // Runs after every branch. With no rows, attachments recorded under the current
                // code are removed. After a No answer the grid still shows its rows, so this does
                // not run again. After a button save the code is the freshly issued one.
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
                // Any unexpected error keeps the form open rather than losing unsaved rows.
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
            // Autosizes every column to its contents and sums the widths. If the total exceeds the
            // grid width, columns keep their sizes and the grid scrolls; otherwise they stretch to
            // fill. Three columns of 400 total 1200, which fits a 1226-wide grid, so Fill is used.
            int width = 0;
            for (int i = 0; i < rGoodsDataGridView.Columns.Count; i++)
            {
                rGoodsDataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);//自动调整列宽 
                width += rGoodsDataGridView.Columns[i].Width;
            }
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
            if (rGoodsDataGridView.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(gConfig.GetConfigString("Msg", "SureToDelMsg")) == DialogResult.Yes)
                {
                    // Taken before the reload so the selection can return to roughly the same
                    // place.
                    int currentRowIndex = rGoodsDataGridView.CurrentRow.Index;
                    try
                    {
                        TDBTransation.BeginTransation();
                        // Each selected row is deleted by the guid in its last column, all in one
                        // transaction. The grid is then reloaded from storage, not edited in
                        // place.
                        for (int j = 0; j < rGoodsDataGridView.SelectedRows.Count; j++)
                        {
                            string guid = TFormUtil.GetDGVRowLastColumnValue(j, rGoodsDataGridView, rGoodsDataGridView.SelectedRows);

                            TWTInGood _TempTWTRG = new TWTInGood();
                            _TempTWTRG.rgGuid = guid;
                            _TempTWTRG.Delete();
                        }
                        TDBTransation.CommitTransation();
                      
                        FillGridData(rCode.Text);
                        if (rGoodsDataGridView.Rows.Count > 0)
                        {
                            CheKeNang = false;
                            if (currentRowIndex >= 0 && currentRowIndex < rGoodsDataGridView.Rows.Count)
                            {
                                rGoodsDataGridView.Rows[currentRowIndex].Selected = true;
                                rGoodsDataGridView.CurrentCell = rGoodsDataGridView.Rows[currentRowIndex].Cells[0];
                            }
                            else
                            {
                                // When the old index is past the end, step back one and clamp into
                                // range. With five rows, current index 4 and rows 3 and 4 deleted,
                                // three remain: 4 becomes 3, then is clamped to 2.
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
                            // With no rows left, the header controls unlock and closing stops
                            // prompting.
                            rDateText.Enabled = true;
                            CheKeNang = true;
                            cangKuComboBox.Enabled = true;
                            supplyTextSelectBtn.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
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
                if (rGoodsDataGridView.Rows.Count > 0)
                {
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
                    // The current row's guid is looked up in the selected warehouse. A null result
                    // means the row cannot be edited, and no dialog opens.
                    _rw.rgGuid = TFormUtil.GetDGVRowLastColumnValue(rGoodsDataGridView.CurrentRow.Index, rGoodsDataGridView);
                    _rw = TWTInGoodManage.GetWTInGoodByID(_rw.rgGuid, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString());  //填入早前已添加的货品信息

                    if (_rw == null)
                    {
                        TMsgBox.showMsg(gConfig.GetConfigString("Msg", "CurRowCanNotUpdate"));
                        return;
                    }
                    // Kept so the same index can be reselected after the reload, but only if it is
                    // still in range.
                    int agoSelIndex = rGoodsDataGridView.CurrentRow.Index;
                    _rw.ProjectCode = _project.ProjectCode;
                    frmWWSRukuAddNum formZJ = new frmWWSRukuAddNum() { ShowInTaskbar = false };  //设置窗体任务条上不显示
                    formZJ.SetProjectInfo(_project);
                    formZJ.SetInfo(_TWTIn, _rw, false, gFirstIn);  //使窗口不允许更新基础货品信息
                    formZJ.SetUserInfo(_User);
                    if (formZJ.ShowDialog() == DialogResult.OK)
                    {
                        FillGridData(rCode.Text);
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

        private void rGoodsDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            rAddNumBtn_Click(sender, e);
        }

        private void FrmFilter_OnTransfEvent(string message)
        {
            // The text is appended with no separator. MaxLength of 220 limits typing only, so
            // appended text can go beyond it.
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
                if (cangKuComboBox.Items.Count > 0 && supplyNoText.Text != "")
                {
                    frmGoodsBomAttachAdd formBom = new frmGoodsBomAttachAdd();
                    formBom.SetProjectInfo(_project);
                    formBom.SetUserInfo(_User);
                    formBom.ShowInTaskbar = false;
                    formBom.TransfEvent += FrmFilter_OnTransfEvent;
                    string rDate = rDateText.Value.ToString(TConst.DataTimeFormatString);
                    formBom.setInfo(TDataAddType.WWRuKu, rCode.Text, rDate, alGoodsBaseNo[cangKuComboBox.SelectedIndex].ToString(), false);
                    if (formBom.ShowDialog() == DialogResult.OK)
                    {
                        FillGridData(rCode.Text);
                        if (rGoodsDataGridView.Rows.Count > 0)
                        {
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
                // Row headers show 1-based numbers; index 0 shows 1. This is reapplied on every
                // state change of a row.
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
            // Tag starts as "1" from the designer, so the first click switches to displayed-cell
            // widths and the next one back to fill.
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
                // Moves the panel by the cursor's offset from the press point. Pressing at (10,5)
                // and moving to (14,8) shifts the panel by (4,3), after which the cursor sits at
                // (10,5) relative to the panel again, so the offsets do not add up.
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
                // Attachment viewing requires both server mode and file-database support.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView f = new frmDanJuAttachView() { ShowInTaskbar = false };

                    f.SetProjectInfo(_project);
                    f.SetUserInfo(_User);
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
                // Shows stock for this document's goods in the selected warehouse, and only when
                // rows exist.
                if (rGoodsDataGridView.Rows.Count > 0)
                {

                    TWTInGoodManage _TWTInGoodManage = new TWTInGoodManage();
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
                frmCustomerSelect frmFind;

                frmFind = new frmCustomerSelect() { ShowInTaskbar = false };
                frmFind.SetUserInfo(_User);
                frmFind.SetGetStatus(true);
                frmFind.SetProjectInfo(_project);

                // The picker reports its choice through this event; closing it without a choice
                // leaves the current supplier unchanged.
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
            // The message must split into at least two parts: part 0 is the supplier number for
            // the hidden field and part 1 is the displayed name.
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        #endregion
        #endregion
    }
}
