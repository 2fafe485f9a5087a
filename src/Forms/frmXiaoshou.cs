/*
 * Windows Forms screen for entering one sale or return bill. The header code comes from
 * TXiaoshouManage.CreateXSCode, and detail rows are written to the store by child dialogs: add,
 * multi-spec add, order import and edit. After each dialog, getOneCodeGoodDetail re-reads the rows
 * into dgvDetail and refreshes the totals. Saving happens in btnSave_Click, or in the Yes branch
 * of FormClosing_Event, which repeats the same steps. It checks the date and handler, then in one
 * TDBTransation writes the header and stamps the detail date. When no review is required it also
 * reduces stock per row, and cbxMainDetail index 1 adds a receipt. SetInfo must run before Load,
 * because Load and the save paths read _TXiaoshou.xTuihuoMark.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using JXC.Models;
using JXC;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using System.Drawing.Printing;


namespace JXC.Forms
{
    /// <summary>
    /// 销售录入
    /// </summary>
    public class frmXiaoshou : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared configuration instance; Load reads its colors and passes it to the form and grid
        /// formatting helpers.
        /// </summary>
        private TConfigFile _config = TConfigFile.Instance;

        /// <summary>
        /// Filled by FillCangKuComboBox together with cbxIndex. Entry i is read as the warehouse
        /// code behind combo item i, so the two must stay in the same order.
        /// </summary>
        private ArrayList cangkuNameList;

        /// <summary>
        /// Parallel list for cbxAccount, filled by FillAccountComboBox. The receipt's AccountNo is
        /// read from it by cbxAccount.SelectedIndex.
        /// </summary>
        private ArrayList accountNameList;

        /// <summary>
        /// True once a bill is cleared or its grid comes back empty, false after rows have been
        /// added. FormClosing_Event asks about saving only when rows exist and this is false.
        /// </summary>
        private bool firstAddMark;

        /// <summary>
        /// Set at Load from the project's sales setting. When false, getOneCodeGoodDetail drops the
        /// price columns, the amount controls are hidden, and the value is passed on to the child
        /// dialogs.
        /// </summary>
        private bool IsShowPrice = false;

        /// <summary>
        /// Supplied by the caller through SetInfo. Only its xTuihuoMark is read, to tell a sale
        /// from a return on every later save and add.
        /// </summary>
        private TXiaoShou _TXiaoshou;

        /// <summary>
        /// Replaced through SetUserInfo. username is stamped on saves and logs, and userRealName
        /// becomes the default handler.
        /// </summary>
        private TUser _myUser;
        /// <summary>
        /// Replaced through SetProjectInfo. ProjectCode scopes every combo fill, setting lookup and
        /// saved record on this form.
        /// </summary>
        private TProject _myProject;

        /// <summary>
        /// Sum of column 12 from the last reload, before any rate is applied. It is kept so that a
        /// rate change can recompute the amounts without querying again: 200 at rate 0.9 gives 180.
        /// </summary>
        private decimal allZongJin = 0;

        //按住左键,鼠标进入label上 按住鼠标左键 使得label可以拖动 位置
        private Point labelMouseDownPoint;

        /// <summary>
        /// True only while the left button is held on the memo panel. MouseMove moves the panel
        /// only in that state.
        /// </summary>
        private bool isLabelTouMing;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpCondition;
        private System.Windows.Forms.Label lblCodeTitle;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCustomer;
        private JXC.Controls.DLenTextBox TbCustomerName;
        private System.Windows.Forms.Button btnM_ShenheAdd;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox grpDetail;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.GroupBox grpBottom;
        private System.Windows.Forms.FlowLayoutPanel flpBottom;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblyingshou;
        private System.Windows.Forms.NumericUpDown number1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblJhJiankcunNum;
        private System.Windows.Forms.Label lblCangku;
        private System.Windows.Forms.GroupBox grpHead;
        private System.Windows.Forms.GroupBox grpCondition;
        private System.Windows.Forms.Label lblZhongjia;
        private System.Windows.Forms.Label lblCode;
        private ZenraTor.ComboBoxEx cbxIndex;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnXgx;
        private System.Windows.Forms.Label lblshoukuanzhanghu;
        private System.Windows.Forms.NumericUpDown nudShifuJinE;
        private ZenraTor.ComboBoxEx cbxMainDetail;
        private System.Windows.Forms.Label lblJingbanren;
        private ZenraTor.ComboBoxEx txtjingbanren;
        private System.Windows.Forms.Label lblDanhao;
        private JXC.Controls.DLenTextBox txtDanhao;
        private System.Windows.Forms.Label lblshijign;
        private ZenraTor.ComboBoxEx cbxAccount;
        private System.Windows.Forms.Label lblweishoukuan;
        private System.Windows.Forms.NumericUpDown numericUpDownExRate;
        private System.Windows.Forms.Label lblJYR;
        private ZenraTor.ComboBoxEx cbxJYR;
        private System.Windows.Forms.Button btnGroupMAdd;
        private System.Windows.Forms.Button btnMemo;
        private System.Windows.Forms.Panel ModifyPaneCustom;
        private System.Windows.Forms.Label lblMemoTitle;
        private System.Windows.Forms.PictureBox picClose;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnKunCunView;
        private System.Windows.Forms.Button btnSearchPrice;
        private JXC.Controls.DLenTextBox txtCode;
        private ZenraTor.DateTimePickerColor dtJieshu;

        /// <summary>
        /// Starts with empty lookup lists and placeholder user and project objects. The Set*
        /// methods are meant to replace these before the form is shown.
        /// </summary>
        public frmXiaoshou()
        {
            InitializeComponent();

            cangkuNameList = new ArrayList();

            accountNameList = new ArrayList();

            this._myUser = new TUser();

            this._myProject = new TProject();
        }

        /// <summary>
        /// 设置默认值 退货标志
        /// </summary>
        /// <param name="_tX"></param>
        public void SetInfo(TXiaoShou _tX)
        {
            // Stores the reference as given. Load, the add paths and both save paths read
            // xTuihuoMark from it.
            this._TXiaoshou = _tX;
        }

        /// <summary>
        /// 当前登录的用户
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // The user is also forwarded to every child dialog this form opens.
            this._myUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            // Set before showing the form, because Load already fills combos by this project's
            // code.
            this._myProject = _tp;
        }

        //查询一个订单的详情
        private void getOneCodeGoodDetail(string code)
        {
            // Reloads the rows of one bill code into dgvDetail and recomputes both amounts.
            // allZongJin is reset first, so if the query fails the kept total is 0. Exceptions are
            // passed on to the calling handler, which shows and logs them.
            try
            {
                allZongJin = 0;

                TXiaoshouGoodsManage xsGM = new TXiaoshouGoodsManage();

                // The save loops later read cell 0 as the goods code and cell 10 as the quantity.
                // They also read the last column, through GetDGVRowLastColumnValue, as the row's
                // xGuid.
                DataTable dt = xsGM.GetXiaoshouGoodsByxCodeForDGV(code, false);

                int rowCount = dt.Rows.Count;

                decimal zongshu = 0;

                for (int i = 0; i < rowCount; i++)
                {
                    // Column 12 (销售总价) of every detail row is added up as the bill total before
                    // any rate is applied. It must be read before the price columns from index 11
                    // are removed below, or the index would no longer exist. With an empty table
                    // the total stays 0.
                    zongshu += decimal.Parse(dt.Rows[i][12].ToString());
                }

                allZongJin = zongshu;

                // Both the amount and the editable received amount start as total times rate. Rows
                // of 100, 50 and 25 at rate 1 give 175. Load widens the controls' range to
                // ±1,000,000,000, because a NumericUpDown throws when Value is set outside Minimum
                // and Maximum.
                number1.Value = zongshu * numericUpDownExRate.Value;
                nudShifuJinE.Value = zongshu * numericUpDownExRate.Value;

                if (!IsShowPrice)
                {
                    // Two removals at the same index take out columns 11 and 12 (price and
                    // total), because each removal shifts the later columns left by one. This
                    // happens only after column 12 has been summed above. Columns 0 and 10 (goods
                    // code and quantity), which the save loop reads, keep their positions whether
                    // or not prices are shown.
                    dt.Columns.RemoveAt(11);
                    dt.Columns.RemoveAt(11);
                }
                // Rebinding raises DataBindingComplete, which resizes the columns, and
                // RowStateChanged, which numbers the row headers.
                dgvDetail.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        protected override CreateParams CreateParams
        {
            get
            {
                // 开启双缓存
                CreateParams param = base.CreateParams;
                // The extra bit is OR-ed in, so every style the base class already set is kept.
                param.ExStyle = param.ExStyle | 0x02000000;
                return param;
            }
        }

        /// <summary>
        /// Initializes the screen in order: styling, the server date, the amount ranges,
        /// return-mode captions, a new bill code, and the handler, account and warehouse combos. It
        /// then applies the price-visibility setting and finally loads any rows already stored
        /// under the new code. Any failure is shown and logged with the bill code, and the form
        /// still opens.
        /// </summary>
        private void frmXiaoshou_Load(object sender, EventArgs e)
        {
            try
            {
                // Common form settings are applied first, so the specific colors and captions set
                // afterwards are not overwritten.
                TFormUtil.SetFormSetting(this, _config);

                // The configuration holds colors as integer ARGB text parsed with int.Parse. A
                // non-numeric value throws and ends Load in the catch below.
                dtJieshu.BgColor = Color.FromArgb(int.Parse(_config.InputBgColor));
                dtJieshu.FColor = Color.FromArgb(int.Parse(_config.HomeForeColor));

                // The bill date defaults to the database server's date, not the local clock.
                dtJieshu.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());

                this.Text = TConst.ProgramName + "稍后引入的数据请双击单据主表后点刷新";

                // Pressing Enter anywhere on the form triggers btnSave_Click.
                this.AcceptButton = btnSave;

                // The designer range of ±100,000,000 is widened tenfold here, so larger totals
                // times rate can be assigned without an out-of-range exception.
                number1.Maximum = 1000000000;
                number1.Minimum = -1000000000;

                //折扣后金额是可以修改的,并且是含税的,
                nudShifuJinE.Maximum = 1000000000;
                nudShifuJinE.Minimum = -1000000000;

                lblZhongjia.Text = "折扣后(含税)金额";
                // In return mode the header labels and memo text get other captions. The
                // multi-spec add and order search buttons are disabled, so rows can then come only
                // from AddInfo.
                if (_TXiaoshou.xTuihuoMark == TConst.TuihuoMark)
                {
                    lblJhJiankcunNum.Text = "退货单位";
                    lblZhongjia.Text = "退货金额";
                    txtMemo.Text = "退货备注";
                    btnXgx.Enabled = false;
                    btnSearchPrice.Enabled = false;
                }

                TFormUtil.FormatDataGridView(dgvDetail, TConfigFile.Instance, true);

                TXiaoshouManage tjinhuoManage = new TXiaoshouManage();

                // Each Load generates a fresh bill code. It is also the key under which child
                // dialogs store rows and attachments.
                lblCode.Text = tjinhuoManage.CreateXSCode();
                lblCode.ForeColor = Color.Red;

                // Both combos get the same list. cbxJYR preselects its first entry, and its Text
                // is later saved as xCustomerName.
                TFormUtil.FillJingBanRenComboBox(txtjingbanren, _myProject.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(cbxJYR, _myProject.ProjectCode);

                // The guard avoids setting SelectedIndex 0 on an empty combo, which would throw.
                if (cbxJYR.Items.Count > 0)
                {
                    cbxJYR.SelectedIndex = 0;
                }

                // The handler defaults to the logged-in user's real name when one is set.
                if (_myUser.userRealName != "")
                {
                    txtjingbanren.Text = _myUser.userRealName;
                }


                // Fills the account combo and accountNameList in the same call, keeping their
                // indexes aligned.
                TFormUtil.FillAccountComboBox(cbxAccount, ref accountNameList, _myProject.ProjectCode);

                // Fills the warehouse combo and cangkuNameList in the same call. The add paths
                // check cbxIndex.Items.Count before using either.
                TFormUtil.FillCangKuComboBox(cbxIndex, ref cangkuNameList, _myProject.ProjectCode);


                //设置默认是全单模式
                cbxMainDetail.SelectedIndex = 0;

                // With prices hidden, the amount, rate, mode and account controls are hidden too.
                // cbxMainDetail then stays at index 0, so a save never takes the receipt path.
                if (TSysInfo.GetSysInfo(_myProject.ProjectCode).XiaoShou == TConst.ShowPrice)
                {
                    IsShowPrice = true;
                }
                else
                {
                    IsShowPrice = false;
                    lblyingshou.Visible = false;
                    lblshoukuanzhanghu.Visible = false;
                    lblshijign.Visible = false;
                    number1.Visible = false;
                    nudShifuJinE.Visible = false;
                    cbxMainDetail.Visible = false;
                    cbxAccount.Visible = false;
                    lblweishoukuan.Visible = false;
                    numericUpDownExRate.Visible = false;
                }

                //刷新显示
                getOneCodeGoodDetail(this.lblCode.Text);

            }
            catch (Exception ex)
            {
                // Load errors are shown and written to the log file, with the bill code prefixed
                // to the message.
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = lblCode.Text + ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// Receives the customer picked in frmCustomerSelect as one string split on
        /// TConst.splitMark. Part 0 is the code, which goes into the hidden txtCode, and part 1 is
        /// the name for the read-only TbCustomerName. The string needs at least two parts, or
        /// indexing part 1 throws.
        /// </summary>
        private void SetCustomerCode(string value)
        {
            List<string> strList = TString.Split(value, TConst.splitMark);

            TbCustomerName.Text = strList[1].ToString();
            txtCode.Text = strList[0].ToString();
        }

        /// <summary>
        /// frmCustomerSelect选择教据过来时,应该写上编码,名称,下个加载DataGridView 里查询这个客户的编码
        /// </summary>
        private void BtnSearchCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The picked customer does not come back through the dialog result. It is
                // delivered while the dialog is open, through TransfEvent into SetCustomerCode.
                frmCustomerSelect newFrm = new frmCustomerSelect();

                newFrm.ShowInTaskbar = false;

                newFrm.SetUserInfo(_myUser);

                newFrm.SetGetStatus(true);

                newFrm.SetProjectInfo(this._myProject);

                // The handler is attached before ShowDialog, since the event is raised while the
                // modal dialog is still open.
                newFrm.TransfEvent += new frmCustomerSelect.TransfDelegate(SetCustomerCode);

                newFrm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void AddInfo(object sender, EventArgs e)
        {
            // Adds one goods row through frmXiaoshouAdd. It requires at least one warehouse and a
            // chosen customer, and on OK reloads the grid and locks or unlocks the warehouse and
            // customer controls by row count.
            try
            {
                if (cbxIndex.Items.Count > 0)
                {
                    if (TbCustomerName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请选择客户");
                        return;
                    }

                    frmXiaoshouAdd newFrm = new frmXiaoshouAdd();

                    newFrm.ShowInTaskbar = false;
                    TXiaoShou spInfo = new TXiaoShou();

                    //出库/入库
                    spInfo.xTuihuoMark = this._TXiaoshou.xTuihuoMark;


                    spInfo.xCode = lblCode.Text.Trim();

                    spInfo.CustomerName = TbCustomerName.Text.Trim();

                    spInfo.xCustomerNo = txtCode.Text.Trim();

                    string v_Date = dtJieshu.Value.ToString(TConst.DateFormatStr);

                    spInfo.xDate = v_Date;

                    // The warehouse code is taken from the parallel list at the combo's selected
                    // index. The combo text itself is passed separately as the display name.
                    spInfo.xBaseNo = cangkuNameList[cbxIndex.SelectedIndex].ToString();

                    newFrm.setInfo(spInfo, cbxIndex.SelectedItem.ToString(), true, IsShowPrice);

                    newFrm.SetProjectInfo(_myProject);
                    newFrm.SetUserInfo(_myUser);

                    // Only an OK result triggers a reload. If rows exist, the warehouse combo and
                    // customer button are disabled so later rows use the same warehouse and
                    // customer. An empty result re-enables them and the date picker.
                    if (newFrm.ShowDialog() == DialogResult.OK)
                    {
                        getOneCodeGoodDetail(spInfo.xCode);

                        if (dgvDetail.Rows.Count > 0)
                        {
                            firstAddMark = false;

                            btnM_ShenheAdd.Enabled = false;
                            cbxIndex.Enabled = false;
                        }
                        else
                        {
                            firstAddMark = true;
                            dtJieshu.Enabled = true;
                            btnM_ShenheAdd.Enabled = true;
                            cbxIndex.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先在系统参数中添加基础仓库.");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// 保存整个单据 销售单和销售明细
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves the header and, depending on settings, the stock change and a receipt.
            // Validation runs first: a non-empty grid, the date checks, confirmation, the stock
            // check for sales, and a handler. The database work then runs in one transaction that
            // is rolled back on any exception. ClearDanJu runs only after a commit.
            try
            {
                if (dgvDetail.Rows.Count > 0)
                {
                    // When review is required, the header is saved unreviewed and stock is left
                    // unchanged. Otherwise it is saved as reviewed by this user, and each row
                    // reduces stock.
                    bool needShenHe = TSysInfo.NeedShenHe(_myProject.ProjectCode);

                    if (!needShenHe)
                    {
                        // UnJieCunInputDateIsOk is consulted only when HadJieCun reports false.
                        // InputDateIsOk further down applies in both cases.
                        if (!TBaseGoodNumJieCun.HadJieCun(this._myProject))
                        {
                            if (!TFormUtil.UnJieCunInputDateIsOk(this.dtJieshu.Value, this._myProject))
                            {
                                TMsgBox.showMsg(TConst.ErrorForKunCunSuoDingDate);
                                return;
                            }
                        }

                        // The yes/no confirmation is asked only in the no-review path, since only
                        // that path changes stock.
                        if (TMsgBox.showAskTip(TConst.GoOnSaveDanJu) != DialogResult.Yes)
                        {
                            return;
                        }

                        //判断是否  库存数据 满足这次退货的<防止负库存的存在>
                        if (_TXiaoshou.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            TXiaoshouGoodsManage xsGM = new TXiaoshouGoodsManage();
                            DataTable dt = xsGM.GetOneCodeAllGoodKunCunNum(lblCode.Text, cangkuNameList[cbxIndex.SelectedIndex].ToString());
                            bool canSave = true;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                decimal dgvTuihuoNum = decimal.Parse(dt.Rows[i][6].ToString());
                                decimal currentLeftNum = decimal.Parse(dt.Rows[i][7].ToString());
                                if ((currentLeftNum - dgvTuihuoNum) < 0)
                                {
                                    canSave = false;
                                    break;
                                }
                            }

                            if (!canSave)
                            {
                                if (TMsgBox.showAskTip(TConst.TuihuoWillHuiDaoOld) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                    }

                    // Every save, reviewed or not, must pass this date check before any record is
                    // built.
                    if (!TFormUtil.InputDateIsOk(this.dtJieshu.Value, this._myProject))
                    {
                        TMsgBox.showMsg(TConst.ErrorForKunCunDate);
                        return;
                    }

                    // A handler is required; an empty combo text stops the save here.
                    if (txtjingbanren.Text == "")
                    {
                        TMsgBox.showMsg("请填写经办人再保存.");
                        return;
                    }

                    TXiaoShou spInfo = new TXiaoShou();

                    spInfo.xCode = lblCode.Text;

                    // Free-text fields go through ReplaceSQLSpecialChar before they are stored.
                    spInfo.xDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());

                    string v_Date = dtJieshu.Value.ToString(TConst.DateFormatStr);

                    spInfo.xDate = v_Date;

                    spInfo.xMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());

                    // The review fields are empty and marked unreviewed when review is required.
                    // Otherwise they are filled with the current time and user, matching the stock
                    // reduction done below.
                    if (needShenHe)
                    {
                        spInfo.xShenHeDate = "";
                        spInfo.xShenHeMark = TConst.UnShenHeMark;
                        spInfo.xShenHeUser = "";
                    }
                    else
                    {
                        spInfo.xShenHeDate = TDate.getNowDateTime();
                        spInfo.xShenHeMark = TConst.ShenHeMARK;
                        spInfo.xShenHeUser = _myUser.username;
                    }

                    spInfo.jingbanren = txtjingbanren.Text;
                    spInfo.xCustomerNo = txtCode.Text;
                    // The customer code comes from the hidden txtCode, while xCustomerName takes
                    // the text of cbxJYR.
                    spInfo.xCustomerName = cbxJYR.Text;

                    spInfo.xIsXiaoshou = TConst.IsXiaoshou;

                    //退货
                    spInfo.xTuihuoMark = _TXiaoshou.xTuihuoMark;
                    spInfo.xUpdateDate = TDate.getNowDateTime();
                    spInfo.xUpdateUser = _myUser.username;
                    // The stored total is number1, which is the reloaded sum times the rate, not
                    // the editable received amount.
                    spInfo.xZongJia = number1.Value;
                    spInfo.xBaseNo = cangkuNameList[cbxIndex.SelectedIndex].ToString();

                    spInfo.Rate = numericUpDownExRate.Value;
                    spInfo.ProjectCode = _myProject.ProjectCode;

                    // The user may edit the received amount. It is used only by the receipt in
                    // mode 1.
                    decimal realsFuKuan = nudShifuJinE.Value;

                    decimal zero = 0;

                    try
                    {
                        // Index 1 saves the sale with a receipt. A zero amount or an empty account
                        // returns before any transaction or loading screen starts.
                        if (cbxMainDetail.SelectedIndex == 1)
                        {
                            //收款验证
                            if (realsFuKuan == zero)
                            {
                                TMsgBox.showMsg("请填写收款金额.");
                                return;
                            }

                            if (cbxAccount.Text == "")
                            {
                                TMsgBox.showMsg("请选择收款账户.");
                                return;
                            }

                            // The loading screen opens before the transaction and is closed in
                            // finally, whichever way the block exits.
                            TLoadingHelper.ShowLoadingScreen();

                            // The header, date stamp, stock changes, row marks, receipt and logs
                            // are all committed together, or rolled back together in the catch
                            // below.
                            TDBTransation.BeginTransation();
                            spInfo.ProjectCode = _myProject.ProjectCode;
                            // Stock is changed only when this insert reports more than 0 and no
                            // review is required. Otherwise only the header and date stamp are
                            // written.
                            int xiInt = spInfo.Add();

                            TLogHelper.LogDanJu(this._myUser.username, this.Name,
                                this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                lblCode.Text, TConst.LogActionNameInsert, _myProject.isStartLog);

                            //更新单据明细的销售日期
                            new TXiaoShouGood() { xCode = lblCode.Text, xGoodDate = dtJieshu.Value.ToString(TConst.DateFormatStr) }.UpdateXiaoshouDate();

                            if (!needShenHe && xiInt > 0)
                            {
                                // The row count is read once into t, before the loop, from the
                                // grid bound by the last reload.
                                for (int t = dgvDetail.Rows.Count, i = 0; i < t; i++)
                                {
                                    //每一行
                                    string gCode = dgvDetail.Rows[i].Cells[0].Value.ToString();

                                    decimal getCurrentLeftNum;

                                    // The change is 0 minus the row quantity, so a row of 3 passes
                                    // -3. The same value goes to the goods-level count, the
                                    // warehouse count and the row log.
                                    getCurrentLeftNum = 0;

                                    string num = dgvDetail.Rows[i].Cells[10].Value.ToString();
                                    getCurrentLeftNum -= decimal.Parse(num);


                                    // The goods total is changed first, then the count for the
                                    // bill's warehouse code in this project.
                                    TGoodsManage.SetGoodCurrentNum(gCode, getCurrentLeftNum);

                                    //设置[基础库存]的数量变动
                                    TBaseGoodNum.SetGoodNum(spInfo.xBaseNo, gCode, getCurrentLeftNum, _myProject.ProjectCode);


                                    TXiaoShouGood NewModel = new TXiaoShouGood();

                                    NewModel.xCode = spInfo.xCode;
                                    NewModel.xGoodCode = gCode;
                                    // The row's last-column value identifies the stored detail
                                    // row. The row is then marked with TConst.GoodIsOk by
                                    // UpdateIsCompletedMarkOnlyOneGoodCode.
                                    NewModel.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvDetail);

                                    NewModel.xGoodIsOk = TConst.GoodIsOk;
                                    NewModel.UpdateIsCompletedMarkOnlyOneGoodCode();



                                    //插入LOG
                                    TLogHelper.LogDanJuGood(this._myUser.username, this.Name,
                                        this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                        lblCode.Text, gCode, getCurrentLeftNum, TConst.LogActionNameInsert, _myProject.isStartLog);
                                }
                            }

                            // The receipt takes a new code from TShoukuanManage and the bill date.
                            // yName is the customer code and yType is the bill code. yZong is the
                            // entered received amount.
                            TShouKuan tShouKuanInfo = new TShouKuan();
                            TShoukuanManage tShouKuanManage = new TShoukuanManage();

                            tShouKuanInfo.yCode = tShouKuanManage.CreateCode();

                            string v_Date2 = dtJieshu.Value.ToString(TConst.DateFormatStr);

                            tShouKuanInfo.yDate = v_Date2;

                            tShouKuanInfo.yName = txtCode.Text.Trim();

                            tShouKuanInfo.yJingBanUser = txtjingbanren.Text;

                            tShouKuanInfo.yType = lblCode.Text;

                            tShouKuanInfo.yShenHeUser = tShouKuanInfo.yType;

                            tShouKuanInfo.yZong = realsFuKuan;
                            tShouKuanInfo.yUpdateDate = TDate.getNowDateTime();

                            tShouKuanInfo.yUpdateUser = _myUser.username;
                            tShouKuanInfo.yMemo = "付款式销售";

                            tShouKuanInfo.ProjectCode = _myProject.ProjectCode;

                            // The account code is read from the parallel list at the selected
                            // index. The empty-text check above returned earlier when nothing was
                            // chosen.
                            tShouKuanInfo.AccountNo = accountNameList[cbxAccount.SelectedIndex].ToString();

                            tShouKuanInfo.Add();

                            //插入LOG
                            TLogHelper.LogInfo(this._myUser.username, this.Name,
                                this._myProject.ProjectCode, tShouKuanInfo.yCode,
                                TConst.LogActionNameInsert, _myProject.isStartLog);

                            // The commit comes only after the receipt insert, so the sale and its
                            // receipt are stored or dropped together.
                            TDBTransation.CommitTransation();

                            //清空DataGridView
                            ClearDanJu();
                        }
                        else if (cbxMainDetail.SelectedIndex == 0)
                        {
                            //只产生销售明细
                            TLoadingHelper.ShowLoadingScreen();

                            // Index 0 saves only the sale: the same header, date stamp and per-row
                            // stock steps, without a receipt.
                            TDBTransation.BeginTransation();

                            spInfo.ProjectCode = _myProject.ProjectCode;
                            int xiInt = spInfo.Add();

                            TLogHelper.LogDanJu(this._myUser.username, this.Name,
                                this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                lblCode.Text, TConst.LogActionNameInsert, _myProject.isStartLog);

                            //更新单据明细的销售日期
                            new TXiaoShouGood() { xCode = lblCode.Text, xGoodDate = dtJieshu.Value.ToString(TConst.DateFormatStr) }.UpdateXiaoshouDate();


                            if (!needShenHe && xiInt > 0)
                            {
                                for (int t = dgvDetail.Rows.Count, i = 0; i < t; i++)
                                {
                                    //每一行
                                    string gCode = dgvDetail.Rows[i].Cells[0].Value.ToString();

                                    decimal getCurrentLeftNum;

                                    getCurrentLeftNum = 0;

                                    string num = dgvDetail.Rows[i].Cells[10].Value.ToString();
                                    getCurrentLeftNum -= decimal.Parse(num);


                                    TGoodsManage.SetGoodCurrentNum(gCode, getCurrentLeftNum);

                                    //设置[基础库存]的数量变动
                                    TBaseGoodNum.SetGoodNum(spInfo.xBaseNo, gCode, getCurrentLeftNum, _myProject.ProjectCode);


                                    TXiaoShouGood NewModel = new TXiaoShouGood();

                                    NewModel.xCode = spInfo.xCode;
                                    NewModel.xGoodCode = gCode;
                                    NewModel.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvDetail);

                                    NewModel.xGoodIsOk = TConst.GoodIsOk;
                                    NewModel.UpdateIsCompletedMarkOnlyOneGoodCode();

                                    //插入LOG
                                    TLogHelper.LogDanJuGood(this._myUser.username, this.Name,
                                        this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                        lblCode.Text, gCode, getCurrentLeftNum, TConst.LogActionNameInsert, _myProject.isStartLog);
                                }
                            }

                            // After the commit, ClearDanJu resets the screen for the next bill.
                            TDBTransation.CommitTransation();

                            //清空DataGridView
                            ClearDanJu();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rollback undoes every write since BeginTransation. The loading screen is
                        // closed here before the error box, and again in finally.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        TLog xinLog = new TLog(TConst.LogFileName);
                        xinLog.PageName = this.Text;
                        xinLog.Message = lblCode.Text + ex.Message;
                        xinLog.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }

                }
                else
                {
                    // The grid has no rows, so nothing is saved.
                    TMsgBox.showMsg(TConst.ErrorEmpytBillNoSave);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// Resets the screen for a new bill after a save. The bound table is kept but emptied, a
        /// new code is generated, and the customer, memo, rate and amounts are cleared. The mode
        /// goes back to index 0, and the date picker and customer button are re-enabled.
        /// </summary>
        private void ClearDanJu()
        {
            //清空dgvDetail
            DataTable dtDetail = (DataTable)dgvDetail.DataSource;
            // Only the rows are cleared, so the columns and their sizing stay for the next bill.
            dtDetail.Rows.Clear();
            dgvDetail.DataSource = dtDetail;
            txtDanhao.Text = "";
            firstAddMark = true;
            cbxIndex.Enabled = true;
            TXiaoshouManage tjinhuoManage = new TXiaoshouManage();
            // A new code is requested right away, so rows added next are stored under it.
            lblCode.Text = tjinhuoManage.CreateXSCode();
            TbCustomerName.Text = "";
            txtCode.Text = "";
            // Resetting the rate fires numericUpDownExRate_ValueChanged, which recomputes the
            // amounts from allZongJin. The two zero assignments after it override that result.
            numericUpDownExRate.Value = 1;
            number1.Value = 0;
            txtMemo.Text = "";

            //折扣后金额 在清空数据时,也清空了
            nudShifuJinE.Value = 0;

            // Back to index 0, the sale-only mode.
            cbxMainDetail.SelectedIndex = 0;
            dtJieshu.Enabled = true;
            btnM_ShenheAdd.Enabled = true;
        }

        /// <summary>
        /// Closing runs through FormClosing_Event, which can still cancel it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// On close, a bill with rows and firstAddMark false brings a Yes/No/Cancel question. Yes
        /// repeats the whole save and closes without clearing. No deletes the stored detail rows
        /// and attachments of this code but not the header. Cancel keeps the form open. Every stop
        /// or failure sets e.Cancel, so the form stays open with its rows.
        /// </summary>
        private void FormClosing_Event(object sender, FormClosingEventArgs e)
        {
            try
            {

                //如果已经存在单据明细
                if (dgvDetail.Rows.Count > 0 && firstAddMark == false)
                {
                    try
                    {
                        DialogResult tResult = TMsgBox.showAskYesNoCancelTip(TConst.IsSaveExistBillBeforeExit);

                        if (tResult == DialogResult.Yes)
                        {
                            // The checks and the save below match btnSave_Click step for step. The
                            // difference is that each early return also sets e.Cancel.
                            bool needShenHe = TSysInfo.NeedShenHe(_myProject.ProjectCode);

                            #region 保存
                            if (!needShenHe)
                            {
                                if (!TBaseGoodNumJieCun.HadJieCun(this._myProject))
                                {
                                    if (!TFormUtil.UnJieCunInputDateIsOk(this.dtJieshu.Value, this._myProject))
                                    {
                                        TMsgBox.showMsg(TConst.ErrorForKunCunSuoDingDate);
                                        // Cancelling the close keeps the unsaved rows on screen,
                                        // so the user can fix the date.
                                        e.Cancel = true;
                                        return;
                                    }
                                }

                                if (TMsgBox.showAskTip(TConst.GoOnSaveDanJu) != DialogResult.Yes)
                                {
                                    e.Cancel = true;
                                    return;
                                }

                                //判断是否  库存数据 满足这次退货的<防止负库存的存在>
                                if (_TXiaoshou.xTuihuoMark == TConst.UnTuihuoMark)
                                {
                                    TXiaoshouGoodsManage K3Manage = new TXiaoshouGoodsManage();
                                    DataTable dt = K3Manage.GetOneCodeAllGoodKunCunNum(lblCode.Text, cangkuNameList[cbxIndex.SelectedIndex].ToString());
                                    bool canSave = true;
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        decimal dgvTuihuoNum = decimal.Parse(dt.Rows[i][6].ToString());
                                        decimal currentLeftNum = decimal.Parse(dt.Rows[i][7].ToString());
                                        if ((currentLeftNum - dgvTuihuoNum) < 0)
                                        {
                                            canSave = false;
                                            break;
                                        }

                                    }
                                    if (!canSave)
                                    {
                                        if (TMsgBox.showAskTip(TConst.TuihuoWillHuiDaoOld) != DialogResult.Yes)
                                        {
                                            e.Cancel = true;
                                            return;
                                        }
                                    }
                                }
                            }

                            // This date check applies whether or not review is required.
                            if (!TFormUtil.InputDateIsOk(dtJieshu.Value, this._myProject))
                            {
                                TMsgBox.showMsg(TConst.ErrorForKunCunDate);
                                e.Cancel = true;
                                return;
                            }

                            if (txtjingbanren.Text == "")
                            {
                                TMsgBox.showMsg("请填写经办人再保存.");
                                e.Cancel = true;
                                return;
                            }

                            // The header is built exactly as in btnSave_Click, from the same
                            // controls.
                            TXiaoShou tjinqving = new TXiaoShou();
                            tjinqving.xCode = lblCode.Text;

                            tjinqving.xDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());


                            string v_Date = dtJieshu.Value.ToString(TConst.DateFormatStr);

                            tjinqving.xDate = v_Date;

                            tjinqving.xMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());

                            if (needShenHe)
                            {
                                tjinqving.xShenHeDate = "";
                                tjinqving.xShenHeMark = TConst.UnShenHeMark;
                                tjinqving.xShenHeUser = "";
                            }
                            else
                            {
                                tjinqving.xShenHeDate = TDate.getNowDateTime();
                                tjinqving.xShenHeMark = TConst.ShenHeMARK;
                                tjinqving.xShenHeUser = _myUser.username;
                            }

                            tjinqving.jingbanren = txtjingbanren.Text;
                            tjinqving.xCustomerNo = txtCode.Text;
                            tjinqving.xCustomerName = cbxJYR.Text;

                            tjinqving.xIsXiaoshou = TConst.IsXiaoshou;

                            tjinqving.xTuihuoMark = _TXiaoshou.xTuihuoMark;
                            tjinqving.xUpdateDate = TDate.getNowDateTime();
                            tjinqving.xUpdateUser = _myUser.username;
                            tjinqving.xZongJia = number1.Value;
                            tjinqving.xBaseNo = cangkuNameList[cbxIndex.SelectedIndex].ToString();
                            tjinqving.Rate = numericUpDownExRate.Value;
                            tjinqving.ProjectCode = _myProject.ProjectCode;

                            decimal realsFuKuan = nudShifuJinE.Value;

                            decimal zero = 0;

                            try
                            {
                                // Mode 1 saves the sale with a receipt. The amount and account
                                // checks run before the transaction starts.
                                if (cbxMainDetail.SelectedIndex == 1)
                                {
                                    //收款验证
                                    if (realsFuKuan == zero)
                                    {
                                        TMsgBox.showMsg("请填写收款金额.");
                                        e.Cancel = true;
                                        return;
                                    }

                                    if (cbxAccount.Text == "")
                                    {
                                        TMsgBox.showMsg("请选择收款账户.");
                                        e.Cancel = true;
                                        return;
                                    }

                                    TLoadingHelper.ShowLoadingScreen();

                                    // The header, rows, receipt and logs are committed as one
                                    // unit, or rolled back in the catch below.
                                    TDBTransation.BeginTransation();
                                    int xiInt = tjinqving.Add();

                                    //插入log
                                    TLogHelper.LogDanJu(this._myUser.username, this.Name,
                                        this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                        lblCode.Text, TConst.LogActionNameInsert, _myProject.isStartLog);

                                    //更新单据明细的销售日期
                                    new TXiaoShouGood() { xCode = lblCode.Text, xGoodDate = dtJieshu.Value.ToString(TConst.DateFormatStr) }.UpdateXiaoshouDate();

                                    // Stock is reduced per row only without review and after a
                                    // successful header insert.
                                    if (!needShenHe && xiInt > 0)
                                    {
                                        for (int t = dgvDetail.Rows.Count, i = 0; i < t; i++)
                                        {
                                            //每一行
                                            string gCode = dgvDetail.Rows[i].Cells[0].Value.ToString();

                                            decimal getCurrentLeftNum;

                                            getCurrentLeftNum = 0;

                                            string num = dgvDetail.Rows[i].Cells[10].Value.ToString();
                                            // 0 minus the row quantity, for example -3 for a
                                            // quantity of 3, is the change passed to stock and the
                                            // log.
                                            getCurrentLeftNum -= decimal.Parse(num);


                                            TGoodsManage.SetGoodCurrentNum(gCode, getCurrentLeftNum);

                                            //设置[基础库存]的数量变动
                                            TBaseGoodNum.SetGoodNum(tjinqving.xBaseNo, gCode, getCurrentLeftNum, _myProject.ProjectCode);

                                            TXiaoShouGood NewModel = new TXiaoShouGood();

                                            NewModel.xCode = tjinqving.xCode;
                                            NewModel.xGoodCode = gCode;
                                            NewModel.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvDetail);

                                            NewModel.xGoodIsOk = TConst.GoodIsOk;
                                            NewModel.UpdateIsCompletedMarkOnlyOneGoodCode();

                                            //插入LOG
                                            TLogHelper.LogDanJuGood(this._myUser.username, this.Name,
                                                this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                                lblCode.Text, gCode, getCurrentLeftNum, TConst.LogActionNameInsert, _myProject.isStartLog);
                                        }
                                    }

                                    #region 付账逻辑

                                    // The receipt links to the bill through yType holding the bill
                                    // code, and uses the amount from nudShifuJinE.
                                    TShouKuan tShouKuanInfo = new TShouKuan();
                                    TShoukuanManage tShouKuanManage = new TShoukuanManage();

                                    tShouKuanInfo.yCode = tShouKuanManage.CreateCode();

                                    string v_Date2 = dtJieshu.Value.ToString(TConst.DateFormatStr);

                                    tShouKuanInfo.yDate = v_Date2;

                                    tShouKuanInfo.yName = txtCode.Text.Trim();

                                    tShouKuanInfo.yJingBanUser = txtjingbanren.Text;

                                    tShouKuanInfo.yType = lblCode.Text;
                                    tShouKuanInfo.yShenHeUser = tShouKuanInfo.yType;

                                    tShouKuanInfo.yZong = realsFuKuan;
                                    tShouKuanInfo.yUpdateDate = TDate.getNowDateTime();
                                    tShouKuanInfo.yUpdateUser = _myUser.username;
                                    tShouKuanInfo.yMemo = "付款式销售";
                                    tShouKuanInfo.ProjectCode = _myProject.ProjectCode;

                                    tShouKuanInfo.AccountNo = accountNameList[cbxAccount.SelectedIndex].ToString();

                                    tShouKuanInfo.Add();

                                    //插入LOG
                                    TLogHelper.LogInfo(this._myUser.username, this.Name,
                                        this._myProject.ProjectCode, tShouKuanInfo.yCode,
                                        TConst.LogActionNameInsert, _myProject.isStartLog);

                                    // After this commit nothing cancels the close, so the form
                                    // closes with the bill saved.
                                    TDBTransation.CommitTransation();

                                    #endregion
                                }
                                else if (cbxMainDetail.SelectedIndex == 0)
                                {
                                    //只产生销售明细
                                    TLoadingHelper.ShowLoadingScreen();
                                    // Mode 0 saves without a receipt.
                                    TDBTransation.BeginTransation();
                                    int xiInt = tjinqving.Add();

                                    //插入log
                                    TLogHelper.LogDanJu(this._myUser.username, this.Name,
                                        this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                        lblCode.Text, TConst.LogActionNameInsert, _myProject.isStartLog);

                                    //更新单据明细的销售日期
                                    new TXiaoShouGood() { xCode = lblCode.Text, xGoodDate = dtJieshu.Value.ToString(TConst.DateFormatStr) }.UpdateXiaoshouDate();

                                    if (!needShenHe && xiInt > 0)
                                    {
                                        for (int t = dgvDetail.Rows.Count, i = 0; i < t; i++)
                                        {
                                            //每一行
                                            string gCode = dgvDetail.Rows[i].Cells[0].Value.ToString();

                                            decimal getCurrentLeftNum;

                                            getCurrentLeftNum = 0;

                                            string num = dgvDetail.Rows[i].Cells[10].Value.ToString();
                                            getCurrentLeftNum -= decimal.Parse(num);


                                            TGoodsManage.SetGoodCurrentNum(gCode, getCurrentLeftNum);

                                            //设置[基础库存]的数量变动
                                            TBaseGoodNum.SetGoodNum(tjinqving.xBaseNo, gCode, getCurrentLeftNum, _myProject.ProjectCode);

                                            TXiaoShouGood NewModel = new TXiaoShouGood();

                                            NewModel.xCode = tjinqving.xCode;
                                            NewModel.xGoodCode = gCode;
                                            NewModel.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvDetail);

                                            NewModel.xGoodIsOk = TConst.GoodIsOk;
                                            NewModel.UpdateIsCompletedMarkOnlyOneGoodCode();

                                            //插入LOG
                                            TLogHelper.LogDanJuGood(this._myUser.username, this.Name,
                                                this._myProject.ProjectCode, cangkuNameList[cbxIndex.SelectedIndex].ToString(),
                                                lblCode.Text, gCode, getCurrentLeftNum, TConst.LogActionNameInsert, _myProject.isStartLog);
                                        }
                                    }

                                    // The form closes after this commit, without ClearDanJu.
                                    TDBTransation.CommitTransation();
                                }

                            }
                            catch (Exception ex)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(ex.Message);
                                TLog xinLog = new TLog(TConst.LogFileName);
                                xinLog.PageName = this.Text;
                                xinLog.Message = lblCode.Text + ex.Message;
                                xinLog.ErrorLog();
                                // A failed save keeps the form open, so the rolled-back rows can
                                // be saved again.
                                e.Cancel = true;
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                            #endregion
                        }
                        // No discards the stored detail rows of this code; the header table is not
                        // touched.
                        if (tResult == DialogResult.No)
                        {
                            //仅仅退出当前遗留 的单据号,千万不能删除单据表头等
                            try
                            {
                                //仅仅删除 xiaonneohou 表的数据  订单的 编号

                                if (dgvDetail.Rows.Count > 0)
                                {
                                    // Deletes the stored detail rows under the bill code.
                                    new TXiaoShouGood() { xCode = lblCode.Text.Trim() }.DeleteOnlyXiaohouCode();
                                }

                                // Attachments stored under this code are removed as well.
                                TAttachFileManage.DeleteByCode(lblCode.Text);

                                // Clearing e.Cancel lets the form close after the discard.
                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                TLog xinLog = new TLog(TConst.LogFileName);
                                xinLog.PageName = this.Text;
                                xinLog.Message = lblCode.Text + ex.Message;
                                xinLog.ErrorLog();
                                e.Cancel = true;
                            }
                        }

                        // Cancel keeps the form and its rows open.
                        if (tResult == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                    catch (Exception nnm)
                    {
                        TMsgBox.showError(nnm.Message);
                        TLog xinLog = new TLog(TConst.LogFileName);
                        xinLog.PageName = this.Text;
                        xinLog.Message = nnm.Message;
                        xinLog.ErrorLog();
                    }
                }

                // This runs whether or not a question was shown. With an empty grid, the
                // attachments stored under the unused code are removed.
                if (dgvDetail.Rows.Count <= 0)
                {
                    //删除附件
                    TAttachFileManage.DeleteByCode(lblCode.Text);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
                // Any unexpected error keeps the form open.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each column is sized to its content and the widths are summed. If the sum exceeds the
        /// grid width, for example 1500 against 1220, columns keep their displayed-cell width and
        /// the grid scrolls. Otherwise Fill stretches them to the grid's width.
        /// </summary>
        private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //列自动适应，最佳列宽

            int width = 0;
            for (int i = 0; i < dgvDetail.Columns.Count; i++)
            {
                dgvDetail.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvDetail.Columns[i].Width;
            }


            if (width > dgvDetail.Size.Width)
            {
                dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 删除选中的商品信息明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void M_ClearAll_Event(object sender, EventArgs eventArgs)
        {
            // Deletes the selected rows in one transaction, then reloads. The previous current
            // index is selected again, or the nearest valid row if that index no longer exists.
            if (dgvDetail.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(TConst.ClearBillContainsGoods) == DialogResult.Yes)
                {
                    try
                    {
                        // The index is read before the reload, which rebuilds the rows.
                        int currentRowIndex = dgvDetail.CurrentRow.Index;

                        TDBTransation.BeginTransation();

                        // Each selected row's last-column value is used as the xGuid of the stored
                        // row to delete.
                        for (int i = 0; i < dgvDetail.SelectedRows.Count; i++)
                        {
                            new TXiaoShouGood() { xGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvDetail, dgvDetail.SelectedRows) }.Delete();
                        }

                        // The commit comes before the reload, so the grid shows the rows left
                        // after the delete.
                        TDBTransation.CommitTransation();

                        //刷新数据
                        getOneCodeGoodDetail(lblCode.Text);

                        if (dgvDetail.Rows.Count > 0)
                        {
                            firstAddMark = false;

                            // An index that is still in range is kept. Otherwise it steps back one
                            // and is clamped: with 5 rows, deleting the last at index 4 leaves 4
                            // rows, and selection moves to index 3.
                            if (currentRowIndex >= 0 && currentRowIndex < dgvDetail.Rows.Count)
                            {
                                dgvDetail.Rows[currentRowIndex].Selected = true;
                                dgvDetail.CurrentCell = dgvDetail.Rows[currentRowIndex].Cells[0];
                            }
                            else
                            {
                                currentRowIndex--;

                                if (currentRowIndex < 0)
                                {
                                    currentRowIndex = 0;
                                }

                                if (currentRowIndex >= dgvDetail.Rows.Count)
                                {
                                    currentRowIndex = dgvDetail.Rows.Count - 1;
                                }
                                dgvDetail.Rows[currentRowIndex].Selected = true;
                                dgvDetail.CurrentCell = dgvDetail.Rows[currentRowIndex].Cells[0];
                            }

                        }
                        else
                        {
                            // With no rows left, the date, customer button and warehouse are
                            // unlocked again, and firstAddMark returns to true.
                            dtJieshu.Enabled = true;

                            firstAddMark = true;
                            btnM_ShenheAdd.Enabled = true;
                            cbxIndex.Enabled = true;
                        }

                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        TLog xinLog = new TLog(TConst.LogFileName);
                        xinLog.PageName = this.Text;
                        xinLog.Message = lblCode.Text + ex.Message;
                        xinLog.ErrorLog();
                    }

                }
            }
        }

        //修改某一行的信息
        private void M_UpdateSubValue(object sender, EventArgs e)
        {
            // Edits the current row through frmXiaoshouAddNum. The stored row is fetched by its
            // last-column value and the selected warehouse code. On OK the grid reloads and the
            // same row index is reselected if it still exists.
            try
            {
                if (dgvDetail.Rows.Count > 0)
                {

                    TXiaoShou spInfo = new TXiaoShou();

                    spInfo.xCode = lblCode.Text;
                    // The header info passed to the edit dialog is built from the screen with an
                    // empty external number.
                    spInfo.xDanhao = "";

                    string v_Date = dtJieshu.Value.ToString(TConst.DateFormatStr);

                    spInfo.xDate = v_Date;

                    spInfo.CustomerName = TbCustomerName.Text;
                    spInfo.xCustomerNo = txtCode.Text;

                    spInfo.xIsXiaoshou = TConst.IsXiaoshou;

                    spInfo.xTuihuoMark = this._TXiaoshou.xTuihuoMark;

                    spInfo.xBaseNo = cangkuNameList[cbxIndex.SelectedIndex].ToString();

                    TXiaoShouGood goodInfo = new TXiaoShouGood();//获取某一列的数据
                    goodInfo.xGuid = TFormUtil.GetDGVRowLastColumnValue(dgvDetail.CurrentRow.Index, dgvDetail);

                    // The row fetched from the store replaces the object built above. A null
                    // result means no row matched, and the edit stops with a message.
                    goodInfo = TXiaoshouGoodsManage.GetXiaoShouGoodByID(goodInfo.xGuid, cangkuNameList[cbxIndex.SelectedIndex].ToString());

                    if (goodInfo == null)
                    {
                        TMsgBox.showMsg(TConst.ErrorEmptyBillNoSelect);
                        return;
                    }

                    //填充
                    goodInfo.ProjectCode = _myProject.ProjectCode;

                    // The index is kept so the same row can be reselected after the reload.
                    int currentRow = dgvDetail.CurrentRow.Index;

                    //弹出
                    frmXiaoshouAddNum newFrm = new frmXiaoshouAddNum();

                    newFrm.ShowInTaskbar = false;

                    newFrm.SetProjectInfo(this._myProject);

                    newFrm.SetInfo(spInfo, goodInfo, false, IsShowPrice);
                    newFrm.SetUserInfo(_myUser);
                    // Only an OK result reloads the grid and totals.
                    if (newFrm.ShowDialog() == DialogResult.OK)
                    {
                        getOneCodeGoodDetail(lblCode.Text);
                        if (currentRow >= 0 && currentRow < dgvDetail.Rows.Count)
                        {
                            dgvDetail.Rows[currentRow].Selected = true;
                            dgvDetail.CurrentCell = dgvDetail.Rows[currentRow].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid edits the current row.
        /// </summary>
        private void dgvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            M_UpdateSubValue(sender, e);
        }

        /// <summary>
        /// Receives text from the multi-spec dialog and appends it to the memo. Empty strings are
        /// ignored.
        /// </summary>
        private void ManagerDataAddInitFace(string value)
        {
            if (value != "")
            {
                txtMemo.Text += value;
            }
        }

        /// <summary>
        /// 进入多规格选择模式
        /// </summary>
        private void SearchCommandKeyValueBak(Object sender, EventArgs e)
        {
            // Adds rows through the multi-spec dialog for this bill code, date and warehouse code.
            // It needs a warehouse and a customer. Text the dialog raises through TransfEvent is
            // appended to the memo. On OK the grid reloads and the controls are locked or unlocked
            // by row count, as in AddInfo.
            try
            {
                if (cbxIndex.Items.Count > 0)
                {
                    if (TbCustomerName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请选择客户");
                        return;
                    }

                    frmGoodsBomAttachAdd newFrm = new frmGoodsBomAttachAdd();

                    newFrm.SetProjectInfo(this._myProject);

                    newFrm.SetUserInfo(_myUser);

                    // The handler is attached before ShowDialog, because the dialog raises the
                    // event while it is still open.
                    newFrm.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(ManagerDataAddInitFace);

                    newFrm.ShowInTaskbar = false;

                    string v_Date = dtJieshu.Value.ToString(TConst.DateFormatStr);

                    newFrm.setInfo(TDataAddType.Xiaoshou, lblCode.Text, v_Date, cangkuNameList[cbxIndex.SelectedIndex].ToString(), false);
                    if (newFrm.ShowDialog() == DialogResult.OK)
                    {
                        getOneCodeGoodDetail(lblCode.Text);

                        if (dgvDetail.Rows.Count > 0)
                        {
                            firstAddMark = false;

                            btnM_ShenheAdd.Enabled = false;
                            cbxIndex.Enabled = false;
                        }
                        else
                        {
                            firstAddMark = true;
                            dtJieshu.Enabled = true;
                            btnM_ShenheAdd.Enabled = true;
                            cbxIndex.Enabled = true;
                        }

                    }
                }
                else
                {
                    TMsgBox.showMsg("请先在系统参数中添加基础仓库.");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }


        /// <summary>
        /// 第一列显示序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show the 1-based index through the TConst.RowNo format: row 0 is
                // shown as 1.
                e.Row.HeaderCell.Value = string.Format(TConst.RowNo, (e.Row.Index + 1));
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// Both amounts are recomputed from the kept total, replacing any value typed into
        /// nudShifuJinE. A total of 200 at rate 0.95 gives 190 in each.
        /// </summary>
        private void numericUpDownExRate_ValueChanged(object sender, EventArgs e)
        {
            number1.Value = allZongJin * numericUpDownExRate.Value;
            nudShifuJinE.Value = allZongJin * numericUpDownExRate.Value;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Tag holds the toggle state. The designer starts it at "1", so the first click
            // switches to displayed-cell widths and stores "0", and the next click switches back
            // to Fill.
            if (btnGroupMAdd.Tag.ToString() == "1")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvDetail);
                btnGroupMAdd.Tag = "0";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvDetail);
                btnGroupMAdd.Tag = "1";
            }
        }

        //显示或隐藏备注面板
        private void linkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // Shows or hides the floating memo panel; its text stays in txtMemo either way.
            if (ModifyPaneCustom.Visible)
            {
                ModifyPaneCustom.Visible = false;
            }
            else
            {
                ModifyPaneCustom.Visible = true;
            }
        }

        /// <summary>
        /// Remembers where the left button went down, in panel coordinates, and starts dragging.
        /// </summary>
        private void LablelSizeClose_MouseDwon(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                isLabelTouMing = true;
                labelMouseDownPoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Releasing the left button stops the drag.
        /// </summary>
        private void LablelSizeClose_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                isLabelTouMing = false;
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, which itself moves. Each move shifts it by the
        /// pointer's offset from the press point: pressed at (10,5) and now at (14,7), the panel
        /// moves by (4,2), after which the pointer is again at (10,5) within it.
        /// </summary>
        private void LablelSizeClose_MouseMove(object sender, MouseEventArgs e)
        {
            if (isLabelTouMing)
            {
                int disX = e.X - labelMouseDownPoint.X;
                int disY = e.Y - labelMouseDownPoint.Y;
                Control l = (Control)sender;
                l.Location = new Point(l.Location.X + disX, l.Location.Y + disY);
            }
        }

        /// <summary>
        /// Hides the memo panel without clearing its text.
        /// </summary>
        private void LableClose_Click(object sender, EventArgs e)
        {
            ModifyPaneCustom.Visible = false;
        }

        /// <summary>
        /// The attachment viewer for this bill code opens only when both TConst flags are set.
        /// Otherwise only a message box is shown.
        /// </summary>
        private void LablelClearPageSize_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView newfrm = new frmDanJuAttachView();
                    newfrm.ShowInTaskbar = false;
                    newfrm.SetProjectInfo(_myProject);
                    newfrm.SetUserInfo(_myUser);
                    //设置附件的具体参数
                    newfrm.setInfo(lblCode.Text, TDanJuType.XiaoShou);

                    newfrm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("");
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// Called through frmDanJuSearch.TransfEvent with the picked order code. If the order is
        /// found, each of its goods rows becomes a detail row of this bill in one transaction, then
        /// the grid reloads and the controls are locked or unlocked by row count.
        /// </summary>
        private void InsertRuKuSelcted_Event(string orderCode)
        {
            try
            {
                TOrderManage mIn = new TOrderManage();

                // If no order matches the code, nothing is inserted and the grid is left
                // unchanged.
                if (mIn.GetOrderDataByCode(true, orderCode) != null)
                {
                    TOrderGoodManage newinstance = new TOrderGoodManage();

                    TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = newinstance.GetOrderGoodsByCode(orderCode);

                    TDBTransation.BeginTransation();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string gCode = dt.Rows[i][0].ToString();
                        TXiaoShouGood xiaoshouDetail = new TXiaoShouGood();
                        xiaoshouDetail.xCode = lblCode.Text;
                        xiaoshouDetail.xGoodCode = gCode;
                        // Order columns 0, 1, 2, 5 and 6 are read as goods code, quantity, price,
                        // weight and size, and each is parsed as a decimal.
                        xiaoshouDetail.xGoodNum = decimal.Parse(dt.Rows[i][1].ToString());
                        xiaoshouDetail.xGoodSellPrice = decimal.Parse(dt.Rows[i][2].ToString());
                        // The row total is quantity times price: 4 at 2.5 gives 10.
                        xiaoshouDetail.xGoodZongJia = xiaoshouDetail.xGoodNum * xiaoshouDetail.xGoodSellPrice;
                        // Imported rows are stored at rate 1.
                        xiaoshouDetail.Rate = 1;
                        xiaoshouDetail.xGoodDate = dtJieshu.Value.ToString(TConst.DateFormatStr);
                        xiaoshouDetail.ProjectCode = _myProject.ProjectCode;
                        //商品到底有没有  被销售了
                        xiaoshouDetail.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;
                        //是否完成
                        xiaoshouDetail.xGoodIsOk = TConst.GoodIsNotOk;
                        xiaoshouDetail.xGoodMemo = "";
                        xiaoshouDetail.xGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                        xiaoshouDetail.xGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                        xiaoshouDetail.UpdateDate = TDate.getNowDateTime();
                        xiaoshouDetail.UpdateUser = _myUser.username;
                        // The source order code is kept on each row in xGoodLeibie.
                        xiaoshouDetail.xGoodLeibie = orderCode;
                        xiaoshouDetail.Add();
                    }

                    TDBTransation.CommitTransation();


                    getOneCodeGoodDetail(lblCode.Text);

                    if (dgvDetail.Rows.Count > 0)
                    {
                        firstAddMark = false;
                        btnM_ShenheAdd.Enabled = false;
                        cbxIndex.Enabled = false;
                    }
                    else
                    {
                        firstAddMark = true;
                        dtJieshu.Enabled = true;
                        btnM_ShenheAdd.Enabled = true;
                        cbxIndex.Enabled = true;
                    }

                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception ex)
            {
                // Any failure rolls back every row inserted from this order. The loading screen is
                // also closed in finally.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// 查看当前单据商品的库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LablePageView_Click(object sender, EventArgs e)
        {
            // Shows stock for the goods on this bill in the selected warehouse. It uses the same
            // query as the save check and does nothing for an empty grid.
            try
            {
                if (dgvDetail.Rows.Count > 0)
                {
                    TXiaoshouGoodsManage xsGoodManager = new TXiaoshouGoodsManage();


                    DataTable dt = xsGoodManager.GetOneCodeAllGoodKunCunNum(lblCode.Text, cangkuNameList[cbxIndex.SelectedIndex].ToString());


                    frmGoodKunCunNumView newfrm = new frmGoodKunCunNumView();

                    newfrm.ShowInTaskbar = false;
                    newfrm.SetInfo(dt, false);
                    newfrm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the order search once a warehouse and customer exist. The chosen order code comes
        /// back through TransfEvent into InsertRuKuSelcted_Event, which inserts its rows.
        /// </summary>
        private void SearchYueDingDan_Event(object sender, EventArgs e)
        {
            try
            {
                if (cbxIndex.Items.Count > 0)
                {
                    if (TbCustomerName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("先选择客户再开单.");
                        return;
                    }

                    frmDanJuSearch newFrm = new frmDanJuSearch();

                    newFrm.SetUserInfo(this._myUser);
                    newFrm.SetProjectInfo(this._myProject);
                    newFrm.setInfo(TDataAddType.Xiaoshou, IsShowPrice);

                    newFrm.TransfEvent += new frmDanJuSearch.TransfDelegate(this.InsertRuKuSelcted_Event);

                    newFrm.ShowInTaskbar = false;

                    newFrm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("请先在系统参数中添加基础仓库.");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog xinLog = new TLog(TConst.LogFileName);
                xinLog.PageName = this.Text;
                xinLog.Message = ex.Message;
                xinLog.ErrorLog();
            }
        }

        /// <summary>
        /// Disposes the designer component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the events: Load, FormClosing, the buttons,
        /// the grid's binding, row-state and double-click events, and the memo panel drag handlers.
        /// It sets the rate to 1 with 3 decimal places, number1 as read-only, and the amount ranges
        /// that Load widens later.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXiaoshou));
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblCodeTitle = new System.Windows.Forms.Label();
            this.lblZhongjia = new System.Windows.Forms.Label();
            this.lblJhJiankcunNum = new System.Windows.Forms.Label();
            this.grpCondition = new System.Windows.Forms.GroupBox();
            this.flpCondition = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDanhao = new System.Windows.Forms.Label();
            this.txtDanhao = new JXC.Controls.DLenTextBox();
            this.lblCangku = new System.Windows.Forms.Label();
            this.cbxIndex = new ZenraTor.ComboBoxEx();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.TbCustomerName = new JXC.Controls.DLenTextBox();
            this.btnM_ShenheAdd = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnXgx = new System.Windows.Forms.Button();
            this.btnSearchPrice = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnGroupMAdd = new System.Windows.Forms.Button();
            this.btnKunCunView = new System.Windows.Forms.Button();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.ModifyPaneCustom = new System.Windows.Forms.Panel();
            this.lblMemoTitle = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.grpBottom = new System.Windows.Forms.GroupBox();
            this.flpBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMemo = new System.Windows.Forms.Label();
            this.btnMemo = new System.Windows.Forms.Button();
            this.lblweishoukuan = new System.Windows.Forms.Label();
            this.numericUpDownExRate = new System.Windows.Forms.NumericUpDown();
            this.lblyingshou = new System.Windows.Forms.Label();
            this.number1 = new System.Windows.Forms.NumericUpDown();
            this.lblshoukuanzhanghu = new System.Windows.Forms.Label();
            this.nudShifuJinE = new System.Windows.Forms.NumericUpDown();
            this.cbxMainDetail = new ZenraTor.ComboBoxEx();
            this.lblshijign = new System.Windows.Forms.Label();
            this.cbxAccount = new ZenraTor.ComboBoxEx();
            this.lblJingbanren = new System.Windows.Forms.Label();
            this.txtjingbanren = new ZenraTor.ComboBoxEx();
            this.lblJYR = new System.Windows.Forms.Label();
            this.cbxJYR = new ZenraTor.ComboBoxEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.dtJieshu = new ZenraTor.DateTimePickerColor();
            this.grpHead.SuspendLayout();
            this.grpCondition.SuspendLayout();
            this.flpCondition.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.ModifyPaneCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.grpBottom.SuspendLayout();
            this.flpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.number1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShifuJinE)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.txtCode);
            this.grpHead.Controls.Add(this.lblCode);
            this.grpHead.Controls.Add(this.lblCodeTitle);
            this.grpHead.Controls.Add(this.lblZhongjia);
            this.grpHead.Controls.Add(this.lblJhJiankcunNum);
            this.grpHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHead.Location = new System.Drawing.Point(0, 0);
            this.grpHead.Name = "grpHead";
            this.grpHead.Size = new System.Drawing.Size(1226, 45);
            this.grpHead.TabIndex = 0;
            this.grpHead.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(752, 14);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(187, 21);
            this.txtCode.TabIndex = 37;
            this.txtCode.TabStop = false;
            this.txtCode.Visible = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.ForeColor = System.Drawing.Color.Red;
            this.lblCode.Location = new System.Drawing.Point(50, 20);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(15, 14);
            this.lblCode.TabIndex = 23;
            this.lblCode.Text = "";
            // 
            // lblCodeTitle
            // 
            this.lblCodeTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCodeTitle.AutoSize = true;
            this.lblCodeTitle.Location = new System.Drawing.Point(5, 21);
            this.lblCodeTitle.Name = "lblCodeTitle";
            this.lblCodeTitle.Size = new System.Drawing.Size(47, 12);
            this.lblCodeTitle.TabIndex = 0;
            this.lblCodeTitle.Text = "";
            // 
            // lblZhongjia
            // 
            this.lblZhongjia.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblZhongjia.AutoSize = true;
            this.lblZhongjia.Font = new System.Drawing.Font("", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZhongjia.Location = new System.Drawing.Point(507, 10);
            this.lblZhongjia.Name = "lblZhongjia";
            this.lblZhongjia.Size = new System.Drawing.Size(187, 29);
            this.lblZhongjia.TabIndex = 0;
            this.lblZhongjia.Text = "";
            // 
            // lblJhJiankcunNum
            // 
            this.lblJhJiankcunNum.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblJhJiankcunNum.AutoSize = true;
            this.lblJhJiankcunNum.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblJhJiankcunNum.ForeColor = System.Drawing.Color.Red;
            this.lblJhJiankcunNum.Location = new System.Drawing.Point(853, 23);
            this.lblJhJiankcunNum.Name = "lblJhJiankcunNum";
            this.lblJhJiankcunNum.Size = new System.Drawing.Size(0, 12);
            this.lblJhJiankcunNum.TabIndex = 21;
            // 
            // grpCondition
            // 
            this.grpCondition.Controls.Add(this.flpCondition);
            this.grpCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCondition.Location = new System.Drawing.Point(0, 45);
            this.grpCondition.Name = "grpCondition";
            this.grpCondition.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpCondition.Size = new System.Drawing.Size(1226, 45);
            this.grpCondition.TabIndex = 1;
            this.grpCondition.TabStop = false;
            // 
            // flpCondition
            // 
            this.flpCondition.Controls.Add(this.lblDate);
            this.flpCondition.Controls.Add(this.dtJieshu);
            this.flpCondition.Controls.Add(this.lblDanhao);
            this.flpCondition.Controls.Add(this.txtDanhao);
            this.flpCondition.Controls.Add(this.lblCangku);
            this.flpCondition.Controls.Add(this.cbxIndex);
            this.flpCondition.Controls.Add(this.lblCustomer);
            this.flpCondition.Controls.Add(this.TbCustomerName);
            this.flpCondition.Controls.Add(this.btnM_ShenheAdd);
            this.flpCondition.Controls.Add(this.btnAdd);
            this.flpCondition.Controls.Add(this.btnXgx);
            this.flpCondition.Controls.Add(this.btnSearchPrice);
            this.flpCondition.Controls.Add(this.btnUpdate);
            this.flpCondition.Controls.Add(this.btnDelete);
            this.flpCondition.Controls.Add(this.btnGroupMAdd);
            this.flpCondition.Controls.Add(this.btnKunCunView);
            this.flpCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpCondition.Location = new System.Drawing.Point(3, 14);
            this.flpCondition.Name = "flpCondition";
            this.flpCondition.Size = new System.Drawing.Size(1220, 28);
            this.flpCondition.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(3, 6);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(47, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "";
            // 
            // lblDanhao
            // 
            this.lblDanhao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Location = new System.Drawing.Point(177, 6);
            this.lblDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Size = new System.Drawing.Size(41, 12);
            this.lblDanhao.TabIndex = 23;
            this.lblDanhao.Text = "";
            // 
            // txtDanhao
            // 
            this.txtDanhao.Location = new System.Drawing.Point(224, 0);
            this.txtDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtDanhao.MaxLength = 32;
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Size = new System.Drawing.Size(135, 21);
            this.txtDanhao.TabIndex = 1;
            // 
            // lblCangku
            // 
            this.lblCangku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCangku.AutoSize = true;
            this.lblCangku.Location = new System.Drawing.Point(365, 6);
            this.lblCangku.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCangku.Name = "lblCangku";
            this.lblCangku.Size = new System.Drawing.Size(53, 12);
            this.lblCangku.TabIndex = 20;
            this.lblCangku.Text = "";
            // 
            // cbxIndex
            // 
            this.cbxIndex.BackColor = System.Drawing.Color.White;
            this.cbxIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIndex.FormattingEnabled = true;
            this.cbxIndex.Location = new System.Drawing.Point(424, 0);
            this.cbxIndex.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbxIndex.Name = "cbxIndex";
            this.cbxIndex.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbxIndex.Size = new System.Drawing.Size(101, 20);
            this.cbxIndex.TabIndex = 2;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(531, 6);
            this.lblCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(47, 12);
            this.lblCustomer.TabIndex = 4;
            this.lblCustomer.Text = "";
            // 
            // TbCustomerName
            // 
            this.TbCustomerName.BackColor = System.Drawing.Color.White;
            this.TbCustomerName.Location = new System.Drawing.Point(584, 0);
            this.TbCustomerName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.TbCustomerName.Name = "TbCustomerName";
            this.TbCustomerName.ReadOnly = true;
            this.TbCustomerName.Size = new System.Drawing.Size(134, 21);
            this.TbCustomerName.TabIndex = 5;
            this.TbCustomerName.TabStop = false;
            // 
            // btnM_ShenheAdd
            // 
            this.btnM_ShenheAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnM_ShenheAdd.FlatAppearance.BorderSize = 0;
            this.btnM_ShenheAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnM_ShenheAdd.Image = JXC.Properties.Resources.SearchCustomer;
            this.btnM_ShenheAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnM_ShenheAdd.Location = new System.Drawing.Point(724, 0);
            this.btnM_ShenheAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnM_ShenheAdd.Name = "btnM_ShenheAdd";
            this.btnM_ShenheAdd.Size = new System.Drawing.Size(55, 23);
            this.btnM_ShenheAdd.TabIndex = 3;
            this.btnM_ShenheAdd.Text = "";
            this.btnM_ShenheAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnM_ShenheAdd.UseVisualStyleBackColor = false;
            this.btnM_ShenheAdd.Click += new System.EventHandler(this.BtnSearchCustomer_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = JXC.Properties.Resources.AddGood;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(785, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.AddInfo);
            // 
            // btnXgx
            // 
            this.btnXgx.BackColor = System.Drawing.SystemColors.Control;
            this.btnXgx.FlatAppearance.BorderSize = 0;
            this.btnXgx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXgx.Image = JXC.Properties.Resources.BomAdd;
            this.btnXgx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXgx.Location = new System.Drawing.Point(866, 0);
            this.btnXgx.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnXgx.Name = "btnXgx";
            this.btnXgx.Size = new System.Drawing.Size(70, 23);
            this.btnXgx.TabIndex = 5;
            this.btnXgx.Text = "";
            this.btnXgx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXgx.UseVisualStyleBackColor = false;
            this.btnXgx.Click += new System.EventHandler(this.SearchCommandKeyValueBak);
            // 
            // btnSearchPrice
            // 
            this.btnSearchPrice.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchPrice.FlatAppearance.BorderSize = 0;
            this.btnSearchPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchPrice.Image = JXC.Properties.Resources.OrderSearch;
            this.btnSearchPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchPrice.Location = new System.Drawing.Point(942, 0);
            this.btnSearchPrice.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSearchPrice.Name = "btnSearchPrice";
            this.btnSearchPrice.Size = new System.Drawing.Size(54, 23);
            this.btnSearchPrice.TabIndex = 36;
            this.btnSearchPrice.Text = "";
            this.btnSearchPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchPrice.UseVisualStyleBackColor = false;
            this.btnSearchPrice.Click += new System.EventHandler(this.SearchYueDingDan_Event);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Image = JXC.Properties.Resources.EditGood;
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(1002, 0);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(52, 23);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.M_UpdateSubValue);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = JXC.Properties.Resources.DeleteGood;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(1060, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.M_ClearAll_Event);
            // 
            // btnGroupMAdd
            // 
            this.btnGroupMAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnGroupMAdd.FlatAppearance.BorderSize = 0;
            this.btnGroupMAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupMAdd.Image = JXC.Properties.Resources.ColumnWidth;
            this.btnGroupMAdd.Location = new System.Drawing.Point(1118, 0);
            this.btnGroupMAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnGroupMAdd.Name = "btnGroupMAdd";
            this.btnGroupMAdd.Size = new System.Drawing.Size(28, 23);
            this.btnGroupMAdd.TabIndex = 8;
            this.btnGroupMAdd.Tag = "1";
            this.btnGroupMAdd.UseVisualStyleBackColor = false;
            this.btnGroupMAdd.Click += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnKunCunView
            // 
            this.btnKunCunView.BackColor = System.Drawing.SystemColors.Control;
            this.btnKunCunView.FlatAppearance.BorderSize = 0;
            this.btnKunCunView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKunCunView.Image = JXC.Properties.Resources.StockView;
            this.btnKunCunView.Location = new System.Drawing.Point(1152, 0);
            this.btnKunCunView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnKunCunView.Name = "btnKunCunView";
            this.btnKunCunView.Size = new System.Drawing.Size(28, 23);
            this.btnKunCunView.TabIndex = 8;
            this.btnKunCunView.Tag = "1";
            this.btnKunCunView.UseVisualStyleBackColor = false;
            this.btnKunCunView.Click += new System.EventHandler(this.LablePageView_Click);
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.ModifyPaneCustom);
            this.grpDetail.Controls.Add(this.dgvDetail);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDetail.Location = new System.Drawing.Point(0, 90);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(1226, 340);
            this.grpDetail.TabIndex = 0;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = "";
            // 
            // ModifyPaneCustom
            // 
            this.ModifyPaneCustom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ModifyPaneCustom.Controls.Add(this.lblMemoTitle);
            this.ModifyPaneCustom.Controls.Add(this.picClose);
            this.ModifyPaneCustom.Controls.Add(this.txtMemo);
            this.ModifyPaneCustom.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.ModifyPaneCustom.Location = new System.Drawing.Point(50, 76);
            this.ModifyPaneCustom.Name = "ModifyPaneCustom";
            this.ModifyPaneCustom.Size = new System.Drawing.Size(373, 175);
            this.ModifyPaneCustom.TabIndex = 15;
            this.ModifyPaneCustom.Visible = false;
            this.ModifyPaneCustom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LablelSizeClose_MouseDwon);
            this.ModifyPaneCustom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LablelSizeClose_MouseMove);
            this.ModifyPaneCustom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LablelSizeClose_MouseUp);
            // 
            // lblMemoTitle
            // 
            this.lblMemoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemoTitle.AutoSize = true;
            this.lblMemoTitle.Location = new System.Drawing.Point(4, 3);
            this.lblMemoTitle.Name = "lblMemoTitle";
            this.lblMemoTitle.Size = new System.Drawing.Size(77, 12);
            this.lblMemoTitle.TabIndex = 21;
            this.lblMemoTitle.Text = "";
            this.lblMemoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picClose.Image = JXC.Properties.Resources.ClosePanel;
            this.picClose.Location = new System.Drawing.Point(362, 0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(10, 10);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 20;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.LableClose_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new System.Drawing.Point(3, 18);
            this.txtMemo.MaxLength = 220;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(365, 152);
            this.txtMemo.TabIndex = 9;
            // 
            // dgvDetail
            // 
            this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Location = new System.Drawing.Point(3, 17);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.Size = new System.Drawing.Size(1220, 320);
            this.dgvDetail.TabIndex = 8;
            this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
            this.dgvDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
            this.dgvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDetail_MouseDoubleClick);
            // 
            // grpBottom
            // 
            this.grpBottom.Controls.Add(this.flpBottom);
            this.grpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpBottom.Location = new System.Drawing.Point(0, 430);
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpBottom.Size = new System.Drawing.Size(1226, 45);
            this.grpBottom.TabIndex = 0;
            this.grpBottom.TabStop = false;
            // 
            // flpBottom
            // 
            this.flpBottom.Controls.Add(this.lblMemo);
            this.flpBottom.Controls.Add(this.btnMemo);
            this.flpBottom.Controls.Add(this.lblweishoukuan);
            this.flpBottom.Controls.Add(this.numericUpDownExRate);
            this.flpBottom.Controls.Add(this.lblyingshou);
            this.flpBottom.Controls.Add(this.number1);
            this.flpBottom.Controls.Add(this.lblshoukuanzhanghu);
            this.flpBottom.Controls.Add(this.nudShifuJinE);
            this.flpBottom.Controls.Add(this.cbxMainDetail);
            this.flpBottom.Controls.Add(this.lblshijign);
            this.flpBottom.Controls.Add(this.cbxAccount);
            this.flpBottom.Controls.Add(this.lblJingbanren);
            this.flpBottom.Controls.Add(this.txtjingbanren);
            this.flpBottom.Controls.Add(this.lblJYR);
            this.flpBottom.Controls.Add(this.cbxJYR);
            this.flpBottom.Controls.Add(this.btnSave);
            this.flpBottom.Controls.Add(this.btnAttach);
            this.flpBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBottom.Location = new System.Drawing.Point(3, 14);
            this.flpBottom.Name = "flpBottom";
            this.flpBottom.Size = new System.Drawing.Size(1220, 28);
            this.flpBottom.TabIndex = 0;
            // 
            // lblMemo
            // 
            this.lblMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(3, 5);
            this.lblMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(41, 12);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.Text = "";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMemo
            // 
            this.btnMemo.BackColor = System.Drawing.SystemColors.Control;
            this.btnMemo.FlatAppearance.BorderSize = 0;
            this.btnMemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemo.Location = new System.Drawing.Point(50, 0);
            this.btnMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(88, 23);
            this.btnMemo.TabIndex = 9;
            this.btnMemo.Text = "";
            this.btnMemo.UseVisualStyleBackColor = false;
            this.btnMemo.Click += new System.EventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblweishoukuan
            // 
            this.lblweishoukuan.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblweishoukuan.AutoSize = true;
            this.lblweishoukuan.Location = new System.Drawing.Point(144, 5);
            this.lblweishoukuan.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblweishoukuan.Name = "lblweishoukuan";
            this.lblweishoukuan.Size = new System.Drawing.Size(65, 12);
            this.lblweishoukuan.TabIndex = 26;
            this.lblweishoukuan.Text = "";
            // 
            // numericUpDownExRate
            // 
            this.numericUpDownExRate.DecimalPlaces = 3;
            this.numericUpDownExRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownExRate.Location = new System.Drawing.Point(215, 0);
            this.numericUpDownExRate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.numericUpDownExRate.Name = "numericUpDownExRate";
            this.numericUpDownExRate.Size = new System.Drawing.Size(54, 21);
            this.numericUpDownExRate.TabIndex = 10;
            this.numericUpDownExRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownExRate.ValueChanged += new System.EventHandler(this.numericUpDownExRate_ValueChanged);
            // 
            // lblyingshou
            // 
            this.lblyingshou.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblyingshou.AutoSize = true;
            this.lblyingshou.Location = new System.Drawing.Point(275, 5);
            this.lblyingshou.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblyingshou.Name = "lblyingshou";
            this.lblyingshou.Size = new System.Drawing.Size(53, 12);
            this.lblyingshou.TabIndex = 5;
            this.lblyingshou.Text = "";
            // 
            // number1
            // 
            this.number1.BackColor = System.Drawing.Color.White;
            this.number1.DecimalPlaces = 3;
            this.number1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.number1.Location = new System.Drawing.Point(334, 0);
            this.number1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.number1.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.number1.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.number1.Name = "number1";
            this.number1.ReadOnly = true;
            this.number1.Size = new System.Drawing.Size(87, 21);
            this.number1.TabIndex = 11;
            this.number1.TabStop = false;
            // 
            // lblshoukuanzhanghu
            // 
            this.lblshoukuanzhanghu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblshoukuanzhanghu.AutoSize = true;
            this.lblshoukuanzhanghu.Location = new System.Drawing.Point(427, 5);
            this.lblshoukuanzhanghu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblshoukuanzhanghu.Name = "lblshoukuanzhanghu";
            this.lblshoukuanzhanghu.Size = new System.Drawing.Size(65, 12);
            this.lblshoukuanzhanghu.TabIndex = 13;
            this.lblshoukuanzhanghu.Text = "";
            // 
            // nudShifuJinE
            // 
            this.nudShifuJinE.DecimalPlaces = 3;
            this.nudShifuJinE.Location = new System.Drawing.Point(498, 0);
            this.nudShifuJinE.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.nudShifuJinE.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudShifuJinE.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nudShifuJinE.Name = "nudShifuJinE";
            this.nudShifuJinE.Size = new System.Drawing.Size(86, 21);
            this.nudShifuJinE.TabIndex = 12;
            // 
            // cbxMainDetail
            // 
            this.cbxMainDetail.BackColor = System.Drawing.Color.White;
            this.cbxMainDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMainDetail.FormattingEnabled = true;
            this.cbxMainDetail.Items.AddRange(new object[] {
            "",
            ""});
            this.cbxMainDetail.Location = new System.Drawing.Point(590, 0);
            this.cbxMainDetail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbxMainDetail.Name = "cbxMainDetail";
            this.cbxMainDetail.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbxMainDetail.Size = new System.Drawing.Size(74, 20);
            this.cbxMainDetail.TabIndex = 13;
            // 
            // lblshijign
            // 
            this.lblshijign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblshijign.AutoSize = true;
            this.lblshijign.Location = new System.Drawing.Point(670, 5);
            this.lblshijign.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblshijign.Name = "lblshijign";
            this.lblshijign.Size = new System.Drawing.Size(41, 12);
            this.lblshijign.TabIndex = 20;
            this.lblshijign.Text = "";
            // 
            // cbxAccount
            // 
            this.cbxAccount.BackColor = System.Drawing.Color.White;
            this.cbxAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccount.FormattingEnabled = true;
            this.cbxAccount.Location = new System.Drawing.Point(717, 0);
            this.cbxAccount.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbxAccount.Name = "cbxAccount";
            this.cbxAccount.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbxAccount.Size = new System.Drawing.Size(80, 20);
            this.cbxAccount.TabIndex = 14;
            // 
            // lblJingbanren
            // 
            this.lblJingbanren.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJingbanren.AutoSize = true;
            this.lblJingbanren.Location = new System.Drawing.Point(803, 5);
            this.lblJingbanren.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblJingbanren.Name = "lblJingbanren";
            this.lblJingbanren.Size = new System.Drawing.Size(53, 12);
            this.lblJingbanren.TabIndex = 18;
            this.lblJingbanren.Text = "";
            // 
            // txtjingbanren
            // 
            this.txtjingbanren.BackColor = System.Drawing.Color.White;
            this.txtjingbanren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtjingbanren.FormattingEnabled = true;
            this.txtjingbanren.Location = new System.Drawing.Point(862, 0);
            this.txtjingbanren.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtjingbanren.Name = "txtjingbanren";
            this.txtjingbanren.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.txtjingbanren.Size = new System.Drawing.Size(74, 20);
            this.txtjingbanren.TabIndex = 15;
            // 
            // lblJYR
            // 
            this.lblJYR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJYR.AutoSize = true;
            this.lblJYR.Location = new System.Drawing.Point(942, 5);
            this.lblJYR.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblJYR.Name = "lblJYR";
            this.lblJYR.Size = new System.Drawing.Size(53, 12);
            this.lblJYR.TabIndex = 28;
            this.lblJYR.Text = "";
            // 
            // cbxJYR
            // 
            this.cbxJYR.BackColor = System.Drawing.Color.White;
            this.cbxJYR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxJYR.FormattingEnabled = true;
            this.cbxJYR.Location = new System.Drawing.Point(1001, 0);
            this.cbxJYR.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cbxJYR.Name = "cbxJYR";
            this.cbxJYR.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbxJYR.Size = new System.Drawing.Size(73, 20);
            this.cbxJYR.TabIndex = 27;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = JXC.Properties.Resources.SaveBill;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(1080, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttach.FlatAppearance.BorderSize = 0;
            this.btnAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttach.Image = JXC.Properties.Resources.AttachFile;
            this.btnAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new System.Drawing.Point(3, 26);
            this.btnAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(63, 23);
            this.btnAttach.TabIndex = 33;
            this.btnAttach.Text = "";
            this.btnAttach.UseVisualStyleBackColor = false;
            this.btnAttach.Click += new System.EventHandler(this.LablelClearPageSize_Click);
            // 
            // dtJieshu
            // 
            this.dtJieshu.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtJieshu.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtJieshu.BorderColor = System.Drawing.Color.Gray;
            this.dtJieshu.FColor = System.Drawing.Color.White;
            this.dtJieshu.Location = new System.Drawing.Point(56, 0);
            this.dtJieshu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtJieshu.Name = "dtJieshu";
            this.dtJieshu.Padding = new System.Windows.Forms.Padding(1);
            this.dtJieshu.Size = new System.Drawing.Size(115, 24);
            this.dtJieshu.TabIndex = 37;
            this.dtJieshu.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmXiaoshou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1226, 475);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.grpCondition);
            this.Controls.Add(this.grpHead);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmXiaoshou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosing_Event);
            this.Load += new System.EventHandler(this.frmXiaoshou_Load);
            this.grpHead.ResumeLayout(false);
            this.grpHead.PerformLayout();
            this.grpCondition.ResumeLayout(false);
            this.flpCondition.ResumeLayout(false);
            this.flpCondition.PerformLayout();
            this.grpDetail.ResumeLayout(false);
            this.ModifyPaneCustom.ResumeLayout(false);
            this.ModifyPaneCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.grpBottom.ResumeLayout(false);
            this.flpBottom.ResumeLayout(false);
            this.flpBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.number1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShifuJinE)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
