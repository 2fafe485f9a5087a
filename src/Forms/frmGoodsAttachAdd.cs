/*
 * Binds accessory goods to one main goods item. The left grid lists candidate goods and the right
 * grid lists the accessories already bound to the main item. The caller passes in the main item,
 * the user and the project through the setters before the form is shown. On first activation the
 * form loads both grids. The candidate list is kept in dtGood, and the text boxes then filter that
 * cached table in memory. Every add, edit or delete writes TGoodAttach records at once and then
 * reloads the right grid with queryData, so OK and Cancel only close the form and return a result.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace JXC.Forms
{
    public partial class frmGoodsAttachAdd : Form
    {
        /// <summary>
        /// Shared configuration instance. It supplies the form and grid settings and the isLoadData
        /// switch that decides whether the candidate list is loaded on first activation.
        /// </summary>
        private TConfigFile configFile = TConfigFile.Instance;//读取配置文件

        /// <summary>
        /// The main goods whose accessories are edited. Load copies its gNo and gName into the
        /// read-only boxes, and later writes take the main code from txtGoodsNo. Activated reads
        /// trowgood.gNo without a null check, so setInfo must run before the form is first
        /// activated.
        /// </summary>
        private TGood trowgood = null; //当前商品

        private TUser user = new TUser();

        /// <summary>
        /// Replaced by SetProjectInfo. Its ProjectCode scopes every query here and is stamped on
        /// every new accessory record.
        /// </summary>
        private TProject project = new TProject();
        /// <summary>
        /// Kept parallel to the category combo box by FillGoodFenLeiComboBox. The entry at the
        /// combo's SelectedIndex is the value sent to the category query, not the displayed text.
        /// </summary>
        private ArrayList arrFenLei = new ArrayList();
        /// <summary>
        /// The last full candidate list from queryGoodData or the category query. It stays null
        /// until one of them runs. While it is null, the text filters query the database; after
        /// that they filter this table in memory. The filters never write back to it, so each
        /// keystroke filters the full table again.
        /// </summary>
        DataTable dtGood = null;

        /// <summary>
        /// Activated fires every time the form regains focus, and Deactivate forces reactivation,
        /// so this flag limits the initial load to one successful run.
        /// </summary>
        private bool isFirst = true;

        public frmGoodsAttachAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 传递商品的信息
        /// </summary>
        /// <param name="_tr"></param>
        public void setInfo(TGood _tr)
        {
            trowgood = _tr;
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
        /// 查询商品数据
        /// </summary>
        /// <param name="gNo"></param>
        /// <param name="projectCode"></param>
        private void queryGoodData(string gNo, string projectCode)
        {
            // Replaces dtGood and rebinds the left grid, which raises DataBindingComplete and
            // re-sizes the columns. The catch only rethrows, so each caller shows and logs the
            // error itself.
            try
            {
                TGoodsManage xgoods = new TGoodsManage();
                dtGood = xgoods.GetGoodsDataForGoodAttachDGV(gNo, projectCode);
                dgvGood.DataSource = dtGood;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询商品附件数据
        /// </summary>
        /// <param name="gNo"></param>
        private void queryData(string gNo, string projectCode)
        {
            try
            {
                // Reloads the accessories bound to gNo and rebinds the right grid. Nothing is
                // cached, so every refresh is a new query, and any selection is lost until the
                // caller sets it again.
                TGoodsAttachManage xgattach = new TGoodsAttachManage();
                DataTable dt = xgattach.GetGoodsAttachDataByGoodCodeForDGV(gNo, projectCode);
                dgvDetail.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override CreateParams CreateParams
        {

            get
            {
                // Adds the extended-style flag to the base parameters, so it applies each time the
                // window handle is created.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;    // 双缓冲
                return cp;
            }
        }

        private void frmGoodsAttachAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // Saved form settings are applied before the grids are formatted and before the
                // title is set. The title then replaces whatever text the settings gave.
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "商品关联配件";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCan;

                TFormUtil.FormatDataGridView(dgvGood, configFile);  //格式化商品信息DataGridView

                TFormUtil.FormatDataGridView(dgvDetail, configFile, true);  //格式化商品配件DataGridView

                // Only the display boxes depend on trowgood here. The grids stay empty until
                // Activated runs its first load.
                if (trowgood != null)  //显示商品数据
                {
                    txtGoodsNo.Text = trowgood.gNo;
                    txtGoodsName.Text = trowgood.gName;
                }
                // 商品分类
                TFormUtil.FillGoodFenLeiComboBox(cbboxGoodsFenLei, ref arrFenLei, project.ProjectCode);
            }
            catch (Exception ex)
            {
                // Any failure in Load is shown and logged, and the form stays open with whatever
                // was set up before the error.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        private void dgvGood_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Guards only against an empty grid; CurrentRow is assumed to be set. The cells
                // are read by position in the column order returned by
                // GetGoodsDataForGoodAttachDGV: 1 barcode, 2 name, 3 type, 4 category, 5 unit, 7
                // colour. Cell 6 is not read. Reordering that query's columns breaks this mapping.
                if (this.dgvGood.Rows.Count > 0)
                {
                    frmGoodsAttachAddNum frmEvent = new frmGoodsAttachAddNum();
                    frmEvent.SetProjectInfo(project);
                    frmEvent.SetUserInfo(this.user);
                    frmEvent.ShowInTaskbar = false;

                    // gNo holds the main item's code, not the clicked row's code. The clicked
                    // row's code from cell 0 goes into the link record as the accessory code, so
                    // the dialog gets the main code together with the accessory's display fields.
                    TGood goods = new TGood();
                    goods.gNo = txtGoodsNo.Text;
                    goods.gTiaoMa = dgvGood.Rows[dgvGood.CurrentRow.Index].Cells[1].Value.ToString();
                    goods.gName = dgvGood.Rows[dgvGood.CurrentRow.Index].Cells[2].Value.ToString();
                    goods.gType = dgvGood.Rows[dgvGood.CurrentRow.Index].Cells[3].Value.ToString();
                    goods.gLeiBie = dgvGood.Rows[dgvGood.CurrentRow.Index].Cells[4].Value.ToString();
                    goods.gDanWei = dgvGood.Rows[dgvGood.CurrentRow.Index].Cells[5].Value.ToString();
                    goods.gColor = dgvGood.Rows[dgvGood.CurrentRow.Index].Cells[7].Value.ToString();

                    TGoodAttach tr = new TGoodAttach();
                    tr.gGoodCode = goods.gNo;
                    tr.gGoodAttachGoodCode = dgvGood.Rows[dgvGood.CurrentRow.Index].Cells[0].Value.ToString();

                    // The same dialog is opened with true here and with false from
                    // btnAddAttach_Click.
                    frmEvent.SetInfo(tr, goods, true);
                    if (frmEvent.ShowDialog() == DialogResult.OK)
                    {
                        // Runs only on OK. The right grid is reloaded and the cursor moved to the
                        // row whose column 0 matches the accessory code just used.
                        queryData(goods.gNo, project.ProjectCode);
                        //定位
                        TFormUtil.SetTheLocation(tr.gGoodAttachGoodCode, dgvDetail,0);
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

        private void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes every selected accessory link of the main item, then keeps the cursor close to
        /// where it was.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDetail.Rows.Count > 0)
                {
                    DialogResult dr = TMsgBox.showAskTip("确认要删除选中的行吗？");

                    if (dr == DialogResult.Yes)
                    {
                        // The index is taken before the reload because the reload rebinds the grid
                        // and loses the position.
                        int no = dgvDetail.CurrentRow.Index;     // 记录位置

                        // Each selected row becomes a Delete on the pair (main code, column 0
                        // accessory code). The current row is not deleted unless it is among the
                        // selected rows.
                        for (int i = 0; i < dgvDetail.SelectedRows.Count; i++)
                        {
                            TGoodAttach gAttach = new TGoodAttach();
                            gAttach.gGoodCode = txtGoodsNo.Text;
                            gAttach.gGoodAttachGoodCode = dgvDetail.SelectedRows[i].Cells[0].Value.ToString();       // 选中要删除的商品附件编码
                            gAttach.Delete();
                        }
                        // The grid is reloaded once, after all deletes have run.
                        queryData(txtGoodsNo.Text, project.ProjectCode);
                        
                        // 选定位置
                        if (dgvDetail.Rows.Count > 0)
                        {
                            // If the old index still exists, the row that moved up into it is
                            // selected. For example, deleting row 2 of 5 selects the old row 3,
                            // now at index 2.
                            if (no >= 0 && no < dgvDetail.Rows.Count)
                            {
                                dgvDetail.Rows[no].Selected = true;
                                dgvDetail.CurrentCell = dgvDetail.Rows[no].Cells[0];
                            }
                            else
                            {
                                // The old index is past the end, so step back one and clamp. For
                                // example, 5 rows with the cursor on index 4: deleting rows 2, 3
                                // and 4 leaves 2 rows, so no becomes 3 and is then clamped to 1,
                                // the last row.
                                no--;
                                if (no < 0)
                                {
                                    no = 0;
                                }
                                if (no >= dgvDetail.Rows.Count)
                                {
                                    no = dgvDetail.Rows.Count - 1;
                                }
                                dgvDetail.Rows[no].Selected = true;
                                dgvDetail.CurrentCell = dgvDetail.Rows[no].Cells[0];
                            }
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Tells the caller of ShowDialog that the user confirmed. Nothing is saved here
            // because every change was written when it was made.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCan_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult. Records already written by add, edit or delete
            // stay in place.
            this.Close();
        }

        private void frmGoodsAttachAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Sizes every column to its content and adds up the widths. If the total is wider than the
        /// grid, DisplayedCells keeps the natural widths and a horizontal scroll bar appears;
        /// otherwise Fill stretches the columns across the grid. For example, columns totalling 700
        /// px in the 533 px grid take the DisplayedCells branch.
        /// </summary>
        private void dgvGood_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // 自动调整列宽
            int fuckAllWidth = 0;
            for (int i = 0; i < this.dgvGood.Columns.Count; i++)
            {
                this.dgvGood.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                fuckAllWidth += this.dgvGood.Columns[i].Width;
            }
            if (fuckAllWidth > this.dgvGood.Size.Width)
            {
                this.dgvGood.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvGood.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as the goods grid, measured against the detail grid's width.
        /// </summary>
        private void dgvDetail_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // 自动调整列宽
            int fuckAllWidth = 0;
            for (int i = 0; i < this.dgvDetail.Columns.Count; i++)
            {
                this.dgvDetail.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                fuckAllWidth += this.dgvDetail.Columns[i].Width;
            }
            if (fuckAllWidth > this.dgvDetail.Size.Width)
            {
                this.dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Queries by the main item's code from txtGoodsNo, not by the query boxes. This
                // resets dtGood, so later text filters work on the new full list.
                queryGoodData(txtGoodsNo.Text, project.ProjectCode);
            }
            catch (Exception ex)
            {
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

        /// <summary>
        /// Lists candidates in the chosen category and makes that list the new dtGood, so the text
        /// filters then narrow within the category.
        /// </summary>
        private void btnQueryByFenLei_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage xgoods = new TGoodsManage();
                // Checks only that the combo has entries. A selection made through the tree dialog
                // reaches the combo through SetTypeInfo.
                if (cbboxGoodsFenLei.Items.Count <= 0)
                {
                    TMsgBox.showMsg("请选择分类");
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();

                // The category value comes from arrFenLei at the combo's SelectedIndex, relying on
                // both being filled in the same order.
                dtGood = xgoods.GetGoodsDataByFenLeiForGoodAttachDGV(txtGoodsNo.Text, arrFenLei[cbboxGoodsFenLei.SelectedIndex].ToString(), project.ProjectCode);
                dgvGood.DataSource = dtGood;
            }
            catch (Exception ex)
            {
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

        /// <summary>
        /// Opens the quantity dialog for the current accessory row and reloads the list on OK.
        /// </summary>
        private void btnAddAttach_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDetail.Rows.Count > 0)
                {
                    frmGoodsAttachAddNum frmEvent = new frmGoodsAttachAddNum();
                    frmEvent.ShowInTaskbar = false;
                    frmEvent.SetProjectInfo(project);
                    frmEvent.SetUserInfo(this.user);

                    // The detail grid's column order is not the same as the goods grid: 5 is
                    // colour, 6 is unit and 7 is the bound quantity. These positions follow
                    // GetGoodsAttachDataByGoodCodeForDGV.
                    TGood goods = new TGood();
                    goods.gNo = txtGoodsNo.Text;
                    goods.gTiaoMa = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[1].Value.ToString();
                    goods.gName = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[2].Value.ToString();
                    goods.gType = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[3].Value.ToString();
                    goods.gLeiBie = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[4].Value.ToString();
                    goods.gColor = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[5].Value.ToString();
                    goods.gDanWei = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[6].Value.ToString();

                    TGoodAttach tr = new TGoodAttach();
                    tr.gGoodCode = goods.gNo;
                    tr.gGoodAttachGoodCode = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[0].Value.ToString();
                    tr.gGoodAttachGoodNum = dgvDetail.Rows[dgvDetail.CurrentRow.Index].Cells[7].Value.ToString();

                    // Taken before the reload so the same position can be selected again
                    // afterwards.
                    int no = dgvDetail.CurrentRow.Index;     // 记录位置

                    frmEvent.SetInfo(tr, goods, false);
                    if (frmEvent.ShowDialog() == DialogResult.OK)
                    {
                        queryData(goods.gNo, project.ProjectCode);

                        // 选定位置
                        if (dgvDetail.Rows.Count > 0)
                        {
                            // Unlike delete, there is no clamping. If the list got shorter and the
                            // old index is gone, no row is selected.
                            if (no >= 0 && no < dgvDetail.Rows.Count)
                            {
                                dgvDetail.Rows[no].Selected = true;
                                dgvDetail.CurrentCell = dgvDetail.Rows[no].Cells[0];
                            }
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

        private void btnAddAttach_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the right grid runs the same edit path as the button.
            btnAddAttach_Click(sender, e);
        }

        private void grpQuery_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Links each selected candidate to the main item with a quantity of 1, skipping candidates
        /// that are already linked.
        /// </summary>
        private void btnAddCompGoods_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGood.Rows.Count > 0)
                {
                    if (dgvGood.SelectedRows.Count > 0)
                    {
                        DialogResult dr = TMsgBox.showAskTip("确定要添加选择的配件？");
                        if (dr == DialogResult.Yes)
                        {
                            TGoodsAttachManage gattach = new TGoodsAttachManage();
                            TLoadingHelper.ShowLoadingScreen();

                            string gNo_New = "";
                            for (int i = 0; i < dgvGood.SelectedRows.Count; i++)
                            {
                                // Exists is checked per row, so a candidate that is already bound
                                // is neither added twice nor reported.
                                if (!gattach.Exists(txtGoodsNo.Text.Trim(), dgvGood.SelectedRows[i].Cells[0].Value.ToString()))
                                {
                                    TGoodAttach tr = new TGoodAttach();
                                    tr.gGoodCode = txtGoodsNo.Text.Trim();
                                    tr.gGoodAttachGoodCode = dgvGood.SelectedRows[i].Cells[0].Value.ToString();
                                    // Only the last code actually added is kept, and that is the
                                    // row located after the reload. If every selected row already
                                    // existed, it stays empty and no row is located.
                                    gNo_New = tr.gGoodAttachGoodCode;
                                    // New links start with quantity "1", the OK flag "1" and empty
                                    // supplier and purchase fields. The quantity can be changed
                                    // afterwards through the edit dialog.
                                    tr.gGoodAttachGoodNum = "1";
                                    tr.gGoodAttachIsOK = "1";
                                    tr.ProjectCode = project.ProjectCode;
                                    tr.gSupplyNo = "";
                                    tr.gIsCaiGou = "";

                                    tr.Add();

                                }
                            }

                            queryData(txtGoodsNo.Text.Trim(), project.ProjectCode);
                            if (gNo_New != "")
                            {
                                TFormUtil.SetTheLocation(gNo_New, dgvDetail,0);
                            }
                            TLoadingHelper.CloseForm();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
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

        private void btnAddAttachByBatch_Click(object sender, EventArgs e)
        {
            try
            {
                // Batch binding is refused unless the project setting makes goods numbers unique,
                // because the batch form binds by goods number.
                if(!TSysInfo.isHuohaoUnique(project))
                {
                    TMsgBox.showMsg("商品货号不是唯一的（设置要求输入货号为唯一的），批量绑定配件只能绑定货号，请选择其他绑定方式！");
                    return;
                }

                    frmGoodsAttachAddBatch frm = new frmGoodsAttachAddBatch();
                frm.SetUserInfo(this.user);
                frm.SetProjectInfo(project);
                // The batch form gets the main code and false. Its own result decides whether the
                // list here is reloaded.
                frm.SetInfo(txtGoodsNo.Text, false);
                frm.ShowInTaskbar = false;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    queryData(txtGoodsNo.Text, project.ProjectCode);
                }
            }
            catch (Exception ex)
            {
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

        /// <summary>
        /// Wired to TextChanged, so it runs on every keystroke in the name box.
        /// </summary>
        private void btnQueryByName_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed text goes through ReplaceSQLSpecialChar before it is used in either
                // the database query or the in-memory filter.
                string sName = TUtil.ReplaceSQLSpecialChar(txtQueryGoodsName.Text.Trim());
                // No cached list yet, so the database is queried by name and the result is bound
                // without being cached.
                if (dtGood == null)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goods = new TGoodsManage();
                    DataTable dtTemp = goods.GetGoodsDataForGoodAttachDGV(txtGoodsNo.Text, sName, project.ProjectCode);
                    dgvGood.DataSource = dtTemp;
                }
                else
                {
                    // An empty cached list leaves the grid as it is.
                    if (dtGood.Rows.Count > 0)
                    {
                        // Builds a DataTable.Select LIKE expression. For example, typing bolt
                        // gives "gName Like '%bolt%'", and an empty box gives '%%', which matches
                        // every row with a non-null name.
                        DataRow[] drs = dtGood.Select("gName Like '%" + sName + "%'");
                        // Clone copies only the schema. ImportRow copies the matching rows into
                        // the new table, so dtGood keeps its full contents and deleting characters
                        // widens the result again.
                        DataTable dtTemp = dtGood.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dtTemp.ImportRow(drs[i]);
                        }
                        this.dgvGood.DataSource = dtTemp;
                    }
                }
            }
            catch (Exception ex)
            {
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
                // Focus goes back to the box so typing can continue after the grid rebinds.
                txtQueryGoodsName.Focus();
            }
        }

        /// <summary>
        /// Same two-path filter as the name search, matching the gNo column. It runs on every
        /// change to the goods number box.
        /// </summary>
        private void btnQueryByGoodsNo_Click(object sender, EventArgs e)
        {
            try
            {
                string sGoodsNo = TUtil.ReplaceSQLSpecialChar(txtQueryGoodsNo.Text.Trim());
                if (dtGood == null)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goods = new TGoodsManage();
                    // Without a cache, the database is queried by goods number for this main item.
                    DataTable dtTemp = goods.GetGoodsDataByHuoHaoForGoodAttachDGV(txtGoodsNo.Text, sGoodsNo, project.ProjectCode);
                    dgvGood.DataSource = dtTemp;
                }
                else
                {
                    if (dtGood.Rows.Count > 0)
                    {
                        DataRow[] drs = dtGood.Select("gNo Like '%" + sGoodsNo + "%'");
                        DataTable dtTemp = dtGood.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dtTemp.ImportRow(drs[i]);
                        }
                        this.dgvGood.DataSource = dtTemp;
                    }
                }
            }
            catch (Exception ex)
            {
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
                txtQueryGoodsNo.Focus();
            }
        }

        private void frmGoodsAttachAdd_Deactivate(object sender, EventArgs e)
        {
            // Whenever the form loses activation, it brings itself to the front and takes
            // activation back.
            this.BringToFront();
            this.Activate();
        }

        private void frmGoodsAttachAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                // The initial load happens only here and not in Load. isFirst is cleared only
                // after both queries succeed, so a failed load is tried again on the next
                // activation.
                if (isFirst)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // The candidate list is loaded up front only when the configuration says so.
                    // Otherwise dtGood stays null and the text filters query the database.
                    if (configFile.isLoadData == TConst.Yes)
                    {
                        this.queryGoodData(trowgood.gNo, project.ProjectCode);
                    }
                    // The bound accessories are always loaded, keyed by the main item's code.
                    this.queryData(trowgood.gNo, project.ProjectCode);
                    this.isFirst = false;
                }
            }
            catch (Exception ex)
            {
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
                // When closing the loading screen returns OK, the form is brought to the front
                // again.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// Barcode search, run on every change to the barcode box, with the same database or
        /// in-memory split as the name search, matching the gTiaoma column.
        /// </summary>
        private void btnQueryByTiaoMa_Click(object sender, EventArgs e)
        {
            try
            {

                string sTiaoma = TUtil.ReplaceSQLSpecialChar(txtGoodsTiaoma.Text.Trim());
                if (dtGood == null)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goods = new TGoodsManage();
                    DataTable dtTemp = goods.GetGoodsDataByTiaoMaForGoodAttachDGV(txtGoodsNo.Text, sTiaoma, project.ProjectCode);
                    dgvGood.DataSource = dtTemp;
                }
                else
                {
                    if (dtGood.Rows.Count > 0)
                    {
                        DataRow[] drs = dtGood.Select("gTiaoma Like '%" + sTiaoma + "%'");
                        DataTable dtTemp = dtGood.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dtTemp.ImportRow(drs[i]);
                        }
                        this.dgvGood.DataSource = dtTemp;
                    }
                }
            }
            catch (Exception ex)
            {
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
                txtGoodsTiaoma.Focus();
            }
        }

        /// <summary>
        /// Writes the 1-based position into the row header whenever a row's state changes. For
        /// example, index 0 shows 1.
        /// </summary>
        private void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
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
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        private void dgvGood_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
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

        /// <summary>
        /// 设置查询商品分类
        /// </summary>
        /// <param name="str"></param>
        private void SetTypeInfo(string str)
        {
            // Callback from the category tree dialog. It refills the combo and arrFenLei together,
            // then shows the second '|'-separated part of str. For example, "a|b" shows b. A
            // string without '|' fails on strData[1], and that error is shown and logged.
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cbboxGoodsFenLei, ref arrFenLei,this.project.ProjectCode);
                string[] strData = str.Split('|');
                cbboxGoodsFenLei.Text = strData[1];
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

        private void btnGoodsFenLei_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect goodsFenLeiTreeSelect = new frmGoodFenLeiTreeSelect();
            goodsFenLeiTreeSelect.ShowInTaskbar = false;
            goodsFenLeiTreeSelect.SetProjectInfo(project);
            goodsFenLeiTreeSelect.SetUserInfo(this.user);
            // SetTypeInfo is subscribed before the modal dialog opens, so a choice made in the
            // tree updates the combo. No query runs until the category button is pressed.
            goodsFenLeiTreeSelect.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(SetTypeInfo);
            goodsFenLeiTreeSelect.ShowDialog();
        }

        /// <summary>
        /// Search by the code box, run on every change. Without a cache it queries the database by
        /// code; with one it filters dtGood in memory on the column named in the expression.
        /// </summary>
        private void btnQueryByAttachNo_Click(object sender, EventArgs e)
        {
            try
            {
                string attachID = TUtil.ReplaceSQLSpecialChar(txtGoodAttachId.Text.Trim());
                if (dtGood == null)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goods = new TGoodsManage();
                    DataTable dtTemp = goods.GetGoodsDataByCodeForGoodAttachDGV(txtGoodsNo.Text, attachID, project.ProjectCode);
                    dgvGood.DataSource = dtTemp;
                }
                else
                {
                    if (dtGood.Rows.Count > 0)
                    {
                        DataRow[] drs = dtGood.Select("nNo Like '%" + attachID + "%'");
                        DataTable dtTemp = dtGood.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dtTemp.ImportRow(drs[i]);
                        }
                        this.dgvGood.DataSource = dtTemp;
                    }
                }
            }
            catch (Exception ex)
            {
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
                txtGoodAttachId.Focus();
            }
        }
    }
}
