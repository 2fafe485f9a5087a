/*
 * Edits an existing other-warehouse-entry record whose header comes in through SetInfo, with user
 * and project set through SetUserInfo and SetProjectInfo before the form is shown. Load fills the
 * combo boxes, copies the header fields into the controls, and binds the goods grid through
 * FillDateGridViewGoodsList, which is also called after every add, edit or delete of a goods line.
 * The isSave flag records unsaved header changes: each change handler clears it, and a successful
 * save or refresh sets it again. Saving writes the header and then the goods dates in one database
 * transaction, either from the save button or from the prompt in FormClosing. An entry left with
 * no goods lines is offered for deletion when saving or closing.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmOtherRukuUpdate : Form
    {
        /// <summary>
        /// Set in Load from the project's system info; when false, the two spec columns are dropped
        /// from the grid and the total is hidden. The flag is also passed to the add and edit
        /// dialogs.
        /// </summary>
        private bool isGoodGuigeManage;
        private TConfigFile fconfig;
        /// <summary>
        /// Hold IDs in the same order as the warehouse and supplier combo items, so an ID is read
        /// by the combo's SelectedIndex. TFormUtil fills each list together with its combo.
        /// </summary>
        private ArrayList alKuweiList, alSupplyID;
        /// <summary>
        /// True when the header has no unsaved edits. FormClosing asks to save only while this is
        /// false and the grid has rows.
        /// </summary>
        private bool isSave;
        /// <summary>
        /// Header of the entry being edited. Load reads it without a null check, so SetInfo must be
        /// called before the form loads.
        /// </summary>
        private TOtherRuku frmRuku;
        private TUser frmuser;
        private TProject fProject;
        /// <summary>
        /// Set only after btnUpdate_Click deletes the whole entry, so FormClosing does not ask a
        /// second time to delete it.
        /// </summary>
        private bool isDeleteRuku;

        public frmOtherRukuUpdate()
        {
            // Placeholder user and project objects keep both fields non-null if the Set methods
            // are never called.
            InitializeComponent();

            fconfig = TConfigFile.Instance;
            alKuweiList = new ArrayList();
            alSupplyID = new ArrayList();
            frmuser = new TUser();
            fProject = new TProject();
        }

        public void SetInfo(TOtherRuku _tr)
        {
            frmRuku = _tr;
        }

        public void SetUserInfo(TUser user)
        {
            frmuser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            fProject = _tp;
        }

        /// <summary>
        /// Loads the goods lines of the entry with the given code, puts the money total in
        /// numRukuZongjia, and binds the table to the grid.
        /// </summary>
        private void FillDateGridViewGoodsList(string ruku)
        {
            try
            {
                var fRuku = new TOtherRukuGoodsManage();
                var dt = fRuku.GetSRukuGoodsDataByRukuCodeForDGV(ruku, false);


                // The total is summed from column 9 before any columns are removed. For example,
                // rows with 10.50 and 4.25 in that column give 14.75.
                var zongjia = 0.00M;
                for (var i = 0; i < dt.Rows.Count; i++)
                    zongjia += decimal.Parse(dt.Rows[i][9].ToString());

                // Changing the value raises numRukuZongjia_ValueChanged, which clears isSave;
                // callers that want a different state set isSave after this call.
                numRukuZongjia.Value = zongjia;

                // RemoveAt(8) twice drops what were columns 8 and 9, because the second call
                // removes the column that shifted into index 8.
                if (!isGoodGuigeManage)
                {
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }

                dgvGoodsList.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Order matters here: the combos are filled before their Text is set so the text can pick
        /// a matching item, and isGoodGuigeManage is decided before the grid is filled, since the
        /// fill depends on it.
        /// </summary>
        private void frmOtherRukuGoodsUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                dtpRukuDate.Format = DateTimePickerFormat.Custom;
                dtpRukuDate.CustomFormat = TLanguage.GetLanguageByItemId_ToLocal(250);

                btnCancel.Visible = true;
                CancelButton = btnCancel;
                numRukuZongjia.Maximum = new decimal(100000000);
                numRukuZongjia.Minimum = new decimal(-100000000);
                Text = TConst.ProgramName + TLanguage.GetLanguageByItemId_ToLocal(132002);
                AcceptButton = btnUpdate;
                label4.Text = TLanguage.GetLanguageByItemId_ToLocal(7260);

                // A return-type entry gets different heading and window title texts, and its
                // entry-delete button is disabled.
                if (frmRuku.rTuihuoMark == TConst.TuihuoMark)
                {
                    label7.Text = "";
                    label4.Text = TLanguage.GetLanguageByItemId_ToLocal(7274);
                    tbMemo.Text = "";
                    Text = TConst.ProgramName + TLanguage.GetLanguageByItemId_ToLocal(132022);
                    btnDelRukuGoods.Enabled = false;
                }

                dgvGoodsList.RowHeadersVisible = true;
                dgvGoodsList.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvGoodsList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvGoodsList.AllowUserToAddRows = false;
                dgvGoodsList.AllowUserToDeleteRows = false;
                dgvGoodsList.AllowUserToResizeRows = false;
                dgvGoodsList.AllowUserToResizeColumns = true;
                dgvGoodsList.AllowUserToOrderColumns = true;
                dgvGoodsList.ReadOnly = true;
                dgvGoodsList.MultiSelect = true;
                // The colors in the config are stored as integer ARGB strings; int.Parse throws on
                // any other text, and the catch below then closes the form.
                dgvGoodsList.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(fconfig.BGColor));
                dgvGoodsList.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(int.Parse(fconfig.FColor));
                dgvGoodsList.RowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(fconfig.BGColorT));
                dgvGoodsList.RowsDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(int.Parse(fconfig.FColor));
                dgvGoodsList.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(int.Parse(fconfig.BGColorSelected));
                dgvGoodsList.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(int.Parse(fconfig.FSelectedColor));

                lblCode.Text = frmRuku.rCode;

                lblCode.ForeColor = System.Drawing.Color.Red;

                TFormUtil.FillJingBanRenComboBox(cbCaiGouYuan, fProject.ProjectCode);
                TFormUtil.FillCangKuComboBox(cbKuweiName, ref alKuweiList, fProject.ProjectCode);
                TFormUtil.FillBumenComboBox(cbSupplyName, ref alSupplyID, fProject.ProjectCode);

                // Setting these controls raises Selection_Change and Content_Change, which clear
                // isSave; the flag is set back to true at the end of Load.
                dtpRukuDate.Value = DateTime.Parse(frmRuku.rDate);
                tbRukuDanhao.Text = frmRuku.rDanhao;

                tbMemo.Text = frmRuku.rMemo;
                cbSupplyName.Text = frmRuku.SupplyName;
                cbCaiGouYuan.Text = frmRuku.jingbanren;
                cbKuweiName.Text = frmRuku.BaseName;
                // The supplier is fixed for an existing entry and cannot be changed in this form.
                cbSupplyName.Enabled = false;
                // Spec management is on only when the project's SRuku setting equals localized
                // text item 45752; otherwise the total label and box are hidden as well.
                if (TSysInfo.GetSysInfo(fProject.ProjectCode).SRuku ==
                    TLanguage.GetLanguageByItemId_ToLocal(45752))
                {
                    isGoodGuigeManage = true;
                }
                else
                {
                    isGoodGuigeManage = false;
                    label11.Visible = false;
                    numRukuZongjia.Visible = false;
                }

                FillDateGridViewGoodsList(lblCode.Text);

                isSave = true;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName){PageName = Text,Message= lblCode.Text + ex.Message }.ErrorLog();
                Close();
            }
        }

        /// <summary>
        /// Opens the add-goods dialog for this entry and refreshes the grid when it returns OK.
        /// Both combos must have items; otherwise only a message is shown.
        /// </summary>
        private void btnADD_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbKuweiName.Items.Count > 0 && cbSupplyName.Items.Count > 0)
                {
                    var addPanel = new frmOtherRukuAdd{ShowInTaskbar = false};
                    // A fresh header carries the entry code, supplier, warehouse ID and date to
                    // the dialog; the warehouse display text is passed separately.
                    var f = new TOtherRuku();
                    f.rTuihuoMark = frmRuku.rTuihuoMark;

                    f.rCode = lblCode.Text.Trim();
                    f.SupplyName = cbSupplyName.Text;
                    f.rSupplyNo = alSupplyID[cbSupplyName.SelectedIndex].ToString();
                    f.rBaseNo = alKuweiList[cbKuweiName.SelectedIndex].ToString();
                    f.rDate = dtpRukuDate.Value.ToString(TLanguage.GetLanguageByItemId_ToLocal(250));

                    var rkCode = cbKuweiName.Text;

                    addPanel.SetProjectInfo(fProject);
                    addPanel.setInfo(f, rkCode, isGoodGuigeManage);
                    addPanel.SetUserInfo(frmuser);
                    if (addPanel.ShowDialog() == DialogResult.OK)
                    {
                        FillDateGridViewGoodsList(f.rCode);

                        // With goods present, the warehouse and supplier are locked and the entry
                        // is marked unsaved; with none, date, warehouse and supplier are enabled
                        // again.
                        if (dgvGoodsList.Rows.Count > 0)
                        {
                            isSave = false;
                            cbKuweiName.Enabled = false;
                            cbSupplyName.Enabled = false;
                        }
                        else
                        {
                            isSave = true;
                            dtpRukuDate.Enabled = true;
                            cbKuweiName.Enabled = true;
                            cbSupplyName.Enabled = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg(TLanguage.GetLanguageByItemId_ToLocal(132042));
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName){PageName = Text,Message= ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Saves the header when the grid has rows; with an empty grid it offers to delete the
        /// whole entry instead.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var isTranOpen = false;
            try
            {
                if (dgvGoodsList.Rows.Count > 0)
                {
                    // The date must pass the project's date check before anything is written.
                    if (!TFormUtil.InputDateIsOk(dtpRukuDate.Value, fProject))
                    {
                        TMsgBox.showMsg(TLanguage.GetLanguageByItemId_ToLocal(78938));
                        return;
                    }

                    var fRuku = new TOtherRuku();
                    fRuku.rCode = lblCode.Text;
                    // Free-text fields go through ReplaceSQLSpecialChar before they are stored.
                    fRuku.rDanhao = TUtil.ReplaceSQLSpecialChar(tbRukuDanhao.Text.Trim());
                    fRuku.rDate = dtpRukuDate.Value.ToString(TLanguage.GetLanguageByItemId_ToLocal(250));
                    fRuku.rMemo = TUtil.ReplaceSQLSpecialChar(tbMemo.Text.Trim());

                    fRuku.rUpdateUser = frmuser.username;
                    fRuku.jingbanren = cbCaiGouYuan.Text;
                    fRuku.rSupplyNo = alSupplyID[cbSupplyName.SelectedIndex].ToString();
                    fRuku.rBaseNo = alKuweiList[cbKuweiName.SelectedIndex].ToString();
                    fRuku.rTuihuoMark = frmRuku.rTuihuoMark;
                    fRuku.rIsCaigou = TConst.NotCaigou;
                    fRuku.rUpdateDate = TDate.getNowDateTime();
                    fRuku.rUpdateUser = frmuser.username;
                    fRuku.rZongJia = numRukuZongjia.Value;
                    fRuku.Rate = 1;
                    fRuku.ProjectCode = fProject.ProjectCode;

                    // The header update and the goods-date update run in one transaction;
                    // isTranOpen tells the catch whether a rollback is needed.
                    TLoadingHelper.ShowLoadingScreen();

                    TDBTransation.BeginTransation();
                    isTranOpen = true;

                    fRuku.Update();

                    // Copies the header date to every goods line of this entry, so a changed date
                    // reaches the lines too.
                    var frg = new TOtherRukuGood();
                    frg.rgCode = fRuku.rCode;
                    frg.rgGoodDate = fRuku.rDate;
                    frg.UpdateRukuDate();

                    TDBTransation.CommitTransation();
                    isTranOpen = false;

                    // isSave is set before Close so FormClosing does not ask to save again.
                    isSave = true;

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (TMsgBox.showAskTip(TLanguage.GetLanguageByItemId_ToLocal(106466)) == DialogResult.Yes)
                {
                    // The entry is deleted without a transaction; isDeleteRuku keeps FormClosing
                    // from asking about deletion once more.
                    var fRuku = new TOtherRuku();
                    fRuku.rCode = lblCode.Text;
                    fRuku.Delete();
                    isSave = true;
                    isDeleteRuku = true;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                if (isTranOpen)
                    TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName){PageName = Text,Message= ex.Message }.ErrorLog();
            }
            finally
            {
                
                TLoadingHelper.CloseForm();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every close, including the Close calls made after saving or deleting.
        /// </summary>
        private void frmOtherRukuUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty entry that was not already deleted must be deleted or kept open: Yes
            // deletes it and lets the close go on, No cancels the close.
            if (dgvGoodsList.Rows.Count <= 0)
                if (!isDeleteRuku)
                    if (TMsgBox.showAskTip(TLanguage.GetLanguageByItemId_ToLocal(90164)) == DialogResult.Yes)
                    {
                        var fru = new TOtherRuku();
                        fru.rCode = lblCode.Text;
                        fru.Delete();
                        isSave = true;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }

            var isTranOpen = false;
            try
            {
                // Unsaved changes with goods present bring a Yes/No/Cancel prompt: Yes saves as
                // btnUpdate_Click does, No discards, Cancel keeps the form open.
                if (dgvGoodsList.Rows.Count > 0)
                    if (isSave == false)
                    {
                        var dr = TMsgBox.showAskYesNoCancelTip(TLanguage.GetLanguageByItemId_ToLocal(81686));
                        if (dr == DialogResult.Yes)
                        {
                            if (dgvGoodsList.Rows.Count > 0)
                            {
                                // A date that fails the check cancels the close so the user can
                                // correct it.
                                if (!TFormUtil.InputDateIsOk(dtpRukuDate.Value, fProject))
                                {
                                    TMsgBox.showMsg(TLanguage.GetLanguageByItemId_ToLocal(78938));
                                    e.Cancel = true;
                                    return;
                                }
                                var fRuku = new TOtherRuku();
                                fRuku.rCode = lblCode.Text;
                                fRuku.rDanhao = TUtil.ReplaceSQLSpecialChar(tbRukuDanhao.Text.Trim());
                                fRuku.rDate = dtpRukuDate.Value.ToString(TLanguage.GetLanguageByItemId_ToLocal(250));
                                fRuku.rMemo = TUtil.ReplaceSQLSpecialChar(tbMemo.Text.Trim());
                                fRuku.rUpdateUser = frmuser.username;
                                fRuku.jingbanren = cbCaiGouYuan.Text;
                                fRuku.rSupplyNo = alSupplyID[cbSupplyName.SelectedIndex].ToString();
                                fRuku.rBaseNo = alKuweiList[cbKuweiName.SelectedIndex].ToString();
                                fRuku.rTuihuoMark = frmRuku.rTuihuoMark;
                                fRuku.rIsCaigou = TConst.NotCaigou;
                                fRuku.rUpdateDate = TDate.getNowDateTime();
                                fRuku.rUpdateUser = frmuser.username;
                                fRuku.rZongJia = numRukuZongjia.Value;
                                fRuku.ProjectCode = fProject.ProjectCode;
                                fRuku.Rate = 1;

                                TLoadingHelper.ShowLoadingScreen();

                                TDBTransation.BeginTransation();
                                isTranOpen = true;

                                fRuku.Update();

                                var frg = new TOtherRukuGood();
                                frg.rgCode = fRuku.rCode;
                                frg.rgGoodDate = fRuku.rDate;
                                frg.UpdateRukuDate();

                                TDBTransation.CommitTransation();
                                isTranOpen = false;

                                isSave = true;

                                DialogResult = DialogResult.OK;

                                e.Cancel = false;
                            }
                        }
                        else if (dr == DialogResult.No)
                        {
                            e.Cancel = false;
                            isSave = true;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
            }
            catch (Exception ex)
            {
                if (isTranOpen)
                    TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName){PageName = Text,Message= lblCode.Text + ex.Message }.ErrorLog();
                e.Cancel = true;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sizes each column to its contents and adds up the widths. If the sum is wider than the
        /// grid, for example 1200 against 1035 pixels, columns size to displayed cells and the grid
        /// scrolls; otherwise Fill stretches them to the grid's width.
        /// </summary>
        private void dgvGoodsList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var sumwidth = 0;
            for (var i = 0; i < dgvGoodsList.Columns.Count; i++)
            {
                dgvGoodsList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                sumwidth += dgvGoodsList.Columns[i].Width;
            }

            if (sumwidth > dgvGoodsList.Size.Width)
            {
                dgvGoodsList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodsList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Deletes the goods line under the current row, found by the entry code and the row's
        /// first cell, then reloads the grid and selects a nearby row.
        /// </summary>
        private void btnDelGoods_Click(object sender, EventArgs e)
        {
            if (dgvGoodsList.Rows.Count > 0)
                if (TMsgBox.showAskTip(TLanguage.GetLanguageByItemId_ToLocal(72130)) == DialogResult.Yes)
                {
                    var fr = new TOtherRukuGood();
                    fr.rgCode = lblCode.Text.Trim();
                    fr.rgGoodCode = dgvGoodsList.Rows[dgvGoodsList.CurrentRow.Index].Cells[0].Value.ToString();

                    try
                    {
                        // The index is read before the reload because refilling the grid replaces
                        // its rows.
                        var index = dgvGoodsList.CurrentRow.Index;
                        fr.Delete();
                        FillDateGridViewGoodsList(lblCode.Text);
                        if (dgvGoodsList.Rows.Count > 0)
                        {
                            if (index >= 0 && index < dgvGoodsList.Rows.Count)
                            {
                                dgvGoodsList.Rows[index].Selected = true;
                                dgvGoodsList.CurrentCell = dgvGoodsList.Rows[index].Cells[0];
                            }
                            else
                            {
                                // When the old index is past the end, the previous row is
                                // selected. For example, deleting row 2 of 3 leaves 2 rows, and
                                // index 2 becomes 1.
                                index = index - 1;
                                if (index < 0)
                                    index = 0;
                                if (index >= dgvGoodsList.Rows.Count)
                                    index = dgvGoodsList.Rows.Count - 1;
                                dgvGoodsList.Rows[index].Selected = true;
                                dgvGoodsList.CurrentCell = dgvGoodsList.Rows[index].Cells[0];
                            }

                            isSave = false;
                        }
                        else
                        {
                            dtpRukuDate.Enabled = true;
                            isSave = true;
                            cbKuweiName.Enabled = true;
                            cbSupplyName.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName){PageName = Text,Message= lblCode.Text + ex.Message }.ErrorLog();
                    }
                }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            EditGoodPage();
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void dgvGoodsList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditGoodPage();
        }

        /// <summary>
        /// Opens the quantity dialog for the current row's goods line; both the edit button and a
        /// grid double-click call this.
        /// </summary>
        private void EditGoodPage()
        {
            try
            {
                if (dgvGoodsList.Rows.Count > 0)
                {
                    // A header snapshot built from the current controls, with the unaudited mark
                    // and blank audit fields, is passed to the dialog.
                    var tru = new TOtherRuku();
                    tru.rCode = lblCode.Text;
                    tru.rDanhao = "";
                    var date = dtpRukuDate.Value.ToString(TLanguage.GetLanguageByItemId_ToLocal(250));
                    tru.rDate = date;
                    tru.rMemo = TUtil.ReplaceSQLSpecialChar(tbMemo.Text.Trim());
                    tru.rShenHeDate = "";
                    tru.rShenHeMark = TConst.UnShenHeMark;
                    tru.rShenHeUser = "";
                    tru.rUpdateUser = frmuser.username;
                    tru.SupplyName = cbSupplyName.Text;
                    tru.rSupplyNo = alSupplyID[cbSupplyName.SelectedIndex].ToString();
                    tru.rBaseNo = alKuweiList[cbKuweiName.SelectedIndex].ToString();
                    tru.rTuihuoMark = frmRuku.rTuihuoMark;
                    tru.rIsCaigou = TConst.NotCaigou;
                    tru.rUpdateDate = TDate.getNowDateTime();
                    tru.rUpdateUser = frmuser.username;

                    var frg = new TOtherRukuGood();
                    frg.rgCode = lblCode.Text;
                    frg.rgGoodCode = dgvGoodsList.Rows[dgvGoodsList.CurrentRow.Index].Cells[0].Value.ToString();

                    // The line is looked up again by entry code, goods code and warehouse ID; if
                    // no record is found, a message is shown and nothing opens.
                    frg = TOtherRukuGoodsManage.GetRukuGoodByCodeAndGoodCodeForDGV(frg.rgCode, frg.rgGoodCode, alKuweiList[cbKuweiName.SelectedIndex].ToString());

                    if (frg == null)
                    {
                        TMsgBox.showMsg(TLanguage.GetLanguageByItemId_ToLocal(81200));
                        return;
                    }

                    frg.rgCode = lblCode.Text;

                    // The current row index is kept so the same row can be selected again after
                    // the grid reloads, if it still exists.
                    var index = dgvGoodsList.CurrentRow.Index;

                    frg.ProjectCode = fProject.ProjectCode;
                    var addpanel = new frmOtherRukuAddNum{ShowInTaskbar = false};

                    addpanel.SetProjectInfo(fProject);
                    addpanel.SetInfo(tru, frg, false, isGoodGuigeManage);
                    addpanel.SetUserInfo(frmuser);
                    if (addpanel.ShowDialog() == DialogResult.OK)
                    {
                        FillDateGridViewGoodsList(lblCode.Text);
                        if (index >= 0 && index < dgvGoodsList.Rows.Count)
                        {
                            dgvGoodsList.Rows[index].Selected = true;
                            dgvGoodsList.CurrentCell = dgvGoodsList.Rows[index].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName){PageName = Text,Message= ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Wired to the date, the bill-number text and the warehouse combo; any change marks the
        /// header unsaved.
        /// </summary>
        private void Selection_Change(object sender, EventArgs e)
        {
            isSave = false;
        }

        /// <summary>
        /// Wired to the memo text and the handler combo.
        /// </summary>
        private void Content_Change(object sender, EventArgs e)
        {
            isSave = false;
        }

        /// <summary>
        /// Also fires when FillDateGridViewGoodsList changes the total.
        /// </summary>
        private void numRukuZongjia_ValueChanged(object sender, EventArgs e)
        {
            isSave = false;
        }

        /// <summary>
        /// Writes the row's 1-based position into its header cell through localized format item
        /// 72160; row index 0 shows as 1.
        /// </summary>
        private void dgvGoodsList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(TLanguage.GetLanguageByItemId_ToLocal(72160), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName){PageName = Text,Message= ex.Message }.ErrorLog();
            }
        }
    }
}
