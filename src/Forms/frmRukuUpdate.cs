/*
 * Edits an existing purchase-return document, keyed by the code in lblRukuCode, covering its
 * header fields, goods lines and optional linked payment record. The caller passes the user, the
 * project and the document (SetInfo) before showing the form, and Load fills the pickers and
 * controls from them. Load then calls LoadGoods, which recomputes the totals and rebinds the grid;
 * every action that changes goods lines calls it again. Goods-line edits are written to the
 * database at once, while header and payment changes wait for Save or for the save offered when
 * the form closes. Both of those paths run inside one shared TDBTransation that is rolled back on
 * error.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public class frmRukuUpdate : Form
    {
        /// <summary>
        /// Shared configuration singleton, used for form styling and for the date picker's colours.
        /// </summary>
        private TConfigFile configFile;

        /// <summary>
        /// Account numbers in the same order as the entries of cmbAccount, filled by
        /// FillAccountComboBox, so cmbAccount.SelectedIndex looks up the account number written to
        /// a payment record.
        /// </summary>
        private ArrayList accountNos;

        /// <summary>
        /// Warehouse numbers in the same order as the entries of cmbCangKu, indexed by
        /// cmbCangKu.SelectedIndex wherever a warehouse number is needed; a SelectedIndex of -1
        /// makes that lookup throw.
        /// </summary>
        private ArrayList cangKuNos;

        /// <summary>
        /// False while there are changes that have not been written; FormClosing reads it to decide
        /// whether to offer a save, and every input-change handler clears it.
        /// </summary>
        private bool isSaved;

        /// <summary>
        /// Document passed in through SetInfo; Load reads its fields, and later code reuses its
        /// code and return mark. It stays null until SetInfo is called.
        /// </summary>
        private TRuku ruku;

        private TUser user;

        private TProject project;

        /// <summary>
        /// When true, prices are shown whatever the project's inventory-accounting setting is.
        /// </summary>
        private bool isMustHasPrice;

        /// <summary>
        /// Decides whether the price columns and the amount, payment, account and rate controls are
        /// shown; it is also passed on to the child dialogs.
        /// </summary>
        private bool isShowPrice;

        /// <summary>
        /// Raw sum of the goods-line amounts before the rate is applied, kept so
        /// numRate_ValueChanged can recompute the totals without reloading.
        /// </summary>
        private decimal goodsTotal;

        /// <summary>
        /// Payment record linked to this document when Load ran, or null. While it is non-null,
        /// LoadGoods leaves the payment amount as the user or record set it.
        /// </summary>
        private TFuKuan fukuan;

        /// <summary>
        /// Set once the empty document has been deleted from the Save button, so FormClosing does
        /// not ask to discard it a second time.
        /// </summary>
        private bool isDeleted;

        /// <summary>
        /// Mouse position inside panelMemo when the left button went down, used as the anchor while
        /// the memo panel is dragged.
        /// </summary>
        private Point dragStart;

        private bool isDragging;

        private IContainer components;

        private GroupBox groupBoxGoods;

        private DataGridView dgvGoods;

        private GroupBox groupBoxBottom;

        private FlowLayoutPanel flowBottom;

        private Label lblOperation;

        private Label lblZongJia;

        private NumericUpDown numZongJia;

        private Button btnSave;

        private Button btnClose;

        private GroupBox groupBoxTop;

        private Label lblTitle;

        private GroupBox groupBoxHeader;

        private FlowLayoutPanel flowHeader;

        private Label lblCodeCaption;

        private Label lblDate;

        private Label lblSupply;

        private JXC.Controls.DLenTextBox txtSupplyName;

        private Button btnSelectSupply;

        private Label lblCangKu;

        private Button btnAddGood;

        private Label lblTuihuo;

        /// <summary>
        /// Its text is the document code, the key used for every lookup, update and delete on this
        /// form.
        /// </summary>
        private Label lblRukuCode;

        private ZenraTor.ComboBoxEx cmbCangKu;

        private Button btnEditGood;

        private Button btnDeleteGood;

        private Button btnAddBom;

        private Label lblFukuan;

        private NumericUpDown numFukuan;

        /// <summary>
        /// Index 1 means a payment is recorded with this document and index 0 means none; Save
        /// creates, updates or deletes the linked payment according to this index.
        /// </summary>
        private ZenraTor.ComboBoxEx cmbFukuanMode;

        private Label lblJingBanRen;

        private ZenraTor.ComboBoxEx cmbJingBanRen;

        private Label lblDanhao;

        private JXC.Controls.DLenTextBox txtDanhao;

        private Label lblAccount;

        private ZenraTor.ComboBoxEx cmbAccount;

        private Label lblRate;

        /// <summary>
        /// Multiplier applied to the goods total to give the document amount and the default
        /// payment amount.
        /// </summary>
        private NumericUpDown numRate;

        private Button btnColumnMode;

        private Button btnShowMemo;

        private Panel panelMemo;

        private Label lblMemoCaption;

        private PictureBox picCloseMemo;

        private JXC.Controls.DLenTextBox txtMemo;

        private Button btnAttach;

        private Button btnKuCun;

        private Button btnFromPlan;

        /// <summary>
        /// Hidden field holding the supplier number; the save code writes it to the document and
        /// uses it as the payee of a new payment record.
        /// </summary>
        private JXC.Controls.DLenTextBox txtSupplyNo;

        private ZenraTor.DateTimePickerColor dtpDate;

        /// <summary>
        /// Gives user and project empty instances so they are never null before the setters run;
        /// ruku has no such default and must come from SetInfo before Load.
        /// </summary>
        public frmRukuUpdate()
        {
            configFile = TConfigFile.Instance;
            accountNos = new ArrayList();
            cangKuNos = new ArrayList();
            user = new TUser();
            project = new TProject();
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// Must be called before the form loads, because Load reads the document's code, date,
        /// return mark and other fields straight from _tr.
        /// </summary>
        public void SetInfo(TRuku _tr, bool _isMustHasPrice)
        {
            ruku = _tr;
            isMustHasPrice = _isMustHasPrice;
        }

        /// <summary>
        /// Fetches the goods lines of document _rCode and sums column 10 of each row as the goods
        /// total. The document amount is that sum times the rate: rows of 100 and 50 at rate 1.1
        /// give goodsTotal 150 and numZongJia 165. With no rows, both are 0. A value in column 10
        /// that is not a number makes decimal.Parse throw, and the exception reaches the caller.
        /// </summary>
        private void LoadGoods(string _rCode)
        {
            try
            {
                goodsTotal = 0;
                TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
                DataTable rukuGoodsDataByRukuCodeForDGV = tRukuGoodsManage.GetRukuGoodsDataByRukuCodeForDGV(_rCode, false);
                int count = rukuGoodsDataByRukuCodeForDGV.Rows.Count;
                decimal num = 0m;
                for (int i = 0; i < count; i++)
                {
                    num += decimal.Parse(rukuGoodsDataByRukuCodeForDGV.Rows[i][10].ToString());
                }
                goodsTotal = num;
                // numZongJia accepts values from -100000000 to 100000000, so a product outside
                // that range throws.
                numZongJia.Value = num * numRate.Value;
                // A loaded payment keeps its stored amount; only a document without one gets the
                // computed default.
                if (fukuan == null)
                {
                    numFukuan.Value = num * numRate.Value;
                }
                // Hiding prices means dropping columns 8, 9 and 10. Each RemoveAt(8) shifts the
                // later columns left, so the three calls remove what were columns 8, 9 and 10. The
                // sum above has already read column 10 by then.
                if (!isShowPrice)
                {
                    rukuGoodsDataByRukuCodeForDGV.Columns.RemoveAt(8);
                    rukuGoodsDataByRukuCodeForDGV.Columns.RemoveAt(8);
                    rukuGoodsDataByRukuCodeForDGV.Columns.RemoveAt(8);
                }
                // Binding raises DataBindingComplete, which sizes the columns, and
                // RowStateChanged, which numbers the row headers.
                dgvGoods.DataSource = rukuGoodsDataByRukuCodeForDGV;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Adds one extended window style bit to the parameters the window is created with.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 33554432;
                return cp;
            }
        }

        /// <summary>
        /// Fills the form from the document passed to SetInfo. Control assignments here fire the
        /// change handlers that clear isSaved, which is why isSaved is set to true only at the very
        /// end. Any failure shows and logs the error, with the document code as prefix, and closes
        /// the form.
        /// </summary>
        private void frmRukuUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                dtpDate.BgColor = System.Drawing.Color.FromArgb(Int32.Parse(configFile.InputBgColor));
                dtpDate.FColor = System.Drawing.Color.FromArgb(Int32.Parse(configFile.HomeForeColor));
                Text = TConst.ProgramName + "=> 采购退货";
                AcceptButton = btnSave;
                btnClose.Visible = true;
                CancelButton = btnClose;
                lblTitle.Text = "退货日期";
                // A document carrying the return mark gets return captions, and its BOM and
                // from-plan buttons are disabled.
                if (ruku.rTuihuoMark == TConst.TuihuoMark)
                {
                    lblTuihuo.Text = "退货编码";
                    lblTitle.Text = "退货时间";
                    Text = TConst.ProgramName + "=> 采购退货修改";
                    txtMemo.Text = "退货原因";
                    btnAddBom.Enabled = false;
                    btnFromPlan.Enabled = false;
                }
                cmbFukuanMode.SelectedIndex = 0;
                TFormUtil.FormatDataGridView(dgvGoods, configFile, true);
                lblRukuCode.Text = ruku.rCode;
                lblRukuCode.ForeColor = System.Drawing.Color.Red;
                // The combo boxes must be filled before the code below assigns their Text, so that
                // those texts can match existing entries.
                TFormUtil.FillJingBanRenComboBox(cmbJingBanRen, project.ProjectCode);
                TFormUtil.FillAccountComboBox(cmbAccount, ref accountNos, project.ProjectCode);
                TFormUtil.FillCangKuComboBox(cmbCangKu, ref cangKuNos, project.ProjectCode);
                dtpDate.Value = DateTime.Parse(ruku.rDate);
                txtDanhao.Text = ruku.rDanhao;
                txtMemo.Text = ruku.rMemo;
                txtSupplyName.Text = ruku.SupplyName;
                txtSupplyNo.Text = ruku.rSupplyNo;
                btnSelectSupply.Enabled = false;
                cmbJingBanRen.Text = ruku.jingbanren;
                cmbCangKu.Text = ruku.BaseName;
                // If this changes the value, numRate_ValueChanged runs while goodsTotal is still 0
                // and sets both amounts to 0. The payment record and LoadGoods below then put in
                // the real values.
                numRate.Value = ruku.Rate;
                // A document already linked to a payment switches the mode to index 1 and shows
                // the stored amount and account.
                fukuan = TFukuanManage.GetFukuanDataForCaigou(ruku.rCode);
                if (fukuan != null)
                {
                    numFukuan.Value = fukuan.yZong;
                    cmbFukuanMode.SelectedIndex = 1;
                    cmbAccount.Text = fukuan.AccountName;
                }
                // Prices are shown when the project's inventory setting equals the cost-accounting
                // value checked here, or whenever isMustHasPrice is set.
                if (TSysInfo.GetSysInfo(project.ProjectCode).Ruku == "成本入账")
                {
                    isShowPrice = true;
                }
                else
                {
                    isShowPrice = false;
                }
                if (isMustHasPrice)
                {
                    isShowPrice = true;
                }
                if (isShowPrice)
                {
                    isShowPrice = true;
                    lblZongJia.Visible = true;
                    numZongJia.Visible = true;
                    lblFukuan.Visible = true;
                    numFukuan.Visible = true;
                    cmbFukuanMode.Visible = true;
                    lblAccount.Visible = true;
                    cmbAccount.Visible = true;
                    lblRate.Visible = true;
                    numRate.Visible = true;
                }
                else
                {
                    isShowPrice = false;
                    lblFukuan.Visible = false;
                    lblZongJia.Visible = false;
                    lblAccount.Visible = false;
                    numZongJia.Visible = false;
                    numFukuan.Visible = false;
                    cmbFukuanMode.Visible = false;
                    cmbAccount.Visible = false;
                    lblRate.Visible = false;
                    numRate.Visible = false;
                }
                // Runs after isShowPrice and fukuan are settled, because LoadGoods reads both to
                // pick columns and decide whether to overwrite the payment amount.
                LoadGoods(lblRukuCode.Text);
                isSaved = true;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = lblRukuCode.Text + ex.Message
                }.ErrorLog();
                Close();
            }
        }

        /// <summary>
        /// Callback from the supplier picker. Its string is split on TConst.splitMark, with part 0
        /// taken as the supplier number and part 1 as the name; fewer than two parts makes the list
        /// index throw.
        /// </summary>
        private void OnSupplySelected(string supplyInfo)
        {
            List<string> list = com.PelraVo.TString.Split(supplyInfo, TConst.splitMark);
            txtSupplyName.Text = list[1].ToString();
            txtSupplyNo.Text = list[0].ToString();
        }

        /// <summary>
        /// Opens the supplier picker modally with the selection callback attached. Load disables
        /// this button, and the goods-changing handlers enable it again only when the grid becomes
        /// empty.
        /// </summary>
        private void btnSelectSupply_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect frmSupplySelect = new frmSupplySelect();
                frmSupplySelect.ShowInTaskbar = false;
                frmSupplySelect.SetUserInfo(user);
                frmSupplySelect.SetProjectInfo(project);
                frmSupplySelect.SetUserInfo(user);
                frmSupplySelect.SetGetStatus(true);
                frmSupplySelect.TransfEvent += OnSupplySelected;
                frmSupplySelect.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Adds goods through frmRukuAdd. It needs at least one warehouse and a supplier, and
        /// passes a header built from the current controls so the new lines share the document
        /// code, warehouse and date.
        /// </summary>
        private void btnAddGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbCangKu.Items.Count > 0)
                {
                    if (txtSupplyName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请先选择供应商");
                        return;
                    }
                    frmRukuAdd frmRukuAdd = new frmRukuAdd();
                    frmRukuAdd.ShowInTaskbar = false;
                    TRuku tRuku = new TRuku();
                    tRuku.rTuihuoMark = ruku.rTuihuoMark;
                    tRuku.rCode = lblRukuCode.Text;
                    tRuku.SupplyName = txtSupplyName.Text.Trim();
                    tRuku.rSupplyNo = txtSupplyNo.Text.Trim();
                    tRuku.rBaseNo = cangKuNos[cmbCangKu.SelectedIndex].ToString();
                    tRuku.rDate = dtpDate.Value.ToString("yyyy-MM-dd");
                    string cKName = cmbCangKu.Text;
                    frmRukuAdd.SetProjectInfo(project);
                    frmRukuAdd.SetUserInfo(user);
                    frmRukuAdd.setInfo(tRuku, cKName, isShowPrice);
                    if (frmRukuAdd.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads after the dialog; a non-empty grid locks the supplier and
                        // warehouse so lines and header cannot disagree, while an empty grid
                        // unlocks them again.
                        LoadGoods(tRuku.rCode);
                        if (dgvGoods.Rows.Count > 0)
                        {
                            btnSelectSupply.Enabled = false;
                            isSaved = false;
                            cmbCangKu.Enabled = false;
                        }
                        else
                        {
                            dtpDate.Enabled = true;
                            cmbCangKu.Enabled = true;
                            btnSelectSupply.Enabled = true;
                            isSaved = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("没有可供选择的仓库");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// With goods present, checks the date, the operator and (when paying) the amount and
        /// account before anything opens. So early returns leave no open transaction. It then
        /// updates the header, moves every goods line to the header date, and creates, updates or
        /// deletes the linked payment, all in one transaction. With no goods, it offers to delete
        /// the whole document instead.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    // InputDateIsOk decides whether the project accepts documents on this date; a
                    // rejected date stops the save before the loading screen or transaction start.
                    if (!TFormUtil.InputDateIsOk(dtpDate.Value, project))
                    {
                        TMsgBox.showMsg("系统不记录该日期的单据");
                        return;
                    }
                    if (cmbJingBanRen.Text == "")
                    {
                        TMsgBox.showMsg("请选择经办人");
                        return;
                    }
                    TRuku tRuku = new TRuku();
                    tRuku.rCode = lblRukuCode.Text;
                    // The document number and memo pass through ReplaceSQLSpecialChar before being
                    // stored.
                    tRuku.rDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                    tRuku.rDate = dtpDate.Value.ToString("yyyy-MM-dd");
                    tRuku.rMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    tRuku.jingbanren = cmbJingBanRen.Text;
                    tRuku.rSupplyNo = txtSupplyNo.Text;
                    tRuku.rBaseNo = cangKuNos[cmbCangKu.SelectedIndex].ToString();
                    tRuku.rTuihuoMark = ruku.rTuihuoMark;
                    tRuku.rIsCaigou = TConst.IsCaigou;
                    tRuku.rUpdateDate = TDate.getNowDateTime();
                    tRuku.rUpdateUser = user.username;
                    tRuku.rZongJia = numZongJia.Value;
                    tRuku.ProjectCode = project.ProjectCode;
                    tRuku.Rate = numRate.Value;
                    // Payment mode index 1 needs a non-zero amount and a selected account, because
                    // the payment record is written with both.
                    if (cmbFukuanMode.SelectedIndex == 1)
                    {
                        if (numFukuan.Value == 0)
                        {
                            TMsgBox.showMsg("付款金额为0，请去掉付款");
                            return;
                        }
                        if (cmbAccount.Text == "")
                        {
                            TMsgBox.showMsg("请选择付款账户");
                            return;
                        }
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();
                    tRuku.Update();
                    TLogHelper.LogDanJu(user.username, Name, project.ProjectCode, cangKuNos[cmbCangKu.SelectedIndex].ToString(), lblRukuCode.Text, TConst.LogActionNameUpdate, project.isStartLog);
                    TRukuGood tRukuGood = new TRukuGood();
                    tRukuGood.rgCode = tRuku.rCode;
                    tRukuGood.rgGoodDate = tRuku.rDate;
                    // Keeps every goods line's date equal to the header date, which the user may
                    // have changed in dtpDate.
                    tRukuGood.UpdateRukuDate();
                    if (cmbFukuanMode.SelectedIndex == 1)
                    {
                        // The link between payment and document is looked up again inside the
                        // transaction, rather than using the fukuan field from Load, to choose
                        // between insert and update.
                        TFuKuan fukuanDataForCaigou = TFukuanManage.GetFukuanDataForCaigou(ruku.rCode);
                        if (fukuanDataForCaigou == null)
                        {
                            TFuKuan tFuKuan = new TFuKuan();
                            TFukuanManage tFukuanManage = new TFukuanManage();
                            tFuKuan.yCode = tFukuanManage.CreateCode();
                            tFuKuan.yDate = dtpDate.Value.ToString("yyyy-MM-dd");
                            tFuKuan.yName = txtSupplyNo.Text.Trim();
                            tFuKuan.yJingBanUser = cmbJingBanRen.Text;
                            // A new payment stores the document code in both yType and
                            // yShenHeUser; yShenHeUser is the field DeleteDanJuFukuan matches on
                            // in the other branches.
                            tFuKuan.yType = lblRukuCode.Text;
                            tFuKuan.yShenHeUser = tFuKuan.yType;
                            tFuKuan.yZong = numFukuan.Value;
                            tFuKuan.yUpdateDate = TDate.getNowDateTime();
                            tFuKuan.yUpdateUser = user.username;
                            tFuKuan.yMemo = "采购入库 到 供应商 ,相当于付款";
                            tFuKuan.ProjectCode = project.ProjectCode;
                            tFuKuan.AccountNo = accountNos[cmbAccount.SelectedIndex].ToString();
                            tFuKuan.Add();
                            TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan.yCode, TConst.LogActionNameInsert, project.isStartLog);
                        }
                        else
                        {
                            TFuKuan tFuKuan2 = new TFuKuan();
                            tFuKuan2.yShenHeUser = lblRukuCode.Text.Trim();
                            tFuKuan2.yCode = fukuanDataForCaigou.yCode;
                            tFuKuan2.yDate = dtpDate.Value.ToString("yyyy-MM-dd");
                            tFuKuan2.AccountNo = accountNos[cmbAccount.SelectedIndex].ToString();
                            tFuKuan2.yJingBanUser = cmbJingBanRen.Text;
                            tFuKuan2.yUpdateDate = TDate.getNowDateTime();
                            tFuKuan2.yUpdateUser = user.username;
                            // An update keeps the existing record's memo and yType, and replaces
                            // the date, account, operator and amount.
                            tFuKuan2.yMemo = fukuanDataForCaigou.yMemo;
                            tFuKuan2.yType = fukuanDataForCaigou.yType;
                            tFuKuan2.yZong = numFukuan.Value;
                            tFuKuan2.Update();
                            TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan2.yCode, TConst.LogActionNameUpdate, project.isStartLog);
                        }
                    }
                    else
                    {
                        // Mode index 0 removes any payment linked through yShenHeUser to this
                        // code, so switching the mode off deletes a payment saved earlier.
                        TFuKuan tFuKuan3 = new TFuKuan();
                        tFuKuan3.yShenHeUser = tRuku.rCode;
                        tFuKuan3.DeleteDanJuFukuan();
                        TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan3.yShenHeUser, TConst.LogActionNameDelete, project.isStartLog);
                    }
                    TDBTransation.CommitTransation();
                    // Setting isSaved before Close makes FormClosing skip its save prompt.
                    isSaved = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (TMsgBox.showAskTip("请先添加商品，点击是将放弃本操作?") == DialogResult.Yes)
                {
                    // Deletes the document header and its payment in one transaction. Attachments
                    // are removed after the commit, outside it. isDeleted keeps FormClosing from
                    // asking again.
                    TDBTransation.BeginTransation();
                    TRuku tRuku2 = new TRuku();
                    tRuku2.rCode = lblRukuCode.Text;
                    tRuku2.Delete();
                    TLogHelper.LogDanJu(user.username, Name, project.ProjectCode, cangKuNos[cmbCangKu.SelectedIndex].ToString(), lblRukuCode.Text, TConst.LogActionNameDelete, project.isStartLog);
                    TFuKuan tFuKuan4 = new TFuKuan();
                    tFuKuan4.yShenHeUser = lblRukuCode.Text;
                    tFuKuan4.DeleteDanJuFukuan();
                    TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan4.yShenHeUser, TConst.LogActionNameDelete, project.isStartLog);
                    TDBTransation.CommitTransation();
                    TAttachFileManage.DeleteByCode(lblRukuCode.Text);
                    isDeleted = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Rolls back whatever the try block opened; the finally below closes the loading
                // screen on every path, including the early validation returns.
                RollbackOpenTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rolls back the shared transaction if one is open; does nothing when none was begun.
        /// </summary>
        private static void RollbackOpenTransation()
        {
            try
            {
                // Any exception from the rollback is swallowed, so the caller's catch block still
                // shows and logs the original error.
                TDBTransation.RollBackTransation();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Decides whether closing may go on. An empty grid offers to discard the document and
        /// cancels the close if declined. Goods with unsaved changes get Yes (save, mirroring
        /// btnSave_Click step for step with e.Cancel = true in place of each return), No (close
        /// without saving) or Cancel (stay open). Any exception rolls back and keeps the form open.
        /// </summary>
        private void frmRukuUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Skipped once the Save button has already deleted the empty document.
                if (dgvGoods.Rows.Count <= 0 && !isDeleted)
                {
                    if (TMsgBox.showAskTip("请先添加商品，点击是将放弃本操作?") == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();
                        TRuku tRuku = new TRuku();
                        tRuku.rCode = lblRukuCode.Text;
                        tRuku.Delete();
                        TLogHelper.LogDanJu(user.username, Name, project.ProjectCode, cangKuNos[cmbCangKu.SelectedIndex].ToString(), lblRukuCode.Text, TConst.LogActionNameDelete, project.isStartLog);
                        TFuKuan tFuKuan = new TFuKuan();
                        tFuKuan.yShenHeUser = lblRukuCode.Text;
                        tFuKuan.DeleteDanJuFukuan();
                        TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan.yShenHeUser, TConst.LogActionNameDelete, project.isStartLog);
                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(lblRukuCode.Text);
                        isSaved = true;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        // Declining to discard keeps the form open so goods can still be added.
                        e.Cancel = true;
                        return;
                    }
                }
                else if (dgvGoods.Rows.Count > 0 && !isSaved)
                {
                    // Reached only when there are goods and isSaved is false; a form closed right
                    // after a save or a load with no edits passes straight through.
                    DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip("有录入数据，关闭前是否先保存?");
                    if (dialogResult == DialogResult.Yes)
                    {
                        if (dgvGoods.Rows.Count > 0)
                        {
                            if (!TFormUtil.InputDateIsOk(dtpDate.Value, project))
                            {
                                TMsgBox.showMsg("系统不记录该日期的单据");
                                e.Cancel = true;
                                return;
                            }
                            if (cmbJingBanRen.Text == "")
                            {
                                TMsgBox.showMsg("请选择经办人");
                                e.Cancel = true;
                                return;
                            }
                            TRuku tRuku = new TRuku();
                            tRuku.rCode = lblRukuCode.Text;
                            tRuku.rDanhao = TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                            tRuku.rDate = dtpDate.Value.ToString("yyyy-MM-dd");
                            tRuku.rMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                            tRuku.jingbanren = cmbJingBanRen.Text;
                            tRuku.rSupplyNo = txtSupplyNo.Text;
                            tRuku.rBaseNo = cangKuNos[cmbCangKu.SelectedIndex].ToString();
                            tRuku.rTuihuoMark = ruku.rTuihuoMark;
                            tRuku.rIsCaigou = TConst.IsCaigou;
                            tRuku.rUpdateDate = TDate.getNowDateTime();
                            tRuku.rUpdateUser = user.username;
                            tRuku.rZongJia = numZongJia.Value;
                            tRuku.ProjectCode = project.ProjectCode;
                            tRuku.Rate = numRate.Value;
                            if (cmbFukuanMode.SelectedIndex == 1)
                            {
                                if (numFukuan.Value == 0)
                                {
                                    TMsgBox.showMsg("付款金额为0，请去掉付款");
                                    e.Cancel = true;
                                    return;
                                }
                                if (cmbAccount.Text == "")
                                {
                                    TMsgBox.showMsg("请选择付款账户");
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            TLoadingHelper.ShowLoadingScreen();
                            TDBTransation.BeginTransation();
                            tRuku.Update();
                            TLogHelper.LogDanJu(user.username, Name, project.ProjectCode, cangKuNos[cmbCangKu.SelectedIndex].ToString(), lblRukuCode.Text, TConst.LogActionNameUpdate, project.isStartLog);
                            TRukuGood tRukuGood = new TRukuGood();
                            tRukuGood.rgCode = tRuku.rCode;
                            tRukuGood.rgGoodDate = tRuku.rDate;
                            tRukuGood.UpdateRukuDate();
                            if (cmbFukuanMode.SelectedIndex == 1)
                            {
                                TFuKuan fukuanDataForCaigou = TFukuanManage.GetFukuanDataForCaigou(ruku.rCode);
                                if (fukuanDataForCaigou == null)
                                {
                                    TFuKuan tFuKuan = new TFuKuan();
                                    TFukuanManage tFukuanManage = new TFukuanManage();
                                    tFuKuan.yCode = tFukuanManage.CreateCode();
                                    tFuKuan.yDate = dtpDate.Value.ToString("yyyy-MM-dd");
                                    tFuKuan.yName = txtSupplyNo.Text.Trim();
                                    tFuKuan.yJingBanUser = cmbJingBanRen.Text;
                                    tFuKuan.yType = lblRukuCode.Text;
                                    tFuKuan.yShenHeUser = tFuKuan.yType;
                                    tFuKuan.yZong = numFukuan.Value;
                                    tFuKuan.yUpdateDate = TDate.getNowDateTime();
                                    tFuKuan.yUpdateUser = user.username;
                                    tFuKuan.yMemo = "采购入库 到 供应商 ,相当于付款";
                                    tFuKuan.ProjectCode = project.ProjectCode;
                                    tFuKuan.AccountNo = accountNos[cmbAccount.SelectedIndex].ToString();
                                    tFuKuan.Add();
                                    TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan.yCode, TConst.LogActionNameInsert, project.isStartLog);
                                }
                                else
                                {
                                    TFuKuan tFuKuan2 = new TFuKuan();
                                    tFuKuan2.yShenHeUser = lblRukuCode.Text.Trim();
                                    tFuKuan2.yCode = fukuanDataForCaigou.yCode;
                                    tFuKuan2.yDate = dtpDate.Value.ToString("yyyy-MM-dd");
                                    tFuKuan2.AccountNo = accountNos[cmbAccount.SelectedIndex].ToString();
                                    tFuKuan2.yJingBanUser = cmbJingBanRen.Text;
                                    tFuKuan2.yUpdateDate = TDate.getNowDateTime();
                                    tFuKuan2.yUpdateUser = user.username;
                                    tFuKuan2.yMemo = fukuanDataForCaigou.yMemo;
                                    tFuKuan2.yType = fukuanDataForCaigou.yType;
                                    tFuKuan2.yZong = numFukuan.Value;
                                    tFuKuan2.Update();
                                    TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan2.yCode, TConst.LogActionNameUpdate, project.isStartLog);
                                }
                            }
                            else
                            {
                                TFuKuan tFuKuan3 = new TFuKuan();
                                tFuKuan3.yShenHeUser = tRuku.rCode;
                                tFuKuan3.DeleteDanJuFukuan();
                                TLogHelper.LogInfo(user.username, Name, project.ProjectCode, tFuKuan3.yShenHeUser, TConst.LogActionNameDelete, project.isStartLog);
                            }
                            TDBTransation.CommitTransation();
                            isSaved = true;
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        e.Cancel = false;
                        // Marking as saved on No means the prompt is not repeated if closing
                        // triggers this handler again.
                        isSaved = true;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                // Runs after every branch that did not return, so a close with an empty grid also
                // removes the document's attachments.
                if (dgvGoods.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(lblRukuCode.Text);
                }
            }
            catch (Exception ex)
            {
                RollbackOpenTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
                e.Cancel = true;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sizes each column to its contents and adds up the widths. If the sum is wider than the
        /// grid, the grid keeps natural widths with horizontal scrolling; otherwise the columns
        /// stretch to fill. For example, widths of 300, 400 and 600 sum to 1300, which exceeds a
        /// 1231-pixel grid, so DisplayedCells is chosen.
        /// </summary>
        private void dgvGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int num = 0;
            for (int i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                num += dgvGoods.Columns[i].Width;
            }
            if (num > dgvGoods.Size.Width)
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

        /// <summary>
        /// After confirmation, deletes every selected line by the identifier in its last column, in
        /// one transaction, then reloads and restores a current row. An emptied grid unlocks the
        /// supplier, warehouse and date.
        /// </summary>
        private void btnDeleteGood_Click(object sender, EventArgs e)
        {
            if (dgvGoods.Rows.Count > 0 && TMsgBox.showAskTip("请确定删除该记录?") == DialogResult.Yes)
            {
                TRukuGood tRukuGood = new TRukuGood();
                tRukuGood.rgCode = lblRukuCode.Text;
                tRukuGood.rgGoodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                try
                {
                    int currentRowIndex = dgvGoods.CurrentRow.Index;
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < dgvGoods.SelectedRows.Count; i++)
                    {
                        TRukuGood tRukuGood2 = new TRukuGood();
                        tRukuGood2.rgCode = lblRukuCode.Text;
                        tRukuGood2.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoods, dgvGoods.SelectedRows);
                        tRukuGood2.Delete();
                    }
                    TDBTransation.CommitTransation();
                    LoadGoods(lblRukuCode.Text);
                    if (dgvGoods.Rows.Count > 0)
                    {
                        isSaved = false;
                        // If the old index still exists, it is kept. Otherwise it steps back one
                        // and is clamped. With 5 rows and the last (index 4) deleted, 4 rows
                        // remain and index 3 is selected. With rows 3 and 4 deleted from current
                        // 4, 3 rows remain, 3 is still out of range, and the clamp gives 2.
                        if (currentRowIndex >= 0 && currentRowIndex < dgvGoods.Rows.Count)
                        {
                            dgvGoods.Rows[currentRowIndex].Selected = true;
                            dgvGoods.CurrentCell = dgvGoods.Rows[currentRowIndex].Cells[0];
                        }
                        else
                        {
                            currentRowIndex--;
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
                        dtpDate.Enabled = true;
                        btnSelectSupply.Enabled = true;
                        isSaved = true;
                        cmbCangKu.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    RollbackOpenTransation();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = Text,
                        Message = lblRukuCode.Text + ex.Message
                    }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Edits the current line in frmRukuAddNum. The line is re-read by its identifier (last
        /// column) and the warehouse number; a null result, which the message ties to the batch
        /// being used in a stock count or outbound document, stops the edit. On OK it reloads and
        /// reselects the same row index if it still exists.
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    TRuku tRuku = new TRuku();
                    tRuku.rCode = lblRukuCode.Text;
                    // The header passed to the edit dialog is context only, with an empty number
                    // and unreviewed status; it is not saved from here.
                    tRuku.rDanhao = "";
                    tRuku.rDate = dtpDate.Value.ToString("yyyy-MM-dd");
                    tRuku.rShenHeDate = "";
                    tRuku.rShenHeMark = TConst.UnShenHeMark;
                    tRuku.rShenHeUser = "";
                    tRuku.SupplyName = txtSupplyName.Text.Trim();
                    tRuku.rSupplyNo = txtSupplyNo.Text;
                    tRuku.rBaseNo = cangKuNos[cmbCangKu.SelectedIndex].ToString();
                    tRuku.rTuihuoMark = ruku.rTuihuoMark;
                    tRuku.rIsCaigou = TConst.IsCaigou;
                    TRukuGood tRukuGood = new TRukuGood();
                    tRukuGood.rgGuid = TFormUtil.GetDGVRowLastColumnValue(dgvGoods.CurrentRow.Index, dgvGoods);
                    tRukuGood = TRukuGoodsManage.GetRukuGoodByID(tRukuGood.rgGuid, cangKuNos[cmbCangKu.SelectedIndex].ToString());
                    if (tRukuGood == null)
                    {
                        TMsgBox.showMsg("不能修改，该批次号已经在盘库或者出库存在");
                        return;
                    }
                    tRukuGood.rgCode = lblRukuCode.Text;
                    int currentRowIndex = dgvGoods.CurrentRow.Index;
                    tRukuGood.ProjectCode = project.ProjectCode;
                    frmRukuAddNum frmRukuAddNum = new frmRukuAddNum();
                    frmRukuAddNum.ShowInTaskbar = false;
                    frmRukuAddNum.SetProjectInfo(project);
                    frmRukuAddNum.SetInfo(tRuku, tRukuGood, false, isShowPrice);
                    frmRukuAddNum.SetUserInfo(user);
                    if (frmRukuAddNum.ShowDialog() == DialogResult.OK)
                    {
                        LoadGoods(lblRukuCode.Text);
                        if (currentRowIndex >= 0 && currentRowIndex < dgvGoods.Rows.Count)
                        {
                            dgvGoods.Rows[currentRowIndex].Selected = true;
                            dgvGoods.CurrentCell = dgvGoods.Rows[currentRowIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Appends text returned by the BOM dialog to the memo; the memo's TextChanged then marks
        /// the form unsaved.
        /// </summary>
        private void OnBomAttachAdded(string strInfo)
        {
            if (strInfo != "")
            {
                txtMemo.Text += strInfo;
            }
        }

        /// <summary>
        /// Adds goods from a BOM through frmGoodsBomAttachAdd for the current document, date and
        /// warehouse, with the same warehouse and supplier preconditions and the same lock/unlock
        /// handling after reload as btnAddGood_Click.
        /// </summary>
        private void btnAddBom_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbCangKu.Items.Count > 0)
                {
                    if (txtSupplyName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请先选择供应商");
                        return;
                    }
                    frmGoodsBomAttachAdd frmGoodsBomAttachAdd = new frmGoodsBomAttachAdd();
                    frmGoodsBomAttachAdd.SetUserInfo(user);
                    frmGoodsBomAttachAdd.SetProjectInfo(project);
                    frmGoodsBomAttachAdd.ShowInTaskbar = false;
                    frmGoodsBomAttachAdd.TransfEvent += OnBomAttachAdded;
                    string str = dtpDate.Value.ToString("yyyy-MM-dd");
                    frmGoodsBomAttachAdd.setInfo(TDataAddType.Caigou, lblRukuCode.Text, str, cangKuNos[cmbCangKu.SelectedIndex].ToString(), false);
                    if (frmGoodsBomAttachAdd.ShowDialog() == DialogResult.OK)
                    {
                        LoadGoods(lblRukuCode.Text);
                        if (dgvGoods.Rows.Count > 0)
                        {
                            cmbCangKu.Enabled = false;
                            btnSelectSupply.Enabled = false;
                            isSaved = false;
                        }
                        else
                        {
                            cmbCangKu.Enabled = true;
                            dtpDate.Enabled = true;
                            btnSelectSupply.Enabled = true;
                            isSaved = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("没有可供选择的仓库");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Double-clicking the grid runs the same edit path as the edit button.
        /// </summary>
        private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnEditGood_Click(sender, e);
        }

        /// <summary>
        /// Shared handler that marks the form as having unsaved changes.
        /// </summary>
        private void OnInputChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        private void txtDanhao_TextChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        private void cmbCangKu_SelectedIndexChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        private void txtMemo_TextChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        private void cmbJingBanRen_SelectedIndexChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        private void numZongJia_ValueChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        /// <summary>
        /// Writes the 1-based row position into each row header, so row index 0 shows "1".
        /// </summary>
        private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Recomputes both amounts from the stored goods total: goodsTotal 200 at rate 0.9 gives
        /// 180 for each. A payment amount typed in by hand is overwritten.
        /// </summary>
        private void numRate_ValueChanged(object sender, EventArgs e)
        {
            numZongJia.Value = goodsTotal * numRate.Value;
            numFukuan.Value = goodsTotal * numRate.Value;
        }

        /// <summary>
        /// The button's Tag records which mode the next click applies, switching between
        /// displayed-cell sizing and fill, and is flipped after each switch.
        /// </summary>
        private void btnColumnMode_Click(object sender, EventArgs e)
        {
            if (btnColumnMode.Tag.ToString() == "所有列自动适应高度")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvGoods);
                btnColumnMode.Tag = "填充所有列";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvGoods);
                btnColumnMode.Tag = "所有列自动适应高度";
            }
        }

        private void btnShowMemo_Click(object sender, EventArgs e)
        {
            if (panelMemo.Visible)
            {
                panelMemo.Visible = false;
            }
            else
            {
                panelMemo.Visible = true;
            }
        }

        /// <summary>
        /// Records where the left button went down inside the memo panel, which starts a drag.
        /// </summary>
        private void panelMemo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = true;
                dragStart = new Point(e.X, e.Y);
            }
        }

        private void panelMemo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        /// <summary>
        /// Moves the panel by the pointer's offset from the press point. e.X and e.Y are relative
        /// to the panel, so after each move the pointer is back at dragStart and the anchor needs
        /// no update. Pressing at (10,5) and moving to (14,8) shifts the panel by (4,3).
        /// </summary>
        private void panelMemo_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                int num = e.X - dragStart.X;
                int num2 = e.Y - dragStart.Y;
                Control control = (Control)sender;
                control.Location = new Point(control.Location.X + num, control.Location.Y + num2);
            }
        }

        private void picCloseMemo_Click(object sender, EventArgs e)
        {
            panelMemo.Visible = false;
        }

        /// <summary>
        /// Opens the attachment viewer for this document only when running as server with
        /// file-database support; otherwise it shows a notice.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView frmDanJuAttachView = new frmDanJuAttachView();
                    frmDanJuAttachView.ShowInTaskbar = false;
                    frmDanJuAttachView.SetProjectInfo(project);
                    frmDanJuAttachView.SetUserInfo(user);
                    frmDanJuAttachView.setInfo(lblRukuCode.Text, TDanJuType.Ruku);
                    frmDanJuAttachView.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("系统未启用服务器附件功能");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Shows current stock for every goods line of this document in the selected warehouse; it
        /// does nothing when the grid is empty.
        /// </summary>
        private void btnKuCun_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
                    DataTable oneCodeAllGoodKunCunNum = tRukuGoodsManage.GetOneCodeAllGoodKunCunNum(lblRukuCode.Text, cangKuNos[cmbCangKu.SelectedIndex].ToString());
                    frmGoodKunCunNumView frmGoodKunCunNumView = new frmGoodKunCunNumView();
                    frmGoodKunCunNumView.ShowInTaskbar = false;
                    frmGoodKunCunNumView.SetInfo(oneCodeAllGoodKunCunNum, true);
                    frmGoodKunCunNumView.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Callback from the plan search. If the plan exists, each plan row becomes a new goods
        /// line, reading columns 0 (goods code), 7 (quantity), 8 (price), 12 (weight) and 14
        /// (size). The line amount is quantity times price (4 × 2.5 gives 10) at rate 1. All
        /// inserts share one transaction, so any failing row rolls back the whole batch.
        /// </summary>
        private void OnPlanSelected(string planCode)
        {
            try
            {
                TPlanManage tPlanManage = new TPlanManage();
                if (tPlanManage.GetPlanDataByCode(planCode, true) != null)
                {
                    TPlanGoodManage tPlanGoodManage = new TPlanGoodManage();
                    TLoadingHelper.ShowLoadingScreen();
                    DataTable planGoodsByCodeForDGVForCreate = tPlanGoodManage.GetPlanGoodsByCodeForDGVForCreate(planCode, true);
                    TDBTransation.BeginTransation();
                    new TRukuGoodsManage();
                    for (int i = 0; i < planGoodsByCodeForDGVForCreate.Rows.Count; i++)
                    {
                        string text = planGoodsByCodeForDGVForCreate.Rows[i][0].ToString();
                        TRukuGood tRukuGood = new TRukuGood();
                        tRukuGood.rgCode = lblRukuCode.Text;
                        tRukuGood.rgGoodCode = text;
                        tRukuGood.rgGoodNum = decimal.Parse(planGoodsByCodeForDGVForCreate.Rows[i][7].ToString());
                        tRukuGood.rgGoodBuyPrice = decimal.Parse(planGoodsByCodeForDGVForCreate.Rows[i][8].ToString());
                        tRukuGood.rgGoodZongJia = tRukuGood.rgGoodNum * tRukuGood.rgGoodBuyPrice;
                        tRukuGood.Rate = Decimal.One;
                        // New lines take the header date now shown in dtpDate, matching what
                        // UpdateRukuDate later applies on save.
                        tRukuGood.rgGoodDate = dtpDate.Value.ToString("yyyy-MM-dd");
                        tRukuGood.ProjectCode = project.ProjectCode;
                        tRukuGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                        tRukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
                        tRukuGood.rgGoodMemo = "";
                        tRukuGood.rgGoodSize = decimal.Parse(planGoodsByCodeForDGVForCreate.Rows[i][14].ToString());
                        tRukuGood.rgGoodWeight = decimal.Parse(planGoodsByCodeForDGVForCreate.Rows[i][12].ToString());
                        tRukuGood.UpdateDate = TDate.getNowDateTime();
                        tRukuGood.UpdateUser = user.username;
                        tRukuGood.Add();
                    }
                    TDBTransation.CommitTransation();
                    LoadGoods(lblRukuCode.Text);
                    if (dgvGoods.Rows.Count > 0)
                    {
                        btnSelectSupply.Enabled = false;
                        isSaved = false;
                        cmbCangKu.Enabled = false;
                    }
                    else
                    {
                        dtpDate.Enabled = true;
                        cmbCangKu.Enabled = true;
                        btnSelectSupply.Enabled = true;
                        isSaved = true;
                    }
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception ex)
            {
                RollbackOpenTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Opens the plan search with OnPlanSelected attached, under the same warehouse and
        /// supplier preconditions as adding goods.
        /// </summary>
        private void btnFromPlan_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbCangKu.Items.Count > 0)
                {
                    if (txtSupplyName.Text.Trim() == "")
                    {
                        TMsgBox.showMsg("请先选择供应商");
                        return;
                    }
                    frmDanJuSearch frmDanJuSearch = new frmDanJuSearch();
                    frmDanJuSearch.SetUserInfo(user);
                    frmDanJuSearch.SetProjectInfo(project);
                    frmDanJuSearch.setInfo(TDataAddType.Caigou, isShowPrice);
                    frmDanJuSearch.TransfEvent += OnPlanSelected;
                    frmDanJuSearch.ShowInTaskbar = false;
                    frmDanJuSearch.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("没有可供选择的仓库");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. The two cmbFukuanMode entries
        /// give the indexes 0 and 1 that the save logic reads. numZongJia is read-only, and both
        /// amount fields are limited to plus or minus 100000000.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmRukuUpdate));
            groupBoxTop = new GroupBox();
            txtSupplyNo = new JXC.Controls.DLenTextBox();
            lblRukuCode = new Label();
            lblTuihuo = new Label();
            lblCodeCaption = new Label();
            lblTitle = new Label();
            groupBoxHeader = new GroupBox();
            flowHeader = new FlowLayoutPanel();
            lblDate = new Label();
            lblDanhao = new Label();
            txtDanhao = new JXC.Controls.DLenTextBox();
            lblCangKu = new Label();
            cmbCangKu = new ZenraTor.ComboBoxEx();
            lblSupply = new Label();
            txtSupplyName = new JXC.Controls.DLenTextBox();
            btnSelectSupply = new Button();
            btnAddGood = new Button();
            btnAddBom = new Button();
            btnFromPlan = new Button();
            btnEditGood = new Button();
            btnDeleteGood = new Button();
            btnColumnMode = new Button();
            btnKuCun = new Button();
            groupBoxGoods = new GroupBox();
            panelMemo = new Panel();
            lblMemoCaption = new Label();
            picCloseMemo = new PictureBox();
            txtMemo = new JXC.Controls.DLenTextBox();
            dgvGoods = new DataGridView();
            groupBoxBottom = new GroupBox();
            flowBottom = new FlowLayoutPanel();
            lblOperation = new Label();
            btnShowMemo = new Button();
            lblRate = new Label();
            numRate = new NumericUpDown();
            lblZongJia = new Label();
            numZongJia = new NumericUpDown();
            lblFukuan = new Label();
            numFukuan = new NumericUpDown();
            cmbFukuanMode = new ZenraTor.ComboBoxEx();
            lblAccount = new Label();
            cmbAccount = new ZenraTor.ComboBoxEx();
            lblJingBanRen = new Label();
            cmbJingBanRen = new ZenraTor.ComboBoxEx();
            btnSave = new Button();
            btnAttach = new Button();
            btnClose = new Button();
            dtpDate = new ZenraTor.DateTimePickerColor();
            groupBoxTop.SuspendLayout();
            groupBoxHeader.SuspendLayout();
            flowHeader.SuspendLayout();
            groupBoxGoods.SuspendLayout();
            panelMemo.SuspendLayout();
            ((ISupportInitialize)picCloseMemo).BeginInit();
            ((ISupportInitialize)dgvGoods).BeginInit();
            groupBoxBottom.SuspendLayout();
            flowBottom.SuspendLayout();
            ((ISupportInitialize)numRate).BeginInit();
            ((ISupportInitialize)numZongJia).BeginInit();
            ((ISupportInitialize)numFukuan).BeginInit();
            SuspendLayout();
            groupBoxTop.Controls.Add(txtSupplyNo);
            groupBoxTop.Controls.Add(lblRukuCode);
            groupBoxTop.Controls.Add(lblTuihuo);
            groupBoxTop.Controls.Add(lblCodeCaption);
            groupBoxTop.Controls.Add(lblTitle);
            groupBoxTop.Dock = DockStyle.Top;
            groupBoxTop.Location = new Point(0, 0);
            groupBoxTop.Name = "groupBoxTop";
            groupBoxTop.Size = new Size(1237, 45);
            groupBoxTop.TabIndex = 0;
            groupBoxTop.TabStop = false;
            txtSupplyNo.BackColor = System.Drawing.Color.White;
            txtSupplyNo.Location = new Point(735, 15);
            txtSupplyNo.Margin = new Padding(3, 0, 3, 3);
            txtSupplyNo.Name = "txtSupplyNo";
            txtSupplyNo.ReadOnly = true;
            txtSupplyNo.Size = new Size(187, 21);
            txtSupplyNo.TabIndex = 37;
            txtSupplyNo.TabStop = false;
            txtSupplyNo.Visible = false;
            lblRukuCode.AutoSize = true;
            lblRukuCode.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
            lblRukuCode.ForeColor = System.Drawing.Color.Red;
            lblRukuCode.Location = new Point(50, 20);
            lblRukuCode.Name = "lblRukuCode";
            lblRukuCode.Size = new Size(15, 14);
            lblRukuCode.TabIndex = 23;
            lblRukuCode.Text = componentResourceManager.GetString("lblRukuCode.Text");
            lblTuihuo.Anchor = AnchorStyles.Right;
            lblTuihuo.AutoSize = true;
            lblTuihuo.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 134);
            lblTuihuo.ForeColor = System.Drawing.Color.Red;
            lblTuihuo.Location = new Point(771, 25);
            lblTuihuo.Name = "lblTuihuo";
            lblTuihuo.Size = new Size(0, 12);
            lblTuihuo.TabIndex = 22;
            lblCodeCaption.Anchor = AnchorStyles.Left;
            lblCodeCaption.AutoSize = true;
            lblCodeCaption.Location = new Point(5, 21);
            lblCodeCaption.Name = "lblCodeCaption";
            lblCodeCaption.Size = new Size(47, 12);
            lblCodeCaption.TabIndex = 0;
            lblCodeCaption.Text = componentResourceManager.GetString("lblCodeCaption.Text");
            lblTitle.Anchor = AnchorStyles.None;
            lblTitle.AutoSize = true;
            lblTitle.Font = new System.Drawing.Font("微软雅黑", 21.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 134);
            lblTitle.Location = new Point(522, 11);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(158, 29);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "退货日期";
            groupBoxHeader.Controls.Add(flowHeader);
            groupBoxHeader.Dock = DockStyle.Top;
            groupBoxHeader.Location = new Point(0, 45);
            groupBoxHeader.Name = "groupBoxHeader";
            groupBoxHeader.Padding = new Padding(3, 0, 3, 3);
            groupBoxHeader.Size = new Size(1237, 45);
            groupBoxHeader.TabIndex = 1;
            groupBoxHeader.TabStop = false;
            flowHeader.Controls.Add(lblDate);
            flowHeader.Controls.Add(dtpDate);
            flowHeader.Controls.Add(lblDanhao);
            flowHeader.Controls.Add(txtDanhao);
            flowHeader.Controls.Add(lblCangKu);
            flowHeader.Controls.Add(cmbCangKu);
            flowHeader.Controls.Add(lblSupply);
            flowHeader.Controls.Add(txtSupplyName);
            flowHeader.Controls.Add(btnSelectSupply);
            flowHeader.Controls.Add(btnAddGood);
            flowHeader.Controls.Add(btnAddBom);
            flowHeader.Controls.Add(btnFromPlan);
            flowHeader.Controls.Add(btnEditGood);
            flowHeader.Controls.Add(btnDeleteGood);
            flowHeader.Controls.Add(btnColumnMode);
            flowHeader.Controls.Add(btnKuCun);
            flowHeader.Dock = DockStyle.Fill;
            flowHeader.Location = new Point(3, 14);
            flowHeader.Name = "flowHeader";
            flowHeader.Size = new Size(1231, 28);
            flowHeader.TabIndex = 1;
            lblDate.Anchor = AnchorStyles.Left;
            lblDate.AutoSize = true;
            lblDate.Location = new Point(3, 6);
            lblDate.Margin = new Padding(3, 0, 3, 3);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(47, 12);
            lblDate.TabIndex = 2;
            lblDate.Text = componentResourceManager.GetString("lblDate.Text");
            lblDanhao.Anchor = AnchorStyles.Left;
            lblDanhao.AutoSize = true;
            lblDanhao.Location = new Point(177, 6);
            lblDanhao.Margin = new Padding(3, 0, 3, 3);
            lblDanhao.Name = "lblDanhao";
            lblDanhao.Size = new Size(41, 12);
            lblDanhao.TabIndex = 23;
            lblDanhao.Text = componentResourceManager.GetString("lblDanhao.Text");
            txtDanhao.Location = new Point(224, 0);
            txtDanhao.Margin = new Padding(3, 0, 3, 3);
            txtDanhao.MaxLength = 32;
            txtDanhao.Name = "txtDanhao";
            txtDanhao.Size = new Size(132, 21);
            txtDanhao.TabIndex = 1;
            txtDanhao.TextChanged += new System.EventHandler(txtDanhao_TextChanged);
            lblCangKu.Anchor = AnchorStyles.Left;
            lblCangKu.AutoSize = true;
            lblCangKu.Location = new Point(362, 6);
            lblCangKu.Margin = new Padding(3, 0, 3, 3);
            lblCangKu.Name = "lblCangKu";
            lblCangKu.Size = new Size(41, 12);
            lblCangKu.TabIndex = 20;
            lblCangKu.Text = componentResourceManager.GetString("lblCangKu.Text");
            cmbCangKu.BackColor = System.Drawing.Color.White;
            cmbCangKu.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCangKu.FormattingEnabled = true;
            cmbCangKu.Location = new Point(409, 0);
            cmbCangKu.Margin = new Padding(3, 0, 3, 3);
            cmbCangKu.Name = "cmbCangKu";
            cmbCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            cmbCangKu.Size = new Size(102, 20);
            cmbCangKu.TabIndex = 2;
            cmbCangKu.SelectedIndexChanged += new System.EventHandler(cmbCangKu_SelectedIndexChanged);
            lblSupply.Anchor = AnchorStyles.Left;
            lblSupply.AutoSize = true;
            lblSupply.Location = new Point(517, 6);
            lblSupply.Margin = new Padding(3, 0, 3, 3);
            lblSupply.Name = "lblSupply";
            lblSupply.Size = new Size(53, 12);
            lblSupply.TabIndex = 4;
            lblSupply.Text = componentResourceManager.GetString("lblSupply.Text");
            txtSupplyName.BackColor = System.Drawing.Color.White;
            txtSupplyName.Location = new Point(576, 0);
            txtSupplyName.Margin = new Padding(3, 0, 3, 3);
            txtSupplyName.Name = "txtSupplyName";
            txtSupplyName.ReadOnly = true;
            txtSupplyName.Size = new Size(134, 21);
            txtSupplyName.TabIndex = 2;
            txtSupplyName.TabStop = false;
            btnSelectSupply.BackColor = System.Drawing.SystemColors.Control;
            btnSelectSupply.FlatAppearance.BorderSize = 0;
            btnSelectSupply.FlatStyle = FlatStyle.Flat;
            btnSelectSupply.Image = JXC.Properties.Resources.SelectIcon;
            btnSelectSupply.ImageAlign = ContentAlignment.MiddleLeft;
            btnSelectSupply.Location = new Point(716, 0);
            btnSelectSupply.Margin = new Padding(3, 0, 3, 3);
            btnSelectSupply.Name = "btnSelectSupply";
            btnSelectSupply.Size = new Size(55, 23);
            btnSelectSupply.TabIndex = 3;
            btnSelectSupply.Text = componentResourceManager.GetString("btnSelectSupply.Text");
            btnSelectSupply.TextAlign = ContentAlignment.MiddleRight;
            btnSelectSupply.UseVisualStyleBackColor = false;
            btnSelectSupply.Click += new System.EventHandler(btnSelectSupply_Click);
            btnAddGood.BackColor = System.Drawing.SystemColors.Control;
            btnAddGood.FlatAppearance.BorderSize = 0;
            btnAddGood.FlatStyle = FlatStyle.Flat;
            btnAddGood.Image = JXC.Properties.Resources.AddGoodImage;
            btnAddGood.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddGood.Location = new Point(777, 0);
            btnAddGood.Margin = new Padding(3, 0, 3, 3);
            btnAddGood.Name = "btnAddGood";
            btnAddGood.Size = new Size(75, 23);
            btnAddGood.TabIndex = 5;
            btnAddGood.Text = componentResourceManager.GetString("btnAddGood.Text");
            btnAddGood.TextAlign = ContentAlignment.MiddleRight;
            btnAddGood.UseVisualStyleBackColor = false;
            btnAddGood.Click += new System.EventHandler(btnAddGood_Click);
            btnAddBom.BackColor = System.Drawing.SystemColors.Control;
            btnAddBom.FlatAppearance.BorderSize = 0;
            btnAddBom.FlatStyle = FlatStyle.Flat;
            btnAddBom.Image = JXC.Properties.Resources.AddBomImage;
            btnAddBom.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddBom.Location = new Point(858, 0);
            btnAddBom.Margin = new Padding(3, 0, 3, 3);
            btnAddBom.Name = "btnAddBom";
            btnAddBom.Size = new Size(75, 23);
            btnAddBom.TabIndex = 6;
            btnAddBom.Text = componentResourceManager.GetString("btnAddBom.Text");
            btnAddBom.TextAlign = ContentAlignment.MiddleRight;
            btnAddBom.UseVisualStyleBackColor = false;
            btnAddBom.Click += new System.EventHandler(btnAddBom_Click);
            btnFromPlan.BackColor = System.Drawing.SystemColors.Control;
            btnFromPlan.FlatAppearance.BorderSize = 0;
            btnFromPlan.FlatStyle = FlatStyle.Flat;
            btnFromPlan.Image = JXC.Properties.Resources.AddByPlanIcon;
            btnFromPlan.ImageAlign = ContentAlignment.MiddleLeft;
            btnFromPlan.Location = new Point(939, 0);
            btnFromPlan.Margin = new Padding(3, 0, 3, 3);
            btnFromPlan.Name = "btnFromPlan";
            btnFromPlan.Size = new Size(57, 23);
            btnFromPlan.TabIndex = 36;
            btnFromPlan.Text = componentResourceManager.GetString("btnFromPlan.Text");
            btnFromPlan.TextAlign = ContentAlignment.MiddleRight;
            btnFromPlan.UseVisualStyleBackColor = false;
            btnFromPlan.Click += new System.EventHandler(btnFromPlan_Click);
            btnEditGood.BackColor = System.Drawing.SystemColors.Control;
            btnEditGood.FlatAppearance.BorderSize = 0;
            btnEditGood.FlatStyle = FlatStyle.Flat;
            btnEditGood.Image = JXC.Properties.Resources.EditGoodImage;
            btnEditGood.ImageAlign = ContentAlignment.MiddleLeft;
            btnEditGood.Location = new Point(1002, 0);
            btnEditGood.Margin = new Padding(3, 0, 3, 3);
            btnEditGood.Name = "btnEditGood";
            btnEditGood.Size = new Size(56, 23);
            btnEditGood.TabIndex = 7;
            btnEditGood.Text = componentResourceManager.GetString("btnEditGood.Text");
            btnEditGood.TextAlign = ContentAlignment.MiddleRight;
            btnEditGood.UseVisualStyleBackColor = false;
            btnEditGood.Click += new System.EventHandler(btnEditGood_Click);
            btnDeleteGood.BackColor = System.Drawing.SystemColors.Control;
            btnDeleteGood.FlatAppearance.BorderSize = 0;
            btnDeleteGood.FlatStyle = FlatStyle.Flat;
            btnDeleteGood.Image = JXC.Properties.Resources.DeleteGoodImage;
            btnDeleteGood.ImageAlign = ContentAlignment.MiddleLeft;
            btnDeleteGood.Location = new Point(1064, 0);
            btnDeleteGood.Margin = new Padding(3, 0, 3, 3);
            btnDeleteGood.Name = "btnDeleteGood";
            btnDeleteGood.Size = new Size(55, 23);
            btnDeleteGood.TabIndex = 8;
            btnDeleteGood.Text = componentResourceManager.GetString("btnDeleteGood.Text");
            btnDeleteGood.TextAlign = ContentAlignment.MiddleRight;
            btnDeleteGood.UseVisualStyleBackColor = false;
            btnDeleteGood.Click += new System.EventHandler(btnDeleteGood_Click);
            btnColumnMode.BackColor = System.Drawing.SystemColors.Control;
            btnColumnMode.FlatAppearance.BorderSize = 0;
            btnColumnMode.FlatStyle = FlatStyle.Flat;
            btnColumnMode.Image = JXC.Properties.Resources.ColumnModeImage;
            btnColumnMode.Location = new Point(1125, 0);
            btnColumnMode.Margin = new Padding(3, 0, 3, 3);
            btnColumnMode.Name = "btnColumnMode";
            btnColumnMode.Size = new Size(28, 23);
            btnColumnMode.TabIndex = 8;
            btnColumnMode.Tag = "所有列自动适应高度";
            btnColumnMode.UseVisualStyleBackColor = false;
            btnColumnMode.Click += new System.EventHandler(btnColumnMode_Click);
            btnKuCun.BackColor = System.Drawing.SystemColors.Control;
            btnKuCun.FlatAppearance.BorderSize = 0;
            btnKuCun.FlatStyle = FlatStyle.Flat;
            btnKuCun.Image = JXC.Properties.Resources.KuCunImage;
            btnKuCun.Location = new Point(1159, 0);
            btnKuCun.Margin = new Padding(3, 0, 3, 3);
            btnKuCun.Name = "btnKuCun";
            btnKuCun.Size = new Size(28, 23);
            btnKuCun.TabIndex = 8;
            btnKuCun.Tag = "所有列自动适应高度";
            btnKuCun.UseVisualStyleBackColor = false;
            btnKuCun.Click += new System.EventHandler(btnKuCun_Click);
            groupBoxGoods.Controls.Add(panelMemo);
            groupBoxGoods.Controls.Add(dgvGoods);
            groupBoxGoods.Dock = DockStyle.Fill;
            groupBoxGoods.Location = new Point(0, 90);
            groupBoxGoods.Name = "groupBoxGoods";
            groupBoxGoods.Size = new Size(1237, 393);
            groupBoxGoods.TabIndex = 0;
            groupBoxGoods.TabStop = false;
            groupBoxGoods.Text = componentResourceManager.GetString("groupBoxGoods.Text");
            panelMemo.BorderStyle = BorderStyle.FixedSingle;
            panelMemo.Controls.Add(lblMemoCaption);
            panelMemo.Controls.Add(picCloseMemo);
            panelMemo.Controls.Add(txtMemo);
            panelMemo.Cursor = Cursors.SizeAll;
            panelMemo.Location = new Point(36, 106);
            panelMemo.Name = "panelMemo";
            panelMemo.Size = new Size(373, 175);
            panelMemo.TabIndex = 14;
            panelMemo.Visible = false;
            panelMemo.MouseDown += new MouseEventHandler(panelMemo_MouseDown);
            panelMemo.MouseMove += new MouseEventHandler(panelMemo_MouseMove);
            panelMemo.MouseUp += new MouseEventHandler(panelMemo_MouseUp);
            lblMemoCaption.Anchor = AnchorStyles.Left;
            lblMemoCaption.AutoSize = true;
            lblMemoCaption.Location = new Point(4, 3);
            lblMemoCaption.Name = "lblMemoCaption";
            lblMemoCaption.Size = new Size(77, 12);
            lblMemoCaption.TabIndex = 21;
            lblMemoCaption.Text = componentResourceManager.GetString("lblMemoCaption.Text");
            lblMemoCaption.TextAlign = ContentAlignment.MiddleLeft;
            picCloseMemo.BackColor = System.Drawing.Color.Transparent;
            picCloseMemo.Cursor = Cursors.Arrow;
            picCloseMemo.Image = JXC.Properties.Resources.CloseLightIcon;
            picCloseMemo.Location = new Point(362, 0);
            picCloseMemo.Name = "picCloseMemo";
            picCloseMemo.Size = new Size(10, 10);
            picCloseMemo.SizeMode = PictureBoxSizeMode.StretchImage;
            picCloseMemo.TabIndex = 20;
            picCloseMemo.TabStop = false;
            picCloseMemo.Click += new System.EventHandler(picCloseMemo_Click);
            txtMemo.AcceptsReturn = true;
            txtMemo.AcceptsTab = true;
            txtMemo.Location = new Point(3, 18);
            txtMemo.MaxLength = 220;
            txtMemo.Multiline = true;
            txtMemo.Name = "txtMemo";
            txtMemo.Size = new Size(365, 152);
            txtMemo.TabIndex = 9;
            txtMemo.TextChanged += new System.EventHandler(txtMemo_TextChanged);
            dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvGoods.Dock = DockStyle.Fill;
            dgvGoods.Location = new Point(3, 17);
            dgvGoods.Name = "dgvGoods";
            dgvGoods.RowTemplate.Height = 23;
            dgvGoods.Size = new Size(1231, 373);
            dgvGoods.TabIndex = 9;
            dgvGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvGoods_DataBindingComplete);
            dgvGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(dgvGoods_RowStateChanged);
            dgvGoods.MouseDoubleClick += new MouseEventHandler(dgvGoods_MouseDoubleClick);
            groupBoxBottom.Controls.Add(flowBottom);
            groupBoxBottom.Dock = DockStyle.Bottom;
            groupBoxBottom.Location = new Point(0, 483);
            groupBoxBottom.Name = "groupBoxBottom";
            groupBoxBottom.Padding = new Padding(3, 0, 3, 3);
            groupBoxBottom.Size = new Size(1237, 45);
            groupBoxBottom.TabIndex = 0;
            groupBoxBottom.TabStop = false;
            flowBottom.Controls.Add(lblOperation);
            flowBottom.Controls.Add(btnShowMemo);
            flowBottom.Controls.Add(lblRate);
            flowBottom.Controls.Add(numRate);
            flowBottom.Controls.Add(lblZongJia);
            flowBottom.Controls.Add(numZongJia);
            flowBottom.Controls.Add(lblFukuan);
            flowBottom.Controls.Add(numFukuan);
            flowBottom.Controls.Add(cmbFukuanMode);
            flowBottom.Controls.Add(lblAccount);
            flowBottom.Controls.Add(cmbAccount);
            flowBottom.Controls.Add(lblJingBanRen);
            flowBottom.Controls.Add(cmbJingBanRen);
            flowBottom.Controls.Add(btnSave);
            flowBottom.Controls.Add(btnAttach);
            flowBottom.Controls.Add(btnClose);
            flowBottom.Dock = DockStyle.Fill;
            flowBottom.Location = new Point(3, 14);
            flowBottom.Margin = new Padding(3, 0, 3, 3);
            flowBottom.Name = "flowBottom";
            flowBottom.Size = new Size(1231, 28);
            flowBottom.TabIndex = 0;
            lblOperation.Anchor = AnchorStyles.Left;
            lblOperation.AutoSize = true;
            lblOperation.Location = new Point(3, 5);
            lblOperation.Margin = new Padding(3, 0, 3, 3);
            lblOperation.Name = "lblOperation";
            lblOperation.Size = new Size(41, 12);
            lblOperation.TabIndex = 0;
            lblOperation.Text = componentResourceManager.GetString("lblOperation.Text");
            lblOperation.TextAlign = ContentAlignment.MiddleLeft;
            btnShowMemo.BackColor = System.Drawing.SystemColors.Control;
            btnShowMemo.FlatAppearance.BorderSize = 0;
            btnShowMemo.FlatStyle = FlatStyle.Flat;
            btnShowMemo.Location = new Point(50, 0);
            btnShowMemo.Margin = new Padding(3, 0, 3, 3);
            btnShowMemo.Name = "btnShowMemo";
            btnShowMemo.Size = new Size(88, 23);
            btnShowMemo.TabIndex = 10;
            btnShowMemo.Text = componentResourceManager.GetString("btnShowMemo.Text");
            btnShowMemo.UseVisualStyleBackColor = false;
            btnShowMemo.Click += new System.EventHandler(btnShowMemo_Click);
            lblRate.Anchor = AnchorStyles.Left;
            lblRate.AutoSize = true;
            lblRate.Location = new Point(144, 5);
            lblRate.Margin = new Padding(3, 0, 3, 3);
            lblRate.Name = "lblRate";
            lblRate.Size = new Size(65, 12);
            lblRate.TabIndex = 22;
            lblRate.Text = componentResourceManager.GetString("lblRate.Text");
            numRate.DecimalPlaces = 3;
            numRate.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numRate.Location = new Point(215, 0);
            numRate.Margin = new Padding(3, 0, 3, 3);
            numRate.Name = "numRate";
            numRate.Size = new Size(54, 21);
            numRate.TabIndex = 11;
            numRate.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numRate.ValueChanged += new System.EventHandler(numRate_ValueChanged);
            lblZongJia.Anchor = AnchorStyles.Left;
            lblZongJia.AutoSize = true;
            lblZongJia.Location = new Point(275, 5);
            lblZongJia.Margin = new Padding(3, 0, 3, 3);
            lblZongJia.Name = "lblZongJia";
            lblZongJia.Size = new Size(65, 12);
            lblZongJia.TabIndex = 5;
            lblZongJia.Text = componentResourceManager.GetString("lblZongJia.Text");
            numZongJia.BackColor = System.Drawing.Color.White;
            numZongJia.DecimalPlaces = 2;
            numZongJia.Increment = new decimal(new int[4]);
            numZongJia.Location = new Point(346, 0);
            numZongJia.Margin = new Padding(3, 0, 3, 3);
            numZongJia.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            numZongJia.Minimum = new decimal(new int[] { 100000000, 0, 0, int.MinValue });
            numZongJia.Name = "numZongJia";
            numZongJia.ReadOnly = true;
            numZongJia.Size = new Size(102, 21);
            numZongJia.TabIndex = 12;
            numZongJia.TabStop = false;
            numZongJia.ValueChanged += new System.EventHandler(numZongJia_ValueChanged);
            lblFukuan.Anchor = AnchorStyles.Left;
            lblFukuan.AutoSize = true;
            lblFukuan.Location = new Point(454, 5);
            lblFukuan.Margin = new Padding(3, 0, 3, 3);
            lblFukuan.Name = "lblFukuan";
            lblFukuan.Size = new Size(65, 12);
            lblFukuan.TabIndex = 13;
            lblFukuan.Text = componentResourceManager.GetString("lblFukuan.Text");
            lblFukuan.Visible = false;
            numFukuan.DecimalPlaces = 2;
            numFukuan.Location = new Point(525, 0);
            numFukuan.Margin = new Padding(3, 0, 3, 3);
            numFukuan.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            numFukuan.Minimum = new decimal(new int[] { 100000000, 0, 0, int.MinValue });
            numFukuan.Name = "numFukuan";
            numFukuan.Size = new Size(99, 21);
            numFukuan.TabIndex = 13;
            numFukuan.TabStop = false;
            numFukuan.Visible = false;
            cmbFukuanMode.BackColor = System.Drawing.Color.White;
            cmbFukuanMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFukuanMode.FormattingEnabled = true;
            cmbFukuanMode.Items.AddRange(new object[2]
            {
                componentResourceManager.GetString("cmbFukuanMode.Items"),
                componentResourceManager.GetString("cmbFukuanMode.Items1")
            });
            cmbFukuanMode.Location = new Point(630, 0);
            cmbFukuanMode.Margin = new Padding(3, 0, 3, 3);
            cmbFukuanMode.Name = "cmbFukuanMode";
            cmbFukuanMode.NavSelectedBackColor = System.Drawing.Color.Gray;
            cmbFukuanMode.Size = new Size(104, 20);
            cmbFukuanMode.TabIndex = 14;
            cmbFukuanMode.Visible = false;
            lblAccount.Anchor = AnchorStyles.Left;
            lblAccount.AutoSize = true;
            lblAccount.Location = new Point(740, 5);
            lblAccount.Margin = new Padding(3, 0, 3, 3);
            lblAccount.Name = "lblAccount";
            lblAccount.Size = new Size(41, 12);
            lblAccount.TabIndex = 18;
            lblAccount.Text = componentResourceManager.GetString("lblAccount.Text");
            lblAccount.Visible = false;
            cmbAccount.BackColor = System.Drawing.Color.White;
            cmbAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAccount.FormattingEnabled = true;
            cmbAccount.Location = new Point(787, 0);
            cmbAccount.Margin = new Padding(3, 0, 3, 3);
            cmbAccount.Name = "cmbAccount";
            cmbAccount.NavSelectedBackColor = System.Drawing.Color.Gray;
            cmbAccount.Size = new Size(98, 20);
            cmbAccount.TabIndex = 15;
            cmbAccount.Visible = false;
            lblJingBanRen.Anchor = AnchorStyles.Left;
            lblJingBanRen.AutoSize = true;
            lblJingBanRen.Location = new Point(891, 5);
            lblJingBanRen.Margin = new Padding(3, 0, 3, 3);
            lblJingBanRen.Name = "lblJingBanRen";
            lblJingBanRen.Size = new Size(53, 12);
            lblJingBanRen.TabIndex = 16;
            lblJingBanRen.Text = componentResourceManager.GetString("lblJingBanRen.Text");
            cmbJingBanRen.BackColor = System.Drawing.Color.White;
            cmbJingBanRen.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbJingBanRen.FormattingEnabled = true;
            cmbJingBanRen.Location = new Point(950, 0);
            cmbJingBanRen.Margin = new Padding(3, 0, 3, 3);
            cmbJingBanRen.Name = "cmbJingBanRen";
            cmbJingBanRen.NavSelectedBackColor = System.Drawing.Color.Gray;
            cmbJingBanRen.Size = new Size(84, 20);
            cmbJingBanRen.TabIndex = 16;
            cmbJingBanRen.SelectedIndexChanged += new System.EventHandler(cmbJingBanRen_SelectedIndexChanged);
            btnSave.BackColor = System.Drawing.SystemColors.Control;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Image = JXC.Properties.Resources.SaveBillIcon;
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(1040, 0);
            btnSave.Margin = new Padding(3, 0, 3, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(85, 23);
            btnSave.TabIndex = 17;
            btnSave.Text = componentResourceManager.GetString("btnSave.Text");
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            btnAttach.BackColor = System.Drawing.SystemColors.Control;
            btnAttach.FlatAppearance.BorderSize = 0;
            btnAttach.FlatStyle = FlatStyle.Flat;
            btnAttach.Image = JXC.Properties.Resources.AttachImage;
            btnAttach.ImageAlign = ContentAlignment.MiddleLeft;
            btnAttach.Location = new Point(1131, 0);
            btnAttach.Margin = new Padding(3, 0, 3, 3);
            btnAttach.Name = "btnAttach";
            btnAttach.Size = new Size(63, 23);
            btnAttach.TabIndex = 33;
            btnAttach.Text = componentResourceManager.GetString("btnAttach.Text");
            btnAttach.UseVisualStyleBackColor = false;
            btnAttach.Click += new System.EventHandler(btnAttach_Click);
            btnClose.BackColor = System.Drawing.SystemColors.Control;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Image = JXC.Properties.Resources.CancelIcon;
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(3, 26);
            btnClose.Margin = new Padding(3, 0, 3, 3);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(54, 23);
            btnClose.TabIndex = 18;
            btnClose.Text = componentResourceManager.GetString("btnClose.Text");
            btnClose.TextAlign = ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            dtpDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            dtpDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            dtpDate.BorderColor = System.Drawing.Color.Gray;
            dtpDate.FColor = System.Drawing.Color.White;
            dtpDate.Location = new Point(56, 0);
            dtpDate.Margin = new Padding(3, 0, 3, 3);
            dtpDate.Name = "dtpDate";
            dtpDate.Padding = new Padding(1);
            dtpDate.Size = new Size(115, 24);
            dtpDate.TabIndex = 38;
            dtpDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new Size(1237, 528);
            Controls.Add(groupBoxGoods);
            Controls.Add(groupBoxBottom);
            Controls.Add(groupBoxHeader);
            Controls.Add(groupBoxTop);
            Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "frmRukuUpdate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = componentResourceManager.GetString("$this.Text");
            FormClosing += new FormClosingEventHandler(frmRukuUpdate_FormClosing);
            Load += new System.EventHandler(frmRukuUpdate_Load);
            groupBoxTop.ResumeLayout(false);
            groupBoxTop.PerformLayout();
            groupBoxHeader.ResumeLayout(false);
            flowHeader.ResumeLayout(false);
            flowHeader.PerformLayout();
            groupBoxGoods.ResumeLayout(false);
            panelMemo.ResumeLayout(false);
            panelMemo.PerformLayout();
            ((ISupportInitialize)picCloseMemo).EndInit();
            ((ISupportInitialize)dgvGoods).EndInit();
            groupBoxBottom.ResumeLayout(false);
            flowBottom.ResumeLayout(false);
            flowBottom.PerformLayout();
            ((ISupportInitialize)numRate).EndInit();
            ((ISupportInitialize)numZongJia).EndInit();
            ((ISupportInitialize)numFukuan).EndInit();
            ResumeLayout(false);
        }
    }
}
