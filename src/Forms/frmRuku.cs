/*
 * Runs a purchase receipt form that becomes a purchase return form when the document passed in
 * carries the return mark. It collects goods lines under one newly generated document code, then
 * saves the header, the stock changes and an optional payment in one database transaction. After
 * each child dialog, plan import or delete, the grid is refilled from storage through
 * LoadGoodsData, keyed by the code shown in lblCode. SetUserInfo, SetProjectInfo and SetInfo must
 * be called before the form loads, because DoLoad reads the project code and the return mark.
 * Saving happens from the save button or, if the user agrees, while closing; discarding at close
 * deletes the stored lines and attachments for the code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using JXC.Models;
using JXC.Controls;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// The flag _mHasChanged links adding, saving and closing: it is false while stored lines exist
    /// that have not been saved as a document, and DoFormClosing prompts only in that state.
    /// </summary>
    public class frmRuku : Form
    {
        /// <summary>
        /// Shared configuration instance. DoLoad reads colours from it as integer strings through
        /// int.Parse, so a non-numeric setting throws and DoLoad's catch reports it.
        /// </summary>
        private TConfigFile m_ConfigFile;
        /// <summary>
        /// Account numbers kept parallel to cmbAccount. FillAccountComboBox fills both by ref, and
        /// the payment record reads m_YinHang at cmbAccount.SelectedIndex, so both must keep the
        /// same length and order.
        /// </summary>
        private ArrayList m_YinHang;
        /// <summary>
        /// Warehouse numbers kept parallel to cmbCangKu and filled together in DoLoad. Every save,
        /// stock check and child dialog takes the warehouse number as
        /// m_CangKu[cmbCangKu.SelectedIndex].
        /// </summary>
        private ArrayList m_CangKu;
        /// <summary>
        /// False while the grid shows stored lines not yet saved as a document. True after a save
        /// or once the grid is emptied. DoFormClosing asks before closing only when rows exist and
        /// this is false.
        /// </summary>
        private bool _mHasChanged;
        /// <summary>
        /// Document handed in by SetInfo. Only its return mark is read: it switches the form into
        /// return mode and is copied onto every header built for saving. DoLoad dereferences it, so
        /// it must be set before Load.
        /// </summary>
        private TRuku _mTRuku;
        private TUser _mUser;
        private TProject _mProject;
        /// <summary>
        /// True when the project's system setting asks for prices on receipts. It decides whether
        /// price columns and payment controls are shown, and it is passed to the add, edit and plan
        /// search dialogs.
        /// </summary>
        private bool _mHaveInit;
        /// <summary>
        /// Sum of column 10 of the goods table before any rate is applied. numRate_ValueChanged
        /// multiplies it by the rate, so the totals can be rescaled without reloading.
        /// </summary>
        private decimal _mOrigZongJia;
        /// <summary>
        /// Point inside pnlMemo where the left button went down; the drag handler measures movement
        /// from it.
        /// </summary>
        private Point _mMouseDownPoint;
        /// <summary>
        /// True between a left-button press and release on pnlMemo; mouse moves shift the panel
        /// only while it is set.
        /// </summary>
        private bool _mMouseMove;

        private IContainer components;
        private GroupBox grpGoods;
        /// <summary>
        /// Bound to the table from LoadGoodsData. Saving reads the good code from cell 0, the
        /// quantity from cell 7 and the line id from the last cell of each row.
        /// </summary>
        private DataGridView dgvGoods;
        private GroupBox grpBottom;
        private FlowLayoutPanel flpBottom;
        private Label lblMemo;
        private Label lblZongJia;
        /// <summary>
        /// Read-only total equal to _mOrigZongJia times the rate; it is stored as the header total
        /// when saving.
        /// </summary>
        private NumericUpDown numZongJia;
        private Button btnSave;
        private GroupBox grpTitle;
        private Label lblTitle;
        private GroupBox grpHeader;
        private FlowLayoutPanel flpHeader;
        private Label lblCodeTitle;
        private Label lblDate;
        private Label lblSupply;
        private DLenTextBox txtSupplyName;
        private Button btnSelectSupply;
        private Label lblCangKu;
        private Button btnAddGoods;
        private Label lblTuihuoTip;
        /// <summary>
        /// Holds the code from CreateCGCode. It keys loading, saving, line deletion and
        /// attachments, and is replaced only in DoLoad and ResetAfterAdd.
        /// </summary>
        private Label lblCode;
        private ComboBoxEx cmbCangKu;
        private Button btnChange;
        private Button btnDelete;
        private Button btnUseBom;
        private Label lblShiFu;
        /// <summary>
        /// Paid amount. It starts at the same rate-scaled total but can be edited, and it becomes
        /// the payment amount when pay type index 1 is chosen.
        /// </summary>
        private NumericUpDown numShiFu;
        /// <summary>
        /// Two items: index 0 saves without a payment record, index 1 also writes a payment record
        /// against the chosen account.
        /// </summary>
        private ComboBoxEx cmbPayType;
        private Label lblJingBanRen;
        private ComboBoxEx cmbJingBanRen;
        private Label lblDanhao;
        private DLenTextBox txtDanhao;
        private Label lblAccount;
        private ComboBoxEx cmbAccount;
        private Label lblRate;
        /// <summary>
        /// Rate multiplier with three decimals and a default of 1; changing it rescales both
        /// totals.
        /// </summary>
        private NumericUpDown numRate;
        private Button btnMaxDgv;
        private Button btnMemo;
        /// <summary>
        /// Floating memo panel over the grid. It stays hidden until btnMemo is clicked and can be
        /// dragged with the left mouse button.
        /// </summary>
        private Panel pnlMemo;
        private Label lblMemoTip;
        private PictureBox picCloseMemo;
        private DLenTextBox txtMemo;
        private Button btnAttach;
        private Button btnSee;
        private Button btnSelectPlan;
        /// <summary>
        /// Hidden, read-only box holding the supplier number from the selector. This number is
        /// saved on the header and the payment. txtSupplyName only shows the name and gates adding.
        /// </summary>
        private DLenTextBox txtSupplyNo;
        /// <summary>
        /// Business date. It is set from the database server date on load and checked against the
        /// stock snapshot date and the system start date before saving.
        /// </summary>
        private DateTimePickerColor dtpDate;

        /// <remarks>{f5b79684-da35-4aed-9a10-2dd1f13dd246}</remarks>
        public frmRuku()
        {
            // Controls are built first so the code below can use them. User and project start as
            // empty objects that SetUserInfo and SetProjectInfo replace; _mTRuku stays unset until
            // SetInfo.
            InitializeComponent();
            m_ConfigFile = TConfigFile.Instance;
            m_YinHang = new ArrayList();
            m_CangKu = new ArrayList();
            _mUser = new TUser();
            _mProject = new TProject();
        }
        /// <remarks>{645fa5d3-e9c2-4f10-8ab2-22c93b160627}</remarks>
        public void SetUserInfo(TUser user)
        {
            _mUser = user;
        }
        /// <remarks>{9ceda2b2-2c92-4153-8ca8-73064eb39d4d}</remarks>
        public void SetProjectInfo(TProject _tp)
        {
            _mProject = _tp;
        }
        /// <remarks>{45f06671-0b5b-442a-9ddb-21578db6761a}</remarks>
        public void SetInfo(TRuku _tr)
        {
            _mTRuku = _tr;
        }
        /// <remarks>{6e771f6a-e793-4aa9-8ce4-50a999dfa440}</remarks>
        private void LoadGoodsData(string rCode)
        {
            // Fetches the stored lines for rCode, totals column 10, shows the rate-scaled totals,
            // drops three columns when pricing is off and binds the table. Binding raises
            // DataBindingComplete, so AutoFit runs after every reload.
            try
            {
                // Cleared first, so if the fetch or a parse fails, the rate handler works from
                // zero rather than from an older total.
                this._mOrigZongJia = 0;
                TRukuGoodsManage rukuGoodsManage = new TRukuGoodsManage();
                DataTable dataTable = rukuGoodsManage.GetRukuGoodsDataByRukuCodeForDGV(rCode, false);
                int count = dataTable.Rows.Count;
                decimal d = 0;
                for (int i = 0; i < count; i++)
                {
                    // Column 10 must hold a number in every row; an empty or non-numeric cell
                    // makes decimal.Parse throw. Example: lines of 12.50 and 7.50 give d = 20.00.
                    d += decimal.Parse(dataTable.Rows[i][10].ToString());
                }
                this._mOrigZongJia = d;
                // With d = 20.00 and a rate of 1.1, both boxes show 22.00. A product outside the
                // box range, which DoLoad widens to ±1,000,000,000, throws
                // ArgumentOutOfRangeException.
                numZongJia.Value = d * numRate.Value;
                numShiFu.Value = d * numRate.Value;
                if (!this._mHaveInit)
                {
                    // Removing index 8 three times drops the columns that were at 8, 9 and 10,
                    // because each removal shifts the next column down. Columns 0 to 7, which hold
                    // the code and quantity read when saving, keep their positions. The sum above
                    // runs first, so column 10 is still the total column there.
                    dataTable.Columns.RemoveAt(8);
                    dataTable.Columns.RemoveAt(8);
                    dataTable.Columns.RemoveAt(8);
                }
                this.dgvGoods.DataSource = dataTable;
            }
            catch (Exception ex)
            {
                // Passes the error to the calling handler, and each caller shows and logs it.
                throw ex;
            }
        }
        /// <remarks>{4a2c0a9b-6430-4f20-9ace-11a55f8b8061}</remarks>
        protected override CreateParams CreateParams
        {
            get
            {
                // Copies the base creation parameters and ORs one extra extended-style bit into
                // them before the window is created, keeping every style the base class sets.
                CreateParams parms = base.CreateParams;
                parms.ExStyle |= 0x02000000;
                return parms;
            }
        }
        /// <remarks>{b0efd402-37a3-4dac-82d2-ada62e8b59cd}</remarks>
        private void DoLoad(object sender, EventArgs e)
        {
            try
            {
                // Runs on Load. It applies the shared form settings, fills the lookup combos,
                // decides return mode and pricing mode, shows a fresh document code and loads its
                // lines. Any failure is shown and logged, with the code placed before the message.
                TFormUtil.SetFormSetting(this, m_ConfigFile);
                // The colours are stored as ARGB integers in text form and parsed before being
                // applied to the date picker.
                dtpDate.BgColor = Color.FromArgb(int.Parse(m_ConfigFile.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(m_ConfigFile.HomeForeColor));
                // Defaults the business date to the date reported by the database server, not the
                // local clock.
                dtpDate.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                this.Text = TConst.ProgramName + "-采购入库单";
                // Pressing Enter in the form clicks btnSave, which runs DoAdd.
                AcceptButton = btnSave;
                // Widens both total boxes from the ±100,000,000 set at construction to
                // ±1,000,000,000. This happens before any total is assigned, so LoadGoodsData and
                // the rate handler can show larger totals without throwing.
                numZongJia.Maximum = 1000000000;
                numZongJia.Minimum = -1000000000;
                numShiFu.Maximum = 1000000000;
                numShiFu.Minimum = -1000000000;
                lblTitle.Text = "采购入库单";
                // Return mode: both titles change, a reminder to check that packaging is returned
                // with the goods is placed in the memo, and the BOM and plan import buttons are
                // disabled.
                if (_mTRuku.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                {
                    lblTuihuoTip.Text = "采购退货单";
                    lblTitle.Text = "采购退货单";
                    txtMemo.Text = "*请核实退货商品是否连同包装物退货,若原订单商品食用量和包装物数量不一致,请自行修改以确保库存的正确性.*";
                    btnUseBom.Enabled = false;
                    btnSelectPlan.Enabled = false;
                }
                // Index 0 is the no-payment option, so a new document writes no payment record
                // unless the user changes it.
                cmbPayType.SelectedIndex = 0;
                TFormUtil.FormatDataGridView(dgvGoods, m_ConfigFile, true);
                TRukuManage rukuManage = new TRukuManage();
                // A new code is generated every time the form loads and is shown in red.
                lblCode.Text = rukuManage.CreateCGCode();
                lblCode.ForeColor = Color.Red;
                TFormUtil.FillJingBanRenComboBox(cmbJingBanRen, _mProject.ProjectCode);
                // The current user is preselected as handler only when the real name is non-empty.
                // Otherwise the combo keeps its default selection, and DoAdd refuses an empty
                // handler.
                if (_mUser.userRealName != "")
                {
                    cmbJingBanRen.Text = _mUser.userRealName;
                }
                // Both fills pass the parallel lists by ref, so index i in each combo matches
                // element i of m_YinHang or m_CangKu.
                TFormUtil.FillAccountComboBox(cmbAccount, ref m_YinHang, _mProject.ProjectCode);
                TFormUtil.FillCangKuComboBox(cmbCangKu, ref m_CangKu, this._mProject.ProjectCode);
                string sysRuKuNeedPrice = TSysInfo.GetSysInfo(_mProject.ProjectCode).Ruku;
                // Compares the project's receipt setting with the fixed text 需定价. Any other value
                // turns pricing off and hides the rate, totals, pay type and account controls. The
                // hidden total is still stored with the header, and the pay type stays at index 0.
                if (sysRuKuNeedPrice == "需定价")
                {
                    _mHaveInit = true;
                }
                else
                {
                    _mHaveInit = false;
                    lblShiFu.Visible = false;
                    lblZongJia.Visible = false;
                    lblAccount.Visible = false;
                    numZongJia.Visible = false;
                    numShiFu.Visible = false;
                    cmbPayType.Visible = false;
                    cmbAccount.Visible = false;
                    lblRate.Visible = false;
                    numRate.Visible = false;
                }
                // Must run after _mHaveInit is set, because LoadGoodsData uses that flag to decide
                // whether to drop the price columns.
                LoadGoodsData(this.lblCode.Text);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = lblCode.Text + ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{4f05f86a-4571-4525-a8b7-a135fb07bb26}</remarks>
        private void SetSupplyValue(string value)
        {
            // Receives the selector's string as number and name joined by TConst.splitMark. For
            // example, "S001", the mark and "Supplier A" put S001 in the hidden number box and
            // Supplier A in the name box. A string with fewer than two parts makes ss[1] throw.
            var ss = TString.Split(value, TConst.splitMark);
            txtSupplyName.Text = ss[1].ToString();
            txtSupplyNo.Text = ss[0].ToString();
        }
        /// <remarks>{d263d2a7-bbd1-46ec-8401-b110be83201b}</remarks>
        private void DoSelectSupply(object sender, EventArgs e)
        {
            try
            {
                // Opens the supplier selector modally. SetSupplyValue is subscribed before
                // ShowDialog, so the selector can push its choice back while it is open.
                frmSupplySelect fSS = new frmSupplySelect()
                {
                    ShowInTaskbar = false
                };
                fSS.SetUserInfo(_mUser);
                fSS.SetProjectInfo(_mProject);
                fSS.SetUserInfo(_mUser);
                fSS.SetGetStatus(true);
                fSS.TransfEvent += new frmSupplySelect.TransfDelegate(this.SetSupplyValue);
                fSS.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{85cd449b-a291-4ca4-9040-c0528a069ed7}</remarks>
        private void DoAddGoods(object sender, EventArgs e)
        {
            try
            {
                // Requires at least one warehouse and a chosen supplier, then opens the add dialog
                // with a header carrying the current code, supplier, warehouse and date. After OK,
                // the grid is reloaded from storage.
                if (cmbCangKu.Items.Count > 0)
                {
                    if (txtSupplyName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请选择采购来源!");
                    }
                    else
                    {
                        frmRukuAdd fSG = new frmRukuAdd()
                        {
                            ShowInTaskbar = false
                        };
                        TRuku tRK = new TRuku();
                        tRK.rTuihuoMark = _mTRuku.rTuihuoMark;
                        tRK.rCode = this.lblCode.Text;
                        tRK.SupplyName = this.txtSupplyName.Text.Trim();
                        tRK.rSupplyNo = this.txtSupplyNo.Text.Trim();
                        // The warehouse number comes from the parallel list at the combo's
                        // selected index, not from the combo text; the text goes separately as
                        // aCGType.
                        tRK.rBaseNo = m_CangKu[cmbCangKu.SelectedIndex].ToString();
                        tRK.rDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                        string aCGType = cmbCangKu.Text;
                        fSG.SetProjectInfo(_mProject);
                        fSG.SetUserInfo(_mUser);
                        // Passes _mHaveInit so the add dialog follows the same pricing mode as
                        // this form.
                        fSG.setInfo(tRK, aCGType, _mHaveInit);
                        if (fSG.ShowDialog() == DialogResult.OK)
                        {
                            LoadGoodsData(tRK.rCode);
                            // While lines exist, the supplier and warehouse stay locked, so every
                            // line belongs to one supplier and warehouse, and the flag marks the
                            // lines as unsaved. An empty grid unlocks them and clears that state.
                            if (dgvGoods.Rows.Count > 0)
                            {
                                btnSelectSupply.Enabled = false;
                                this._mHasChanged = false;
                                cmbCangKu.Enabled = false;
                            }
                            else
                            {
                                dtpDate.Enabled = true;
                                cmbCangKu.Enabled = true;
                                btnSelectSupply.Enabled = true;
                                this._mHasChanged = true;
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请选择仓库!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{595b8b68-9cf7-4a1d-bac0-f4595c193a1c}</remarks>
        /// <remarks>{c9f002b3-cb1c-47cf-93aa-13885d16d3a0}</remarks>
        private void DoAdd(object sender, EventArgs e)
        {
            try
            {
                // Saves the document from the save button or Enter. It validates, builds the
                // header and then, in one transaction, inserts the header, updates line dates,
                // applies stock changes per line when no approval is needed, writes a payment for
                // pay type 1, commits and resets for the next document.
                if (this.dgvGoods.Rows.Count <= 0)
                {
                    TMsgBox.showMsg("请至少添加一个商品信息!");
                }
                else
                {
                    // When approval is required, the stock checks and confirmations below are
                    // skipped. The header is saved as unapproved, and the per-line stock loop does
                    // not run.
                    bool needShenHe = TSysInfo.NeedShenHe(_mProject.ProjectCode);
                    if (!needShenHe)
                    {
                        // The date is checked with UnJieCunInputDateIsOk only when no stock
                        // snapshot exists yet. A failing date cancels the save with a message
                        // about the last snapshot.
                        if (!TBaseGoodNumJieCun.HadJieCun(_mProject))
                        {
                            if (!TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value, _mProject))
                            {
                                TMsgBox.showMsg("当前业务日期位于上一次商品结存日期之后,填入商品会同时影响上一次的商品结存信息.本次添加已取消.");
                                return;
                            }
                        }
                        // Any answer other than Yes to the stock-change question leaves without
                        // writing anything.
                        if (TMsgBox.showAskTip("添加入库信息会直接修改商品的实际库存.\t确定要添加该信息吗?") != DialogResult.Yes)
                        {
                            return;
                        }
                        // For returns, column 6 holds each good's current warehouse stock and
                        // column 7 this document's quantity. Stock 3 with quantity -5 gives -2,
                        // which stops the scan and asks whether to return anyway.
                        if (this._mTRuku.rTuihuoMark == TConst.TuihuoMark)
                        {
                            TRukuGoodsManage tKGM = new TRukuGoodsManage();
                            DataTable oneCodegood = tKGM.GetOneCodeAllGoodKunCunNum(lblCode.Text, m_CangKu[cmbCangKu.SelectedIndex].ToString());
                            bool isOk = true;
                            for (int i = 0; i < oneCodegood.Rows.Count; i++)
                            {
                                decimal nowKunCunNum = decimal.Parse(oneCodegood.Rows[i][6].ToString());
                                decimal addrukuNum = decimal.Parse(oneCodegood.Rows[i][7].ToString());
                                if ((addrukuNum + nowKunCunNum) < 0)
                                {
                                    isOk = false;
                                    break;
                                }
                            }
                            if (!isOk && TMsgBox.showAskTip("\t本次退货后,库存中,存在某些商品,库存有可能会为负数.请核实数据.确认要退货吗?") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                    }
                    // The start-date check applies in both approval modes; a date before the
                    // system start date cancels the save.
                    if (!TFormUtil.InputDateIsOk(dtpDate.Value, _mProject))
                    {
                        TMsgBox.showMsg("录入的业务日期,早于当前系统启用日期. 本次添加已取消.");
                        return;
                    }
                    // The handler combo must not be empty; this check runs after the stock
                    // confirmations.
                    if (cmbJingBanRen.Text == "")
                    {
                        TMsgBox.showMsg("业务部门不能为空!");
                        return;
                    }
                    TRuku skR = new TRuku();
                    skR.rCode = this.lblCode.Text;
                    // The external number and memo pass through ReplaceSQLSpecialChar before they
                    // are stored.
                    skR.rDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                    skR.rDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                    skR.rMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    // Approval fields: blank and unapproved when approval is required, otherwise
                    // stamped with the current time, the approved mark and the current user.
                    if (needShenHe)
                    {
                        skR.rShenHeDate = "";
                        skR.rShenHeMark = TConst.UnShenHeMark;
                        skR.rShenHeUser = "";
                    }
                    else
                    {
                        skR.rShenHeDate = TDate.getNowDateTime();
                        skR.rShenHeMark = TConst.ShenHeMARK;
                        skR.rShenHeUser = _mUser.username;
                    }
                    skR.jingbanren = cmbJingBanRen.Text;
                    skR.rSupplyNo = txtSupplyNo.Text;
                    skR.rBaseNo = m_CangKu[cmbCangKu.SelectedIndex].ToString();
                    skR.rTuihuoMark = this._mTRuku.rTuihuoMark;
                    skR.rIsCaigou = com.PelraVo.Common.TConst.IsCaigou;
                    skR.rUpdateDate = TDate.getNowDateTime();
                    skR.rUpdateUser = _mUser.username;
                    // The header stores the rate-scaled total together with the rate itself.
                    skR.rZongJia = numZongJia.Value;
                    skR.ProjectCode = this._mProject.ProjectCode;
                    skR.Rate = numRate.Value;
                    decimal realsubmitjia = numZongJia.Value;
                    decimal realsubmitsubmitnum = numShiFu.Value;
                    decimal outpay = 0;
                    try
                    {
                        // For pay type 1, a zero paid amount or an empty account selection stops
                        // the save before the loading screen appears or anything is written.
                        if (this.cmbPayType.SelectedIndex == 1)
                        {
                            if (realsubmitsubmitnum == outpay)
                            {
                                TMsgBox.showMsg("已入库时间段内,单据总计为负数,实际付款金额需大于0元!");
                                return;
                            }
                            if (this.cmbAccount.Text == "")
                            {
                                TMsgBox.showMsg("请选择要付款的账户!");
                                return;
                            }
                        }
                        // The loading screen is closed in the finally block whatever happens in
                        // the transaction.
                        TLoadingHelper.ShowLoadingScreen();
                        if (this.cmbPayType.SelectedIndex == 1)
                        {
                            TDBTransation.BeginTransation();
                            // Add returns a count; the steps below use it to decide whether stock
                            // and payment are written.
                            int num = skR.Add();
                            TLogHelper.LogDanJu(_mUser.username, this.Name, _mProject.ProjectCode, m_CangKu[cmbCangKu.SelectedIndex].ToString(), this.lblCode.Text,
                                com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                            TRukuGood ruKUGood = new TRukuGood();
                            ruKUGood.rgCode = lblCode.Text;
                            ruKUGood.rgGoodDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                            // Sets rgCode and rgGoodDate and calls UpdateRukuDate, passing the
                            // header's business date for the lines stored under this code.
                            ruKUGood.UpdateRukuDate();
                            // On the payment path, a count of zero rolls back everything written
                            // so far, including the header and the date update, and the form keeps
                            // its content.
                            if (num > 0)
                            {
                                if (!needShenHe)
                                {
                                    // Runs once per grid row. A quantity cell of "5" adds 5 to the
                                    // good's current stock and to its stock in this warehouse. It
                                    // marks the stored line done through the id in the row's last
                                    // cell, logs the line, and changes the outstanding ordered
                                    // quantity by -5.
                                    int maxrow = dgvGoods.Rows.Count;
                                    for (int i = 0; i < maxrow; i++)
                                    {
                                        string goodcode = this.dgvGoods.Rows[i].Cells[0].Value.ToString();
                                        decimal thisAddNum = 0;
                                        string thisAddNumStr = this.dgvGoods.Rows[i].Cells[7].Value.ToString();
                                        thisAddNum = thisAddNum + decimal.Parse(thisAddNumStr);
                                        TGoodsManage.SetGoodCurrentNum(goodcode, thisAddNum);
                                        TBaseGoodNum.SetGoodNum(skR.rBaseNo, goodcode, thisAddNum, _mProject.ProjectCode);
                                        TRukuGood ruKUGood2 = new TRukuGood();
                                        ruKUGood2.rgCode = skR.rCode;
                                        ruKUGood2.rgGoodCode = goodcode;
                                        ruKUGood2.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods);
                                        ruKUGood2.rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsOk;
                                        ruKUGood2.UpdateIsCompletedMarkOnlyOneGoodCode();
                                        TLogHelper.LogDanJuGood(_mUser.username, this.Name, _mProject.ProjectCode,
                                            m_CangKu[cmbCangKu.SelectedIndex].ToString(), lblCode.Text,
                                            goodcode, thisAddNum, com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                        // The ordered quantity moves opposite to the received
                                        // quantity; for a return line with -5 it goes up by 5.
                                        TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodcode, _mProject.ProjectCode, -thisAddNum);
                                    }
                                }
                                // Payment record: a new code, the supplier number as payee, the
                                // document code in both yType and yShenHeUser, the paid amount as
                                // total, and the account number taken from m_YinHang at the
                                // account combo's index.
                                TFuKuan fKK = new TFuKuan();
                                TFukuanManage fKKManage = new TFukuanManage();
                                fKK.yCode = fKKManage.CreateCode();
                                fKK.yDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                                fKK.yName = txtSupplyNo.Text.Trim();
                                fKK.yJingBanUser = cmbJingBanRen.Text;
                                fKK.yType = this.lblCode.Text;
                                fKK.yShenHeUser = fKK.yType;
                                fKK.yZong = realsubmitsubmitnum;
                                fKK.yUpdateDate = TDate.getNowDateTime();
                                fKK.yUpdateUser = _mUser.username;
                                fKK.yMemo = "采购入库付款";
                                fKK.ProjectCode = _mProject.ProjectCode;
                                fKK.AccountNo = this.m_YinHang[cmbAccount.SelectedIndex].ToString();
                                fKK.Add();
                                TLogHelper.LogInfo(_mUser.username, this.Name, _mProject.ProjectCode,
                                    fKK.yCode, com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                // Commits the header, the stock changes and the payment together,
                                // then clears the form for a new document.
                                TDBTransation.CommitTransation();
                                ResetAfterAdd();
                            }
                            else
                            {
                                TDBTransation.RollBackTransation();
                            }
                        }
                        else if (this.cmbPayType.SelectedIndex == 0)
                        {
                            // Pay type 0 follows the same steps without a payment record; this
                            // branch commits and resets whatever count skR.Add returned.
                            TDBTransation.BeginTransation();
                            int num = skR.Add();
                            TLogHelper.LogDanJu(_mUser.username, this.Name, _mProject.ProjectCode, m_CangKu[cmbCangKu.SelectedIndex].ToString(), this.lblCode.Text,
                                com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                            TRukuGood ruKUGood = new TRukuGood();
                            ruKUGood.rgCode = lblCode.Text;
                            ruKUGood.rgGoodDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                            ruKUGood.UpdateRukuDate();
                            if (!needShenHe)
                            {
                                if (num > 0)
                                {
                                    int maxrow = dgvGoods.Rows.Count;
                                    for (int i = 0; i < maxrow; i++)
                                    {
                                        string goodcode = this.dgvGoods.Rows[i].Cells[0].Value.ToString();
                                        decimal thisAddNum = 0;
                                        string thisAddNumStr = this.dgvGoods.Rows[i].Cells[7].Value.ToString();
                                        thisAddNum = thisAddNum + decimal.Parse(thisAddNumStr);
                                        TGoodsManage.SetGoodCurrentNum(goodcode, thisAddNum);
                                        TBaseGoodNum.SetGoodNum(skR.rBaseNo, goodcode, thisAddNum, _mProject.ProjectCode);
                                        TRukuGood ruKUGood2 = new TRukuGood();
                                        ruKUGood2.rgCode = skR.rCode;
                                        ruKUGood2.rgGoodCode = goodcode;
                                        ruKUGood2.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods);
                                        ruKUGood2.rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsOk;
                                        ruKUGood2.UpdateIsCompletedMarkOnlyOneGoodCode();
                                        TLogHelper.LogDanJuGood(_mUser.username, this.Name, _mProject.ProjectCode, m_CangKu[cmbCangKu.SelectedIndex].ToString(), lblCode.Text,
                                            goodcode, thisAddNum, com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                        TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodcode, _mProject.ProjectCode, -thisAddNum);
                                    }
                                }
                            }
                            TDBTransation.CommitTransation();
                            ResetAfterAdd();
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Any failure inside the transaction rolls it back, closes the loading
                        // screen, and shows and logs the error. The form keeps its lines so the
                        // user can try again.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex1.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = lblCode.Text + ex1.Message
                        }.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures before the transaction starts, such as a combo with no
                // selection when its parallel list is indexed.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{d7b69084-1e2d-4874-82c6-12d42c71c920}</remarks>
        private void ResetAfterAdd()
        {
            // Clears the bound table in place and rebinds it, which runs AutoFit again. The flag
            // is set so a later close does not prompt, and a new code replaces the saved one.
            DataTable dataTable = (DataTable)dgvGoods.DataSource;
            dataTable.Rows.Clear();
            dgvGoods.DataSource = dataTable;
            this._mHasChanged = true;
            cmbCangKu.Enabled = true;
            TRukuManage rukuManage = new TRukuManage();
            lblCode.Text = rukuManage.CreateCGCode();
            txtDanhao.Text = "";
            txtSupplyName.Text = "";
            txtSupplyNo.Text = "";
            // Resetting the rate first fires numRate_ValueChanged, which writes _mOrigZongJia
            // times the rate into both boxes. The two zero assignments that follow must come after
            // it, or the old total would stay visible.
            numRate.Value = 1;
            numZongJia.Value = 0;
            numShiFu.Value = 0;
            cmbPayType.SelectedIndex = 0;
            txtMemo.Text = "";
            // Unlocks the date, warehouse and supplier controls that were locked while lines
            // existed.
            dtpDate.Enabled = true;
            btnSelectSupply.Enabled = true;
        }
        /// <remarks>{90cc086c-6a58-4c28-b13b-94f3ab43b9ac}</remarks>
        private void DoFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Prompts only when rows exist and are marked unsaved. Yes saves the document the
                // way DoAdd does, but any refusal or failure sets e.Cancel so the form stays open.
                // No discards the stored lines. Cancel keeps the form open.
                if (dgvGoods.Rows.Count > 0 && !_mHasChanged)
                {
                    DialogResult result = TMsgBox.showAskYesNoCancelTip("\t确定要离开而不保存当前修改吗?");
                    if (result == DialogResult.Yes)
                    {
                        // Always true here, since the outer condition already required rows.
                        if (dgvGoods.Rows.Count > 0)
                        {
                            // The same approval, snapshot-date, stock-change and return-stock
                            // checks as DoAdd. Each early exit sets e.Cancel so the user can fix
                            // the data.
                            bool needShenHe = TSysInfo.NeedShenHe(_mProject.ProjectCode);
                            if (!needShenHe)
                            {
                                if (!TBaseGoodNumJieCun.HadJieCun(_mProject))
                                {
                                    if (!TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value, _mProject))
                                    {
                                        TMsgBox.showMsg("当前业务日期位于上一次商品结存日期之后,填入商品会同时影响上一次的商品结存信息.本次添加已取消.");
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                                if (TMsgBox.showAskTip("添加入库信息会直接修改商品的实际库存.\t确定要添加该信息吗?") != DialogResult.Yes)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                if (_mTRuku.rTuihuoMark == TConst.TuihuoMark)
                                {
                                    TRukuGoodsManage tKGM = new TRukuGoodsManage();
                                    DataTable oneCodegood = tKGM.GetOneCodeAllGoodKunCunNum(lblCode.Text, m_CangKu[cmbCangKu.SelectedIndex].ToString());
                                    bool isOk = true;
                                    for (int i = 0; i < oneCodegood.Rows.Count; i++)
                                    {
                                        decimal nowKunCunNum = decimal.Parse(oneCodegood.Rows[i][6].ToString());
                                        decimal addrukuNum = decimal.Parse(oneCodegood.Rows[i][7].ToString());
                                        if ((addrukuNum + nowKunCunNum) < 0)
                                        {
                                            isOk = false;
                                            break;
                                        }
                                    }
                                    if (!isOk && TMsgBox.showAskTip("\t本次退货后,库存中,存在某些商品,库存有可能会为负数.请核实数据.确认要退货吗?") != DialogResult.Yes)
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                            }
                            // Start-date and handler checks apply in both approval modes, as in
                            // DoAdd.
                            if (!TFormUtil.InputDateIsOk(dtpDate.Value, _mProject))
                            {
                                TMsgBox.showMsg("录入的业务日期,早于当前系统启用日期. 本次添加已取消.");
                                e.Cancel = true;
                                return;
                            }
                            if (cmbJingBanRen.Text == "")
                            {
                                TMsgBox.showMsg("业务部门不能为空!");
                                e.Cancel = true;
                                return;
                            }
                            // The header is built field by field in the same way as in DoAdd, with
                            // the rate-scaled total and the approval stamp chosen by needShenHe.
                            TRuku skR = new TRuku();
                            skR.rCode = this.lblCode.Text;
                            skR.rDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                            skR.rDate = dtpDate.Value.ToString(com.PelraVo.Common.TConst.Date_Format_Date);
                            skR.rMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                            if (needShenHe)
                            {
                                skR.rShenHeDate = "";
                                skR.rShenHeMark = TConst.UnShenHeMark;
                                skR.rShenHeUser = "";
                            }
                            else
                            {
                                skR.rShenHeDate = TDate.getNowDateTime();
                                skR.rShenHeMark = TConst.ShenHeMARK;
                                skR.rShenHeUser = _mUser.username;
                            }
                            skR.jingbanren = cmbJingBanRen.Text;
                            skR.rSupplyNo = txtSupplyNo.Text;
                            skR.rBaseNo = m_CangKu[cmbCangKu.SelectedIndex].ToString();
                            skR.rTuihuoMark = this._mTRuku.rTuihuoMark;
                            skR.rIsCaigou = com.PelraVo.Common.TConst.IsCaigou;
                            skR.rUpdateDate = TDate.getNowDateTime();
                            skR.rUpdateUser = _mUser.username;
                            skR.rZongJia = numZongJia.Value;
                            skR.ProjectCode = this._mProject.ProjectCode;
                            skR.Rate = numRate.Value;
                            decimal realsubmitjia = numZongJia.Value;
                            decimal realsubmitsubmitnum = numShiFu.Value;
                            decimal outpay = 0;
                            try
                            {
                                // The paid-amount and account checks come before the loading
                                // screen and the transaction, so a refusal writes nothing.
                                if (this.cmbPayType.SelectedIndex == 1)
                                {
                                    if (realsubmitsubmitnum == outpay)
                                    {
                                        TMsgBox.showMsg("已入库时间段内,单据总计为负数,实际付款金额需大于0元!");
                                        e.Cancel = true;
                                        return;
                                    }
                                    if (this.cmbAccount.Text == "")
                                    {
                                        TMsgBox.showMsg("请选择要付款的账户!");
                                        e.Cancel = true;
                                        return;
                                    }
                                    // From here on, the steps match DoAdd's payment path: insert
                                    // the header, log it, update line dates, then run the per-line
                                    // stock loop when no approval is required.
                                    TLoadingHelper.ShowLoadingScreen();
                                    TDBTransation.BeginTransation();
                                    int num = skR.Add();
                                    TLogHelper.LogDanJu(_mUser.username, this.Name, _mProject.ProjectCode, m_CangKu[cmbCangKu.SelectedIndex].ToString(), this.lblCode.Text,
                                        com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                    TRukuGood ruKUGood = new TRukuGood();
                                    ruKUGood.rgCode = lblCode.Text;
                                    ruKUGood.rgGoodDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                                    ruKUGood.UpdateRukuDate();
                                    if (!needShenHe)
                                    {
                                        if (num > 0)
                                        {
                                            int maxrow = dgvGoods.Rows.Count;
                                            for (int i = 0; i < maxrow; i++)
                                            {
                                                string goodcode = this.dgvGoods.Rows[i].Cells[0].Value.ToString();
                                                decimal thisAddNum = 0;
                                                string thisAddNumStr = this.dgvGoods.Rows[i].Cells[7].Value.ToString();
                                                thisAddNum = thisAddNum + decimal.Parse(thisAddNumStr);
                                                TGoodsManage.SetGoodCurrentNum(goodcode, thisAddNum);
                                                TBaseGoodNum.SetGoodNum(skR.rBaseNo, goodcode, thisAddNum, _mProject.ProjectCode);
                                                TRukuGood ruKUGood2 = new TRukuGood();
                                                ruKUGood2.rgCode = skR.rCode;
                                                ruKUGood2.rgGoodCode = goodcode;
                                                ruKUGood2.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods);
                                                ruKUGood2.rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsOk;
                                                ruKUGood2.UpdateIsCompletedMarkOnlyOneGoodCode();
                                                TLogHelper.LogDanJuGood(_mUser.username, this.Name, _mProject.ProjectCode,
                                                    m_CangKu[cmbCangKu.SelectedIndex].ToString(), lblCode.Text,
                                                    goodcode, thisAddNum, com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                                TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodcode, _mProject.ProjectCode, -thisAddNum);
                                            }
                                        }
                                    }
                                    // On this path, the payment record is written and committed
                                    // whenever pay type 1 is selected.
                                    TFuKuan fKK = new TFuKuan();
                                    TFukuanManage fKKManage = new TFukuanManage();
                                    fKK.yCode = fKKManage.CreateCode();
                                    fKK.yDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                                    fKK.yName = txtSupplyNo.Text.Trim();
                                    fKK.yJingBanUser = cmbJingBanRen.Text;
                                    fKK.yType = this.lblCode.Text;
                                    fKK.yShenHeUser = fKK.yType;
                                    fKK.yZong = realsubmitsubmitnum;
                                    fKK.yUpdateDate = TDate.getNowDateTime();
                                    fKK.yUpdateUser = _mUser.username;
                                    fKK.yMemo = "采购入库付款";
                                    fKK.AccountNo = m_YinHang[cmbAccount.SelectedIndex].ToString();
                                    fKK.ProjectCode = _mProject.ProjectCode;
                                    fKK.Add();
                                    TLogHelper.LogInfo(_mUser.username, this.Name, _mProject.ProjectCode,
                                        fKK.yCode, com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                    // After commit the form is allowed to close, so ResetAfterAdd
                                    // is not needed.
                                    TDBTransation.CommitTransation();
                                }
                                else if (this.cmbPayType.SelectedIndex == 0)
                                {
                                    // Pay type 0 runs the same insert, date update and stock loop
                                    // without a payment record.
                                    TLoadingHelper.ShowLoadingScreen();
                                    TDBTransation.BeginTransation();
                                    int num = skR.Add();
                                    TLogHelper.LogDanJu(_mUser.username, this.Name, _mProject.ProjectCode, m_CangKu[cmbCangKu.SelectedIndex].ToString(), this.lblCode.Text,
                                        com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                    TRukuGood ruKUGood = new TRukuGood();
                                    ruKUGood.rgCode = lblCode.Text;
                                    ruKUGood.rgGoodDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                                    ruKUGood.UpdateRukuDate();
                                    if (!needShenHe)
                                    {
                                        if (num > 0)
                                        {
                                            int maxrow = dgvGoods.Rows.Count;
                                            for (int i = 0; i < maxrow; i++)
                                            {
                                                string goodcode = this.dgvGoods.Rows[i].Cells[0].Value.ToString();
                                                decimal thisAddNum = 0;
                                                string thisAddNumStr = this.dgvGoods.Rows[i].Cells[7].Value.ToString();
                                                thisAddNum = thisAddNum + decimal.Parse(thisAddNumStr);
                                                TGoodsManage.SetGoodCurrentNum(goodcode, thisAddNum);
                                                TBaseGoodNum.SetGoodNum(skR.rBaseNo, goodcode, thisAddNum, _mProject.ProjectCode);
                                                TRukuGood ruKUGood2 = new TRukuGood();
                                                ruKUGood2.rgCode = skR.rCode;
                                                ruKUGood2.rgGoodCode = goodcode;
                                                ruKUGood2.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods);
                                                ruKUGood2.rgGoodIsOk = com.PelraVo.Common.TConst.GoodIsOk;
                                                ruKUGood2.UpdateIsCompletedMarkOnlyOneGoodCode();
                                                TLogHelper.LogDanJuGood(_mUser.username, this.Name, _mProject.ProjectCode, m_CangKu[cmbCangKu.SelectedIndex].ToString(), lblCode.Text,
                                                    goodcode, thisAddNum, com.PelraVo.Common.TConst.LogActionNameInsert, _mProject.isStartLog);
                                                TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodcode, _mProject.ProjectCode, -thisAddNum);
                                            }
                                        }
                                    }
                                    TDBTransation.CommitTransation();
                                }
                            }
                            catch (Exception ex1)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(ex1.Message);
                                new TLog(TConst.LogFileName)
                                {
                                    PageName = this.Text,
                                    Message = lblCode.Text + ex1.Message
                                }.ErrorLog();
                                // Keeps the form open after a rolled-back save so the lines are
                                // not lost from view.
                                e.Cancel = true;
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
                            if (dgvGoods.Rows.Count > 0)
                            {
                                // No: deletes the lines stored under this code, then its
                                // attachments. If either fails, the form stays open.
                                TRukuGood ruKUGood = new TRukuGood();
                                ruKUGood.rgCode = lblCode.Text;
                                ruKUGood.DeleteOnlyRukuCode();
                            }
                            TAttachFileManage.DeleteByCode(this.lblCode.Text);
                            e.Cancel = false;
                        }
                        catch (Exception ex1)
                        {
                            TMsgBox.showError(ex1.Message);
                            new TLog(TConst.LogFileName)
                            {
                                PageName = this.Text,
                                Message = lblCode.Text + ex1.Message
                            }.ErrorLog();
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Cancel, or closing the prompt, keeps the form open without changes.
                        e.Cancel = true;
                        return;
                    }
                }
                // When the grid is empty, attachments stored under this code are deleted on every
                // close.
                if (dgvGoods.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(this.lblCode.Text);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
                // Any unexpected error keeps the form open.
                e.Cancel = true;
            }
        }
        /// <remarks>{c868131f-93cd-41b3-9cea-221f0984c69c}</remarks>
        private void AutoFit(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding. Each column is first sized to its content and the widths
            // are summed. Example: three columns of 200 give 600, which fits a 1197-wide grid, so
            // Fill stretches them.
            int width = 0;
            for (int i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvGoods.Columns[i].Width;
            }
            // When the content is wider than the grid, DisplayedCells keeps the natural widths and
            // the grid scrolls horizontally.
            if (width > dgvGoods.Size.Width)
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <remarks>{dd4e082b-b8ab-473f-b2d4-bc2a663ebdb3}</remarks>
        private void DoDelete(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty or the user does not confirm.
            if (dgvGoods.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip("\t确定要删除选中的商品吗?") == DialogResult.Yes)
                {
                    try
                    {
                        // The current row index is taken before the reload so the selection can be
                        // restored near the same place.
                        int currentRowIndex = dgvGoods.CurrentRow.Index;
                        // All selected lines are deleted by id in one transaction, so a failure
                        // part way through removes none of them.
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < dgvGoods.SelectedRows.Count; i++)
                        {
                            TRukuGood ruKUGood = new TRukuGood();
                            ruKUGood.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods, dgvGoods.SelectedRows);
                            ruKUGood.Delete();
                        }
                        TDBTransation.CommitTransation();
                        // Reloads from storage, which also recomputes the totals without the
                        // deleted lines.
                        LoadGoodsData(this.lblCode.Text);
                        if (dgvGoods.Rows.Count > 0)
                        {
                            this._mHasChanged = false;
                            // If the old index still exists, it is selected again. Otherwise the
                            // previous row is chosen, clamped to the grid: deleting row 4 of 5
                            // leaves 4 rows, so row 3 is selected.
                            if (currentRowIndex >= 0 && currentRowIndex < dgvGoods.Rows.Count)
                            {
                                dgvGoods.Rows[currentRowIndex].Selected = true;
                                dgvGoods.CurrentCell = dgvGoods.Rows[currentRowIndex].Cells[0];
                            }
                            else
                            {
                                currentRowIndex -= 1;
                                if (currentRowIndex < 0)
                                {
                                    currentRowIndex = 0;
                                }
                                if (currentRowIndex >= dgvGoods.Rows.Count)
                                {
                                    currentRowIndex = dgvGoods.Rows.Count - 1;
                                }
                                dgvGoods.Rows[currentRowIndex].Selected = true;
                                dgvGoods.CurrentCell = dgvGoods.Rows[currentRowIndex].Cells[0];
                            }
                        }
                        else
                        {
                            // Emptying the grid unlocks the header controls and marks the form as
                            // having nothing unsaved.
                            dtpDate.Enabled = true;
                            btnSelectSupply.Enabled = true;
                            this._mHasChanged = true;
                            cmbCangKu.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rolls back every deletion in the batch and reports the error with the
                        // code.
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName)
                        {
                            PageName = this.Text,
                            Message = lblCode.Text + ex.Message
                        }.ErrorLog();
                    }
                }
            }
        }
        /// <remarks>{bf6b7ff2-ebc4-482e-80e4-ea38f7b8013e}</remarks>
        private void DoChange(object sender, EventArgs e)
        {
            // Opens the quantity dialog for the current row. A header is built with the form's
            // values and left unapproved. The line itself is fetched fresh from storage by its id
            // and warehouse rather than read from the grid cells.
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    TRuku tRK = new TRuku();
                    tRK.rCode = this.lblCode.Text;
                    tRK.rDanhao = "";
                    tRK.rDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                    tRK.rShenHeDate = "";
                    tRK.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    tRK.rShenHeUser = "";
                    tRK.SupplyName = txtSupplyName.Text;
                    tRK.rSupplyNo = txtSupplyNo.Text;
                    tRK.rBaseNo = m_CangKu[cmbCangKu.SelectedIndex].ToString();
                    tRK.rTuihuoMark = this._mTRuku.rTuihuoMark;
                    tRK.rIsCaigou = com.PelraVo.Common.TConst.IsCaigou;
                    TRukuGood ruK = new TRukuGood();
                    // The line id comes from the last cell of the current row, so it stays valid
                    // whether or not the price columns were removed.
                    ruK.rgGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgvGoods.CurrentRow.Index, dgvGoods);
                    ruK = TRukuGoodsManage.GetRukuGoodByID(ruK.rgGuid, m_CangKu[cmbCangKu.SelectedIndex].ToString());
                    // A missing record gives a message and leaves the grid unchanged.
                    if (ruK == null)
                    {
                        TMsgBox.showMsg("未找到要编辑的进货单数据信息.");
                        return;
                    }
                    ruK.rgCode = this.lblCode.Text;
                    ruK.ProjectCode = this._mProject.ProjectCode;
                    // The row index is remembered so the same row can be selected after the
                    // reload.
                    int i = dgvGoods.CurrentRow.Index;
                    frmRukuAddNum kSAddNum = new frmRukuAddNum()
                    {
                        ShowInTaskbar = false
                    };
                    kSAddNum.SetProjectInfo(_mProject);
                    // Passes the pricing flag so the dialog follows this form's pricing mode.
                    kSAddNum.SetInfo(tRK, ruK, false, _mHaveInit);
                    kSAddNum.SetUserInfo(_mUser);
                    if (kSAddNum.ShowDialog() == DialogResult.OK)
                    {
                        LoadGoodsData(this.lblCode.Text);
                        // Restores the selection only when the old index is still within the
                        // reloaded grid.
                        if (i >= 0 && i < dgvGoods.Rows.Count)
                        {
                            dgvGoods.Rows[i].Selected = true;
                            dgvGoods.CurrentCell = dgvGoods.Rows[i].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{ab63ded2-db1c-4d69-9edf-96817b32ee33}</remarks>
        private void TransMemoText(string value)
        {
            // Callback from the BOM dialog. A non-empty value is appended directly to the memo
            // with no separator, so "A" followed by "B" gives "AB"; an empty value is ignored.
            if (value != "")
            {
                txtMemo.Text += value;
            }
        }
        /// <remarks>{9363970c-a0d4-4627-aa76-aa4684df32bc}</remarks>
        private void DoUseBom(object sender, EventArgs e)
        {
            // Needs a warehouse and a supplier like DoAddGoods. It opens the BOM dialog for this
            // code, date and warehouse, and its memo text comes back through TransMemoText. Return
            // mode disables this button in DoLoad.
            try
            {
                if (cmbCangKu.Items.Count > 0)
                {
                    if (txtSupplyName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请选择采购来源!");
                    }
                    else
                    {
                        frmGoodsBomAttachAdd fGBAA = new frmGoodsBomAttachAdd();
                        fGBAA.SetUserInfo(_mUser);
                        fGBAA.SetProjectInfo(_mProject);
                        fGBAA.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(this.TransMemoText);
                        fGBAA.ShowInTaskbar = false;
                        string rDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                        // Passes the purchase type, the current code, the date and the warehouse
                        // number from the parallel list.
                        fGBAA.setInfo(TDataAddType.Caigou, lblCode.Text, rDate, m_CangKu[cmbCangKu.SelectedIndex].ToString(), false);
                        if (fGBAA.ShowDialog() == DialogResult.OK)
                        {
                            LoadGoodsData(this.lblCode.Text);
                            // After OK, the lock and unsaved state follow the reloaded grid, as in
                            // DoAddGoods.
                            if (dgvGoods.Rows.Count > 0)
                            {
                                cmbCangKu.Enabled = false;
                                btnSelectSupply.Enabled = false;
                                this._mHasChanged = false;
                            }
                            else
                            {
                                cmbCangKu.Enabled = true;
                                dtpDate.Enabled = true;
                                btnSelectSupply.Enabled = true;
                                this._mHasChanged = true;
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请选择仓库!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{bf311336-4be0-4881-afb0-0b5fdd637c9e}</remarks>
        private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click anywhere on the grid edits the current row; DoChange ignores an empty
            // grid.
            DoChange (sender, e);
        }
        /// <remarks>{55ccafc8-683a-4f25-9340-c1c900bde1a7}</remarks>
        private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes a 1-based row number into each row header whenever a row's state changes;
                // row index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{c03770c9-d67a-4afc-95e1-1ebe1ee8b171}</remarks>
        private void numRate_ValueChanged(object sender, EventArgs e)
        {
            // Example: a stored total of 200 at rate 0.95 puts 190.00 in both boxes. Any manual
            // edit to the paid amount is replaced.
            numZongJia.Value = this._mOrigZongJia * numRate.Value;
            numShiFu.Value = this._mOrigZongJia * numRate.Value;
        }
        /// <remarks>{8983c76b-1eb7-4cfc-aa74-6cc353e2ef88}</remarks>
        private void DoMaxDgv(object sender, EventArgs e)
        {
            // The button's Tag holds the state as text. It starts at 放大显示, is compared with that
            // text, and swaps between the two texts after each change of column mode.
            if (btnMaxDgv.Tag.ToString() == "放大显示")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvGoods);
                btnMaxDgv.Tag = "缩小显示";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvGoods);
                btnMaxDgv.Tag = "放大显示";
            }
        }
        /// <remarks>{beab7b2c-3d4d-4361-9102-c5a4a634fb26}</remarks>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            // Toggles the memo panel's visibility on each click.
            if (pnlMemo.Visible)
            {
                pnlMemo.Visible = false;
            }
            else
            {
                pnlMemo.Visible = true;
            }
        }
        /// <remarks>{66878bcc-31b2-470b-8097-18d416d0cf9e}</remarks>
        private void pnlMemo_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; the press point is kept in panel coordinates.
            if (e.Button == MouseButtons.Left)
            {
                _mMouseMove = true;
                _mMouseDownPoint = new Point(e.X, e.Y);
            }
        }
        /// <remarks>{e155a040-a54a-441d-9e28-ea909297c17e}</remarks>
        private void pnlMemo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the left button ends the drag.
                this._mMouseMove = false;
            }
        }
        /// <remarks>{04c09fab-92a8-46d8-8cf4-01dbb3c42bcd}</remarks>
        private void pnlMemo_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mMouseMove)
            {
                // The offset is measured in panel coordinates. Grabbing at (10,5) and moving to
                // (14,8) shifts the panel by (4,3), after which the cursor is again at (10,5)
                // inside the panel, so the grab point stays under the cursor.
                int x = e.X - _mMouseDownPoint.X;
                int y = e.Y - _mMouseDownPoint.Y;
                Control _con = (Control)sender;
                _con.Location = new Point(_con.Location.X + x, _con.Location.Y + y);
            }
        }
        /// <remarks>{07c1b205-3541-40bb-8869-4b5d8e6dbca3}</remarks>
        private void picCloseMemo_Click(object sender, EventArgs e)
        {
            pnlMemo.Visible = false;
        }
        /// <remarks>{2af24fef-93be-452c-931e-65c9e4b6feb3}</remarks>
        private void DoAttach(object sender, EventArgs e)
        {
            try
            {
                // Attachments are available only in server mode with file storage support;
                // otherwise a message says the mode is unsupported.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView fAV = new frmDanJuAttachView()
                    {
                        ShowInTaskbar = false
                    };
                    fAV.SetProjectInfo(_mProject);
                    fAV.SetUserInfo(_mUser);
                    // Attachments are keyed by the document code and the receipt type, the same
                    // code DoFormClosing uses to delete them.
                    fAV.setInfo(this.lblCode.Text, TDanJuType.Ruku);
                    fAV.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("当前模式下不支持. 需在服务器模式下操作.");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{e95628e6-6863-4415-8c84-66c8fa6d63b4}</remarks>
        private void DoSee(object sender, EventArgs e)
        {
            try
            {
                // With lines present, shows each good's current stock against this document's
                // quantities for the selected warehouse, from the same query DoAdd uses for return
                // checks.
                if (dgvGoods.Rows.Count > 0)
                {
                    TRukuGoodsManage tKGM = new TRukuGoodsManage();
                    DataTable OldData = tKGM.GetOneCodeAllGoodKunCunNum(lblCode.Text, m_CangKu[cmbCangKu.SelectedIndex].ToString());
                    frmGoodKunCunNumView fGCV = new frmGoodKunCunNumView()
                    {
                        ShowInTaskbar = false
                    };
                    fGCV.SetInfo(OldData, true);
                    fGCV.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
        /// <remarks>{9c03174c-6fdc-489b-9ad9-46d8770b8852}</remarks>
        /// <remarks>{97e3b7db-fecf-4ac5-8534-a18a24f79fe4}</remarks>
        private void TransPurhase(string value)
        {
            // Callback from the plan search. It loads the plan by code and, in one transaction,
            // stores one line under the current code for each plan good, then reloads the grid. If
            // the code matches no plan, nothing happens.
            try
            {
                TPlanManage planMag = new TPlanManage();
                TPlan purHaseData = planMag.GetPlanDataByCode(value, true);
                if (purHaseData != null)
                {
                    TPlanGoodManage tPGM = new TPlanGoodManage();
                    TLoadingHelper.ShowLoadingScreen();
                    DataTable fromOrderData = tPGM.GetPlanGoodsByCodeForDGVForCreate(value, true);
                    // All plan lines are inserted in one transaction, so a parse or insert failure
                    // leaves none of them stored.
                    TDBTransation.BeginTransation();
                    TRukuGoodsManage aKGM = new TRukuGoodsManage();
                    for (int i = 0; i < fromOrderData.Rows.Count; i++)
                    {
                        string goodCode = fromOrderData.Rows[i][0].ToString();
                        TRukuGood ruKUG = new TRukuGood();
                        ruKUG.rgCode = lblCode.Text;
                        ruKUG.rgGoodCode = goodCode;
                        // Quantity comes from column 7 and price from column 8. The line total is
                        // their product, so 4 × 2.50 = 10.00, and the rate is fixed at 1.
                        ruKUG.rgGoodNum = decimal.Parse(fromOrderData.Rows[i][7].ToString());
                        ruKUG.rgGoodBuyPrice = decimal.Parse(fromOrderData.Rows[i][8].ToString());
                        ruKUG.rgGoodZongJia = ruKUG.rgGoodNum * ruKUG.rgGoodBuyPrice;
                        ruKUG.Rate = 1;
                        ruKUG.rgGoodDate = dtpDate.Value.ToString(TConst.Date_Format_Date);
                        ruKUG.ProjectCode = _mProject.ProjectCode;
                        ruKUG.rgGoodIsCaigou = TConst.GoodIsCaigou;
                        // Imported lines start with the not-done mark. The save loop later marks
                        // each line done when it applies the stock change.
                        ruKUG.rgGoodIsOk = TConst.GoodIsNotOk;
                        ruKUG.rgGoodMemo = "";
                        // Size and weight come from columns 14 and 12; a non-numeric cell throws
                        // and rolls back the whole import.
                        ruKUG.rgGoodSize = decimal.Parse(fromOrderData.Rows[i][14].ToString());
                        ruKUG.rgGoodWeight = decimal.Parse(fromOrderData.Rows[i][12].ToString());
                        ruKUG.UpdateDate = TDate.getNowDateTime();
                        ruKUG.UpdateUser = _mUser.username;
                        ruKUG.Add();
                    }
                    TDBTransation.CommitTransation();
                    LoadGoodsData(this.lblCode.Text);
                    // Locks or unlocks the header controls and sets the unsaved state from the
                    // reloaded grid, as in DoAddGoods.
                    if (dgvGoods.Rows.Count > 0)
                    {
                        btnSelectSupply.Enabled = false;
                        this._mHasChanged = false;
                        cmbCangKu.Enabled = false;
                    }
                    else
                    {
                        dtpDate.Enabled = true;
                        cmbCangKu.Enabled = true;
                        btnSelectSupply.Enabled = true;
                        this._mHasChanged = true;
                    }
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception ex)
            {
                // Rolls back any lines already inserted, closes the loading screen, and shows and
                // logs the error.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <remarks>{0068c909-b654-4b92-8b4b-bc50d38ea57c}</remarks>
        private void DoSelectPurhase(object sender, EventArgs e)
        {
            try
            {
                // Needs a warehouse and a supplier. It opens the plan search in purchase mode with
                // the pricing flag, and TransPurhase imports the chosen plan. Return mode disables
                // this button in DoLoad.
                if (cmbCangKu.Items.Count > 0)
                {
                    if (txtSupplyName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请选择采购来源!");
                        return;
                    }
                    frmDanJuSearch fDSS = new frmDanJuSearch();
                    fDSS.SetUserInfo(_mUser);
                    fDSS.SetProjectInfo(_mProject);
                    fDSS.setInfo(TDataAddType.Caigou, this._mHaveInit);
                    fDSS.TransfEvent += new frmDanJuSearch.TransfDelegate(this.TransPurhase);
                    fDSS.ShowInTaskbar = false;
                    fDSS.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("请选择仓库!");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when disposing, then lets the base form release its
            // window.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title group with the code and titles, a header flow panel with
        /// date, number, warehouse, supplier and action buttons, the grid with its floating memo
        /// panel, and a bottom flow panel with rate, totals, payment, handler, save and
        /// attachments. It also wires every event handler. grpGoods is added first, so its Fill
        /// docking takes the space left by the top and bottom groups.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRuku));
            this.grpTitle = new GroupBox();
            this.lblCode = new Label();
            this.lblTuihuoTip = new Label();
            this.lblCodeTitle = new Label();
            this.lblTitle = new Label();
            this.txtSupplyNo = new DLenTextBox();
            this.grpHeader = new GroupBox();
            this.flpHeader = new FlowLayoutPanel();
            this.lblDate = new Label();
            this.lblDanhao = new Label();
            this.txtDanhao = new DLenTextBox();
            this.lblCangKu = new Label();
            this.cmbCangKu = new ComboBoxEx();
            this.lblSupply = new Label();
            this.txtSupplyName = new DLenTextBox();
            this.btnSelectSupply = new Button();
            this.btnAddGoods = new Button();
            this.btnUseBom = new Button();
            this.btnSelectPlan = new Button();
            this.btnChange = new Button();
            this.btnDelete = new Button();
            this.btnMaxDgv = new Button();
            this.btnSee = new Button();
            this.grpGoods = new GroupBox();
            this.pnlMemo = new Panel();
            this.lblMemoTip = new Label();
            this.picCloseMemo = new PictureBox();
            this.txtMemo = new DLenTextBox();
            this.dgvGoods = new DataGridView();
            this.grpBottom = new GroupBox();
            this.flpBottom = new FlowLayoutPanel();
            this.lblMemo = new Label();
            this.btnMemo = new Button();
            this.lblRate = new Label();
            this.numRate = new NumericUpDown();
            this.lblZongJia = new Label();
            this.numZongJia = new NumericUpDown();
            this.lblShiFu = new Label();
            this.numShiFu = new NumericUpDown();
            this.cmbPayType = new ComboBoxEx();
            this.lblAccount = new Label();
            this.cmbAccount = new ComboBoxEx();
            this.lblJingBanRen = new Label();
            this.cmbJingBanRen = new ComboBoxEx();
            this.btnSave = new Button();
            this.btnAttach = new Button();
            this.dtpDate = new DateTimePickerColor();
            this.grpTitle.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.flpHeader.SuspendLayout();
            this.grpGoods.SuspendLayout();
            this.pnlMemo.SuspendLayout();
            ((ISupportInitialize)(this.picCloseMemo)).BeginInit();
            ((ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.grpBottom.SuspendLayout();
            this.flpBottom.SuspendLayout();
            ((ISupportInitialize)(this.numRate)).BeginInit();
            ((ISupportInitialize)(this.numZongJia)).BeginInit();
            ((ISupportInitialize)(this.numShiFu)).BeginInit();
            this.SuspendLayout();
            // grpTitle
            this.grpTitle.Controls.Add(this.lblCode);
            this.grpTitle.Controls.Add(this.lblTuihuoTip);
            this.grpTitle.Controls.Add(this.lblCodeTitle);
            this.grpTitle.Controls.Add(this.lblTitle);
            this.grpTitle.Controls.Add(this.txtSupplyNo);
            this.grpTitle.Dock = DockStyle.Top;
            this.grpTitle.Location = new Point(0, 0);
            this.grpTitle.Name = "grpTitle";
            this.grpTitle.Size = new Size(1203, 45);
            this.grpTitle.TabIndex = 0;
            this.grpTitle.TabStop = false;
            // lblCode
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new Font("", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.ForeColor = Color.Red;
            this.lblCode.Location = new Point(50, 20);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(15, 14);
            this.lblCode.TabIndex = 23;
            this.lblCode.Text = "";
            // lblTuihuoTip
            this.lblTuihuoTip.Anchor = AnchorStyles.Right;
            this.lblTuihuoTip.AutoSize = true;
            this.lblTuihuoTip.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTuihuoTip.ForeColor = Color.Red;
            this.lblTuihuoTip.Location = new Point(866, 25);
            this.lblTuihuoTip.Name = "lblTuihuoTip";
            this.lblTuihuoTip.Size = new Size(0, 12);
            this.lblTuihuoTip.TabIndex = 22;
            // lblCodeTitle
            this.lblCodeTitle.Anchor = AnchorStyles.Left;
            this.lblCodeTitle.AutoSize = true;
            this.lblCodeTitle.Location = new Point(5, 21);
            this.lblCodeTitle.Name = "lblCodeTitle";
            this.lblCodeTitle.Size = new Size(47, 12);
            this.lblCodeTitle.TabIndex = 0;
            this.lblCodeTitle.Text = "";
            // lblTitle
            this.lblTitle.Anchor = AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new Point(505, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(158, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "采购入库单";
            // txtSupplyNo
            this.txtSupplyNo.BackColor = Color.White;
            this.txtSupplyNo.Location = new Point(668, 18);
            this.txtSupplyNo.Margin = new Padding(3, 0, 3, 3);
            this.txtSupplyNo.Name = "txtSupplyNo";
            this.txtSupplyNo.ReadOnly = true;
            this.txtSupplyNo.Size = new Size(187, 21);
            this.txtSupplyNo.TabIndex = 36;
            this.txtSupplyNo.TabStop = false;
            this.txtSupplyNo.Visible = false;
            // grpHeader
            this.grpHeader.Controls.Add(this.flpHeader);
            this.grpHeader.Dock = DockStyle.Top;
            this.grpHeader.Location = new Point(0, 45);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Padding = new Padding(3, 0, 3, 3);
            this.grpHeader.Size = new Size(1203, 45);
            this.grpHeader.TabIndex = 1;
            this.grpHeader.TabStop = false;
            // flpHeader
            this.flpHeader.Controls.Add(this.lblDate);
            this.flpHeader.Controls.Add(this.dtpDate);
            this.flpHeader.Controls.Add(this.lblDanhao);
            this.flpHeader.Controls.Add(this.txtDanhao);
            this.flpHeader.Controls.Add(this.lblCangKu);
            this.flpHeader.Controls.Add(this.cmbCangKu);
            this.flpHeader.Controls.Add(this.lblSupply);
            this.flpHeader.Controls.Add(this.txtSupplyName);
            this.flpHeader.Controls.Add(this.btnSelectSupply);
            this.flpHeader.Controls.Add(this.btnAddGoods);
            this.flpHeader.Controls.Add(this.btnUseBom);
            this.flpHeader.Controls.Add(this.btnSelectPlan);
            this.flpHeader.Controls.Add(this.btnChange);
            this.flpHeader.Controls.Add(this.btnDelete);
            this.flpHeader.Controls.Add(this.btnMaxDgv);
            this.flpHeader.Controls.Add(this.btnSee);
            this.flpHeader.Dock = DockStyle.Fill;
            this.flpHeader.Location = new Point(3, 14);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new Size(1197, 28);
            this.flpHeader.TabIndex = 1;
            // lblDate
            this.lblDate.Anchor = AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(3, 6);
            this.lblDate.Margin = new Padding(3, 0, 3, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(47, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "";
            // lblDanhao
            this.lblDanhao.Anchor = AnchorStyles.Left;
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Location = new Point(177, 6);
            this.lblDanhao.Margin = new Padding(3, 0, 3, 3);
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Size = new Size(41, 12);
            this.lblDanhao.TabIndex = 23;
            this.lblDanhao.Text = "";
            // txtDanhao
            this.txtDanhao.Location = new Point(224, 0);
            this.txtDanhao.Margin = new Padding(3, 0, 3, 3);
            this.txtDanhao.MaxLength = 32;
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Size = new Size(117, 21);
            this.txtDanhao.TabIndex = 1;
            // lblCangKu
            this.lblCangKu.Anchor = AnchorStyles.Left;
            this.lblCangKu.AutoSize = true;
            this.lblCangKu.Location = new Point(347, 6);
            this.lblCangKu.Margin = new Padding(3, 0, 3, 3);
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Size = new Size(41, 12);
            this.lblCangKu.TabIndex = 20;
            this.lblCangKu.Text = "";
            // cmbCangKu
            this.cmbCangKu.BackColor = Color.White;
            this.cmbCangKu.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCangKu.FormattingEnabled = true;
            this.cmbCangKu.Location = new Point(394, 0);
            this.cmbCangKu.Margin = new Padding(3, 0, 3, 3);
            this.cmbCangKu.Name = "cmbCangKu";
            this.cmbCangKu.NavSelectedBackColor = Color.Gray;
            this.cmbCangKu.Size = new Size(102, 20);
            this.cmbCangKu.TabIndex = 2;
            // lblSupply
            this.lblSupply.Anchor = AnchorStyles.Left;
            this.lblSupply.AutoSize = true;
            this.lblSupply.Location = new Point(502, 6);
            this.lblSupply.Margin = new Padding(3, 0, 3, 3);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new Size(53, 12);
            this.lblSupply.TabIndex = 4;
            this.lblSupply.Text = "";
            // txtSupplyName
            this.txtSupplyName.BackColor = Color.White;
            this.txtSupplyName.Location = new Point(561, 0);
            this.txtSupplyName.Margin = new Padding(3, 0, 3, 3);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.ReadOnly = true;
            this.txtSupplyName.Size = new Size(134, 21);
            this.txtSupplyName.TabIndex = 2;
            this.txtSupplyName.TabStop = false;
            // btnSelectSupply
            this.btnSelectSupply.BackColor = SystemColors.Control;
            this.btnSelectSupply.FlatAppearance.BorderSize = 0;
            this.btnSelectSupply.FlatStyle = FlatStyle.Flat;
            this.btnSelectSupply.Image = Properties.Resources.img_select;
            this.btnSelectSupply.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectSupply.Location = new Point(701, 0);
            this.btnSelectSupply.Margin = new Padding(3, 0, 3, 3);
            this.btnSelectSupply.Name = "btnSelectSupply";
            this.btnSelectSupply.Size = new Size(55, 23);
            this.btnSelectSupply.TabIndex = 3;
            this.btnSelectSupply.Text = "";
            this.btnSelectSupply.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectSupply.UseVisualStyleBackColor = false;
            this.btnSelectSupply.Click += new EventHandler(this.DoSelectSupply);
            // btnAddGoods
            this.btnAddGoods.BackColor = SystemColors.Control;
            this.btnAddGoods.FlatAppearance.BorderSize = 0;
            this.btnAddGoods.FlatStyle = FlatStyle.Flat;
            this.btnAddGoods.Image = Properties.Resources.img_add;
            this.btnAddGoods.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAddGoods.Location = new Point(762, 0);
            this.btnAddGoods.Margin = new Padding(3, 0, 3, 3);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new Size(75, 23);
            this.btnAddGoods.TabIndex = 5;
            this.btnAddGoods.Text = "";
            this.btnAddGoods.TextAlign = ContentAlignment.MiddleRight;
            this.btnAddGoods.UseVisualStyleBackColor = false;
            this.btnAddGoods.Click += new EventHandler(this.DoAddGoods);
            // btnUseBom
            this.btnUseBom.BackColor = SystemColors.Control;
            this.btnUseBom.FlatAppearance.BorderSize = 0;
            this.btnUseBom.FlatStyle = FlatStyle.Flat;
            this.btnUseBom.Image = Properties.Resources.img_bom;
            this.btnUseBom.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUseBom.Location = new Point(843, 0);
            this.btnUseBom.Margin = new Padding(3, 0, 3, 3);
            this.btnUseBom.Name = "btnUseBom";
            this.btnUseBom.Size = new Size(75, 23);
            this.btnUseBom.TabIndex = 6;
            this.btnUseBom.Text = "";
            this.btnUseBom.TextAlign = ContentAlignment.MiddleRight;
            this.btnUseBom.UseVisualStyleBackColor = false;
            this.btnUseBom.Click += new EventHandler(this.DoUseBom);
            // btnSelectPlan
            this.btnSelectPlan.BackColor = SystemColors.Control;
            this.btnSelectPlan.FlatAppearance.BorderSize = 0;
            this.btnSelectPlan.FlatStyle = FlatStyle.Flat;
            this.btnSelectPlan.Image = Properties.Resources.img_plan;
            this.btnSelectPlan.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectPlan.Location = new Point(924, 0);
            this.btnSelectPlan.Margin = new Padding(3, 0, 3, 3);
            this.btnSelectPlan.Name = "btnSelectPlan";
            this.btnSelectPlan.Size = new Size(57, 23);
            this.btnSelectPlan.TabIndex = 35;
            this.btnSelectPlan.Text = "";
            this.btnSelectPlan.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectPlan.UseVisualStyleBackColor = false;
            this.btnSelectPlan.Click += new EventHandler(this.DoSelectPurhase);
            // btnChange
            this.btnChange.BackColor = SystemColors.Control;
            this.btnChange.FlatAppearance.BorderSize = 0;
            this.btnChange.FlatStyle = FlatStyle.Flat;
            this.btnChange.Image = Properties.Resources.img_edit;
            this.btnChange.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnChange.Location = new Point(987, 0);
            this.btnChange.Margin = new Padding(3, 0, 3, 3);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(55, 23);
            this.btnChange.TabIndex = 7;
            this.btnChange.Text = "";
            this.btnChange.TextAlign = ContentAlignment.MiddleRight;
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new EventHandler(this.DoChange);
            // btnDelete
            this.btnDelete.BackColor = SystemColors.Control;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Image = Properties.Resources.img_delete;
            this.btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new Point(1048, 0);
            this.btnDelete.Margin = new Padding(3, 0, 3, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(56, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "";
            this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.DoDelete);
            // btnMaxDgv
            this.btnMaxDgv.BackColor = SystemColors.Control;
            this.btnMaxDgv.FlatAppearance.BorderSize = 0;
            this.btnMaxDgv.FlatStyle = FlatStyle.Flat;
            this.btnMaxDgv.Image = Properties.Resources.img_zoom;
            this.btnMaxDgv.Location = new Point(1110, 0);
            this.btnMaxDgv.Margin = new Padding(3, 0, 3, 3);
            this.btnMaxDgv.Name = "btnMaxDgv";
            this.btnMaxDgv.Size = new Size(28, 23);
            this.btnMaxDgv.TabIndex = 8;
            this.btnMaxDgv.Tag = "放大显示";
            this.btnMaxDgv.UseVisualStyleBackColor = false;
            this.btnMaxDgv.Click += new EventHandler(this.DoMaxDgv);
            // btnSee
            this.btnSee.BackColor = SystemColors.Control;
            this.btnSee.FlatAppearance.BorderSize = 0;
            this.btnSee.FlatStyle = FlatStyle.Flat;
            this.btnSee.Image = Properties.Resources.img_view;
            this.btnSee.Location = new Point(1144, 0);
            this.btnSee.Margin = new Padding(3, 0, 3, 3);
            this.btnSee.Name = "btnSee";
            this.btnSee.Size = new Size(28, 23);
            this.btnSee.TabIndex = 8;
            this.btnSee.Tag = "放大显示";
            this.btnSee.UseVisualStyleBackColor = false;
            this.btnSee.Click += new EventHandler(this.DoSee);
            // grpGoods
            this.grpGoods.Controls.Add(this.pnlMemo);
            this.grpGoods.Controls.Add(this.dgvGoods);
            this.grpGoods.Dock = DockStyle.Fill;
            this.grpGoods.Location = new Point(0, 90);
            this.grpGoods.Name = "grpGoods";
            this.grpGoods.Size = new Size(1203, 340);
            this.grpGoods.TabIndex = 0;
            this.grpGoods.TabStop = false;
            this.grpGoods.Text = "";
            // pnlMemo
            this.pnlMemo.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMemo.Controls.Add(this.lblMemoTip);
            this.pnlMemo.Controls.Add(this.picCloseMemo);
            this.pnlMemo.Controls.Add(this.txtMemo);
            this.pnlMemo.Cursor = Cursors.SizeAll;
            this.pnlMemo.Location = new Point(42, 65);
            this.pnlMemo.Name = "pnlMemo";
            this.pnlMemo.Size = new Size(373, 175);
            this.pnlMemo.TabIndex = 13;
            this.pnlMemo.Visible = false;
            this.pnlMemo.MouseDown += new MouseEventHandler(this.pnlMemo_MouseDown);
            this.pnlMemo.MouseMove += new MouseEventHandler(this.pnlMemo_MouseMove);
            this.pnlMemo.MouseUp += new MouseEventHandler(this.pnlMemo_MouseUp);
            // lblMemoTip
            this.lblMemoTip.Anchor = AnchorStyles.Left;
            this.lblMemoTip.AutoSize = true;
            this.lblMemoTip.Location = new Point(4, 3);
            this.lblMemoTip.Name = "lblMemoTip";
            this.lblMemoTip.Size = new Size(77, 12);
            this.lblMemoTip.TabIndex = 21;
            this.lblMemoTip.Text = "";
            this.lblMemoTip.TextAlign = ContentAlignment.MiddleLeft;
            // picCloseMemo
            this.picCloseMemo.BackColor = Color.Transparent;
            this.picCloseMemo.Cursor = Cursors.Arrow;
            this.picCloseMemo.Image = Properties.Resources.img_close;
            this.picCloseMemo.Location = new Point(362, 0);
            this.picCloseMemo.Name = "picCloseMemo";
            this.picCloseMemo.Size = new Size(10, 10);
            this.picCloseMemo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCloseMemo.TabIndex = 20;
            this.picCloseMemo.TabStop = false;
            this.picCloseMemo.Click += new EventHandler(this.picCloseMemo_Click);
            // txtMemo
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new Point(3, 18);
            this.txtMemo.MaxLength = 220;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(365, 152);
            this.txtMemo.TabIndex = 9;
            // dgvGoods
            this.dgvGoods.BackgroundColor = SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = DockStyle.Fill;
            this.dgvGoods.Location = new Point(3, 17);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new Size(1197, 320);
            this.dgvGoods.TabIndex = 9;
            this.dgvGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.AutoFit);
            this.dgvGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.MouseDoubleClick += new MouseEventHandler(this.dgvGoods_MouseDoubleClick);
            // grpBottom
            this.grpBottom.Controls.Add(this.flpBottom);
            this.grpBottom.Dock = DockStyle.Bottom;
            this.grpBottom.Location = new Point(0, 430);
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.Padding = new Padding(3, 0, 3, 3);
            this.grpBottom.Size = new Size(1203, 45);
            this.grpBottom.TabIndex = 0;
            this.grpBottom.TabStop = false;
            // flpBottom
            this.flpBottom.Controls.Add(this.lblMemo);
            this.flpBottom.Controls.Add(this.btnMemo);
            this.flpBottom.Controls.Add(this.lblRate);
            this.flpBottom.Controls.Add(this.numRate);
            this.flpBottom.Controls.Add(this.lblZongJia);
            this.flpBottom.Controls.Add(this.numZongJia);
            this.flpBottom.Controls.Add(this.lblShiFu);
            this.flpBottom.Controls.Add(this.numShiFu);
            this.flpBottom.Controls.Add(this.cmbPayType);
            this.flpBottom.Controls.Add(this.lblAccount);
            this.flpBottom.Controls.Add(this.cmbAccount);
            this.flpBottom.Controls.Add(this.lblJingBanRen);
            this.flpBottom.Controls.Add(this.cmbJingBanRen);
            this.flpBottom.Controls.Add(this.btnSave);
            this.flpBottom.Controls.Add(this.btnAttach);
            this.flpBottom.Dock = DockStyle.Fill;
            this.flpBottom.Location = new Point(3, 14);
            this.flpBottom.Name = "flpBottom";
            this.flpBottom.Size = new Size(1197, 28);
            this.flpBottom.TabIndex = 0;
            // lblMemo
            this.lblMemo.Anchor = AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new Point(3, 5);
            this.lblMemo.Margin = new Padding(3, 0, 3, 3);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new Size(41, 12);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.Text = "";
            this.lblMemo.TextAlign = ContentAlignment.MiddleLeft;
            // btnMemo
            this.btnMemo.BackColor = SystemColors.Control;
            this.btnMemo.FlatAppearance.BorderSize = 0;
            this.btnMemo.FlatStyle = FlatStyle.Flat;
            this.btnMemo.Location = new Point(50, 0);
            this.btnMemo.Margin = new Padding(3, 0, 3, 3);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new Size(88, 23);
            this.btnMemo.TabIndex = 10;
            this.btnMemo.Text = "";
            this.btnMemo.UseVisualStyleBackColor = false;
            this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
            // lblRate
            this.lblRate.Anchor = AnchorStyles.Left;
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new Point(144, 5);
            this.lblRate.Margin = new Padding(3, 0, 3, 3);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new Size(65, 12);
            this.lblRate.TabIndex = 20;
            this.lblRate.Text = "";
            // numRate
            this.numRate.DecimalPlaces = 3;
            this.numRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numRate.Location = new Point(215, 0);
            this.numRate.Margin = new Padding(3, 0, 3, 3);
            this.numRate.Name = "numRate";
            this.numRate.Size = new Size(54, 21);
            this.numRate.TabIndex = 11;
            this.numRate.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numRate.ValueChanged += new EventHandler(this.numRate_ValueChanged);
            // lblZongJia
            this.lblZongJia.Anchor = AnchorStyles.Left;
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Location = new Point(275, 5);
            this.lblZongJia.Margin = new Padding(3, 0, 3, 3);
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Size = new Size(53, 12);
            this.lblZongJia.TabIndex = 5;
            this.lblZongJia.Text = "";
            // numZongJia
            this.numZongJia.BackColor = Color.White;
            this.numZongJia.DecimalPlaces = 2;
            this.numZongJia.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numZongJia.Location = new Point(334, 0);
            this.numZongJia.Margin = new Padding(3, 0, 3, 3);
            this.numZongJia.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numZongJia.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.ReadOnly = true;
            this.numZongJia.Size = new Size(102, 21);
            this.numZongJia.TabIndex = 12;
            this.numZongJia.TabStop = false;
            // lblShiFu
            this.lblShiFu.Anchor = AnchorStyles.Left;
            this.lblShiFu.AutoSize = true;
            this.lblShiFu.Location = new Point(442, 5);
            this.lblShiFu.Margin = new Padding(3, 0, 3, 3);
            this.lblShiFu.Name = "lblShiFu";
            this.lblShiFu.Size = new Size(65, 12);
            this.lblShiFu.TabIndex = 13;
            this.lblShiFu.Text = "";
            // numShiFu
            this.numShiFu.DecimalPlaces = 2;
            this.numShiFu.Location = new Point(513, 0);
            this.numShiFu.Margin = new Padding(3, 0, 3, 3);
            this.numShiFu.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numShiFu.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numShiFu.Name = "numShiFu";
            this.numShiFu.Size = new Size(99, 21);
            this.numShiFu.TabIndex = 13;
            this.numShiFu.TabStop = false;
            // cmbPayType
            this.cmbPayType.BackColor = Color.White;
            this.cmbPayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Items.AddRange(new object[] { "", "" });
            this.cmbPayType.Location = new Point(618, 0);
            this.cmbPayType.Margin = new Padding(3, 0, 3, 3);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.NavSelectedBackColor = Color.Gray;
            this.cmbPayType.Size = new Size(92, 20);
            this.cmbPayType.TabIndex = 14;
            // lblAccount
            this.lblAccount.Anchor = AnchorStyles.Left;
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new Point(716, 5);
            this.lblAccount.Margin = new Padding(3, 0, 3, 3);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new Size(41, 12);
            this.lblAccount.TabIndex = 18;
            this.lblAccount.Text = "";
            // cmbAccount
            this.cmbAccount.BackColor = Color.White;
            this.cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new Point(763, 0);
            this.cmbAccount.Margin = new Padding(3, 0, 3, 3);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.NavSelectedBackColor = Color.Gray;
            this.cmbAccount.Size = new Size(83, 20);
            this.cmbAccount.TabIndex = 15;
            // lblJingBanRen
            this.lblJingBanRen.Anchor = AnchorStyles.Left;
            this.lblJingBanRen.AutoSize = true;
            this.lblJingBanRen.Location = new Point(852, 5);
            this.lblJingBanRen.Margin = new Padding(3, 0, 3, 3);
            this.lblJingBanRen.Name = "lblJingBanRen";
            this.lblJingBanRen.Size = new Size(53, 12);
            this.lblJingBanRen.TabIndex = 16;
            this.lblJingBanRen.Text = "";
            // cmbJingBanRen
            this.cmbJingBanRen.BackColor = Color.White;
            this.cmbJingBanRen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJingBanRen.FormattingEnabled = true;
            this.cmbJingBanRen.Location = new Point(911, 0);
            this.cmbJingBanRen.Margin = new Padding(3, 0, 3, 3);
            this.cmbJingBanRen.Name = "cmbJingBanRen";
            this.cmbJingBanRen.NavSelectedBackColor = Color.Gray;
            this.cmbJingBanRen.Size = new Size(79, 20);
            this.cmbJingBanRen.TabIndex = 16;
            // btnSave
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Image = Properties.Resources.img_save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(996, 0);
            this.btnSave.Margin = new Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(85, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.DoAdd);
            // btnAttach
            this.btnAttach.BackColor = SystemColors.Control;
            this.btnAttach.FlatAppearance.BorderSize = 0;
            this.btnAttach.FlatStyle = FlatStyle.Flat;
            this.btnAttach.Image = Properties.Resources.img_attach;
            this.btnAttach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new Point(1087, 0);
            this.btnAttach.Margin = new Padding(3, 0, 3, 3);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new Size(63, 23);
            this.btnAttach.TabIndex = 33;
            this.btnAttach.Text = "";
            this.btnAttach.UseVisualStyleBackColor = false;
            this.btnAttach.Click += new EventHandler(this.DoAttach);
            // dtpDate
            this.dtpDate.BackColor = Color.MediumSlateBlue;
            this.dtpDate.BgColor = Color.MediumSlateBlue;
            this.dtpDate.BorderColor = Color.Gray;
            this.dtpDate.FColor = Color.White;
            this.dtpDate.Location = new Point(56, 0);
            this.dtpDate.Margin = new Padding(3, 0, 3, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Padding = new Padding(1);
            this.dtpDate.Size = new Size(115, 24);
            this.dtpDate.TabIndex = 36;
            this.dtpDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            // frmRuku
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1203, 475);
            this.Controls.Add(this.grpGoods);
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpTitle);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRuku";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmRuku";
            this.FormClosing += new FormClosingEventHandler(this.DoFormClosing);
            this.Load += new EventHandler(this.DoLoad);
            this.grpTitle.ResumeLayout(false);
            this.grpTitle.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.grpGoods.ResumeLayout(false);
            this.pnlMemo.ResumeLayout(false);
            this.pnlMemo.PerformLayout();
            ((ISupportInitialize)(this.picCloseMemo)).EndInit();
            ((ISupportInitialize)(this.dgvGoods)).EndInit();
            this.grpBottom.ResumeLayout(false);
            this.flpBottom.ResumeLayout(false);
            this.flpBottom.PerformLayout();
            ((ISupportInitialize)(this.numRate)).EndInit();
            ((ISupportInitialize)(this.numZongJia)).EndInit();
            ((ISupportInitialize)(this.numShiFu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
