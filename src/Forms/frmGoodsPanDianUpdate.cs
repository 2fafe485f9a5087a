/*
 * Lets the user edit an existing stock-count sheet: its header fields (date, document number,
 * storekeeper, memo) and its detail rows in a grid. SetUserInfo, SetProjectInfo and SetInfo must
 * be called before the form loads. The Load handler then fills the combos, copies the sheet into
 * the controls and binds the details through LoadPanDianGoodData. Detail rows change through child
 * dialogs or direct deletes, and each change is followed by a reload from the database. The header
 * is written by the save button or from the closing prompt. isSaved records pending changes, and
 * isExit tells FormClosing that a close has already been handled.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmGoodsPanDianUpdate : Form
    {
        /// <summary>
        /// Shared configuration instance, read in Load for colours, title and grid formatting.
        /// </summary>
        private TConfigFile m_ConfigFile;
        /// <summary>
        /// Filled by FillCangKuComboBox in Load and always indexed with cmbChanKu.SelectedIndex, so
        /// each entry is read as the warehouse number of the combo item at the same position. If
        /// nothing is selected the index is -1 and the ArrayList lookup throws, which the calling
        /// handler's catch reports.
        /// </summary>
        private ArrayList m_array;//窗口分类存储器
        /// <summary>
        /// True when nothing is pending. The TextChanged and SelectedIndexChanged handlers and
        /// detail edits clear it; a save, a declined save prompt or an emptied grid sets it.
        /// FormClosing only asks to save when rows exist and this is false.
        /// </summary>
        private bool isSaved;//保存状态
        //用户
        TUser userInfo = new TUser();
        /// <summary>
        /// userInfo and projectInfo start as empty objects, so members can be read before the
        /// setters run, but combos and logging then get empty values.
        /// </summary>
        TProject projectInfo = new TProject();       
        /// <summary>
        /// Stays null until SetInfo is called; Load dereferences it.
        /// </summary>
        TBasePanDianM selectPanDian;
       

        //窗体移动处理
        bool bFormMove = false;   //窗体是否要移动
        /// <summary>
        /// Mouse position inside RightView at the moment the left button went down, used as the
        /// grab point while dragging.
        /// </summary>
        Point ptForm;        //窗口的坐标

        //关闭窗口判断标识
        bool isExit = false;

        /// <summary>
        /// Only builds the controls and the store that Load fills; no database access happens here.
        /// </summary>
        public frmGoodsPanDianUpdate()
        {
            // Must run first, because it creates every control the other members use.
            InitializeComponent();

            // TConfigFile.Instance is a shared instance, so changes made elsewhere are visible
            // here.
            m_ConfigFile = TConfigFile.Instance;
            m_array = new ArrayList();// 窗口分类存储器
           


        }
        #region ***赋值操作***

        /// <summary>
        /// Call before showing the form. The user name is written into update logs and into
        /// UpdateUser, and the real name preselects the storekeeper.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        /// <summary>
        /// ProjectCode selects which keepers and warehouses are loaded, and the project is passed
        /// on to date validation and to the child dialogs.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;          
        }

        /// <summary>
        /// Call before showing the form; Load copies Code, dDate, Danhao, BaseName, Memo and
        /// JingBanRen from this object into the controls.
        /// </summary>
        public void SetInfo(TBasePanDianM _tr)
        {
            selectPanDian = _tr;
            
        }
        #endregion

        #region ***自定义方法***
        /// <summary>
        /// 加载盘点单明细
        /// </summary>
        /// <param name="i_Code">盘点单号</param>
        private void LoadPanDianGoodData(string i_Code)
        {
            // Any failure is rethrown, so each caller's own catch shows and logs it.
            try
            {
                // Binding a new table replaces all previous rows, then raises DataBindingComplete,
                // which runs dgv_BindingComplete to size the columns.
                TBasePanDianManage _p = new TBasePanDianManage();
                DataTable dt = _p.GetPanDianSelectedDataForDGV(i_Code, false);
                dgv.DataSource = dt;               
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

        #region ***自定义属性***
        //防止在绘控件时闪烁
        protected override CreateParams CreateParams
        {
            // Re-read by WinForms whenever the window handle is created, so the style applies to
            // every handle this form gets.
            get
            {
                CreateParams cp = base.CreateParams;
                // OR keeps the extended styles set by the base class and only adds this bit.
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED  
                return cp;
            }
        }
        #endregion

        #region ***窗体事件***
        /// <summary>
        /// The setup steps run in a fixed order. Combos are filled before their text is set, and
        /// the sheet is copied in before the grid is loaded. isSaved is set true last, because
        /// assigning txtCode, txtMemo and cmbJingBanR above fires the handlers that clear it.
        /// </summary>
        private void frmThcaogao_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the stored form settings before any field-specific colours below
                // override them.
                TFormUtil.SetFormSetting(this, m_ConfigFile);
                this.Text = TConst.ProgramName + "-盘点单修改";
                this.AcceptButton = btnSave;
                // The config stores colours as integer ARGB strings. A non-numeric value makes
                // int.Parse throw, and the catch then closes the form.
                this.dtp1.BgColor = Color.FromArgb(int.Parse(m_ConfigFile.InputBgColor));
                this.dtp1.FColor = Color.FromArgb(int.Parse(m_ConfigFile.HomeForeColor));
                this.CancelButton = btnClose;

                lblTitle.Text = m_ConfigFile.TiTile;
                // The true flag is passed to the shared grid formatter; the grid's column sizing
                // is set again after binding.
                TFormUtil.FormatDataGridView(dgv, m_ConfigFile, true);
                TBasePanDianMManage _pd = new TBasePanDianMManage();
                lblCode.ForeColor = Color.Red;
                //复值
                lblCode.Text = selectPanDian.Code;
                // The keeper list comes from the current project. The user's real name is applied
                // first, then replaced by the sheet's own keeper a few lines below.
                TFormUtil.FillJingBanRenComboBox(cmbJingBanR, projectInfo.ProjectCode);
                if (userInfo.userRealName != "")
                {
                    cmbJingBanR.Text = userInfo.userRealName;
                }
                // m_array is passed by ref so the helper fills it in step with the warehouse combo
                // items.
                TFormUtil.FillCangKuComboBox(cmbChanKu, ref m_array, projectInfo.ProjectCode);
                // dDate is held as a string. An unparsable value throws here, before any detail is
                // loaded.
                dtp1.Value = DateTime.Parse(selectPanDian.dDate);
                txtCode.Text = selectPanDian.Danhao;           
                cmbChanKu.Text = selectPanDian.BaseName;  
                txtMemo.Text = selectPanDian.Memo;
                cmbJingBanR.Text = selectPanDian.JingBanRen;
               
                // The warehouse is locked while the sheet has rows. The add, select and delete
                // handlers enable it again once the grid becomes empty.
                cmbChanKu.Enabled = false;                
                
                // Uses lblCode.Text, which was set from selectPanDian.Code above, so it must come
                // after that assignment.
                LoadPanDianGoodData(lblCode.Text);
                // Forces Fill after the first binding, which replaces whatever mode
                // dgv_BindingComplete chose for this load.
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                isSaved = true;               
            }
            catch (Exception ec)
            {
                // Any setup failure, such as a null sheet or a bad date, is shown, logged with the
                // sheet code and ends in closing the form.
                TMsgBox.showError(ec.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = lblCode.Text + ec.Message;
                log.ErrorLog();
                // Closing here runs FormClosing. isExit keeps it from offering to delete a sheet
                // whose grid was never filled.
                isExit = true;
                this.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Sizes each column to its content, then picks the grid mode from the summed width. For
        /// example, three columns of 300, 400 and 500 pixels total 1200, which is more than a
        /// 1084-pixel grid, so DisplayedCells is used and the grid scrolls; a total of 900 fits and
        /// Fill stretches the columns.
        /// </summary>
        private void dgv_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //自动列宽
            ////自动调整各列宽度
            int totalWidth = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth = totalWidth + dgv.Columns[i].Width;
            }
            if (totalWidth > dgv.Size.Width)
            {
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Two separate cases. An empty grid offers to delete the whole sheet; if the user
        /// declines, the second check is false and nothing happens. A non-empty grid is validated
        /// and its header saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count == 0)
                {                    
                    if (TMsgBox.showAskTip("该单据沒有明细？是否删除该单据？") == DialogResult.Yes)
                    {
                        // The header delete and its log entry share one transaction. Attachments
                        // are removed only after the commit.
                        TDBTransation.BeginTransation();
                        TBasePanDianM baseG = new TBasePanDianM();
                        baseG.Code = lblCode.Text;
                        baseG.Delete();
                        TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, this.selectPanDian.BaseNo, this.lblCode.Text,TConst.LogActionNameDelete, projectInfo.isStartLog);
                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(lblCode.Text);
                        // isExit stops FormClosing from asking again about the now-deleted sheet.
                        isExit = true;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }
                }

                if (dgv.Rows.Count > 0)
                {
                    // The date must pass the project's date check before anything is written.
                    if (TFormUtil.InputDateIsOk(dtp1.Value, projectInfo) == false)
                    {
                        TMsgBox.showMsg("盘点日期类型不允许，请从新选择！");
                        return;
                    }

                    if (cmbJingBanR.Text == "")
                    {
                        TMsgBox.showMsg("请选择仓管员！");
                        return;
                    }

                    // The loading screen is closed in finally, whatever the outcome.
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();

                    TBasePanDianM _p = new TBasePanDianM();
                    _p.Code = lblCode.Text;
                    // The document number is trimmed and passed through ReplaceSQLSpecialChar
                    // before it is stored.
                    _p.Danhao =TUtil.ReplaceSQLSpecialChar(txtCode.Text.Trim());                  
                    _p.dDate = dtp1.Value.ToString(TConst.DateDayFormatString);
                    _p.UpdateDate = TDate.getNowDateTime();
                    _p.UpdateUser = this.userInfo.username;
                    _p.JingBanRen = cmbJingBanR.Text;
                    _p.Memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                    // The header total is always written as 0 from this form.
                    _p.ZongJia = 0;
                    _p.ProjectCode = projectInfo.ProjectCode;
                    _p.Update();


                    TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, _p.BaseNo, this.lblCode.Text, TConst.LogActionNameUpdate, projectInfo.isStartLog);

                    //把明细货品的登账日期改了                  
                    TBasePanDian _tr = new TBasePanDian();
                    _tr.Code = lblCode.Text;
                    _tr.PDate = dtp1.Value.ToString(TConst.DateDayFormatString);
                    _tr.UpdatePanDianGoodDate();
                    
                    TDBTransation.CommitTransation();

                    // Marks the form clean before DialogResult is set, so the closing prompt does
                    // not ask again. If the form was opened with ShowDialog, setting DialogResult
                    // closes it.
                    isSaved = true;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception err)
            {
                // Undoes any partial header or detail update; the form stays open with the user's
                // edits in place.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = lblCode.Text + err.Message;
                log.ErrorLog();

            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Decides whether the close may go ahead. With an empty grid it offers to delete the
        /// sheet, and refusing cancels the close. With rows and pending changes it asks Yes, No or
        /// Cancel: Yes validates and saves, No closes without saving, and Cancel keeps the form
        /// open.
        /// </summary>
        private void frmPayOfBackTicket_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs for every close, including the Close calls made after a delete or a failed
                // Load, which set isExit to skip this prompt.
                if (dgv.Rows.Count <= 0)
                {
                    if (!isExit)//不是从保存那里过来的
                    {
                        if (TMsgBox.showAskTip("该单据沒有明细？是否删除该单据？") == DialogResult.Yes)
                        {
                            TDBTransation.BeginTransation();
                            TBasePanDianM baseG = new TBasePanDianM();
                            baseG.Code = lblCode.Text;
                            baseG.Delete();
                            TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, this.selectPanDian.BaseNo, this.lblCode.Text, TConst.LogActionNameDelete, projectInfo.isStartLog);
                            TDBTransation.CommitTransation();
                            TAttachFileManage.DeleteByCode(lblCode.Text);
                            // Setting isSaved skips the save prompt below; the grid is empty
                            // anyway, so that block would not run.
                            isSaved = true;
                            this.DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // Also reached after a successful btnSave_Click, where isSaved is already true, so
                // no prompt appears.
                if (dgv.Rows.Count > 0 && !isSaved)
                {
                    try
                    {
                        DialogResult d = TMsgBox.showAskYesNoCancelTip("盘点单有改变是否保存？");
                        if (d == DialogResult.Yes)
                        {
                            // A failed check cancels the close so the user can correct the date.
                            if (TFormUtil.InputDateIsOk(dtp1.Value, projectInfo) == false)
                            {
                                TMsgBox.showMsg("盘点日期类型不允许，请从新选择！");
                                e.Cancel = true;
                                return;
                            }

                            if (cmbJingBanR.Text == "")
                            {
                                TMsgBox.showMsg("请选择仓管员！");
                                e.Cancel = true;
                                return;
                            }




                            TBasePanDianM _p = new TBasePanDianM();
                            _p.Danhao = TUtil.ReplaceSQLSpecialChar(txtCode.Text.Trim());
                            TLoadingHelper.ShowLoadingScreen();
                            TDBTransation.BeginTransation();
                            _p.Code = lblCode.Text;
                            // Unlike the save button, this path also sets BaseNo from the selected
                            // warehouse entry.
                            _p.BaseNo = m_array[cmbChanKu.SelectedIndex].ToString();
                            _p.dDate = dtp1.Value.ToString(TConst.DateDayFormatString);
                            _p.UpdateDate = TDate.getNowDateTime();
                            _p.UpdateUser = this.userInfo.username;
                            _p.JingBanRen = cmbJingBanR.Text;
                            _p.Memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                            _p.ZongJia = 0;                          
                            _p.Update();
                            TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, _p.BaseNo, this.lblCode.Text, TConst.LogActionNameUpdate, projectInfo.isStartLog);

                            TBasePanDian _tr = new TBasePanDian();
                            _tr.Code = lblCode.Text;
                            _tr.PDate = dtp1.Value.ToString(TConst.DateDayFormatString);
                            _tr.UpdatePanDianGoodDate();
                            
                            TDBTransation.CommitTransation();
                            e.Cancel = false;
                            isSaved = true;
                            this.DialogResult = DialogResult.OK;
                        }
                        else if (d == DialogResult.No)
                        {
                            // Marks the form clean so the close proceeds without writing anything.
                            e.Cancel = false;
                            isSaved = true;
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    catch (Exception err)
                    {
                        // A failed save rolls back and cancels the close, so the user can retry.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(err.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = lblCode.Text + err.Message;
                        log.ErrorLog();
                        e.Cancel = true;
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                // This runs on every close that leaves the grid empty, including after the sheet
                // delete above, unless isExit is set.
                if (dgv.Rows.Count <= 0 && !isExit)
                {
                    //删除附件
                    TAttachFileManage.DeleteByCode(lblCode.Text);
                }
            }
            catch (Exception err)
            {
                // Any outer failure, for example during the sheet delete, also keeps the form
                // open.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = lblCode.Text + err.Message;
                log.ErrorLog();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Passes a header holding the code, the selected warehouse number and the chosen date to
        /// frmGoodsPanDianAdd. If that dialog returns OK, the grid is reloaded and the warehouse
        /// lock and isSaved follow the new row count.
        /// </summary>
        private void btnAddGood_Click(object sender, EventArgs e)
        {
            try
            {
               

                // Only checks that warehouses were loaded; the selected index is what is read
                // next.
                if (cmbChanKu.Items.Count > 0)
                {
                    frmGoodsPanDianAdd _frm = new frmGoodsPanDianAdd();
                    _frm.ShowInTaskbar = false;
                    TBasePanDianM rp = new TBasePanDianM();
                    rp.Code = this.lblCode.Text;
                    rp.BaseNo = m_array[cmbChanKu.SelectedIndex].ToString();
                    rp.dDate = dtp1.Value.ToString(TConst.DateDayFormatString);
                    _frm.SetUserInfo(userInfo);
                    _frm.SetProjectInfo(projectInfo);
                    _frm.setInfo(rp, cmbChanKu.Text);
                    if (_frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadPanDianGoodData(lblCode.Text);
                        if (dgv.Rows.Count > 0)
                        {
                            // The warehouse is locked while rows exist, and the added goods count
                            // as an unsaved change.
                            cmbChanKu.Enabled = false;
                            isSaved = false;
                        }
                        else
                        {
                            // With no rows left, the warehouse and date can be chosen freely and
                            // there is nothing to save.
                            cmbChanKu.Enabled = true;
                            dtp1.Enabled = true;//日期是否启用
                            isSaved = true;
                        }

                    }
                }
                else
                {
                    TMsgBox.showMsg("请选择仓库！");
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }

        }

        /// <summary>
        /// Wired to txtCode. Any edit, including the one Load makes, marks the header as changed.
        /// </summary>
        private void txtCarNum_TextChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }


        private void txtMemo_TextChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        private void cmbJingBanR_SelectedIndexChanged(object sender, EventArgs e)
        {
            isSaved = false;
        }

        /// <summary>
        /// Numbers rows in the row header from 1; for example, the row at index 0 shows "1". The
        /// handler fires on row state changes, so numbers are refreshed as rows are added or
        /// selected.
        /// </summary>
        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Edits the current row's quantity. The good code comes from the first cell, and the full
        /// detail is read back for this sheet, good and warehouse. The row index is remembered
        /// before the dialog so the same row is reselected after reload, provided it still exists.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    TBasePanDian rr = new TBasePanDian();                   
                    rr.Code = lblCode.Text;
                    rr.BaseNo = m_array[cmbChanKu.SelectedIndex].ToString();
                    // Throws when there is no current row; the catch reports it.
                    rr.GoodCode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    rr = TBasePanDianManage.GetPanDianGoodData(rr.Code,rr.GoodCode,rr.BaseNo);
                    // A null result means the detail could not be read for this combination, so no
                    // dialog is opened.
                    if (rr == null)
                    {
                        TMsgBox.showMsg("单据货品明细读取出错，请重新登录！");
                        return;
                    }
                    frmGoodsPanDianAddNum _frm = new frmGoodsPanDianAddNum();
                    _frm.SetProjectInfo(projectInfo);
                    // The false flag passed to frmGoodsPanDianAddNum is what distinguishes this
                    // edit call.
                    _frm.setInfo(rr, cmbChanKu.Text, false);
                    _frm.ShowInTaskbar = false;

                    _frm.SetUserInfo(userInfo);
                    int rowIndex = dgv.CurrentRow.Index;
                    if (_frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadPanDianGoodData(lblCode.Text);
                        isSaved = false;
                        if (rowIndex >= 0 && rowIndex < dgv.Rows.Count)
                        {
                            dgv.Rows[rowIndex].Selected = true;
                            dgv.CurrentCell = dgv.Rows[rowIndex].Cells[0];
                        }
                      
                    }

                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtCode.Text + err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Deletes every selected row, not only the current one, in a single transaction, then
        /// reloads. The current row index is remembered first so a nearby row can be reselected.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("是否确定删除该明细？") == DialogResult.Yes)
                    {
                        // Read before deleting, because the reload below resets the current row.
                        int rowIndex = dgv.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        for (int k = 0; k < dgv.SelectedRows.Count; k++)
                        {
                            TBasePanDian rc = new TBasePanDian();
                            rc.Code = lblCode.Text;
                            rc.GoodCode = dgv.SelectedRows[k].Cells[0].Value.ToString();
                            
                            rc.Delete();
                            
                        }
                       

                        // Commit happens once after the loop, so a failure on any row rolls back
                        // all the deletes in the catch.
                        TDBTransation.CommitTransation();
                        LoadPanDianGoodData(lblCode.Text);

                        if (dgv.Rows.Count > 0)
                        {
                            isSaved = false;
                            if (rowIndex >= 0 && rowIndex < dgv.Rows.Count)
                            {
                                dgv.Rows[rowIndex].Selected = true;
                                dgv.CurrentCell = dgv.Rows[rowIndex].Cells[0];
                            }
                            else
                            {
                                // Falls back to the row before the old position, clamped into
                                // range. For example, with the current row at index 4 and 3 rows
                                // left, 4 becomes 3, and since 3 is not below 3 it is clamped to
                                // 2, the last row.
                                rowIndex = rowIndex - 1;
                                if (rowIndex < 0)
                                {
                                    rowIndex = 0;
                                }

                                if (rowIndex >= dgv.Rows.Count)
                                {
                                    rowIndex = dgv.Rows.Count - 1;
                                }
                                dgv.Rows[rowIndex].Selected = true;
                                dgv.CurrentCell = dgv.Rows[rowIndex].Cells[0];

                            }
                        }
                        else
                        {
                            // An emptied grid has nothing left to save, and the warehouse can be
                            // changed again.
                            isSaved = true;
                            cmbChanKu.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Double-clicking anywhere in the grid runs the same logic as the modify button.
        /// </summary>
        private void dgv_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            btnModify_Click(sender, e);
        }

        /// <summary>
        /// 列宽切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFit_Click(object sender, EventArgs e)
        {
            // The Tag holds the current mode as a string. The designer starts it at "0", so the
            // first click switches to displayed-cells sizing and the next click returns to fill.
            if (btnFit.Tag.ToString() == "0")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgv);
                btnFit.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgv);
                btnFit.Tag = "0";
            }
        }

        /// <summary>
        /// 详细列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Shows or hides the floating memo panel over the grid; the panel starts hidden.
            if (RightView.Visible)
            {
                RightView.Visible = false;
            }
            else
            {
                RightView.Visible = true;
            }

        }

        /// <summary>
        /// Only the left button starts a drag, and the grab point is stored in panel coordinates.
        /// </summary>
        private void pnlRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bFormMove = true;
                ptForm = new Point(e.X, e.Y);
            }
        }

        private void pnlRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bFormMove = false;
            }
        }

        /// <summary>
        /// MouseMove coordinates are relative to the panel, which moves with each step, so the
        /// difference from the grab point is the distance to shift. For example, grabbing at (10,5)
        /// and moving to (14,8) shifts the panel by (4,3), after which the pointer is again at
        /// (10,5) inside it.
        /// </summary>
        private void pnlRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (bFormMove)
            {
                int x = e.X - ptForm.X;
                int y = e.Y - ptForm.Y;
                Control ctrl = (Control)sender;
                ctrl.Location = new Point(ctrl.Location.X + x, ctrl.Location.Y + y);
            }
        }

        /// <summary>
        /// Clicking the small picture in the panel's corner hides the panel; its contents stay in
        /// txtMemo.
        /// </summary>
        private void lblClosepnlRight_Click(object sender, EventArgs e)
        {
            RightView.Visible = false;
        }
        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Attachments are only offered when both server flags are set; otherwise a message
                // is shown.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView _frm = new frmDanJuAttachView();
                    _frm.ShowInTaskbar = false;
                    _frm.SetProjectInfo(projectInfo);
                    _frm.SetUserInfo(userInfo);
                    // Attachments are looked up by sheet code and the PanDian document type.
                    _frm.setInfo(this.lblCode.Text, TDanJuType.PanDian);
                    _frm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("远程服务才能提供该功能使用！");
                }

            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        private void btnPiLiangKunc_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing for an empty grid.
                if (dgv.Rows.Count <= 0)
                {
                    return;
                }
                //得到本单据的所有批量库存       
                TBasePanDianManage _p = new TBasePanDianManage();             
                // Queries by sheet code and the selected warehouse number, then shows the
                // resulting table in frmGoodKunCunNumView with the flag set to true.
                DataTable _dt = _p.GetOneCodeAllGoodKunCunNum(lblCode.Text, m_array[cmbChanKu.SelectedIndex].ToString());
                frmGoodKunCunNumView _frm = new frmGoodKunCunNumView();
                _frm.ShowInTaskbar = false;
                _frm.SetInfo(_dt, true);
                _frm.ShowDialog();

            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Receives strings raised through frmGoodsBomAttachAdd.TransfEvent. Each non-empty string
        /// is appended to the memo with no separator, and the append fires txtMemo_TextChanged,
        /// which marks the form unsaved.
        /// </summary>
        private void toolgouzi(string c)
        {
            if (c != "")
            {
                txtMemo.Text += c;
            }
        }
        /// <summary>
        /// Opens frmGoodsBomAttachAdd for this sheet with the date formatted as a day string and
        /// the selected warehouse number, and subscribes toolgouzi to its event. An OK result
        /// reloads the grid, and the warehouse lock and isSaved are then reset exactly as after
        /// adding goods.
        /// </summary>
        private void btngouzi_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbChanKu.Items.Count > 0)
                {
                    frmGoodsBomAttachAdd _frm = new frmGoodsBomAttachAdd();
                    _frm.SetUserInfo(userInfo);
                    _frm.SetProjectInfo(projectInfo);
                    // The handler is attached to this dialog instance only, which is created anew
                    // on every click.
                    _frm.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(toolgouzi);
                    _frm.ShowInTaskbar = false;

                    string time = this.dtp1.Value.ToString(TConst.DateDayFormatString);
                    _frm.setInfo(TDataAddType.PanDian, lblCode.Text, time, m_array[cmbChanKu.SelectedIndex].ToString(), false);
                    if (_frm.ShowDialog() == DialogResult.OK)
                    {
                        LoadPanDianGoodData(lblCode.Text);
                        if (dgv.Rows.Count > 0)
                        {
                            cmbChanKu.Enabled = false;
                            isSaved = false;
                        }
                        else
                        {
                            cmbChanKu.Enabled = true;
                            dtp1.Enabled = true;//日期是否启用
                            isSaved = true;
                        }

                    }
                }
                else
                {
                    TMsgBox.showMsg("请选择仓库！");
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }
        #endregion
    }
}
