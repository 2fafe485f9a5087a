/*
 * Shows stored maintenance records page by page in a grid, with filters by status, name or product
 * number, add and edit through frmMaintainAdd, delete, a follow-up action and a report preview.
 * The form keeps its query state in fields: searchType, the three search strings, totalCount,
 * totalPages and currentPage. Every handler that starts a new query first sets searchType and its
 * term, then calls GetRecordCount to refresh totalCount, then calls LoadPageData. The paging
 * buttons reuse the stored criteria and count without counting again. The caller has to supply the
 * user and project before the form is shown, because Load runs the first query with the project
 * code.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmMaintain : Form
    {
        //当前登记人
        private TUser currentUser;
        //当前项目
        private TProject currentProject;
        //公共配置文件
        private TConfigFile configFile;
        //每页记录数
        private int recordsPerPage = 0;
        //总记录数
        private int totalCount = 0;
        //总页数
        private int totalPages = 0;
        //当前页
        private int currentPage = 1;
        //查询条件
        private string searchName = "";
        /// <summary>
        /// Each search term stays set after its own search, so later queries pass along all three
        /// stored terms together with the current searchType.
        /// </summary>
        private string searchProductNo = "";
        private string searchStatus = "";
        //搜索数据类型
        private TSearchDataType searchType;

        /// <summary>
        /// The renderers are set here, outside InitializeComponent, because they need the shared
        /// config instance. Search state starts empty with currentPage 1; recordsPerPage stays 0
        /// until Load reads the page size.
        /// </summary>
        public frmMaintain()
        {
            InitializeComponent();
            // These empty objects are placeholders until SetUserInfo and SetProjectInfo replace
            // them. Load reads currentProject.ProjectCode, so without SetProjectInfo the first
            // query runs with the empty project's code.
            currentUser = new TUser();
            currentProject = new TProject();
            // The config is taken from the shared Instance, not created per form, so page size and
            // styling match the rest of the program.
            configFile = TConfigFile.Instance;
            currentPage = 1;

            searchName = "";
            searchProductNo = "";
            searchStatus = "";
            //全局样式
            ToolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(ToolStrip1,configFile);
            ToolStrip2.Renderer = new ZenraTor.ToolStripColorRenderer(ToolStrip2,configFile);

        }
        /// <summary>
        /// 设置登记人
        /// </summary>
        /// <param name="user"></param>
        public  void SetUserInfo(TUser user)
        {
            // Call this before the form is shown: Load and the add and edit dialogs read
            // currentUser.username and pass the user on.
            currentUser = user;
        }
        /// <summary>
        /// 设置公司信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // Call this before showing the form. The project code filters every count and page
            // query, and the project is also passed to the add, edit and report forms.
            currentProject = _tp;
        }

        #region "数据方法"
        
        /// <summary>
        /// 加载指定页数据
        /// </summary>
        /// <param name="pageIndex"></param>
        private void LoadPageData(TSearchDataType searchType, string goodsPortCode, string goodsCode, string goodsStatus, string projectCode, int pageIndex, int pageSize)
        {
            // Turns totalCount (which must already be fresh) into a page count, clamps the
            // requested page, updates the pager boxes and binds one page of rows. recordsPerPage
            // is the divisor, so it must be set before the first call. For 45 records at 20 per
            // page, 45/20 = 2 and the remainder 5 raises it to 3 pages.
            try
            {
                TMaintainManage maintianManage = new TMaintainManage();
                if (totalCount <= 0)
                {
                    // With no records, totalPages also becomes 0, so any requested page is out of
                    // range. The fallback below then sets currentPage to 1, even though the pager
                    // boxes show "0".
                    currentPage = 0;
                }
                totalPages = totalCount / recordsPerPage;
                lbGoodsTotalCount.Text = "共" + totalCount.ToString() + "条记录";
                if (totalCount % recordsPerPage > 0) totalPages++;
                // Out-of-range requests step back by exactly one page. With 3 pages, asking for 4
                // lands on 3. Asking for 0 or 1 gives 0 and falls to page 1. The rows fetched
                // below use currentPage, not pageIndex.
                if (pageIndex > 0 && pageIndex <= totalPages) currentPage = pageIndex;
                else
                {
                    pageIndex--;
                    if (pageIndex > 0) currentPage = pageIndex;
                    else currentPage = 1;
                }
                if (totalCount > 0)
                {
                    txtpage.Text = currentPage.ToString();
                    txttotalpage.Text = totalPages.ToString();
                }
                else
                {
                    txtpage.Text = "0";
                    txttotalpage.Text = "0";
                }

                // With no records, a schema-only table is bound so the grid keeps its column
                // headers instead of showing nothing.
                if (totalCount <= 0)
                {
                    CreateEmptyTable();
                }
                else
                {
                    // The parameters are reordered for the manager: project code, status, then the
                    // two search terms, then the page number and page size.
                    DataTable tabLst = maintianManage.GetPageData(searchType, projectCode,goodsStatus, goodsPortCode, goodsCode, currentPage, pageSize);
                    dgvList.DataSource = tabLst;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        private int GetRecordCount(TSearchDataType searchType, string goodsPortCode, string goodsCode, string goodsStatus, string projectCode)
        {
            // Returns the number of matching records. Callers store it in totalCount before
            // LoadPageData, because the page count and the empty-table branch depend on it.
            try
            {
                TMaintainManage maintianManage = new TMaintainManage();
              return  maintianManage.GetPageDataRecordCount(searchType, projectCode, goodsStatus, goodsPortCode, goodsCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 创建空表
        /// </summary>
        private void CreateEmptyTable()
        {
            // Every column is typed as string. These column names mirror the fields used
            // elsewhere, such as mID, which the edit, delete and preview handlers read from column
            // 0.
            System.Data.DataTable tblData = new System.Data.DataTable();
            tblData.Columns.Add("mID", System.Type.GetType("System.String"));
            tblData.Columns.Add("mDate", System.Type.GetType("System.String"));
            tblData.Columns.Add("mCustomerNo", System.Type.GetType("System.String"));
            tblData.Columns.Add("mCustomerName", System.Type.GetType("System.String"));
            tblData.Columns.Add("mAddress", System.Type.GetType("System.String"));
            tblData.Columns.Add("mPhone", System.Type.GetType("System.String"));
            tblData.Columns.Add("mContactMan", System.Type.GetType("System.String"));
            tblData.Columns.Add("mProductNo", System.Type.GetType("System.String"));
            tblData.Columns.Add("mProdectName", System.Type.GetType("System.String"));
            tblData.Columns.Add("mOrderDate", System.Type.GetType("System.String"));
            tblData.Columns.Add("mFaultYN", System.Type.GetType("System.String"));
            tblData.Columns.Add("mErrorContent", System.Type.GetType("System.String"));
            tblData.Columns.Add("mMaintainContent", System.Type.GetType("System.String"));
            dgvList.DataSource = tblData;
        }
        #endregion

        /// <summary>
        /// 窗体加载对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_CustomersAndSuppliers_Load(System.Object sender, System.EventArgs e)
        {
            // The order matters here. The page size is read from config before LoadPageData
            // divides by it, and the title is set before logging, because the log entry uses the
            // title with the program name removed.
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                recordsPerPage = configFile.GoodsPageSize;
                // Index 0 is the first filter entry, the "all" choice. Setting it raises
                // SelectedIndexChanged, whose handler is empty.
                cmdSearchType.SelectedIndex = 0;
                this.Text = TConst.ProgramName +"大保养";
                TFormUtil.FormatDataGridView(dgvList, configFile, false);
                cmbSearch.SelectedIndex = 0;
                // The first load always uses the Refresh type, which ignores whatever is chosen in
                // the filter boxes.
                searchType = TSearchDataType.Refresh;
                totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                currentPage = 1;
                LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                // Fill is set here as a starting mode. dgvList_DataBindingComplete may switch it
                // to DisplayedCells whenever the columns are wider than the grid.
                this.dgvList.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                TLogHelper.LogInfo(currentUser.username, this.Name,currentProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""),currentProject.isStartLog);
            }
            catch (Exception ex)
            {
                // Failures during load are shown and written to the error log rather than
                // rethrown, so the form still opens with whatever was bound.
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblRefresh_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 means all records. Any other choice puts the combo's text into
                // searchStatus, which is then passed as the status value. Both paths recount and
                // return to page 1.
                TLoadingHelper.ShowLoadingScreen();
                if (cmdSearchType.SelectedIndex == 0)
                {
                    searchType = TSearchDataType.Refresh;
                    totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                }
                else
                {
                    searchStatus = cmdSearchType.Text;
                    searchType = TSearchDataType.SearchStatus;
                    totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                }
                return;
            }
            catch (Exception ex)
            {
                // The loading screen is closed here and again in finally, so the error box is not
                // hidden behind it.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 新增档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void add_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // SetInfo(null) puts the dialog into new-record mode, unlike edit_Click, which
                // passes a filled TMaintain.
                frmMaintainAdd frm = new frmMaintainAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(currentProject);
                frm.SetInfo(null);
                frm.SetUserInfo(currentUser);
                // Only an OK result refreshes the list. It reloads from page 1 with the Refresh
                // type, so any active filter is dropped after adding.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    searchType = TSearchDataType.Refresh;
                    totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);

                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }


        /// <summary>
        /// 修改档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edit_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Only the id (column 0), customer number (column 2) and the value in column 9 are
                // copied from the grid row into the object sent to the dialog. The grid's column
                // order must keep these indices.
                if (dgvList.Rows.Count > 0)
                {
                    TMaintain tg = new TMaintain();
                    frmMaintainAdd frm = new frmMaintainAdd();
                    frm.ShowInTaskbar = false;
                    frm.SetProjectInfo(currentProject);
                    frm.SetUserInfo(currentUser);
                    tg.mID = dgvList.Rows[dgvList.CurrentRow.Index].Cells[0].Value.ToString();
                    tg.mCustomerNo = dgvList.Rows[dgvList.CurrentRow.Index].Cells[2].Value.ToString();
                    tg.mMaintainMan = dgvList.Rows[dgvList.CurrentRow.Index].Cells[9].Value.ToString();
                    frm.SetInfo(tg);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                 
                        // The selected row index is saved before reloading so the same position
                        // can be selected again afterwards.
                        int iCurrentRow = dgvList.CurrentRow.Index;

                        // The page to reload is read from the pager text box. It falls back to 1
                        // when the box is empty or shows "0" (no records).
                        int i = 1;
                        if (txtpage.Text.Trim() != "" && txtpage.Text.Trim() != "0")
                        {
                            i = int.Parse(txtpage.Text);
                        }
                        LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, i, recordsPerPage);

                        // An empty page after reloading triggers one step back (never below page
                        // 1), a fresh count and a second load.
                        if (dgvList.Rows.Count == 0)
                        {
                            if (i > 1)
                            {
                                i--;
                            }
                            totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                            LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, i, recordsPerPage);
                        }

                        if (dgvList.Rows.Count > 0)
                        {
                            // The row keeps its old position when it still exists. Otherwise the
                            // row above is chosen, clamped to 0. For example, row 19 on a page
                            // that now holds 19 rows becomes row 18.
                            if (iCurrentRow >= 0 && iCurrentRow < dgvList.Rows.Count)
                            {
                                dgvList.Rows[iCurrentRow].Selected = true;
                                dgvList.CurrentCell = dgvList.Rows[iCurrentRow].Cells[0];
                            }
                            else
                            {
                                iCurrentRow--;
                                if (iCurrentRow < 0)
                                {
                                    iCurrentRow = 0;
                                }
                                dgvList.Rows[iCurrentRow].Selected = true;
                                dgvList.CurrentCell = dgvList.Rows[iCurrentRow].Cells[0];
                            }
                        }

                    }
                }
                else
                {
                    TMsgBox.showMsg("请选择要修改的档案！");
                    return;
                }



            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        /// <summary>
        /// 双击修改档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click anywhere on the grid goes through the same path as the edit button,
            // including its check for rows.
            edit_Click(sender, e);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delete_Click(System.Object sender, System.EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                try
                {

                    // Deletion happens only after a Yes answer. The record is found by the id in
                    // column 0 of the current row.
                    if (TMsgBox.showAskTip("确定要删除当前档案吗？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        //删除当前记录
                        int iCurrentRow = dgvList.CurrentRow.Index;
                        TMaintain tg = new TMaintain();
                        tg.mID = dgvList.Rows[dgvList.CurrentRow.Index].Cells[0].Value.ToString();
                        tg.Delete();
                        // The count is refreshed right after the delete so LoadPageData works out
                        // the page count from the smaller total.
                        totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);


                        int i = 1;
                        if (txtpage.Text.Trim() != "" && txtpage.Text.Trim() != "0")
                        {
                            i = int.Parse(txtpage.Text);
                        }
                        LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, i, recordsPerPage);

                        // Deleting the only row on the last page leaves that page empty. The code
                        // then steps back one page and reloads. For example, the single row on
                        // page 3 leads to page 2 being shown.
                        if (dgvList.Rows.Count == 0)
                        {
                            if (i > 1)
                            {
                                i--;
                            }
                            totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                            LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, i, recordsPerPage);
                        }

                        if (dgvList.Rows.Count > 0)
                        {
                            // After a delete the row above the removed one is selected. For row 0,
                            // or an index past the end, selection goes to row 0.
                            iCurrentRow = iCurrentRow - 1;
                            if (iCurrentRow < 0 || iCurrentRow >= dgvList.Rows.Count)
                            {
                                iCurrentRow = 0;
                            }
                            dgvList.Rows[iCurrentRow].Selected = true;
                            dgvList.CurrentCell = dgvList.Rows[iCurrentRow].Cells[0];
                        }
                    }

                    return;
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog saveLogger = new TLog(TConst.LogFileName)
                    {
                        PageName = this.Text,
                        Message = ex.Message
                    };
                    saveLogger.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请选择要删除的档案！");
            }


        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // An empty or blank input only shows a message and leaves the current list as it
                // is.
                string strSearchType = txtsearch.Text.Trim();
                if (strSearchType == "")
                {
                    TMsgBox.showMsg("请输入查询内容！");
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The input goes through TUtil.ReplaceSQLSpecialChar before it is stored as a
                    // search term.
                    strSearchType = TUtil.ReplaceSQLSpecialChar(txtsearch.Text.Trim());
                    TMaintainManage maintainmanage = new TMaintainManage();
                    // The first entry stores the text as searchName, and any other entry stores it
                    // as searchProductNo. Each path sets its own searchType, recounts and starts
                    // at page 1.
                    if (cmbSearch.SelectedIndex == 0)
                    {
                        searchName = strSearchType;
                        searchType = TSearchDataType.SearchName;
                        totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                        currentPage = 1;
                        LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                    }
                    else
                    {
                        searchProductNo = strSearchType;
                        searchType = TSearchDataType.SearchProductNo;
                        totalCount = GetRecordCount(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode);
                        currentPage = 1;
                        LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 回访
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvk_CallBack_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty. The full record is fetched by the id in column
            // 0 so that its stored status can be checked.
            if (dgvList.Rows.Count > 0)
            {
                string strMaintainId = dgvList.Rows[dgvList.CurrentRow.Index].Cells[0].Value.ToString();
                TMaintainManage maintainManage = new TMaintainManage();
                TMaintain maintain = maintainManage.GetMaintainData(strMaintainId);
                if (maintain == null)
                {
                    TMsgBox.showMsg("未找到该维修档案！");
                    return;
                }
                string strStatus = maintain.mStatus;
                // Only the two listed status values let the follow-up go ahead, and it goes ahead
                // by opening the same edit dialog. Any other status shows a message instead.
                if (strStatus == "已完成" || strStatus == "暂不维修")
                {
                    edit_Click(sender, e);
                    return;
                }
                TMsgBox.showMsg("该档案尚未完成，不能回访！");
            }
        }

        /// <summary>
        /// 网格数据绑定完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its content and the widths are added up. For example,
            // a total of 1000 pixels against an 870-pixel grid switches to DisplayedCells so the
            // columns keep their width. A smaller total uses Fill to stretch the columns across
            // the grid.
            int iWideAll = 0;
            for (int i = 0; i < dgvList.Columns.Count; i++)
            {
                dgvList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iWideAll = iWideAll + dgvList.Columns[i].Width;
            }
            if (iWideAll > dgvList.Size.Width)
            {
                this.dgvList.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvList.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }



        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void firstpage_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Does nothing when there are no records or the first page is already shown.
                if (totalCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;
                    LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 上页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prepage_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (totalCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The step back is kept at no less than page 1.
                    currentPage = currentPage - 1;
                    if (currentPage < 1) currentPage = 1;
                    LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextpage_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Does nothing on the last page. For example, page 3 of 3 returns at once, and
                // page 2 of 3 moves to 3. The upper clamp keeps currentPage within totalPages.
                if (totalCount > 0 && currentPage != totalPages && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = currentPage + 1;
                    if (currentPage > totalPages) currentPage = totalPages;
                    LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lastpage_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Jumps straight to totalPages using the stored count without counting again, so
                // rows added elsewhere show up only after a new query.
                if (totalCount > 0 && currentPage != totalPages && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = totalPages;
                    LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Wired up by the designer. It has no body, so clicks on the filter box do nothing until
        /// lblRefresh_Click runs.
        /// </summary>
        private void cmdSearchType_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting a filter does not start a query by itself; the query runs only from the query
        /// button.
        /// </summary>
        private void cmdSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Text changes in the filter box are also ignored here.
        /// </summary>
        private void cmdSearchType_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 页码改变，跳转页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPageSkip_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The jump needs records, a non-empty input and a non-zero page count. The pager
                // text boxes are read as state here, not the fields.
                if (totalCount > 0 && txtPageSkip.Text.Trim() != "" && txttotalpage.Text.Trim() != "" && txttotalpage.Text.Trim() != "0" && txtpage.Text != "0")
                {
                    if (TString.isInteger(txtPageSkip.Text.Trim()))
                    {
                        int iPageIndex = int.Parse(txtPageSkip.Text.Trim());

                        // The target must be between 1 and the shown total and differ from the
                        // current page text. For example, with 3 pages and page 2 showing, input
                        // "3" loads page 3. The comparison is on text, so "02" on page 2 still
                        // reloads.
                        if (iPageIndex > 0 && iPageIndex <= int.Parse(txttotalpage.Text) && txtpage.Text != txtPageSkip.Text.Trim())
                        {
                            TLoadingHelper.ShowLoadingScreen();

                            currentPage = iPageIndex;
                            LoadPageData(searchType, searchName, searchProductNo, searchStatus,currentProject.ProjectCode, currentPage, recordsPerPage);
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        /// <summary>
        /// 预览保养单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printview_Click(object sender, EventArgs e)
        {
            // Returns quietly when nothing is selected or the record can no longer be found by its
            // id in column 0.
            if (dgvList.Rows.Count == 0 || dgvList.CurrentRow == null)
            {
                return;
            }
            TMaintainManage tg = new TMaintainManage();
            string strGoodsid = dgvList.Rows[dgvList.CurrentRow.Index].Cells[0].Value.ToString();
            TMaintain mtain = tg.GetMaintainData(strGoodsid);
            if (mtain == null)
            {
                return;
            }
            // The customer number and the column-9 value come from the grid row. Every other
            // report field comes from the freshly fetched record.
            string strCustomerNo = dgvList.Rows[dgvList.CurrentRow.Index].Cells[2].Value.ToString();
            string strMaintainMan = dgvList.Rows[dgvList.CurrentRow.Index].Cells[9].Value.ToString();
            // The Hashtable carries the report path and the named values to frmReport.setInfo. The
            // keys must match the names that frmReport reads.
            Hashtable params1 = new Hashtable();
            string reportfile = "Reports/Report_小方法.rdlc";
            params1.Add("ReportPath", reportfile);
            params1.Add("m_ID", strGoodsid);
            params1.Add("m_date",mtain.mDate);
            params1.Add("m_CustomerNo", strCustomerNo);
            params1.Add("m_contactman", mtain.mContactMan);
            params1.Add("m_phone", mtain.mPhone);
            params1.Add("m_address", mtain.mAddress);
            params1.Add("m_productNo", mtain.mProductNo);
            params1.Add("m_productName", mtain.mProdectName);
            params1.Add("m_orderdate", mtain.mOrderDate);
            params1.Add("m_ifzx", strMaintainMan);
            params1.Add("m_error", mtain.mErrorContent);
            params1.Add("m_result", mtain.mMaintainContent);
            params1.Add("m_memo", mtain.mMemo);
            params1.Add("m_jingubanren", mtain.mJingbanren);

            // Shown without a dialog and in the taskbar, so several previews can stay open next to
            // the list.
            frmReport frm = new frmReport();
            frm.ShowInTaskbar = true;
            frm.setInfo(TReportType.WeiXiuDan, params1, null, true,currentProject,null);
            frm.Show();
        }
        private void dgvList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers the row headers 1, 2, 3… from the row index whenever a row's state
                // changes. The numbering restarts at 1 on every page.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog saveLogger = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                saveLogger.ErrorLog();
            }
        }
    }
}
