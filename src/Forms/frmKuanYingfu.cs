/*
 * Shows a paged list of payment records for the current project and lets the user add, edit,
 * delete, search and export them. Every filter action stores its criteria in the form's fields,
 * sets the search type, resets the page, asks Read_GetSum for the matching count and then calls
 * Read, which works out the page count and loads one page into the grid. Paging buttons reuse the
 * stored criteria and the stored count, so only a new count refreshes the totals. The date pickers
 * are inserted into the top toolbar at fixed positions, and the date search and the export read
 * them back by those same positions.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo;
using ZenraTor;
namespace JXC.Forms
{
    public partial class frmKuanYingfu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets defaults before InitializeComponent so the fields hold values even if SetUserInfo
        /// or SetProjectInfo is never called; PageSize stays 0 until the Load handler reads it from
        /// the config.
        /// </summary>
        public frmKuanYingfu()
        {
            main_user = new Models.TUser();
            main_tp = new Models.TProject();
            cf = TConfigFile.Instance;
            YeMa = 1;
            where = "";
            where_from = "";
            where_to = "";
            InitializeComponent();
            // Runs after InitializeComponent so the toolbar items exist; the pickers end up at
            // item positions 13 and 15, which toolBtnSearch_Click and tbtnSaveToFile_Click cast
            // and read, so adding or moving toolbar items before them breaks both handlers.
            TFormUtil.AddDateTimePickertoToolstrip(TSGiveGoods, 13, cf, -1);
            TFormUtil.AddDateTimePickertoToolstrip(TSGiveGoods, 15, cf, 0);
            TSGiveGoods.Renderer = new ToolStripColorRenderer(TSGiveGoods, cf);
            TSNavigator.Renderer = new ToolStripColorRenderer(TSNavigator, cf);
        }
        public delegate void TransfDelegate(string value);
        /// <summary>
        /// Replaces the default user; call before the form loads, because Load and the delete
        /// handler log under main_user.username.
        /// </summary>
        public void SetUserInfo(Models.TUser user)
        {
            main_user = user;
        }
        /// <summary>
        /// Replaces the default project; call before the form loads, because every query and log
        /// entry uses main_tp.ProjectCode.
        /// </summary>
        public void SetProjectInfo(Models.TProject _tp)
        {
            main_tp = _tp;
        }

        private Models.TUser main_user;
        private Models.TProject main_tp;
        private TConfigFile cf;
        /// <summary>
        /// Rows per page, set in the Load handler; Read divides by it, so it must be non-zero
        /// before any Read call.
        /// </summary>
        int PageSize;
        /// <summary>
        /// Matching record count from the last Read_GetSum call; Read derives PageCount from it and
        /// never recounts itself.
        /// </summary>
        int RecordCount;
        int PageCount;
        /// <summary>
        /// Current 1-based page shown in the grid; Read sets it to 0 while working out an empty
        /// result, and the paging buttons treat 0 as no page.
        /// </summary>
        int YeMa;
        /// <summary>
        /// Search mode passed with every query, so paging stays inside the last refresh, name
        /// search or date search.
        /// </summary>
        Models.TSearchDataType m_now_search_type;
        /// <summary>
        /// Escaped name or number text from the last name search; it stays set after other searches
        /// and is passed along with them.
        /// </summary>
        string where;
        string where_from;
        string where_to;
        /// <summary>
        /// Computes PageCount as RecordCount divided by PageSize rounded up, picks the page to
        /// show, fills the page labels and loads that page. Example: RecordCount 45 and PageSize 20
        /// give 45/20 = 2 plus one for the remainder 5, so PageCount is 3; a pageindex of 4 fails
        /// the range test, is decremented to 3 and shown. With RecordCount 0 PageCount is 0,
        /// pageindex 1 drops to 0 and YeMa ends at 1, while the labels show 0 and the grid gets the
        /// empty column layout.
        /// </summary>
        private void Read(Models.TSearchDataType type, string _where, string _where_from, string _where_to,string projectcode, int pageindex, int _PageSize)
        {
            try
            {
                Models.TYingfuManage db = new Models.TYingfuManage();

                if (RecordCount <= 0)
                {
                    YeMa = 0;
                }
                // RecordCount must already be set by Read_GetSum for the current criteria,
                // otherwise the page count describes an older filter.
                PageCount = RecordCount / PageSize;
                lbltotalrecord.Text ="共 "+ RecordCount.ToString() + " 条记录";
                if (RecordCount % PageSize > 0) PageCount++; //计算总页数
                if (pageindex > 0 && pageindex <= PageCount)
                {
                    YeMa = pageindex;

                }
                else
                {
                    // Steps back one page, which covers the page number left behind after the last
                    // row of the final page is removed; a pageindex of 0 or below falls to page 1.
                    pageindex--;
                    if (pageindex > 0)
                    {
                        YeMa = pageindex;
                    }
                    else
                    {
                        YeMa = 1;
                        pageindex = 1;
                    }
                }
                if (RecordCount > 0)
                {
                    txttopage.Text = YeMa.ToString();
                    txtpadding.Text = PageCount.ToString();
                }
                else
                {
                    txttopage.Text = ("0");
                    txtpadding.Text = ("0");
                }

 
                if (RecordCount <= 0)
                {
                    ReadNull();
                }
                else
                {

                    // Loads the page numbered YeMa, not pageindex, so the value settled above is
                    // what gets queried.
                    DataTable dt = db.GetPageData(type, _where, _where_from, _where_to, projectcode, YeMa, _PageSize);
                    dataGrid.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Errors are passed up to the calling handler, which shows and logs them.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the number of records matching the same search type, criteria and project that
        /// Read will page through.
        /// </summary>
        private int Read_GetSum(Models.TSearchDataType type, string _where, string _where_from, string _where_to,string projectcode)
        {
            try
            {
                Models.TYingfuManage db = new Models.TYingfuManage();
                return db.GetPageDataRecordCount(type, _where, _where_from, _where_to, projectcode);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds an empty table with the six payment columns so the grid still shows headers when
        /// nothing matches.
        /// </summary>
        private void ReadNull()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("编号", typeof(string));
            dt.Columns.Add("付款日期", typeof(string));
            dt.Columns.Add("供应商", typeof(string));
            dt.Columns.Add("付款金额", typeof(string));
            dt.Columns.Add("经办人", typeof(string));
            dt.Columns.Add("备注", typeof(string));
            dataGrid.DataSource = dt;
        }
     
        /// <summary>
        /// Applies form and grid settings, takes the page size from the config and then loads the
        /// first page unfiltered; the page size must be set before the count and read steps, since
        /// Read divides by it.
        /// </summary>
        private void frmWindowSize_Load(object sender, EventArgs e)
        {
          
            try
            {
                TFormUtil.SetFormSetting(this, cf);
                // In tab style the exit button and its separator are hidden.
                if (TConst.isTabStyle)
                {
                    toolStrip_add.Visible = false;
                    TSSeparatorExit.Visible = false;
                }
                PageSize = cf.GoodsPageSize;
                this.Text =TConst.ProgramName+ "付款管理";
                TFormUtil.FormatDataGridView(dataGrid, cf, false);
                m_now_search_type = Models.TSearchDataType.Refresh;
                YeMa = 1;
                RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to,main_tp.ProjectCode);
                Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode,YeMa, PageSize);
                dataGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The title has the program name stripped before it goes into the enter log entry,
                // so the entry holds only the page name.
                TLogHelper.LogInfo(main_user.username, this.Name, main_tp.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName,""), main_tp.isStartLog);
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Reloads from page 1 with the refresh search type while keeping the stored criteria
        /// strings; F5 in the grid lands here as well.
        /// </summary>
        private void toolBtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                m_now_search_type = Models.TSearchDataType.Refresh;
                YeMa = 1;
                RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode);
                Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode,YeMa, PageSize);
            }
            catch (System.Exception ex)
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
                // Closes the loading screen on every path, including after the catch block has
                // closed it once already.
                TLoadingHelper.CloseForm();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the entry dialog with no record, which puts it into add mode; only an OK result
        /// triggers a recount and a reload of page 1.
        /// </summary>
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmKuanYingfuAdd window = new frmKuanYingfuAdd();
                window.ShowInTaskbar = false;
                window.SetProjectInfo(main_tp);
                window.SetInfo(null);
                window.SetUserInfo(main_user);
                if (window.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    m_now_search_type = Models.TSearchDataType.Refresh;
                    YeMa = 1;
                    RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode);
                    Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
                }
            }
            catch (System.Exception ex)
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
            }
        }

        /// <summary>
        /// Edits the record keyed by the first cell of the current row, then reloads the current
        /// page and puts the selection back near where it was.
        /// </summary>
        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            if (dataGrid.Rows.Count > 0)
            {
                try
                {
                    Models.TYingfuManage db = new Models.TYingfuManage();
                    // Fetches the record fresh by its key; null means another user or window
                    // removed it after this page was loaded.
                    Models.TYingFu li = Models.TYingfuManage.GetYingFuData(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells[0].Value.ToString());
                    if (li == null)
                    {
                        TMsgBox.showMsg("该条记录已经被删除，刷新后可得到最新的信息.");
                        return;
                    }

                    frmKuanYingfuAdd window = new frmKuanYingfuAdd();
                    window.SetProjectInfo(main_tp);
                    window.SetUserInfo(main_user);
                    window.SetInfo(li);
                    if (window.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        int selected_index = dataGrid.CurrentRow.Index;
                        int n_pageCurrentIndex = 1;
                        // The page number comes from the read-only page label; an empty label or
                        // "0" falls back to page 1.
                        if (txttopage.Text.Trim()!="" && txttopage.Text.Trim()!="0") {
                            n_pageCurrentIndex = int.Parse(txttopage.Text);

                        }
                        // Reloads without recounting first, so RecordCount and PageCount still
                        // describe the earlier result.
                        Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, n_pageCurrentIndex, PageSize);
                        // An empty page after the edit steps back one page and recounts before
                        // loading again.
                        if (dataGrid.Rows.Count == 0)
                        {
                            if (n_pageCurrentIndex > 1)
                            {
                                n_pageCurrentIndex--;
                            }
                              RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode);
 
                            Read(m_now_search_type, where,where_from,where_to,main_tp.ProjectCode, n_pageCurrentIndex, PageSize);
                        }
                        if (dataGrid.Rows.Count > 0)
                        {
                            // Keeps the same row index if it still exists. Example: row 19 was
                            // selected and the reloaded page has 19 rows, so the else branch picks
                            // index 18, the new last row.
                            if (selected_index >= 0 && selected_index < dataGrid.Rows.Count)
                            {
                                dataGrid.Rows[selected_index].Selected = true;
                                dataGrid.CurrentCell = dataGrid.Rows[selected_index].Cells[0];
                            }
                            else
                            {
                                selected_index--;
                                if (selected_index < 0) selected_index = 0;
                                if (selected_index >= dataGrid.Rows.Count) selected_index = dataGrid.Rows.Count - 1;
                                if (selected_index >= 0 && selected_index < dataGrid.Rows.Count)
                                {
                                    dataGrid.Rows[selected_index].Selected = true;
                                    dataGrid.CurrentCell = dataGrid.Rows[selected_index].Cells[0];
                                }
                            }

                        }
                    }
                }
                catch (System.Exception ex)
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
                }
            }
            else
            {
                TMsgBox.showMsg("没有记录能够修改.");
            }
        }

        /// <summary>
        /// Double-clicking a row runs the same edit path as the edit button.
        /// </summary>
        private void dataGrid_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            tbtnEdit_Click(sender, e);
        }

        /// <summary>
        /// Deletes the current row's record inside a transaction after confirming it still exists
        /// and the user agrees, then recounts and reloads the page it was on.
        /// </summary>
        private void tbtnDel_Click(object sender, EventArgs e)
        {
            if (dataGrid.Rows.Count > 0)
            {
                Models.TYingfuManage db = new Models.TYingfuManage();

                // Checks existence before the confirmation prompt, so the user is not asked about
                // a row that is already gone.
                if (!db.Exists(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells[0].Value.ToString()))
                {
                    TMsgBox.showMsg("该条记录已经被删除，刷新后可得到最新的信息.");
                    return;
                }
                if (TMsgBox.showAskTip("确定要删除这条记录吗?") == DialogResult.Yes)
                {
                    try
                    {

                        TLoadingHelper.ShowLoadingScreen();
                        int selected_index = dataGrid.CurrentRow.Index;
                        Models.TYingFu li = new Models.TYingFu();
                        // The delete and its log entry are committed together; any exception in
                        // the try block rolls the transaction back in the catch block.
                        Models.TDBTransation.BeginTransation();
                        li.yCode = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells[0].Value.ToString();
                        li.Delete();
                        TLogHelper.LogInfo(main_user.username, this.Name, main_tp.ProjectCode, li.yCode, TConst.LogActionNameDelete, main_tp.isStartLog);
                        Models.TDBTransation.CommitTransation();
                        int n_pageCurrentIndex = 1;
                        if (txttopage.Text.Trim()!="" && txttopage.Text.Trim() != "0") {
                            n_pageCurrentIndex = int.Parse(txttopage.Text);

                        }
                        // Recounts before reloading, so Read can step back when the deleted row
                        // was the only one on the last page. Example: 21 records at 20 per page,
                        // on page 2; after the delete the count is 20, PageCount is 1 and Read's
                        // range test turns page 2 into page 1.
                        RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode);
                        Read(m_now_search_type, where,where_from,where_to,main_tp.ProjectCode, n_pageCurrentIndex, PageSize);
                        // A second guard: an empty grid on a page above 1 reloads the previous
                        // page.
                        if (dataGrid.Rows.Count == 0)
                        {
                          
                            if (n_pageCurrentIndex > 1)
                            {
                                n_pageCurrentIndex--;
                                RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode);

                                Read(m_now_search_type, where,where_from,where_to,main_tp.ProjectCode, n_pageCurrentIndex, PageSize);
                            }
                        }
                        // Restores the selection as in the edit handler: same index if still
                        // present, otherwise the row before it, kept within the rows now loaded.
                        if (dataGrid.Rows.Count > 0)
                        {
                            if (selected_index >= 0 && selected_index < dataGrid.Rows.Count)
                            {
                                dataGrid.Rows[selected_index].Selected = true;
                                dataGrid.CurrentCell = dataGrid.Rows[selected_index].Cells[0];
                            }
                            else
                            {
                                selected_index--;
                                if (selected_index < 0) selected_index = 0;
                                if (selected_index >= dataGrid.Rows.Count) selected_index = dataGrid.Rows.Count - 1;
                                if (selected_index >= 0 && selected_index < dataGrid.Rows.Count)
                                {
                                    dataGrid.Rows[selected_index].Selected = true;
                                    dataGrid.CurrentCell = dataGrid.Rows[selected_index].Cells[0];
                                }
                            }

                        }
                    }
                    catch (System.Exception ex)
                    {
                        Models.TDBTransation.RollBackTransation();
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
                    }
                }
            }
            else
            {
                TMsgBox.showMsg("没有记录能够修改.");
            }
        }

        /// <summary>
        /// Requires non-empty text, escapes it with ReplaceSQLSpecialChar, stores it in where and
        /// loads page 1 with the name search type.
        /// </summary>
        private void tbtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtsearch.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请输入要查询的记录的编号或者姓名.");
                    return;
                }
                where = TUtil.ReplaceSQLSpecialChar(txtsearch.Text.Trim());
                TLoadingHelper.ShowLoadingScreen();
                m_now_search_type = Models.TSearchDataType.SearchName;
                YeMa = 1;
                RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode);
                Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
            }
            catch (System.Exception ex)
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
            }
        }

        /// <summary>
        /// Runs after each bind: sizes every column to its content and adds up the widths. Example:
        /// widths 300, 250 and 400 sum to 950, more than an 812 pixel grid, so columns keep their
        /// content widths and scroll; a total that fits lets them fill the width.
        /// </summary>
        private void dataGrid_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int x = 0;
            for (int i = 0; i < dataGrid.Columns.Count; i++)
            {
                dataGrid.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                x = x + dataGrid.Columns[i].Width;
            }
            if (x > dataGrid.Size.Width)
            {
                dataGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            }
            else
            {
                dataGrid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            }
        }

        /// <summary>
        /// Goes to page 1 only when there are records and the current page is neither 1 nor 0; the
        /// stored count is reused, not refreshed.
        /// </summary>
        private void toolBtnNavFirst_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordCount > 0)
                {
                    if (YeMa != 1 && YeMa != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        YeMa = 1;
                        Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
                    }
                }
            }
            catch (System.Exception ex)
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
            }
        }

        /// <summary>
        /// Moves back one page, never below 1, and does nothing when already on page 1.
        /// </summary>
        private void toolBtnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordCount > 0)
                {
                    if (YeMa != 1 && YeMa != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        YeMa = YeMa - 1;
                        if (YeMa < 1) YeMa = 1;

                        Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
                    }
                }
            }
            catch (System.Exception ex)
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
            }
        }

        /// <summary>
        /// Moves forward one page, never past PageCount, and does nothing on the last page.
        /// </summary>
        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordCount > 0)
                {
                    if (YeMa != PageCount && YeMa != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        YeMa = YeMa + 1;
                        if (YeMa > PageCount) YeMa = PageCount;
                        Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
                    }
                }
            }
            catch (System.Exception ex)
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
            }
        }

        /// <summary>
        /// Jumps straight to PageCount using the count from the last search.
        /// </summary>
        private void toolBtnNavLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordCount > 0)
                {
                    if (YeMa != PageCount && YeMa != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        YeMa = PageCount;
                        Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
                    }
                }
            }
            catch (System.Exception ex)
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
            }
        }

        private void tbtnExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the goto button's click. Runs only when records exist, the page labels are
        /// filled and non-zero, and the input is an integer. Example: with 5 pages shown and page 1
        /// current, typing 3 loads page 3, while 7, 0 or the current page number are ignored
        /// without a message.
        /// </summary>
        private void toolTxtTopage_Leave(object sender, EventArgs e)
        {
            try
            {
                if (RecordCount > 0 && txtGotoPage.Text.Trim() != "" && txtpadding.Text.Trim() != "" && txtpadding.Text.Trim() != "0" && this.txttopage.Text != "0" && TString.isInteger(txtGotoPage.Text.Trim()))
                {
                    int goto_page = int.Parse(txtGotoPage.Text.Trim());//读取转到的页码
                    if (goto_page >= 1 && goto_page <= int.Parse(txtpadding.Text) && this.txttopage.Text != txtGotoPage.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        YeMa = goto_page;
                        Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
                    }
                }
            }
            catch (System.Exception ex)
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
            }
        }

        /// <summary>
        /// Reads both pickers by their toolbar positions, formats them as yyyy-MM-dd and loads page
        /// 1 of the date search; the stored name text in where is passed along unchanged.
        /// </summary>
        private void toolBtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ZenraTor.ColorDateTimePicker dt = (ZenraTor.ColorDateTimePicker)(((ToolStripControlHost)TSGiveGoods.Items[13]).Control);
                where_from = dt.Value.ToString("yyyy-MM-dd");
                dt = (ZenraTor.ColorDateTimePicker)(((ToolStripControlHost)TSGiveGoods.Items[15]).Control);
                where_to = dt.Value.ToString("yyyy-MM-dd");
                TLoadingHelper.ShowLoadingScreen();
                m_now_search_type = Models.TSearchDataType.SearchDateInterval;
                YeMa = 1;
                RecordCount = Read_GetSum(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode);
                Read(m_now_search_type, where, where_from, where_to, main_tp.ProjectCode, YeMa, PageSize);
            }
            catch (System.Exception ex)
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
            }
        }

        /// <summary>
        /// Writes a heading line and then every payment in the picker date range for the project to
        /// the chosen file, whatever the current search type or page. An empty file name from the
        /// dialog means nothing is written.
        /// </summary>
        private void tbtnSaveToFile_Click(object sender, EventArgs e)
        {
            string fileName = TDialog.ShowSaveFileDialogs("保存到", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (fileName != "")
            {
                FileStream fs = null;
                StreamWriter writer = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    //检索条件
                    string dt_start = TSGiveGoods.Items[13].Text;
                    // Takes the text of the hosted picker items at positions 13 and 15 and parses
                    // it as a date, so that text must be parseable by DateTime.Parse.
                    string dt_end = TSGiveGoods.Items[15].Text;
                    dt_start = DateTime.Parse(dt_start).ToString("yyyy-MM-dd");
                    dt_end = DateTime.Parse(dt_end).ToString("yyyy-MM-dd");
                    Models.TYingfuManage db = new Models.TYingfuManage();
                    DataTable dt = db.GetYingfuDataForDGV(dt_start, dt_end, main_tp.ProjectCode);
                    // FileMode.Create overwrites an existing file at the chosen path.
                    fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                    writer = new StreamWriter(fs, TConst.OutputEncoding);
                    writer.WriteLine("付款统计输出");
                    TCUtil.ExportDataTableToEXCEL(dt, writer);
                    writer.Flush();
                }
                catch (System.Exception ex)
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
                    // The writer is closed before the stream it wraps, and both are closed even
                    // when the export fails.
                    if (writer != null)
                        writer.Close();
                    if (fs != null)
                        fs.Close();
                    TLoadingHelper.CloseForm();
                }


            }

        }


        /// <summary>
        /// Numbers each row header from its grid index plus one, so numbering starts at 1 again on
        /// every page. Example: the row at index 0 shows "1".
        /// </summary>
        private void dataGrid_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0:d}", e.Row.Index + 1);
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// F5 in the grid runs the refresh handler.
        /// </summary>
        private void dataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                toolBtnRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Forces fill mode on the columns; the next binding recomputes the mode in
        /// dataGrid_BindingComplete.
        /// </summary>
        private void btnAutoWidth_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(dataGrid);
        }
        /// <summary>
        /// Forces displayed-cell sizing; the next binding recomputes the mode in
        /// dataGrid_BindingComplete as well.
        /// </summary>
        private void btnAutoArrange_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(dataGrid);
        }

        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
