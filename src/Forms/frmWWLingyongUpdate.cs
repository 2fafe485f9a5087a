/*
 * Lets the user edit one existing outsourcing issue document: its header fields and its item rows.
 * Load fills the header controls from the TWTOut passed to SetInfo and binds the rows through
 * LoadGoods. The add, BOM-add, edit and delete buttons open child dialogs or write rows to the
 * database, then reload the grid. Save, or closing with unsaved changes, writes the header back
 * inside a transaction. If the grid ends up empty, the document and its attachments are deleted
 * instead. The flags isSaved and isDeleted, shared by all handlers, decide whether FormClosing
 * prompts, saves, deletes or cancels. SetUserInfo, SetProjectInfo and SetInfo must be called
 * before the form is shown.
 */
namespace JXC.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using JXC.Controls;
    using JXC.Models;
    using JXC.Properties;
    using JXC.Runtime;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;

    /// <summary>
    /// Nothing is written to the header until Save or the closing prompt runs. Row changes made
    /// through the child dialogs and the delete button reach the database at once.
    /// </summary>
    public class frmWWLingyongUpdate : Form
    {
        private IContainer components;
        private FlowLayoutPanel flowTop;
        private Label lblCodeCaption;
        private Label lblDate;
        private Label lblSupplier;
        private Button btnAdd;
        private GroupBox grpDetail;
        private DataGridView dgvGoods;
        private GroupBox grpBottom;
        private FlowLayoutPanel flowBottom;
        private Label lblMemo;
        private Button btnSave;
        private Button btnClose;
        private Label lblReturnMark;
        private Label lblWarehouse;
        private GroupBox grpHeader;
        private GroupBox grpInput;
        private Label lblTitle;
        private Label lblCode;
        private ComboBoxEx cboWarehouse;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnBomAdd;
        private Label lblHandler;
        private ComboBoxEx cboHandler;
        private Label lblTotal;
        private NumericUpDown numTotal;
        private Label lblDanhao;
        private DLenTextBox txtDanhao;
        private Button btnColumnMode;
        private Button btnMemo;
        private Panel pnlMemo;
        private Label lblMemoCaption;
        private PictureBox picMemoClose;
        private DLenTextBox txtMemo;
        private Button btnAttach;
        private Button btnStock;
        private DLenTextBox txtSupplierName;
        private Button btnSelectSupplier;
        private DLenTextBox txtSupplierNo;
        private DateTimePickerColor dtpDate;
        /// <summary>
        /// Shared settings instance. Load uses it for the form settings, the grid format and the
        /// date picker colours.
        /// </summary>
        private TConfigFile config;
        /// <summary>
        /// Dirty flag that FormClosing checks. The input handlers set it false, and a successful
        /// save, a discard, or an add or delete that leaves the grid empty sets it true.
        /// </summary>
        private bool isSaved;
        private TUser user;
        /// <summary>
        /// Starts as an empty project so the handlers can read ProjectCode before SetProjectInfo is
        /// called.
        /// </summary>
        private TProject project = new TProject();
        /// <summary>
        /// Document header supplied by SetInfo. Load reads it without a null check, so a missing
        /// SetInfo call fails inside Load's try and closes the form.
        /// </summary>
        private TWTOut outInfo;
        /// <summary>
        /// Starts false and nothing in this class sets it, so LoadGoods drops the two columns and
        /// the child dialogs get false.
        /// </summary>
        private bool showPriceColumns;
        /// <summary>
        /// Holds warehouse numbers in step with cboWarehouse's items, filled by FillCangKuComboBox.
        /// Index i is the number of item i, so every lookup uses cboWarehouse.SelectedIndex. An
        /// index of -1 makes the ArrayList indexer throw ArgumentOutOfRangeException, which the
        /// calling handler's catch reports.
        /// </summary>
        private ArrayList warehouseNos = new ArrayList();
        /// <summary>
        /// Set only after Save has deleted the whole document, so FormClosing does not ask a second
        /// time about deleting an empty document.
        /// </summary>
        private bool isDeleted = false;
        /// <summary>
        /// Cursor position inside pnlMemo at mouse-down. MouseMove uses it as the anchor for each
        /// step of a drag.
        /// </summary>
        private Point dragStart;
        private bool isDragging = false;

        /// <summary>
        /// Loads the config and marks the form clean before InitializeComponent runs. Load later
        /// restores isSaved to true after filling the controls.
        /// </summary>
        public frmWWLingyongUpdate()
        {
            this.config = TConfigFile.Instance;
            this.isSaved = true;
            this.user = new TUser();
            this.InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        public void SetInfo(TWTOut _tX)
        {
            this.outInfo = _tX;
        }

        /// <summary>
        /// ORs one extended style bit into the base CreateParams, so every style the base form sets
        /// is kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Disposes the container of designer components only when called from Dispose(), not from
        /// the finalizer, then lets the base form release its own handles.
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
        /// Gets the item rows for a document code and binds them to dgvGoods, which raises
        /// DataBindingComplete. Errors are rethrown to the calling handler, which shows and logs
        /// them.
        /// </summary>
        private void LoadGoods(string code)
        {
            try
            {
                DataTable wTOutGoodByCodeForDGV = new TWTOutGoodManage().GetWTOutGoodByCodeForDGV(code, false);
                // RemoveAt(8) runs twice because the first removal shifts the next column into
                // index 8. Of columns 0..n, the two at 8 and 9 are dropped, and column 10 becomes
                // the new 8.
                if (!this.showPriceColumns)
                {
                    wTOutGoodByCodeForDGV.Columns.RemoveAt(8);
                    wTOutGoodByCodeForDGV.Columns.RemoveAt(8);
                }
                this.dgvGoods.DataSource = wTOutGoodByCodeForDGV;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Opens the attachment viewer for this document code only when TConst.IsServer and
        /// TConst.isSupportFileDB are both true. Otherwise it only shows a message.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView view = new frmDanJuAttachView {
                        ShowInTaskbar = false
                    };
                    view.SetProjectInfo(this.project);
                    view.SetUserInfo(this.user);
                    view.setInfo(this.lblCode.Text, TDanJuType.XiaoShou);
                    view.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg(StringDecoder.Get(72170));
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = base.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Labels each row header with its 1-based position: the row at index 0 gets the format
        /// applied to 1. Any failure is shown and logged instead of stopping the grid.
        /// </summary>
        private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(StringDecoder.Get(72160), e.Row.Index + 1);
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Needs at least one warehouse and a supplier number, since the new-item dialog gets a
        /// header built from them. The header's warehouse number comes from warehouseNos at the
        /// combo's selected index.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.cboWarehouse.Items.Count > 0) && (this.txtSupplierNo.Text != ""))
                {
                    frmWWLingyongAdd add = new frmWWLingyongAdd {
                        ShowInTaskbar = false
                    };
                    TWTOut info = new TWTOut {
                        xTuihuoMark = this.outInfo.xTuihuoMark,
                        xCode = this.lblCode.Text.Trim(),
                        CustomerName = this.txtSupplierName.Text,
                        xCustomerNo = this.txtSupplierNo.Text,
                        xDate = this.dtpDate.Value.ToString(StringDecoder.Get(250)),
                        xBaseNo = this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString()
                    };
                    add.setInfo(info, this.cboWarehouse.Text, this.showPriceColumns);
                    add.SetUserInfo(this.user);
                    add.SetProjectInfo(this.project);
                    // After OK the grid is reloaded from the database, and the row count decides
                    // the lock state. While items exist, the warehouse and supplier cannot change
                    // and the form is dirty. With no items, the header inputs are editable again
                    // and nothing needs saving.
                    if (add.ShowDialog() == DialogResult.OK)
                    {
                        this.LoadGoods(info.xCode);
                        if (this.dgvGoods.Rows.Count > 0)
                        {
                            this.cboWarehouse.Enabled = false;
                            this.btnSelectSupplier.Enabled = false;
                            this.isSaved = false;
                        }
                        else
                        {
                            this.cboWarehouse.Enabled = true;
                            this.btnSelectSupplier.Enabled = true;
                            this.dtpDate.Enabled = true;
                            this.isSaved = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(StringDecoder.Get(105848));
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Any edit to the number field makes FormClosing ask about saving.
        /// </summary>
        private void txtDanhao_TextChanged(object sender, EventArgs e)
        {
            this.isSaved = false;
        }

        /// <summary>
        /// Sizes every column to its content and adds up the widths to choose the grid's column
        /// mode. For example, widths totalling 1300 in a grid 1211 wide give DisplayedCells, so the
        /// grid scrolls sideways. A total of 900 gives Fill, which stretches the columns across the
        /// grid.
        /// </summary>
        private void dgvGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int num = 0;
            for (int i = 0; i < this.dgvGoods.Columns.Count; i++)
            {
                this.dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                num += this.dgvGoods.Columns[i].Width;
            }
            if (num > this.dgvGoods.Size.Width)
            {
                this.dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Ends the memo panel drag begun in pnlMemo_MouseDown. Only the left button starts or ends
        /// a drag.
        /// </summary>
        private void pnlMemo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isDragging = false;
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid goes through the same path as the Edit button, using
        /// the current row.
        /// </summary>
        private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnEdit_Click(sender, e);
        }

        private void cboWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.isSaved = false;
        }

        /// <summary>
        /// Callback for the BOM dialog's TransfEvent. The text is added directly to the end of the
        /// memo with no separator, and an empty string is ignored.
        /// </summary>
        private void AppendMemo(string wLNum)
        {
            if (wLNum != "")
            {
                this.txtMemo.Text = this.txtMemo.Text + wLNum;
            }
        }

        /// <summary>
        /// Does nothing on an empty grid. Otherwise it asks for the stock of every item on this
        /// document in the selected warehouse and shows the result in a dialog.
        /// </summary>
        private void btnStock_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvGoods.Rows.Count > 0)
                {
                    DataTable allGoodKunCunNum = new TWTOutGoodManage().GetOneCodeAllGoodKunCunNum(this.lblCode.Text, this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString());
                    frmGoodKunCunNumView view = new frmGoodKunCunNumView {
                        ShowInTaskbar = false
                    };
                    view.SetInfo(allGoodKunCunNum, false);
                    view.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Shows or hides the floating memo panel. Its contents stay in txtMemo either way and are
        /// saved with the header.
        /// </summary>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            if (this.pnlMemo.Visible)
            {
                this.pnlMemo.Visible = false;
            }
            else
            {
                this.pnlMemo.Visible = true;
            }
        }

        private void picMemoClose_Click(object sender, EventArgs e)
        {
            this.pnlMemo.Visible = false;
        }

        /// <summary>
        /// Saves the press point in panel coordinates. The panel follows the cursor, so the point
        /// under the cursor stays the same during the drag.
        /// </summary>
        private void pnlMemo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isDragging = true;
                this.dragStart = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Edits the current row. The row's id is the value in its last grid column, and the record
        /// is read again from the database for the selected warehouse before the dialog opens. A
        /// null result, meaning the row could not be found, only shows a message.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvGoods.Rows.Count > 0)
                {
                    TWTOut xTitle = new TWTOut {
                        xTuihuoMark = this.outInfo.xTuihuoMark,
                        xCode = this.lblCode.Text.Trim(),
                        CustomerName = this.txtSupplierName.Text,
                        xCustomerNo = this.txtSupplierNo.Text,
                        xDate = this.dtpDate.Value.ToString(StringDecoder.Get(250)),
                        xBaseNo = this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString()
                    };
                    TWTOutGood information = new TWTOutGood {
                        xGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgvGoods.CurrentRow.Index, this.dgvGoods)
                    };
                    information = TWTOutGoodManage.GetWTOutGoodByID(information.xGuid, this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString());
                    if (information == null)
                    {
                        TMsgBox.showMsg(StringDecoder.Get(81200));
                    }
                    else
                    {
                        information.ProjectCode = this.project.ProjectCode;
                        // The row index is saved before the dialog opens so the same position can
                        // be selected again after the reload. If the grid has become shorter,
                        // nothing is selected.
                        int index = this.dgvGoods.CurrentRow.Index;
                        frmWWLingyongAddNum num2 = new frmWWLingyongAddNum();
                        num2.SetProjectInfo(this.project);
                        num2.ShowInTaskbar = false;
                        num2.SetInfo(xTitle, information, false, this.showPriceColumns);
                        num2.SetUserInfo(this.user);
                        if (num2.ShowDialog() == DialogResult.OK)
                        {
                            this.LoadGoods(this.lblCode.Text);
                            if ((index >= 0) && (index < this.dgvGoods.Rows.Count))
                            {
                                this.dgvGoods.Rows[index].Selected = true;
                                this.dgvGoods.CurrentCell = this.dgvGoods.Rows[index].Cells[0];
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Creates and lays out all controls and connects their events. Controls are added
        /// last-to-first for docking. grpHeader is added last, so it docks at the top first. Then
        /// grpInput docks below it, grpBottom docks at the bottom, and grpDetail fills what
        /// remains. In grpDetail, pnlMemo is added before dgvGoods, so it sits in front of the grid
        /// when shown. The hidden txtSupplierNo holds the supplier number next to the read-only
        /// name box. Item counts and lengths: txtDanhao accepts 32 characters, txtMemo accepts 220,
        /// and numTotal has an increment of zero so its spin arrows do not change the value.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWWLingyongUpdate));
            this.grpHeader = new GroupBox();
            this.txtSupplierNo = new DLenTextBox();
            this.lblCode = new Label();
            this.lblCodeCaption = new Label();
            this.lblTitle = new Label();
            this.lblReturnMark = new Label();
            this.grpInput = new GroupBox();
            this.flowTop = new FlowLayoutPanel();
            this.lblDate = new Label();
            this.lblDanhao = new Label();
            this.txtDanhao = new DLenTextBox();
            this.lblWarehouse = new Label();
            this.cboWarehouse = new ComboBoxEx();
            this.lblSupplier = new Label();
            this.txtSupplierName = new DLenTextBox();
            this.btnSelectSupplier = new Button();
            this.btnAdd = new Button();
            this.btnBomAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.btnColumnMode = new Button();
            this.btnStock = new Button();
            this.grpDetail = new GroupBox();
            this.pnlMemo = new Panel();
            this.lblMemoCaption = new Label();
            this.picMemoClose = new PictureBox();
            this.txtMemo = new DLenTextBox();
            this.dgvGoods = new DataGridView();
            this.grpBottom = new GroupBox();
            this.flowBottom = new FlowLayoutPanel();
            this.lblMemo = new Label();
            this.btnMemo = new Button();
            this.lblTotal = new Label();
            this.numTotal = new NumericUpDown();
            this.lblHandler = new Label();
            this.cboHandler = new ComboBoxEx();
            this.btnSave = new Button();
            this.btnAttach = new Button();
            this.btnClose = new Button();
            this.dtpDate = new DateTimePickerColor();
            this.grpHeader.SuspendLayout();
            this.grpInput.SuspendLayout();
            this.flowTop.SuspendLayout();
            this.grpDetail.SuspendLayout();
            this.pnlMemo.SuspendLayout();
            ((ISupportInitialize) this.picMemoClose).BeginInit();
            ((ISupportInitialize) this.dgvGoods).BeginInit();
            this.grpBottom.SuspendLayout();
            this.flowBottom.SuspendLayout();
            ((ISupportInitialize) this.numTotal).BeginInit();
            base.SuspendLayout();
            this.grpHeader.Controls.Add(this.txtSupplierNo);
            this.grpHeader.Controls.Add(this.lblCode);
            this.grpHeader.Controls.Add(this.lblCodeCaption);
            this.grpHeader.Controls.Add(this.lblTitle);
            this.grpHeader.Controls.Add(this.lblReturnMark);
            this.grpHeader.Dock = DockStyle.Top;
            this.grpHeader.Location = new Point(0, 0);
            this.grpHeader.Name = StringDecoder.Get(72222);
            this.grpHeader.Size = new Size(0x4c1, 0x2d);
            this.grpHeader.TabIndex = 0;
            this.grpHeader.TabStop = false;
            this.txtSupplierNo.Location = new Point(0x321, 11);
            this.txtSupplierNo.Name = StringDecoder.Get(72272);
            this.txtSupplierNo.Size = new Size(0xb1, 0x15);
            this.txtSupplierNo.TabIndex = 0x19;
            this.txtSupplierNo.Visible = false;
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new Font(StringDecoder.Get(242), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblCode.Location = new Point(50, 20);
            this.lblCode.Name = StringDecoder.Get(72244);
            this.lblCode.Size = new Size(15, 14);
            this.lblCode.TabIndex = 0x17;
            this.lblCode.Text = StringDecoder.Get(72266);
            this.lblCodeCaption.Anchor = AnchorStyles.Left;
            this.lblCodeCaption.AutoSize = true;
            this.lblCodeCaption.Location = new Point(5, 0x15);
            this.lblCodeCaption.Name = StringDecoder.Get(51986);
            this.lblCodeCaption.Size = new Size(0x2f, 12);
            this.lblCodeCaption.TabIndex = 0;
            this.lblCodeCaption.Text = StringDecoder.Get(72298);
            this.lblTitle.Anchor = AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font(StringDecoder.Get(242), 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblTitle.Location = new Point(0x1cd, 12);
            this.lblTitle.Name = StringDecoder.Get(61410);
            this.lblTitle.Size = new Size(0x112, 0x1d);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = StringDecoder.Get(770);
            this.lblReturnMark.Anchor = AnchorStyles.Right;
            this.lblReturnMark.AutoSize = true;
            this.lblReturnMark.Font = new Font(StringDecoder.Get(242), 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblReturnMark.ForeColor = System.Drawing.Color.Red;
            this.lblReturnMark.Location = new Point(0x379, 0x19);
            this.lblReturnMark.Name = StringDecoder.Get(72310);
            this.lblReturnMark.Size = new Size(0, 12);
            this.lblReturnMark.TabIndex = 0x15;
            this.grpInput.Controls.Add(this.flowTop);
            this.grpInput.Dock = DockStyle.Top;
            this.grpInput.Location = new Point(0, 0x2d);
            this.grpInput.Name = StringDecoder.Get(72326);
            this.grpInput.Padding = new Padding(3, 0, 3, 3);
            this.grpInput.Size = new Size(0x4c1, 0x2d);
            this.grpInput.TabIndex = 1;
            this.grpInput.TabStop = false;
            this.flowTop.Controls.Add(this.lblDate);
            this.flowTop.Controls.Add(this.dtpDate);
            this.flowTop.Controls.Add(this.lblDanhao);
            this.flowTop.Controls.Add(this.txtDanhao);
            this.flowTop.Controls.Add(this.lblWarehouse);
            this.flowTop.Controls.Add(this.cboWarehouse);
            this.flowTop.Controls.Add(this.lblSupplier);
            this.flowTop.Controls.Add(this.txtSupplierName);
            this.flowTop.Controls.Add(this.btnSelectSupplier);
            this.flowTop.Controls.Add(this.btnAdd);
            this.flowTop.Controls.Add(this.btnBomAdd);
            this.flowTop.Controls.Add(this.btnEdit);
            this.flowTop.Controls.Add(this.btnDelete);
            this.flowTop.Controls.Add(this.btnColumnMode);
            this.flowTop.Controls.Add(this.btnStock);
            this.flowTop.Dock = DockStyle.Fill;
            this.flowTop.Location = new Point(3, 14);
            this.flowTop.Margin = new Padding(0, 3, 0, 3);
            this.flowTop.Name = StringDecoder.Get(72348);
            this.flowTop.Size = new Size(0x4bb, 0x1c);
            this.flowTop.TabIndex = 0;
            this.lblDate.Anchor = AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(3, 6);
            this.lblDate.Margin = new Padding(3, 0, 3, 3);
            this.lblDate.Name = StringDecoder.Get(72384);
            this.lblDate.Size = new Size(0x2f, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = StringDecoder.Get(72400);
            this.lblDanhao.Anchor = AnchorStyles.Left;
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Location = new Point(0xb1, 6);
            this.lblDanhao.Margin = new Padding(3, 0, 3, 3);
            this.lblDanhao.Name = StringDecoder.Get(73580);
            this.lblDanhao.Size = new Size(0x29, 12);
            this.lblDanhao.TabIndex = 0x15;
            this.lblDanhao.Text = StringDecoder.Get(72444);
            this.txtDanhao.Location = new Point(0xe0, 0);
            this.txtDanhao.Margin = new Padding(3, 0, 3, 3);
            this.txtDanhao.MaxLength = 0x20;
            this.txtDanhao.Name = StringDecoder.Get(72454);
            this.txtDanhao.Size = new Size(0x80, 0x15);
            this.txtDanhao.TabIndex = 1;
            this.txtDanhao.TextChanged += new EventHandler(this.txtDanhao_TextChanged);
            this.lblWarehouse.Anchor = AnchorStyles.Left;
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new Point(0x166, 6);
            this.lblWarehouse.Margin = new Padding(3, 0, 3, 3);
            this.lblWarehouse.Name = StringDecoder.Get(72476);
            this.lblWarehouse.Size = new Size(0x35, 12);
            this.lblWarehouse.TabIndex = 20;
            this.lblWarehouse.Text = StringDecoder.Get(72544);
            this.cboWarehouse.BackColor = System.Drawing.Color.White;
            this.cboWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboWarehouse.FormattingEnabled = true;
            this.cboWarehouse.Location = new Point(0x1a1, 0);
            this.cboWarehouse.Margin = new Padding(3, 0, 3, 3);
            this.cboWarehouse.Name = StringDecoder.Get(72556);
            this.cboWarehouse.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboWarehouse.Size = new Size(0x62, 20);
            this.cboWarehouse.TabIndex = 2;
            this.cboWarehouse.SelectedIndexChanged += new EventHandler(this.cboWarehouse_SelectedIndexChanged);
            this.lblSupplier.Anchor = AnchorStyles.Left;
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new Point(0x209, 6);
            this.lblSupplier.Margin = new Padding(3, 0, 3, 3);
            this.lblSupplier.Name = StringDecoder.Get(72578);
            this.lblSupplier.Size = new Size(0x41, 12);
            this.lblSupplier.TabIndex = 4;
            this.lblSupplier.Text = StringDecoder.Get(91794);
            this.txtSupplierName.BackColor = System.Drawing.Color.White;
            this.txtSupplierName.Location = new Point(0x250, 0);
            this.txtSupplierName.Margin = new Padding(3, 0, 3, 3);
            this.txtSupplierName.Name = StringDecoder.Get(72606);
            this.txtSupplierName.ReadOnly = true;
            this.txtSupplierName.Size = new Size(0x86, 0x15);
            this.txtSupplierName.TabIndex = 0x18;
            this.txtSupplierName.TabStop = false;
            this.btnSelectSupplier.BackColor = SystemColors.Control;
            this.btnSelectSupplier.FlatAppearance.BorderSize = 0;
            this.btnSelectSupplier.FlatStyle = FlatStyle.Flat;
            this.btnSelectSupplier.Image = Resources.SelectIcon;
            this.btnSelectSupplier.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSelectSupplier.Location = new Point(0x2dc, 0);
            this.btnSelectSupplier.Margin = new Padding(3, 0, 3, 3);
            this.btnSelectSupplier.Name = StringDecoder.Get(72636);
            this.btnSelectSupplier.Size = new Size(0x37, 0x17);
            this.btnSelectSupplier.TabIndex = 0x19;
            this.btnSelectSupplier.Text = StringDecoder.Get(72658);
            this.btnSelectSupplier.TextAlign = ContentAlignment.MiddleRight;
            this.btnSelectSupplier.UseVisualStyleBackColor = false;
            this.btnSelectSupplier.Click += new EventHandler(this.btnSelectSupplier_Click);
            this.btnAdd.BackColor = SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Image = Resources.AddIcon;
            this.btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new Point(0x319, 0);
            this.btnAdd.Margin = new Padding(3, 0, 3, 3);
            this.btnAdd.Name = StringDecoder.Get(72718);
            this.btnAdd.Size = new Size(0x4b, 0x17);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = StringDecoder.Get(72734);
            this.btnAdd.TextAlign = ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnBomAdd.BackColor = SystemColors.Control;
            this.btnBomAdd.FlatAppearance.BorderSize = 0;
            this.btnBomAdd.FlatStyle = FlatStyle.Flat;
            this.btnBomAdd.Image = Resources.BomAddIcon;
            this.btnBomAdd.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBomAdd.Location = new Point(874, 0);
            this.btnBomAdd.Margin = new Padding(3, 0, 3, 3);
            this.btnBomAdd.Name = StringDecoder.Get(106090);
            this.btnBomAdd.Size = new Size(0x4b, 0x17);
            this.btnBomAdd.TabIndex = 5;
            this.btnBomAdd.Text = StringDecoder.Get(90278);
            this.btnBomAdd.TextAlign = ContentAlignment.MiddleRight;
            this.btnBomAdd.UseVisualStyleBackColor = false;
            this.btnBomAdd.Click += new EventHandler(this.btnBomAdd_Click);
            this.btnEdit.BackColor = SystemColors.Control;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = FlatStyle.Flat;
            this.btnEdit.Image = Resources.EditIcon;
            this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new Point(955, 0);
            this.btnEdit.Margin = new Padding(3, 0, 3, 3);
            this.btnEdit.Name = StringDecoder.Get(72746);
            this.btnEdit.Size = new Size(70, 0x17);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = StringDecoder.Get(74768);
            this.btnEdit.TextAlign = ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.BackColor = SystemColors.Control;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Image = Resources.DeleteIcon;
            this.btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new Point(1031, 0);
            this.btnDelete.Margin = new Padding(3, 0, 3, 3);
            this.btnDelete.Name = StringDecoder.Get(72772);
            this.btnDelete.Size = new Size(70, 0x17);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = StringDecoder.Get(74756);
            this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnColumnMode.BackColor = SystemColors.Control;
            this.btnColumnMode.FlatAppearance.BorderSize = 0;
            this.btnColumnMode.FlatStyle = FlatStyle.Flat;
            this.btnColumnMode.Image = Resources.ColumnModeIcon;
            this.btnColumnMode.Location = new Point(1107, 0);
            this.btnColumnMode.Margin = new Padding(3, 0, 3, 3);
            this.btnColumnMode.Name = StringDecoder.Get(72802);
            this.btnColumnMode.Size = new Size(0x1c, 0x17);
            this.btnColumnMode.TabIndex = 8;
            this.btnColumnMode.Tag = StringDecoder.Get(72210);
            this.btnColumnMode.UseVisualStyleBackColor = false;
            this.btnColumnMode.Click += new EventHandler(this.btnColumnMode_Click);
            this.btnStock.BackColor = SystemColors.Control;
            this.btnStock.FlatAppearance.BorderSize = 0;
            this.btnStock.FlatStyle = FlatStyle.Flat;
            this.btnStock.Image = Resources.StockIcon;
            this.btnStock.Location = new Point(1141, 0);
            this.btnStock.Margin = new Padding(3, 0, 3, 3);
            this.btnStock.Name = StringDecoder.Get(75454);
            this.btnStock.Size = new Size(0x1c, 0x17);
            this.btnStock.TabIndex = 8;
            this.btnStock.Tag = StringDecoder.Get(72210);
            this.btnStock.UseVisualStyleBackColor = false;
            this.btnStock.Click += new EventHandler(this.btnStock_Click);
            this.grpDetail.Controls.Add(this.pnlMemo);
            this.grpDetail.Controls.Add(this.dgvGoods);
            this.grpDetail.Dock = DockStyle.Fill;
            this.grpDetail.Location = new Point(0, 90);
            this.grpDetail.Margin = new Padding(3, 0, 3, 0);
            this.grpDetail.Name = StringDecoder.Get(72856);
            this.grpDetail.Size = new Size(0x4c1, 340);
            this.grpDetail.TabIndex = 0;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = StringDecoder.Get(72878);
            this.pnlMemo.BorderStyle = BorderStyle.FixedSingle;
            this.pnlMemo.Controls.Add(this.lblMemoCaption);
            this.pnlMemo.Controls.Add(this.picMemoClose);
            this.pnlMemo.Controls.Add(this.txtMemo);
            this.pnlMemo.Cursor = Cursors.SizeAll;
            this.pnlMemo.Location = new Point(0x35, 80);
            this.pnlMemo.Name = StringDecoder.Get(72894);
            this.pnlMemo.Size = new Size(0x175, 0xaf);
            this.pnlMemo.TabIndex = 0x10;
            this.pnlMemo.Visible = false;
            this.pnlMemo.MouseDown += new MouseEventHandler(this.pnlMemo_MouseDown);
            this.pnlMemo.MouseMove += new MouseEventHandler(this.pnlMemo_MouseMove);
            this.pnlMemo.MouseUp += new MouseEventHandler(this.pnlMemo_MouseUp);
            this.lblMemoCaption.Anchor = AnchorStyles.Left;
            this.lblMemoCaption.AutoSize = true;
            this.lblMemoCaption.Location = new Point(4, 3);
            this.lblMemoCaption.Name = StringDecoder.Get(73638);
            this.lblMemoCaption.Size = new Size(0x4d, 12);
            this.lblMemoCaption.TabIndex = 0x15;
            this.lblMemoCaption.Text = StringDecoder.Get(72936);
            this.lblMemoCaption.TextAlign = ContentAlignment.MiddleLeft;
            this.picMemoClose.BackColor = System.Drawing.Color.Transparent;
            this.picMemoClose.Cursor = Cursors.Arrow;
            this.picMemoClose.Image = Resources.CloseSmallIcon;
            this.picMemoClose.Location = new Point(0x16a, 0);
            this.picMemoClose.Name = StringDecoder.Get(52042);
            this.picMemoClose.Size = new Size(10, 10);
            this.picMemoClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picMemoClose.TabIndex = 20;
            this.picMemoClose.TabStop = false;
            this.picMemoClose.Click += new EventHandler(this.picMemoClose_Click);
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new Point(3, 0x12);
            this.txtMemo.MaxLength = 0xdc;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = StringDecoder.Get(72952);
            this.txtMemo.Size = new Size(0x16d, 0x98);
            this.txtMemo.TabIndex = 9;
            this.dgvGoods.BackgroundColor = SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = DockStyle.Fill;
            this.dgvGoods.Location = new Point(3, 0x11);
            this.dgvGoods.Name = StringDecoder.Get(73396);
            this.dgvGoods.RowTemplate.Height = 0x17;
            this.dgvGoods.Size = new Size(0x4bb, 320);
            this.dgvGoods.TabIndex = 8;
            this.dgvGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
            this.dgvGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.MouseDoubleClick += new MouseEventHandler(this.dgvGoods_MouseDoubleClick);
            this.grpBottom.Controls.Add(this.flowBottom);
            this.grpBottom.Dock = DockStyle.Bottom;
            this.grpBottom.Location = new Point(0, 430);
            this.grpBottom.Name = StringDecoder.Get(73416);
            this.grpBottom.Padding = new Padding(3, 0, 3, 3);
            this.grpBottom.Size = new Size(0x4c1, 0x2d);
            this.grpBottom.TabIndex = 0;
            this.grpBottom.TabStop = false;
            this.flowBottom.Controls.Add(this.lblMemo);
            this.flowBottom.Controls.Add(this.btnMemo);
            this.flowBottom.Controls.Add(this.lblTotal);
            this.flowBottom.Controls.Add(this.numTotal);
            this.flowBottom.Controls.Add(this.lblHandler);
            this.flowBottom.Controls.Add(this.cboHandler);
            this.flowBottom.Controls.Add(this.btnSave);
            this.flowBottom.Controls.Add(this.btnAttach);
            this.flowBottom.Controls.Add(this.btnClose);
            this.flowBottom.Dock = DockStyle.Fill;
            this.flowBottom.Location = new Point(3, 14);
            this.flowBottom.Name = StringDecoder.Get(73438);
            this.flowBottom.Size = new Size(0x4bb, 0x1c);
            this.flowBottom.TabIndex = 0;
            this.lblMemo.Anchor = AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new Point(3, 5);
            this.lblMemo.Margin = new Padding(3, 0, 3, 3);
            this.lblMemo.Name = StringDecoder.Get(73474);
            this.lblMemo.Size = new Size(0x29, 12);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.Text = StringDecoder.Get(73490);
            this.lblMemo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnMemo.BackColor = SystemColors.Control;
            this.btnMemo.FlatAppearance.BorderSize = 0;
            this.btnMemo.FlatStyle = FlatStyle.Flat;
            this.btnMemo.Location = new Point(50, 0);
            this.btnMemo.Margin = new Padding(3, 0, 3, 3);
            this.btnMemo.Name = StringDecoder.Get(73500);
            this.btnMemo.Size = new Size(0x58, 0x17);
            this.btnMemo.TabIndex = 9;
            this.btnMemo.Text = StringDecoder.Get(73518);
            this.btnMemo.UseVisualStyleBackColor = false;
            this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
            this.lblTotal.Anchor = AnchorStyles.Left;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(0x90, 5);
            this.lblTotal.Margin = new Padding(3, 0, 3, 3);
            this.lblTotal.Name = StringDecoder.Get(72528);
            this.lblTotal.Size = new Size(0x35, 12);
            this.lblTotal.TabIndex = 14;
            this.lblTotal.Text = StringDecoder.Get(73550);
            this.numTotal.BackColor = System.Drawing.Color.White;
            this.numTotal.DecimalPlaces = 2;
            this.numTotal.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numTotal.Location = new Point(0xcb, 0);
            this.numTotal.Margin = new Padding(3, 0, 3, 3);
            this.numTotal.Name = StringDecoder.Get(73562);
            this.numTotal.ReadOnly = true;
            this.numTotal.Size = new Size(120, 0x15);
            this.numTotal.TabIndex = 15;
            this.numTotal.ValueChanged += new EventHandler(this.numTotal_ValueChanged);
            this.lblHandler.Anchor = AnchorStyles.Left;
            this.lblHandler.AutoSize = true;
            this.lblHandler.Location = new Point(0x149, 5);
            this.lblHandler.Margin = new Padding(3, 0, 3, 3);
            this.lblHandler.Name = StringDecoder.Get(73534);
            this.lblHandler.Size = new Size(0x35, 12);
            this.lblHandler.TabIndex = 12;
            this.lblHandler.Text = StringDecoder.Get(73596);
            this.cboHandler.BackColor = System.Drawing.Color.White;
            this.cboHandler.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboHandler.FormattingEnabled = true;
            this.cboHandler.Location = new Point(0x184, 0);
            this.cboHandler.Margin = new Padding(3, 0, 3, 3);
            this.cboHandler.Name = StringDecoder.Get(73608);
            this.cboHandler.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboHandler.Size = new Size(0x79, 20);
            this.cboHandler.TabIndex = 13;
            this.cboHandler.SelectedIndexChanged += new EventHandler(this.cboHandler_SelectedIndexChanged);
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Image = Resources.SaveIcon;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(0x203, 0);
            this.btnSave.Margin = new Padding(3, 0, 3, 3);
            this.btnSave.Name = StringDecoder.Get(274);
            this.btnSave.Size = new Size(0x55, 0x17);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = StringDecoder.Get(80600);
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnAttach.BackColor = SystemColors.Control;
            this.btnAttach.FlatAppearance.BorderSize = 0;
            this.btnAttach.FlatStyle = FlatStyle.Flat;
            this.btnAttach.Image = Resources.AttachIcon;
            this.btnAttach.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new Point(606, 0);
            this.btnAttach.Margin = new Padding(3, 0, 3, 3);
            this.btnAttach.Name = StringDecoder.Get(73706);
            this.btnAttach.Size = new Size(0x3f, 0x17);
            this.btnAttach.TabIndex = 0x21;
            this.btnAttach.Text = StringDecoder.Get(73728);
            this.btnAttach.UseVisualStyleBackColor = false;
            this.btnAttach.Click += new EventHandler(this.btnAttach_Click);
            this.btnClose.BackColor = SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Image = Resources.CloseIcon;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(675, 0);
            this.btnClose.Margin = new Padding(3, 0, 3, 3);
            this.btnClose.Name = StringDecoder.Get(73744);
            this.btnClose.Size = new Size(0x37, 0x17);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = StringDecoder.Get(81730);
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.dtpDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDate.BorderColor = System.Drawing.Color.Gray;
            this.dtpDate.FColor = System.Drawing.Color.White;
            this.dtpDate.Location = new Point(0x38, 0);
            this.dtpDate.Margin = new Padding(3, 0, 3, 3);
            this.dtpDate.Name = StringDecoder.Get(72412);
            this.dtpDate.Padding = new Padding(1);
            this.dtpDate.Size = new Size(0x73, 0x18);
            this.dtpDate.TabIndex = 0x27;
            this.dtpDate.Value = new DateTime(0x7e5, 8, 0x12, 0, 0, 0, 0);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new Size(0x4c1, 0x1db);
            base.Controls.Add(this.grpDetail);
            base.Controls.Add(this.grpBottom);
            base.Controls.Add(this.grpInput);
            base.Controls.Add(this.grpHeader);
            base.Icon = (Icon) resources.GetObject(StringDecoder.Get(62036));
            this.MinimizeBox = false;
            base.Name = StringDecoder.Get(107928);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringDecoder.Get(106940);
            base.FormClosing += new FormClosingEventHandler(this.frmWWLingyongUpdate_FormClosing);
            base.Load += new EventHandler(this.frmWWLingyongUpdate_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpInput.ResumeLayout(false);
            this.flowTop.ResumeLayout(false);
            this.flowTop.PerformLayout();
            this.grpDetail.ResumeLayout(false);
            this.pnlMemo.ResumeLayout(false);
            this.pnlMemo.PerformLayout();
            ((ISupportInitialize) this.picMemoClose).EndInit();
            ((ISupportInitialize) this.dgvGoods).EndInit();
            this.grpBottom.ResumeLayout(false);
            this.flowBottom.ResumeLayout(false);
            this.flowBottom.PerformLayout();
            ((ISupportInitialize) this.numTotal).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Callback for the supplier dialog. It splits the passed string on TConst.splitMark and
        /// expects the number first and the name second. For example, "S01" + mark + "North Yard"
        /// gives number S01 and name North Yard. With fewer than two parts, list[1] throws.
        /// </summary>
        private void OnSupplierSelected(string search)
        {
            List<string> list = TString.Split(search, TConst.splitMark);
            this.txtSupplierName.Text = list[1].ToString();
            this.txtSupplierNo.Text = list[0].ToString();
        }

        /// <summary>
        /// Asks for confirmation, then deletes every selected row in one transaction, so a failure
        /// rolls back all of them. Each row's id is read from the last column of the i-th selected
        /// row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if ((this.dgvGoods.Rows.Count > 0) && (TMsgBox.showAskTip(StringDecoder.Get(72130)) == DialogResult.Yes))
            {
                try
                {
                    // The current index is saved before the reload so the selection can stay near
                    // the deleted rows.
                    int index = this.dgvGoods.CurrentRow.Index;
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < this.dgvGoods.SelectedRows.Count; i++)
                    {
                        new TWTOutGood { xGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dgvGoods, this.dgvGoods.SelectedRows) }.Delete();
                    }
                    TDBTransation.CommitTransation();
                    this.LoadGoods(this.lblCode.Text);
                    if (this.dgvGoods.Rows.Count > 0)
                    {
                        this.isSaved = false;
                        // If the old index is still valid, the same position is selected again.
                        // Otherwise the index moves back one and is clamped to the new range. For
                        // example, deleting the last of five rows (index 4) leaves four rows, so
                        // index 3 is selected.
                        if ((index >= 0) && (index < this.dgvGoods.Rows.Count))
                        {
                            this.dgvGoods.Rows[index].Selected = true;
                            this.dgvGoods.CurrentCell = this.dgvGoods.Rows[index].Cells[0];
                        }
                        else
                        {
                            index--;
                            if (index < 0)
                            {
                                index = 0;
                            }
                            if (index >= this.dgvGoods.Rows.Count)
                            {
                                index = this.dgvGoods.Rows.Count - 1;
                            }
                            this.dgvGoods.Rows[index].Selected = true;
                            this.dgvGoods.CurrentCell = this.dgvGoods.Rows[index].Cells[0];
                        }
                    }
                    else
                    {
                        this.isSaved = true;
                        this.dtpDate.Enabled = true;
                        this.cboWarehouse.Enabled = true;
                        this.btnSelectSupplier.Enabled = true;
                    }
                }
                catch (Exception exception)
                {
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(exception.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCode.Text + exception.Message }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Same precondition as Add. The BOM dialog adds rows for this code, date and warehouse,
        /// and can also send text to the memo through AppendMemo.
        /// </summary>
        private void btnBomAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.cboWarehouse.Items.Count > 0) && (this.txtSupplierNo.Text != ""))
                {
                    frmGoodsBomAttachAdd add = new frmGoodsBomAttachAdd();
                    add.SetUserInfo(this.user);
                    add.SetProjectInfo(this.project);
                    add.ShowInTaskbar = false;
                    add.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(this.AppendMemo);
                    string datetime = this.dtpDate.Value.ToString(StringDecoder.Get(250));
                    add.setInfo(TDataAddType.WWChuKu, this.lblCode.Text, datetime, this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString(), false);
                    // After OK the same lock rules as in btnAdd_Click apply, based on the reloaded
                    // row count.
                    if (add.ShowDialog() == DialogResult.OK)
                    {
                        this.LoadGoods(this.lblCode.Text);
                        if (this.dgvGoods.Rows.Count > 0)
                        {
                            this.isSaved = false;
                            this.cboWarehouse.Enabled = false;
                            this.btnSelectSupplier.Enabled = false;
                        }
                        else
                        {
                            this.cboWarehouse.Enabled = true;
                            this.btnSelectSupplier.Enabled = true;
                            this.isSaved = true;
                            this.dtpDate.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(StringDecoder.Get(105848));
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Moves the panel by how far the cursor has moved from the press point. Because the panel
        /// moves with the cursor, each event sees only the new offset. For example, dragStart
        /// (10,5) and a move to (14,8) shift the panel by (4,3).
        /// </summary>
        private void pnlMemo_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDragging)
            {
                int num = e.X - this.dragStart.X;
                int num2 = e.Y - this.dragStart.Y;
                Control control = (Control) sender;
                control.Location = new Point(control.Location.X + num, control.Location.Y + num2);
            }
        }

        /// <summary>
        /// Load disables this button, so it can only be used after an add or delete has emptied the
        /// grid and enabled it again. The chosen supplier comes back through OnSupplierSelected.
        /// </summary>
        private void btnSelectSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect select = new frmSupplySelect {
                    ShowInTaskbar = false
                };
                select.SetUserInfo(this.user);
                select.SetProjectInfo(this.project);
                select.SetUserInfo(this.user);
                select.SetGetStatus(true);
                select.TransfEvent += new frmSupplySelect.TransfDelegate(this.OnSupplierSelected);
                select.ShowDialog();
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception.Message }.ErrorLog();
            }
        }

        private void cboHandler_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.isSaved = false;
        }

        /// <summary>
        /// Switches the grid between two column modes. The button's Tag records which mode was
        /// applied last, starting with the value set in InitializeComponent.
        /// </summary>
        private void btnColumnMode_Click(object sender, EventArgs e)
        {
            if (this.btnColumnMode.Tag.ToString() == StringDecoder.Get(72210))
            {
                TFormUtil.ForceDGVColumDisplayedCells(this.dgvGoods);
                this.btnColumnMode.Tag = StringDecoder.Get(72216);
            }
            else
            {
                TFormUtil.ForceDGVColumFill(this.dgvGoods);
                this.btnColumnMode.Tag = StringDecoder.Get(72210);
            }
        }

        /// <summary>
        /// Fills the form from outInfo and the project. Both comboboxes are filled before their
        /// Text is set, so the stored handler and warehouse names can select existing items.
        /// Setting these values fires the change handlers, which clear isSaved, so isSaved is set
        /// to true again after LoadGoods. The colour settings are parsed as integer ARGB values. A
        /// bad value, a bad date string or a missing outInfo goes to the catch.
        /// </summary>
        private void frmWWLingyongUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.config);
                this.dtpDate.BgColor = System.Drawing.Color.FromArgb(int.Parse(this.config.InputBgColor));
                this.dtpDate.FColor = System.Drawing.Color.FromArgb(int.Parse(this.config.HomeForeColor));
                this.Text = TConst.ProgramName + StringDecoder.Get(107548);
                base.AcceptButton = this.btnSave;
                this.btnClose.Visible = true;
                base.CancelButton = this.btnClose;
                // Limits the hidden total field to -100,000,000 through 100,000,000.
                this.numTotal.Maximum = new decimal(0x5f5e100);
                this.numTotal.Minimum = new decimal(-100000000);
                this.lblCode.Text = this.outInfo.xCode;
                this.lblCode.ForeColor = System.Drawing.Color.Red;
                this.lblTitle.Text = StringDecoder.Get(770);
                // A return document gets a different title, caption and mark label, and BOM adding
                // is turned off.
                if (this.outInfo.xTuihuoMark == TConst.TuihuoMark)
                {
                    this.lblReturnMark.Text = StringDecoder.Get(107576);
                    this.lblTitle.Text = StringDecoder.Get(792);
                    this.txtMemo.Text = StringDecoder.Get(101652);
                    this.Text = TConst.ProgramName + StringDecoder.Get(107614);
                    this.btnBomAdd.Enabled = false;
                }
                TFormUtil.FormatDataGridView(this.dgvGoods, this.config, true);
                TFormUtil.FillJingBanRenComboBox(this.cboHandler, this.project.ProjectCode);
                TFormUtil.FillCangKuComboBox(this.cboWarehouse, ref this.warehouseNos, this.project.ProjectCode);
                this.dtpDate.Value = DateTime.Parse(this.outInfo.xDate);
                this.txtDanhao.Text = this.outInfo.xDanhao;
                this.txtMemo.Text = this.outInfo.xMemo;
                this.txtSupplierName.Text = this.outInfo.CustomerName;
                this.txtSupplierNo.Text = this.outInfo.xCustomerNo;
                this.cboHandler.Text = this.outInfo.jingbanren;
                this.cboWarehouse.Text = this.outInfo.BaseName;
                // The supplier is fixed while the document has items. The add and delete paths
                // enable this button again only when the grid becomes empty.
                this.btnSelectSupplier.Enabled = false;
                this.lblTotal.Visible = false;
                this.numTotal.Visible = false;
                this.LoadGoods(this.lblCode.Text);
                this.isSaved = true;
                this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCode.Text + exception.Message }.ErrorLog();
                // Any load failure closes the form rather than leaving it half-filled, without
                // FormClosing, whose empty-grid check would offer to delete the document.
                base.FormClosing -= new FormClosingEventHandler(this.frmWWLingyongUpdate_FormClosing);
                base.Close();
            }
        }

        private void numTotal_ValueChanged(object sender, EventArgs e)
        {
            this.isSaved = false;
        }

        /// <summary>
        /// With rows, it checks the date against the project and requires a handler, then updates
        /// the header in a transaction. The review mark is reset to unreviewed with an empty review
        /// date and user. The item dates are then set to the header date. With no rows, it offers
        /// to delete the whole document instead.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvGoods.Rows.Count > 0)
                {
                    if (!TFormUtil.InputDateIsOk(this.dtpDate.Value, this.project))
                    {
                        TMsgBox.showMsg(StringDecoder.Get(78938));
                    }
                    else if (this.cboHandler.Text == "")
                    {
                        TMsgBox.showMsg(StringDecoder.Get(71812));
                    }
                    else
                    {
                        // Text fields pass through ReplaceSQLSpecialChar before being stored. The
                        // date uses the same format string as the child dialogs.
                        TWTOut xTitle = new TWTOut {
                            xCode = this.lblCode.Text,
                            xDanhao = TUtil.ReplaceSQLSpecialChar(this.txtDanhao.Text.Trim()),
                            xDate = this.dtpDate.Value.ToString(StringDecoder.Get(250)),
                            xMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim()),
                            xShenHeDate = "",
                            xShenHeMark = TConst.UnShenHeMark,
                            xShenHeUser = "",
                            jingbanren = this.cboHandler.Text,
                            xCustomerNo = this.txtSupplierNo.Text,
                            xTuihuoMark = this.outInfo.xTuihuoMark,
                            xIsXiaoshou = TConst.isWW,
                            xUpdateDate = TDate.getNowDateTime(),
                            xUpdateUser = this.user.username,
                            xBaseNo = this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString(),
                            xZongJia = this.numTotal.Value,
                            Rate = decimal.One,
                            ProjectCode = this.project.ProjectCode
                        };
                        try
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            TDBTransation.BeginTransation();
                            xTitle.Update();
                            TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString(), this.lblCode.Text, TConst.LogActionNameUpdate, this.project.isStartLog);
                            new TWTOutGood { xCode = xTitle.xCode, xGoodDate = xTitle.xDate }.UpdateInputDate();
                            TDBTransation.CommitTransation();
                            // isSaved is set before Close so FormClosing does not ask again.
                            this.isSaved = true;
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                        catch (Exception exception)
                        {
                            // The loading screen is closed before the error box so the message is
                            // not hidden behind it. The form stays open with its edits.
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(exception.Message);
                            new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCode.Text + exception.Message }.ErrorLog();
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
                else if (TMsgBox.showAskTip(StringDecoder.Get(107860)) == DialogResult.Yes)
                {
                    TDBTransation.BeginTransation();
                    new TWTOut { xCode = this.lblCode.Text }.Delete();
                    TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString(), this.lblCode.Text, TConst.LogActionNameDelete, this.project.isStartLog);
                    TDBTransation.CommitTransation();
                    TAttachFileManage.DeleteByCode(this.lblCode.Text);
                    // isDeleted must be set before Close, or FormClosing would see the empty grid
                    // and ask the same question again.
                    this.isDeleted = true;
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
            catch (Exception exception2)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(exception2.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception2.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Runs for every close, including Save, the Close button and Escape. An empty, undeleted
        /// document gets a delete prompt: No keeps the form open. A non-empty document with unsaved
        /// changes gets Yes/No/Cancel: Yes validates and saves with the same header as Save, No
        /// closes without saving, and Cancel, or any failed check, keeps the form open.
        /// </summary>
        private void frmWWLingyongUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((this.dgvGoods.Rows.Count <= 0) && !this.isDeleted)
                {
                    if (TMsgBox.showAskTip(StringDecoder.Get(107860)) == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();
                        new TWTOut { xCode = this.lblCode.Text }.Delete();
                        TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString(), this.lblCode.Text, TConst.LogActionNameDelete, this.project.isStartLog);
                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(this.lblCode.Text);
                        this.isSaved = true;
                        base.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                        return;
                    }
                    e.Cancel = true;
                    return;
                }
                // This block is skipped after Save, because Save set isSaved true before calling
                // Close.
                if ((this.dgvGoods.Rows.Count > 0) && !this.isSaved)
                {
                    DialogResult result = TMsgBox.showAskYesNoCancelTip(StringDecoder.Get(81686));
                    if (result == DialogResult.Yes)
                    {
                        if (this.dgvGoods.Rows.Count > 0)
                        {
                            if (!TFormUtil.InputDateIsOk(this.dtpDate.Value, this.project))
                            {
                                TMsgBox.showMsg(StringDecoder.Get(78938));
                                e.Cancel = true;
                                return;
                            }
                            if (this.cboHandler.Text == "")
                            {
                                TMsgBox.showMsg(StringDecoder.Get(71812));
                                e.Cancel = true;
                                return;
                            }
                            // This header leaves out the review fields that btnSave_Click resets.
                            TWTOut xTitle = new TWTOut {
                                xCode = this.lblCode.Text,
                                xDanhao = TUtil.ReplaceSQLSpecialChar(this.txtDanhao.Text.Trim()),
                                xDate = this.dtpDate.Value.ToString(StringDecoder.Get(250)),
                                xMemo = TUtil.ReplaceSQLSpecialChar(this.txtMemo.Text.Trim()),
                                jingbanren = this.cboHandler.Text,
                                xCustomerNo = this.txtSupplierNo.Text,
                                xTuihuoMark = this.outInfo.xTuihuoMark,
                                xIsXiaoshou = TConst.isWW,
                                xUpdateDate = TDate.getNowDateTime(),
                                xUpdateUser = this.user.username,
                                xBaseNo = this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString(),
                                xZongJia = this.numTotal.Value,
                                Rate = decimal.One,
                                ProjectCode = this.project.ProjectCode
                            };
                            try
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                TDBTransation.BeginTransation();
                                xTitle.Update();
                                TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, this.warehouseNos[this.cboWarehouse.SelectedIndex].ToString(), this.lblCode.Text, TConst.LogActionNameUpdate, this.project.isStartLog);
                                new TWTOutGood { xCode = xTitle.xCode, xGoodDate = xTitle.xDate }.UpdateInputDate();
                                TDBTransation.CommitTransation();
                                e.Cancel = false;
                                this.isSaved = true;
                                base.DialogResult = DialogResult.OK;
                            }
                            catch (Exception exception)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(exception.Message);
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCode.Text + exception.Message }.ErrorLog();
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
                            e.Cancel = false;
                            this.isSaved = true;
                        }
                        catch (Exception exception2)
                        {
                            TMsgBox.showError(exception2.Message);
                            new TLog(TConst.LogFileName) { PageName = this.Text, Message = this.lblCode.Text + exception2.Message }.ErrorLog();
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                // The branches above return whenever the grid is empty and the document was not
                // deleted. So this runs only when Save has already deleted the document, and it
                // clears the attachments by code once more.
                if (this.dgvGoods.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(this.lblCode.Text);
                }
            }
            catch (Exception exception3)
            {
                // Any failure cancels the close so the user can retry. Open transactions are
                // rolled back first.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(exception3.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = exception3.Message }.ErrorLog();
                e.Cancel = true;
            }
        }
    }
}
