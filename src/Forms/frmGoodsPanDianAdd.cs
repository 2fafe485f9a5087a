/*
 * Builds the goods list of one stock-count sheet: the left grid shows goods of the sheet's base
 * from TGoodsManage, and the right grid shows the rows already stored under the sheet's Code
 * through TBasePanDianManage. The caller passes the sheet header with setInfo, plus user and
 * project, before showing the form, because Load and the first Activated read modelM and modelP
 * without checks. Goods reach the sheet one at a time through the frmGoodsPanDianAddNum dialog, or
 * in bulk by writing TBasePanDian rows inside one TDBTransation, and each completed add, change or
 * delete reloads the right grid from the database. The field dt keeps the last full goods table so
 * the four search boxes can filter it in memory, and isEdit records unconfirmed changes so closing
 * can ask whether to keep or drop them.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmGoodsPanDianAdd : Form
    {
        /// <summary>
        /// Shared settings object; Load applies it to the form and both grids, and Activated reads
        /// isLoadData from it.
        /// </summary>
        TConfigFile config;
        /// <summary>
        /// Sheet header given by setInfo: its Code keys every stored row, BaseNo picks the base
        /// whose goods are listed, and dDate becomes each new row's PDate. It stays null until
        /// setInfo runs.
        /// </summary>
        TBasePanDianM modelM;
        /// <summary>
        /// Base name shown in txtBase on Load; later code passes txtBase.Text, not this field, to
        /// the count dialog and into new rows.
        /// </summary>
        string BaseName = "";
        /// <summary>
        /// Operator; its username is written as UpdateUser on bulk-added rows, and it is handed to
        /// every child dialog.
        /// </summary>
        TUser muser;
        /// <summary>
        /// Project whose ProjectCode fills the category combo and is stamped on every added row;
        /// SetProjectInfo replaces this default empty instance.
        /// </summary>
        TProject modelP;
        /// <summary>
        /// True once the sheet's rows have changed since opening or since OK; FormClosing asks the
        /// keep-or-drop question only while this is true and rows exist.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Category values kept in step with the items of cbPFFL by FillGoodFenLeiComboBox, so the
        /// combo's SelectedIndex picks the matching value here.
        /// </summary>
        ArrayList PFFLArray;
        /// <summary>
        /// Last full goods table bound to dgvData by a load button or the first activation; the
        /// search boxes filter copies of it and never change it. While it is null, each keystroke
        /// in a search box queries the database instead.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// Lets the initial data load in Activated run only on the first activation.
        /// </summary>
        bool isfirst = true;
        /// <summary>
        /// Sets defaults before InitializeComponent; modelM is left unset, so setInfo is required
        /// before the form is shown.
        /// </summary>
        public frmGoodsPanDianAdd()
        {
            config = TConfigFile.Instance;
            BaseName = "";
            muser = new TUser();
            modelP = new TProject();
            PFFLArray = new ArrayList();
            isfirst = true;
            InitializeComponent();
        }
        /// <summary>
        /// Stores the sheet header and the base name that Load displays; call it before showing the
        /// form.
        /// </summary>
        public void setInfo(TBasePanDianM _tb, string BaseName)
        {
            modelM = _tb;
            this.BaseName = BaseName;
        }
        /// <summary>
        /// 设置当前操作用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // The stored user is passed to frmGoodsPanDianAddNum and frmGoodFenLeiTreeSelect and
            // supplies UpdateUser on bulk adds.
            this.muser = user;
        }
        /// <summary>
        /// 设置当前操作工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            this.modelP = _tp;
        }
        /// <summary>
        /// 刷新从仓库选择商品的列表
        /// </summary>
        /// <param name="a"></param>
        void refreshData(string a)
        {
            try
            {
                // Loads every good of the given base number and keeps the table in dt, so later
                // search-box filters work on this full set.
                TGoodsManage t = new TGoodsManage();
                dt = t.GetGoodsDataForSelectWithoutPriceForDGV(a);
                dgvData.DataSource = dt;
            }
            catch (Exception msg)
            {
                // Rethrows to the caller, whose handler closes the loading screen and shows and
                // logs the message.
                throw msg;
            }
        }
        /// <summary>
        /// 刷新已选择商品的列表
        /// </summary>
        /// <param name="Code"></param>
        public void refreshSelectedData(string Code)
        {
            try
            {
                // Reads the stored rows of the sheet Code; this local dt hides the field, so the
                // table is bound to dgvBusiDetail only and the goods filters never see it.
                TBasePanDianManage t = new TBasePanDianManage();
                System.Data.DataTable dt = null;
                dt = t.GetPanDianSelectedDataForDGV(Code, false);
                dgvBusiDetail.DataSource = dt;
            }
            catch (Exception msg)
            {
                throw msg;
            }
        }
        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000) to the window's extended style, so Windows paints the
        /// form and its child controls double-buffered in one pass, which reduces flicker in the
        /// two grids during redraws.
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
        /// 窗口载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodTypeSelect_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Settings, title, default buttons and grid formatting come first, then the header
                // fields from modelM; any failure here is shown and logged and the form still
                // opens.
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + "　商品库存盘点（开单）";
                // Enter clicks btnOK and Esc clicks btnCancel, so both keys go through the same
                // closing logic as the buttons.
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;
                TFormUtil.FormatDataGridView(this.dgvData, this.config, true);
                TFormUtil.FormatDataGridView(this.dgvBusiDetail, this.config, true);
  
                txtCode.Text = modelM.Code;
                dtpDate.Text = modelM.dDate;
                txtBase.Text = BaseName;
                // Fills cbPFFL with the project's categories and PFFLArray with their values at
                // the same positions; btnGoodDgh_Click relies on that alignment.
                TFormUtil.FillGoodFenLeiComboBox(cbPFFL, ref PFFLArray, modelP.ProjectCode);
            }
            catch (Exception msg)
            {
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 从列表中选择要加入已选中的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The good code is read from the first cell of the current row of the goods grid.
                if (dgvData.Rows.Count > 0)
                {
                    TBasePanDian tgb = new TBasePanDian();
                    tgb.Code = modelM.Code;
                    tgb.BaseNo = modelM.BaseNo;
                    tgb.GoodCode = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                    tgb.PDate = modelM.dDate;
                    // Looks the good up on this sheet by Code, good code and BaseNo; a non-null
                    // result means it is already on the sheet, so the user is told to change the
                    // quantity instead and no second row is made.
                    TBasePanDian tgbs = TBasePanDianManage.GetPanDianGoodData(tgb.Code, tgb.GoodCode, tgb.BaseNo);
                    if (tgbs != null)
                    {
                        TMsgBox.showMsg("已盘点商品数据中已存在该商品，要进行盘点请使用盘点数量功能。");
                        return;
                    }
                    TGoodsManage t = new TGoodsManage();
                    // Reloads the good from the base by its number to copy current stock and
                    // descriptive fields; the TGood built inline only carries tgb.GoodCode through
                    // its gNo.
                    TGood tg = TGoodsManage.GetGoodData(new TGood() { gNo = tgb.GoodCode }.gNo, modelM.BaseNo);
                    if (tg == null)
                    {
                        TMsgBox.showMsg("没有相关商品数据，添加失败，请先录入该商品。");
                        return;
                    }
                    // Price and total start at zero; GoodNum and GoodStorageNum both start from
                    // the book stock gCurrentNum, as number and as text. Example: gCurrentNum 15
                    // gives GoodNum 15 and GoodStorageNum "15".
                    tgb.ZongJinE = 0;
                    tgb.Price = 0;
                    tgb.GoodNum = tg.gCurrentNum;
                    tgb.GoodHuoHao = tg.gTiaoMa;
                    tgb.GoodName = tg.gName;
                    tgb.GoodType = tg.gType;
                    tgb.GoodGuiGe = tg.gLeiBie;
                    tgb.GoodColor = tg.gColor;
                    tgb.GoodDanWei = tg.gDanWei;
                    tgb.BaseName = txtBase.Text;
                    frmGoodsPanDianAddNum f = new frmGoodsPanDianAddNum();
                    tgb.GoodStorageNum = tg.gCurrentNum.ToString();
                    tgb.ProjectCode = modelP.ProjectCode;
                    f.SetProjectInfo(modelP);
                    // This add path passes true, while btnChange_Click passes false for a row
                    // already on the sheet; this form calls no Add here.
                    f.setInfo(tgb, txtBase.Text, true);
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(this.muser);
                    // On OK the right grid is reloaded, isEdit is set so closing will ask, and
                    // SetTheLocation moves to the new row by matching the good code in column 0.
                    // Cancel leaves everything as it was.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(modelM.Code);
                        isEdit = true;
                        TFormUtil.SetTheLocation(tgb.GoodCode, dgvBusiDetail, 0);
                    }
                }
            }
            catch (Exception msg)
            {
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                // The sheet code is put in front of the message so the log line identifies the
                // sheet.
                log.Message = this.txtCode.Text + msg.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 删除已选中的商品项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Nothing happens on an empty list or when the user does not answer Yes.
                if (dgvBusiDetail.Rows.Count > 0)
                    if (TMsgBox.showAskTip("你真的要删除该项吗？") == DialogResult.Yes)
                    {
                        // Remembers the current row before deleting so a nearby row can be
                        // reselected once the grid is rebound.
                        int CurrentRowIndex = dgvBusiDetail.CurrentRow.Index;
                        // All selected rows are deleted in one transaction; if any Delete throws,
                        // the catch rolls the batch back.
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < dgvBusiDetail.SelectedRows.Count; i++)
                        {
                            TBasePanDian tgb = new TBasePanDian();
                            tgb.Code = modelM.Code;
                            // Rows are identified by sheet Code and the good code in the first
                            // cell; BaseNo is not set on these delete objects.
                            tgb.GoodCode = dgvBusiDetail.SelectedRows[i].Cells[0].Value.ToString();
                            tgb.Delete();
                        }
                        TDBTransation.CommitTransation();
                        // Reloads from the database so the grid shows what was committed.
                        refreshSelectedData(modelM.Code);
                        if (dgvBusiDetail.Rows.Count > 0)
                        {
                            isEdit = true;

                            // If the old index still exists it now holds the row that moved up.
                            // Example: five rows, row 2 deleted, four remain, and index 2 now
                            // shows the old row 3.
                            if (CurrentRowIndex >= 0 && CurrentRowIndex < dgvBusiDetail.Rows.Count)
                            {
                                dgvBusiDetail.Rows[CurrentRowIndex].Selected = true;
                                dgvBusiDetail.CurrentCell = dgvBusiDetail.Rows[CurrentRowIndex].Cells[0];
                            }
                            else
                            {
                                // Otherwise step one back and clamp into range. Example: six rows,
                                // current index 5, three selected rows deleted, three remain; 5
                                // becomes 4, then is clamped to 2, the new last row.
                                CurrentRowIndex = CurrentRowIndex - 1;
                                if (CurrentRowIndex < 0)
                                {
                                    CurrentRowIndex = 0;
                                }
                                if (CurrentRowIndex >= dgvBusiDetail.Rows.Count)
                                {
                                    CurrentRowIndex = dgvBusiDetail.Rows.Count - 1;
                                }
                                dgvBusiDetail.Rows[CurrentRowIndex].Selected = true;
                                dgvBusiDetail.CurrentCell = dgvBusiDetail.Rows[CurrentRowIndex].Cells[0];
                            }
                        }
                        else
                        {
                            // With no rows left there is nothing to keep or drop, so closing will
                            // not ask.
                            isEdit = false;
                        }
                    }
            }
            catch (Exception msg)
            {
                // Undoes the deletions of this batch that ran before the failing one.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 关闭该窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Clearing isEdit first means the FormClosing raised by Close does not ask, and the
            // stored rows are kept.
            isEdit = false;
            DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 关闭该窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Close goes through frmGoodTypeSelect_FormClosing, which decides whether to ask, keep
            // or drop the rows.
            this.Close();
        }
        /// <summary>
        /// 关闭该窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodTypeSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Each branch below that lets the form close sets DialogResult to OK, including
                // Cancel and the drop choice, so the caller sees OK in those cases.
                if (dgvBusiDetail.Rows.Count > 0)
                {
                    if (isEdit)
                    {
                        // Yes keeps the stored rows, No deletes the rows of this sheet Code, and
                        // Cancel keeps the form open.
                        System.Windows.Forms.DialogResult r = TMsgBox.showAskYesNoCancelTip("已选择商品将被保存，确认关闭吗？");
                        if (r == DialogResult.Yes)
                        {
                            isEdit = false;
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        else if (r == DialogResult.No)
                        {
                            TBasePanDian m = new TBasePanDian();
                            m.Code = modelM.Code;
                            try
                            {
                                // Rows were written to the database as they were added, so
                                // dropping them takes an explicit DeleteByCode; if it fails the
                                // error is logged and the form stays open.
                                m.DeleteByCode();
                                isEdit = false;
                                DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            catch (Exception msg)
                            {
                                TMsgBox.showError(msg.Message);
                                TLog log = new TLog(TConst.LogFileName);
                                log.PageName = this.Text;
                                log.Message = this.txtCode.Text + msg.Message;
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
                        // Without unconfirmed changes the form closes without asking.
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
            catch (Exception msg)
            {
                // An error in the prompt path is shown and logged with the form's title as page
                // name.
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 刷新选择和已选列表样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content and sums the widths; if the sum exceeds the grid
            // width, DisplayedCells keeps content widths and the grid scrolls sideways, otherwise
            // Fill stretches columns across the free space. Example: columns of 200, 250 and 200
            // total 650, wider than a 585-pixel grid, so DisplayedCells is used.
            int totalWidth = 0;
            for (int n = 0; n < dgvData.Columns.Count; n++)
            {
                this.dgvData.AutoResizeColumn(n, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth = totalWidth + dgvData.Columns[n].Width;
            }
            if (totalWidth > dgvData.Size.Width)
                this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            else this.dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// Same width rule as dgvData_DataBindingComplete, applied to the sheet grid each time it
        /// is reloaded.
        /// </summary>
        private void dgvBusiDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int n = 0; n < dgvBusiDetail.Columns.Count; n++)
            {
                this.dgvBusiDetail.AutoResizeColumn(n, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth = totalWidth + dgvBusiDetail.Columns[n].Width;
            }
            if (totalWidth > dgvBusiDetail.Size.Width)
                this.dgvBusiDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            else this.dgvBusiDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// 按商品分类加载仓库商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodDgh_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage t = new TGoodsManage();
                // Without categories there is no index into PFFLArray, so the load stops with a
                // message before the loading screen appears.
                if (cbPFFL.Items.Count <= 0)
                {
                    TMsgBox.showMsg("没有相关商品数据，加载失败。");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                // Passes the PFFLArray value at the combo's SelectedIndex, not the displayed text,
                // and stores the result in dt, so the search boxes then filter only this
                // category's goods.
                dt = t.GetGoodsDataByFenLeiForSelectWithoutPriceForDGV(modelM.BaseNo, PFFLArray[cbPFFL.SelectedIndex].ToString());
                dgvData.DataSource = dt;
            }
            catch (Exception msg)
            {
                // Closes the loading screen before the error box appears; finally closes it on the
                // success path.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = this.txtCode.Text + msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 刷新全部数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoods_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads all goods of the sheet's base into dt, replacing any category or
                // base-only list loaded before.
                TLoadingHelper.ShowLoadingScreen();
                refreshData(this.modelM.BaseNo);
            }
            catch (Exception msg)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = this.txtCode.Text + msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 修改列表中选中项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBusiDetail.Rows.Count > 0)
                {
                    TBasePanDian tgb = new TBasePanDian();
                    tgb.Code = modelM.Code;
                    tgb.BaseNo = modelM.BaseNo;
                    // Reads the good code from the first cell of the current row and reloads the
                    // stored row by Code, good code and BaseNo, so the dialog edits the database
                    // values rather than the grid's.
                    tgb.GoodCode = dgvBusiDetail.Rows[dgvBusiDetail.CurrentRow.Index].Cells[0].Value.ToString();
                    tgb = TBasePanDianManage.GetPanDianGoodData(tgb.Code, tgb.GoodCode, tgb.BaseNo);
                    // A null result stops with a message and opens no dialog.
                    if (tgb == null)
                    {
                        TMsgBox.showMsg("已选择商品中没有该商品。");
                        return;
                    }
                    frmGoodsPanDianAddNum f = new frmGoodsPanDianAddNum();
                    f.SetProjectInfo(modelP);
                    // This change path passes false, while the double-click add path passes true.
                    f.setInfo(tgb, txtBase.Text, false);
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(this.muser);
                    // Index remembered before the dialog so the same position can be reselected
                    // after the reload.
                    int CurrentRowIndex = dgvBusiDetail.CurrentRow.Index;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(modelM.Code);
                        isEdit = true;
                        // Reselects only if the index is still valid after the reload; otherwise
                        // the grid keeps its default position.
                        if (CurrentRowIndex >= 0 && CurrentRowIndex < dgvBusiDetail.Rows.Count)
                        {
                            dgvBusiDetail.Rows[CurrentRowIndex].Selected = true;
                            dgvBusiDetail.CurrentCell = dgvBusiDetail.Rows[CurrentRowIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = this.txtCode.Text + msg.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 双击修改列表中选中项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBusiDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a sheet row uses the same change path as btnChange.
            btnChange_Click(sender, e);
        }
        /// <summary>
        /// 窗体焦点切换到最上方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsPanDianAdd_Deactivate(object sender, EventArgs e)
        {
            // Whenever the form loses activation it brings itself to the front and calls Activate
            // again.
            this.BringToFront();
            this.Activate();
        }
        /// <summary>
        /// 激活窗体，刷新仓库商品和已选择仓库商品列表，对应列表做刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsPanDianAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                // The initial load runs only on the first activation; later activations, including
                // those raised by the Deactivate handler, skip it.
                if (isfirst)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // The full goods list loads only when isLoadData equals TConst.Yes; otherwise
                    // dt stays null and the search boxes query the database per keystroke until a
                    // load button fills dt.
                    if (config.isLoadData == TConst.Yes)
                    {
                        refreshData(modelM.BaseNo);
                    }
                    // The sheet's stored rows are always loaded here, so reopening a sheet shows
                    // what it already holds.
                    refreshSelectedData(modelM.Code);
                    // Cleared only after both loads succeed; if one throws, the next activation
                    // tries again.
                    isfirst = false;
                }

            }
            catch (Exception msg)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
            finally
            {
                // CloseForm runs on every activation, not just the first; when it returns OK the
                // form is brought to the front and activated again.
                if (TLoadingHelper.CloseForm() == System.Windows.Forms.DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }
        /// <summary>
        /// Filters the goods grid by the text of txtGoodHuoHao as a prefix of gTiaoMa.
        /// </summary>
        private void txtGoodHuoHao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text passes through TUtil.ReplaceSQLSpecialChar before it goes into
                // the filter expression or the database query.
                string SearchDataKeyword = TUtil.ReplaceSQLSpecialChar(txtGoodHuoHao.Text.Trim());
                if (dt != null)
                {
                    // An empty dt leaves the grid as it is.
                    if (dt.Rows.Count > 0)
                    {
                        // Prefix match. Example: "AB" builds gTiaoMa Like 'AB%', which keeps AB12
                        // but not XAB; an empty box builds Like '%' and restores every row of dt.
                        DataRow[] rows = dt.Select("gTiaoMa Like '" + SearchDataKeyword + "%'");
                        // Filters into a clone so dt keeps the full set; each box filters dt from
                        // scratch, so the boxes do not combine.
                        DataTable dtn = dt.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            dtn.ImportRow(rows[i]);
                        }
                        dgvData.DataSource = dtn;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage t = new TGoodsManage();
                    // The local dt hides the field, so this result is shown but not kept, and the
                    // next keystroke queries the database again.
                    System.Data.DataTable dt = t.GetGoodsDataByHuoHaoForSelectWithoutPriceForDGV(modelM.BaseNo, SearchDataKeyword);
                    dgvData.DataSource = dt;
                }
            }
            catch (Exception msg)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Puts focus back in the box so typing continues there after the grid rebinds.
                txtGoodHuoHao.Focus();
            }
        }
        /// <summary>
        /// 根据商品名称在列表中做动态搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtHuoHao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string SearchDataKeyword = TUtil.ReplaceSQLSpecialChar(txtGoodName.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Matches anywhere in gName. Example: "pen" builds gName Like '%pen%',
                        // keeping both "pen" and "open".
                        DataRow[] rows = dt.Select("gName Like '%" + SearchDataKeyword + "%'");
                        DataTable dtn = dt.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            dtn.ImportRow(rows[i]);
                        }
                        dgvData.DataSource = dtn;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage t = new TGoodsManage();
                    // Uses the two-argument query with base and keyword; as with the other boxes,
                    // the result is bound but not stored in dt.
                    System.Data.DataTable dt = t.GetGoodsDataForSelectWithoutPriceForDGV(modelM.BaseNo, SearchDataKeyword);
                    dgvData.DataSource = dt;
                }
            }
            catch (Exception msg)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtGoodName.Focus();
            }
        }
        /// <summary>
        /// 根据仓库商品货品编号在列表中动态查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTiaoMa_TextChanged(object sender, EventArgs e)
        {
            // Handles txtGoodHuo and filters by its text as a prefix of gNo.
            try
            {
                string SearchDataKeyword = TUtil.ReplaceSQLSpecialChar(txtGoodHuo.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Example: "10" builds gNo Like '10%', keeping 101 and 1000 but not 210.
                        DataRow[] rows = dt.Select("gNo Like '" + SearchDataKeyword + "%'");
                        DataTable dtn = dt.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            dtn.ImportRow(rows[i]);
                        }
                        dgvData.DataSource = dtn;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage t = new TGoodsManage();
                    // The database result is bound to the grid but not kept in the dt field.
                    System.Data.DataTable dt = t.GetGoodsDataByTiaoMaForSelectWithoutPriceForDGV(modelM.BaseNo, SearchDataKeyword);
                    dgvData.DataSource = dt;
                }
            }
            catch (Exception msg)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Returns focus to txtGoodHuo after the grid rebinds.
                txtGoodHuo.Focus();
            }
        }
        /// <summary>
        /// 选择行步骤头编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based row number into the row header whenever a row's state
                // changes. Example: index 0 shows "1".
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception msg)
            {
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
        }
        private void dgvBusiDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same numbering for the sheet grid.
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception msg)
            {
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
        }
        private void txtBase_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Callback from frmGoodFenLeiTreeSelect: refills cbPFFL and PFFLArray, then selects by the
        /// second '|'-separated part. Example: "X|Y" sets cbPFFL.Text to "Y". A value without '|'
        /// throws on b[1], which is caught, shown and logged.
        /// </summary>
        private void SetGoodFenLeiReturn(string a)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cbPFFL, ref PFFLArray, modelP.ProjectCode);
                string[] b = a.Split(new char[] { '|' });
                cbPFFL.Text = b[1];
            }
            catch (Exception msg)
            {
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// Opens the category tree modally; the choice comes back through TransfEvent to
        /// SetGoodFenLeiReturn, which only changes the combo, so goods are not reloaded until
        /// btnGoodDgh is used.
        /// </summary>
        private void btnP_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect a = new frmGoodFenLeiTreeSelect();
            a.ShowInTaskbar = false;
            a.SetProjectInfo(modelP);
            a.SetUserInfo(this.muser);
            a.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(SetGoodFenLeiReturn);
            a.ShowDialog();
        }

        private void btnSelectAllGoods_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the rows selected in dgvData and does nothing when none are selected or
                // the user does not confirm.
                if (dgvData.Rows.Count > 0 && dgvData.SelectedRows.Count > 0)
                {
                    if (TMsgBox.showAskTip("此操作可能会选中大量商品，如果遇到软件不能响应的情况，请通过‘按照分类’或‘按照“货号”查询，缩小选中范围。确认继续选择仓库中所有商品吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    String codePanDian = "";
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();
                    // Goods already on the sheet are skipped, so running it twice adds no
                    // duplicates; all Add calls share one transaction, so a failure rolls back the
                    // batch.
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        if (TBasePanDianManage.GetPanDianGoodData(modelM.Code, dgvData.SelectedRows[i].Cells[0].Value.ToString(), modelM.BaseNo) == null)
                        {
                            TBasePanDian tgb = new TBasePanDian() { Code = modelM.Code, BaseNo = modelM.BaseNo, GoodCode = dgvData.SelectedRows[i].Cells[0].Value.ToString() };
                            // Keeps the last added good code so the sheet grid can move to it; if
                            // every good was skipped it stays empty.
                            codePanDian = tgb.GoodCode;
                            tgb.PDate = modelM.dDate;
                            tgb.ZongJinE = 0;
                            tgb.Price = 0;
                            // Stock is parsed from the eighth cell of the goods row; a value that
                            // does not parse as decimal throws and rolls back the batch.
                            tgb.GoodNum = decimal.Parse(dgvData.SelectedRows[i].Cells[7].Value.ToString());
                            // GoodNumS equals GoodNum and GoodNumD is zero, so GoodNumD equals
                            // GoodNumS minus GoodNum. Example: stock 12 gives 12, 12 and 0.
                            tgb.GoodNumS = tgb.GoodNum;
                            tgb.GoodNumD = 0;
                            tgb.ProjectCode = modelP.ProjectCode;
                            // New rows start with IsOk set to TConst.GoodIsNotOk and are stamped
                            // with the current time and the operator's username.
                            tgb.IsOk = TConst.GoodIsNotOk;
                            tgb.ProjectCode = modelP.ProjectCode;
                            tgb.UpdateDate = TDate.getNowDateTime();
                            tgb.UpdateUser = muser.username;
                            tgb.Add();
                        }
                    }
                    // Commit comes before the reload so the grid reads the new rows; isEdit then
                    // makes closing ask whether to keep them.
                    TDBTransation.CommitTransation();
                    refreshSelectedData(modelM.Code);
                    isEdit = true;
                    TFormUtil.SetTheLocation(codePanDian, dgvBusiDetail, 0);
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception msg)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same batch as btnSelectAllGoods_Click over the selected goods rows, with different
        /// starting numbers.
        /// </summary>
        private void btnSelectLowGoods_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count > 0 && dgvData.SelectedRows.Count > 0)
                {
                    if (TMsgBox.showAskTip("此操作可能会选中大量商品，如果遇到软件不能响应的情况，请通过‘按照分类’或‘按照“货号”查询，缩小选中范围。确认继续选择库存不足商品吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    String codePanDian = "";
                    TLoadingHelper.ShowLoadingScreen();
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                    {
                        if (TBasePanDianManage.GetPanDianGoodData(modelM.Code, dgvData.SelectedRows[i].Cells[0].Value.ToString(), modelM.BaseNo) == null)
                        {
                            TBasePanDian tgb = new TBasePanDian();
                            tgb.Code = modelM.Code;
                            tgb.BaseNo = modelM.BaseNo;
                            tgb.GoodCode = dgvData.SelectedRows[i].Cells[0].Value.ToString();
                            codePanDian = tgb.GoodCode;
                            tgb.PDate = modelM.dDate;
                            tgb.ZongJinE = 0;
                            tgb.Price = 0;
                            tgb.GoodNum = decimal.Parse(dgvData.SelectedRows[i].Cells[7].Value.ToString());
                            // GoodNumS starts at zero and GoodNumD at minus the stock, keeping
                            // GoodNumD equal to GoodNumS minus GoodNum. Example: stock 12 gives
                            // GoodNum 12, GoodNumS 0 and GoodNumD -12.
                            tgb.GoodNumS = 0;
                            tgb.GoodNumD = 0 - tgb.GoodNum;
                            tgb.ProjectCode = modelP.ProjectCode;
                            tgb.IsOk = TConst.GoodIsNotOk;
                            tgb.ProjectCode = modelP.ProjectCode;
                            tgb.UpdateDate = TDate.getNowDateTime();
                            tgb.UpdateUser = muser.username;
                            tgb.Add();
                        }
                    }
                    TDBTransation.CommitTransation();
                    refreshSelectedData(modelM.Code);
                    isEdit = true;
                    TFormUtil.SetTheLocation(codePanDian, dgvBusiDetail, 0);
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception msg)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Loads goods through GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV with the
        /// sheet's BaseNo as both arguments and keeps the result in dt for the search boxes.
        /// </summary>
        private void btnGoods_Click_1(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage t = new TGoodsManage();
                TLoadingHelper.ShowLoadingScreen();
                dt = t.GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV(modelM.BaseNo, modelM.BaseNo);
                dgvData.DataSource = dt;
            }
            catch (Exception msg)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = this.txtCode.Text + msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Filters by the text of txtGoodCode anywhere in gCode; with dt null it queries the
        /// database without keeping the result.
        /// </summary>
        private void txtGoodCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string SearchDataKeyword = TUtil.ReplaceSQLSpecialChar(txtGoodCode.Text.Trim());
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Example: "07" builds gCode Like '%07%', matching both 0701 and 1070.
                        DataRow[] rows = dt.Select("gCode Like '%" + SearchDataKeyword + "%'");
                        DataTable dtn = dt.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            dtn.ImportRow(rows[i]);
                        }
                        dgvData.DataSource = dtn;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage t = new TGoodsManage();
                    System.Data.DataTable dt = t.GetGoodsDataByCodeForSelectWithoutPriceForDGV(modelM.BaseNo, SearchDataKeyword);
                    dgvData.DataSource = dt;
                }
            }
            catch (Exception msg)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(msg.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = msg.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Returns focus to txtGoodCode after the grid rebinds.
                txtGoodCode.Focus();
            }
        }
    }
}
