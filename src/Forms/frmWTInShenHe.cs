/*
 * Lists the entrusted inbound receipts that are still unaudited, in either the 委外 or the 委内
 * variant chosen by isWW, for the warehouse picked in the toolbar combo box. The lower tabs show
 * the goods lines and source goods of the current receipt. The user can edit, delete, audit,
 * print, view stock or attachments, or open a new receipt. The caller sets isWW, user and project
 * through the three setters before Load runs, because Load uses them to pick the title, the query
 * mode and the warehouse list. Every list load goes through LoadUnShenHeData, which binds the top
 * grid and then fills the lower grids through LoadGoodsData. Handlers that change data remember
 * the current row index, reload the list and then call SelectRowAfterReload.
 */
namespace JXC.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using JXC.Models;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;

    public partial class frmWTInShenHe : Form
    {
        /// <summary>
        /// True selects the 委外 variant and false the 委内 one, as the titles set in Load show. It
        /// decides which update form, detail type, report type and new-receipt form are used, and
        /// whether source goods and ordered quantities are touched.
        /// </summary>
        private bool isWW = true;
        /// <summary>
        /// Holds the warehouse codes in the same order as the combo box items, so combo index i
        /// maps to cangKuCodes[i]. TFormUtil.FillCangKuComboBoxWithAll fills both through the ref
        /// argument, and SelectedIndexChanged depends on them staying index-aligned.
        /// </summary>
        private ArrayList cangKuCodes = new ArrayList();
        /// <summary>
        /// Only toolStripSearchFilter_SelectedIndexChanged writes this. It keeps its initial value
        /// until that event fires, and every reload passes it on as the warehouse filter.
        /// </summary>
        private string cangKuCode = "";
        private string cangKuName = "";
        /// <summary>
        /// A copy of cangKuCode taken at each list load. It is the warehouse recorded in the log
        /// entry when a receipt is deleted.
        /// </summary>
        private string currentCangKuCode = "";
        /// <summary>
        /// Set in Load from TBaseGoodNumJieCun.HadJieCun. When it is false, the audit handler
        /// refuses receipts whose date is later than the server's current day.
        /// </summary>
        private bool hadJieCun;
        /// <summary>
        /// Starts as the local date and is replaced by the database server date in Load and again
        /// just before each audit date check.
        /// </summary>
        private string serverDate = DateTime.Now.ToString("yyyy-MM-dd");
        private TUser user = new TUser();
        private TProject project = new TProject();
        private TConfigFile config = TConfigFile.Instance;
        /// <summary>
        /// Copied from isWW in Load and passed as the first argument of
        /// GetDataListUnShenHeDataForDGV, together with the isWWData argument of LoadUnShenHeData.
        /// </summary>
        private bool isWWQuery;

        /// <summary>
        /// Must be called before the form is shown. Load reads isWW once to set the title and
        /// isWWQuery.
        /// </summary>
        public void setInfo(bool _isWW)
        {
            isWW = _isWW;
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
        /// The renderer is assigned after InitializeComponent because toolStrip1 only exists once
        /// that call has run.
        /// </summary>
        public frmWTInShenHe()
        {
            InitializeComponent();
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, config);
        }

        /// <summary>
        /// Builds an empty ten-column string table and binds the same instance to both lower grids.
        /// When no receipt is selected they then show headers but no rows.
        /// </summary>
        private void InitGoodsDataGridView()
        {
            DataTable table = new DataTable();
            table.Columns.Add("商品编码", typeof(string));
            table.Columns.Add("商品名称", typeof(string));
            table.Columns.Add("规格型号", typeof(string));
            table.Columns.Add("单位", typeof(string));
            table.Columns.Add("品牌", typeof(string));
            table.Columns.Add("产地", typeof(string));
            table.Columns.Add("单价", typeof(string));
            table.Columns.Add("数量", typeof(string));
            table.Columns.Add("金额", typeof(string));
            table.Columns.Add("备注", typeof(string));
            dtlGoodsUn.DataSource = table;
            dtlRuKuSrc.DataSource = table;
        }

        /// <summary>
        /// Binds the unaudited list for the warehouse code cangKu and updates the count label. If
        /// rows came back, it loads the lower grids for the current row; otherwise it resets them
        /// to the empty template. Exceptions are rethrown, so each caller shows and logs them in
        /// its own catch.
        /// </summary>
        private void LoadUnShenHeData(bool isWWData, string cangKu)
        {
            try
            {
                TWTInManage manage = new TWTInManage();
                // The items check keeps the SelectedIndex lookup from running against an empty
                // combo box.
                if (toolStripSearchFilter.Items.Count > 0)
                {
                    cangKuName = toolStripSearchFilter.Items[toolStripSearchFilter.SelectedIndex].ToString();
                }
                // The warehouse snapshot is refreshed on every load, so it matches the list that
                // is shown.
                currentCangKuCode = cangKuCode;
                DataTable table = manage.GetDataListUnShenHeDataForDGV(isWWQuery, isWWData, cangKu, project.ProjectCode);
                dtlShenHeUn.DataSource = table;
                if (isWW)
                {
                    // The count is taken from the grid right after the new table is bound.
                    toolStripLabel2.Text = "未审核单据：" + dtlShenHeUn.Rows.Count.ToString() + " 条";
                }
                else
                {
                    toolStripLabel2.Text = "未审核单据：" + dtlShenHeUn.Rows.Count.ToString() + " 条";
                }
                if (dtlShenHeUn.Rows.Count > 0)
                {
                    // Cell 0 of the receipt grid holds the receipt code. Every handler in this
                    // form uses that code as the key for fetching, editing, deleting and auditing.
                    string code = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                    LoadGoodsData(code);
                }
                else
                {
                    InitGoodsDataGridView();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the goods lines of the receipt with the given code into the first tab and its
        /// source goods into the second tab. Columns.Clear runs before each rebind, so columns
        /// generated from the previous table don't stay behind.
        /// </summary>
        private void LoadGoodsData(string code)
        {
            try
            {
                TWTInGoodManage goodManage = new TWTInGoodManage();
                DataTable goods = goodManage.GetWTInGoodDataByCodeForDGV(code, false);
                // For the 委内 variant, two columns are removed at index 8. After the first removal
                // the old column 9 moves into position 8, so columns 8 and 9 of the fetched table
                // are both dropped. A table with columns 0–11 is left with 0–7 and 10–11.
                if (!isWW)
                {
                    goods.Columns.RemoveAt(8);
                    goods.Columns.RemoveAt(8);
                }
                dtlGoodsUn.Columns.Clear();
                dtlGoodsUn.DataSource = goods;
                TWTInGoodSrcManage srcManage = new TWTInGoodSrcManage();
                DataTable srcGoods = srcManage.GetWTInSrcGoodDataByCodeForDGV(code, false);
                dtlRuKuSrc.Columns.Clear();
                dtlRuKuSrc.DataSource = srcGoods;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts the selection back near the row the user was on before a reload, then reloads the
        /// lower grids for that row. It does nothing when the list is now empty; LoadUnShenHeData
        /// has already reset the lower grids in that case.
        /// </summary>
        private void SelectRowAfterReload(int index)
        {
            if (dtlShenHeUn.Rows.Count > 0)
            {
                if (index >= 0 && index < dtlShenHeUn.Rows.Count)
                {
                    dtlShenHeUn.Rows[index].Selected = true;
                    dtlShenHeUn.CurrentCell = dtlShenHeUn.Rows[index].Cells[0];
                }
                else
                {
                    // An out-of-range index is first moved back by one and then clamped to [0,
                    // Count-1]. If index 4 is deleted from 5 rows, 4 rows remain, 4 becomes 3 and
                    // the new last row is selected. An index of 10 with 4 rows becomes 9 and is
                    // clamped to 3.
                    index--;
                    if (index < 0)
                    {
                        index = 0;
                    }
                    if (index >= dtlShenHeUn.Rows.Count)
                    {
                        index = dtlShenHeUn.Rows.Count - 1;
                    }
                    dtlShenHeUn.Rows[index].Selected = true;
                    dtlShenHeUn.CurrentCell = dtlShenHeUn.Rows[index].Cells[0];
                }
                string code = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                LoadGoodsData(code);
            }
        }

        /// <summary>
        /// Writes the exception message to TConst.LogFileName, using the form title as the page
        /// name.
        /// </summary>
        private void WriteErrorLog(Exception ex)
        {
            new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
        }

        /// <summary>
        /// Applies the colours from config, sets the title and query mode from isWW, formats all
        /// three grids and fills the warehouse combo. It then loads the list, reads the
        /// stock-closing flag and server date used by auditing, and logs the entry. Any failure,
        /// such as a config colour value that int.Parse cannot read, jumps to the catch. The
        /// remaining steps are then skipped.
        /// </summary>
        private void frmWTInShenHe_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                // The colour settings are stored as integer ARGB values and converted with
                // Color.FromArgb.
                Color homeBackColor = Color.FromArgb(int.Parse(config.HomeBgColor));
                Color.FromArgb(int.Parse(config.HomeForeColor));
                Color navBackColor = Color.FromArgb(int.Parse(config.NavBackColor));
                tabControl1.BackColor = homeBackColor;
                tabControl1.TabBackNormalColor = navBackColor;
                tabControl1.TabTextNormalColor = Color.FromArgb(int.Parse(config.NavForeColor));
                tabControl1.TabBackSelectedColor = Color.FromArgb(int.Parse(config.NavSelectedBackColor));
                tabControl1.TabTextSelectedColor = Color.FromArgb(int.Parse(config.NavSelectedForeColor));
                tabControl1.TabPageBorderColor = homeBackColor;
                tabPage1.BackColor = homeBackColor;
                tabPage2.BackColor = homeBackColor;
                // When config.isOpen is true, the lower detail panel starts collapsed. The 明细
                // button toggles it later.
                splitContainer1.Panel2Collapsed = config.isOpen;
                if (isWW)
                {
                    this.Text = TConst.ProgramName + " - 委外入库审核";
                    isWWQuery = true;
                }
                else
                {
                    this.Text = TConst.ProgramName + " - 委内入库审核";
                    isWWQuery = false;
                }
                TFormUtil.FormatDataGridView(dtlShenHeUn, config, false);
                TFormUtil.FormatDataGridView(dtlGoodsUn, config, false);
                TFormUtil.FormatDataGridView(dtlRuKuSrc, config, false);
                // The combo box and cangKuCodes are filled together, which keeps the index mapping
                // used by SelectedIndexChanged.
                TFormUtil.FillCangKuComboBoxWithAll(toolStripSearchFilter, ref cangKuCodes, project.ProjectCode);
                // If filling the combo changed its selection, SelectedIndexChanged has already
                // stored the chosen code in cangKuCode, so the first load uses it.
                currentCangKuCode = cangKuCode;
                if (toolStripSearchFilter.Items.Count > 0)
                {
                    cangKuName = toolStripSearchFilter.Items[toolStripSearchFilter.SelectedIndex].ToString();
                }
                LoadUnShenHeData(isWW, currentCangKuCode);
                dtlShenHeUn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dtlGoodsUn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Both values are fetched after the list load. Only the audit handler reads them.
                hadJieCun = TBaseGoodNumJieCun.HadJieCun(project);
                serverDate = TDBDateTimeUtil.GetDBServerDate();
                // The log text is the enter action followed by the title with the program name
                // removed.
                TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), project.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Shared by the 刷新 toolbar button, the 刷新 context menu item and the F5 key on the list. It
        /// reloads the list for the warehouse last picked in the combo box, and only shows a
        /// message when there is no warehouse to choose.
        /// </summary>
        private void toolStripButtonFilter_Click_1(object sender, EventArgs e)
        {
            if (toolStripSearchFilter.Items.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentCangKuCode = cangKuCode;
                    if (toolStripSearchFilter.Items.Count > 0)
                    {
                        cangKuName = toolStripSearchFilter.Items[toolStripSearchFilter.SelectedIndex].ToString();
                    }
                    LoadUnShenHeData(isWW, currentCangKuCode);
                }
                catch (Exception ex)
                {
                    // The loading screen is closed before the error box is shown, and again in
                    // finally for every path.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    WriteErrorLog(ex);
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("没有可选择的仓库");
            }
        }

        /// <summary>
        /// Fetches the receipt again to make sure it still exists, then opens the goods detail
        /// dialog modally with the type that matches the variant.
        /// </summary>
        private void dtlShenHeUn_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dtlShenHeUn.Rows.Count > 0)
            {
                try
                {
                    if (dtlShenHeUn.CurrentRow != null)
                    {
                        string code = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                        TWTIn wtIn = new TWTIn();
                        TWTInManage manage = new TWTInManage();
                        wtIn.rCode = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                        wtIn = manage.GetWTInData(wtIn.rCode, isWW);
                        if (wtIn == null)
                        {
                            TMsgBox.showMsg("该单据不存在");
                            return;
                        }
                        frmDanJuGoodsDetail detailForm = new frmDanJuGoodsDetail();
                        detailForm.ShowInTaskbar = false;
                        detailForm.SetProjectInfo(project);
                        detailForm.SetUserInfo(user);
                        if (isWW)
                        {
                            detailForm.SetInfo(TDataAddType.WWRuKu, code, true, false);
                        }
                        else
                        {
                            detailForm.SetInfo(TDataAddType.WNRuKu, code, false, false);
                        }
                        detailForm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    WriteErrorLog(ex);
                }
            }
        }

        private void dtlShenHeUn_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Deletes the current receipt after checking that it still exists and asking the user to
        /// confirm. The header, goods lines and, for 委外, source goods are deleted in one
        /// transaction. Attachments are removed after the commit, then the list is reloaded and the
        /// selection is placed near the old row.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtlShenHeUn.Rows.Count > 0)
                {
                    TWTIn wtIn = new TWTIn();
                    TWTInManage manage = new TWTInManage();
                    wtIn.rCode = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                    wtIn = manage.GetWTInData(wtIn.rCode, isWW);
                    if (wtIn == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除");
                        return;
                    }
                    if (TMsgBox.showAskTip("确定要删除该单据吗？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TWTIn delIn = new TWTIn();
                        TWTInGood delGood = new TWTInGood();
                        string code = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                        delIn.rCode = code;
                        delGood.rgCode = code;
                        try
                        {
                            TDBTransation.BeginTransation();
                            // The index is read before anything reloads, because rebinding the
                            // grid moves CurrentRow.
                            int index = dtlShenHeUn.CurrentRow.Index;
                            int result = delIn.Delete();
                            TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, currentCangKuCode, delIn.rCode, TConst.LogActionNameDelete, project.isStartLog);
                            // The commit happens only when the header delete reports at least one
                            // row; a receipt with no goods lines is deleted and committed too. One
                            // already removed gives 0 and is rolled back.
                            if (result > 0)
                            {
                                delGood.DeleteByCode();
                                if (isWW)
                                {
                                    // Only 委外 receipts have source goods rows that are deleted by
                                    // code.
                                    new TWTInGoodSrc { rgCode = code }.DeleteByCode();
                                }
                                TDBTransation.CommitTransation();
                                // Attachment files are deleted after the commit, so they are not
                                // part of the work that a rollback would undo.
                                TAttachFileManage.DeleteByCode(code);
                                LoadUnShenHeData(isWW, cangKuCode);
                                SelectRowAfterReload(index);
                            }
                            else
                            {
                                TDBTransation.RollBackTransation();
                            }
                        }
                        catch (Exception ex)
                        {
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);
                            WriteErrorLog(ex);
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// F5 on the list runs the same refresh as the toolbar button.
        /// </summary>
        private void dtlShenHeUn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                toolStripButtonFilter_Click_1(sender, e);
            }
        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths. If the total is wider than the
        /// grid, the mode becomes DisplayedCells and the grid scrolls sideways; otherwise Fill
        /// stretches the columns. For example, widths of 200, 300 and 500 add up to 1000, which is
        /// more than 931, so DisplayedCells is chosen. Header wrapping is turned off in both cases.
        /// </summary>
        private void dtlShenHeUn_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dtlShenHeUn.Columns.Count; i++)
            {
                dtlShenHeUn.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dtlShenHeUn.Columns[i].Width;
            }
            if (totalWidth > dtlShenHeUn.Size.Width)
            {
                dtlShenHeUn.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dtlShenHeUn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dtlShenHeUn.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dtlShenHeUn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Uses the same width rule for the goods grid. The source goods grid has no such handler
        /// and keeps the mode applied in Load.
        /// </summary>
        private void dtlGoodsUn_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dtlGoodsUn.Columns.Count; i++)
            {
                dtlGoodsUn.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dtlGoodsUn.Columns[i].Width;
            }
            if (totalWidth > dtlGoodsUn.Size.Width)
            {
                dtlGoodsUn.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dtlGoodsUn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dtlGoodsUn.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dtlGoodsUn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Maps the combo index to its warehouse code. It does not reload; the new warehouse only
        /// takes effect on the next refresh or reload.
        /// </summary>
        private void toolStripSearchFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            cangKuCode = cangKuCodes[toolStripSearchFilter.SelectedIndex].ToString();
        }

        /// <summary>
        /// Opens the 委外 or 委内 update form modally for the current receipt, after checking that it
        /// still exists. The list is reloaded only when the form returns OK, and the selection is
        /// then restored near the old row.
        /// </summary>
        private void toolStripButtonEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (dtlShenHeUn.Rows.Count > 0)
                {
                    TWTIn wtIn = new TWTIn();
                    TWTInManage manage = new TWTInManage();
                    wtIn.rCode = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                    wtIn = manage.GetWTInData(wtIn.rCode, isWW);
                    if (wtIn == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除");
                        return;
                    }
                    DialogResult result = DialogResult.No;
                    if (isWW)
                    {
                        frmWWSRukuUpdate updateForm = new frmWWSRukuUpdate();
                        updateForm.SetUserInfo(user);
                        updateForm.SetProjectInfo(project);
                        updateForm.SetInfo(wtIn);
                        result = updateForm.ShowDialog();
                    }
                    else
                    {
                        frmWNSRukuUpdate updateForm = new frmWNSRukuUpdate();
                        updateForm.SetUserInfo(user);
                        updateForm.SetProjectInfo(project);
                        updateForm.SetInfo(wtIn);
                        result = updateForm.ShowDialog();
                    }
                    if (result == DialogResult.OK)
                    {
                        int index = dtlShenHeUn.CurrentRow.Index;
                        LoadUnShenHeData(isWW, cangKuCode);
                        SelectRowAfterReload(index);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
        }

        private void dtlGoodsUn_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void toolStripMenuItemReport_Click(object sender, EventArgs e)
        {
        }

        private void toolStripSearchFilter_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Audits the current receipt after checking the user's right for page code WTInShenHe,
        /// that the receipt still exists, its date and the user's confirmation. For return receipts
        /// it also checks stock. All stock, line, header and source updates then run in one
        /// transaction, which the catch rolls back if any step fails.
        /// </summary>
        private void toolStripButtonShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtlShenHeUn.Rows.Count > 0)
                {
                    string pageCode = "WTInShenHe";
                    string pageName = TUserPagesManage.getPageName(pageCode);
                    if (!TUserRightsManage.HasRight(user.usertype, pageCode))
                    {
                        TMsgBox.showMsg("没有权限：" + pageName);
                        return;
                    }
                    TWTIn wtIn = new TWTIn();
                    TWTInManage manage = new TWTInManage();
                    wtIn.rCode = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                    wtIn = manage.GetWTInData(wtIn.rCode, isWW);
                    if (wtIn == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除");
                        return;
                    }
                    if (!hadJieCun)
                    {
                        serverDate = TDBDateTimeUtil.GetDBServerDate();
                        // The check compares strings. The server day plus " 23:59:59" is compared
                        // with rDate, and any rDate that sorts at or after it is refused. The
                        // order is only correct when rDate uses the same "yyyy-MM-dd HH:mm:ss"
                        // layout.
                        if ((DateTime.Parse(serverDate).ToString("yyyy-MM-dd") + " 23:59:59").CompareTo(wtIn.rDate) <= 0)
                        {
                            TMsgBox.showMsg("单据日期晚于当前日期，不能审核");
                            return;
                        }
                    }
                    TWTInGoodManage goodManage = new TWTInGoodManage();
                    if (TMsgBox.showAskTip("确定要审核该单据吗？") == DialogResult.Yes)
                    {
                        // For return receipts, column 6 plus column 7 of each stock row is tested.
                        // The first good whose sum is below zero is named, for example 5 + (−8) =
                        // −3. The user may still choose to continue.
                        if (wtIn.rTuihuoMark == TConst.TuihuoMark)
                        {
                            DataTable kunCun = goodManage.GetOneCodeAllGoodKunCunNum(wtIn.rCode, wtIn.rBaseNo);
                            if (kunCun.Rows.Count == 0)
                            {
                                TMsgBox.showMsg("没有商品库存数据");
                                return;
                            }
                            bool isMinus = false;
                            string minusGoodCode = "";
                            for (int i = 0; i < kunCun.Rows.Count; i++)
                            {
                                decimal kunCunNum = decimal.Parse(kunCun.Rows[i][6].ToString());
                                decimal changeNum = decimal.Parse(kunCun.Rows[i][7].ToString());
                                if (kunCunNum + changeNum < decimal.Zero)
                                {
                                    isMinus = true;
                                    minusGoodCode = kunCun.Rows[i][0].ToString();
                                    break;
                                }
                            }
                            if (isMinus && TMsgBox.showAskTip("商品 " + minusGoodCode + " 审核后库存将为负数，是否继续？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        TLoadingHelper.ShowLoadingScreen();
                        // The goods lines are read fresh before the transaction starts, so the
                        // loop does not depend on what the lower grid shows.
                        DataTable goods = goodManage.GetWTInGoodDataByCodeForDGV(wtIn.rCode, false);
                        TDBTransation.BeginTransation();
                        int count = goods.Rows.Count;
                        for (int i = 0; i < count; i++)
                        {
                            // Column 0 is the good code and column 7 the quantity. An empty or
                            // non-numeric quantity makes decimal.Parse throw, and the whole audit
                            // is rolled back.
                            string goodCode = goods.Rows[i][0].ToString();
                            decimal num = 0;
                            string numText = goods.Rows[i][7].ToString();
                            num += decimal.Parse(numText);
                            TGoodsManage.SetGoodCurrentNum(goodCode, num);
                            TBaseGoodNum.SetGoodNum(wtIn.rBaseNo, goodCode, num, project.ProjectCode);
                            // The line is identified by receipt code, good code and the guid in
                            // the row's last column. This lets two lines with the same good code
                            // be marked separately.
                            new TWTInGood { rgCode = wtIn.rCode, rgGoodCode = goodCode, rgGoodIsOk = TConst.GoodIsOk, rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, goods) }.UpdateIsCompletedMarkOnlyOneGoodCode();
                            TLogHelper.LogDanJuGood(user.username, this.Name, project.ProjectCode, wtIn.rBaseNo, wtIn.rCode, goodCode, num, TConst.LogActionNameShenHe, project.isStartLog);
                            if (isWW)
                            {
                                // For 委外 receipts, the ordered quantity of the good is moved by
                                // the negative of the received quantity.
                                TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode, project.ProjectCode, -num);
                            }
                        }
                        // The update date and user are set to the audit time and user, so all four
                        // fields match.
                        wtIn.rShenHeDate = TDate.getNowDateTime();
                        wtIn.rShenHeMark = TConst.ShenHeMARK;
                        wtIn.rShenHeUser = user.username;
                        wtIn.rUpdateDate = wtIn.rShenHeDate;
                        wtIn.rUpdateUser = wtIn.rShenHeUser;
                        wtIn.UpdateShenHe();
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, wtIn.rBaseNo, wtIn.rCode, TConst.LogActionNameShenHe, project.isStartLog);
                        if (isWW)
                        {
                            // For 委外 receipts, all source goods of the receipt are marked complete
                            // in the same transaction.
                            new TWTInGoodSrc { rgCode = wtIn.rCode, rgGoodIsOk = TConst.GoodIsOk }.UpdateIsCompletedMarkByCode();
                        }
                        TDBTransation.CommitTransation();
                        // The row index is read after the commit and before the reload, so the
                        // selection can be placed near the audited receipt, which no longer
                        // appears in the unaudited list.
                        int index = dtlShenHeUn.CurrentRow.Index;
                        LoadUnShenHeData(isWW, cangKuCode);
                        SelectRowAfterReload(index);
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Reloads both lower grids whenever the current cell moves, which includes moves caused by
        /// rebinding the list. An empty list resets them to the empty template instead.
        /// </summary>
        private void dtlShenHeUn_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dtlShenHeUn.Rows.Count > 0)
                {
                    if (dtlShenHeUn.CurrentRow != null)
                    {
                        string code = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                        LoadGoodsData(code);
                    }
                }
                else
                {
                    InitGoodsDataGridView();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Shows or hides the lower tabs. Load sets the starting state from config.isOpen.
        /// </summary>
        private void toolStripButtonDetail_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
        }

        /// <summary>
        /// Writes the 1-based row number into the row header, so the row at index 0 shows "1". The
        /// RowStateChanged handlers of all three grids call it.
        /// </summary>
        private void SetRowHeaderNumber(DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
        }

        private void dtlShenHeUn_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            SetRowHeaderNumber(e);
        }

        private void dtlGoodsUn_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            SetRowHeaderNumber(e);
        }

        private void dtlRuKuSrc_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            SetRowHeaderNumber(e);
        }

        /// <summary>
        /// Fetches the stock rows of the current receipt for its base and shows them in a modal
        /// view form, after checking that the receipt still exists.
        /// </summary>
        private void toolStripButtonView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtlShenHeUn.Rows.Count > 0)
                {
                    TWTIn wtIn = new TWTIn();
                    TWTInManage manage = new TWTInManage();
                    wtIn.rCode = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                    wtIn = manage.GetWTInData(wtIn.rCode, isWW);
                    if (wtIn == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除");
                        return;
                    }
                    TWTInGoodManage goodManage = new TWTInGoodManage();
                    DataTable kunCun = goodManage.GetOneCodeAllGoodKunCunNum(wtIn.rCode, wtIn.rBaseNo);
                    frmGoodKunCunNumView viewForm = new frmGoodKunCunNumView { ShowInTaskbar = false };
                    viewForm.SetInfo(kunCun, true);
                    viewForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// Opens a print report for the current receipt. The header fields are passed in a
        /// Hashtable, and the unaudited print tip is appended to the memo. The goods are fetched
        /// again here rather than taken from dtlGoodsUn. For 委内 receipts the report therefore gets
        /// the two columns that LoadGoodsData removes. Only 委外 adds ZongJia.
        /// </summary>
        private void toolStripButtonReport_Click(object sender, EventArgs e)
        {
            if (dtlShenHeUn.Rows.Count > 0)
            {
                try
                {
                    string code = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                    TWTIn wtIn = new TWTIn();
                    TWTInManage manage = new TWTInManage();
                    wtIn.rCode = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                    wtIn = manage.GetWTInData(wtIn.rCode, isWW);
                    if (wtIn == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除");
                        return;
                    }
                    TWTInGoodManage goodManage = new TWTInGoodManage();
                    DataTable goods = goodManage.GetWTInGoodDataByCodeForDGV(code, false);
                    if (goods.Rows.Count > 0)
                    {
                        Hashtable parameters = new Hashtable();
                        parameters.Add("Title", isWW ? "委外入库单" : "委内入库单据");
                        parameters.Add("Code", code);
                        parameters.Add("BaseName", wtIn.BaseName);
                        parameters.Add("Date", wtIn.rDate);
                        parameters.Add("JingBanRen", wtIn.jingbanren);
                        parameters.Add("SupplyName", wtIn.SupplyName);
                        parameters.Add("Memo", wtIn.rMemo + TConst.DanJuUnShenHePrintTip);
                        frmReport reportForm = new frmReport { ShowInTaskbar = true };
                        if (isWW)
                        {
                            parameters.Add("ZongJia", wtIn.rZongJia);
                            reportForm.setInfo(TReportType.WWRukuS, parameters, goods, false, project, null);
                        }
                        else
                        {
                            reportForm.setInfo(TReportType.WNRukuS, parameters, goods, true, project, null);
                        }
                        // The report is shown without blocking, so this form stays usable while it
                        // is open.
                        reportForm.Show();
                    }
                    else
                    {
                        TMsgBox.showMsg("没有商品数据");
                    }
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    WriteErrorLog(ex);
                }
            }
        }

        /// <summary>
        /// Forces Fill column sizing on all three grids at once.
        /// </summary>
        private void toolStripMenuItemDataGridView_Click_1(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(dtlShenHeUn);
            TFormUtil.ForceDGVColumFill(dtlGoodsUn);
            TFormUtil.ForceDGVColumFill(dtlRuKuSrc);
        }

        /// <summary>
        /// Forces DisplayedCells column sizing on all three grids at once.
        /// </summary>
        private void toolStripMenuItemAutoFitHeight_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(dtlShenHeUn);
            TFormUtil.ForceDGVColumDisplayedCells(dtlGoodsUn);
            TFormUtil.ForceDGVColumDisplayedCells(dtlRuKuSrc);
        }

        /// <summary>
        /// Opens the attachment viewer for the current receipt, but only when TConst.IsServer and
        /// TConst.isSupportFileDB are both set. Otherwise the click does nothing and shows no
        /// message.
        /// </summary>
        private void toolStripButtonAttach_Click(object sender, EventArgs e)
        {
            if (dtlShenHeUn.Rows.Count > 0 && TConst.IsServer && TConst.isSupportFileDB)
            {
                TWTIn wtIn = new TWTIn();
                TWTInManage manage = new TWTInManage();
                wtIn.rCode = dtlShenHeUn.Rows[dtlShenHeUn.CurrentRow.Index].Cells[0].Value.ToString();
                wtIn = manage.GetWTInData(wtIn.rCode, isWW);
                if (wtIn == null)
                {
                    TMsgBox.showMsg("该单据不存在或已被删除");
                    return;
                }
                frmDanJuAttachView attachForm = new frmDanJuAttachView();
                attachForm.SetUserInfo(user);
                attachForm.SetProjectInfo(project);
                attachForm.setInfo(wtIn.rCode, TDanJuType.WT);
                attachForm.ShowDialog();
            }
        }

        private void toolStripDropDownButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Embeds a form in the main tab control that the opener stored in this form's Tag. A new
        /// page is added and selected only when TFormUtil.tabControlCheckHave finds no tab with the
        /// same text. Otherwise the form is not shown at all.
        /// </summary>
        private void OpenInMainTab(Form form, string tabText, int imageIndex)
        {
            TabControl mainTab = this.Tag as TabControl;
            if (!TFormUtil.tabControlCheckHave(mainTab, tabText))
            {
                TabPage page = new TabPage(tabText);
                page.ToolTipText = "双击关闭";
                page.Tag = form;
                page.ImageIndex = imageIndex;
                mainTab.TabPages.Add(page);
                mainTab.SelectTab(mainTab.TabPages.Count - 1);
                form.FormBorderStyle = FormBorderStyle.None;
                // TopLevel must be cleared before Parent is set, because WinForms rejects a
                // top-level form as a child control. The parent is the page that was just added
                // and selected.
                form.TopLevel = false;
                form.Show();
                form.Dock = DockStyle.Fill;
                form.Parent = mainTab.SelectedTab;
            }
        }

        /// <summary>
        /// Opens a new-receipt form in the main tab, choosing the page code, form class, tab text
        /// and image index from isWW. The new receipt starts unaudited and carries the given return
        /// mark. It stops with a message if the user lacks the right for the chosen page code.
        /// </summary>
        private void OpenNewRuKu(string wwPageCode, string wnPageCode, string tuihuoMark, string wwTabText, string wnTabText)
        {
            try
            {
                string pageCode = isWW ? wwPageCode : wnPageCode;
                string pageName = TUserPagesManage.getPageName(pageCode);
                if (!TUserRightsManage.HasRight(user.usertype, pageCode))
                {
                    TMsgBox.showMsg("您没有【" + pageName + "】的权限");
                    return;
                }
                TWTIn wtIn = new TWTIn();
                // These two marks are set before SetInfo so the entry form receives them with the
                // blank receipt.
                wtIn.rShenHeMark = TConst.UnShenHeMark;
                wtIn.rTuihuoMark = tuihuoMark;
                if (isWW)
                {
                    frmWWSRuku ruKuForm = new frmWWSRuku();
                    ruKuForm.SetUserInfo(user);
                    ruKuForm.SetProjectInfo(project);
                    ruKuForm.SetInfo(wtIn);
                    OpenInMainTab(ruKuForm, wwTabText, 100);
                }
                else
                {
                    frmWNSRuku ruKuForm = new frmWNSRuku();
                    ruKuForm.SetUserInfo(user);
                    ruKuForm.SetProjectInfo(project);
                    ruKuForm.SetInfo(wtIn);
                    OpenInMainTab(ruKuForm, wnTabText, 102);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                WriteErrorLog(ex);
            }
        }

        /// <summary>
        /// The 新增未完成 menu item opens an ordinary receipt, marked with TConst.UnTuihuoMark.
        /// </summary>
        private void toolStripMenuItemWW_Click(object sender, EventArgs e)
        {
            OpenNewRuKu("WWSRuku", "WNSRuku", TConst.UnTuihuoMark, "委外入库单", "委内入库单");
        }

        /// <summary>
        /// The 新增已完成 menu item opens a return receipt, marked with TConst.TuihuoMark, using the
        /// return page codes and tab texts.
        /// </summary>
        private void toolStripMenuItemWN_Click(object sender, EventArgs e)
        {
            OpenNewRuKu("WWSRukuTuihuo", "WNSRukuTuihuo", TConst.TuihuoMark, "委外入库退货单", "委内入库退货单");
        }
    }
}
