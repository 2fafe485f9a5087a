/*
 * Edits one order: a header with code, dates, warehouse and customer, a goods grid read from the
 * database by order code, and a bottom bar with memo, total, departments and handling person. The
 * caller passes the order, user and project through the Set methods before showing the form,
 * because the Load handler reads them to fill the combo lists and to choose between a newly
 * generated code and an existing order. Goods rows are written by child dialogs under the current
 * code, and the grid is then reloaded from the database through LoadOrderGoods. The isSaved flag
 * tracks unsaved edits. Save and FormClosing then insert, update or delete the header inside a
 * database transaction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// 销售订单窗体类
    /// </summary>
    public class frmOrder : Form
    {
        /// <summary>
        /// Shared configuration instance. Its colour settings are stored as integer strings and
        /// parsed into ARGB colours in the Load handler.
        /// </summary>
        private com.PelraVo.Common.TConfigFile configFile;
        /// <summary>
        /// Warehouse codes kept in the same order as the items of cmbCangKu, so
        /// cmbCangKu.SelectedIndex indexes straight into this list; the two must be filled
        /// together.
        /// </summary>
        private System.Collections.ArrayList cangKuCodeList;
        /// <summary>
        /// Starts true so an empty new form closes without a prompt. Every header or goods edit
        /// sets it to false, and a successful load, save or clear sets it back to true. FormClosing
        /// asks to save only while it is false and the grid has rows.
        /// </summary>
        private bool isSaved;
        /// <summary>
        /// Set only by the delete path of btnSave_Click, so that FormClosing does not offer to
        /// delete the same emptied order a second time.
        /// </summary>
        private bool isDeleted;
        /// <summary>
        /// True when an existing order could not be loaded and the window is closing without it.
        /// </summary>
        private bool isLoadFailed;
        /// <summary>
        /// True while the code was generated here and no header row has been saved. It picks Add or
        /// Update on save and decides what FormClosing does when changes are discarded.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Read only when isNew is false, for the code to load and for the status carried over
        /// unchanged on Update.
        /// </summary>
        private JXC.Models.TOrder currentOrder;
        /// <summary>
        /// When false, LoadOrderGoods hides the total and removes two columns from the goods table
        /// before binding.
        /// </summary>
        private bool hasPrice;
        private JXC.Models.TUser currentUser;
        private JXC.Models.TProject currentProject;
        /// <summary>
        /// One code list serves both department combos, because both are filled from the same rows
        /// in the same order. The index chosen in either combo maps to the same position here.
        /// </summary>
        private System.Collections.ArrayList bumenCodeList;
        /// <summary>
        /// Press position inside pnlMemo, in panel coordinates, used with isDragging to move the
        /// memo panel while the left button is held.
        /// </summary>
        private Point mouseDownPoint;
        private bool isDragging;
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flpHeader;
        private Label lblCodeTitle;
        private Label lblDate;
        private Label lblCustomer;
        private JXC.Controls.DLenTextBox txtCustomerName;
        private Button btnSelectCustomer;
        private Button btnAddGood;
        private GroupBox gbGoods;
        private DataGridView dgvGoods;
        private GroupBox gbBottom;
        private FlowLayoutPanel flpBottom;
        private Label lblMemo;
        private JXC.Controls.DLenTextBox txtMemo;
        private Label lblTotal;
        private NumericUpDown nudTotal;
        private Button btnSave;
        private Button btnClose;
        private Label lblTip;
        private GroupBox gbTitle;
        private GroupBox gbHeader;
        private Label lblTitle;
        private Label lblCode;
        private Button btnEditGood;
        private Label lblJingbanren;
        private ZenraTor.ComboBoxEx cmbJingbanren;
        private Label lblDanhao;
        private JXC.Controls.DLenTextBox txtDanhao;
        private Label lblEndDate;
        private Label lblProductBumen;
        private ZenraTor.ComboBoxEx cmbProductBumen;
        private Label lblCangKu;
        private ZenraTor.ComboBoxEx cmbCangKu;
        private Button btnDeleteGood;
        private Label lblXiaDaBumen;
        private ZenraTor.ComboBoxEx cmbXiaDaBumen;
        private JXC.Controls.DLenTextBox txtCustomerNo;
        private Label lblBaseNo;
        private ZenraTor.ComboBoxEx cmbBaseNo;
        private Panel pnlMemo;
        private PictureBox picCloseMemo;
        private Button btnMemo;
        private Label lblMemoTitle;
        private Button btnAttach;
        private Button btnColumnMode;
        private ZenraTor.DateTimePickerColor dtpDate;
        private ZenraTor.DateTimePickerColor dtpEndDate;

        /// <summary>
        /// Fields get their starting values before InitializeComponent builds the controls. The Set
        /// methods must then be called before the form is shown, because the Load handler depends
        /// on them.
        /// </summary>
        public frmOrder()
        {
            aPepp840MTcj10T8LZ.WVVpLLnMM1wX3WM8qx.QLfs046zx7WKa();
            configFile = com.PelraVo.Common.TConfigFile.Instance;
            cangKuCodeList = new System.Collections.ArrayList();
            isSaved = true;
            isNew = true;
            hasPrice = true;
            currentUser = new JXC.Models.TUser();
            currentProject = new JXC.Models.TProject();
            bumenCodeList = new System.Collections.ArrayList();
            InitializeComponent();
        }

        /// <summary>
        /// ORs one extra extended window style into the creation parameters, so the style is in
        /// place when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams a = base.CreateParams;
                a.ExStyle |= 0x2000000;
                return a;
            }
        }

        /// <summary>
        /// For an existing order (_isNew false), _tX must be non-null and set before the form
        /// loads. Otherwise the Load handler fails on currentOrder, reports the error and closes
        /// the form.
        /// </summary>
        public void SetInfo(JXC.Models.TOrder _tX, bool _isNew, bool _HasPrice)
        {
            currentOrder = _tX;
            isNew = _isNew;
            hasPrice = _HasPrice;
        }

        public void SetUserInfo(JXC.Models.TUser user)
        {
            currentUser = user;
        }

        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            currentProject = _tp;
        }

        /// <summary>
        /// Reads every goods row stored under code a, sums column 9 into the total and binds the
        /// table to the grid. Add, edit and delete all call it after their child dialogs or
        /// deletions, so the grid always reflects the database.
        /// </summary>
        private void LoadOrderGoods(string a)
        {
            try
            {
                JXC.Models.TOrderGoodManage m = new JXC.Models.TOrderGoodManage();
                System.Data.DataTable b = m.GetOrderGoodsByCodeForDGV(a);
                int c = b.Rows.Count;
                decimal e;
                e = 0m;
                // Each cell goes through ToString and decimal.Parse, so an empty value makes Parse
                // throw, and the exception reaches the calling handler. With rows of 10.5 and 4.5
                // the total is 15.0.
                for (int f = 0; f < c; f++)
                {
                    e += decimal.Parse(b.Rows[f][9].ToString());
                }
                // The total is taken before any columns are removed, so it is still computed when
                // prices are hidden.
                nudTotal.Value = e;
                if (!hasPrice)
                {
                    lblTotal.Visible = false;
                    nudTotal.Visible = false;
                    // Columns shift left after each removal, so calling RemoveAt(8) twice drops
                    // the original columns 8 and 9. The sum above has already read column 9.
                    b.Columns.RemoveAt(8);
                    b.Columns.RemoveAt(8);
                }
                // Binding raises DataBindingComplete, which resizes the columns, and
                // RowStateChanged, which numbers the row headers.
                dgvGoods.DataSource = b;
            }
            catch (Exception g)
            {
                // Passes any failure up to the handler that called this method, which shows and
                // logs it.
                throw g;
            }
        }

        /// <summary>
        /// Order of steps matters here. The lists must be filled before an existing order's values
        /// are written into the combos, and isSaved is reset last, because writing those values
        /// fires the change handlers.
        /// </summary>
        private void frmOrder_Load(object a, EventArgs b)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, configFile);
                dtpDate.BgColor = Color.FromArgb(int.Parse(configFile.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));
                dtpEndDate.BgColor = Color.FromArgb(int.Parse(configFile.InputBgColor));
                dtpEndDate.FColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));
                // Both date pickers start from the database server's date rather than the local
                // clock, and the end date defaults to the same day.
                dtpDate.Value = DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());
                dtpEndDate.Value = dtpDate.Value;
                // Widens the total's range to plus or minus one billion, beyond the range set in
                // InitializeComponent, so large sums do not fall outside it.
                nudTotal.Maximum = 1000000000m;
                nudTotal.Minimum = -1000000000m;
                Text = com.PelraVo.Common.TConst.ProgramName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(141988);
                AcceptButton = btnSave;
                lblTitle.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(690);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvGoods, configFile, true);
                // Fills the warehouse combo and cangKuCodeList in step, through the ref parameter.
                com.PelraVo.Common.TFormUtil.FillCangKuComboBox(cmbCangKu, ref cangKuCodeList, currentProject.ProjectCode);
                // cmbBaseNo is filled by the same helper as cmbJingbanren, and its first entry is
                // preselected when the list is not empty.
                com.PelraVo.Common.TFormUtil.FillJingBanRenComboBox(cmbBaseNo, currentProject.ProjectCode);
                if (cmbBaseNo.Items.Count > 0)
                {
                    cmbBaseNo.SelectedIndex = 0;
                }
                JXC.Models.TBumenManage o = new JXC.Models.TBumenManage();
                System.Data.DataTable c = null;
                c = o.GetAllBumenDataForDGV(currentProject.ProjectCode);
                int e = c.Rows.Count;
                // For each department row, column 1 (the name) goes into both combos and column 0
                // (the code) goes into bumenCodeList. Row f=2 therefore gives item 2 of each combo
                // and bumenCodeList[2].
                for (int f = 0; f < e; f++)
                {
                    cmbProductBumen.Items.Add(c.Rows[f][1].ToString());
                    cmbXiaDaBumen.Items.Add(c.Rows[f][1].ToString());
                    bumenCodeList.Add(c.Rows[f][0].ToString());
                }
                // The first department is preselected only when at least one exists. With none,
                // the combos stay empty and save is refused later.
                if (e > 0)
                {
                    cmbXiaDaBumen.SelectedIndex = 0;
                    cmbProductBumen.SelectedIndex = 0;
                }
                cmbProductBumen.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbXiaDaBumen.DropDownStyle = ComboBoxStyle.DropDownList;
                com.PelraVo.Common.TFormUtil.FillJingBanRenComboBox(cmbJingbanren, currentProject.ProjectCode);
                // A new order gets a fresh code and, when the user has a real name, that name as
                // the default handling person.
                if (isNew)
                {
                    JXC.Models.TOrderManage g = new JXC.Models.TOrderManage();
                    lblCode.Text = g.CreateCode();
                    if (currentUser.userRealName != "")
                    {
                        cmbJingbanren.Text = currentUser.userRealName;
                    }
                }
                else
                {
                    // The close button is visible only for existing orders, since new ones stay
                    // open for the next entry after saving.
                    btnClose.Visible = true;
                    lblCode.Text = currentOrder.OCode;
                    JXC.Models.TOrderManage x = new JXC.Models.TOrderManage();
                    JXC.Models.TOrder m = x.GetOrderDataByCode(true, currentOrder.OCode);
                    // A missing order is reported and the form closes. isLoadFailed lets
                    // FormClosing skip every save or delete prompt.
                    if (m == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71628));
                        isSaved = true;
                        isLoadFailed = true;
                        Close();
                        return;
                    }
                    txtDanhao.Text = m.ODanhao;
                    dtpDate.Value = DateTime.Parse(m.ODate);
                    dtpEndDate.Value = DateTime.Parse(m.OEndDate);
                    txtCustomerName.Text = m.CustomerName;
                    txtCustomerNo.Text = m.OCustomerNo;
                    cmbBaseNo.Text = m.OBaseNo;
                    cmbJingbanren.Text = m.OJingbanren;
                    cmbProductBumen.Text = m.ProductBumenName;
                    cmbXiaDaBumen.Text = m.XiaDaBumenName;
                    // The customer cannot be changed on a loaded order.
                    btnSelectCustomer.Enabled = false;
                    txtMemo.Text = m.OMemo;
                    // The assignments above fire the TextChanged and SelectedIndexChanged
                    // handlers, which clear isSaved, so it is restored here.
                    isSaved = true;
                }
                lblCode.ForeColor = Color.Red;
                // Runs for both new and existing orders, loading whatever goods rows already carry
                // this code.
                LoadOrderGoods(lblCode.Text);
            }
            catch (Exception n)
            {
                com.PelraVo.Common.TMsgBox.showError(n.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = lblCode.Text + n.Message
                }.ErrorLog();
                // Only an existing order is closed on failure. A new form stays open.
                if (!isNew)
                {
                    isLoadFailed = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// Receives "number, mark, name" text from the customer selector, split on splitMark.
        /// Element 0 is the customer number and element 1 the name, so a string without the mark
        /// throws on b[1].
        /// </summary>
        private void OnCustomerSelected(string a)
        {
            List<string> b = com.PelraVo.TString.Split(a, com.PelraVo.Common.TConst.splitMark);
            txtCustomerName.Text = b[1].ToString();
            txtCustomerNo.Text = b[0].ToString();
        }

        /// <summary>
        /// The callback is attached before the modal dialog opens, so a selection made inside it
        /// fills the customer fields before ShowDialog returns.
        /// </summary>
        private void btnSelectCustomer_Click(object a, EventArgs b)
        {
            try
            {
                frmCustomerSelect e = new frmCustomerSelect(){ ShowInTaskbar = false };
                e.SetUserInfo(currentUser);
                e.SetGetStatus(true);
                e.SetProjectInfo(currentProject);
                e.TransfEvent += new frmCustomerSelect.TransfDelegate(OnCustomerSelected);
                e.ShowDialog();
            }
            catch (Exception c)
            {
                com.PelraVo.Common.TMsgBox.showError(c.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = c.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// A warehouse and a customer are required first. The child dialog receives the code,
        /// customer, date and warehouse, and writes the goods rows itself.
        /// </summary>
        private void btnAddGood_Click(object a, EventArgs b)
        {
            try
            {
                if (cmbCangKu.Text == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71674));
                    return;
                }
                if (txtCustomerName.Text.Trim() == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71698));
                    return;
                }
                frmOrderAdd g = new frmOrderAdd(){ ShowInTaskbar = false };
                JXC.Models.TOrder c = new JXC.Models.TOrder
                {
                    OCode = lblCode.Text.Trim()
                };
                c.CustomerName = txtCustomerName.Text.Trim();
                c.OCustomerNo = txtCustomerNo.Text.Trim();
                c.ODate = dtpDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                // cmbCangKu is a drop-down list, so non-empty text means an item is selected and
                // SelectedIndex is a valid index into cangKuCodeList.
                c.OBaseNo = cangKuCodeList[cmbCangKu.SelectedIndex].ToString();
                c.BaseName = cmbCangKu.Text;
                g.SetProjectInfo(currentProject);
                g.SetUserInfo(currentUser);
                g.setInfo(c, isNew, cangKuCodeList[cmbCangKu.SelectedIndex].ToString(), cmbCangKu.Text, hasPrice);
                // Only an OK result reloads the grid. After reloading, a non-empty grid marks the
                // order unsaved and locks the customer, and an empty one unlocks it again.
                if (g.ShowDialog() == DialogResult.OK)
                {
                    LoadOrderGoods(c.OCode);
                    if (dgvGoods.Rows.Count > 0)
                    {
                        isSaved = false;
                        btnSelectCustomer.Enabled = false;
                    }
                    else
                    {
                        isSaved = true;
                        dtpDate.Enabled = true;
                        btnSelectCustomer.Enabled = true;
                    }
                }
            }
            catch (Exception f)
            {
                com.PelraVo.Common.TMsgBox.showError(f.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = f.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Has three outcomes. With goods, it validates and then inserts or updates the header.
        /// With no goods on a new order, it only shows a message. With no goods on an existing
        /// order, it offers to delete the whole order.
        /// </summary>
        private void btnSave_Click(object a, EventArgs b)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    if (!com.PelraVo.Common.TFormUtil.InputDateIsOk(dtpDate.Value))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71732));
                        return;
                    }
                    JXC.Models.TOrder c = new JXC.Models.TOrder();
                    c.OCode = lblCode.Text;
                    c.ODanhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                    DateTime n = DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());
                    DateTime e = dtpEndDate.Value.Date;
                    // The end date may not be earlier than the server date. With a server date of
                    // the 10th and an end date of the 9th, Compare returns a positive value and
                    // the save stops, while an end date of the 10th passes.
                    if (DateTime.Compare(n, e) > 0)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71774));
                        return;
                    }
                    if (cmbProductBumen.Text == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99622));
                        return;
                    }
                    // The selected index of each department combo picks that department's code
                    // from bumenCodeList.
                    c.OProductNo = bumenCodeList[cmbProductBumen.SelectedIndex].ToString();
                    if (cmbXiaDaBumen.Text == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99652));
                        return;
                    }
                    c.OXiaDaNo = bumenCodeList[cmbXiaDaBumen.SelectedIndex].ToString();
                    if (cmbJingbanren.Text == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71812));
                        return;
                    }
                    // Stored as the string form of false.
                    c.PIsCaigou = bool.FalseString;
                    c.ODate = dtpDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                    c.OEndDate = dtpEndDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                    c.CustomerName = txtCustomerName.Text.Trim();
                    c.OCustomerNo = txtCustomerNo.Text;
                    c.OJingbanren = cmbJingbanren.Text;
                    c.OMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    // The stored total is the sum computed by LoadOrderGoods.
                    c.OZongJia = nudTotal.Value;
                    c.ProjectCode = currentProject.ProjectCode;
                    c.OUpdateUser = currentUser.username;
                    c.OUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    // The base number is stored as the combo's display text, not as a code from a
                    // lookup list.
                    c.OBaseNo = cmbBaseNo.Text;
                    try
                    {
                        try
                        {
                            com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                            // A new order is inserted with the HasReg status, logged and
                            // committed, and the form is then cleared for the next order while
                            // staying open. UpdateOrderGoodDate writes the header date onto every
                            // goods row under this code.
                            if (isNew)
                            {
                                JXC.Models.TDBTransation.BeginTransation();
                                c.OStatus = com.PelraVo.Common.TConst.HasReg;
                                c.Add();
                                com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, "", lblCode.Text, com.PelraVo.Common.TConst.LogActionNameInsert, currentProject.isStartLog);
                                new JXC.Models.TOrderGood
                                {
                                    OGoodDate = c.ODate,
                                    OCode = c.OCode
                                }.UpdateOrderGoodDate();
                                JXC.Models.TDBTransation.CommitTransation();
                                ClearForm();
                            }
                            else
                            {
                                // An existing order keeps its loaded status, and the form closes
                                // with OK after commit, so the caller can refresh.
                                JXC.Models.TDBTransation.BeginTransation();
                                c.OStatus = currentOrder.OStatus;
                                c.Update();
                                com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, "", lblCode.Text, com.PelraVo.Common.TConst.LogActionNameUpdate, currentProject.isStartLog);
                                new JXC.Models.TOrderGood
                                {
                                    OGoodDate = c.ODate,
                                    OCode = c.OCode
                                }.UpdateOrderGoodDate();
                                JXC.Models.TDBTransation.CommitTransation();
                                isSaved = true;
                                com.PelraVo.Common.TLoadingHelper.CloseForm();
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                        }
                        catch (Exception g)
                        {
                            // Any failure between Begin and Commit is rolled back and logged with
                            // the order code. The finally block below closes the loading screen
                            // once more on every path.
                            JXC.Models.TDBTransation.RollBackTransation();
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                            com.PelraVo.Common.TMsgBox.showError(g.Message);
                            new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                            {
                                PageName = Text,
                                Message = lblCode.Text + g.Message
                            }.ErrorLog();
                        }
                    }
                    finally
                    {
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                    }
                }
                else if (isNew)
                {
                    com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71844));
                }
                else if (com.PelraVo.Common.TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71894)) == DialogResult.Yes)
                {
                    // Deletes the header and logs the delete inside one transaction. Attachments
                    // are removed by code after commit. isDeleted stops FormClosing from asking
                    // again.
                    JXC.Models.TDBTransation.BeginTransation();
                    new JXC.Models.TOrder
                    {
                        OCode = lblCode.Text
                    }.Delete();
                    com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, "", lblCode.Text, com.PelraVo.Common.TConst.LogActionNameDelete, currentProject.isStartLog);
                    JXC.Models.TDBTransation.CommitTransation();
                    JXC.Models.TAttachFileManage.DeleteByCode(lblCode.Text);
                    isDeleted = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception m)
            {
                // Catches failures outside the inner try, including the delete branch, and rolls
                // back there too.
                JXC.Models.TDBTransation.RollBackTransation();
                com.PelraVo.Common.TMsgBox.showError(m.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = m.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Prepares the form for the next new order. Only the bound in-memory table is emptied, so
        /// the saved goods stay in the database under the previous code. Department, handling
        /// person, warehouse and dates are kept.
        /// </summary>
        private void ClearForm()
        {
            System.Data.DataTable a = (System.Data.DataTable)dgvGoods.DataSource;
            // Clearing the rows keeps the table's columns, so the grid keeps its layout when it is
            // rebound.
            a.Rows.Clear();
            dgvGoods.DataSource = a;
            isSaved = true;
            JXC.Models.TOrderManage b = new JXC.Models.TOrderManage();
            lblCode.Text = b.CreateCode();
            txtCustomerName.Text = "";
            txtCustomerNo.Text = "";
            nudTotal.Value = 0m;
            txtMemo.Text = "";
            txtDanhao.Text = "";
            dtpDate.Enabled = true;
            btnSelectCustomer.Enabled = true;
        }

        private void btnClose_Click(object a, EventArgs b)
        {
            Close();
        }

        /// <summary>
        /// Decides whether the window may close, by setting Cancel on b. With an empty grid on an
        /// existing order, it offers to delete the order. With unsaved goods, it offers save,
        /// discard or stay. Otherwise it closes directly.
        /// </summary>
        private void frmOrder_FormClosing(object a, FormClosingEventArgs b)
        {
            try
            {
                // An order that never loaded has nothing on the window to save or delete.
                if (isLoadFailed)
                {
                    return;
                }
                // An existing order whose goods were all removed: Yes deletes the header and its
                // attachments, and No keeps the window open.
                if (dgvGoods.Rows.Count <= 0 && !isNew && !isDeleted)
                {
                    if (com.PelraVo.Common.TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71958)) == DialogResult.Yes)
                    {
                        JXC.Models.TDBTransation.BeginTransation();
                        new JXC.Models.TOrder
                        {
                            OCode = lblCode.Text
                        }.Delete();
                        com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, "", lblCode.Text, com.PelraVo.Common.TConst.LogActionNameDelete, currentProject.isStartLog);
                        JXC.Models.TDBTransation.CommitTransation();
                        JXC.Models.TAttachFileManage.DeleteByCode(lblCode.Text);
                        DialogResult = DialogResult.OK;
                        isSaved = true;
                        b.Cancel = false;
                    }
                    else
                    {
                        b.Cancel = true;
                    }
                    return;
                }
                else if (dgvGoods.Rows.Count > 0 && !isSaved)
                {
                    // Cancel is set first, so every early return on a failed check leaves the form
                    // open. Only a completed save or discard sets it back to false.
                    b.Cancel = true;
                    DialogResult dialogResult = com.PelraVo.Common.TMsgBox.showAskYesNoCancelTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72026));
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Repeats the same checks and header fields as btnSave_Click, but ends by
                        // allowing the close instead of clearing the form or calling Close.
                        if (dgvGoods.Rows.Count > 0)
                        {
                            if (!com.PelraVo.Common.TFormUtil.InputDateIsOk(dtpDate.Value))
                            {
                                com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71732));
                                b.Cancel = true;
                                return;
                            }
                            JXC.Models.TOrder e = new JXC.Models.TOrder
                            {
                                OCode = lblCode.Text
                            };
                            e.ODanhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtDanhao.Text.Trim());
                            DateTime s = DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());
                            DateTime f = dtpEndDate.Value.Date;
                            if (DateTime.Compare(s, f) > 0)
                            {
                                com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71774));
                                b.Cancel = true;
                                return;
                            }
                            if (cmbProductBumen.Text == "")
                            {
                                com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99622));
                                b.Cancel = true;
                                return;
                            }
                            e.OProductNo = bumenCodeList[cmbProductBumen.SelectedIndex].ToString();
                            if (cmbXiaDaBumen.Text == "")
                            {
                                com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99652));
                                b.Cancel = true;
                                return;
                            }
                            e.OXiaDaNo = bumenCodeList[cmbXiaDaBumen.SelectedIndex].ToString();
                            if (cmbJingbanren.Text == "")
                            {
                                com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71812));
                                b.Cancel = true;
                                return;
                            }
                            e.PIsCaigou = bool.FalseString;
                            e.ODate = dtpDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                            e.OEndDate = dtpEndDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
                            e.CustomerName = txtCustomerName.Text.Trim();
                            e.OCustomerNo = txtCustomerNo.Text;
                            e.OJingbanren = cmbJingbanren.Text;
                            e.OMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                            e.OZongJia = nudTotal.Value;
                            e.ProjectCode = currentProject.ProjectCode;
                            e.OUpdateUser = currentUser.username;
                            e.OUpdateDate = com.PelraVo.TDate.getNowDateTime();
                            e.OBaseNo = cmbBaseNo.Text;
                            try
                            {
                                try
                                {
                                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                                    if (isNew)
                                    {
                                        JXC.Models.TDBTransation.BeginTransation();
                                        e.OStatus = com.PelraVo.Common.TConst.HasReg;
                                        e.Add();
                                        com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, "", lblCode.Text, com.PelraVo.Common.TConst.LogActionNameInsert, currentProject.isStartLog);
                                        new JXC.Models.TOrderGood
                                        {
                                            OGoodDate = e.ODate,
                                            OCode = e.OCode
                                        }.UpdateOrderGoodDate();
                                        JXC.Models.TDBTransation.CommitTransation();
                                        isSaved = true;
                                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                                        DialogResult = DialogResult.OK;
                                        b.Cancel = false;
                                    }
                                    else
                                    {
                                        JXC.Models.TDBTransation.BeginTransation();
                                        e.OStatus = currentOrder.OStatus;
                                        e.Update();
                                        com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username, Name, currentProject.ProjectCode, "", lblCode.Text, com.PelraVo.Common.TConst.LogActionNameUpdate, currentProject.isStartLog);
                                        new JXC.Models.TOrderGood
                                        {
                                            OGoodDate = e.ODate,
                                            OCode = e.OCode
                                        }.UpdateOrderGoodDate();
                                        JXC.Models.TDBTransation.CommitTransation();
                                        isSaved = true;
                                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                                        DialogResult = DialogResult.OK;
                                        b.Cancel = false;
                                    }
                                }
                                catch (Exception m)
                                {
                                    JXC.Models.TDBTransation.RollBackTransation();
                                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                                    com.PelraVo.Common.TMsgBox.showError(m.Message);
                                    new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                                    {
                                        PageName = Text,
                                        Message = lblCode.Text + m.Message
                                    }.ErrorLog();
                                    b.Cancel = true;
                                }
                            }
                            finally
                            {
                                com.PelraVo.Common.TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        // Discarding a new order removes the goods rows that the child dialogs
                        // already wrote under this code, plus its attachments.
                        if (isNew)
                        {
                            try
                            {
                                if (dgvGoods.Rows.Count > 0)
                                {
                                    new JXC.Models.TOrderGood
                                    {
                                        OCode = lblCode.Text.Trim()
                                    }.DeleteOnlyOrderCode();
                                }
                                JXC.Models.TAttachFileManage.DeleteByCode(lblCode.Text);
                                DialogResult = DialogResult.OK;
                                b.Cancel = false;
                            }
                            catch (Exception n)
                            {
                                com.PelraVo.Common.TMsgBox.showError(n.Message);
                                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                                {
                                    PageName = Text,
                                    Message = lblCode.Text + n.Message
                                }.ErrorLog();
                                b.Cancel = true;
                            }
                        }
                        else
                        {
                            // Discarding on an existing order only closes the form. Goods changes
                            // were written by the child dialogs before the grid reloaded, so they
                            // remain.
                            b.Cancel = false;
                        }
                    }
                    else
                    {
                        b.Cancel = true;
                        return;
                    }
                }
                // Reached on every path that does not return earlier, including an empty new form.
                // Attachments for a code with no goods are removed.
                if (dgvGoods.Rows.Count <= 0)
                {
                    JXC.Models.TAttachFileManage.DeleteByCode(lblCode.Text);
                }
            }
            catch (Exception o)
            {
                // An unexpected failure rolls back any open transaction and keeps the window open.
                JXC.Models.TDBTransation.RollBackTransation();
                com.PelraVo.Common.TMsgBox.showError(o.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = o.Message
                }.ErrorLog();
                b.Cancel = true;
            }
        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths. If the total is wider than the
        /// grid, columns keep their content width and scroll. Otherwise they stretch to fill. For
        /// example, columns of 300, 400 and 600 give 1300 against a 1242 grid, so DisplayedCells is
        /// used.
        /// </summary>
        private void dgvGoods_DataBindingComplete(object a, DataGridViewBindingCompleteEventArgs b)
        {
            int c = 0;
            for (int e = 0; e < dgvGoods.Columns.Count; e++)
            {
                dgvGoods.AutoResizeColumn(e, DataGridViewAutoSizeColumnMode.AllCells);
                c += dgvGoods.Columns[e].Width;
            }
            if (c > dgvGoods.Size.Width)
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
        /// The current row's last column is the key used to fetch the goods record, and column 0
        /// supplies its good code. The quantity dialog is opened in edit mode (false), and on OK
        /// the grid reloads.
        /// </summary>
        private void btnEditGood_Click(object a, EventArgs b)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    JXC.Models.TOrder c = new JXC.Models.TOrder
                    {
                        OCode = lblCode.Text,
                        ODate = dtpDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250))
                    };
                    JXC.Models.TOrderGoodManage y = new JXC.Models.TOrderGoodManage();
                    JXC.Models.TOrderGood e = y.GetOrderGoodByCodeAndGoodCodeForDGV(com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(dgvGoods.CurrentRow.Index, dgvGoods));
                    if (e == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72070));
                        return;
                    }
                    e.OCode = lblCode.Text;
                    e.OGoodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    e.ProjectCode = currentProject.ProjectCode;
                    frmOrderAddNum o = new frmOrderAddNum(){ ShowInTaskbar = false };
                    o.SetProjectInfo(currentProject);
                    o.SetInfo(c, e, false, hasPrice);
                    o.SetUserInfo(currentUser);
                    DialogResult p = o.ShowDialog();
                    // The row index is kept before reloading, because rebinding resets the current
                    // row. The same index is reselected when it still exists.
                    int f = dgvGoods.CurrentRow.Index;
                    if (p == DialogResult.OK)
                    {
                        LoadOrderGoods(lblCode.Text);
                        isSaved = false;
                        if (f >= 0 && f < dgvGoods.Rows.Count)
                        {
                            dgvGoods.Rows[f].Selected = true;
                            dgvGoods.CurrentCell = dgvGoods.Rows[f].Cells[0];
                        }
                    }
                }
            }
            catch (Exception m)
            {
                com.PelraVo.Common.TMsgBox.showError(m.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = m.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// A double-click runs the same edit path as the edit button.
        /// </summary>
        private void dgvGoods_MouseDoubleClick(object a, MouseEventArgs b)
        {
            btnEditGood_Click(a, b);
        }

        /// <summary>
        /// This and the other change handlers below only mark the order as having unsaved changes.
        /// </summary>
        private void txtDanhao_TextChanged(object a, EventArgs b)
        {
            isSaved = false;
        }

        private void txtMemo_TextChanged(object a, EventArgs b)
        {
            isSaved = false;
        }

        private void cmbProductBumen_SelectedIndexChanged(object a, EventArgs b)
        {
            isSaved = false;
        }

        private void cmbJingbanren_SelectedIndexChanged(object a, EventArgs b)
        {
            isSaved = false;
        }

        /// <summary>
        /// Every selected row is deleted by its last-column value inside one transaction, and then
        /// the grid reloads from the database.
        /// </summary>
        private void btnDeleteGood_Click(object a, EventArgs b)
        {
            if (dgvGoods.Rows.Count > 0 && com.PelraVo.Common.TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72130)) == DialogResult.Yes)
            {
                try
                {
                    int c = dgvGoods.CurrentRow.Index;
                    JXC.Models.TDBTransation.BeginTransation();
                    for (int e = 0; e < dgvGoods.SelectedRows.Count; e++)
                    {
                        new JXC.Models.TOrderGood
                        {
                            OGuid = com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(e, dgvGoods, dgvGoods.SelectedRows)
                        }.Delete();
                    }
                    JXC.Models.TDBTransation.CommitTransation();
                    LoadOrderGoods(lblCode.Text);
                    if (dgvGoods.Rows.Count > 0)
                    {
                        // The previous index is reselected when it still exists. Otherwise the one
                        // before it is used, clamped to the table. Deleting rows 3 and 4 of 5 with
                        // index 4 current leaves 3 rows: c goes from 4 to 3, which is still out of
                        // range, so it is clamped to 2.
                        if (c >= 0 && c < dgvGoods.Rows.Count)
                        {
                            dgvGoods.Rows[c].Selected = true;
                            dgvGoods.CurrentCell = dgvGoods.Rows[c].Cells[0];
                        }
                        else
                        {
                            c--;
                            if (c < 0)
                            {
                                c = 0;
                            }
                            if (c >= dgvGoods.Rows.Count)
                            {
                                c = dgvGoods.Rows.Count - 1;
                            }
                            dgvGoods.Rows[c].Selected = true;
                            dgvGoods.CurrentCell = dgvGoods.Rows[c].Cells[0];
                        }
                        isSaved = false;
                        btnSelectCustomer.Enabled = false;
                    }
                    else
                    {
                        isSaved = true;
                        dtpDate.Enabled = true;
                        btnSelectCustomer.Enabled = true;
                    }
                }
                catch (Exception f)
                {
                    JXC.Models.TDBTransation.RollBackTransation();
                    com.PelraVo.Common.TMsgBox.showError(f.Message);
                    new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                    {
                        PageName = Text,
                        Message = lblCode.Text + f.Message
                    }.ErrorLog();
                }
            }
        }

        private void cmbXiaDaBumen_SelectedIndexChanged(object a, EventArgs b)
        {
            isSaved = false;
        }

        /// <summary>
        /// Writes a 1-based number into each row's header cell through the format string, so row
        /// index 0 shows 1.
        /// </summary>
        private void dgvGoods_RowStateChanged(object a, DataGridViewRowStateChangedEventArgs b)
        {
            try
            {
                b.Row.HeaderCell.Value = string.Format(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), b.Row.Index + 1);
            }
            catch (Exception c)
            {
                com.PelraVo.Common.TMsgBox.showError(c.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = c.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// Toggles the floating memo panel.
        /// </summary>
        private void btnMemo_Click(object a, EventArgs b)
        {
            if (pnlMemo.Visible)
            {
                pnlMemo.Visible = false;
            }
            else
            {
                pnlMemo.Visible = true;
            }
        }

        /// <summary>
        /// A left press starts a drag and records the press point in the panel's own coordinates.
        /// </summary>
        private void pnlMemo_MouseDown(object a, MouseEventArgs b)
        {
            if (b.Button == MouseButtons.Left)
            {
                isDragging = true;
                mouseDownPoint = new Point(b.X, b.Y);
            }
        }

        private void pnlMemo_MouseUp(object a, MouseEventArgs b)
        {
            if (b.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        /// <summary>
        /// Moves the panel by the cursor's offset from the press point, which keeps the grabbed
        /// spot under the cursor. A press at (10,5) followed by a move to (14,8) shifts the panel
        /// by (4,3).
        /// </summary>
        private void pnlMemo_MouseMove(object a, MouseEventArgs b)
        {
            if (isDragging)
            {
                int c = b.X - mouseDownPoint.X;
                int e = b.Y - mouseDownPoint.Y;
                Control f = (Control)a;
                f.Location = new Point(f.Location.X + c, f.Location.Y + e);
            }
        }

        private void picCloseMemo_Click(object a, EventArgs b)
        {
            pnlMemo.Visible = false;
        }

        /// <summary>
        /// The attachment viewer opens only when both TConst.IsServer and TConst.isSupportFileDB
        /// are true. Otherwise a message is shown.
        /// </summary>
        private void btnAttach_Click(object a, EventArgs b)
        {
            try
            {
                if (com.PelraVo.Common.TConst.IsServer && com.PelraVo.Common.TConst.isSupportFileDB)
                {
                    frmDanJuAttachView e = new frmDanJuAttachView(){ ShowInTaskbar = false };
                    e.SetProjectInfo(currentProject);
                    e.SetUserInfo(currentUser);
                    e.setInfo(lblCode.Text, JXC.Models.TDanJuType.Order);
                    e.ShowDialog();
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72170));
                }
            }
            catch (Exception c)
            {
                com.PelraVo.Common.TMsgBox.showError(c.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName)
                {
                    PageName = Text,
                    Message = c.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// The Tag holds one of two strings and flips on each click. InitializeComponent sets the
        /// first of them, so the first click forces DisplayedCells and the next forces Fill.
        /// </summary>
        private void btnColumnMode_Click(object a, EventArgs b)
        {
            if (btnColumnMode.Tag.ToString() == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210))
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dgvGoods);
                btnColumnMode.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72216);
            }
            else
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dgvGoods);
                btnColumnMode.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210);
            }
        }

        /// <summary>
        /// Disposes the components container, when present, before the base form is disposed.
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
        /// Builds and wires every control. The form's docking is resolved in reverse order of
        /// Controls.Add, so gbTitle and then gbHeader take the top, gbBottom takes the bottom, and
        /// gbGoods fills what is left. btnClose starts hidden, and txtCustomerNo stays hidden as
        /// the holder of the selected customer's number.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(frmOrder));
            gbTitle = new GroupBox();
            lblCode = new Label();
            txtCustomerNo = new JXC.Controls.DLenTextBox();
            lblCodeTitle = new Label();
            lblTitle = new Label();
            lblTip = new Label();
            gbHeader = new GroupBox();
            flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            lblDate = new Label();
            dtpDate = new ZenraTor.DateTimePickerColor();
            lblDanhao = new Label();
            txtDanhao = new JXC.Controls.DLenTextBox();
            lblEndDate = new Label();
            dtpEndDate = new ZenraTor.DateTimePickerColor();
            lblCangKu = new Label();
            cmbCangKu = new ZenraTor.ComboBoxEx();
            lblCustomer = new Label();
            txtCustomerName = new JXC.Controls.DLenTextBox();
            btnSelectCustomer = new Button();
            btnAddGood = new Button();
            btnEditGood = new Button();
            btnDeleteGood = new Button();
            btnColumnMode = new Button();
            gbGoods = new GroupBox();
            pnlMemo = new Panel();
            lblMemoTitle = new Label();
            picCloseMemo = new PictureBox();
            txtMemo = new JXC.Controls.DLenTextBox();
            dgvGoods = new DataGridView();
            gbBottom = new GroupBox();
            flpBottom = new System.Windows.Forms.FlowLayoutPanel();
            lblMemo = new Label();
            btnMemo = new Button();
            lblTotal = new Label();
            nudTotal = new NumericUpDown();
            lblProductBumen = new Label();
            cmbProductBumen = new ZenraTor.ComboBoxEx();
            lblJingbanren = new Label();
            cmbJingbanren = new ZenraTor.ComboBoxEx();
            lblXiaDaBumen = new Label();
            cmbXiaDaBumen = new ZenraTor.ComboBoxEx();
            lblBaseNo = new Label();
            cmbBaseNo = new ZenraTor.ComboBoxEx();
            btnSave = new Button();
            btnAttach = new Button();
            btnClose = new Button();
            gbTitle.SuspendLayout();
            gbHeader.SuspendLayout();
            flpHeader.SuspendLayout();
            gbGoods.SuspendLayout();
            pnlMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picCloseMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvGoods)).BeginInit();
            gbBottom.SuspendLayout();
            flpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTotal)).BeginInit();
            SuspendLayout();
            gbTitle.Controls.Add(lblCode);
            gbTitle.Controls.Add(txtCustomerNo);
            gbTitle.Controls.Add(lblCodeTitle);
            gbTitle.Controls.Add(lblTitle);
            gbTitle.Controls.Add(lblTip);
            gbTitle.Dock = DockStyle.Top;
            gbTitle.Location = new Point(0, 0);
            gbTitle.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72222);
            gbTitle.Size = new Size(1248, 45);
            gbTitle.TabIndex = 0;
            gbTitle.TabStop = false;
            lblCode.AutoSize = true;
            lblCode.Font = new Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            lblCode.ForeColor = Color.Red;
            lblCode.Location = new Point(50, 20);
            lblCode.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72244);
            lblCode.Size = new Size(15, 14);
            lblCode.TabIndex = 23;
            lblCode.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72266);
            txtCustomerNo.Location = new Point(691, 13);
            txtCustomerNo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72272);
            txtCustomerNo.Size = new Size(139, 21);
            txtCustomerNo.TabIndex = 20;
            txtCustomerNo.Visible = false;
            lblCodeTitle.Anchor = AnchorStyles.Left;
            lblCodeTitle.AutoSize = true;
            lblCodeTitle.Location = new Point(5, 21);
            lblCodeTitle.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(51986);
            lblCodeTitle.Size = new Size(47, 12);
            lblCodeTitle.TabIndex = 0;
            lblCodeTitle.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72298);
            lblTitle.Anchor = AnchorStyles.None;
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 21.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lblTitle.Location = new Point(569, 10);
            lblTitle.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(61410);
            lblTitle.Size = new Size(129, 29);
            lblTitle.TabIndex = 0;
            lblTitle.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(690);
            lblTip.Anchor = AnchorStyles.Right;
            lblTip.AutoSize = true;
            lblTip.Font = new Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            lblTip.ForeColor = Color.Red;
            lblTip.Location = new Point(956, 23);
            lblTip.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72310);
            lblTip.Size = new Size(0, 12);
            lblTip.TabIndex = 21;
            gbHeader.Controls.Add(flpHeader);
            gbHeader.Dock = DockStyle.Top;
            gbHeader.Location = new Point(0, 45);
            gbHeader.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72326);
            gbHeader.Padding = new Padding(3, 0, 3, 3);
            gbHeader.Size = new Size(1248, 45);
            gbHeader.TabIndex = 1;
            gbHeader.TabStop = false;
            flpHeader.Controls.Add(lblDate);
            flpHeader.Controls.Add(dtpDate);
            flpHeader.Controls.Add(lblDanhao);
            flpHeader.Controls.Add(txtDanhao);
            flpHeader.Controls.Add(lblEndDate);
            flpHeader.Controls.Add(dtpEndDate);
            flpHeader.Controls.Add(lblCangKu);
            flpHeader.Controls.Add(cmbCangKu);
            flpHeader.Controls.Add(lblCustomer);
            flpHeader.Controls.Add(txtCustomerName);
            flpHeader.Controls.Add(btnSelectCustomer);
            flpHeader.Controls.Add(btnAddGood);
            flpHeader.Controls.Add(btnEditGood);
            flpHeader.Controls.Add(btnDeleteGood);
            flpHeader.Controls.Add(btnColumnMode);
            flpHeader.Dock = DockStyle.Fill;
            flpHeader.Location = new Point(3, 14);
            flpHeader.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72348);
            flpHeader.Size = new Size(1242, 28);
            flpHeader.TabIndex = 0;
            lblDate.Anchor = AnchorStyles.Left;
            lblDate.AutoSize = true;
            lblDate.Location = new Point(3, 5);
            lblDate.Margin = new Padding(3, 0, 3, 3);
            lblDate.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72384);
            lblDate.Size = new Size(47, 12);
            lblDate.TabIndex = 2;
            lblDate.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72400);
            dtpDate.BackColor = Color.MediumSlateBlue;
            dtpDate.BgColor = Color.MediumSlateBlue;
            dtpDate.BorderColor = Color.Gray;
            dtpDate.FColor = Color.White;
            dtpDate.Location = new Point(56, 0);
            dtpDate.Margin = new Padding(3, 0, 3, 3);
            dtpDate.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72412);
            dtpDate.Padding = new Padding(1);
            dtpDate.Size = new Size(129, 22);
            dtpDate.TabIndex = 30;
            dtpDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            lblDanhao.Anchor = AnchorStyles.Left;
            lblDanhao.AutoSize = true;
            lblDanhao.Location = new Point(191, 5);
            lblDanhao.Margin = new Padding(3, 0, 3, 3);
            lblDanhao.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72428);
            lblDanhao.Size = new Size(41, 12);
            lblDanhao.TabIndex = 23;
            lblDanhao.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72444);
            txtDanhao.Location = new Point(238, 0);
            txtDanhao.Margin = new Padding(3, 0, 3, 3);
            txtDanhao.MaxLength = 32;
            txtDanhao.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72454);
            txtDanhao.Size = new Size(116, 21);
            txtDanhao.TabIndex = 1;
            txtDanhao.TextChanged += new EventHandler(txtDanhao_TextChanged);
            lblEndDate.Anchor = AnchorStyles.Left;
            lblEndDate.AutoSize = true;
            lblEndDate.Location = new Point(360, 5);
            lblEndDate.Margin = new Padding(3, 0, 3, 3);
            lblEndDate.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72476);
            lblEndDate.Size = new Size(65, 12);
            lblEndDate.TabIndex = 25;
            lblEndDate.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72492);
            dtpEndDate.BackColor = Color.MediumSlateBlue;
            dtpEndDate.BgColor = Color.MediumSlateBlue;
            dtpEndDate.BorderColor = Color.Gray;
            dtpEndDate.FColor = Color.White;
            dtpEndDate.Location = new Point(431, 0);
            dtpEndDate.Margin = new Padding(3, 0, 3, 3);
            dtpEndDate.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72506);
            dtpEndDate.Padding = new Padding(1);
            dtpEndDate.Size = new Size(129, 22);
            dtpEndDate.TabIndex = 31;
            dtpEndDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            lblCangKu.Anchor = AnchorStyles.Left;
            lblCangKu.AutoSize = true;
            lblCangKu.Location = new Point(566, 5);
            lblCangKu.Margin = new Padding(3, 0, 3, 3);
            lblCangKu.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72528);
            lblCangKu.Size = new Size(53, 12);
            lblCangKu.TabIndex = 27;
            lblCangKu.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72544);
            cmbCangKu.BackColor = Color.White;
            cmbCangKu.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCangKu.FormattingEnabled = true;
            cmbCangKu.Location = new Point(625, 0);
            cmbCangKu.Margin = new Padding(3, 0, 3, 3);
            cmbCangKu.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72556);
            cmbCangKu.NavSelectedBackColor = Color.Gray;
            cmbCangKu.Size = new Size(76, 20);
            cmbCangKu.TabIndex = 3;
            lblCustomer.Anchor = AnchorStyles.Left;
            lblCustomer.AutoSize = true;
            lblCustomer.Location = new Point(707, 5);
            lblCustomer.Margin = new Padding(3, 0, 3, 3);
            lblCustomer.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72578);
            lblCustomer.Size = new Size(47, 12);
            lblCustomer.TabIndex = 4;
            lblCustomer.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72594);
            txtCustomerName.BackColor = Color.White;
            txtCustomerName.Location = new Point(760, 0);
            txtCustomerName.Margin = new Padding(3, 0, 3, 3);
            txtCustomerName.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72606);
            txtCustomerName.ReadOnly = true;
            txtCustomerName.Size = new Size(130, 21);
            txtCustomerName.TabIndex = 5;
            txtCustomerName.TabStop = false;
            btnSelectCustomer.BackColor = SystemColors.Control;
            btnSelectCustomer.FlatAppearance.BorderSize = 0;
            btnSelectCustomer.FlatStyle = FlatStyle.Flat;
            btnSelectCustomer.Image = JXC.Properties.Resources.SelectIcon;
            btnSelectCustomer.ImageAlign = ContentAlignment.MiddleLeft;
            btnSelectCustomer.Location = new Point(896, 0);
            btnSelectCustomer.Margin = new Padding(3, 0, 3, 3);
            btnSelectCustomer.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72636);
            btnSelectCustomer.Size = new Size(55, 23);
            btnSelectCustomer.TabIndex = 3;
            btnSelectCustomer.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72658);
            btnSelectCustomer.TextAlign = ContentAlignment.MiddleRight;
            btnSelectCustomer.UseVisualStyleBackColor = false;
            btnSelectCustomer.Click += new EventHandler(btnSelectCustomer_Click);
            btnAddGood.BackColor = SystemColors.Control;
            btnAddGood.FlatAppearance.BorderSize = 0;
            btnAddGood.FlatStyle = FlatStyle.Flat;
            btnAddGood.Image = JXC.Properties.Resources.AddGoodImage;
            btnAddGood.ImageAlign = ContentAlignment.MiddleLeft;
            btnAddGood.Location = new Point(957, 0);
            btnAddGood.Margin = new Padding(3, 0, 3, 3);
            btnAddGood.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72718);
            btnAddGood.Size = new Size(75, 23);
            btnAddGood.TabIndex = 4;
            btnAddGood.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72734);
            btnAddGood.TextAlign = ContentAlignment.MiddleRight;
            btnAddGood.UseVisualStyleBackColor = false;
            btnAddGood.Click += new EventHandler(btnAddGood_Click);
            btnEditGood.BackColor = SystemColors.Control;
            btnEditGood.FlatAppearance.BorderSize = 0;
            btnEditGood.FlatStyle = FlatStyle.Flat;
            btnEditGood.Image = JXC.Properties.Resources.EditGoodImage;
            btnEditGood.ImageAlign = ContentAlignment.MiddleLeft;
            btnEditGood.Location = new Point(1038, 0);
            btnEditGood.Margin = new Padding(3, 0, 3, 3);
            btnEditGood.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72746);
            btnEditGood.Size = new Size(70, 23);
            btnEditGood.TabIndex = 6;
            btnEditGood.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74768);
            btnEditGood.TextAlign = ContentAlignment.MiddleRight;
            btnEditGood.UseVisualStyleBackColor = false;
            btnEditGood.Click += new EventHandler(btnEditGood_Click);
            btnDeleteGood.BackColor = SystemColors.Control;
            btnDeleteGood.FlatAppearance.BorderSize = 0;
            btnDeleteGood.FlatStyle = FlatStyle.Flat;
            btnDeleteGood.Image = JXC.Properties.Resources.DeleteGoodImage;
            btnDeleteGood.ImageAlign = ContentAlignment.MiddleLeft;
            btnDeleteGood.Location = new Point(1114, 0);
            btnDeleteGood.Margin = new Padding(3, 0, 3, 3);
            btnDeleteGood.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72772);
            btnDeleteGood.Size = new Size(70, 23);
            btnDeleteGood.TabIndex = 28;
            btnDeleteGood.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74756);
            btnDeleteGood.TextAlign = ContentAlignment.MiddleRight;
            btnDeleteGood.UseVisualStyleBackColor = false;
            btnDeleteGood.Click += new EventHandler(btnDeleteGood_Click);
            btnColumnMode.BackColor = SystemColors.Control;
            btnColumnMode.FlatAppearance.BorderSize = 0;
            btnColumnMode.FlatStyle = FlatStyle.Flat;
            btnColumnMode.Image = JXC.Properties.Resources.ColumnModeImage;
            btnColumnMode.Location = new Point(1190, 0);
            btnColumnMode.Margin = new Padding(3, 0, 3, 3);
            btnColumnMode.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72802);
            btnColumnMode.Size = new Size(28, 23);
            btnColumnMode.TabIndex = 29;
            btnColumnMode.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210);
            btnColumnMode.UseVisualStyleBackColor = false;
            btnColumnMode.Click += new EventHandler(btnColumnMode_Click);
            gbGoods.Controls.Add(pnlMemo);
            gbGoods.Controls.Add(dgvGoods);
            gbGoods.Dock = DockStyle.Fill;
            gbGoods.Location = new Point(0, 90);
            gbGoods.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72856);
            gbGoods.Size = new Size(1248, 340);
            gbGoods.TabIndex = 0;
            gbGoods.TabStop = false;
            gbGoods.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72878);
            pnlMemo.BorderStyle = BorderStyle.FixedSingle;
            pnlMemo.Controls.Add(lblMemoTitle);
            pnlMemo.Controls.Add(picCloseMemo);
            pnlMemo.Controls.Add(txtMemo);
            pnlMemo.Cursor = Cursors.SizeAll;
            pnlMemo.Location = new Point(24, 138);
            pnlMemo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72894);
            pnlMemo.Size = new Size(373, 175);
            pnlMemo.TabIndex = 12;
            pnlMemo.Visible = false;
            pnlMemo.MouseDown += new MouseEventHandler(pnlMemo_MouseDown);
            pnlMemo.MouseMove += new MouseEventHandler(pnlMemo_MouseMove);
            pnlMemo.MouseUp += new MouseEventHandler(pnlMemo_MouseUp);
            lblMemoTitle.Anchor = AnchorStyles.Left;
            lblMemoTitle.AutoSize = true;
            lblMemoTitle.Location = new Point(4, 3);
            lblMemoTitle.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72918);
            lblMemoTitle.Size = new Size(77, 12);
            lblMemoTitle.TabIndex = 21;
            lblMemoTitle.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72936);
            lblMemoTitle.TextAlign = ContentAlignment.MiddleLeft;
            picCloseMemo.BackColor = Color.Transparent;
            picCloseMemo.Cursor = Cursors.Arrow;
            picCloseMemo.Image = JXC.Properties.Resources.CloseLightIcon;
            picCloseMemo.Location = new Point(362, 0);
            picCloseMemo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(52042);
            picCloseMemo.Size = new Size(10, 10);
            picCloseMemo.SizeMode = PictureBoxSizeMode.StretchImage;
            picCloseMemo.TabIndex = 20;
            picCloseMemo.TabStop = false;
            picCloseMemo.Click += new EventHandler(picCloseMemo_Click);
            txtMemo.AcceptsReturn = true;
            txtMemo.AcceptsTab = true;
            txtMemo.Location = new Point(3, 18);
            txtMemo.MaxLength = 220;
            txtMemo.Multiline = true;
            txtMemo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72952);
            txtMemo.Size = new Size(365, 152);
            txtMemo.TabIndex = 9;
            txtMemo.TextChanged += new EventHandler(txtMemo_TextChanged);
            dgvGoods.BackgroundColor = SystemColors.Control;
            dgvGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvGoods.Dock = DockStyle.Fill;
            dgvGoods.Location = new Point(3, 17);
            dgvGoods.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73396);
            dgvGoods.RowTemplate.Height = 23;
            dgvGoods.Size = new Size(1242, 320);
            dgvGoods.TabIndex = 8;
            dgvGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvGoods_DataBindingComplete);
            dgvGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(dgvGoods_RowStateChanged);
            dgvGoods.MouseDoubleClick += new MouseEventHandler(dgvGoods_MouseDoubleClick);
            gbBottom.Controls.Add(flpBottom);
            gbBottom.Dock = DockStyle.Bottom;
            gbBottom.Location = new Point(0, 430);
            gbBottom.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73416);
            gbBottom.Padding = new Padding(3, 0, 3, 3);
            gbBottom.Size = new Size(1248, 45);
            gbBottom.TabIndex = 0;
            gbBottom.TabStop = false;
            flpBottom.Controls.Add(lblMemo);
            flpBottom.Controls.Add(btnMemo);
            flpBottom.Controls.Add(lblTotal);
            flpBottom.Controls.Add(nudTotal);
            flpBottom.Controls.Add(lblProductBumen);
            flpBottom.Controls.Add(cmbProductBumen);
            flpBottom.Controls.Add(lblJingbanren);
            flpBottom.Controls.Add(cmbJingbanren);
            flpBottom.Controls.Add(lblXiaDaBumen);
            flpBottom.Controls.Add(cmbXiaDaBumen);
            flpBottom.Controls.Add(lblBaseNo);
            flpBottom.Controls.Add(cmbBaseNo);
            flpBottom.Controls.Add(btnSave);
            flpBottom.Controls.Add(btnAttach);
            flpBottom.Controls.Add(btnClose);
            flpBottom.Dock = DockStyle.Fill;
            flpBottom.Location = new Point(3, 14);
            flpBottom.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73438);
            flpBottom.Size = new Size(1242, 28);
            flpBottom.TabIndex = 0;
            lblMemo.Anchor = AnchorStyles.Left;
            lblMemo.AutoSize = true;
            lblMemo.Location = new Point(3, 5);
            lblMemo.Margin = new Padding(3, 0, 3, 3);
            lblMemo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73474);
            lblMemo.Size = new Size(41, 12);
            lblMemo.TabIndex = 0;
            lblMemo.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73490);
            lblMemo.TextAlign = ContentAlignment.MiddleLeft;
            btnMemo.BackColor = SystemColors.Control;
            btnMemo.FlatAppearance.BorderSize = 0;
            btnMemo.FlatStyle = FlatStyle.Flat;
            btnMemo.Location = new Point(50, 0);
            btnMemo.Margin = new Padding(3, 0, 3, 3);
            btnMemo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73500);
            btnMemo.Size = new Size(88, 23);
            btnMemo.TabIndex = 10;
            btnMemo.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73518);
            btnMemo.UseVisualStyleBackColor = false;
            btnMemo.Click += new EventHandler(btnMemo_Click);
            lblTotal.Anchor = AnchorStyles.Left;
            lblTotal.AutoSize = true;
            lblTotal.Location = new Point(144, 5);
            lblTotal.Margin = new Padding(3, 0, 3, 3);
            lblTotal.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73534);
            lblTotal.Size = new Size(53, 12);
            lblTotal.TabIndex = 5;
            lblTotal.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73550);
            nudTotal.BackColor = Color.White;
            nudTotal.DecimalPlaces = 3;
            nudTotal.Increment = 0m;
            nudTotal.Location = new Point(203, 0);
            nudTotal.Margin = new Padding(3, 0, 3, 3);
            nudTotal.Maximum = 100000000m;
            nudTotal.Minimum = -100000000m;
            nudTotal.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73562);
            nudTotal.ReadOnly = true;
            nudTotal.Size = new Size(85, 21);
            nudTotal.TabIndex = 10;
            nudTotal.TabStop = false;
            lblProductBumen.Anchor = AnchorStyles.Left;
            lblProductBumen.AutoSize = true;
            lblProductBumen.Location = new Point(294, 5);
            lblProductBumen.Margin = new Padding(3, 0, 3, 3);
            lblProductBumen.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72266);
            lblProductBumen.Size = new Size(65, 12);
            lblProductBumen.TabIndex = 21;
            lblProductBumen.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99850);
            cmbProductBumen.BackColor = Color.White;
            cmbProductBumen.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbProductBumen.FormattingEnabled = true;
            cmbProductBumen.Location = new Point(365, 0);
            cmbProductBumen.Margin = new Padding(3, 0, 3, 3);
            cmbProductBumen.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(79924);
            cmbProductBumen.NavSelectedBackColor = Color.Gray;
            cmbProductBumen.Size = new Size(81, 20);
            cmbProductBumen.TabIndex = 11;
            cmbProductBumen.SelectedIndexChanged += new EventHandler(cmbProductBumen_SelectedIndexChanged);
            lblJingbanren.Anchor = AnchorStyles.Left;
            lblJingbanren.AutoSize = true;
            lblJingbanren.Location = new Point(452, 5);
            lblJingbanren.Margin = new Padding(3, 0, 3, 3);
            lblJingbanren.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73580);
            lblJingbanren.Size = new Size(53, 12);
            lblJingbanren.TabIndex = 18;
            lblJingbanren.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73596);
            cmbJingbanren.BackColor = Color.White;
            cmbJingbanren.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbJingbanren.FormattingEnabled = true;
            cmbJingbanren.Location = new Point(511, 0);
            cmbJingbanren.Margin = new Padding(3, 0, 3, 3);
            cmbJingbanren.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73608);
            cmbJingbanren.NavSelectedBackColor = Color.Gray;
            cmbJingbanren.Size = new Size(98, 20);
            cmbJingbanren.TabIndex = 12;
            cmbJingbanren.SelectedIndexChanged += new EventHandler(cmbJingbanren_SelectedIndexChanged);
            lblXiaDaBumen.Anchor = AnchorStyles.Left;
            lblXiaDaBumen.AutoSize = true;
            lblXiaDaBumen.Location = new Point(615, 5);
            lblXiaDaBumen.Margin = new Padding(3, 0, 3, 3);
            lblXiaDaBumen.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73050);
            lblXiaDaBumen.Size = new Size(65, 12);
            lblXiaDaBumen.TabIndex = 22;
            lblXiaDaBumen.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99806);
            cmbXiaDaBumen.BackColor = Color.White;
            cmbXiaDaBumen.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbXiaDaBumen.FormattingEnabled = true;
            cmbXiaDaBumen.Location = new Point(686, 0);
            cmbXiaDaBumen.Margin = new Padding(3, 0, 3, 3);
            cmbXiaDaBumen.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99820);
            cmbXiaDaBumen.NavSelectedBackColor = Color.Gray;
            cmbXiaDaBumen.Size = new Size(94, 20);
            cmbXiaDaBumen.TabIndex = 23;
            cmbXiaDaBumen.SelectedIndexChanged += new EventHandler(cmbXiaDaBumen_SelectedIndexChanged);
            lblBaseNo.Anchor = AnchorStyles.Left;
            lblBaseNo.AutoSize = true;
            lblBaseNo.Location = new Point(786, 5);
            lblBaseNo.Margin = new Padding(3, 0, 3, 3);
            lblBaseNo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73638);
            lblBaseNo.Size = new Size(53, 12);
            lblBaseNo.TabIndex = 30;
            lblBaseNo.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73656);
            cmbBaseNo.BackColor = Color.White;
            cmbBaseNo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBaseNo.FormattingEnabled = true;
            cmbBaseNo.Location = new Point(845, 0);
            cmbBaseNo.Margin = new Padding(3, 0, 3, 3);
            cmbBaseNo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73668);
            cmbBaseNo.NavSelectedBackColor = Color.Gray;
            cmbBaseNo.Size = new Size(73, 20);
            cmbBaseNo.TabIndex = 29;
            btnSave.BackColor = SystemColors.Control;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Image = JXC.Properties.Resources.SaveBillIcon;
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(924, 0);
            btnSave.Margin = new Padding(3, 0, 3, 3);
            btnSave.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(274);
            btnSave.Size = new Size(80, 23);
            btnSave.TabIndex = 13;
            btnSave.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73694);
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(btnSave_Click);
            btnAttach.BackColor = SystemColors.Control;
            btnAttach.FlatAppearance.BorderSize = 0;
            btnAttach.FlatStyle = FlatStyle.Flat;
            btnAttach.Image = JXC.Properties.Resources.AttachImage;
            btnAttach.ImageAlign = ContentAlignment.MiddleLeft;
            btnAttach.Location = new Point(1010, 0);
            btnAttach.Margin = new Padding(3, 0, 3, 3);
            btnAttach.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73706);
            btnAttach.Size = new Size(63, 23);
            btnAttach.TabIndex = 31;
            btnAttach.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73728);
            btnAttach.UseVisualStyleBackColor = false;
            btnAttach.Click += new EventHandler(btnAttach_Click);
            btnClose.BackColor = SystemColors.Control;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Image = JXC.Properties.Resources.CancelIcon;
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(1079, 0);
            btnClose.Margin = new Padding(3, 0, 3, 3);
            btnClose.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73744);
            btnClose.Size = new Size(70, 23);
            btnClose.TabIndex = 12;
            btnClose.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73764);
            btnClose.TextAlign = ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Visible = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1248, 475);
            Controls.Add(gbGoods);
            Controls.Add(gbBottom);
            Controls.Add(gbHeader);
            Controls.Add(gbTitle);
            Icon = ((Icon)(a.GetObject(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(62036))));
            MinimizeBox = false;
            Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(142006);
            StartPosition = FormStartPosition.CenterScreen;
            Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73798);
            FormClosing += new FormClosingEventHandler(frmOrder_FormClosing);
            Load += new EventHandler(frmOrder_Load);
            gbTitle.ResumeLayout(false);
            gbTitle.PerformLayout();
            gbHeader.ResumeLayout(false);
            flpHeader.ResumeLayout(false);
            flpHeader.PerformLayout();
            gbGoods.ResumeLayout(false);
            pnlMemo.ResumeLayout(false);
            pnlMemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picCloseMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvGoods)).EndInit();
            gbBottom.ResumeLayout(false);
            flpBottom.ResumeLayout(false);
            flpBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudTotal)).EndInit();
            ResumeLayout(false);
        }
    }
}
