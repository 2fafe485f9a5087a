/*
 * Edits one existing stock gain/loss voucher: its header fields and the detail lines shown in the
 * grid, all keyed by currSunYiM.Code. The caller must call SetInfo, and normally SetUserInfo and
 * SetProjectInfo, before showing the form. Load fills and locks the warehouse list and binds the
 * grid; child dialogs for adding, editing and viewing stock refresh the grid when they return OK.
 * currMainFormDataIsSave tracks unsaved header edits: change handlers clear it, a save sets it,
 * and FormClosing uses it to decide whether to prompt. When no detail lines remain, confirming or
 * closing offers to delete the whole voucher and its attachments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmGoodsSunYiUpdate : Form
    {
        /// <summary>
        /// Placeholder user and project objects let Load run if their setters are skipped.
        /// currSunYiM has no default, so without SetInfo, Load fails on currSunYiM.Code, shows the
        /// error and closes the form.
        /// </summary>
        public frmGoodsSunYiUpdate()
        {
            //加载配置文件
            currConfigFile = TConfigFile.Instance;
            //仓库下拉列表
            currCangkuCodeList = new ArrayList();

            currUser = new TUser();
            currPro = new TProject();
            InitializeComponent();
        }
        TConfigFile currConfigFile;
        /// <summary>
        /// Warehouse codes that run parallel to cangkuComboBox items, filled by FillCangKuComboBox.
        /// Every handler turns cangkuComboBox.SelectedIndex into a code through this list.
        /// </summary>
        ArrayList currCangkuCodeList;
        /// <summary>
        /// True while the header controls match what is stored. A false value makes FormClosing ask
        /// whether to save.
        /// </summary>
        bool currMainFormDataIsSave = false;
        TUser currUser;
        TProject currPro;
        TBaseSunYiM currSunYiM;

        /// <summary>
        /// Drag state for ctrlPanel: whether the left button is held, and the point inside the
        /// panel where it was pressed.
        /// </summary>
        bool mouseLDown = false;
        Point mouseMLDownPoint;

        /// <summary>
        /// Set only after okButton_Click has deleted the voucher, so the FormClosing that follows
        /// does not ask to delete it again.
        /// </summary>
        bool canCloseForm = false;
        public void SetUserInfo(TUser user)
        {
            currUser = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            currPro = _tp;
        }
        public void SetInfo(TBaseSunYiM _tr)
        {
            currSunYiM = _tr;
        }
        /// <summary>
        /// 根据code刷新选择的信息
        /// </summary>
        /// <param name="Code"></param>
        public void refreshSelectedData(string Code)
        {
            try
            {
                // Rebinding the DataSource raises DataBindingComplete, which sizes the columns,
                // and RowStateChanged, which numbers the rows.
                TBaseSunYiManage sunyiM = new TBaseSunYiManage();
                System.Data.DataTable dt = sunyiM.GetSunYiSelectedDataForDGV(Code, false);
                codeDataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 消除闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters and ORs one extra bit into ExStyle, so the
                // styles the base class set are kept.
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle = createParams.ExStyle | 0x02000000;
                return createParams;
            }
        }
        private void frmGoodsSunYiUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                // The order below matters. The combo boxes are filled before their selection is
                // set, the grid is bound, and the header values are copied in. The save flag is
                // set to true last, because assigning those values fires the TextChanged and
                // SelectedIndexChanged handlers, which clear it.
                TFormUtil.SetFormSetting(this, currConfigFile);
                this.Text = TConst.ProgramName + "--" + "更改损益单";
                // Enter triggers button1, whose handler saves the header or deletes an empty
                // voucher. Escape triggers exitButton, which closes the form.
                this.AcceptButton = button1;
                dDateTimePicker.BgColor = System.Drawing.Color.FromArgb(Int32.Parse(currConfigFile.InputBgColor));
                dDateTimePicker.FColor = System.Drawing.Color.FromArgb(Int32.Parse(currConfigFile.HomeForeColor));
                this.CancelButton = exitButton;
                label4.Text = "4位寄存数据更改";
                TFormUtil.FormatDataGridView(codeDataGridView, currConfigFile, true);

                TBaseSunYiMManage sunyiM = new TBaseSunYiMManage();

                label7.ForeColor = System.Drawing.Color.Red;
                label7.Text = currSunYiM.Code;
                TFormUtil.FillJingBanRenComboBox(jingbanComboBox, currPro.ProjectCode);
                // This default is overwritten a few lines below by the voucher's own JingBanRen.
                if (currUser.userRealName != "")
                {
                    jingbanComboBox.Text = currUser.userRealName;
                }
                //仓库列表
                TFormUtil.FillCangKuComboBox(cangkuComboBox, ref currCangkuCodeList, currPro.ProjectCode);
                // IndexOf returns -1 when the voucher's warehouse code is not in the list. In that
                // case the selection is left as the fill left it.
                int cangkuIndex = currCangkuCodeList.IndexOf(currSunYiM.BaseNo);
                if (cangkuIndex >= 0)
                {
                    cangkuComboBox.SelectedIndex = cangkuIndex;
                }
                this.refreshSelectedData(label7.Text);
                // dDate is a stored string. If it cannot be parsed, the catch below reports the
                // error and closes the form.
                dDateTimePicker.Value = DateTime.Parse(currSunYiM.dDate);
                dhTextBox.Text = currSunYiM.Danhao;
                memoTextBox.Text = currSunYiM.Memo;

                jingbanComboBox.Text = currSunYiM.JingBanRen;
                // The warehouse stays locked while detail lines exist, because those lines belong
                // to it.
                cangkuComboBox.Enabled = false;
                currMainFormDataIsSave = true;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = label7.Text + ex.Message }.ErrorLog();
                this.Close();
            }
        }

        /// <summary>
        /// 新增存货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newAddButton_Click(object sender, EventArgs e)
        {
            // Raised by closeButton. It opens frmGoodsSunYiAdd with a stub header carrying the
            // code, the warehouse code and the date as yyyy-MM-dd. On OK the grid is reloaded. If
            // lines remain, the warehouse stays locked and the form is marked unsaved. If none
            // remain, the warehouse and date are enabled again.
            try
            {
                // With no warehouses there is no SelectedIndex to map to a code, so the add dialog
                // is not opened.
                if (cangkuComboBox.Items.Count > 0)
                {
                    frmGoodsSunYiAdd addForm = new frmGoodsSunYiAdd();
                    addForm.ShowInTaskbar = false;
                    TBaseSunYiM baseSunYiM = new TBaseSunYiM();
                    baseSunYiM.Code = label7.Text;
                    baseSunYiM.BaseNo = currCangkuCodeList[cangkuComboBox.SelectedIndex].ToString();
                    baseSunYiM.dDate = dDateTimePicker.Value.ToString("yyyy-MM-dd");
                    addForm.SetProjectInfo(currPro);
                    addForm.SetUserInfo(currUser);
                    addForm.setInfo(baseSunYiM, cangkuComboBox.Text);
                    DialogResult dr = addForm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        refreshSelectedData(label7.Text);
                        if (codeDataGridView.Rows.Count > 0)
                        {
                            cangkuComboBox.Enabled = false;
                            currMainFormDataIsSave = false;
                        }
                        else
                        {
                            cangkuComboBox.Enabled = true;
                            dDateTimePicker.Enabled = true;
                            currMainFormDataIsSave = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("没有可用的仓库，无法操作该功能");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Raised by button1, the form's AcceptButton. An empty grid takes the delete path;
            // otherwise the header is validated and saved.
            try
            {
                //删除
                if (codeDataGridView.Rows.Count == 0)
                {
                    
                    if (TMsgBox.showAskTip("是否要删除此损溢单，删除的单据无法恢复？") == DialogResult.Yes)
                    {
                        // The voucher delete and its log entry share one transaction. Attachments
                        // are removed only after the commit, outside it.
                        TDBTransation.BeginTransation();
                        TBaseSunYiM sunyiM = new TBaseSunYiM();
                        sunyiM.Code = label7.Text;
                        sunyiM.Delete();
                        TLogHelper.LogDanJu(currUser.username, this.Name, currPro.ProjectCode, currSunYiM.BaseNo, label7.Text, TConst.LogActionNameDelete, currPro.isStartLog);
                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(label7.Text);
                        // Close raises FormClosing. canCloseForm stops that handler from offering
                        // the delete again.
                        canCloseForm = true;
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    //更新

                    try
                    {
                        // Both checks run before the loading screen and the transaction, so a
                        // rejected input writes nothing.
                        if (!TFormUtil.InputDateIsOk(dDateTimePicker.Value, currPro))
                        {
                            TMsgBox.showMsg("您输入的日期已经在锁定日期内，请更改日期");
                            return;
                        }
                        if (jingbanComboBox.Text == "")
                        {
                            TMsgBox.showMsg("请输入或选择经办人");
                            return;
                        }
                        TLoadingHelper.ShowLoadingScreen();

                        TBaseSunYiM sunyiM = new TBaseSunYiM();
                        sunyiM.Code = label7.Text;
                        sunyiM.Danhao = TUtil.ReplaceSQLSpecialChar(dhTextBox.Text.Trim());
                        sunyiM.BaseNo = currCangkuCodeList[cangkuComboBox.SelectedIndex].ToString();
                        sunyiM.dDate = dDateTimePicker.Value.ToString("yyyy-MM-dd");
                        sunyiM.UpdateDate = TDate.getNowDateTime();
                        sunyiM.UpdateUser = currUser.username;
                        sunyiM.JingBanRen = jingbanComboBox.Text;
                        sunyiM.Memo = TUtil.ReplaceSQLSpecialChar(memoTextBox.Text);
                        sunyiM.ZongJia = 0M;
                        sunyiM.ProjectCode = currPro.ProjectCode;
                        // The header update, the log entry and the detail date change share one
                        // transaction, so the detail lines always carry the header's date.
                        TDBTransation.BeginTransation();
                        sunyiM.Update();
                        TLogHelper.LogDanJu(currUser.username, this.Name, currPro.ProjectCode, sunyiM.BaseNo, label7.Text, TConst.LogActionNameUpdate, currPro.isStartLog);
                        //更新明细表时间
                        TBaseSunYi sunyiD = new TBaseSunYi();
                        sunyiD.Code = label7.Text;
                        sunyiD.dDate = dDateTimePicker.Value.ToString("yyyy-MM-dd");
                        sunyiD.UpdateSunYiGoodDate();
                        TDBTransation.CommitTransation();
                        currMainFormDataIsSave = true;
                        // On a modal form, setting DialogResult closes it. FormClosing then sees
                        // the flag set to true and the grid not empty, so it does not prompt.
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // Rolls back the partial write and reports it. The form stays open so the
                        // user can correct the input and confirm again.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = label7.Text + ex.Message }.ErrorLog();
                        return;
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached mainly on the delete path, whose writes have no inner handler. Its
                // transaction is rolled back here.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, EventArgs e)
        {
            // Raised by exitButton, the form's CancelButton. All save and delete prompts happen in
            // FormClosing.
            this.Close();
        }

        /// <summary>
        /// Runs in three stages. First, with an empty grid and no earlier delete, it asks to delete
        /// the voucher: Yes deletes it, No cancels the close. Second, with lines present and
        /// unsaved edits, it asks to save: Yes validates and saves, and a failed check cancels the
        /// close; No discards the edits. Any other answer leaves e.Cancel untouched, so the close
        /// goes ahead. Third, if the grid is still empty, the attachments are removed.
        /// </summary>
        private void frmGoodsSunYiUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (codeDataGridView.Rows.Count <= 0 && !canCloseForm)
                {
                    if (TMsgBox.showAskTip("是否要删除此损溢单，删除的单据无法恢复？") == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();
                        TBaseSunYiM sunyiM = new TBaseSunYiM();
                        sunyiM.Code = label7.Text;
                        sunyiM.Delete();
                        TLogHelper.LogDanJu(currUser.username, this.Name, currPro.ProjectCode, currSunYiM.BaseNo, label7.Text, TConst.LogActionNameDelete, currPro.isStartLog);
                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(label7.Text);
                        currMainFormDataIsSave = true;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // Example: the user edits the memo, so the flag is false and there are 3 rows. The
                // save prompt appears; answering No sets the flag and lets the form close without
                // writing.
                if (codeDataGridView.Rows.Count > 0 && !currMainFormDataIsSave)
                {
                    DialogResult dr = TMsgBox.showAskTip("是否保存更改？");
                    if (dr == DialogResult.Yes)
                    {
                        //更新
                        if (codeDataGridView.Rows.Count > 0)
                        {
                            if (!TFormUtil.InputDateIsOk(dDateTimePicker.Value, currPro))
                            {
                                TMsgBox.showMsg("您输入的日期已经在锁定日期内，请更改日期");
                                e.Cancel = true;
                                return;
                            }
                            if (jingbanComboBox.Text == "")
                            {
                                TMsgBox.showMsg("请输入或选择经办人");
                                e.Cancel = true;
                                return;
                            }
                            TLoadingHelper.ShowLoadingScreen();

                            // Unlike okButton_Click, this save does not assign BaseNo or
                            // ProjectCode on the new object before Update.
                            TBaseSunYiM sunyiM = new TBaseSunYiM();
                            sunyiM.Code = label7.Text;
                            sunyiM.Danhao = TUtil.ReplaceSQLSpecialChar(dhTextBox.Text.Trim());
                            TDBTransation.BeginTransation();
                            sunyiM.dDate = dDateTimePicker.Value.ToString("yyyy-MM-dd");
                            sunyiM.UpdateDate = TDate.getNowDateTime();
                            sunyiM.UpdateUser = currUser.username;
                            sunyiM.JingBanRen = jingbanComboBox.Text;
                            sunyiM.Memo = TUtil.ReplaceSQLSpecialChar(memoTextBox.Text);
                            sunyiM.ZongJia = 0M;
                            sunyiM.Update();
                            TLogHelper.LogDanJu(currUser.username, this.Name, currPro.ProjectCode, sunyiM.BaseNo, label7.Text, TConst.LogActionNameUpdate, currPro.isStartLog);
                            //更新明细表时间
                            TBaseSunYi sunyiD = new TBaseSunYi();
                            sunyiD.Code = label7.Text;
                            sunyiD.dDate = dDateTimePicker.Value.ToString("yyyy-MM-dd");
                            sunyiD.UpdateSunYiGoodDate();
                            TDBTransation.CommitTransation();
                            currMainFormDataIsSave = true;
                            e.Cancel = false;
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else if (dr == DialogResult.No)
                    {
                        currMainFormDataIsSave = true;
                        e.Cancel = false;
                    }
                }
                // Reached with an empty grid only after a delete, either here or in
                // okButton_Click. Both paths have already removed the attachments for this code.
                if (codeDataGridView.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(label7.Text);
                }
                return;
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                // Any failure keeps the form open, so the unsaved or undeleted voucher is not
                // abandoned.
                e.Cancel = true;
                return;
            }
            finally
            {
                // Runs on every exit from this handler, including the early returns, so the
                // loading screen never stays up.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sizes every column to its content and adds up the widths. If the total is wider than the
        /// grid, columns keep their content width and the grid scrolls; otherwise they stretch to
        /// fill. Example: three columns of 300 in a 930-wide grid total 900, so Fill is used.
        /// </summary>
        private void codeDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int count = 0;
            for (int i = 0; i < codeDataGridView.Columns.Count; i++)
            {
                codeDataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                count += codeDataGridView.Columns[i].Width;
            }

            if (count > codeDataGridView.Size.Width)
            {
                codeDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                codeDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                codeDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                codeDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 存货数据双击代表更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void codeDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click edits the current line, the same as updateButton_Click.
            updateButton_Click(sender, e);
        }
        /// <summary>
        /// 内容改变了，即数据没有保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dhTextBox_TextChanged(object sender, EventArgs e)
        {
            currMainFormDataIsSave = false;
        }

        /// <summary>
        /// 内容改变了，即数据没有保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoTextBox_TextChanged(object sender, EventArgs e)
        {
            currMainFormDataIsSave = false;
        }

        private void jingbanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when Load sets Text and the name matches an item, which is why Load sets
            // the flag only after this point.
            currMainFormDataIsSave = false;
        }

        /// <summary>
        /// 修改选择的存货数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateButton_Click(object sender, EventArgs e)
        {
            // Raised by okButton and by a grid double click. It reads the goods code from column 0
            // of the current row and reloads that line from storage. If the line no longer exists,
            // it stops; otherwise it opens frmGoodsSunYiAddNum for it. On OK it reloads the grid,
            // marks the form unsaved, and reselects the same row index if that index still exists.
            try
            {
                if (codeDataGridView.Rows.Count > 0)
                {
                    TBaseSunYi sunyi = new TBaseSunYi();
                    sunyi.Code = label7.Text;
                    sunyi.BaseNo = currCangkuCodeList[cangkuComboBox.SelectedIndex].ToString();
                    sunyi.GoodCode = codeDataGridView.Rows[codeDataGridView.CurrentRow.Index].Cells[0].Value.ToString(); ;
                    sunyi = TBaseSunYiManage.GetSunYiData(sunyi.Code,sunyi.GoodCode,sunyi.BaseNo);
                    if (sunyi == null)
                    {
                        TMsgBox.showMsg("明细单据已经不存在无需操作");
                        return;
                    }
                    frmGoodsSunYiAddNum addNumForm = new frmGoodsSunYiAddNum();
                    addNumForm.SetProjectInfo(currPro);
                    addNumForm.setInfo(sunyi, cangkuComboBox.Text, false);
                    addNumForm.ShowInTaskbar = false;
                    addNumForm.SetUserInfo(currUser);
                    DialogResult dr = addNumForm.ShowDialog();
                    // Read before the refresh, because rebinding resets CurrentRow.
                    int lastRow = codeDataGridView.CurrentRow.Index;
                    if (dr == DialogResult.OK)
                    {
                        refreshSelectedData(label7.Text);
                        currMainFormDataIsSave = false;
                        if (lastRow >= 0 && lastRow < codeDataGridView.Rows.Count)
                        {
                            codeDataGridView.Rows[lastRow].Selected = true;
                            codeDataGridView.CurrentCell = codeDataGridView.Rows[lastRow].Cells[0];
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
        /// Raised by copyAddButton. It deletes every selected row, not just the current one, inside
        /// one transaction, then reloads the grid and moves the selection. Example: 5 rows with the
        /// last one, index 4, current; after it is deleted 4 rows remain, index 4 is out of range,
        /// so it steps back to 3, the new last row.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (codeDataGridView.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip("是否删除选择的损溢记录？") != DialogResult.Yes)
                    return;
                try
                {
                    int lastRow = codeDataGridView.CurrentRow.Index;
                    //一次性删除所有选择的
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < codeDataGridView.SelectedRows.Count; i++)
                    {
                        TBaseSunYi bsy = new TBaseSunYi();
                        bsy.Code = label7.Text;
                        bsy.GoodCode = codeDataGridView.SelectedRows[i].Cells[0].Value.ToString();
                        bsy.Delete();
                    }
                    TDBTransation.CommitTransation();
                    //实例化dataGrid
                    refreshSelectedData(label7.Text);
                    if (codeDataGridView.Rows.Count > 0)
                    {
                        currMainFormDataIsSave = false;
                        if (lastRow >= 0 && lastRow < codeDataGridView.Rows.Count)
                        {
                            codeDataGridView.Rows[lastRow].Selected = true;
                            codeDataGridView.CurrentCell = codeDataGridView.Rows[lastRow].Cells[0];
                        }
                        else
                        {
                            // Clamps to the range 0 to Rows.Count-1, which is not empty because
                            // this branch requires rows.
                            lastRow--;
                            if (lastRow < 0)
                            {
                                lastRow = 0;
                            }
                            if (lastRow >= codeDataGridView.Rows.Count)
                            {
                                lastRow = codeDataGridView.Rows.Count - 1;
                            }
                            codeDataGridView.Rows[lastRow].Selected = true;
                            codeDataGridView.CurrentCell = codeDataGridView.Rows[lastRow].Cells[0];
                        }
                    }
                    else
                    {
                        // An empty voucher has nothing left to save in the grid. The warehouse is
                        // unlocked so new lines may use another one.
                        currMainFormDataIsSave = true;
                        cangkuComboBox.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    TDBTransation.RollBackTransation();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = dhTextBox.Text + ex.Message }.ErrorLog();
                }
            }
        }

        private void attachFileButton_Click(object sender, EventArgs e)
        {
            // The Tag string flips on each click and picks the grid sizing: the first string
            // forces displayed-cells widths, the other forces Fill.
            if (attachFileButton.Tag.ToString().Equals("大图标"))
            {
                TFormUtil.ForceDGVColumDisplayedCells(codeDataGridView);
                attachFileButton.Tag = "小图标";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(codeDataGridView);
                attachFileButton.Tag = "大图标";
            }
        }

        /// <summary>
        /// Raised by deleteButton. It shows or hides the floating memo panel without changing its
        /// text.
        /// </summary>
        private void ctrlPanelVisivleButton_Click(object sender, EventArgs e)
        {
            if (ctrlPanel.Visible)
            {
                ctrlPanel.Visible = false;
            }
            else
            {
                ctrlPanel.Visible = true;
            }
        }

        private void ctrlPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseLDown = true;
                // Stored relative to the panel, so each MouseMove can measure how far the pointer
                // has moved from the grab point.
                mouseMLDownPoint = new Point(e.X, e.Y);
            }
        }

        private void ctrlPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseLDown = false;
            }
        }

        private void ctrlPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseLDown)
            {
                // Example: the panel was grabbed at (10,5) and the pointer is now at (14,8), so it
                // moves by (4,3). Since the panel itself moves, the pointer is back near (10,5)
                // inside it on the next event, keeping the grab point under the cursor.
                int x1 = e.X - mouseMLDownPoint.X;
                int y1 = e.Y - mouseMLDownPoint.Y;
                Control currCtrl = (Control)sender;
                currCtrl.Location = new Point(currCtrl.Location.X + x1, currCtrl.Location.Y + y1);
            }
        }

        private void closeImg_Click(object sender, EventArgs e)
        {
            // Only hides the panel. memoTextBox keeps its text, and that text is saved with the
            // header.
            ctrlPanel.Visible = false;
        }

        /// <summary>
        /// Raised by kunCunButton. Attachments can be viewed only when both TConst flags allow a
        /// file database; otherwise a message is shown.
        /// </summary>
        private void attachFileButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView atf = new frmDanJuAttachView();
                    atf.ShowInTaskbar = false;
                    atf.SetProjectInfo(currPro);
                    atf.SetUserInfo(currUser);
                    atf.setInfo(label7.Text, TDanJuType.SunYi);
                    atf.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("没有配置附件数据库,无法添加附件");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Raised by updateButton. With an empty grid it does nothing; otherwise it loads the stock
        /// quantities of every good on this voucher in its warehouse and shows them in
        /// frmGoodKunCunNumView.
        /// </summary>
        private void kunCunButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (codeDataGridView.Rows.Count <= 0)
                {
                    return;
                }
                TBaseSunYiManage sunyiM = new TBaseSunYiManage();
                System.Data.DataTable dt = sunyiM.GetOneCodeAllGoodKunCunNum(label7.Text, currCangkuCodeList[cangkuComboBox.SelectedIndex].ToString());
                frmGoodKunCunNumView kcn = new frmGoodKunCunNumView();
                kcn.ShowInTaskbar = false;
                kcn.SetInfo(dt, true);
                kcn.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void codeDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based position into the row header, so the row at index 0 shows
                // "1". It runs on every state change, selection included, so the numbers are
                // rewritten often.
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }


    }
}
