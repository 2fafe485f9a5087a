/*
 * Lists receipt entries of the current project in a paged DataGridView and lets the user add,
 * edit, delete, search, print and export them. Most reloads follow one pattern: a handler sets
 * searchType and the search fields, stores GetRecordCount's result in recordCount, then calls
 * LoadPageData. LoadPageData derives pageCount from recordCount and pageSize, clamps the requested
 * page and binds one page of rows from TShoukuanManage. The paging buttons reuse the stored count
 * and search state and call only LoadPageData. Edits go through the frmKuanShouAdd dialog, deletes
 * through a TDBTransation transaction, prints through frmReport filled from grid cells, and
 * exports through a file written over the range of the two toolbar date pickers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using JXC.Models;
using ZenraTor;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
	/// <summary>
	/// The paging fields below are one shared state. recordCount is only ever assigned from
	/// GetRecordCount. Handlers set currentPage before a load, and LoadPageData then corrects it
	/// along with pageCount. searchType, searchName, startDate and endDate keep the last search, so
	/// paging, edit, delete and refresh reloads repeat it.
	/// </summary>
	public class frmKuanShou : Form
	{
        /// <summary>
        /// Holds an empty TUser until SetUserInfo is called; its username goes into both
        /// TLogHelper.LogInfo calls in this form and is passed on to frmKuanShouAdd.
        /// </summary>
        private TUser currentUser;
        /// <summary>
        /// Holds an empty TProject until SetProjectInfo is called; its ProjectCode filters every
        /// count, page and export query here, so it must be set before the form is shown or the
        /// first load runs against the default TProject.
        /// </summary>
        private TProject currentProject;
        //系统路径的配置文件
        private TConfigFile configFile;
        //页面大小
        private int pageSize;
        //总记录数
        private int recordCount;
        //总页数
        private int pageCount;
        //当前页数
        private int currentPage;
        //查询类型
        private TSearchDataType searchType;
        //查询摘要
        private string searchName;
        //开始日期
        private string startDate;
        //结束日期
        private string endDate;

        #region Control Variables
        /// <summary>
        /// Required Designer Variable
        /// </summary>
		private IContainer components;
        /// <summary>
        /// 工具栏
        /// </summary>
        private ToolStrip toolStrip1;
        /// <summary>
        /// 工具栏-新增
        /// </summary>
        private ToolStripButton btnAdd;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// 工具栏-修改
        /// </summary>
        private ToolStripButton btnEdit;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// 工具栏-删除
        /// </summary>
        private ToolStripButton btnDelete;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// 工具栏-刷新
        /// </summary>
        private ToolStripButton btnRefresh;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// 工具栏-打印
        /// </summary>
        private ToolStripButton btnPrint;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// 工具栏-摘要标签
        /// </summary>
        private ToolStripLabel label1;
        /// <summary>
        /// 分组框
        /// </summary>
        private GroupBox gbData;
        /// <summary>
        /// DBGrid
        /// </summary>
        private DataGridView dgvList;
        /// <summary>
        /// 工具栏-搜索名称输入框
        /// </summary>
        private ToolStripTextBox txtName;
        /// <summary>
        /// 工具栏-搜索按钮
        /// </summary>
        private ToolStripButton btnSearch;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// 工具栏-日期范围标签
        /// </summary>
        private ToolStripLabel toolStripLabel4;
        /// <summary>
        /// 工具栏-日期范围标签
        /// </summary>
        private ToolStripLabel toolStripLabel5;
        /// <summary>
        /// 工具栏-按日期查询按钮
        /// </summary>
        private ToolStripButton btnSearchDate;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// 分页工具栏
        /// </summary>
        private ToolStrip toolStrip2;
        /// <summary>
        /// 工具栏-首页
        /// </summary>
        private ToolStripButton btnTOFirst;
        /// <summary>
        /// 工具栏-上一页
        /// </summary>
        private ToolStripButton btnTOPrevious;
        /// <summary>
        /// 工具栏-下一页
        /// </summary>
        private ToolStripButton btnTONext;
        /// <summary>
        /// 工具栏-尾页
        /// </summary>
        private ToolStripButton btnTOLast;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// 工具栏标签
        /// </summary>
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// 工具栏-当前页
        /// </summary>
        private ToolStripTextBox txt_pno;
        /// <summary>
        /// 工具栏标签
        /// </summary>
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// 工具-总页数
        /// </summary>
        private ToolStripTextBox txt_tpages;
        /// <summary>
        /// 工具栏标签
        /// </summary>
        private ToolStripLabel toolStripLabel3;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// 工具栏-显示总记录数
        /// </summary>
        private ToolStripLabel ts_infodata;
        /// <summary>
        /// 工具栏-搜索跳转页输入框
        /// </summary>
        private ToolStripTextBox txt_gopage;
        /// <summary>
        /// 工具-到指定页的按钮
        /// </summary>
        private ToolStripButton btngo;
        /// <summary>
        /// 工具栏-导出按钮
        /// </summary>
        private ToolStripButton btnDC;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator11;
        /// <summary>
        /// 工具栏-自动调整列宽按钮
        /// </summary>
        private ToolStripDropDownButton ts_dropw;
        /// <summary>
        /// 菜单-自动调整列宽-撑满
        /// </summary>
        private ToolStripMenuItem tsM_Fill;
        /// <summary>
        /// 菜单-自动调整列宽-显示单元格
        /// </summary>
        private ToolStripMenuItem tsM_Display;
        /// <summary>
        /// 工具栏分割条
        /// </summary>
        private ToolStripSeparator toolStripSeparator12;
        /// <summary>
        /// 工具栏-关闭
        /// </summary>
        private ToolStripButton btnClose;
        #endregion Control Variables

        /// <summary>
        /// Starts on page 1 with empty search text and dates. The date pickers and the renderers
        /// are attached only after InitializeComponent, because they need toolStrip1 and toolStrip2
        /// to exist.
        /// </summary>
        public frmKuanShou()
        {
            currentUser = new TUser();
            currentProject = new TProject();
            configFile = TConfigFile.Instance;
            currentPage = 1;
            searchName = "";
            startDate = "";
            endDate = "";
            InitializeComponent();
            // btnSearchDate_Click casts toolbar items 15 and 17 back to hosted ColorDateTimePicker
            // controls, and btnDC_Click reads their Text. Adding, removing or moving toolbar items
            // before these indexes breaks both the date search and the export.
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 15, configFile, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 17, configFile, 0);
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, configFile);
            toolStrip2.Renderer = new ToolStripColorRenderer(toolStrip2, configFile);
        }

        /// <summary>
        /// 设置当前用户
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }

        /// <summary>
        /// 设置当前账套
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            // Also handed on to frmKuanShouAdd and frmReport, besides filtering the queries here.
            currentProject = _tp;
        }

        /// <summary>
        /// 按页加载数据
        /// </summary>
        private void LoadPageData(TSearchDataType dataType, string keyword, string fromDate, string toDate, string projectCode, int pageNo, int size)
        {
            // Never counts rows itself. It relies on the caller having stored recordCount, and on
            // frmKuanShou_Load having set pageSize, so a stale recordCount gives a stale page
            // count. pageNo is only a request; the page actually shown ends up in currentPage and
            // txt_pno.
            try
            {
                TShoukuanManage manage = new TShoukuanManage();
                if (recordCount <= 0)
                {
                    currentPage = 0;
                }
                // The remainder check below rounds the division up. For example, 45 records at 20
                // per page give 45 / 20 = 2 with remainder 5, so there are 3 pages. A pageSize of
                // 0 throws here, and the error reaches the caller's handler.
                pageCount = recordCount / pageSize;
                ts_infodata.Text = "共" + recordCount.ToString() + "条记录";
                if (recordCount % pageSize > 0)
                {
                    pageCount++;
                }
                // A page inside 1..pageCount is used as given. Any other request steps back one
                // page, falling to 1 when that is not positive. For example, after a delete leaves
                // 40 records at 20 per page, pageCount is 2, and a request for page 3 becomes page
                // 2.
                if (pageNo > 0 && pageNo <= pageCount)
                {
                    currentPage = pageNo;
                }
                else
                {
                    pageNo--;
                    if (pageNo > 0)
                    {
                        currentPage = pageNo;
                    }
                    else
                    {
                        currentPage = 1;
                    }
                }
                // With no records both page boxes show "-". btnEdit_Click, btnDelete_Click and
                // btngo_Click test for that text before parsing the boxes as numbers.
                if (recordCount > 0)
                {
                    txt_pno.Text = currentPage.ToString();
                    txt_tpages.Text = pageCount.ToString();
                }
                else
                {
                    txt_pno.Text = "-";
                    txt_tpages.Text = "-";
                }
                // An empty result makes no page query; ShowEmptyTable binds a header-only table
                // instead.
                if (recordCount <= 0)
                {
                    ShowEmptyTable();
                }
                else
                {
                    // The query gets currentPage, not the raw pageNo, so the rows bound here match
                    // the clamped number just written to txt_pno.
                    DataTable table = manage.GetPageData(dataType, keyword, fromDate, toDate, projectCode, currentPage, size);
                    dgvList.DataSource = table;
                }
            }
            catch (Exception ex)
            {
                // Errors go up to the calling handler, which shows and logs them.
                throw ex;
            }
        }

        /// <summary>
        /// 取得记录总数
        /// </summary>
        private int GetRecordCount(TSearchDataType dataType, string keyword, string fromDate, string toDate, string projectCode)
        {
            try
            {
                TShoukuanManage manage = new TShoukuanManage();
                // Counts with the same filters that LoadPageData will page through. Callers store
                // the result in recordCount before calling LoadPageData, because that method reads
                // the field rather than a parameter.
                return manage.GetPageDataRecordCount(dataType, keyword, fromDate, toDate, projectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 无数据时显示空表头
        /// </summary>
        private void ShowEmptyTable()
        {
            // Binding an empty table with named columns keeps a header row on screen when the
            // count is zero. Like a normal page, it is followed by dgvList_DataBindingComplete
            // sizing the columns.
            DataTable table = new DataTable();
            // Eight headers: code, date, name, amount, account, handler, type, memo.
            table.Columns.Add("单号", typeof(string));
            table.Columns.Add("日期", typeof(string));
            table.Columns.Add("名称", typeof(string));
            table.Columns.Add("金额", typeof(string));
            table.Columns.Add("账号", typeof(string));
            table.Columns.Add("经办人", typeof(string));
            table.Columns.Add("类型", typeof(string));
            table.Columns.Add("备注", typeof(string));
            dgvList.DataSource = table;
        }

        private void frmKuanShou_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                // The order in this block matters: pageSize must be read before LoadPageData
                // divides by it, and GetRecordCount must run before LoadPageData, which reads
                // recordCount.
                pageSize = configFile.GoodsPageSize;
                if (TConst.isTabStyle)
                {
                    btnClose.Visible = false;
                    toolStripSeparator12.Visible = false;
                }
                // The title is the program name plus the page name. The log call below strips the
                // program name back out of this text to name the page.
                this.Text = TConst.ProgramName + " - 收款管理";
                TFormUtil.FormatDataGridView(dgvList, configFile, false);
                searchType = TSearchDataType.Refresh;
                currentPage = 1;
                recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                dgvList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // These lines run after the first load, so they decide the sizing mode the grid
                // ends up with for it. Later reloads leave that choice to
                // dgvList_DataBindingComplete.
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                TLogHelper.LogInfo(currentUser.username, this.Name, currentProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), currentProject.isStartLog);
            }
            catch (Exception ex)
            {
                // Load opens no loading screen, so errors are only shown and written to the error
                // log.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // Switches back to the unfiltered Refresh query on page 1. searchName, startDate
                // and endDate are still passed unchanged to the count and page calls.
                searchType = TSearchDataType.Refresh;
                currentPage = 1;
                recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
            }
            catch (Exception ex)
            {
                // The finally block closes the loading screen on every path. This earlier close in
                // the catch removes it before the error box appears.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // frmKuanShouAdd receives null as its entry, where btnEdit_Click passes a fetched
                // TShouKuan.
                frmKuanShouAdd frm = new frmKuanShouAdd() { ShowInTaskbar = false };
                frm.SetProjectInfo(currentProject);
                frm.SetInfo(null);
                frm.SetUserInfo(currentUser);
                // Only an OK result reloads. The list then returns to page 1 of the unfiltered
                // Refresh query, so an active name or date search is dropped from the view.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    searchType = TSearchDataType.Refresh;
                    currentPage = 1;
                    recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                    LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the grid. An empty grid does nothing.
            if (dgvList.Rows.Count > 0)
            {
                try
                {
                    frmKuanShouAdd frm = new frmKuanShouAdd();
                    // Cells[1] holds the code (yCode; Cells[0] is yGuid) that identifies the entry. The entry is fetched
                    // again so that one no longer found is reported instead of edited.
                    TShouKuan shouKuan = TShoukuanManage.GetShoukuanData(dgvList.Rows[dgvList.CurrentRow.Index].Cells[1].Value.ToString());
                    if (shouKuan == null)
                    {
                        TMsgBox.showMsg("该单据不存在！");
                        return;
                    }
                    frm.SetUserInfo(currentUser);
                    frm.SetProjectInfo(currentProject);
                    frm.SetInfo(shouKuan);
                    // After OK, the page shown is reloaded by the number in txt_pno without
                    // recounting first, so recordCount still holds the previous total.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        int rowIndex = dgvList.CurrentRow.Index;
                        int pageNo = 1;
                        // txt_pno is read-only and written only by LoadPageData, so apart from ""
                        // before the first load and "-" for no records, it holds a page number.
                        if (txt_pno.Text.Trim() != "" && txt_pno.Text.Trim() != "-")
                        {
                            pageNo = int.Parse(txt_pno.Text);
                        }
                        LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, pageNo, pageSize);
                        // If the reloaded page comes back empty, step back one page (never below
                        // 1), recount, and load again.
                        if (dgvList.Rows.Count == 0)
                        {
                            if (pageNo > 1)
                            {
                                pageNo--;
                            }
                            recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                            LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, pageNo, pageSize);
                        }
                        // Selection returns to the same row index. When that index is past the
                        // end, the row before it is chosen, clamped to the grid. For example,
                        // rowIndex 9 with 9 rows left selects row 8.
                        if (dgvList.Rows.Count > 0)
                        {
                            if (rowIndex >= 0 && rowIndex < dgvList.Rows.Count)
                            {
                                dgvList.Rows[rowIndex].Selected = true;
                                // Setting CurrentCell also moves CurrentRow, which the edit,
                                // delete and print handlers read to find the entry.
                                dgvList.CurrentCell = dgvList.Rows[rowIndex].Cells[0];
                            }
                            else
                            {
                                rowIndex--;
                                if (rowIndex < 0)
                                {
                                    rowIndex = 0;
                                }
                                if (rowIndex >= dgvList.Rows.Count)
                                {
                                    rowIndex = dgvList.Rows.Count - 1;
                                }
                                if (rowIndex >= 0 && rowIndex < dgvList.Rows.Count)
                                {
                                    dgvList.Rows[rowIndex].Selected = true;
                                    dgvList.CurrentCell = dgvList.Rows[rowIndex].Cells[0];
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Any double-click on the grid opens the editor for the current row, with the mouse
        /// arguments passed on as plain EventArgs.
        /// </summary>
        private void dgvList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnEdit_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    TShoukuanManage manage = new TShoukuanManage();
                    // The code in Cells[1] is checked against the store first, so an entry already
                    // gone is reported instead of deleted.
                    if (!manage.Exists(dgvList.Rows[dgvList.CurrentRow.Index].Cells[1].Value.ToString()))
                    {
                        TMsgBox.showMsg("该单据不存在！");
                        return;
                    }
                    if (TMsgBox.showAskTip("确定要删除该单据吗？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        int rowIndex = dgvList.CurrentRow.Index;
                        manage.GetShoukuanAccountNo(dgvList.Rows[dgvList.CurrentRow.Index].Cells[1].Value.ToString());
                        // Delete and its log entry sit between BeginTransation and
                        // CommitTransation. An exception before the commit reaches the
                        // RollBackTransation call in the catch below.
                        TDBTransation.BeginTransation();
                        TShouKuan shouKuan = new TShouKuan();
                        shouKuan.yCode = dgvList.Rows[dgvList.CurrentRow.Index].Cells[1].Value.ToString();
                        shouKuan.Delete();
                        TLogHelper.LogInfo(currentUser.username, this.Name, currentProject.ProjectCode, shouKuan.yCode, TConst.LogActionNameDelete, currentProject.isStartLog);
                        TDBTransation.CommitTransation();
                        int pageNo = 1;
                        if (txt_pno.Text.Trim() != "" && txt_pno.Text.Trim() != "-")
                        {
                            pageNo = int.Parse(txt_pno.Text);
                        }
                        // Unlike btnEdit_Click, this recounts before reloading, so LoadPageData
                        // sees the smaller total and clamps the page. For example, deleting the
                        // only row on page 3 of 41 records at 20 per page leaves 40 records and 2
                        // pages, and page 2 is shown.
                        recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                        LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, pageNo, pageSize);
                        // A second step back covers an empty page that the clamp did not catch;
                        // page 1 is never stepped below.
                        if (dgvList.Rows.Count == 0 && pageNo > 1)
                        {
                            pageNo--;
                            recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                            LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, pageNo, pageSize);
                        }
                        // Selection is restored as in btnEdit_Click: the same index, or else the
                        // row before it, clamped to the grid.
                        if (dgvList.Rows.Count > 0)
                        {
                            if (rowIndex >= 0 && rowIndex < dgvList.Rows.Count)
                            {
                                dgvList.Rows[rowIndex].Selected = true;
                                dgvList.CurrentCell = dgvList.Rows[rowIndex].Cells[0];
                            }
                            else
                            {
                                rowIndex--;
                                if (rowIndex < 0)
                                {
                                    rowIndex = 0;
                                }
                                if (rowIndex >= dgvList.Rows.Count)
                                {
                                    rowIndex = dgvList.Rows.Count - 1;
                                }
                                if (rowIndex >= 0 && rowIndex < dgvList.Rows.Count)
                                {
                                    dgvList.Rows[rowIndex].Selected = true;
                                    dgvList.CurrentCell = dgvList.Rows[rowIndex].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank input shows a prompt and leaves searchName, searchType and the list
                // unchanged.
                if (txtName.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请输入要查询的摘要！");
                }
                else
                {
                    // The trimmed text goes through TUtil.ReplaceSQLSpecialChar and is kept in
                    // searchName. Every later paging, edit, delete and refresh call reuses it
                    // until another name search replaces it. The dates already stored are passed
                    // along too.
                    searchName = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                    TLoadingHelper.ShowLoadingScreen();
                    searchType = TSearchDataType.SearchName;
                    currentPage = 1;
                    recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                    LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void dgvList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to fit all its cells, and the widths are summed. If the
            // sum is wider than the grid, DisplayedCells keeps those widths; otherwise Fill
            // stretches the columns over the grid. For example, columns summing 900 px in an 812
            // px grid take the DisplayedCells branch. This runs after every rebind, so it replaces
            // a mode chosen from the width menu.
            int totalWidth = 0;
            for (int i = 0; i < dgvList.Columns.Count; i++)
            {
                dgvList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dgvList.Columns[i].Width;
            }
            if (totalWidth > dgvList.Size.Width)
            {
                dgvList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                return;
            }
            dgvList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void btnTOFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Skipped when there are no records or page 1 is already shown. No recount is
                // made; the stored recordCount and search state are reused.
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;
                    LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnTOPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps back one page, clamped at 1, and repeats the stored search without
                // recounting.
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage--;
                    if (currentPage < 1)
                    {
                        currentPage = 1;
                    }
                    LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnTONext_Click(object sender, EventArgs e)
        {
            try
            {
                // Skipped on the last page. Steps forward one page, clamped at pageCount, which
                // comes from the last count.
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage++;
                    if (currentPage > pageCount)
                    {
                        currentPage = pageCount;
                    }
                    LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnTOLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to pageCount from the last count; the data is not recounted first.
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = pageCount;
                    LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btngo_Click(object sender, EventArgs e)
        {
            try
            {
                // All checks must pass: records exist, the go-to box holds an integer per
                // TString.isInteger, and neither page box shows "-".
                if (recordCount > 0 && txt_gopage.Text.Trim() != "" && txt_tpages.Text.Trim() != "" && txt_tpages.Text.Trim() != "-" && txt_pno.Text != "-" && TString.isInteger(txt_gopage.Text.Trim()))
                {
                    int pageNo = int.Parse(txt_gopage.Text.Trim());
                    // The target must lie in 1..txt_tpages and differ from txt_pno, compared as
                    // text. For example, with 3 pages while on page 2, entering 3 loads page 3,
                    // and entering 2 or 4 does nothing.
                    if (pageNo >= 1 && pageNo <= int.Parse(txt_tpages.Text) && txt_pno.Text != txt_gopage.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        currentPage = pageNo;
                        LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnSearchDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Dates come from the Value of the pickers hosted at items 15 and 17, formatted
                // yyyy-MM-dd. If either item is not such a host, the cast throws and the catch
                // shows the error. The start and end are passed as picked, without comparing them.
                ColorDateTimePicker picker = (ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[15]).Control;
                startDate = picker.Value.ToString("yyyy-MM-dd");
                picker = (ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[17]).Control;
                endDate = picker.Value.ToString("yyyy-MM-dd");
                TLoadingHelper.ShowLoadingScreen();
                // searchName is kept and sent together with the new range.
                searchType = TSearchDataType.SearchDateInterval;
                currentPage = 1;
                recordCount = GetRecordCount(searchType, searchName, startDate, endDate, currentProject.ProjectCode);
                LoadPageData(searchType, searchName, startDate, endDate, currentProject.ProjectCode, currentPage, pageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnDC_Click(object sender, EventArgs e)
        {
            string fileName = TDialog.ShowSaveFileDialogs("收款单", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            // An empty file name is treated as a cancelled dialog, and nothing is written.
            if (fileName != "")
            {
                FileStream fileStream = null;
                StreamWriter writer = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The export reads the pickers' Text and parses it with DateTime.Parse under
                    // the current culture. Only this range and the project code reach
                    // GetShoukuanDataForSearchForDGV; searchType, searchName and paging are not
                    // used.
                    string fromDate = toolStrip1.Items[15].Text;
                    string toDate = toolStrip1.Items[17].Text;
                    fromDate = DateTime.Parse(fromDate).ToString("yyyy-MM-dd");
                    toDate = DateTime.Parse(toDate).ToString("yyyy-MM-dd");
                    TShoukuanManage manage = new TShoukuanManage();
                    DataTable table = manage.GetShoukuanDataForSearchForDGV(fromDate, toDate, currentProject.ProjectCode);
                    // FileMode.Create replaces an existing file of that name. A title line is
                    // written first, then the table through TCUtil.ExportDataTableToEXCEL in
                    // TConst.OutputEncoding.
                    fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                    writer = new StreamWriter(fileStream, TConst.OutputEncoding);
                    writer.WriteLine("收款单");
                    TCUtil.ExportDataTableToEXCEL(table, writer);
                    writer.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    // Writer and stream are closed even when the query or the write fails. Closing
                    // the writer also closes the stream, so the later stream Close has nothing
                    // left to do.
                    if (writer != null)
                    {
                        writer.Close();
                    }
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                    TLoadingHelper.CloseForm();
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    TShoukuanManage manage = new TShoukuanManage();
                    // The store is checked first, so an entry deleted elsewhere is reported
                    // instead of printed.
                    if (!manage.Exists(dgvList.Rows[dgvList.CurrentRow.Index].Cells[1].Value.ToString()))
                    {
                        TMsgBox.showMsg("该单据不存在！");
                        return;
                    }
                    // The voucher is filled from the selected grid row, not from the store, so it
                    // shows values as of the last load. The cell indexes 1, 2, 4, 5, 13, 8, 12 and
                    // 7 depend on the column order of the page data. Cells[5] must parse as a
                    // decimal, or the catch shows the error.
                    TShouKuan shouKuan = new TShouKuan();
                    shouKuan.yCode = dgvList.Rows[dgvList.CurrentRow.Index].Cells[1].Value.ToString();
                    shouKuan.yDate = dgvList.Rows[dgvList.CurrentRow.Index].Cells[2].Value.ToString();
                    shouKuan.yName = dgvList.Rows[dgvList.CurrentRow.Index].Cells[4].Value.ToString();
                    shouKuan.yZong = decimal.Parse(dgvList.Rows[dgvList.CurrentRow.Index].Cells[5].Value.ToString());
                    shouKuan.AccountNo = dgvList.Rows[dgvList.CurrentRow.Index].Cells[13].Value.ToString();
                    shouKuan.yJingBanUser = dgvList.Rows[dgvList.CurrentRow.Index].Cells[8].Value.ToString();
                    shouKuan.yType = dgvList.Rows[dgvList.CurrentRow.Index].Cells[12].Value.ToString();
                    shouKuan.yMemo = dgvList.Rows[dgvList.CurrentRow.Index].Cells[7].Value.ToString();
                    // These keys are what the KuanShou report receives; Title is the fixed
                    // heading, and yZong is passed as a decimal.
                    Hashtable parameters = new Hashtable();
                    string title = "收款凭证";
                    parameters.Add("Title", title);
                    parameters.Add("yCode", shouKuan.yCode);
                    parameters.Add("yDate", shouKuan.yDate);
                    parameters.Add("yName", shouKuan.yName);
                    parameters.Add("yZong", shouKuan.yZong);
                    parameters.Add("AccountNo", shouKuan.AccountNo);
                    parameters.Add("yJingBanUser", shouKuan.yJingBanUser);
                    parameters.Add("yType", shouKuan.yType);
                    parameters.Add("yMemo", shouKuan.yMemo);
                    // The report opens non-modally with its own taskbar entry, so the list stays
                    // usable while it is open.
                    frmReport report = new frmReport() { ShowInTaskbar = true };
                    report.setInfo(TReportType.KuanShou, parameters, null, true, currentProject, null);
                    report.Show();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void dgvList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers each row header from its 1-based index, so row 0 shows "1". The handler
                // reruns on every row state change, such as selection, so the numbers stay right
                // after a rebind.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the grid runs the same reload as the refresh button, returning to page 1 of
            // the Refresh query.
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }

        private void tsMItem_Fill_Click(object sender, EventArgs e)
        {
            // Forces Fill through TFormUtil. The choice lasts only until the next rebind, when
            // dgvList_DataBindingComplete picks a mode again.
            TFormUtil.ForceDGVColumFill(dgvList);
        }

        private void tsMItem_Display_Click(object sender, EventArgs e)
        {
            // Forces DisplayedCells through TFormUtil, which is likewise replaced at the next
            // rebind.
            TFormUtil.ForceDGVColumDisplayedCells(dgvList);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler in this form. toolStrip1's item order
        /// fixes the indexes at which the constructor places the date pickers. txt_pno and
        /// txt_tpages are read-only, so only LoadPageData changes them. The grid's
        /// DataBindingComplete, RowStateChanged, KeyDown and MouseDoubleClick handlers are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(frmKuanShou));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.label1 = new System.Windows.Forms.ToolStripLabel();
            this.txtName = new System.Windows.Forms.ToolStripTextBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.btnSearchDate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDC = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_dropw = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsM_Fill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsM_Display = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnTOFirst = new System.Windows.Forms.ToolStripButton();
            this.btnTOPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnTONext = new System.Windows.Forms.ToolStripButton();
            this.btnTOLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txt_pno = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txt_tpages = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txt_gopage = new System.Windows.Forms.ToolStripTextBox();
            this.btngo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_infodata = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            this.gbData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvList).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            //
            //toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.btnAdd, this.toolStripSeparator1, this.btnEdit, this.toolStripSeparator2, this.btnDelete, this.toolStripSeparator3, this.btnRefresh, this.toolStripSeparator4, this.btnPrint, this.toolStripSeparator5, this.label1, this.txtName, this.btnSearch, this.toolStripSeparator6, this.toolStripLabel4, this.toolStripLabel5, this.btnSearchDate, this.toolStripSeparator10, this.btnDC, this.toolStripSeparator11, this.ts_dropw, this.toolStripSeparator12, this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(818, 49);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            //
            //btnAdd
            //
            this.btnAdd.Image = JXC.Properties.Resources.add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 46);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            //
            //btnEdit
            //
            this.btnEdit.Image = JXC.Properties.Resources.edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(36, 46);
            this.btnEdit.Text = "修改";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            //toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            //
            //btnDelete
            //
            this.btnDelete.Image = JXC.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(36, 46);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            //toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            //
            //btnRefresh
            //
            this.btnRefresh.Image = JXC.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            //
            //toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            //
            //btnPrint
            //
            this.btnPrint.Image = JXC.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 46);
            this.btnPrint.Text = "打印凭证";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            //toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            //
            //label1
            //
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 46);
            this.label1.Text = "摘要：";
            //
            //txtName
            //
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 49);
            //
            //btnSearch
            //
            this.btnSearch.Image = JXC.Properties.Resources.search;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(36, 46);
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            //toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            //
            //toolStripLabel4
            //
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(80, 46);
            this.toolStripLabel4.Text = "日期范围：";
            //
            //toolStripLabel5
            //
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(20, 46);
            this.toolStripLabel5.Text = "到:";
            //
            //btnSearchDate
            //
            this.btnSearchDate.Image = JXC.Properties.Resources.search;
            this.btnSearchDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearchDate.Name = "btnSearchDate";
            this.btnSearchDate.Size = new System.Drawing.Size(36, 46);
            this.btnSearchDate.Text = "查询";
            this.btnSearchDate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSearchDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearchDate.Click += new System.EventHandler(this.btnSearchDate_Click);
            //
            //toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            //
            //btnDC
            //
            this.btnDC.Image = JXC.Properties.Resources.export;
            this.btnDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDC.Name = "btnDC";
            this.btnDC.Size = new System.Drawing.Size(36, 46);
            this.btnDC.Text = "导出";
            this.btnDC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDC.Click += new System.EventHandler(this.btnDC_Click);
            //
            //toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            //
            //ts_dropw
            //
            this.ts_dropw.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{this.tsM_Fill, this.tsM_Display});
            this.ts_dropw.Image = JXC.Properties.Resources.library;
            this.ts_dropw.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts_dropw.Name = "ts_dropw";
            this.ts_dropw.Size = new System.Drawing.Size(69, 46);
            this.ts_dropw.Text = "自动列宽";
            this.ts_dropw.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            //
            //tsM_Fill
            //
            this.tsM_Fill.Image = JXC.Properties.Resources.full;
            this.tsM_Fill.Name = "tsM_Fill";
            this.tsM_Fill.Size = new System.Drawing.Size(148, 22);
            this.tsM_Fill.Text = "自动调整列宽--撑满";
            this.tsM_Fill.Click += new System.EventHandler(this.tsMItem_Fill_Click);
            //
            //tsM_Display
            //
            this.tsM_Display.Image = JXC.Properties.Resources.grid;
            this.tsM_Display.Name = "tsM_Display";
            this.tsM_Display.Size = new System.Drawing.Size(148, 22);
            this.tsM_Display.Text = "自动调整列宽--显示";
            this.tsM_Display.Click += new System.EventHandler(this.tsMItem_Display_Click);
            //
            //toolStripSeparator12
            //
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 49);
            //
            //btnClose
            //
            this.btnClose.Image = JXC.Properties.Resources.cross;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 46);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            //gbData
            //
            this.gbData.Controls.Add(this.dgvList);
            this.gbData.Controls.Add(this.toolStrip2);
            this.gbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbData.Location = new System.Drawing.Point(0, 49);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(818, 471);
            this.gbData.TabIndex = 3;
            this.gbData.TabStop = false;
            this.gbData.Text = "单据列表双击查看详细";
            //
            //dgvList
            //
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(3, 17);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(812, 426);
            this.dgvList.TabIndex = 0;
            this.dgvList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvList_DataBindingComplete);
            this.dgvList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvList_RowStateChanged);
            this.dgvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvList_KeyDown);
            this.dgvList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvList_MouseDoubleClick);
            //
            //toolStrip2
            //
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{this.btnTOFirst, this.btnTOPrevious, this.btnTONext, this.btnTOLast, this.toolStripSeparator8, this.toolStripLabel1, this.txt_pno, this.toolStripLabel2, this.txt_tpages, this.toolStripLabel3, this.txt_gopage, this.btngo, this.toolStripSeparator9, this.ts_infodata});
            this.toolStrip2.Location = new System.Drawing.Point(3, 443);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(812, 25);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Text = "toolStrip2";
            //
            //btnTOFirst
            //
            this.btnTOFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTOFirst.Image = (System.Drawing.Image)resourceManager.GetObject("btnTOFirst.Image");
            this.btnTOFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTOFirst.Name = "btnTOFirst";
            this.btnTOFirst.Size = new System.Drawing.Size(48, 22);
            this.btnTOFirst.Text = "首页";
            this.btnTOFirst.Click += new System.EventHandler(this.btnTOFirst_Click);
            //
            //btnTOPrevious
            //
            this.btnTOPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTOPrevious.Image = (System.Drawing.Image)resourceManager.GetObject("btnTOPrevious.Image");
            this.btnTOPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTOPrevious.Name = "btnTOPrevious";
            this.btnTOPrevious.Size = new System.Drawing.Size(48, 22);
            this.btnTOPrevious.Text = "上一页";
            this.btnTOPrevious.Click += new System.EventHandler(this.btnTOPrevious_Click);
            //
            //btnTONext
            //
            this.btnTONext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTONext.Image = (System.Drawing.Image)resourceManager.GetObject("btnTONext.Image");
            this.btnTONext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTONext.Name = "btnTONext";
            this.btnTONext.Size = new System.Drawing.Size(48, 22);
            this.btnTONext.Text = "下一页";
            this.btnTONext.Click += new System.EventHandler(this.btnTONext_Click);
            //
            //btnTOLast
            //
            this.btnTOLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTOLast.Image = (System.Drawing.Image)resourceManager.GetObject("btnTOLast.Image");
            this.btnTOLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTOLast.Name = "btnTOLast";
            this.btnTOLast.Size = new System.Drawing.Size(60, 22);
            this.btnTOLast.Text = "尾页";
            this.btnTOLast.Click += new System.EventHandler(this.btnTOLast_Click);
            //
            //toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            //
            //toolStripLabel1
            //
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "总记录";
            //
            //txt_pno
            //
            this.txt_pno.BackColor = System.Drawing.Color.White;
            this.txt_pno.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_pno.Name = "txt_pno";
            this.txt_pno.ReadOnly = true;
            this.txt_pno.Size = new System.Drawing.Size(50, 25);
            //
            //toolStripLabel2
            //
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "条";
            //
            //txt_tpages
            //
            this.txt_tpages.BackColor = System.Drawing.Color.White;
            this.txt_tpages.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_tpages.Name = "txt_tpages";
            this.txt_tpages.ReadOnly = true;
            this.txt_tpages.Size = new System.Drawing.Size(50, 25);
            //
            //toolStripLabel3
            //
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "页";
            //
            //txt_gopage
            //
            this.txt_gopage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt_gopage.Name = "txt_gopage";
            this.txt_gopage.Size = new System.Drawing.Size(100, 25);
            //
            //btngo
            //
            this.btngo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btngo.Image = (System.Drawing.Image)resourceManager.GetObject("btngo.Image");
            this.btngo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngo.Name = "btngo";
            this.btngo.Size = new System.Drawing.Size(36, 22);
            this.btngo.Text = "转到";
            this.btngo.Click += new System.EventHandler(this.btngo_Click);
            //
            //toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            //
            //ts_infodata
            //
            this.ts_infodata.Name = "ts_infodata";
            this.ts_infodata.Size = new System.Drawing.Size(0, 22);
            //
            //frmKuanShou
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF((float)6, (float)12);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(818, 520);
            this.Controls.Add(this.gbData);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (System.Drawing.Icon)resourceManager.GetObject("$this.Icon");
            this.MinimizeBox = false;
            this.Name = "frmKuanShou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例进销存";
            this.Load += new System.EventHandler(this.frmKuanShou_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvList).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
