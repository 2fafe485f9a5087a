/*
 * Implements a Windows Forms dialog for entering one internal outbound stock document. The
 * document is identified by a generated code held in lblCaigouCangkuTip and has two grids: goods
 * lines and their source lines. Child dialogs add or edit lines in the database under that code,
 * and after each one the form rereads the affected grid through GoodsReadByDanHao or
 * GoodsSrcReadByDanHao. Saving, from the save button or from a Yes answer on close, writes the
 * header in one transaction; when the project needs no review it also marks lines done and passes
 * negated quantities to the stock counters. The caller must supply user, project and TWTOut data
 * through the Set methods before the form loads, and hadCUD decides whether closing asks to save.
 */
namespace JXC.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using JXC;
    using JXC.Controls;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;

    public class frmWNChuku : Form
    {
        /// <summary>
        /// Shared configuration singleton. Load parses its colour fields as integers, and the
        /// constructor hands it to the toolbar renderer.
        /// </summary>
        private TConfigFile configFile;
        /// <summary>
        /// False while the goods grid holds rows that have not been saved. It is set true after a
        /// save or when the grid becomes empty, and FormClosing asks to save only when rows exist
        /// and this is false.
        /// </summary>
        private bool hadCUD;
        /// <summary>
        /// Current user. Its username is written as updater and reviewer, and its userRealName
        /// preselects the handler combo at load.
        /// </summary>
        private TUser userInfoClass;
        /// <summary>
        /// Current project. Its ProjectCode scopes the combo fills, stock updates and logging, and
        /// the object is passed to every child dialog.
        /// </summary>
        private TProject curProByID;
        /// <summary>
        /// Caller-supplied header whose only field read here is xTuihuoMark, which switches the
        /// form between outbound and return mode. It must be set through SetInfo before Load, which
        /// reads it without a null check.
        /// </summary>
        private TWTOut inData;
        /// <summary>
        /// Set true in the constructor and passed to child dialogs. When false, GoodsReadByDanHao
        /// drops two columns from the goods table.
        /// </summary>
        private bool needISaveToSQUser;
        /// <summary>
        /// Warehouse codes kept parallel to the items of cmbCaigouCangKu by FillCangKuComboBox, so
        /// userNameArray[SelectedIndex] gives the code of the chosen warehouse. With no selection
        /// the index is -1 and the lookup throws.
        /// </summary>
        private ArrayList userNameArray;
        /// <summary>
        /// Point inside the memo panel where the left button went down. MouseMove uses it to shift
        /// the panel by the cursor's movement.
        /// </summary>
        private Point mouse_offset;
        /// <summary>
        /// True between a left MouseDown and the matching MouseUp on the memo panel; MouseMove
        /// drags the panel only while it is set.
        /// </summary>
        private bool _mouseIsDown;
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label3;
        private Label label4;
        private Button btAdd;
        /// <summary>
        /// Goods lines of the current document, bound to a DataTable read by code. Cell 0 holds the
        /// goods code, cell 7 the amount negated on save, and the last column the row GUID.
        /// </summary>
        private DataGridView dataGridViewGoods;
        private GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label label21;
        private Button btReadBom;
        private Label label9;
        private Label label7;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label10;
        private Label label16;
        /// <summary>
        /// Warehouse selector. It is disabled while goods lines exist and re-enabled when the grid
        /// empties or after a save.
        /// </summary>
        private ComboBoxEx cmbCaigouCangKu;
        /// <summary>
        /// Its Tag holds the column sizing mode that btnToShowOrHideNameCode_Click toggles.
        /// </summary>
        private Button btnCangkuAdd;
        private Button btnCangkuEdit;
        private Button btnAdd;
        /// <summary>
        /// Holds the generated document code, which is the key that every read, insert, delete and
        /// log call in the form uses.
        /// </summary>
        private Label lblCaigouCangkuTip;
        private ComboBoxEx cmbUserName;
        private Label label11;
        /// <summary>
        /// Read-only total of column 9 of the goods table. It is recomputed on each goods reload
        /// and saved as xZongJia, and Load widens its range to plus or minus one billion.
        /// </summary>
        private NumericUpDown numXZongJia;
        private Label label29;
        private DLenTextBox txtDanhao;
        private Button btnCancel;
        private Button btOk;
        /// <summary>
        /// Floating memo panel, hidden at start. btnCancel toggles it, PictureCloseJing hides it,
        /// and its own mouse events let the user drag it.
        /// </summary>
        private Panel jinghao2Sel;
        private Label label43;
        private PictureBox PictureCloseJing;
        private DLenTextBox textMemo;
        private Button btSelCustomer;
        private Button btnYimingPinming;
        /// <summary>
        /// Source lines of the current document, loaded by GoodsSrcReadByDanHao. A save needs at
        /// least one row here.
        /// </summary>
        private DataGridView dgvWTOutGoodSrc;
        private Label label14;
        private DLenTextBox txtCustomerName;
        private Button btnAdd2;
        /// <summary>
        /// Hidden field holding the selected customer number, filled by SelCustomerCallBack. Empty
        /// text blocks the add-line dialogs.
        /// </summary>
        private DLenTextBox txtCustomerNo;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton1;
        private GroupBox KunCunJianCha;
        private TabControlColor tabControlColor1;
        private TabPage tabShow;
        private TabPage tabEdit;
        private ZenraTor.DateTimePickerColor dtWTOut;

        /// <summary>
        /// Fields are set before InitializeComponent. The renderer is assigned after it because
        /// toolStrip1 is only created there.
        /// </summary>
        public frmWNChuku()
        {
            this.configFile = TConfigFile.Instance;
            this.userInfoClass = new TUser();
            this.curProByID = new TProject();
            this.needISaveToSQUser = true;
            this.userNameArray = new ArrayList();
            InitializeComponent();
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, configFile);
        }

        /// <summary>
        /// Called by the opener before the form is shown, because Load reads userRealName to
        /// preselect the handler.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.userInfoClass = user;
        }

        /// <summary>
        /// Must be set before Load, which fills both combos using its ProjectCode.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.curProByID = _tp;
        }

        /// <summary>
        /// Must be set before Load. A null here makes Load throw when it reads xTuihuoMark, and
        /// Load's catch shows that error.
        /// </summary>
        public void SetInfo(TWTOut _tX)
        {
            this.inData = _tX;
        }

        /// <summary>
        /// Binds the source grid to a fresh DataTable read for the given document code, replacing
        /// the previous binding. Errors are rethrown to the calling handler, whose catch shows and
        /// logs them.
        /// </summary>
        private void GoodsSrcReadByDanHao(string wt_code)
        {
            try
            {
                TWTOutGoodSrcManage rkss = new TWTOutGoodSrcManage();
                DataTable goodsSrcByWTcodeStr = rkss.GetWTOutGoodSrcByCodeForDGV(wt_code, false);
                dgvWTOutGoodSrc.DataSource = goodsSrcByWTcodeStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reloads the goods grid for a document code and recomputes the total from column 9 of the
        /// fetched table.
        /// </summary>
        private void GoodsReadByDanHao(string wt_code)
        {
            try
            {
                TWTOutGoodManage rks = new TWTOutGoodManage();
                DataTable goodsByWTcodeStr = rks.GetWTOutGoodByCodeForDGV(wt_code, false);
                decimal num = 0M;
                for (int i = 0; i < goodsByWTcodeStr.Rows.Count; i++)
                {
                    // Column 9 is parsed row by row, so an empty or non-numeric cell throws.
                    // Example: rows holding 12.50 and 7.50 give a total of 20.00.
                    num += decimal.Parse(goodsByWTcodeStr.Rows[i][9].ToString());
                }
                if (!this.needISaveToSQUser)
                {
                    // The sum is taken before this point because removing index 8 twice shifts the
                    // columns. The first call drops original column 8; the second drops original
                    // column 9, which by then sits at index 8.
                    goodsByWTcodeStr.Columns.RemoveAt(8);
                    goodsByWTcodeStr.Columns.RemoveAt(8);
                }
                // Setting Value outside Minimum..Maximum throws. Load widens the range before its
                // first call to this method.
                this.numXZongJia.Value = num;
                this.dataGridViewGoods.DataSource = goodsByWTcodeStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds an extended window style bit to the parameters the window is created with. It takes
        /// effect only when the handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }

        /// <summary>
        /// Applies theme colours, sets the date from the database server, adjusts captions for
        /// return mode, creates a new document code and loads both grids for it. Any exception is
        /// shown and logged, leaving the form open with whatever was set up before the failure.
        /// </summary>
        private void frmWNChuku_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                // Config colours are stored as integer ARGB strings. int.Parse throws on text that
                // is not a number, which ends the setup in the catch below.
                Color bgColor = Color.FromArgb(int.Parse(configFile.HomeBgColor));
                Color.FromArgb(int.Parse(configFile.HomeForeColor));
                Color tabBackNormalColor = Color.FromArgb(int.Parse(configFile.NavBackColor));
                this.tabControlColor1.BackColor = bgColor;
                this.tabControlColor1.TabBackNormalColor = tabBackNormalColor;
                this.tabControlColor1.TabTextNormalColor = Color.FromArgb(int.Parse(configFile.NavForeColor));
                this.tabControlColor1.TabBackSelectedColor = Color.FromArgb(int.Parse(configFile.NavSelectedBackColor));
                this.tabControlColor1.TabTextSelectedColor = Color.FromArgb(int.Parse(configFile.NavSelectedForeColor));
                this.tabControlColor1.TabPageBorderColor = bgColor;
                this.tabShow.BackColor = bgColor;
                this.tabEdit.BackColor = bgColor;
                this.dtWTOut.BgColor = Color.FromArgb(int.Parse(configFile.InputBgColor));
                this.dtWTOut.FColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));
                // The document date starts at the database server's date, parsed from the string
                // that call returns, not from the local clock.
                this.dtWTOut.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                this.Text = TConst.ProgramName + " - 内部领料";
                // Pressing Enter in the form activates btnAdd2, the save button.
                base.AcceptButton = this.btnAdd2;
                this.numXZongJia.Maximum = 1000000000M;
                this.numXZongJia.Minimum = -1000000000M;
                this.label3.Text = "内部出库";
                // In return mode the captions and memo prefix change and btnAdd is disabled.
                // xTuihuoMark is also copied into every child dialog's header and into the saved
                // record.
                if (this.inData.xTuihuoMark == TConst.TuihuoMark)
                {
                    this.label21.Text = "返还";
                    this.label3.Text = "内部退返仓";
                    this.textMemo.Text = "退返仓库：";
                    this.Text = TConst.ProgramName + " - 内部退返仓";
                    this.btnAdd.Enabled = false;
                }
                TFormUtil.FormatDataGridView(this.dataGridViewGoods, configFile, true);
                TFormUtil.FormatDataGridView(this.dgvWTOutGoodSrc, configFile, true);
                TWTOutManage wtm = new TWTOutManage();
                // A new code is generated on each load and again after each save. All lines added
                // through child dialogs are stored under it.
                this.lblCaigouCangkuTip.Text = wtm.CreateWNCode();
                this.lblCaigouCangkuTip.ForeColor = Color.Red;
                TFormUtil.FillJingBanRenComboBox(this.cmbUserName, this.curProByID.ProjectCode);
                // An empty real name leaves the combo on whatever FillJingBanRenComboBox selected.
                if (this.userInfoClass.userRealName != "")
                {
                    this.cmbUserName.Text = this.userInfoClass.userRealName;
                }
                // Fills the warehouse combo and, through the ref argument, fills userNameArray
                // with the matching codes in the same order.
                TFormUtil.FillCangKuComboBox(this.cmbCaigouCangKu, ref this.userNameArray, this.curProByID.ProjectCode);
                // Loads whatever goods and source lines are already stored under the new code.
                this.GoodsReadByDanHao(this.lblCaigouCangkuTip.Text);
                this.GoodsSrcReadByDanHao(this.lblCaigouCangkuTip.Text);
                this.dataGridViewGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                // The log message is prefixed with the document code, so a failure can be matched
                // to its document.
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCaigouCangkuTip.Text + ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Attached to btSelCustomer's Click in InitializeComponent. Opens frmWNChukuAdd with a
        /// header built from the current form fields, and after OK rereads the goods and updates
        /// the lock state.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A warehouse list and a selected customer are both required; otherwise a message
                // is shown and nothing opens.
                if ((this.cmbCaigouCangKu.Items.Count > 0) && (this.txtCustomerNo.Text != ""))
                {
                    frmWNChukuAdd frmwt = new frmWNChukuAdd();
                    frmwt.ShowInTaskbar = false;
                    TWTOut wtout = new TWTOut();
                    wtout.xTuihuoMark = this.inData.xTuihuoMark;
                    wtout.xCode = this.lblCaigouCangkuTip.Text.Trim();
                    wtout.CustomerName = this.txtCustomerName.Text;
                    wtout.xCustomerNo = this.txtCustomerNo.Text;
                    wtout.xDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                    // Maps the selected combo item to its warehouse code. A SelectedIndex of -1
                    // would throw here and land in the catch.
                    wtout.xBaseNo = this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString();
                    frmwt.setInfo(wtout, this.cmbCaigouCangKu.Text, this.needISaveToSQUser);
                    frmwt.SetUserInfo(this.userInfoClass);
                    frmwt.SetProjectInfo(this.curProByID);
                    // Only an OK result triggers a reload; any other result leaves the grid as it
                    // was.
                    if (frmwt.ShowDialog() == DialogResult.OK)
                    {
                        this.GoodsReadByDanHao(wtout.xCode);
                        // With goods present, the warehouse combo and btnYimingPinming are locked
                        // and hadCUD is cleared, so closing prompts to save. An empty grid unlocks
                        // them and needs no prompt.
                        if (this.dataGridViewGoods.Rows.Count > 0)
                        {
                            this.cmbCaigouCangKu.Enabled = false;
                            this.btnYimingPinming.Enabled = false;
                            this.hadCUD = false;
                        }
                        else
                        {
                            this.cmbCaigouCangKu.Enabled = true;
                            this.btnYimingPinming.Enabled = true;
                            this.hadCUD = true;
                            this.dtWTOut.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先维护仓库及客户。");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Save handler attached to btnAdd2. Runs the checks, then inserts the header and updates
        /// line records inside one transaction, and on success resets the form for a new document.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order: goods rows, source rows, date validity and handler
                // name. Then, only when no review is required, come the carry-forward date, a
                // confirmation and the stock check.
                if (this.dataGridViewGoods.Rows.Count > 0)
                {
                    if (this.dgvWTOutGoodSrc.Rows.Count <= 0)
                    {
                        TMsgBox.showMsg("请先添加来源信息。");
                        return;
                    }
                    if (!TFormUtil.InputDateIsOk(this.dtWTOut.Value, this.curProByID))
                    {
                        TMsgBox.showMsg("单据日期不合法，无法保存。");
                        return;
                    }
                    if (this.cmbUserName.Text == "")
                    {
                        TMsgBox.showMsg("项目经办人不能为空。");
                        return;
                    }
                    // When the project needs review, the header is saved unreviewed and no stock
                    // is moved. Otherwise it is saved as reviewed by the current user and stock is
                    // moved below.
                    bool needShenhe = TSysInfo.NeedShenHe(this.curProByID.ProjectCode);
                    if (!needShenhe)
                    {
                        // The carry-forward date check applies only when HadJieCun returns false
                        // for the project.
                        if (!TBaseGoodNumJieCun.HadJieCun(this.curProByID) && !TFormUtil.UnJieCunInputDateIsOk(this.dtWTOut.Value, this.curProByID))
                        {
                            TMsgBox.showMsg("单据日期小于结存日期，无法保存。");
                            return;
                        }
                        if (TMsgBox.showAskTip("确定要添加吗？") != DialogResult.Yes)
                        {
                            return;
                        }
                        // The stock shortfall check runs only in outbound mode, not in return
                        // mode.
                        if (this.inData.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            TWTOutGoodManage wtgItem = new TWTOutGoodManage();
                            DataTable goodKCNumTable = wtgItem.GetOneCodeAllGoodKunCunNum(this.lblCaigouCangkuTip.Text, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString());
                            bool tipNumIsOk = true;
                            for (int j = 0; j < goodKCNumTable.Rows.Count; j++)
                            {
                                decimal txtCount = decimal.Parse(goodKCNumTable.Rows[j][6].ToString());
                                // A row fails when column 7 minus column 6 is below zero, e.g. 5 -
                                // 8 = -3. The first failure stops the scan, and the user can still
                                // choose to continue.
                                if ((decimal.Parse(goodKCNumTable.Rows[j][7].ToString()) - txtCount) < 0M)
                                {
                                    tipNumIsOk = false;
                                    break;
                                }
                            }
                            if (!tipNumIsOk && (TMsgBox.showAskTip("提示：当前单据里存在合计预出数量大于库存数量的商品，是否确定要继续保存？") != DialogResult.Yes))
                            {
                                return;
                            }
                        }
                    }
                    TWTOut outInfo = new TWTOut();
                    outInfo.xCode = this.lblCaigouCangkuTip.Text;
                    // Free text goes through ReplaceSQLSpecialChar before it is stored.
                    outInfo.xDanhao = TUtil.ReplaceSQLSpecialChar(this.txtDanhao.Text.Trim());
                    outInfo.xDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                    outInfo.xMemo = TUtil.ReplaceSQLSpecialChar(this.textMemo.Text.Trim());
                    if (needShenhe)
                    {
                        outInfo.xShenHeDate = "";
                        outInfo.xShenHeMark = TConst.UnShenHeMark;
                        outInfo.xShenHeUser = "";
                    }
                    else
                    {
                        outInfo.xShenHeDate = TDate.getNowDateTime();
                        outInfo.xShenHeMark = TConst.ShenHeMARK;
                        outInfo.xShenHeUser = this.userInfoClass.username;
                    }
                    outInfo.jingbanren = this.cmbUserName.Text;
                    outInfo.xCustomerNo = this.txtCustomerNo.Text;
                    outInfo.xTuihuoMark = this.inData.xTuihuoMark;
                    outInfo.xIsXiaoshou = TConst.isWN;
                    outInfo.xUpdateDate = TDate.getNowDateTime();
                    outInfo.xUpdateUser = this.userInfoClass.username;
                    outInfo.xBaseNo = this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString();
                    outInfo.xZongJia = this.numXZongJia.Value;
                    outInfo.ProjectCode = this.curProByID.ProjectCode;
                    // Rate is fixed at 1 for this document type.
                    outInfo.Rate = 1M;
                    try
                    {
                        // Everything from the header insert to the last line update shares one
                        // transaction. A failure rolls back the whole save and leaves the grids
                        // and code as they were.
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        // Add returns a count; the stock and line updates below run only when it
                        // is greater than zero.
                        int mulitInsertNum = outInfo.Add();
                        TLogHelper.LogDanJu(this.userInfoClass.username, this.Name, this.curProByID.ProjectCode, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString(), this.lblCaigouCangkuTip.Text, TConst.LogActionNameInsert, this.curProByID.isStartLog);
                        // Rewrites the date on every goods and source line of this code to the
                        // header date, because the date can still be changed after lines were
                        // added.
                        new TWTOutGood { xCode = this.lblCaigouCangkuTip.Text, xGoodDate = this.dtWTOut.Value.ToString("yyyy-MM-dd") }.UpdateInputDate();
                        new TWTOutGoodSrc { xCode = this.lblCaigouCangkuTip.Text, xGoodDate = this.dtWTOut.Value.ToString("yyyy-MM-dd") }.UpdateInputDate();
                        // Goods codes and quantities are read from the grid, not from the
                        // database, so the grid must match the stored lines at this point.
                        if (!needShenhe && (mulitInsertNum > 0))
                        {
                            new TWTOutGoodSrc { xCode = outInfo.xCode, xGoodIsOk = TConst.GoodIsOk }.UpdateIsCompletedMarkByCode();
                            int count = this.dataGridViewGoods.Rows.Count;
                            for (int k = 0; k < count; k++)
                            {
                                string strWTOutInfo = this.dataGridViewGoods.Rows[k].Cells[0].Value.ToString();
                                decimal total = 0M;
                                string strSum = this.dataGridViewGoods.Rows[k].Cells[7].Value.ToString();
                                // The quantity is negated before use. A cell value of 3 gives
                                // total = -3, which is passed to the goods count, the warehouse
                                // count and the line log.
                                total -= decimal.Parse(strSum);
                                TGoodsManage.SetGoodCurrentNum(strWTOutInfo, total);
                                TBaseGoodNum.SetGoodNum(outInfo.xBaseNo, strWTOutInfo, total, this.curProByID.ProjectCode);
                                // Each line is marked done by document code, goods code and the
                                // GUID from the row's last column.
                                new TWTOutGood { xCode = outInfo.xCode, xGoodCode = strWTOutInfo, xGuid = TFormUtil.GetDGVRowLastColumnValue(k, this.dataGridViewGoods), xGoodIsOk = TConst.GoodIsOk }.UpdateIsCompletedMarkOnlyOneGoodCode();
                                TLogHelper.LogDanJuGood(this.userInfoClass.username, this.Name, this.curProByID.ProjectCode, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString(), this.lblCaigouCangkuTip.Text, strWTOutInfo, total, TConst.LogActionNameInsert, this.curProByID.isStartLog);
                            }
                        }
                        // After the commit, the bound tables are emptied, the total is reset and a
                        // new code is generated, so the next document starts fresh. hadCUD is set
                        // so that closing does not prompt.
                        TDBTransation.CommitTransation();
                        DataTable dtKC = (DataTable)this.dataGridViewGoods.DataSource;
                        DataTable dtSrc = (DataTable)this.dgvWTOutGoodSrc.DataSource;
                        // The existing tables are emptied and rebound rather than reread from the
                        // database.
                        dtKC.Rows.Clear();
                        dtSrc.Rows.Clear();
                        this.dataGridViewGoods.DataSource = dtKC;
                        this.dgvWTOutGoodSrc.DataSource = dtSrc;
                        this.numXZongJia.Value = 0M;
                        this.hadCUD = true;
                        TWTOutManage wtmanage = new TWTOutManage();
                        this.lblCaigouCangkuTip.Text = wtmanage.CreateWNCode();
                        this.textMemo.Text = "";
                        this.dtWTOut.Enabled = true;
                        this.cmbCaigouCangKu.Enabled = true;
                        this.btnYimingPinming.Enabled = true;
                        this.txtDanhao.Text = "";
                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCaigouCangkuTip.Text + ex.Message }.ErrorLog();
                    }
                    finally
                    {
                        // Closes the loading screen whether the save succeeded or failed.
                        TLoadingHelper.CloseForm();
                    }
                }
                else
                {
                    TMsgBox.showMsg("没有维护商品信息，无法保存。");
                }
            }
            catch (Exception ex2)
            {
                TMsgBox.showError(ex2.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex2.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs on every close attempt. If goods lines are unsaved, it asks Yes/No/Cancel: Yes
        /// repeats the save steps and keeps the form open on any failure, No deletes the document's
        /// goods, source and attachment records, and Cancel keeps the form open. Setting e.Cancel
        /// to true is what keeps the form open.
        /// </summary>
        private void frmWNChuku_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((this.dataGridViewGoods.Rows.Count > 0) && !this.hadCUD)
                {
                    // Yes saves, No discards, and any other result cancels the close.
                    DialogResult dr = TMsgBox.showAskYesNoCancelTip("单终正在输入中，没有保存的单据信息将丢失！是否保存？");
                    if (dr == DialogResult.Yes)
                    {
                        if (this.dataGridViewGoods.Rows.Count > 0)
                        {
                            DataTable goodKCNumTable;
                            TWTOutGoodManage wtgItem;
                            bool tipNumIsOk;
                            int j;
                            decimal txtCount;
                            try
                            {
                                if (this.dgvWTOutGoodSrc.Rows.Count <= 0)
                                {
                                    TMsgBox.showMsg("请先添加来源信息。");
                                    // Each failed check cancels the close so the user can correct
                                    // the document.
                                    e.Cancel = true;
                                    return;
                                }
                                if (!TFormUtil.InputDateIsOk(this.dtWTOut.Value, this.curProByID))
                                {
                                    TMsgBox.showMsg("单据日期不合法，无法保存。");
                                    e.Cancel = true;
                                    return;
                                }
                                if (this.cmbUserName.Text == "")
                                {
                                    TMsgBox.showMsg("项目经办人不能为空。");
                                    e.Cancel = true;
                                    return;
                                }
                                // Uses the same review flag, checks and order as btnAdd_Click,
                                // except that each refusal also cancels the close.
                                bool needShenhe = TSysInfo.NeedShenHe(this.curProByID.ProjectCode);
                                if (!needShenhe && (!TBaseGoodNumJieCun.HadJieCun(this.curProByID) && !TFormUtil.UnJieCunInputDateIsOk(this.dtWTOut.Value, this.curProByID)))
                                {
                                    TMsgBox.showMsg("单据日期小于结存日期，无法保存。");
                                    e.Cancel = true;
                                    return;
                                }
                                if (!needShenhe && (TMsgBox.showAskTip("确定要添加吗？") != DialogResult.Yes))
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                if (!needShenhe && (this.inData.xTuihuoMark == TConst.UnTuihuoMark))
                                {
                                    wtgItem = new TWTOutGoodManage();
                                    goodKCNumTable = wtgItem.GetOneCodeAllGoodKunCunNum(this.lblCaigouCangkuTip.Text, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString());
                                    tipNumIsOk = true;
                                    for (j = 0; j < goodKCNumTable.Rows.Count; j++)
                                    {
                                        txtCount = decimal.Parse(goodKCNumTable.Rows[j][6].ToString());
                                        if ((decimal.Parse(goodKCNumTable.Rows[j][7].ToString()) - txtCount) < 0M)
                                        {
                                            tipNumIsOk = false;
                                            break;
                                        }
                                    }
                                    if (!tipNumIsOk && (TMsgBox.showAskTip("提示：当前单据里存在合计预出数量大于库存数量的商品，是否确定要继续保存？") != DialogResult.Yes))
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                                TWTOut outInfo = new TWTOut();
                                outInfo.xCode = this.lblCaigouCangkuTip.Text;
                                outInfo.xDanhao = TUtil.ReplaceSQLSpecialChar(this.txtDanhao.Text.Trim());
                                outInfo.xDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                                outInfo.xMemo = TUtil.ReplaceSQLSpecialChar(this.textMemo.Text.Trim());
                                TLoadingHelper.ShowLoadingScreen();
                                TDBTransation.BeginTransation();
                                if (needShenhe)
                                {
                                    outInfo.xShenHeDate = "";
                                    outInfo.xShenHeMark = TConst.UnShenHeMark;
                                    outInfo.xShenHeUser = "";
                                }
                                else
                                {
                                    outInfo.xShenHeDate = TDate.getNowDateTime();
                                    outInfo.xShenHeMark = TConst.ShenHeMARK;
                                    outInfo.xShenHeUser = this.userInfoClass.username;
                                }
                                outInfo.jingbanren = this.cmbUserName.Text;
                                outInfo.xCustomerNo = this.txtCustomerNo.Text;
                                outInfo.xTuihuoMark = this.inData.xTuihuoMark;
                                outInfo.xIsXiaoshou = TConst.isWN;
                                outInfo.xUpdateDate = TDate.getNowDateTime();
                                outInfo.xUpdateUser = this.userInfoClass.username;
                                outInfo.xBaseNo = this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString();
                                outInfo.xZongJia = this.numXZongJia.Value;
                                outInfo.ProjectCode = this.curProByID.ProjectCode;
                                outInfo.Rate = 1M;
                                int mulitInsertNum = outInfo.Add();
                                TLogHelper.LogDanJu(this.userInfoClass.username, this.Name, this.curProByID.ProjectCode, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString(), this.lblCaigouCangkuTip.Text, TConst.LogActionNameInsert, this.curProByID.isStartLog);
                                new TWTOutGood { xCode = this.lblCaigouCangkuTip.Text, xGoodDate = this.dtWTOut.Value.ToString("yyyy-MM-dd") }.UpdateInputDate();
                                new TWTOutGoodSrc { xCode = this.lblCaigouCangkuTip.Text, xGoodDate = this.dtWTOut.Value.ToString("yyyy-MM-dd") }.UpdateInputDate();
                                if (!needShenhe && (mulitInsertNum > 0))
                                {
                                    new TWTOutGoodSrc { xCode = outInfo.xCode, xGoodIsOk = TConst.GoodIsOk }.UpdateIsCompletedMarkByCode();
                                    int count = this.dataGridViewGoods.Rows.Count;
                                    for (int k = 0; k < count; k++)
                                    {
                                        string strWTOutInfo = this.dataGridViewGoods.Rows[k].Cells[0].Value.ToString();
                                        decimal total = 0M;
                                        string strSum = this.dataGridViewGoods.Rows[k].Cells[7].Value.ToString();
                                        total -= decimal.Parse(strSum);
                                        TGoodsManage.SetGoodCurrentNum(strWTOutInfo, total);
                                        TBaseGoodNum.SetGoodNum(outInfo.xBaseNo, strWTOutInfo, total, this.curProByID.ProjectCode);
                                        new TWTOutGood { xCode = outInfo.xCode, xGoodCode = strWTOutInfo, xGuid = TFormUtil.GetDGVRowLastColumnValue(k, this.dataGridViewGoods), xGoodIsOk = TConst.GoodIsOk }.UpdateIsCompletedMarkOnlyOneGoodCode();
                                        TLogHelper.LogDanJuGood(this.userInfoClass.username, this.Name, this.curProByID.ProjectCode, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString(), this.lblCaigouCangkuTip.Text, strWTOutInfo, total, TConst.LogActionNameInsert, this.curProByID.isStartLog);
                                        // In this path each row's negated quantity is also passed
                                        // to SetOrderNeededGoodNumOnlyUpdate with the project
                                        // code; the save button path does not make this call.
                                        TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(strWTOutInfo, this.curProByID.ProjectCode, total);
                                    }
                                }
                                // No form reset follows this commit, because the form is closing.
                                TDBTransation.CommitTransation();
                            }
                            catch (Exception ex)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCaigouCangkuTip.Text + ex.Message }.ErrorLog();
                                // A failed save rolls back and keeps the form open.
                                e.Cancel = true;
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else if (dr != DialogResult.No)
                    {
                        // Any answer other than Yes or No keeps the form open.
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        try
                        {
                            if (this.dataGridViewGoods.Rows.Count > 0)
                            {
                                // Discarding deletes the goods lines, source lines and attachments
                                // stored under this code, because lines are written to the
                                // database as they are added.
                                new TWTOutGood { xCode = this.lblCaigouCangkuTip.Text.Trim() }.DeleteByCode();
                            }
                            if (this.dgvWTOutGoodSrc.Rows.Count > 0)
                            {
                                new TWTOutGoodSrc { xCode = this.lblCaigouCangkuTip.Text.Trim() }.DeleteByCode();
                            }
                            TAttachFileManage.DeleteByCode(this.lblCaigouCangkuTip.Text);
                            e.Cancel = false;
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCaigouCangkuTip.Text + ex.Message }.ErrorLog();
                            e.Cancel = true;
                        }
                    }
                }
                // With no goods lines, the attachments stored under the current code are deleted
                // on close.
                if (this.dataGridViewGoods.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(this.lblCaigouCangkuTip.Text);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sizes each column to its contents and sums the widths. If the sum exceeds the grid
        /// width, the mode becomes DisplayedCells so the grid scrolls; otherwise Fill stretches the
        /// columns. Example: three columns totalling 900 pixels in a 1145 wide grid use Fill.
        /// </summary>
        private void dataGridViewGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.dataGridViewGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            int total = 0;
            for (int i = 0; i < this.dataGridViewGoods.Columns.Count; i++)
            {
                this.dataGridViewGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                total += this.dataGridViewGoods.Columns[i].Width;
            }
            if (total > this.dataGridViewGoods.Size.Width)
            {
                this.dataGridViewGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridViewGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Attached to btAdd's Click. Deletes every selected goods line by its GUID in one
        /// transaction, rereads the grid and reselects a nearby row.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if ((this.dataGridViewGoods.Rows.Count > 0) && (TMsgBox.showAskTip("确定要删除这些记录吗？") == DialogResult.Yes))
            {
                try
                {
                    // The current index is saved before deleting, so a row at the same position
                    // can be reselected after the reload.
                    int row = this.dataGridViewGoods.CurrentRow.Index;
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < this.dataGridViewGoods.SelectedRows.Count; i++)
                    {
                        new TWTOutGood { xGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dataGridViewGoods, this.dataGridViewGoods.SelectedRows) }.Delete();
                    }
                    TDBTransation.CommitTransation();
                    this.GoodsReadByDanHao(this.lblCaigouCangkuTip.Text);
                    if (this.dataGridViewGoods.Rows.Count > 0)
                    {
                        this.hadCUD = false;
                        // If the old index still exists, it is reselected; otherwise the index
                        // steps back one and is clamped to the range. Example: with 5 rows and
                        // index 4 deleted, 4 rows remain, 4 is out of range, so index 3 is chosen.
                        if ((row >= 0) && (row < this.dataGridViewGoods.Rows.Count))
                        {
                            this.dataGridViewGoods.Rows[row].Selected = true;
                            this.dataGridViewGoods.CurrentCell = this.dataGridViewGoods.Rows[row].Cells[0];
                        }
                        else
                        {
                            row--;
                            if (row < 0)
                            {
                                row = 0;
                            }
                            if (row >= this.dataGridViewGoods.Rows.Count)
                            {
                                row = this.dataGridViewGoods.Rows.Count - 1;
                            }
                            this.dataGridViewGoods.Rows[row].Selected = true;
                            this.dataGridViewGoods.CurrentCell = this.dataGridViewGoods.Rows[row].Cells[0];
                        }
                    }
                    else
                    {
                        // An empty grid unlocks the date, the warehouse combo and
                        // btnYimingPinming, and leaves nothing unsaved.
                        this.hadCUD = true;
                        this.dtWTOut.Enabled = true;
                        this.cmbCaigouCangKu.Enabled = true;
                        this.btnYimingPinming.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCaigouCangkuTip.Text + ex.Message }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Edits the current goods line. It is attached to btReadBom's Click and called on grid
        /// double-click; it fetches the line by GUID and warehouse code, opens frmWNChukuAddNum for
        /// it and rereads the grid on OK.
        /// </summary>
        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewGoods.Rows.Count > 0)
                {
                    TWTOutGood wog = new TWTOutGood();
                    wog.xGuid = TFormUtil.GetDGVRowLastColumnValue(this.dataGridViewGoods.CurrentRow.Index, this.dataGridViewGoods);
                    wog = TWTOutGoodManage.GetWTOutGoodByID(wog.xGuid, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString());
                    // A null result means no line exists for that GUID and warehouse.
                    if (wog == null)
                    {
                        TMsgBox.showMsg("已无数据可修改。");
                    }
                    else
                    {
                        TWTOut wtout = new TWTOut();
                        wtout.xTuihuoMark = this.inData.xTuihuoMark;
                        wtout.xCode = this.lblCaigouCangkuTip.Text.Trim();
                        wtout.CustomerName = this.txtCustomerName.Text;
                        wtout.xCustomerNo = this.txtCustomerNo.Text;
                        wtout.xDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                        wtout.xBaseNo = this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString();
                        wog.xCode = wtout.xCode;
                        wog.ProjectCode = this.curProByID.ProjectCode;
                        int index = this.dataGridViewGoods.CurrentRow.Index;
                        frmWNChukuAddNum frmwtnum = new frmWNChukuAddNum();
                        frmwtnum.SetProjectInfo(this.curProByID);
                        frmwtnum.ShowInTaskbar = false;
                        frmwtnum.SetInfo(wtout, wog, false, this.needISaveToSQUser);
                        frmwtnum.SetUserInfo(this.userInfoClass);
                        if (frmwtnum.ShowDialog() == DialogResult.OK)
                        {
                            this.GoodsReadByDanHao(this.lblCaigouCangkuTip.Text);
                            // Reselects the edited row only if its index is still within the
                            // reloaded grid.
                            if ((index >= 0) && (index < this.dataGridViewGoods.Rows.Count))
                            {
                                this.dataGridViewGoods.Rows[index].Selected = true;
                                this.dataGridViewGoods.CurrentCell = this.dataGridViewGoods.Rows[index].Cells[0];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// A double-click anywhere on the goods grid edits the current row, with the same
        /// empty-grid check.
        /// </summary>
        private void dataGridViewGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.toolStripButton7_Click_1(sender, e);
        }

        /// <summary>
        /// Callback for frmGoodsBomAttachAdd. Appends non-empty text to the memo without a
        /// separator.
        /// </summary>
        private void TransfMothedByTableName(string memo)
        {
            if (memo != "")
            {
                this.textMemo.Text += memo;
            }
        }

        /// <summary>
        /// Attached to the hidden btnAdd. Opens frmGoodsBomAttachAdd for this code and warehouse
        /// with type WNRuKu, then rereads the goods and updates the lock state as btAdd_Click does.
        /// </summary>
        private void btnCangkuBoM_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.cmbCaigouCangKu.Items.Count > 0) && (this.txtCustomerNo.Text != ""))
                {
                    frmGoodsBomAttachAdd frmabf = new frmGoodsBomAttachAdd();
                    frmabf.SetUserInfo(this.userInfoClass);
                    frmabf.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(this.TransfMothedByTableName);
                    frmabf.SetProjectInfo(this.curProByID);
                    frmabf.ShowInTaskbar = false;
                    string chukuDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                    frmabf.setInfo(TDataAddType.WNRuKu, this.lblCaigouCangkuTip.Text, chukuDate, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString(), false);
                    if (frmabf.ShowDialog() == DialogResult.OK)
                    {
                        this.GoodsReadByDanHao(this.lblCaigouCangkuTip.Text);
                        if (this.dataGridViewGoods.Rows.Count > 0)
                        {
                            this.hadCUD = false;
                            this.cmbCaigouCangKu.Enabled = false;
                            this.btnYimingPinming.Enabled = false;
                        }
                        else
                        {
                            this.cmbCaigouCangKu.Enabled = true;
                            this.btnYimingPinming.Enabled = true;
                            this.hadCUD = true;
                            this.dtWTOut.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先维护仓库及客户。");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void txtDanhao_TextChanged(object sender, EventArgs e)
        {
        }

        private void numXZongJia_ValueChanged(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dataGridViewGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Each row header shows its index plus one, so the first row reads 1.
                e.Row.HeaderCell.Value = string.Format("     {0}      ", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Attached to btnCangkuAdd. Its Tag, starting at the designer value, records the current
        /// mode: one value switches both grids to DisplayedCells sizing, the other switches them
        /// back to Fill, and each click flips the Tag.
        /// </summary>
        private void btnToShowOrHideNameCode_Click(object sender, EventArgs e)
        {
            if (this.btnCangkuAdd.Tag.ToString() == "显示")
            {
                TFormUtil.ForceDGVColumDisplayedCells(this.dataGridViewGoods);
                TFormUtil.ForceDGVColumDisplayedCells(this.dgvWTOutGoodSrc);
                this.btnCangkuAdd.Tag = "隐藏";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(this.dataGridViewGoods);
                TFormUtil.ForceDGVColumFill(this.dgvWTOutGoodSrc);
                this.btnCangkuAdd.Tag = "显示";
            }
        }

        /// <summary>
        /// Attached to btnCancel. Shows or hides the memo panel.
        /// </summary>
        private void btnToShowOrHideMemo(object sender, EventArgs e)
        {
            if (this.jinghao2Sel.Visible)
            {
                this.jinghao2Sel.Visible = false;
            }
            else
            {
                this.jinghao2Sel.Visible = true;
            }
        }

        /// <summary>
        /// On a left press, records the grab point in panel coordinates.
        /// </summary>
        private void jinghao2Sel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this._mouseIsDown = true;
                this.mouse_offset = new Point(e.X, e.Y);
            }
        }

        private void jinghao2Sel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this._mouseIsDown = false;
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the panel, so subtracting the grab point gives how far the
        /// cursor moved, and moving the panel by that amount keeps the grab point under the cursor.
        /// Example: a panel grabbed at (10,5) with the mouse now at (14,8) shifts by (4,3).
        /// </summary>
        private void jinghao2Sel_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._mouseIsDown)
            {
                int offsetX = e.X - this.mouse_offset.X;
                int offsetY = e.Y - this.mouse_offset.Y;
                Control panel = (Control)sender;
                panel.Location = new Point(panel.Location.X + offsetX, panel.Location.Y + offsetY);
            }
        }

        private void PictureCloseJing_Click(object sender, EventArgs e)
        {
            this.jinghao2Sel.Visible = false;
        }

        /// <summary>
        /// Attached to btOk. The attachment viewer opens only when both TConst.IsServer and
        /// TConst.isSupportFileDB are true, and the document is passed with type XiaoShou.
        /// </summary>
        private void frmWNChuku_HotKey_F2(object sender, EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView frmView = new frmDanJuAttachView();
                    frmView.ShowInTaskbar = false;
                    frmView.SetProjectInfo(this.curProByID);
                    frmView.SetUserInfo(this.userInfoClass);
                    frmView.setInfo(this.lblCaigouCangkuTip.Text, TDanJuType.XiaoShou);
                    frmView.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("当前环境不支持附件功能。");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Attached to btnCangkuEdit. With goods lines present, it loads the per-goods stock table
        /// for this code and warehouse and shows it in frmGoodKunCunNumView. An empty grid does
        /// nothing.
        /// </summary>
        private void btnCangkuNeiPengJianCha_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewGoods.Rows.Count > 0)
                {
                    TWTOutGoodManage wtgItem = new TWTOutGoodManage();
                    DataTable goodKCNumTable = wtgItem.GetOneCodeAllGoodKunCunNum(this.lblCaigouCangkuTip.Text, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString());
                    frmGoodKunCunNumView frmKC = new frmGoodKunCunNumView();
                    frmKC.ShowInTaskbar = false;
                    frmKC.SetInfo(goodKCNumTable, false);
                    frmKC.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Receives the chosen customer as one string split by TConst.splitMark, where part 0 is
        /// the number and part 1 the name. Fewer than two parts throws, and this method has no
        /// catch.
        /// </summary>
        private void SelCustomerCallBack(string customers)
        {
            List<string> customerArr = TString.Split(customers, TConst.splitMark);
            this.txtCustomerName.Text = customerArr[1].ToString();
            this.txtCustomerNo.Text = customerArr[0].ToString();
        }

        /// <summary>
        /// Attached to btnYimingPinming's Click. Opens the customer picker, which reports its
        /// choice through SelCustomerCallBack.
        /// </summary>
        private void btSelCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomerSelect fg = new frmCustomerSelect();
                fg.ShowInTaskbar = false;
                fg.SetUserInfo(this.userInfoClass);
                fg.SetGetStatus(true);
                fg.SetProjectInfo(this.curProByID);
                fg.TransfEvent += new frmCustomerSelect.TransfDelegate(this.SelCustomerCallBack);
                fg.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Attached to toolStripButton4. Needs a warehouse, a customer and at least one goods line;
        /// it opens frmWNSrcChukuAdd and rereads only the source grid on OK.
        /// </summary>
        private void btnAdd_Click_1(object sender, EventArgs e)
        {
            try
            {
                if ((this.cmbCaigouCangKu.Items.Count > 0) && ((this.txtCustomerNo.Text != "") && (this.dataGridViewGoods.Rows.Count > 0)))
                {
                    frmWNSrcChukuAdd frmwt = new frmWNSrcChukuAdd();
                    frmwt.ShowInTaskbar = false;
                    TWTOut wtout = new TWTOut();
                    wtout.xTuihuoMark = this.inData.xTuihuoMark;
                    wtout.xCode = this.lblCaigouCangkuTip.Text.Trim();
                    wtout.CustomerName = this.txtCustomerName.Text;
                    wtout.xCustomerNo = this.txtCustomerNo.Text;
                    wtout.xDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                    wtout.xBaseNo = this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString();
                    frmwt.setInfo(wtout, this.cmbCaigouCangKu.Text, false);
                    frmwt.SetUserInfo(this.userInfoClass);
                    frmwt.SetProjectInfo(this.curProByID);
                    if (frmwt.ShowDialog() == DialogResult.OK)
                    {
                        this.GoodsSrcReadByDanHao(wtout.xCode);
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先维护仓库、客户及商品信息。");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Attached to toolStripButton1. Deletes the selected source lines as the goods delete
        /// does, but an emptied source grid leaves hadCUD and the locks unchanged.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if ((this.dgvWTOutGoodSrc.Rows.Count > 0) && (TMsgBox.showAskTip("确定要删除这些记录吗？") == DialogResult.Yes))
            {
                try
                {
                    int row = this.dgvWTOutGoodSrc.CurrentRow.Index;
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < this.dgvWTOutGoodSrc.SelectedRows.Count; i++)
                    {
                        new TWTOutGoodSrc { xGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dgvWTOutGoodSrc, this.dgvWTOutGoodSrc.SelectedRows) }.Delete();
                    }
                    TDBTransation.CommitTransation();
                    this.GoodsSrcReadByDanHao(this.lblCaigouCangkuTip.Text);
                    if (this.dgvWTOutGoodSrc.Rows.Count > 0)
                    {
                        this.hadCUD = false;
                        if ((row >= 0) && (row < this.dgvWTOutGoodSrc.Rows.Count))
                        {
                            this.dgvWTOutGoodSrc.Rows[row].Selected = true;
                            this.dgvWTOutGoodSrc.CurrentCell = this.dgvWTOutGoodSrc.Rows[row].Cells[0];
                        }
                        else
                        {
                            // Uses the same clamping as the goods delete: an out-of-range index
                            // steps back one and is kept between 0 and the last row.
                            row--;
                            if (row < 0)
                            {
                                row = 0;
                            }
                            if (row >= this.dgvWTOutGoodSrc.Rows.Count)
                            {
                                row = this.dgvWTOutGoodSrc.Rows.Count - 1;
                            }
                            this.dgvWTOutGoodSrc.Rows[row].Selected = true;
                            this.dgvWTOutGoodSrc.CurrentCell = this.dgvWTOutGoodSrc.Rows[row].Cells[0];
                        }
                    }
                }
                catch (Exception ex)
                {
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCaigouCangkuTip.Text + ex.Message }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Attached to toolStripButton7 and called on a source grid double-click. Fetches the
        /// current source line by GUID and warehouse, edits it in frmWNSrcChukuAddNum and rereads
        /// the grid on OK.
        /// </summary>
        private void toolStripButton6_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvWTOutGoodSrc.Rows.Count > 0)
                {
                    TWTOut wtout = new TWTOut();
                    wtout.xTuihuoMark = this.inData.xTuihuoMark;
                    wtout.xCode = this.lblCaigouCangkuTip.Text.Trim();
                    wtout.CustomerName = this.txtCustomerName.Text;
                    wtout.xCustomerNo = this.txtCustomerNo.Text;
                    wtout.xDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                    wtout.xBaseNo = this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString();
                    TWTOutGoodSrc wos = new TWTOutGoodSrc();
                    // The GUID comes from the last column of the current source row.
                    wos.xGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgvWTOutGoodSrc.CurrentRow.Index, this.dgvWTOutGoodSrc);
                    wos = TWTOutGoodSrcManage.GetWTOutGoodSrcByID(wos.xGuid, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString());
                    if (wos == null)
                    {
                        TMsgBox.showMsg("已无数据可修改。");
                    }
                    else
                    {
                        wos.xCode = wtout.xCode;
                        wos.ProjectCode = this.curProByID.ProjectCode;
                        int row = this.dgvWTOutGoodSrc.CurrentRow.Index;
                        frmWNSrcChukuAddNum frmwtnum = new frmWNSrcChukuAddNum();
                        frmwtnum.SetProjectInfo(this.curProByID);
                        frmwtnum.ShowInTaskbar = false;
                        frmwtnum.SetInfo(wtout, wos, false, false);
                        frmwtnum.SetUserInfo(this.userInfoClass);
                        if (frmwtnum.ShowDialog() == DialogResult.OK)
                        {
                            this.GoodsSrcReadByDanHao(this.lblCaigouCangkuTip.Text);
                            if ((row >= 0) && (row < this.dgvWTOutGoodSrc.Rows.Count))
                            {
                                this.dgvWTOutGoodSrc.Rows[row].Selected = true;
                                this.dgvWTOutGoodSrc.CurrentCell = this.dgvWTOutGoodSrc.Rows[row].Cells[0];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Attached to toolStripButton6. Opens frmGoodsBomAttachAdd with type WNChuKu, where the
        /// last argument is true in return mode, and rereads the source grid on OK.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            try
            {
                if ((this.cmbCaigouCangKu.Items.Count > 0) && ((this.txtCustomerNo.Text != "") && (this.dataGridViewGoods.Rows.Count > 0)))
                {
                    frmGoodsBomAttachAdd frmabf = new frmGoodsBomAttachAdd();
                    frmabf.SetUserInfo(this.userInfoClass);
                    frmabf.SetProjectInfo(this.curProByID);
                    frmabf.ShowInTaskbar = false;
                    frmabf.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(this.TransfMothedByTableName);
                    string chukuDate = this.dtWTOut.Value.ToString("yyyy-MM-dd");
                    bool isEditInData = false;
                    if (this.inData.xTuihuoMark == TConst.TuihuoMark)
                    {
                        isEditInData = true;
                    }
                    frmabf.setInfo(TDataAddType.WNChuKu, this.lblCaigouCangkuTip.Text, chukuDate, this.userNameArray[this.cmbCaigouCangKu.SelectedIndex].ToString(), isEditInData);
                    if (frmabf.ShowDialog() == DialogResult.OK)
                    {
                        this.GoodsSrcReadByDanHao(this.lblCaigouCangkuTip.Text);
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先维护仓库、客户及商品信息。");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgvWTOutGoodSrc_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("     {0}      ", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgvWTOutGoodSrc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.toolStripButton6_Click_1(sender, e);
        }

        /// <summary>
        /// Attached to toolStripButton5. For each row the code returns for this document, it
        /// expands a BOM into source lines and inserts them, then rereads the source grid. Nothing
        /// happens when the goods grid is empty or no rows are returned.
        /// </summary>
        private void btReadBom_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewGoods.Rows.Count > 0)
            {
                try
                {
                    TWTOutGoodManage jieXDC = new TWTOutGoodManage();
                    DataTable wtJieXDC = jieXDC.GetWNChukuInfoForAutoRead(this.lblCaigouCangkuTip.Text);
                    if (wtJieXDC.Rows.Count > 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TGoodsAttachManage bomItem = new TGoodsAttachManage();
                        TWTOutGoodSrcManage outmanage = new TWTOutGoodSrcManage();
                        for (int i = 0; i < wtJieXDC.Rows.Count; i++)
                        {
                            // Column 1 is the quantity passed to the BOM expansion.
                            decimal jieXNum = decimal.Parse(wtJieXDC.Rows[i][1].ToString());
                            // A row whose column 2 equals IsTrueTran expands the code in column 0.
                            // Otherwise column 3 is expanded if it is non-empty and that goods
                            // item has gHasAttach set; rows meeting neither condition are skipped.
                            if (wtJieXDC.Rows[i][2].ToString() == TConst.IsTrueTran)
                            {
                                string bomCode = wtJieXDC.Rows[i][0].ToString();
                                DataTable bomGoodInfoTable = bomItem.getBomDataToSingalGoodDataForBomAddNew(bomCode, this.curProByID.ProjectCode, "", jieXNum);
                                // Each expanded row gets its own transaction, so a failure rolls
                                // back only the current row's inserts and earlier committed rows
                                // remain.
                                TDBTransation.BeginTransation();
                                decimal temp = 1M;
                                for (int j = 0; j < bomGoodInfoTable.Rows.Count; j++)
                                {
                                    // New source lines are stored as not done, with zero price,
                                    // until a save marks them done. The date is yyyy-MM-dd, as
                                    // UpdateInputDate writes it on save.
                                    TWTOutGoodSrc model = new TWTOutGoodSrc
                                    {
                                        xCode = this.lblCaigouCangkuTip.Text,
                                        xGoodDate = this.dtWTOut.Value.ToString("yyyy-MM-dd"),
                                        xGoodIsOk = TConst.GoodIsNotOk,
                                        xGoodIsXiaoshou = TConst.isWN,
                                        UpdateDate = TDate.getNowDateTime(),
                                        UpdateUser = this.userInfoClass.username,
                                        xGoodCode = bomGoodInfoTable.Rows[j][0].ToString(),
                                        xGoodSellPrice = 0M
                                    };
                                    // temp stays 1, so the quantity is column 1 of the BOM row
                                    // unchanged, e.g. 2.5 stays 2.5. Weight and size come from
                                    // columns 5 and 6.
                                    decimal temp2 = temp * decimal.Parse(bomGoodInfoTable.Rows[j][1].ToString());
                                    model.xGoodWeight = decimal.Parse(bomGoodInfoTable.Rows[j][5].ToString());
                                    model.xGoodSize = decimal.Parse(bomGoodInfoTable.Rows[j][6].ToString());
                                    model.xGoodMemo = "";
                                    model.xGoodNum = temp2;
                                    model.xGoodZongJia = 0M;
                                    model.ProjectCode = this.curProByID.ProjectCode;
                                    model.Rate = 1M;
                                    model.Add();
                                }
                                TDBTransation.CommitTransation();
                            }
                            else if ((wtJieXDC.Rows[i][3].ToString() != "") && (TGoodsManage.GetGoodData(wtJieXDC.Rows[i][3].ToString()).gHasAttach == TConst.IsTrueTran))
                            {
                                // Same insertion as the branch above, expanding the code from
                                // column 3 instead.
                                DataTable bomGoodInfoTable = bomItem.getBomDataToSingalGoodDataForBomAddNew(wtJieXDC.Rows[i][3].ToString(), this.curProByID.ProjectCode, "", jieXNum);
                                TDBTransation.BeginTransation();
                                decimal temp = 1M;
                                for (int j = 0; j < bomGoodInfoTable.Rows.Count; j++)
                                {
                                    TWTOutGoodSrc model = new TWTOutGoodSrc
                                    {
                                        xCode = this.lblCaigouCangkuTip.Text,
                                        xGoodDate = this.dtWTOut.Value.ToString("yyyy-MM-dd"),
                                        xGoodIsOk = TConst.GoodIsNotOk,
                                        xGoodIsXiaoshou = TConst.isWN,
                                        UpdateDate = TDate.getNowDateTime(),
                                        UpdateUser = this.userInfoClass.username,
                                        xGoodCode = bomGoodInfoTable.Rows[j][0].ToString(),
                                        xGoodSellPrice = 0M
                                    };
                                    decimal temp2 = temp * decimal.Parse(bomGoodInfoTable.Rows[j][1].ToString());
                                    model.xGoodWeight = decimal.Parse(bomGoodInfoTable.Rows[j][5].ToString());
                                    model.xGoodSize = decimal.Parse(bomGoodInfoTable.Rows[j][6].ToString());
                                    model.xGoodMemo = "";
                                    model.xGoodNum = temp2;
                                    model.xGoodZongJia = 0M;
                                    model.ProjectCode = this.curProByID.ProjectCode;
                                    model.Rate = 1M;
                                    model.Add();
                                }
                                TDBTransation.CommitTransation();
                            }
                        }
                        // Rereads the source grid once, after all rows are processed.
                        this.GoodsSrcReadByDanHao(this.lblCaigouCangkuTip.Text);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Rolls back the open transaction, then shows and logs the error; the finally
                    // block closes the loading screen.
                    TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                    return;
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and attaches the event handlers. Several handler names
        /// differ from the controls they serve; for example, btSelCustomer runs btAdd_Click and
        /// btReadBom runs toolStripButton7_Click_1. To find what a button does, look at the
        /// assignments here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNChuku));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtCustomerNo = new JXC.Controls.DLenTextBox();
            this.lblCaigouCangkuTip = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.dtWTOut = new ZenraTor.DateTimePickerColor();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDanhao = new JXC.Controls.DLenTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbCaigouCangKu = new ZenraTor.ComboBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCustomerName = new JXC.Controls.DLenTextBox();
            this.btnYimingPinming = new System.Windows.Forms.Button();
            this.btSelCustomer = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btReadBom = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.btnCangkuAdd = new System.Windows.Forms.Button();
            this.btnCangkuEdit = new System.Windows.Forms.Button();
            this.jinghao2Sel = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.PictureCloseJing = new System.Windows.Forms.PictureBox();
            this.textMemo = new JXC.Controls.DLenTextBox();
            this.dataGridViewGoods = new System.Windows.Forms.DataGridView();
            this.dgvWTOutGoodSrc = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.KunCunJianCha = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.numXZongJia = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbUserName = new ZenraTor.ComboBoxEx();
            this.btnAdd2 = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControlColor1 = new ZenraTor.TabControlColor();
            this.tabShow = new System.Windows.Forms.TabPage();
            this.tabEdit = new System.Windows.Forms.TabPage();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.jinghao2Sel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCloseJing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWTOutGoodSrc)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.KunCunJianCha.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numXZongJia)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControlColor1.SuspendLayout();
            this.tabShow.SuspendLayout();
            this.tabEdit.SuspendLayout();
            this.SuspendLayout();
            this.groupBox2.Controls.Add(this.txtCustomerNo);
            this.groupBox2.Controls.Add(this.lblCaigouCangkuTip);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1159, 45);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.txtCustomerNo.Location = new System.Drawing.Point(244, 13);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Size = new System.Drawing.Size(94, 21);
            this.txtCustomerNo.TabIndex = 26;
            this.txtCustomerNo.Visible = false;
            this.lblCaigouCangkuTip.AutoSize = true;
            this.lblCaigouCangkuTip.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.lblCaigouCangkuTip.Location = new System.Drawing.Point(50, 20);
            this.lblCaigouCangkuTip.Name = "lblCaigouCangkuTip";
            this.lblCaigouCangkuTip.Size = new System.Drawing.Size(15, 14);
            this.lblCaigouCangkuTip.TabIndex = 23;
            this.lblCaigouCangkuTip.Text = "...";
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "出库单:";
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.label3.Location = new System.Drawing.Point(470, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 29);
            this.label3.TabIndex = 0;
            this.label3.Text = "内部出库";
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(783, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 12);
            this.label21.TabIndex = 21;
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(1159, 45);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.dtWTOut);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.txtDanhao);
            this.flowLayoutPanel1.Controls.Add(this.label14);
            this.flowLayoutPanel1.Controls.Add(this.cmbCaigouCangKu);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.txtCustomerName);
            this.flowLayoutPanel1.Controls.Add(this.btnYimingPinming);
            this.flowLayoutPanel1.Controls.Add(this.btSelCustomer);
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btReadBom);
            this.flowLayoutPanel1.Controls.Add(this.btAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnCangkuAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnCangkuEdit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1153, 28);
            this.flowLayoutPanel1.TabIndex = 0;
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 6);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "单据日期:";
            this.dtWTOut.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtWTOut.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtWTOut.BorderColor = System.Drawing.Color.Gray;
            this.dtWTOut.FColor = System.Drawing.Color.White;
            this.dtWTOut.Location = new System.Drawing.Point(62, 0);
            this.dtWTOut.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtWTOut.Name = "dtWTOut";
            this.dtWTOut.Padding = new System.Windows.Forms.Padding(1);
            this.dtWTOut.Size = new System.Drawing.Size(115, 24);
            this.dtWTOut.TabIndex = 38;
            this.dtWTOut.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(183, 6);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "单号：";
            this.txtDanhao.Location = new System.Drawing.Point(230, 0);
            this.txtDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtDanhao.MaxLength = 32;
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Size = new System.Drawing.Size(88, 21);
            this.txtDanhao.TabIndex = 1;
            this.txtDanhao.TextChanged += new System.EventHandler(this.txtDanhao_TextChanged);
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(324, 6);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 20;
            this.label14.Text = "出 库 库：";
            this.cmbCaigouCangKu.BackColor = System.Drawing.Color.White;
            this.cmbCaigouCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaigouCangKu.FormattingEnabled = true;
            this.cmbCaigouCangKu.Location = new System.Drawing.Point(383, 0);
            this.cmbCaigouCangKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbCaigouCangKu.Name = "cmbCaigouCangKu";
            this.cmbCaigouCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbCaigouCangKu.Size = new System.Drawing.Size(98, 20);
            this.cmbCaigouCangKu.TabIndex = 2;
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(487, 6);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "客户名称：";
            this.txtCustomerName.BackColor = System.Drawing.Color.White;
            this.txtCustomerName.Location = new System.Drawing.Point(558, 0);
            this.txtCustomerName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(134, 21);
            this.txtCustomerName.TabIndex = 27;
            this.txtCustomerName.TabStop = false;
            this.btnYimingPinming.BackColor = System.Drawing.SystemColors.Control;
            this.btnYimingPinming.FlatAppearance.BorderSize = 0;
            this.btnYimingPinming.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYimingPinming.Image = JXC.Properties.Resources.SelectIcon;
            this.btnYimingPinming.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYimingPinming.Location = new System.Drawing.Point(698, 0);
            this.btnYimingPinming.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnYimingPinming.Name = "btnYimingPinming";
            this.btnYimingPinming.Size = new System.Drawing.Size(55, 23);
            this.btnYimingPinming.TabIndex = 28;
            this.btnYimingPinming.Text = "一品";
            this.btnYimingPinming.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnYimingPinming.UseVisualStyleBackColor = false;
            this.btnYimingPinming.Click += new System.EventHandler(this.btSelCustomer_Click);
            this.btSelCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.btSelCustomer.FlatAppearance.BorderSize = 0;
            this.btSelCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelCustomer.Image = JXC.Properties.Resources.AddGoodImage;
            this.btSelCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSelCustomer.Location = new System.Drawing.Point(759, 0);
            this.btSelCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btSelCustomer.Name = "btSelCustomer";
            this.btSelCustomer.Size = new System.Drawing.Size(75, 23);
            this.btSelCustomer.TabIndex = 4;
            this.btSelCustomer.Text = "选择客户";
            this.btSelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSelCustomer.UseVisualStyleBackColor = false;
            this.btSelCustomer.Click += new System.EventHandler(this.btAdd_Click);
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = JXC.Properties.Resources.AddBomImage;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(840, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "出库来源";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnCangkuBoM_Click);
            this.btReadBom.BackColor = System.Drawing.SystemColors.Control;
            this.btReadBom.FlatAppearance.BorderSize = 0;
            this.btReadBom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReadBom.Image = JXC.Properties.Resources.EditGoodImage;
            this.btReadBom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btReadBom.Location = new System.Drawing.Point(921, 0);
            this.btReadBom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btReadBom.Name = "btReadBom";
            this.btReadBom.Size = new System.Drawing.Size(70, 23);
            this.btReadBom.TabIndex = 6;
            this.btReadBom.Text = "自动解析";
            this.btReadBom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btReadBom.UseVisualStyleBackColor = false;
            this.btReadBom.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            this.btAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btAdd.FlatAppearance.BorderSize = 0;
            this.btAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdd.Image = JXC.Properties.Resources.DeleteGoodImage;
            this.btAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAdd.Location = new System.Drawing.Point(997, 0);
            this.btAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(70, 23);
            this.btAdd.TabIndex = 7;
            this.btAdd.Text = "添加商品";
            this.btAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAdd.UseVisualStyleBackColor = false;
            this.btAdd.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.btnCangkuAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnCangkuAdd.FlatAppearance.BorderSize = 0;
            this.btnCangkuAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCangkuAdd.Image = JXC.Properties.Resources.ColumnModeImage;
            this.btnCangkuAdd.Location = new System.Drawing.Point(1073, 0);
            this.btnCangkuAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnCangkuAdd.Name = "btnCangkuAdd";
            this.btnCangkuAdd.Size = new System.Drawing.Size(28, 23);
            this.btnCangkuAdd.TabIndex = 8;
            this.btnCangkuAdd.Tag = "显示";
            this.btnCangkuAdd.UseVisualStyleBackColor = false;
            this.btnCangkuAdd.Click += new System.EventHandler(this.btnToShowOrHideNameCode_Click);
            this.btnCangkuEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnCangkuEdit.FlatAppearance.BorderSize = 0;
            this.btnCangkuEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCangkuEdit.Image = JXC.Properties.Resources.KuCunImage;
            this.btnCangkuEdit.Location = new System.Drawing.Point(1107, 0);
            this.btnCangkuEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnCangkuEdit.Name = "btnCangkuEdit";
            this.btnCangkuEdit.Size = new System.Drawing.Size(28, 23);
            this.btnCangkuEdit.TabIndex = 9;
            this.btnCangkuEdit.Tag = "显示";
            this.btnCangkuEdit.UseVisualStyleBackColor = false;
            this.btnCangkuEdit.Click += new System.EventHandler(this.btnCangkuNeiPengJianCha_Click);
            this.jinghao2Sel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jinghao2Sel.Controls.Add(this.label43);
            this.jinghao2Sel.Controls.Add(this.PictureCloseJing);
            this.jinghao2Sel.Controls.Add(this.textMemo);
            this.jinghao2Sel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.jinghao2Sel.Location = new System.Drawing.Point(46, 81);
            this.jinghao2Sel.Name = "jinghao2Sel";
            this.jinghao2Sel.Size = new System.Drawing.Size(373, 175);
            this.jinghao2Sel.TabIndex = 15;
            this.jinghao2Sel.Visible = false;
            this.jinghao2Sel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.jinghao2Sel_MouseDown);
            this.jinghao2Sel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.jinghao2Sel_MouseMove);
            this.jinghao2Sel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.jinghao2Sel_MouseUp);
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(4, 3);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 12);
            this.label43.TabIndex = 21;
            this.label43.Text = "摘       要：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PictureCloseJing.BackColor = System.Drawing.Color.Transparent;
            this.PictureCloseJing.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.PictureCloseJing.Image = JXC.Properties.Resources.CloseLightIcon;
            this.PictureCloseJing.Location = new System.Drawing.Point(362, 0);
            this.PictureCloseJing.Name = "PictureCloseJing";
            this.PictureCloseJing.Size = new System.Drawing.Size(10, 10);
            this.PictureCloseJing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureCloseJing.TabIndex = 20;
            this.PictureCloseJing.TabStop = false;
            this.PictureCloseJing.Click += new System.EventHandler(this.PictureCloseJing_Click);
            this.textMemo.AcceptsReturn = true;
            this.textMemo.AcceptsTab = true;
            this.textMemo.Location = new System.Drawing.Point(3, 18);
            this.textMemo.MaxLength = 220;
            this.textMemo.Multiline = true;
            this.textMemo.Name = "textMemo";
            this.textMemo.Size = new System.Drawing.Size(365, 152);
            this.textMemo.TabIndex = 9;
            this.dataGridViewGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGoods.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewGoods.Name = "dataGridViewGoods";
            this.dataGridViewGoods.RowTemplate.Height = 23;
            this.dataGridViewGoods.Size = new System.Drawing.Size(1145, 292);
            this.dataGridViewGoods.TabIndex = 8;
            this.dataGridViewGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewGoods_DataBindingComplete);
            this.dataGridViewGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewGoods_RowStateChanged);
            this.dataGridViewGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewGoods_MouseDoubleClick);
            this.dgvWTOutGoodSrc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvWTOutGoodSrc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWTOutGoodSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWTOutGoodSrc.Location = new System.Drawing.Point(0, 25);
            this.dgvWTOutGoodSrc.Name = "dgvWTOutGoodSrc";
            this.dgvWTOutGoodSrc.RowTemplate.Height = 23;
            this.dgvWTOutGoodSrc.Size = new System.Drawing.Size(1145, 267);
            this.dgvWTOutGoodSrc.TabIndex = 0;
            this.dgvWTOutGoodSrc.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvWTOutGoodSrc_RowStateChanged);
            this.dgvWTOutGoodSrc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvWTOutGoodSrc_MouseDoubleClick);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[5]
            {
        this.toolStripButton5,
        this.toolStripButton4,
        this.toolStripButton6,
        this.toolStripButton7,
        this.toolStripButton1
            });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1145, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton5.Image = JXC.Properties.Resources.AutoReadIcon();
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(100, 22);
            this.toolStripButton5.Text = "单据自动解析";
            this.toolStripButton5.Click += new System.EventHandler(this.btReadBom_Click);
            this.toolStripButton4.Image = JXC.Properties.Resources.AddImage;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton4.Text = "商品自解";
            this.toolStripButton4.Click += new System.EventHandler(this.btnAdd_Click_1);
            this.toolStripButton6.Image = JXC.Properties.Resources.AddBomImage;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(82, 22);
            this.toolStripButton6.Text = "添加来源";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton4_Click_1);
            this.toolStripButton7.Image = JXC.Properties.Resources.ModifyIcon();
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton7.Text = "修改数量";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            this.toolStripButton1.Image = JXC.Properties.Resources.DeleteIcon;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "删除";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.KunCunJianCha.Controls.Add(this.flowLayoutPanel5);
            this.KunCunJianCha.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.KunCunJianCha.Location = new System.Drawing.Point(0, 430);
            this.KunCunJianCha.Name = "KunCunJianCha";
            this.KunCunJianCha.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.KunCunJianCha.Size = new System.Drawing.Size(1159, 45);
            this.KunCunJianCha.TabIndex = 0;
            this.KunCunJianCha.TabStop = false;
            this.flowLayoutPanel5.Controls.Add(this.label11);
            this.flowLayoutPanel5.Controls.Add(this.btnCancel);
            this.flowLayoutPanel5.Controls.Add(this.label29);
            this.flowLayoutPanel5.Controls.Add(this.numXZongJia);
            this.flowLayoutPanel5.Controls.Add(this.label16);
            this.flowLayoutPanel5.Controls.Add(this.cmbUserName);
            this.flowLayoutPanel5.Controls.Add(this.btnAdd2);
            this.flowLayoutPanel5.Controls.Add(this.btOk);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(1153, 28);
            this.flowLayoutPanel5.TabIndex = 0;
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 5);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "摘要：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(50, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "摘要展开(▼)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnToShowOrHideMemo);
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(144, 5);
            this.label29.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 14;
            this.label29.Text = "总成本：";
            this.numXZongJia.BackColor = System.Drawing.Color.White;
            this.numXZongJia.DecimalPlaces = 2;
            this.numXZongJia.Increment = new decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            this.numXZongJia.Location = new System.Drawing.Point(203, 0);
            this.numXZongJia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.numXZongJia.Name = "numXZongJia";
            this.numXZongJia.ReadOnly = true;
            this.numXZongJia.Size = new System.Drawing.Size(120, 21);
            this.numXZongJia.TabIndex = 15;
            this.numXZongJia.ValueChanged += new System.EventHandler(this.numXZongJia_ValueChanged);
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(329, 5);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 12;
            this.label16.Text = "经 办 人：";
            this.cmbUserName.BackColor = System.Drawing.Color.White;
            this.cmbUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserName.FormattingEnabled = true;
            this.cmbUserName.Location = new System.Drawing.Point(388, 0);
            this.cmbUserName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbUserName.Name = "cmbUserName";
            this.cmbUserName.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbUserName.Size = new System.Drawing.Size(121, 20);
            this.cmbUserName.TabIndex = 13;
            this.cmbUserName.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.btnAdd2.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd2.FlatAppearance.BorderSize = 0;
            this.btnAdd2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd2.Image = JXC.Properties.Resources.SaveBillIcon;
            this.btnAdd2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd2.Location = new System.Drawing.Point(515, 0);
            this.btnAdd2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.Size = new System.Drawing.Size(85, 23);
            this.btnAdd2.TabIndex = 10;
            this.btnAdd2.Text = "保存";
            this.btnAdd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd2.UseVisualStyleBackColor = false;
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd_Click);
            this.btOk.BackColor = System.Drawing.SystemColors.Control;
            this.btOk.FlatAppearance.BorderSize = 0;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Image = JXC.Properties.Resources.AttachImage;
            this.btOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOk.Location = new System.Drawing.Point(606, 0);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(63, 23);
            this.btOk.TabIndex = 33;
            this.btOk.Text = "附件(F2)";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new System.EventHandler(this.frmWNChuku_HotKey_F2);
            this.groupBox3.Controls.Add(this.tabControlColor1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 90);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1159, 340);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.tabControlColor1.Controls.Add(this.tabShow);
            this.tabControlColor1.Controls.Add(this.tabEdit);
            this.tabControlColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlColor1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControlColor1.Location = new System.Drawing.Point(3, 17);
            this.tabControlColor1.Name = "tabControlColor1";
            this.tabControlColor1.Padding = new System.Drawing.Point(6, 0);
            this.tabControlColor1.SelectedIndex = 0;
            this.tabControlColor1.Size = new System.Drawing.Size(1153, 320);
            this.tabControlColor1.TabBackNormalColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.tabControlColor1.TabBackSelectedColor = System.Drawing.Color.FromArgb(224, 227, 230);
            this.tabControlColor1.TabIndex = 0;
            this.tabControlColor1.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControlColor1.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControlColor1.TabTextSelectedColor = System.Drawing.Color.Black;
            this.tabShow.Controls.Add(this.jinghao2Sel);
            this.tabShow.Controls.Add(this.dataGridViewGoods);
            this.tabShow.Location = new System.Drawing.Point(4, 24);
            this.tabShow.Margin = new System.Windows.Forms.Padding(0);
            this.tabShow.Name = "tabShow";
            this.tabShow.Size = new System.Drawing.Size(1145, 292);
            this.tabShow.TabIndex = 0;
            this.tabShow.Text = "商品信息";
            this.tabShow.UseVisualStyleBackColor = true;
            this.tabEdit.Controls.Add(this.dgvWTOutGoodSrc);
            this.tabEdit.Controls.Add(this.toolStrip1);
            this.tabEdit.Location = new System.Drawing.Point(4, 24);
            this.tabEdit.Margin = new System.Windows.Forms.Padding(0);
            this.tabEdit.Name = "tabEdit";
            this.tabEdit.Size = new System.Drawing.Size(1145, 292);
            this.tabEdit.TabIndex = 1;
            this.tabEdit.Text = "商品来源出库信息";
            this.tabEdit.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1159, 475);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.KunCunJianCha);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimizeBox = false;
            this.Name = "frmWNChuku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户领料";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWNChuku_FormClosing);
            this.Load += new System.EventHandler(this.frmWNChuku_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.jinghao2Sel.ResumeLayout(false);
            this.jinghao2Sel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCloseJing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWTOutGoodSrc)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.KunCunJianCha.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numXZongJia)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tabControlColor1.ResumeLayout(false);
            this.tabShow.ResumeLayout(false);
            this.tabEdit.ResumeLayout(false);
            this.tabEdit.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
