/*
 * Builds the lines of one scrap bill: the left grid lists goods from the bill's warehouse, and the
 * right grid shows the lines already saved for the bill. The caller must pass the bill header
 * through setInfo before the form loads. Double-clicking a left row opens
 * frmGoodsBaoFeiHuiShouAddNum in add mode, and double-clicking a right row opens it in edit mode.
 * After either dialog returns OK, the right grid is reloaded from the store. The isModified flag
 * and the FormClosing handler decide whether saved lines are kept or removed by DeleteByCode when
 * the window closes. The four text boxes filter the cached left table in memory, or query the
 * store when nothing is cached yet.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmGoodsBaoFeiHuiShouAdd : Form
    {
        /// <summary>
        /// Shared configuration singleton. It is read for form and grid styling and for the
        /// load-on-open setting.
        /// </summary>
        private TConfigFile ConfigFile = TConfigFile.Instance;
        /// <summary>
        /// Bill header supplied by setInfo. Load, the add, delete and close paths, and every query
        /// read it, so it must be set before the form is shown.
        /// </summary>
        private TBaseBFHS baseinfo;
        /// <summary>
        /// Warehouse name shown in ebcloud and passed on to the quantity dialog.
        /// </summary>
        private string BaseName = "";
        private TUser CurrentUser = new TUser();
        private TProject CurrentProject = new TProject();

        /// <summary>
        /// Set to true after a line is added or edited, or after a delete that leaves rows. Set to
        /// false on OK, or when the grid becomes empty. While it is true and the grid has rows,
        /// FormClosing asks whether to keep the bill's lines.
        /// </summary>
        private Boolean isModified = false;
        /// <summary>
        /// Category keys kept in the same order as the combo box items. FillGoodFenLeiComboBox
        /// fills both, so SelectedIndex picks the matching key.
        /// </summary>
        private ArrayList GoodFenLei = new ArrayList();
        /// <summary>
        /// Last full goods table loaded into the left grid, kept as the source for in-memory
        /// filters. It stays null until a refresh, a category query or the all-goods query runs.
        /// While it is null, typing in a filter box queries the store instead.
        /// </summary>
        private DataTable dsXSTH = null;
        /// <summary>
        /// Guards the first Activated event so that the initial grid loads run only once. Without
        /// it, every reactivation would reload both grids.
        /// </summary>
        private bool isrefreshForm = true;

        public frmGoodsBaoFeiHuiShouAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the bill header and the warehouse name. It only assigns fields, so the controls
        /// are filled later in Load.
        /// </summary>
        public void setInfo(TBaseBFHS _tb,string BaseName)
        {
            this.baseinfo = _tb;
            this.BaseName = BaseName;
        }

        public void SetUserInfo(TUser user)
        {
            this.CurrentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.CurrentProject = _tp;
        }

        /// <summary>
        /// Loads every goods row for the given warehouse, binds it to the left grid and keeps it in
        /// dsXSTH. Later filter boxes then work on this new table. Errors are rethrown, so callers
        /// show and log them.
        /// </summary>
        private void FillLvCangKuData(string gsBaseNo)
        {
            try
            {
                TGoodsManage tbl = new TGoodsManage();
                dsXSTH = tbl.GetGoodsDataForSelectWithoutPriceForDGV(gsBaseNo);
                dgvGoodLeft.DataSource = dsXSTH;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reloads the right grid from the store with the saved lines of the given bill code.
        /// Callers run it after any add, edit or delete so the grid matches the database, not local
        /// edits.
        /// </summary>
        public void refreshSelectedData(string Code)
        {
            try
            {
                TBaseHSGoodManage tb = new TBaseHSGoodManage();
                DataTable db = tb.GetHSGoodSelectedDataForDGV(Code, false);
                dgvGoodRight.DataSource = db;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Adds one extended window style flag to whatever the base form asks for, each time the
        /// window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Applies the saved form and grid settings and fills the read-only header boxes from
        /// baseinfo. It then fills the category combo together with GoodFenLei. The grids are
        /// loaded later, in Activated, not here.
        /// </summary>
        private void frmBill_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, ConfigFile);
                this.Text = TConst.ProgramName + "-保废";
                // Enter triggers btnOk and Esc triggers btnQuit, so both keys pass through the
                // same closing logic as the buttons.
                AcceptButton = btnOk;
                CancelButton = btnQuit;
                TFormUtil.FormatDataGridView(dgvGoodLeft, ConfigFile, false);
                TFormUtil.FormatDataGridView(dgvGoodRight, ConfigFile, true);
                eBillCodeName.Text = baseinfo.Code;
                eBillCode.Text = baseinfo.dDate;
                ebcloud.Text = BaseName;
                TFormUtil.FillGoodFenLeiComboBox(cmbGoodFenlei, ref GoodFenLei ,CurrentProject.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }

        }

        /// <summary>
        /// Adds the good under the left grid's current row to this bill. Column 0 of that row holds
        /// the good code. A good that already has a line for this bill and warehouse is refused. So
        /// is a good that can no longer be read from the store. Otherwise the quantity dialog opens
        /// in add mode.
        /// </summary>
        private void dgvGoodLeft_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvGoodLeft.Rows.Count > 0)
            {
                try
                {
                    TBaseHSGood tbg = new TBaseHSGood();
                    tbg.Code = baseinfo.Code;
                    tbg.BaseNo = baseinfo.BaseNo;
                    tbg.GoodCode = dgvGoodLeft.Rows[dgvGoodLeft.CurrentRow.Index].Cells[0].Value.ToString();
                    // A non-null result means a line for this bill, good and warehouse already
                    // exists, so duplicates are refused before any dialog opens.
                    if (TBaseHSGoodManage.GetHSGoodData(tbg.Code, tbg.GoodCode, tbg.BaseNo) != null)
                    {
                        TMsgBox.showMsg("该商品已经被选择！");
                        return;
                    }
                    tbg.dDate = baseinfo.dDate;

                    TGood good = new TGood();
                    good.gNo = tbg.GoodCode;
                    // The good is reread from the store rather than taken from the grid. This way,
                    // current stock and attributes reflect the database at the moment of
                    // selection.
                    good = TGoodsManage.GetGoodData(good.gNo, baseinfo.BaseNo);
                    if (good == null)
                    {
                        TMsgBox.showMsg("该商品已经被删除，无法选择！！！");
                        return;
                    }

                    // New lines start with zero price and zero total. Stock on hand is copied into
                    // both GoodNum and GoodStorageNum before the dialog edits the quantity.
                    tbg.ZongJinE = 0;
                    tbg.Price = 0;

                    tbg.GoodNum = good.gCurrentNum;
                    tbg.GoodHuoHao = good.gTiaoMa;
                    tbg.GoodName = good.gName;
                    tbg.GoodType = good.gType;
                    tbg.GoodGuiGe = good.gLeiBie;
                    tbg.GoodColor = good.gColor;
                    tbg.GoodDanWei = good.gDanWei;

                    tbg.BaseName = ebcloud.Text;
                    tbg.ProjectCode = CurrentProject.ProjectCode;
                    tbg.GoodStorageNum = good.gCurrentNum.ToString();

                    frmGoodsBaoFeiHuiShouAddNum fxs = new frmGoodsBaoFeiHuiShouAddNum();
                    fxs.SetProjectInfo(CurrentProject);
                    // The third argument true opens the dialog in add mode; the right-grid handler
                    // passes false for edit mode.
                    fxs.setInfo(tbg, BaseName, true);
                    fxs.ShowInTaskbar = false;
                    fxs.SetUserInfo(CurrentUser);
                    if (fxs.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(baseinfo.Code);
                        isModified = true;
                        // After the reload, moves the right grid's selection to the row whose
                        // column 0 matches the new good's code.
                        TFormUtil.SetTheLocation(tbg.GoodCode, dgvGoodRight, 0);
                    }
                }
                catch (Exception ec)
                {
                    TMsgBox.showError(ec.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = eBillCodeName.Text + ec.Message;
                    log.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Deletes every selected right-grid row for this bill inside one transaction, so a failure
        /// rolls back all of them. It then reloads the grid and reselects a row near the old
        /// position.
        /// </summary>
        private void btDel_Click(object sender, EventArgs e)
        {

            if (dgvGoodRight.Rows.Count <= 0)
            {
                return;
            }

            if (TMsgBox.showAskTip("确定删除选择的商品吗？") != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The index is captured before the reload, because refreshSelectedData rebinds the
                // grid and drops the current row.
                int index = dgvGoodRight.CurrentRow.Index;

                TDBTransation.BeginTransation();

                for (int i = 0; i < dgvGoodRight.SelectedRows.Count; i++)
                {
                    TBaseHSGood tbg = new TBaseHSGood();
                    tbg.Code = baseinfo.Code;
                    tbg.GoodCode = dgvGoodRight.SelectedRows[i].Cells[0].Value.ToString();

                    tbg.Delete();
                }

                TDBTransation.CommitTransation();

                refreshSelectedData(eBillCodeName.Text);

                if (dgvGoodRight.Rows.Count > 0)
                {
                    isModified = true;
                    if (index >= 0 && index < dgvGoodRight.Rows.Count)
                    {
                        dgvGoodRight.Rows[index].Selected = true;
                        dgvGoodRight.CurrentCell = dgvGoodRight.Rows[index].Cells[0];
                    }
                    else
                    {
                        // The old index is past the end, so the row above it is used instead.
                        // Example: with five rows, deleting the one at index 4 leaves four rows.
                        // The index 4 is then out of range and becomes 3. The two clamps keep the
                        // result within 0 and Count-1.
                        index -= 1;
                        if (index < 0)
                        {
                            index = 0;
                        }

                        if (index >= dgvGoodRight.Rows.Count)
                        {
                            index = dgvGoodRight.Rows.Count - 1;
                        }

                        dgvGoodRight.Rows[index].Selected = true;
                        dgvGoodRight.CurrentCell = dgvGoodRight.Rows[index].Cells[0];
                    }
                }
                else
                {
                    // No lines remain, so closing has nothing to ask about.
                    isModified = false;
                }

            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = eBillCodeName.Text + ex.Message;
                log.ErrorLog();
            }

        }

        /// <summary>
        /// Clearing isModified before Close makes FormClosing take its no-prompt branch, so the
        /// saved lines are kept.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            isModified = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Decides what happens to the saved lines when the form closes by any route. Every path
        /// that lets the form close sets DialogResult to OK, including Quit. Only when rows exist
        /// and isModified is true does the user get a choice. Yes keeps the lines. No deletes all
        /// lines for the bill code. Cancel, or a failed delete, keeps the form open.
        /// </summary>
        private void frmBill_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgvGoodRight.Rows.Count > 0)
            {
                if (isModified)
                {
                    DialogResult dr = TMsgBox.showAskYesNoCancelTip("是否保存单据?");
                    if (dr == DialogResult.Yes)
                    {
                        isModified = false;
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (dr == DialogResult.No)
                    {
                        TBaseHSGood tbg = new TBaseHSGood();
                        tbg.Code = baseinfo.Code;
                        try
                        {
                            // Removes every saved line of this bill. If it throws, the form stays
                            // open so the lines are not left behind silently.
                            tbg.DeleteByCode();

                            isModified = false;
                            this.DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = eBillCodeName.Text + ex.Message;
                            log.ErrorLog();
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Sizes each column to its content and sums the widths. Example: columns of 200, 250 and
        /// 180 pixels total 630, which is more than the 588-pixel grid. The grid then keeps content
        /// widths (DisplayedCells) and scrolls. A narrower total switches to Fill, which stretches
        /// the columns across the grid.
        /// </summary>
        private void dgvGoodLeft_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int columnWidth = 0;
            for (int i = 0; i < dgvGoodLeft.Columns.Count; i++)
            {
                dgvGoodLeft.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columnWidth += dgvGoodLeft.Columns[i].Width;
            }

            if (columnWidth > dgvGoodLeft.Size.Width)
            {
                dgvGoodLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as the left grid, applied to the selected-lines grid.
        /// </summary>
        private void dgvGoodRight_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int columnWidth = 0;
            for (int i = 0; i < dgvGoodRight.Columns.Count; i++)
            {
                dgvGoodRight.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columnWidth += dgvGoodRight.Columns[i].Width;
            }

            if (columnWidth > dgvGoodRight.Size.Width)
            {
                dgvGoodRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Loads the left grid with the goods of the chosen category in this warehouse. The key
        /// comes from GoodFenLei at the combo's SelectedIndex. The result replaces dsXSTH, so later
        /// text filters only narrow this category's rows.
        /// </summary>
        private void btnGoodFenLei_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tb = new TGoodsManage();

                if (cmbGoodFenlei.Items.Count <= 0)
                {
                    TMsgBox.showMsg("商品分类为空,无需查询...");
                    return;
                }

                // The loading screen is closed in finally on every path, including the early
                // return above.
                TLoadingHelper.ShowLoadingScreen();
                dsXSTH = tb.GetGoodsDataByFenLeiForSelectWithoutPriceForDGV(baseinfo.BaseNo, GoodFenLei[cmbGoodFenlei.SelectedIndex].ToString());
                dgvGoodLeft.DataSource = dsXSTH;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = eBillCodeName.Text + ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Reloads all goods of the bill's warehouse into the left grid and the cache.
        /// </summary>
        private void btLeftRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                FillLvCangKuData(baseinfo.BaseNo);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = eBillCodeName.Text + ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Opens the quantity dialog in edit mode for the right grid's current row. The line is
        /// reread from the store first, and a line that no longer exists is refused. On OK, the
        /// grid is reloaded and the row at the old index is reselected when it still exists.
        /// </summary>
        private void dgvGoodRight_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgvGoodRight.Rows.Count > 0)
                {
                    TBaseHSGood tbg = new TBaseHSGood();
                    tbg.Code = baseinfo.Code;
                    tbg.BaseNo = baseinfo.BaseNo;
                    tbg.GoodCode = dgvGoodRight.Rows[dgvGoodRight.CurrentRow.Index].Cells[0].Value.ToString();
                    tbg = TBaseHSGoodManage.GetHSGoodData(tbg.Code, tbg.GoodCode, tbg.BaseNo);

                    if (tbg == null)
                    {
                        TMsgBox.showMsg("数据库中该商品记录已经被删除，无法选择！！！");
                        return;
                    }

                    frmGoodsBaoFeiHuiShouAddNum fxs = new frmGoodsBaoFeiHuiShouAddNum();
                    fxs.SetProjectInfo(CurrentProject);
                    fxs.setInfo(tbg, BaseName, false);
                    fxs.ShowInTaskbar = false;
                    fxs.SetUserInfo(CurrentUser);
                    DialogResult dr = fxs.ShowDialog();
                    // The index is read before the reload, because refreshSelectedData rebinds the
                    // grid.
                    int index = dgvGoodRight.CurrentRow.Index;

                    if (dr == DialogResult.OK)
                    {
                        refreshSelectedData(baseinfo.Code);
                        isModified = true;
                        if (index >= 0 && index < dgvGoodRight.Rows.Count)
                        {
                            dgvGoodRight.Rows[index].Selected = true;
                            dgvGoodRight.CurrentCell = dgvGoodRight.Rows[index].Cells[0];
                        }
                    }

                }
            }
            catch (Exception ec)
            {
                TMsgBox.showError(ec.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ec.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Reuses the double-click handler. It passes null for the mouse arguments, which that
        /// handler never reads.
        /// </summary>
        private void btRightSel_Click(object sender, EventArgs e)
        {
            dgvGoodRight_MouseDoubleClick(sender, null);
        }

        private void gbQuery_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Whenever the form loses activation, it brings itself to the front and activates again.
        /// This keeps focus on this window.
        /// </summary>
        private void frmGoodsBaoFeiHuiShouAdd_Deactivate(object sender, EventArgs e)
        {
            this.BringToFront();
            Activate();
        }

        /// <summary>
        /// Performs the first data load on first activation. The left grid loads only when the
        /// config enables load-on-open, but the right grid always loads. The flag then stops
        /// reloads on later activations. Those are frequent, since Deactivate forces activation
        /// back.
        /// </summary>
        private void frmBill_Activated(object sender, EventArgs e)
        {
            try
            {
                if (isrefreshForm)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    if (ConfigFile.isLoadData == TConst.Yes)//设置窗口为进入即加载商品
                    {
                        FillLvCangKuData(baseinfo.BaseNo);
                    }
                    refreshSelectedData(baseinfo.Code);
                    isrefreshForm = false;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // Reactivates the form when closing the loading screen returns OK, so focus comes
                // back here after the splash.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.Activate();
                }
            }
        }


        /// <summary>
        /// Filters by name. With a cached table that has rows, it selects the rows whose gMingCheng
        /// contains the text. Those rows are copied into a clone and bound, so the cache itself is
        /// unchanged. Each filter box starts from the full cache, so filters do not combine. An
        /// empty cache leaves the grid as it is, and a null cache queries the store instead.
        /// </summary>
        private void txtGoodMingCheng_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Special characters are passed through ReplaceSQLSpecialChar before the text goes
                // into the row-filter expression and the store query.
                string strSearch = TUtil.ReplaceSQLSpecialChar(txtGoodMingCheng.Text.Trim());
                if (dsXSTH != null)
                {
                    if (dsXSTH.Rows.Count > 0)
                    {
                        DataRow[] foundRows;
                        foundRows = dsXSTH.Select("gMingCheng like '%" + strSearch + "%'");

                        // Clone copies only the schema. ImportRow then copies each match, so the
                        // grid can be filtered without removing rows from dsXSTH.
                        DataTable newTable = dsXSTH.Clone();

                        for (int i = 0; i < foundRows.Length; i++)
                        {
                            newTable.ImportRow(foundRows[i]);
                        }

                        dgvGoodLeft.DataSource = newTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage tg = new TGoodsManage();
                    DataTable dt = tg.GetGoodsDataByHuoHaoForSelectWithoutPriceForDGV(baseinfo.BaseNo, strSearch);
                    dgvGoodLeft.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus returns to the box, because the loading screen shown on the query path can
                // take it away.
                txtGoodMingCheng.Focus();
            }
        }

        /// <summary>
        /// Filters the cached table on its gType column, or queries the store by warehouse and text
        /// when nothing is cached. It uses the same clone-and-import pattern as the name filter.
        /// </summary>
        private void txtHuohao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strSearch = TUtil.ReplaceSQLSpecialChar(txtHuohao.Text.Trim());
                if (dsXSTH != null)
                {
                    if (dsXSTH.Rows.Count > 0)
                    {
                        DataRow[] foundRows;
                        foundRows = dsXSTH.Select("gType like '%" + strSearch + "%'");

                        DataTable newTable = dsXSTH.Clone();

                        for (int i = 0; i < foundRows.Length; i++)
                        {
                            newTable.ImportRow(foundRows[i]);
                        }

                        dgvGoodLeft.DataSource = newTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage tg = new TGoodsManage();
                    DataTable dt = tg.GetGoodsDataForSelectWithoutPriceForDGV(baseinfo.BaseNo, strSearch);
                    dgvGoodLeft.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtHuohao.Focus();
            }
        }

        /// <summary>
        /// Filters the cached table on gTiaoMa, or queries the store by that text when nothing is
        /// cached.
        /// </summary>
        private void txtGoodTiaoMa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strSearch = TUtil.ReplaceSQLSpecialChar(txtGoodTiaoMa.Text.Trim());
                if (dsXSTH != null)
                {
                    if (dsXSTH.Rows.Count > 0)
                    {
                        DataRow[] foundRows;
                        foundRows = dsXSTH.Select("gTiaoMa like '%" + strSearch + "%'");

                        DataTable newTable = dsXSTH.Clone();

                        for (int i = 0; i < foundRows.Length; i++)
                        {
                            newTable.ImportRow(foundRows[i]);
                        }

                        dgvGoodLeft.DataSource = newTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage tg = new TGoodsManage();
                    DataTable dt = tg.GetGoodsDataByTiaoMaForSelectWithoutPriceForDGV(baseinfo.BaseNo, strSearch);
                    dgvGoodLeft.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtGoodTiaoMa.Focus();
            }
        }

        /// <summary>
        /// Writes a 1-based row number into each row header when a row's state changes. For
        /// example, index 0 shows "1".
        /// </summary>
        private void dgvGoodRight_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void dgvGoodLeft_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Callback from the category tree dialog. It refills the combo and GoodFenLei, then splits
        /// the passed string on '|' and shows the second part. Example: "A|B" sets the combo text
        /// to "B". A string without '|' throws at args[1], and the error is shown and logged.
        /// </summary>
        private void addFenLeiToComboBox(string ss)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmbGoodFenlei, ref GoodFenLei ,CurrentProject.ProjectCode);
                string[] args = ss.Split(new char[] {'|'});

                cmbGoodFenlei.Text = args[1];
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btGoodFenLeiXuanZhe_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect frmTreeSelect = new frmGoodFenLeiTreeSelect();
            frmTreeSelect.ShowInTaskbar = false;
            frmTreeSelect.SetProjectInfo(CurrentProject);
            frmTreeSelect.SetUserInfo(CurrentUser);
            // The handler is attached before ShowDialog, so a selection made in the tree reaches
            // addFenLeiToComboBox while the dialog is open.
            frmTreeSelect.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(addFenLeiToComboBox);
            frmTreeSelect.ShowDialog();
        }

        /// <summary>
        /// Loads all goods for the bill's warehouse through a different query than the refresh
        /// button. The warehouse number is passed as both arguments. The result replaces dsXSTH, so
        /// later filters run on it.
        /// </summary>
        private void btAllGood_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tb = new TGoodsManage();
                TLoadingHelper.ShowLoadingScreen();
                dsXSTH = tb.GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV(baseinfo.BaseNo, baseinfo.BaseNo);
                dgvGoodLeft.DataSource = dsXSTH;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = eBillCodeName.Text + ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Filters the cached table on gBarCode, or queries the store by that code when nothing is
        /// cached. Like the other filter boxes, it starts from the full cache rather than the
        /// current grid contents.
        /// </summary>
        private void txtGoodsBarCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strSearch = TUtil.ReplaceSQLSpecialChar(txtGoodsBarCode.Text.Trim());
                if (dsXSTH != null)
                {
                    if (dsXSTH.Rows.Count > 0)
                    {
                        DataRow[] foundRows;
                        foundRows = dsXSTH.Select("gBarCode like '%" + strSearch + "%'");

                        DataTable newTable = dsXSTH.Clone();

                        for (int i = 0; i < foundRows.Length; i++)
                        {
                            newTable.ImportRow(foundRows[i]);
                        }

                        dgvGoodLeft.DataSource = newTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage tg = new TGoodsManage();
                    DataTable dt = tg.GetGoodsDataByCodeForSelectWithoutPriceForDGV(baseinfo.BaseNo, strSearch);
                    dgvGoodLeft.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtGoodsBarCode.Focus();
            }
        }
    }
}
