/*
 * Lists the current project's daily income and expense records in a grid, one page at a time, and
 * offers add, edit, delete, reprint, name search, date-range search and CSV export. Refresh,
 * search, add and delete first store the filter in plvType, pSearchName, pDateFrom and pDateTo,
 * then call GetRecordCount to fill pintTotalCount, and then call LoadPageList. LoadPageList works
 * out the page count, settles the current page and binds that page's DataTable to dgvBase. The
 * paging buttons reuse the stored filter and count, so they page through whatever search ran last.
 * Most handlers catch any exception, show its message and write it to the error log through TLog,
 * and close the loading screen in finally.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public class frmDaily : Form
    {
        /// <summary>
        /// Both defaults are replaced through SetUserInfo and SetProjectInfo. These setters have to
        /// run before the form loads, because Load queries with pproject.ProjectCode and logs with
        /// puser.username.
        /// </summary>
        private TUser puser = new TUser();
        private TProject pproject = new TProject();

        /// <summary>
        /// Shared configuration instance. It supplies the page size read in Load and is passed to
        /// the picker, renderer and grid-format helpers.
        /// </summary>
        private TConfigFile pHelper = TConfigFile.Instance;

        /// <summary>
        /// Set from pHelper.GoodsPageSize in Load. LoadPageList divides by it, so it must be set
        /// and nonzero before any page is loaded.
        /// </summary>
        private int pintPageSize;  //每页数量
        /// <summary>
        /// LoadPageList only reads this value and never queries it. Callers must refresh it with
        /// GetRecordCount whenever the data or the filter may have changed.
        /// </summary>
        private int pintTotalCount;//总数量
        /// <summary>
        /// Derived in LoadPageList as the ceiling of total over page size. The Next and Last guards
        /// compare against it.
        /// </summary>
        private int pintPageCount;//总页数
        /// <summary>
        /// This is the page LoadPageList actually queries, not its page argument. With an empty
        /// result it is briefly set to 0 and then settles at 1.
        /// </summary>
        private int pintCurrentPage = 1; //当前页号
        /// <summary>
        /// The type of the last search. Together with the three strings below it is passed
        /// unchanged to every count and page query, which keeps paging inside the same filter.
        /// </summary>
        private TSearchDataType plvType;
        private string pSearchName="";
        /// <summary>
        /// Filled only by pcmdDateInterval_Click, in yyyy-MM-dd form. Until then both stay empty
        /// strings.
        /// </summary>
        private string pDateFrom = "";
        private string pDateTo = "";

        public frmDaily()
        {
            InitializeComponent();

            // The two date pickers are placed at toolStrip1 item indices 15 and 17.
            // pcmdDateInterval_Click and pcmdExport_Click read them back by those indices, so the
            // designer's item order must stay in step with these numbers.
            TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip1, 15, pHelper, -1);
            TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip1, 17, pHelper, 0);

            // Both tool strips get the same colour renderer driven by the shared configuration.
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, pHelper);
            this.toolStrip2.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip2, pHelper);
        }

        /// <summary>
        /// Stores the user whose name goes into the operation log. It is passed on to the add and
        /// edit dialogs.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.puser = user;
        }

        /// <summary>
        /// Stores the project whose ProjectCode scopes every count, page and export query.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.pproject = _tp;
        }

        /// <summary>
        /// Uses the already-set pintTotalCount to compute pintPageCount, then clamps the requested
        /// page. It updates the page and count labels, and binds either the requested page of data
        /// or an empty table with the expected columns. The filter arguments go straight to
        /// TDailyManage.GetPageData.
        /// </summary>
        private void LoadPageList(TSearchDataType searchType, string searchName, string dateFrom, string dateTo, string projectCode, int page, int pageSize)
        {
            try
            {
                TDailyManage bll = new TDailyManage();

                // With no records, the current page is zeroed here. The range handling below then
                // moves it to 1, while the page display shows "0".
                if (this.pintTotalCount <= 0)
                {
                    //如果结果为空，那么就不进行查询了
                    pintCurrentPage = 0;
                }
                // Integer division plus one more page for any remainder gives the ceiling. For
                // example, 45 records at 20 per page give 45/20 = 2, remainder 5, so 3 pages. 40
                // records give exactly 2 pages.
                this.pintPageCount = this.pintTotalCount / this.pintPageSize;
                lblCount.Text = "一共有记录数：" + this.pintTotalCount.ToString() + "条";
                if ((this.pintTotalCount % this.pintPageSize) > 0)
                {
                    this.pintPageCount = this.pintPageCount + 1;
                }
                //处理当前页号
                if (page > 0 && page <= this.pintPageCount)
                {
                    this.pintCurrentPage = page;
                }
                else
                {
                    // An out-of-range page steps back by one. For example, after deleting the only
                    // row on page 3 of a now two-page list, page 3 becomes 2. If the result is not
                    // positive, both values fall back to page 1, which also covers an empty result
                    // where pintPageCount is 0.
                    page--;
                    if (page > 0)
                    {
                        pintCurrentPage = page;
                    }
                    else
                    {
                        pintCurrentPage = 1;
                        page = 1;
                    }
                }

                // The labels show 0/0 for an empty result, even though pintCurrentPage has settled
                // at 1.
                if (this.pintTotalCount > 0)
                {
                    //跳转到指定页
                    txtPageShow.Text = pintCurrentPage.ToString();
                    lblPageCount.Text = this.pintPageCount.ToString();
                }
                else
                {
                    txtPageShow.Text = "0";
                    lblPageCount.Text = "0";
                }

                DataTable dt = new DataTable();
                // An empty result still binds a DataTable with the nine expected columns, so the
                // grid keeps its headers instead of showing no columns.
                if (this.pintTotalCount <= 0)
                {
                    TGetDbStructure();
                }
                else
                {
                    // The query uses pintCurrentPage as settled above, so the clamped page is
                    // fetched rather than the raw argument.
                    dt = bll.GetPageData(searchType, searchName, dateFrom, dateTo, projectCode, this.pintCurrentPage, pageSize);
                    this.dgvBase.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the calling click handler, which shows the message and logs it.
                throw ex;
            }
        }

        /// <summary>
        /// Returns the number of records matching the given filter and project. Callers store the
        /// result in pintTotalCount before calling LoadPageList.
        /// </summary>
        private int GetRecordCount(TSearchDataType searchType, string searchName, string dateFrom, string dateTo, string projectCode)
        {
            try
            {
                TDailyManage bll = new TDailyManage();
                return bll.GetPageDataRecordCount(searchType, searchName, dateFrom, dateTo, projectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds an empty DataTable whose column names match the page data. It binds that table so
        /// an empty grid still shows the same header layout.
        /// </summary>
        private void TGetDbStructure()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("yCode", typeof(string));
            dt.Columns.Add("yDate", typeof(string));
            dt.Columns.Add("yName", typeof(string));
            dt.Columns.Add("yZong", typeof(string));
            dt.Columns.Add("yShuoMing", typeof(string));
            dt.Columns.Add("yMemo", typeof(string));
            dt.Columns.Add("AccountNoName", typeof(string));
            dt.Columns.Add("yJingBanUser", typeof(string));
            dt.Columns.Add("yType", typeof(string));
            this.dgvBase.DataSource = dt;
        }

        /// <summary>
        /// Applies form settings and page size, then runs an initial unfiltered Refresh query for
        /// the current project. It finishes by logging that the form was entered.
        /// </summary>
        private void frmDaily_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, pHelper);
                // The page size has to be read before the first LoadPageList, because that method
                // divides by it.
                pintPageSize = pHelper.GoodsPageSize;

                // In tab style the logout button and the separator before it are hidden.
                if (TConst.isTabStyle)
                {
                    pcmdLogout.Visible = false;
                    this.toolStripSeparator2.Visible = false;
                }
                this.Text = TConst.ProgramName + "-每日日常管理";
                TFormUtil.FormatDataGridView(this.dgvBase, pHelper, false);

                plvType = TSearchDataType.Refresh;

                pintCurrentPage = 1;
                // The count query must precede LoadPageList, because that method derives the page
                // count from pintTotalCount.
                this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);

                LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);

                // Starts in Fill mode. dgvBase_DataBindingComplete can switch this to
                // DisplayedCells after each binding when the columns are too wide.
                dgvBase.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                //设置为自动调整
                this.dgvBase.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The log action text is the enter prefix plus the window title with the program
                // name removed.
                TLogHelper.LogInfo(puser.username, Name, pproject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), pproject.isStartLog);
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

        #region "检索操作相关方法"

        /// <summary>
        /// Reloads page 1 with the Refresh type. It keeps whatever name and date strings are stored
        /// in the fields. F5 in the grid also calls this handler.
        /// </summary>
        private void pcmdRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                plvType = TSearchDataType.Refresh;
                pintCurrentPage = 1;
                this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);
                LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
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
            }
        }

        #endregion

        #region "编辑类操作按钮"

        /// <summary>
        /// 窗口返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcmdBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the entry dialog modally for a new record, since SetInfo receives null. It reloads
        /// from page 1 only when the dialog returns OK.
        /// </summary>
        private void pcmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmDailyAdd f1 = new frmDailyAdd();
                f1.ShowInTaskbar = false;
                f1.SetProjectInfo(this.pproject);
                f1.SetInfo(null);
                f1.SetUserInfo(this.puser);
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    plvType = TSearchDataType.Refresh;
                    // The count is refreshed first, so the new record is included in the page
                    // count.
                    this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);
                    pintCurrentPage = 1;
                    LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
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
            }
        }

        /// <summary>
        /// Loads the selected record by the code in its first cell and opens it in the entry
        /// dialog. After an OK it reloads the same page and tries to keep the same row selected. If
        /// the record no longer exists, it shows a message and stops.
        /// </summary>
        private void pcmdEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBase.Rows.Count > 0)
                {
                    TDailyManage bll = new TDailyManage();
                    frmDailyAdd f1 = new frmDailyAdd();
                    TDaily model = TDailyManage.GetDailyData(dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[0].Value.ToString());
                    if (model == null)
                    {
                        TMsgBox.showMsg("记录不存在，无法操作！");
                        return;
                    }
                    f1.SetInfo(model);
                    f1.SetUserInfo(puser);
                    f1.SetProjectInfo(this.pproject);
                    if (f1.ShowDialog() == DialogResult.OK)
                    {                       
                        TLoadingHelper.ShowLoadingScreen();
                        // The row index is captured before reloading, because the rebinding
                        // replaces the rows and the current row.
                        int pIndex = this.dgvBase.CurrentRow.Index;
                        int pPage = 1;
                        // The page to return to is parsed from the read-only page box. An empty
                        // box or "0" means page 1.
                        if (txtPageShow.Text.Trim()!="" && txtPageShow.Text.Trim()!="0")
                        {
                            pPage =int.Parse(txtPageShow.Text);
                        }
                        // This first reload reuses the old pintTotalCount. A fresh count is
                        // fetched only if the page comes back empty.
                        LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, pPage, this.pintPageSize);
                        if (dgvBase.Rows.Count == 0)
                        {
                            if (pPage > 1)
                            {
                                pPage--;
                            }
                            this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);
                            LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, pPage, this.pintPageSize);
                        }
                        // Restores the selection. If the old index is now past the end, it is
                        // lowered and clamped into range. For example, index 5 with only 3 rows
                        // becomes 4 and then 2, the last row.
                        if (dgvBase.Rows.Count > 0)
                        {
                            if (pIndex >= 0 && pIndex < dgvBase.Rows.Count)
                            {
                                dgvBase.Rows[pIndex].Selected = true;
                                dgvBase.CurrentCell = dgvBase.Rows[pIndex].Cells[0];
                            }
                            else
                            {
                                pIndex--;
                                if (pIndex < 0)
                                {
                                    pIndex = 0;
                                }
                                if (pIndex >= dgvBase.Rows.Count)
                                {
                                    pIndex = dgvBase.Rows.Count - 1;
                                }
                                if (pIndex >= 0 && pIndex < dgvBase.Rows.Count)
                                {
                                    dgvBase.Rows[pIndex].Selected = true;
                                    dgvBase.CurrentCell = dgvBase.Rows[pIndex].Cells[0];
                                }
                            }
                        }
                    }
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
            }
        }

        /// <summary>
        /// A double-click on the grid behaves exactly like the edit button.
        /// </summary>
        private void dgvBase_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.pcmdEdit_Click(sender, e);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcmdDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid has no rows.
            if (dgvBase.Rows.Count > 0)
            {
                try
                {
                    TDailyManage bll = new TDailyManage();
                    // Checks again that the selected code still exists before asking for
                    // confirmation. A record deleted elsewhere only produces a message.
                    if (!bll.Exists(dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[0].Value.ToString()))
                    {
                        TMsgBox.showMsg("记录不存在，无法操作！");
                        return;
                    }

                    if (TMsgBox.showAskTip("你确定要删除这条记录吗？删除后无法恢复！") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // The selected index is kept so a nearby row can be selected after the
                        // list is reloaded.
                        int pIndex = dgvBase.CurrentRow.Index;

                        bll.GetAccountNo(dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[0].Value.ToString());

                        TDaily model = new TDaily();
                        model.yCode = dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[0].Value.ToString();
                        // The delete and its log entry run in one transaction. Any failure rolls
                        // back both and rethrows to the outer catch, which shows and logs the
                        // error.
                        TDBTransation.BeginTransation();
                        try
                        {
                            model.Delete();
                            TLogHelper.LogInfo(puser.username, Name, pproject.ProjectCode, model.yCode, TConst.LogActionNameDelete, pproject.isStartLog);
                            TDBTransation.CommitTransation();
                        }
                        catch
                        {
                            TDBTransation.RollBackTransation();
                            throw;
                        }
                        // The page to return to is parsed from the read-only page box, defaulting
                        // to 1.
                        int pPage = 1;
                        if (txtPageShow.Text.Trim() != "" && txtPageShow.Text.Trim() != "0")
                        {
                            pPage = int.Parse(txtPageShow.Text);
                        }
                        // The count is refreshed before reloading, so LoadPageList sees one fewer
                        // record. For example, with 41 records at 20 per page on page 3, the total
                        // drops to 40 and page 3 is stepped back to 2.
                        this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);

                        LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, pPage, this.pintPageSize);
                        // If the reloaded page still has no rows and is past page 1, it goes back
                        // one more page with a fresh count.
                        if (dgvBase.Rows.Count == 0 && pPage > 1)
                        {
                            pPage--;
                            this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);
                            LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, pPage, this.pintPageSize);
                        }

                        // Same selection restore as in edit. The old index is kept if it is in
                        // range, otherwise it is lowered and clamped to the last row.
                        if (dgvBase.Rows.Count > 0)
                        {
                            if (pIndex >= 0 && pIndex < dgvBase.Rows.Count)
                            {
                                dgvBase.Rows[pIndex].Selected = true;
                                dgvBase.CurrentCell = dgvBase.Rows[pIndex].Cells[0];
                            }
                            else
                            {
                                pIndex--;
                                if (pIndex < 0)
                                {
                                    pIndex = 0;
                                }
                                if (pIndex >= dgvBase.Rows.Count)
                                {
                                    pIndex = dgvBase.Rows.Count - 1;
                                }
                                if (pIndex >= 0 && pIndex < dgvBase.Rows.Count)
                                {
                                    dgvBase.Rows[pIndex].Selected = true;
                                    dgvBase.CurrentCell = dgvBase.Rows[pIndex].Cells[0];
                                }
                            }
                        }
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
                }
            }
        }
        #endregion
        /// <summary>
        /// Runs a name search from page 1. An empty or all-space box only shows a prompt and leaves
        /// the previous filter and grid as they were.
        /// </summary>
        private void cmdFindName_Click(object sender, EventArgs e)
        {
            try
            {
                this.pSearchName = this.txtSearchName.Text.Trim();
                if (this.pSearchName == "")
                {
                    TMsgBox.showMsg("请输入要查询的名称！");
                    return;
                }

                // The stored search text is the trimmed input after TUtil.ReplaceSQLSpecialChar,
                // and this is the value every later page query uses.
                this.pSearchName = TUtil.ReplaceSQLSpecialChar(txtSearchName.Text.Trim());
                TLoadingHelper.ShowLoadingScreen();
                plvType = TSearchDataType.SearchName;
                pintCurrentPage = 1;
                this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);
                LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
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
            }
        }

        /// <summary>
        /// After each binding, every column is sized to its contents and the widths are summed. The
        /// sum then decides the grid's fill mode.
        /// </summary>
        private void dgvBase_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int pWidth = 0;
            for (int i = 0; i < dgvBase.Columns.Count; i++)
            {
                dgvBase.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                pWidth += dgvBase.Columns[i].Width;
            }
            // If the summed width exceeds the grid, DisplayedCells mode keeps the natural widths
            // and allows horizontal scrolling. Otherwise Fill stretches the columns across the
            // grid.
            if (pWidth > dgvBase.Size.Width)
            {
                dgvBase.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvBase.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvBase.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvBase.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        #region "分页操作"

        /// <summary>
        /// Jumps to page 1 with the stored filter. It does nothing when the list is empty or
        /// already on page 1.
        /// </summary>
        private void pcmdFirst_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.pintTotalCount > 0 && this.pintCurrentPage != 1 && this.pintCurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pintCurrentPage = 1;
                    LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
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
            }
        }

        /// <summary>
        /// Moves back one page with the stored filter. It does nothing on page 1 or when empty, and
        /// it clamps at 1.
        /// </summary>
        private void pcmdPrev_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.pintTotalCount > 0 && this.pintCurrentPage != 1 && this.pintCurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pintCurrentPage -= 1;
                    if (pintCurrentPage < 1)
                    {
                        pintCurrentPage = 1;
                    }
                    LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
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
            }
        }

        /// <summary>
        /// Moves forward one page with the stored filter. It does nothing on the last page or when
        /// empty, and it clamps at pintPageCount.
        /// </summary>
        private void pcmdNext_Click(object sender, EventArgs e)
        {
            try
            {
                // These guards rely on pintPageCount from the last LoadPageList. The record count
                // is not re-queried before paging.
                if (this.pintTotalCount > 0 && this.pintCurrentPage != this.pintPageCount && this.pintCurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pintCurrentPage += 1;
                    if (pintCurrentPage > this.pintPageCount)
                    {
                        pintCurrentPage = this.pintPageCount;
                    }
                    LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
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
            }
        }

        /// <summary>
        /// Jumps to pintPageCount with the stored filter. It does nothing when already there or
        /// when the list is empty.
        /// </summary>
        private void pcmdLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.pintTotalCount > 0 && this.pintCurrentPage != this.pintPageCount && this.pintCurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pintCurrentPage = this.pintPageCount;
                    LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);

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
            }
        }

        /// <summary>
        /// Jumps to the page typed in txtPageX. Non-integers, pages outside 1 through the displayed
        /// page count, and the page already shown are all ignored without a message.
        /// </summary>
        private void cmdGo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.pintTotalCount > 0 && this.txtPageX.Text.Trim() != "" && this.lblPageCount.Text.Trim() != "" && this.lblPageCount.Text.Trim() != "0" && txtPageShow.Text != "0")
                {
                    if (TString.isInteger(this.txtPageX.Text.Trim()))
                    {
                        int tpage = int.Parse(this.txtPageX.Text.Trim());
                        // The upper bound is parsed from the read-only page-count box. The
                        // same-page check compares the current page box text with the trimmed
                        // input as strings.
                        if (tpage >= 1 && tpage <= int.Parse(this.lblPageCount.Text) && this.txtPageShow.Text != this.txtPageX.Text.Trim())
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            pintCurrentPage = tpage;
                            LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
                        }
                    }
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
            }
        }
        #endregion

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes the two picker dates as a yyyy-MM-dd range and runs a date-interval search from
        /// page 1. The range is stored in pDateFrom and pDateTo for later paging.
        /// </summary>
        private void pcmdDateInterval_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker controls are found by position at items 15 and 17, where the
                // constructor placed them.
                ZenraTor.ColorDateTimePicker ue = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[15]).Control;
                this.pDateFrom = ue.Value.ToString("yyyy-MM-dd");
                ue = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[17]).Control;
                this.pDateTo = ue.Value.ToString("yyyy-MM-dd");
                TLoadingHelper.ShowLoadingScreen();
                plvType = TSearchDataType.SearchDateInterval;
                pintCurrentPage = 1;
                this.pintTotalCount = GetRecordCount(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode);
                LoadPageList(plvType, pSearchName, pDateFrom, pDateTo, pproject.ProjectCode, this.pintCurrentPage, this.pintPageSize);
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
            }
        }

        /// <summary>
        /// 导出数据到CSV文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pcmdExport_Click(object sender, EventArgs e)
        {
            // Only a non-empty path from the save dialog leads to an export.
            string pFile = TDialog.ShowSaveFileDialogs("选择导出保存目录", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (pFile != "")
            {
                FileStream fs = null;
                StreamWriter fsOut = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // These locals shadow the fields of the same names. They are read from the
                    // pickers' item Text rather than their Value, and they do not change the
                    // form's stored filter.
                    string pDateFrom = this.toolStrip1.Items[15].Text;
                    string pDateTo = this.toolStrip1.Items[17].Text;
                    // Parsing and reformatting turns the displayed date text into yyyy-MM-dd. Text
                    // that DateTime.Parse cannot read fails into the catch below.
                    pDateFrom = DateTime.Parse(pDateFrom).ToString("yyyy-MM-dd");
                    pDateTo = DateTime.Parse(pDateTo).ToString("yyyy-MM-dd");
                    TDailyManage bll = new TDailyManage();
                    // The export covers the picker date range for the current project. It does not
                    // use the name filter or the current page.
                    DataTable dt = bll.GetDailyDataForSearchForDGV(pDateFrom, pDateTo,this.pproject.ProjectCode);
                    fs = new FileStream(pFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    fsOut = new StreamWriter(fs, TConst.OutputEncoding);
                    // The header row, with eight columns, is written first.
                    // TCUtil.ExportDataTableToEXCEL then writes the table's rows to the same
                    // writer.
                    fsOut.WriteLine("记录时间,描述,金额,收入或支出,说明,经办人,备注,账号名称");
                    TCUtil.ExportDataTableToEXCEL(dt, fsOut);
                    fsOut.Flush();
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
                    // The writer is closed before the underlying stream, and each one only if it
                    // was created.
                    if (fsOut != null)
                    {
                        fsOut.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Builds a report from the selected grid row and opens it as a separate, non-modal window.
        /// The record is first checked to still exist in the data layer.
        /// </summary>
        private void pcmdRePrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBase.Rows.Count > 0)
                {
                    TDailyManage bll = new TDailyManage();
                    if (!bll.Exists(dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[0].Value.ToString()))
                    {
                        TMsgBox.showMsg("记录不存在，无法操作！");
                        return;
                    }
                    TDaily model = new TDaily();
                    model.yCode = dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[0].Value.ToString();
                    // The cells are read by position, so this depends on the column order returned
                    // by GetPageData. Cells 7 and 8 go to yType and yMemo in that order.
                    model.yDate = dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[1].Value.ToString();
                    model.yName = dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[2].Value.ToString();
                    // decimal.Parse throws on an empty or non-numeric amount cell, which ends up
                    // in the catch below.
                    model.yZong =decimal.Parse(dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[3].Value.ToString());
                    model.yShuoMing= dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[4].Value.ToString();
                    model.AccountNo= dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[5].Value.ToString();
                    model.yJingBanUser= dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[6].Value.ToString();
                    model.yMemo= dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[8].Value.ToString();
                    model.yType= dgvBase.Rows[dgvBase.CurrentRow.Index].Cells[7].Value.ToString();
                    model.ProjectCode = this.pproject.ProjectCode;
                    decimal szong = model.yZong;
                    Hashtable ht = new Hashtable(); ;
                    string mtype = "支 出";
                    // A positive amount is labelled as income. Zero or a negative amount is
                    // labelled as expense and negated for display. For example, -25 is shown as
                    // "25.0", and 0 falls into the expense branch.
                    if (szong > 0)
                    {
                        mtype = "收 入";
                        ht.Add("frmFlag", "sru");
                    }
                    else
                    {
                        szong = 0 - szong;
                        mtype = "支 出";
                        ht.Add("frmFlag", "zhichu");
                    }
                    ht.Add("lblMtype", mtype);
                    ht.Add("yCode", model.yCode);
                    ht.Add("yDate", model.yDate);
                    ht.Add("yName", model.yName);
                    // The amount goes into the report with one decimal place, after the sign has
                    // been removed for expenses.
                    ht.Add("yZong", szong.ToString("F1"));
                    ht.Add("AccountNoName", model.AccountNo);
                    ht.Add("yJingBanUser", model.yJingBanUser);
                    ht.Add("yType", model.yType);
                    ht.Add("yMemo", model.yMemo);
                    ht.Add("yShuoMing", model.yShuoMing);
                    frmReport f1 = new frmReport();
                    f1.ShowInTaskbar = true;
                    // The Hashtable keys are the values the DailyShouFu report receives.
                    f1.setInfo(TReportType.DailyShouFu, ht, null, true, pproject, null);
                    f1.Show();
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
            }
        }


        /// <summary>
        /// Writes a 1-based row number into each row header as row state changes. Row index 0 shows
        /// "1", and the numbering restarts on every page.
        /// </summary>
        private void dgvBase_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                //**自动生成行号**//   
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
        /// F5 in the grid runs the same refresh as the refresh button.
        /// </summary>
        private void dgvBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                pcmdRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Menu choice that forces the grid's columns to fill its width through
        /// TFormUtil.ForceDGVColumFill.
        /// </summary>
        private void jsyfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(this.dgvBase);
        }

        /// <summary>
        /// Menu choice that switches the grid's columns to displayed-cells sizing through
        /// TFormUtil.ForceDGVColumDisplayedCells.
        /// </summary>
        private void ystfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvBase);
        }

        #region "窗体设计器生成的代码"

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton pcmdAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton pcmdEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton pcmdDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton pcmdRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton pcmdLogout;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvBase;
        private System.Windows.Forms.ToolStripTextBox txtSearchName;
        private System.Windows.Forms.ToolStripButton cmdFindName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton pcmdFirst;
        private System.Windows.Forms.ToolStripButton pcmdPrev;
        private System.Windows.Forms.ToolStripButton pcmdNext;
        private System.Windows.Forms.ToolStripButton pcmdLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel lblPage;
        /// <summary>
        /// Read-only box showing the current page. The edit and delete handlers parse it to find
        /// the page to return to.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtPageShow;
        private System.Windows.Forms.ToolStripLabel lblSlash;
        /// <summary>
        /// Read-only text box, despite its name, holding the page count. cmdGo_Click parses it as
        /// the upper bound.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox lblPageCount;
        private System.Windows.Forms.ToolStripLabel lblPageUnit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel lblCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Input box for the page number used by cmdGo_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtPageX;
        private System.Windows.Forms.ToolStripButton cmdGo;
        private System.Windows.Forms.ToolStripLabel lblDateFrom;
        private System.Windows.Forms.ToolStripLabel lblDateTo;
        private System.Windows.Forms.ToolStripButton pcmdDateInterval;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton pcmdExport;
        private System.Windows.Forms.ToolStripLabel lblSearchName;
        private System.Windows.Forms.ToolStripButton pcmdRePrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripDropDownButton pcmdColumn;
        private System.Windows.Forms.ToolStripMenuItem jsyfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ystfToolStripMenuItem;

        /// <summary>
        /// The order of the items added to toolStrip1 fixes the indices at which the constructor
        /// inserts the date pickers. Reordering these items would break the lookups by items 15 and
        /// 17.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDaily));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.pcmdAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pcmdEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pcmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pcmdRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.pcmdRePrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSearchName = new System.Windows.Forms.ToolStripLabel();
            this.txtSearchName = new System.Windows.Forms.ToolStripTextBox();
            this.cmdFindName = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lblDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.lblDateTo = new System.Windows.Forms.ToolStripLabel();
            this.pcmdDateInterval = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.pcmdExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.pcmdColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.jsyfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ystfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pcmdLogout = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvBase = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.pcmdFirst = new System.Windows.Forms.ToolStripButton();
            this.pcmdPrev = new System.Windows.Forms.ToolStripButton();
            this.pcmdNext = new System.Windows.Forms.ToolStripButton();
            this.pcmdLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPage = new System.Windows.Forms.ToolStripLabel();
            this.txtPageShow = new System.Windows.Forms.ToolStripTextBox();
            this.lblSlash = new System.Windows.Forms.ToolStripLabel();
            this.lblPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.lblPageUnit = new System.Windows.Forms.ToolStripLabel();
            this.txtPageX = new System.Windows.Forms.ToolStripTextBox();
            this.cmdGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pcmdAdd,
            this.toolStripSeparator1,
            this.pcmdEdit,
            this.toolStripSeparator3,
            this.pcmdDelete,
            this.toolStripSeparator4,
            this.pcmdRefresh,
            this.toolStripSeparator5,
            this.pcmdRePrint,
            this.toolStripSeparator6,
            this.lblSearchName,
            this.txtSearchName,
            this.cmdFindName,
            this.toolStripSeparator7,
            this.lblDateFrom,
            this.lblDateTo,
            this.pcmdDateInterval,
            this.toolStripSeparator8,
            this.pcmdExport,
            this.toolStripSeparator9,
            this.pcmdColumn,
            this.toolStripSeparator2,
            this.pcmdLogout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(818, 49);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // pcmdAdd
            // 
            this.pcmdAdd.Image = JXC.Properties.Resources.smallAdd;
            this.pcmdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdAdd.Name = "pcmdAdd";
            this.pcmdAdd.Size = new System.Drawing.Size(36, 46);
            this.pcmdAdd.Text = "";
            this.pcmdAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.pcmdAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdAdd.Click += new System.EventHandler(this.pcmdAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // pcmdEdit
            // 
            this.pcmdEdit.Image = JXC.Properties.Resources.smallEdit;
            this.pcmdEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdEdit.Name = "pcmdEdit";
            this.pcmdEdit.Size = new System.Drawing.Size(36, 46);
            this.pcmdEdit.Text = "";
            this.pcmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdEdit.Click += new System.EventHandler(this.pcmdEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // pcmdDelete
            // 
            this.pcmdDelete.Image = JXC.Properties.Resources.smallDelete;
            this.pcmdDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdDelete.Name = "pcmdDelete";
            this.pcmdDelete.Size = new System.Drawing.Size(36, 46);
            this.pcmdDelete.Text = "";
            this.pcmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdDelete.Click += new System.EventHandler(this.pcmdDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // pcmdRefresh
            // 
            this.pcmdRefresh.Image = JXC.Properties.Resources.smallRefresh;
            this.pcmdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdRefresh.Name = "pcmdRefresh";
            this.pcmdRefresh.Size = new System.Drawing.Size(36, 46);
            this.pcmdRefresh.Text = "";
            this.pcmdRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdRefresh.ToolTipText = "";
            this.pcmdRefresh.Click += new System.EventHandler(this.pcmdRefresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // pcmdRePrint
            // 
            this.pcmdRePrint.Image = JXC.Properties.Resources.print;
            this.pcmdRePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdRePrint.Name = "pcmdRePrint";
            this.pcmdRePrint.Size = new System.Drawing.Size(60, 46);
            this.pcmdRePrint.Text = "";
            this.pcmdRePrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdRePrint.Click += new System.EventHandler(this.pcmdRePrint_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // lblSearchName
            // 
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(68, 46);
            this.lblSearchName.Text = "";
            // 
            // txtSearchName
            // 
            this.txtSearchName.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.txtSearchName.MaxLength = 32;
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new System.Drawing.Size(100, 49);
            // 
            // cmdFindName
            // 
            this.cmdFindName.Image = JXC.Properties.Resources.smallFind;
            this.cmdFindName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdFindName.Name = "cmdFindName";
            this.cmdFindName.Size = new System.Drawing.Size(36, 46);
            this.cmdFindName.Text = "";
            this.cmdFindName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFindName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdFindName.Click += new System.EventHandler(this.cmdFindName_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(80, 46);
            this.lblDateFrom.Text = "";
            // 
            // lblDateTo
            // 
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(20, 46);
            this.lblDateTo.Text = "";
            // 
            // pcmdDateInterval
            // 
            this.pcmdDateInterval.Image = JXC.Properties.Resources.smallFind;
            this.pcmdDateInterval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdDateInterval.Name = "pcmdDateInterval";
            this.pcmdDateInterval.Size = new System.Drawing.Size(36, 46);
            this.pcmdDateInterval.Text = "";
            this.pcmdDateInterval.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.pcmdDateInterval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdDateInterval.Click += new System.EventHandler(this.pcmdDateInterval_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // pcmdExport
            // 
            this.pcmdExport.Image = JXC.Properties.Resources.outfile;
            this.pcmdExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdExport.Name = "pcmdExport";
            this.pcmdExport.Size = new System.Drawing.Size(36, 46);
            this.pcmdExport.Text = "";
            this.pcmdExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdExport.Click += new System.EventHandler(this.pcmdExport_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // pcmdColumn
            // 
            this.pcmdColumn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jsyfToolStripMenuItem,
            this.ystfToolStripMenuItem});
            this.pcmdColumn.Image = JXC.Properties.Resources.lshy_16;
            this.pcmdColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdColumn.Name = "pcmdColumn";
            this.pcmdColumn.Size = new System.Drawing.Size(69, 46);
            this.pcmdColumn.Text = "";
            this.pcmdColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // jsyfToolStripMenuItem
            // 
            this.jsyfToolStripMenuItem.Image = JXC.Properties.Resources.columnFill;
            this.jsyfToolStripMenuItem.Name = "jsyfToolStripMenuItem";
            this.jsyfToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.jsyfToolStripMenuItem.Text = "";
            this.jsyfToolStripMenuItem.Click += new System.EventHandler(this.jsyfToolStripMenuItem_Click);
            // 
            // ystfToolStripMenuItem
            // 
            this.ystfToolStripMenuItem.Image = JXC.Properties.Resources.columnDisplayedCells;
            this.ystfToolStripMenuItem.Name = "ystfToolStripMenuItem";
            this.ystfToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.ystfToolStripMenuItem.Text = "";
            this.ystfToolStripMenuItem.Click += new System.EventHandler(this.ystfToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // pcmdLogout
            // 
            this.pcmdLogout.Image = JXC.Properties.Resources.logout;
            this.pcmdLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdLogout.Name = "pcmdLogout";
            this.pcmdLogout.Size = new System.Drawing.Size(36, 46);
            this.pcmdLogout.Text = "";
            this.pcmdLogout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pcmdLogout.Click += new System.EventHandler(this.pcmdBack_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvBase);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 471);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // dgvBase
            // 
            this.dgvBase.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase.Location = new System.Drawing.Point(3, 17);
            this.dgvBase.Name = "dgvBase";
            this.dgvBase.RowTemplate.Height = 23;
            this.dgvBase.Size = new System.Drawing.Size(812, 426);
            this.dgvBase.TabIndex = 0;
            this.dgvBase.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvBase_DataBindingComplete);
            this.dgvBase.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvBase_RowStateChanged);
            this.dgvBase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBase_KeyDown);
            this.dgvBase.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvBase_MouseDoubleClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pcmdFirst,
            this.pcmdPrev,
            this.pcmdNext,
            this.pcmdLast,
            this.toolStripSeparator10,
            this.lblPage,
            this.txtPageShow,
            this.lblSlash,
            this.lblPageCount,
            this.lblPageUnit,
            this.txtPageX,
            this.cmdGo,
            this.toolStripSeparator11,
            this.lblCount});
            this.toolStrip2.Location = new System.Drawing.Point(3, 443);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(812, 25);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // pcmdFirst
            // 
            this.pcmdFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pcmdFirst.Image = ((System.Drawing.Image)(resources.GetObject("pcmdFirst.Image")));
            this.pcmdFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdFirst.Name = "pcmdFirst";
            this.pcmdFirst.Size = new System.Drawing.Size(48, 22);
            this.pcmdFirst.Text = "";
            this.pcmdFirst.Click += new System.EventHandler(this.pcmdFirst_Click);
            // 
            // pcmdPrev
            // 
            this.pcmdPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pcmdPrev.Image = ((System.Drawing.Image)(resources.GetObject("pcmdPrev.Image")));
            this.pcmdPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdPrev.Name = "pcmdPrev";
            this.pcmdPrev.Size = new System.Drawing.Size(48, 22);
            this.pcmdPrev.Text = "";
            this.pcmdPrev.Click += new System.EventHandler(this.pcmdPrev_Click);
            // 
            // pcmdNext
            // 
            this.pcmdNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pcmdNext.Image = ((System.Drawing.Image)(resources.GetObject("pcmdNext.Image")));
            this.pcmdNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdNext.Name = "pcmdNext";
            this.pcmdNext.Size = new System.Drawing.Size(48, 22);
            this.pcmdNext.Text = "";
            this.pcmdNext.Click += new System.EventHandler(this.pcmdNext_Click);
            // 
            // pcmdLast
            // 
            this.pcmdLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pcmdLast.Image = ((System.Drawing.Image)(resources.GetObject("pcmdLast.Image")));
            this.pcmdLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pcmdLast.Name = "pcmdLast";
            this.pcmdLast.Size = new System.Drawing.Size(60, 22);
            this.pcmdLast.Text = "";
            this.pcmdLast.Click += new System.EventHandler(this.pcmdLast_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // lblPage
            // 
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(44, 22);
            this.lblPage.Text = "";
            // 
            // txtPageShow
            // 
            this.txtPageShow.BackColor = System.Drawing.Color.White;
            this.txtPageShow.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.txtPageShow.Name = "txtPageShow";
            this.txtPageShow.ReadOnly = true;
            this.txtPageShow.Size = new System.Drawing.Size(50, 25);
            // 
            // lblSlash
            // 
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(13, 22);
            this.lblSlash.Text = "";
            // 
            // lblPageCount
            // 
            this.lblPageCount.BackColor = System.Drawing.Color.White;
            this.lblPageCount.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.ReadOnly = true;
            this.lblPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // lblPageUnit
            // 
            this.lblPageUnit.Name = "lblPageUnit";
            this.lblPageUnit.Size = new System.Drawing.Size(20, 22);
            this.lblPageUnit.Text = "";
            // 
            // txtPageX
            // 
            this.txtPageX.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.txtPageX.Name = "txtPageX";
            this.txtPageX.Size = new System.Drawing.Size(100, 25);
            this.txtPageX.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // cmdGo
            // 
            this.cmdGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdGo.Image = ((System.Drawing.Image)(resources.GetObject("cmdGo.Image")));
            this.cmdGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdGo.Name = "cmdGo";
            this.cmdGo.Size = new System.Drawing.Size(36, 22);
            this.cmdGo.Text = "";
            this.cmdGo.Click += new System.EventHandler(this.cmdGo_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 22);
            // 
            // frmDaily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(818, 520);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmDaily";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmDaily_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
