/*
 * Edits a single TOrderB record whose header fields sit on the form and whose goods lines are
 * stored in the database under the code shown in labelDH. Callers pass the order, the user and the
 * project through the Set methods before showing the form, because the Load handler reads them to
 * choose between creating a new code and loading an existing header. Lines are added, edited and
 * deleted through child dialogs or direct deletes, and after each of these the grid is rebuilt
 * from the database. The isSaved flag is cleared by edits and checked when closing, which can then
 * save, discard or delete the order. isNew chooses between insert and update in both the save
 * button and the closing handler.
 */
namespace JXC.Forms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using com.PelraVo.Common;
    using JXC.Models;
    using JXC.Properties;

    public partial class frmOrderB : Form
    {
        /// <summary>
        /// Shared configuration instance, used for the date picker colours in Load and for
        /// formatting both grids.
        /// </summary>
        private TConfigFile config;
        /// <summary>
        /// Codes matched to comboBoxCK by position: every lookup indexes this list with
        /// comboBoxCK.SelectedIndex, so the two must stay filled in the same order and a selection
        /// must exist before indexing.
        /// </summary>
        private ArrayList cangKuCodes;
        /// <summary>
        /// Starts true and is cleared by text, combo and row edits; FormClosing prompts to save
        /// only when the grid has rows and this is false.
        /// </summary>
        private bool isSaved;
        /// <summary>
        /// Set after the save button deletes an empty existing order, so FormClosing does not offer
        /// the same deletion a second time.
        /// </summary>
        private bool isDeleted;
        /// <summary>
        /// Chooses insert or update on save; it also controls whether closing with an empty grid
        /// deletes the stored order (existing only) or discards lines (new only).
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Supplied through SetInfo; only read when isNew is false, for its OCode in Load and its
        /// OStatus on update.
        /// </summary>
        private TOrderB orderB;
        /// <summary>
        /// When false, the price columns are removed from both grids and the total box is hidden.
        /// </summary>
        private bool hasPrice;
        private TUser user;
        private TProject project;
        /// <summary>
        /// Pointer position inside panelToolTip when the left button went down; MouseMove measures
        /// offsets from it while isDragging is true.
        /// </summary>
        private Point dragStart;
        private bool isDragging;
        /// <summary>
        /// Cached goods list for the selection panel, reused until comboBoxCK points at a different
        /// code than goodsBaseNo.
        /// </summary>
        private DataTable goodsTable;
        private string goodsBaseNo;

        /// <summary>
        /// The defaults make the form behave as a new, priced order when SetInfo is never called;
        /// InitializeComponent runs after the fields are set.
        /// </summary>
        public frmOrderB()
        {
            config = TConfigFile.Instance;
            cangKuCodes = new ArrayList();
            isSaved = true;
            isNew = true;
            hasPrice = true;
            user = new TUser();
            project = new TProject();
            InitializeComponent();
        }

        /// <summary>
        /// Adds one extended style bit to the window parameters and keeps all the other bits; this
        /// is read when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Must be called before the form loads, since frmOrderB_Load branches on isNew and reads
        /// orderB.OCode for an existing order.
        /// </summary>
        public void SetInfo(TOrderB _tX, bool _isNew, bool _HasPrice)
        {
            orderB = _tX;
            isNew = _isNew;
            hasPrice = _HasPrice;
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
        /// Sums column 9 of every row into numericUpDown3 before any columns are removed, so the
        /// total is still computed when prices are hidden. For example, rows holding 12.5 and 7.5
        /// give 20. Without prices, RemoveAt(8) is called twice: the first call drops column 8, the
        /// old column 9 shifts into index 8, and the second call drops it. A parse failure or a
        /// database error is passed on to the caller.
        /// </summary>
        private void LoadOrderGoods(string code)
        {
            try
            {
                TOrderGoodManageB manage = new TOrderGoodManageB();
                DataTable table = manage.GetOrderGoodsByCodeForDGV(code);
                int count = table.Rows.Count;
                decimal total = 0m;
                for (int i = 0; i < count; i++)
                {
                    total += decimal.Parse(table.Rows[i][9].ToString());
                }
                // Must lie within numericUpDown3's range; Load widens that range to ±1,000,000,000
                // before the first call.
                numericUpDown3.Value = total;
                if (!hasPrice)
                {
                    label1.Visible = false;
                    numericUpDown3.Visible = false;
                    table.Columns.RemoveAt(8);
                    table.Columns.RemoveAt(8);
                }
                dataGridView1.DataSource = table;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies settings and colours, sets both dates from the database server, fills the combo
        /// boxes, then either generates a fresh code or loads the stored header, and finally loads
        /// the lines for whichever code ended up in labelDH.
        /// </summary>
        private void frmOrderB_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                dateTimePicker1.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dateTimePicker1.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                // Taking the date from the database server keeps the default order date
                // independent of the local clock; the end date starts equal to it.
                dateTimePicker1.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                dateTimePicker2.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dateTimePicker2.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                dateTimePicker2.Value = dateTimePicker1.Value;
                // Widens the designer's ±100,000,000 range so that larger totals can be assigned
                // in LoadOrderGoods.
                numericUpDown3.Maximum = new decimal(1000000000);
                numericUpDown3.Minimum = new decimal(-1000000000);
                this.Text = TConst.ProgramName + " - 报价单(B)";
                // Pressing Enter in the form runs the save handler.
                AcceptButton = buttonSave;
                label36.Text = "报价单(B)";
                TFormUtil.FormatDataGridView(dataGridView1, config, true);
                TFormUtil.FillCangKuComboBox(comboBoxCK, ref cangKuCodes, project.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(comboBoxBaseNo, project.ProjectCode);
                // The first item is preselected so that a new order has a value; for an existing
                // order it is replaced by the stored OBaseNo below.
                if (comboBoxBaseNo.Items.Count > 0)
                {
                    comboBoxBaseNo.SelectedIndex = 0;
                }
                TFormUtil.FillJingBanRenComboBox(comboBoxJBR, project.ProjectCode);
                if (isNew)
                {
                    TOrderManageB manage = new TOrderManageB();
                    labelDH.Text = manage.CreateCode();
                    // In a DropDownList combo, setting Text selects a matching item; when none
                    // matches, nothing is selected and saving later asks for a value.
                    if (user.userRealName != "")
                    {
                        comboBoxJBR.Text = user.userRealName;
                    }
                }
                else
                {
                    buttonCancel.Visible = true;
                    labelDH.Text = orderB.OCode;
                    TOrderManageB manage = new TOrderManageB();
                    TOrderB order = manage.GetOrderDataByCode(true, orderB.OCode);
                    // A missing order closes the form and returns before any header field or line
                    // is loaded.
                    if (order == null)
                    {
                        TMsgBox.showMsg("该报价单不存在！");
                        isSaved = true;
                        Close();
                        return;
                    }
                    textBoxDh.Text = order.ODanhao;
                    dateTimePicker1.Value = DateTime.Parse(order.ODate);
                    dateTimePicker2.Value = DateTime.Parse(order.OEndDate);
                    textBoxCustomerName.Text = order.CustomerName;
                    textBoxCustomerNo.Text = order.OCustomerNo;
                    comboBoxBaseNo.Text = order.OBaseNo;
                    comboBoxJBR.Text = order.OJingbanren;
                    // The customer cannot be changed on an existing order.
                    buttonKHXZ.Enabled = false;
                    textBoxMemo.Text = order.OMemo;
                    // Reset last because the assignments above fire TextChanged and
                    // SelectedIndexChanged handlers that clear isSaved.
                    isSaved = true;
                }
                labelDH.ForeColor = Color.Red;
                // For a fresh code this normally yields an empty grid; in both cases it also sets
                // the total.
                LoadOrderGoods(labelDH.Text);
            }
            catch (Exception ex)
            {
                // The error is logged with the order code. An existing order's form closes, while
                // a new one stays open.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = labelDH.Text + ex.Message }.ErrorLog();
                if (!isNew)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Expects the value to split into at least two parts on TConst.splitMark, with the number
        /// first and the name second. For example, "C01", mark, "Li" sets the number box to "C01"
        /// and the name box to "Li".
        /// </summary>
        private void OnCustomerSelected(string value)
        {
            List<string> parts = com.PelraVo.TString.Split(value, TConst.splitMark);
            textBoxCustomerName.Text = parts[1].ToString();
            textBoxCustomerNo.Text = parts[0].ToString();
        }

        private void buttonKHXZ_Click(object sender, EventArgs e)
        {
            try
            {
                // The callback is attached before the modal ShowDialog, so the customer boxes are
                // filled while the selection dialog is still open.
                frmCustomerSelect selectForm = new frmCustomerSelect() { ShowInTaskbar = false };
                selectForm.SetUserInfo(user);
                selectForm.SetGetStatus(true);
                selectForm.SetProjectInfo(project);
                selectForm.TransfEvent += new frmCustomerSelect.TransfDelegate(OnCustomerSelected);
                selectForm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Requires a selection in comboBoxCK and a customer. It builds a header with the current
        /// values and passes it to frmOrderBAdd. The grid shows only what is stored under labelDH's
        /// code, so it is reloaded after an OK result; a grid with rows locks the customer, and an
        /// empty one unlocks it again.
        /// </summary>
        private void buttonAddGoods_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxCK.Text == "")
                {
                    TMsgBox.showMsg("请选择出货仓库！");
                    return;
                }
                if (textBoxCustomerName.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择客户！");
                    return;
                }
                frmOrderBAdd addForm = new frmOrderBAdd() { ShowInTaskbar = false };
                TOrderB order = new TOrderB();
                order.OCode = labelDH.Text.Trim();
                order.CustomerName = textBoxCustomerName.Text.Trim();
                order.OCustomerNo = textBoxCustomerNo.Text.Trim();
                order.ODate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
                // Safe to index here only because the empty-Text check above ensures that a
                // DropDownList item is selected.
                order.OBaseNo = cangKuCodes[comboBoxCK.SelectedIndex].ToString();
                order.BaseName = comboBoxCK.Text;
                addForm.SetProjectInfo(project);
                addForm.SetUserInfo(user);
                addForm.setInfo(order, isNew, cangKuCodes[comboBoxCK.SelectedIndex].ToString(), comboBoxCK.Text, hasPrice);
                if (addForm.ShowDialog() == DialogResult.OK)
                {
                    LoadOrderGoods(order.OCode);
                    if (dataGridView1.Rows.Count > 0)
                    {
                        isSaved = false;
                        buttonKHXZ.Enabled = false;
                    }
                    else
                    {
                        isSaved = true;
                        dateTimePicker1.Enabled = true;
                        buttonKHXZ.Enabled = true;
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
        /// Handles three cases. A grid with rows is validated and persisted; an empty grid on a new
        /// order only shows a message; an empty grid on an existing order offers to delete the
        /// stored order.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    if (!TFormUtil.InputDateIsOk(dateTimePicker1.Value))
                    {
                        TMsgBox.showMsg("报价日期不在允许的范围内！");
                        return;
                    }
                    TOrderB order = new TOrderB();
                    order.OCode = labelDH.Text;
                    order.ODanhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBoxDh.Text.Trim());
                    // The end date's time part is dropped before comparing. For example, with a
                    // server date of day 10 at midnight, an end date of day 9 makes Compare return
                    // 1 and is rejected, while day 10 returns 0 and is accepted.
                    DateTime today = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                    DateTime endDate = dateTimePicker2.Value.Date;
                    if (DateTime.Compare(today, endDate) > 0)
                    {
                        TMsgBox.showMsg("报价截止日期不能早于今天！");
                        return;
                    }
                    if (comboBoxJBR.Text == "")
                    {
                        TMsgBox.showMsg("请选择经办人！");
                        return;
                    }
                    order.PIsCaigou = TConst.IsXiaoshou;
                    order.ODate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
                    order.OEndDate = dateTimePicker2.Value.ToString("yyyy-MM-dd");
                    order.OCustomerNo = textBoxCustomerNo.Text;
                    order.OJingbanren = comboBoxJBR.Text;
                    order.OMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBoxMemo.Text.Trim());
                    order.OZongJia = numericUpDown3.Value;
                    order.ProjectCode = project.ProjectCode;
                    order.OUpdateUser = user.username;
                    order.OUpdateDate = com.PelraVo.TDate.getNowDateTime();
                    // OBaseNo comes from comboBoxBaseNo's text, not from cangKuCodes.
                    order.OBaseNo = comboBoxBaseNo.Text;
                    try
                    {
                        // The loading screen is closed on success, on error and again in finally,
                        // so no path leaves it open.
                        TLoadingHelper.ShowLoadingScreen();
                        // A new order is inserted with status TConst.HasReg and the form resets
                        // for the next order. An existing order keeps its stored status, is
                        // updated, and the form closes with OK.
                        if (isNew)
                        {
                            TDBTransation.BeginTransation();
                            order.OStatus = TConst.HasReg;
                            order.Add();
                            TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", labelDH.Text, TConst.LogActionNameInsert, project.isStartLog);
                            // Copies the header's ODate onto every line under this code, since the
                            // date may have changed after the lines were added. This happens in
                            // the same transaction as the header write.
                            new TOrderGoodB() { OGoodDate = order.ODate, OCode = order.OCode }.UpdateOrderGoodDate();
                            TDBTransation.CommitTransation();
                            ResetForNew();
                        }
                        else
                        {
                            TDBTransation.BeginTransation();
                            order.OStatus = orderB.OStatus;
                            order.Update();
                            TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", labelDH.Text, TConst.LogActionNameUpdate, project.isStartLog);
                            new TOrderGoodB() { OGoodDate = order.ODate, OCode = order.OCode }.UpdateOrderGoodDate();
                            TDBTransation.CommitTransation();
                            isSaved = true;
                            TLoadingHelper.CloseForm();
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // After a rollback the form stays open with isSaved unchanged, so closing
                        // will still prompt.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = labelDH.Text + ex.Message }.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                else if (isNew)
                {
                    TMsgBox.showMsg("请先添加商品！");
                }
                else if (TMsgBox.showAskTip("报价单中没有商品，是否删除该报价单？") == DialogResult.Yes)
                {
                    // The order delete and its log entry share one transaction. Attachments are
                    // removed only after the commit, outside that transaction.
                    TDBTransation.BeginTransation();
                    new TOrderB() { OCode = labelDH.Text }.Delete();
                    TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", labelDH.Text, TConst.LogActionNameDelete, project.isStartLog);
                    TDBTransation.CommitTransation();
                    TAttachFileManage.DeleteByCode(labelDH.Text);
                    isDeleted = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Also covers a failure in the delete path above, where a transaction may still be
                // open.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Clears the rows of the bound DataTable in memory only; the saved lines remain under the
        /// old code. The warehouse, handler, base number and dates carry over into the next order,
        /// and a new code is generated.
        /// </summary>
        private void ResetForNew()
        {
            DataTable table = (DataTable)dataGridView1.DataSource;
            table.Rows.Clear();
            dataGridView1.DataSource = table;
            isSaved = true;
            TOrderManageB manage = new TOrderManageB();
            labelDH.Text = manage.CreateCode();
            textBoxCustomerName.Text = "";
            textBoxCustomerNo.Text = "";
            numericUpDown3.Value = 0m;
            textBoxMemo.Text = "";
            textBoxDh.Text = "";
            dateTimePicker1.Enabled = true;
            buttonKHXZ.Enabled = true;
        }

        /// <summary>
        /// Closing goes through frmOrderB_FormClosing, which decides whether to save, discard or
        /// delete.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs in three stages. An existing order with no lines is offered for deletion; lines
        /// with unsaved changes trigger a Yes/No/Cancel prompt; and an empty grid finally removes
        /// any attachments under the code.
        /// </summary>
        private void frmOrderB_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // New orders are skipped here because nothing has been stored for their header
                // yet.
                if (dataGridView1.Rows.Count <= 0 && !isNew && !isDeleted)
                {
                    if (TMsgBox.showAskTip("报价单中已无商品，关闭将删除该报价单，是否继续？") == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();
                        new TOrderB() { OCode = labelDH.Text }.Delete();
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", labelDH.Text, TConst.LogActionNameDelete, project.isStartLog);
                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(labelDH.Text);
                        DialogResult = DialogResult.OK;
                        isSaved = true;
                        e.Cancel = false;
                        return;
                    }
                    // Declining the deletion keeps the form open.
                    e.Cancel = true;
                    return;
                }
                if (dataGridView1.Rows.Count > 0 && !isSaved)
                {
                    // Closing is cancelled first, so any path that returns early keeps the form
                    // open unless it sets e.Cancel back to false.
                    e.Cancel = true;
                    DialogResult answer = TMsgBox.showAskYesNoCancelTip("报价单已修改，是否保存？");
                    if (answer == DialogResult.Yes)
                    {
                        // Repeats the save-button checks and writes. Unlike that button, a new
                        // order closes with OK here instead of being reset.
                        if (dataGridView1.Rows.Count > 0)
                        {
                            if (!TFormUtil.InputDateIsOk(dateTimePicker1.Value))
                            {
                                TMsgBox.showMsg("报价日期不在允许的范围内！");
                                e.Cancel = true;
                                return;
                            }
                            TOrderB order = new TOrderB();
                            order.OCode = labelDH.Text;
                            order.ODanhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBoxDh.Text.Trim());
                            DateTime today = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                            DateTime endDate = dateTimePicker2.Value.Date;
                            if (DateTime.Compare(today, endDate) > 0)
                            {
                                TMsgBox.showMsg("报价截止日期不能早于今天！");
                                e.Cancel = true;
                                return;
                            }
                            if (comboBoxJBR.Text == "")
                            {
                                TMsgBox.showMsg("请选择经办人！");
                                e.Cancel = true;
                                return;
                            }
                            order.PIsCaigou = TConst.IsXiaoshou;
                            order.ODate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
                            order.OEndDate = dateTimePicker2.Value.ToString("yyyy-MM-dd");
                            order.OCustomerNo = textBoxCustomerNo.Text;
                            order.OJingbanren = comboBoxJBR.Text;
                            order.OMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(textBoxMemo.Text.Trim());
                            order.OZongJia = numericUpDown3.Value;
                            order.ProjectCode = project.ProjectCode;
                            order.OUpdateUser = user.username;
                            order.OUpdateDate = com.PelraVo.TDate.getNowDateTime();
                            order.OBaseNo = comboBoxBaseNo.Text;
                            try
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                if (isNew)
                                {
                                    TDBTransation.BeginTransation();
                                    order.OStatus = TConst.HasReg;
                                    order.Add();
                                    TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", labelDH.Text, TConst.LogActionNameInsert, project.isStartLog);
                                    new TOrderGoodB() { OGoodDate = order.ODate, OCode = order.OCode }.UpdateOrderGoodDate();
                                    TDBTransation.CommitTransation();
                                    isSaved = true;
                                    TLoadingHelper.CloseForm();
                                    DialogResult = DialogResult.OK;
                                    e.Cancel = false;
                                }
                                else
                                {
                                    TDBTransation.BeginTransation();
                                    order.OStatus = orderB.OStatus;
                                    order.Update();
                                    TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, "", labelDH.Text, TConst.LogActionNameUpdate, project.isStartLog);
                                    new TOrderGoodB() { OGoodDate = order.ODate, OCode = order.OCode }.UpdateOrderGoodDate();
                                    TDBTransation.CommitTransation();
                                    isSaved = true;
                                    TLoadingHelper.CloseForm();
                                    DialogResult = DialogResult.OK;
                                    e.Cancel = false;
                                }
                            }
                            catch (Exception ex)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = labelDH.Text + ex.Message }.ErrorLog();
                                e.Cancel = true;
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else if (answer == DialogResult.No)
                    {
                        // For a new order, discarding deletes the lines already stored under the
                        // code, plus its attachments. For an existing order, the form closes
                        // without writing the header changes.
                        if (isNew)
                        {
                            try
                            {
                                if (dataGridView1.Rows.Count > 0)
                                {
                                    new TOrderGoodB() { OCode = labelDH.Text.Trim() }.DeleteOnlyOrderCode();
                                }
                                TAttachFileManage.DeleteByCode(labelDH.Text);
                                DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = labelDH.Text + ex.Message }.ErrorLog();
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        // Cancel keeps the form open without touching the database.
                        e.Cancel = true;
                        return;
                    }
                }
                // Reached by every close that has not returned early. With an empty grid, the
                // attachments stored under labelDH's code are removed.
                if (dataGridView1.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(labelDH.Text);
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths. When the sum exceeds the grid's
        /// width, columns keep their content widths (DisplayedCells); otherwise they stretch to
        /// fill. For example, 10 columns of 150 pixels give 1500, which is more than 1258, so
        /// DisplayedCells is used.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dataGridView1.Columns[i].Width;
            }
            if (totalWidth > dataGridView1.Size.Width)
            {
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                return;
            }
            dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Edits the current line by looking it up from the value in the row's last column and
        /// opening frmOrderBAddNum. After an OK result the grid is reloaded and the same row index
        /// is reselected, provided it still exists.
        /// </summary>
        private void buttonAddRows_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    TOrderB order = new TOrderB();
                    order.OCode = labelDH.Text;
                    order.ODate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
                    TOrderGoodManageB manage = new TOrderGoodManageB();
                    TOrderGoodB good = manage.GetOrderGoodByCodeAndGoodCodeForDGV(TFormUtil.GetDGVRowLastColumnValue(dataGridView1.CurrentRow.Index, dataGridView1));
                    if (good == null)
                    {
                        TMsgBox.showMsg("未找到该商品！");
                        return;
                    }
                    good.OCode = labelDH.Text;
                    // Column 0 of the current row holds the goods code written back onto the line.
                    good.OGoodCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    good.ProjectCode = project.ProjectCode;
                    frmOrderBAddNum numForm = new frmOrderBAddNum() { ShowInTaskbar = false };
                    numForm.SetProjectInfo(project);
                    numForm.SetInfo(order, good, false, hasPrice);
                    numForm.SetUserInfo(user);
                    DialogResult result = numForm.ShowDialog();
                    // Read after the dialog closes but before the reload, so it names the row the
                    // user was editing.
                    int rowIndex = dataGridView1.CurrentRow.Index;
                    if (result == DialogResult.OK)
                    {
                        LoadOrderGoods(labelDH.Text);
                        isSaved = false;
                        if (rowIndex >= 0 && rowIndex < dataGridView1.Rows.Count)
                        {
                            dataGridView1.Rows[rowIndex].Selected = true;
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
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
        /// Any double-click on the grid goes through the same edit path, which needs a current row.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            buttonAddRows_Click(sender, e);
        }

        private void textBoxDh_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the number marks the order unsaved; Load resets the flag after filling
            // the fields.
            isSaved = false;
        }

        private void textBoxMemo_TextChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        private void comboBoxJBR_SelectedIndexChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        /// <summary>
        /// Deletes each selected row by the value in its last column, all inside one transaction,
        /// then reloads. Selection goes to the same index or to the nearest row that still exists.
        /// For example, with 5 rows and row 4 current, deleting it leaves 4 rows, so the index
        /// drops to 3. Emptying the grid unlocks the customer and marks the form saved.
        /// </summary>
        private void buttonDeleteRow_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0 && TMsgBox.showAskTip("确定删除选中的商品吗？") == DialogResult.Yes)
            {
                try
                {
                    int rowIndex = dataGridView1.CurrentRow.Index;
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                    {
                        new TOrderGoodB() { OGuid = TFormUtil.GetDGVRowLastColumnValue(i, dataGridView1, dataGridView1.SelectedRows) }.Delete();
                    }
                    TDBTransation.CommitTransation();
                    LoadOrderGoods(labelDH.Text);
                    if (dataGridView1.Rows.Count > 0)
                    {
                        if (rowIndex >= 0 && rowIndex < dataGridView1.Rows.Count)
                        {
                            dataGridView1.Rows[rowIndex].Selected = true;
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
                        }
                        else
                        {
                            // Steps back one row and then clamps the index into 0..Count-1.
                            rowIndex--;
                            if (rowIndex < 0)
                            {
                                rowIndex = 0;
                            }
                            if (rowIndex >= dataGridView1.Rows.Count)
                            {
                                rowIndex = dataGridView1.Rows.Count - 1;
                            }
                            dataGridView1.Rows[rowIndex].Selected = true;
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
                        }
                        isSaved = false;
                        buttonKHXZ.Enabled = false;
                    }
                    else
                    {
                        isSaved = true;
                        dateTimePicker1.Enabled = true;
                        buttonKHXZ.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    // A failure rolls back all deletions in the batch, and the grid keeps its
                    // previous contents.
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = labelDH.Text + ex.Message }.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Numbers row headers from 1, so row index 0 shows "1". The number is refreshed whenever a
        /// row's state changes.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void buttonNote_Click(object sender, EventArgs e)
        {
            // The button toggles the note panel; its close picture only hides it.
            if (panelToolTip.Visible)
            {
                panelToolTip.Visible = false;
                return;
            }
            panelToolTip.Visible = true;
        }

        /// <summary>
        /// Records the grab point in panelToolTip's own coordinates.
        /// </summary>
        private void panelToolTip_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = true;
                dragStart = new Point(e.X, e.Y);
            }
        }

        private void panelToolTip_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        /// <summary>
        /// Pointer coordinates are relative to the panel, which itself moves, so the difference
        /// from the grab point is exactly how far to shift it. For example, grabbing at (10,5) and
        /// moving to (14,7) shifts the panel by (4,2), which puts the grab point back under the
        /// pointer.
        /// </summary>
        private void panelToolTip_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                int dx = e.X - dragStart.X;
                int dy = e.Y - dragStart.Y;
                Control control = (Control)sender;
                control.Location = new Point(control.Location.X + dx, control.Location.Y + dy);
            }
        }

        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            panelToolTip.Visible = false;
        }

        private void buttonShowAttach_Click(object sender, EventArgs e)
        {
            try
            {
                // Attachments open only when both TConst.IsServer and TConst.isSupportFileDB are
                // true; otherwise a message is shown.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView attachForm = new frmDanJuAttachView() { ShowInTaskbar = false };
                    attachForm.SetProjectInfo(project);
                    attachForm.SetUserInfo(user);
                    attachForm.setInfo(labelDH.Text, TDanJuType.OrderB);
                    attachForm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("当前版本不支持附件功能！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void buttonChange_Click(object sender, EventArgs e)
        {
            // Tag starts as "down" from the designer. "down" switches to content-width columns and
            // stores "up"; any other value switches back to fill.
            if (buttonChange.Tag.ToString() == "down")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
                buttonChange.Tag = "up";
                return;
            }
            TFormUtil.ForceDGVColumFill(dataGridView1);
            buttonChange.Tag = "down";
        }

        /// <summary>
        /// Stores the result in goodsTable so that buttonSelectGoods can reuse it. Without prices,
        /// only the column at index 8 is removed.
        /// </summary>
        private void LoadSelectGoods(string baseNo)
        {
            try
            {
                TGoodsManage manage = new TGoodsManage();
                goodsTable = manage.GetGoodsDataForXiaoshouForSelectForDGV(baseNo);
                if (!hasPrice)
                {
                    goodsTable.Columns.RemoveAt(8);
                }
                dataGridViewSelect.DataSource = goodsTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void pictureBoxClose3_Click(object sender, EventArgs e)
        {
            panelPiCiSelect.Visible = false;
        }

        /// <summary>
        /// Needs a selection in comboBoxCK and a customer, and does nothing while the panel is
        /// already open. It then picks a close icon that contrasts with the panel colour and shows
        /// the panel.
        /// </summary>
        private void buttonSelectGoods_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxCK.Text == "")
                {
                    TMsgBox.showMsg("请选择出货仓库！");
                    return;
                }
                if (textBoxCustomerName.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择客户！");
                    return;
                }
                if (panelPiCiSelect.Visible)
                {
                    return;
                }
                // GetBrightness returns 0 to 1, so a white panel (1.0) gets the dark icon and
                // backgrounds of 0.6 or darker get the white one.
                if (panelPiCiSelect.BackColor.GetBrightness() > 0.6)
                {
                    pictureBoxClose3.Image = Resources.close;
                }
                else
                {
                    pictureBoxClose3.Image = Resources.close_white;
                }
                // The goods list is loaded the first time the panel opens, and again whenever
                // another warehouse has been chosen since the last load.
                if (goodsTable == null || goodsBaseNo != cangKuCodes[comboBoxCK.SelectedIndex].ToString())
                {
                    // goodsBaseNo is updated only after a successful load, so a failed load is
                    // retried the next time the panel opens; the catch closes the loading screen.
                    TLoadingHelper.ShowLoadingScreen();
                    TFormUtil.ForceDGVColumDisplayedCells(dataGridViewSelect);
                    TFormUtil.FormatDataGridView(dataGridViewSelect, config, false);
                    LoadSelectGoods(cangKuCodes[comboBoxCK.SelectedIndex].ToString());
                    goodsBaseNo = cangKuCodes[comboBoxCK.SelectedIndex].ToString();
                    TLoadingHelper.CloseForm();
                }
                panelPiCiSelect.Visible = true;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dataGridViewSelect_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Numbers the selection grid's row headers from 1, the same way as the main grid.
        /// </summary>
        private void dataGridViewSelect_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
