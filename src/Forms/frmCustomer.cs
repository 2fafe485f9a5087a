/*
 * Shows a paged, searchable grid of customers for the current project, with a classification tree
 * and an area tree beside it. The trees can filter the grid, be edited in dialogs, and be
 * rearranged by drag and drop. A fresh query sets searchType, key or danHao, stores
 * GetDataRecordCount in recordCount, and then calls LoadData, which works out pageCount from
 * recordCount and PageSize and binds one page. The paging buttons reuse the stored recordCount and
 * query fields, so they step through the results of the last query. SetUserInfo and SetProjectInfo
 * must be called before the form loads, because the Load handler reads the project code to fill
 * both trees and the first page.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// Apart from the paging and filter fields, the form keeps no data of its own. Handlers create
    /// a new TCustomerManage, TSupplyFenLeiManage or TSupplyAreaManage each time they need one, and
    /// every handler catches its own exceptions, shows them and writes them to the log file.
    /// </summary>
    public class frmCustomer : Form
    {
        #region Parameter definition

        // TUser type variable - User information
        private TUser userInfo;
        // TProject type variable - Project information
        private TProject projectInfo;
        // Profile information
        private TConfigFile appConfig;
        // Number of records per page
        private int PageSize;
        // Total number of queried records
        private int recordCount;
        // Total number of pages
        private int pageCount;
        // Current page number
        private int pageIndex;
        // Current classification or area number
        private string danHao;
        // Current keyword
        private string key;
        // Query data type
        private TSearchDataType searchType;

        #endregion

        #region Controls

        /// <summary>
        /// Owns designer components such as imageList1, and Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStripMain;
        private ToolStripButton btnAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnClose;
        private GroupBox groupBox1;
        /// <summary>
        /// Holds one page of customers at a time. Edit and Delete read its cells by position, so
        /// cell 0 must stay the value passed to GetOneCustomerData and assigned to sNO.
        /// </summary>
        private DataGridView dataGridView1;
        private ToolStripTextBox txtSearch;
        private ToolStripButton btnSearch;
        private ToolStrip toolStripPage;
        private ToolStripButton btnFirstPage;
        private ToolStripButton btnPrePage;
        private ToolStripButton btnNextPage;
        private ToolStripButton btnLastPage;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripLabel lblPage;
        /// <summary>
        /// Read-only display of the current page. Edit and Delete parse it back with int.Parse to
        /// decide which page to reload, and treat empty or 0 as page 1.
        /// </summary>
        private ToolStripTextBox txtPageNo;
        private ToolStripLabel lblSlash;
        /// <summary>
        /// Read-only display of pageCount, or 0 when the last query found no records.
        /// </summary>
        private ToolStripTextBox txtPageCount;
        private ToolStripLabel lblPageUnit;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripLabel labTotalCount;
        private ToolStripLabel lblSearch;
        private ToolStripButton btnImport;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnExport;
        private ToolStripSeparator toolStripSeparator8;
        /// <summary>
        /// Panel1 holds both tree panels stacked on each other. Collapsing Panel1 hides whichever
        /// tree is on top and gives the grid the full width.
        /// </summary>
        private SplitContainer splitContainer1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnHidePanel;
        private ToolStripButton btnShowFenLei;
        private ToolStripButton btnShowRegion;
        /// <summary>
        /// Sits in the same place as panelFenLei, both docked Fill. ShowRegion brings this one to
        /// the front to make the area tree the visible one.
        /// </summary>
        private Panel panelRegion;
        /// <summary>
        /// Built by the same loader as fleiTreeView, so its nodes have the same text and Tag
        /// layout.
        /// </summary>
        private TreeView regionTreeView;
        private ToolStrip toolStripRegion;
        private ToolStripButton btnAddRegion;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btnEditRegion;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton btnDeleteRegion;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton btnRefreshRegion;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton btnCollapseRegion;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton btnExpandRegion;
        /// <summary>
        /// ShowCustomer brings this panel to the front of Panel1 to show the classification tree.
        /// </summary>
        private Panel panelFenLei;
        /// <summary>
        /// Each node's text is 'number|name' and its Tag holds the parent number. Handlers split
        /// the text on '|' to get the number and name back.
        /// </summary>
        private TreeView fleiTreeView;
        private ToolStrip toolStripFenLei;
        private ToolStripButton btnAddFenLei;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton btnEditFenLei;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton btnDeleteFenLei;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton btnRefreshFenLei;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton btnCollapseFenLei;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btnExpandFenLei;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripButton btnCloseRegion;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btnCloseFenLei;
        /// <summary>
        /// Both trees use image index 0 from this list for every node.
        /// </summary>
        private ImageList imageList1;

        #endregion

        /// <summary>
        /// Public delegate type that takes one string value.
        /// </summary>
        public delegate void TransfDelegate(string value);

        // Initialization function
        public frmCustomer()
        {
            // Empty TUser and TProject objects keep these fields non-null until SetUserInfo and
            // SetProjectInfo replace them.
            userInfo = new TUser();
            projectInfo = new TProject();
            // Shared configuration instance. It supplies the renderer colors here, and the page
            // size and form layout in the Load handler.
            appConfig = TConfigFile.Instance;
            pageIndex = 1;
            danHao = "";
            key = "";
            // Must run before the renderer assignments below, because the four tool strips are
            // created inside InitializeComponent and are null until then.
            this.InitializeComponent();

            // Set the toolbar renderers
            toolStripMain.Renderer = new ToolStripColorRenderer(toolStripMain, appConfig);
            // The paging strip and both tree strips get their own renderer built from the same
            // configuration.
            toolStripPage.Renderer = new ToolStripColorRenderer(toolStripPage, appConfig);
            toolStripFenLei.Renderer = new ToolStripColorRenderer(toolStripFenLei, appConfig);
            toolStripRegion.Renderer = new ToolStripColorRenderer(toolStripRegion, appConfig);

        }
        #region Set personal and project information
        /// <summary>
        /// Set personal information
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            // Only the reference is stored. Its username goes into log entries and drag-and-drop
            // updates, and its userRealName into imported customers.
            userInfo = user;
        }
        /// <summary>
        ///Set project information
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            // Must be set before the form loads, since the Load handler and every query read
            // ProjectCode from it.
            this.projectInfo = _tp;
        }
        #endregion
        #region Loading customer information
        // Load customer information to the data source
        private void LoadData(TSearchDataType type, string keyWord, string danHao, string projectNO, int pageIndex, int PageSize)
        {
            // Expects recordCount to be already set by GetDataRecordCount for the same query, and
            // this.PageSize already read from configuration. It only derives paging from them and
            // then fetches and binds the requested page. The pageIndex and danHao parameters hide
            // the fields of the same name, so the requested page is checked against pageCount
            // before this.pageIndex changes.
            try
            {
                // A new manager per call. It is used only when there are rows to fetch.
                TCustomerManage customerInfo = new TCustomerManage();
                // Set page parameters
                if (recordCount <= 0) { this.pageIndex = 0; }
                // Integer division gives the number of full pages. this.PageSize must be nonzero
                // here or this throws DivideByZeroException, so the Load handler has to set
                // PageSize before the first call.
                pageCount = recordCount / this.PageSize;
                labTotalCount.Text = "total" + recordCount.ToString() + "recording";
                // A partial last page adds one page. For example, 45 records with PageSize 20 give
                // 45 / 20 = 2 full pages with 5 rows left over, so pageCount becomes 3.
                if ((recordCount % this.PageSize) > 0) { pageCount++; }
                // A request inside 1..pageCount is used as is, for example page 2 of 3.
                if (pageIndex > 0 && pageIndex <= pageCount)
                {
                    this.pageIndex = pageIndex;
                }
                else
                {
                    // A request out of range steps back one page. Asking for page 4 of 3, which
                    // Edit and Delete can do after rows disappear, falls to page 3. Asking for
                    // page 1 when pageCount is 0 drops to 0 and is then reset to 1.
                    pageIndex--;
                    if (pageIndex > 0)
                    {
                        this.pageIndex = pageIndex;
                    }
                    else
                    {
                        this.pageIndex = 1;
                    }

                }
                // With no records the boxes show 0 of 0 even though this.pageIndex ends at 1. The
                // navigation handlers therefore test recordCount as well as pageIndex.
                if (recordCount > 0)
                {
                    txtPageNo.Text = this.pageIndex.ToString();
                    txtPageCount.Text = pageCount.ToString();
                }
                else
                {
                    txtPageNo.Text = "0";
                    txtPageCount.Text = "0";
                }
                // If there is no record, initialize the data source
                if (recordCount <= 0)
                {
                    // An empty query binds a table with the expected headers instead of calling
                    // the data layer, so the grid still shows its columns.
                    Initialize_DataSource();
                }
                else
                {
                    // Get data
                    DataTable customerData = customerInfo.GetCustomerPageData(type, keyWord, danHao, projectNO, this.pageIndex, PageSize);
                    // The clamped this.pageIndex is sent, not the raw parameter, so the page
                    // fetched matches the page shown in txtPageNo.
                    dataGridView1.DataSource = customerData;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion
        #region Get the total number of queried records
        // Get the total number of queried records
        private int GetDataRecordCount(TSearchDataType type, string keyWord, string danHao, string projectNO)
        {
            // Counts with the same four filter values that LoadData passes next. If the two calls
            // got different arguments, pageCount would not describe the page that is fetched.
            try
            {
                TCustomerManage customerInfo = new TCustomerManage();
                return customerInfo.GetCustomerPageDataRecordCount(type, keyWord, danHao, projectNO);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion
        #region Initialize the data source
        /// <summary>
        /// Initialize the data source
        /// </summary>
        private void Initialize_DataSource()
        {
            // Builds twelve string columns in the order the Edit handler reads by cell index, so
            // an empty grid keeps the layout of a filled one.
            DataTable dt_the = new DataTable();
            dt_the.Columns.Add("serial number", typeof(System.String));
            dt_the.Columns.Add("Suppliers name", typeof(System.String));
            dt_the.Columns.Add("contact person", typeof(System.String));
            dt_the.Columns.Add("amount in advance", typeof(System.String));
            dt_the.Columns.Add("Phone number", typeof(System.String));
            dt_the.Columns.Add("correspondence address", typeof(System.String));
            dt_the.Columns.Add("Short name of supplier", typeof(System.String));
            dt_the.Columns.Add("Remark", typeof(System.String));
            dt_the.Columns.Add("Invoice advance", typeof(System.String));
            dt_the.Columns.Add("sort", typeof(System.String));
            dt_the.Columns.Add("region", typeof(System.String));
            dt_the.Columns.Add("Internal flag", typeof(System.String));
            dataGridView1.DataSource = dt_the;
        }
        #endregion
        #region Loading customer classification data
        /// <summary>
        ///Load customer classification data
        /// </summary>
        /// <param name="projectNO">Project number</param>
        private void LoadFenLeiTree(string projectNO)
        {
            try
            {
                // Reads the whole classification list in one query, then builds the tree in memory
                // through LoadFenLeiTreeViewNode.
                TSupplyFenLeiManage fenleiInfo = new TSupplyFenLeiManage();
                // Used to store classification data
                DataTable oFenLeiDataTable = fenleiInfo.GetAllFenLeiDataForTree(projectInfo.ProjectCode);
                // Clear up old data
                LoadFenLeiTreeViewNode(oFenLeiDataTable, fleiTreeView);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion
        #region Loading regional data
        /// <summary>
        /// Loading regional data
        /// </summary>
        /// <param name="projectNO">Project number</param>
        private void LoadRegionTree(string projectNO)
        {
            try
            {
                // Area rows go through the same tree builder as classifications, so both trees
                // share the 'number|name' text and the parent-in-Tag layout.
                TSupplyAreaManage fenleiInfo = new TSupplyAreaManage();
                // Used to store classification data
                DataTable oFenLeiDataTable = fenleiInfo.GetAllAreaDataForTree(projectInfo.ProjectCode);
                // Clear up old data
                LoadFenLeiTreeViewNode(oFenLeiDataTable, regionTreeView);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion
        #region loadTreeView node
        // Load classification Treeview node
        private void LoadFenLeiTreeViewNode(DataTable oFenLeiDataTable, TreeView oTreeView)
        {
            try
            {
                // Clearing first lets this run again after any add, edit, delete or refresh
                // without duplicating nodes.
                oTreeView.Nodes.Clear();
                // Rows with an empty ParentID become roots, and children are found by filtering
                // the same table. A row whose ParentID matches no number in the table is therefore
                // never shown.
                foreach (DataRow oRow in oFenLeiDataTable.Select("ParentID=''"))
                {
                    TreeNode node = new TreeNode();
                    // Column 0 is the number and column 1 the name. The '|' between them is what
                    // the select, edit, delete and drop handlers split on later.
                    node.Text = oRow[0].ToString() + "|" + oRow[1].ToString();
                    // Column 2 goes into Tag. The edit handlers read Tag as the parent number, and
                    // the drop handlers overwrite it with the new parent's number.
                    node.Tag = oRow[2].ToString();
                    node.ImageIndex = 0;
                    oTreeView.Nodes.Add(node);
                    // Depth-first: each root's whole subtree is built before the next root is
                    // added.
                    LoadFenLeiTreeViewNodeSon(oRow[0].ToString(), node, oFenLeiDataTable);
                }
                // Opens every level after each reload, which also discards any collapsed state the
                // user had.
                oTreeView.ExpandAll();
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion
        #region Load the sub node of the tree view
        // Load the child nodes of the tree view
        private void LoadFenLeiTreeViewNodeSon(string sParantNO, TreeNode oParantNode, DataTable oFenLeiDataTable)
        {
            try
            {
                // Finds direct children by an exact string match of ParentID in a DataTable filter
                // expression. For example, parent 'A01' selects rows whose ParentID is 'A01' but
                // not 'A011'.
                DataRow[] ts = oFenLeiDataTable.Select("ParentID='" + sParantNO + "'");
                if (ts.Length > 0)
                {
                    foreach (DataRow oRow in ts)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = oRow[0].ToString() + "|" + oRow[1].ToString();
                        node.Tag = oRow[2].ToString();
                        node.ImageIndex = 0;
                        oParantNode.Nodes.Add(node);
                        // Recursion stops at a row with no children, where Select returns an empty
                        // array and the loop is skipped.
                        LoadFenLeiTreeViewNodeSon(oRow[0].ToString(), node, oFenLeiDataTable);
                    }
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion

        #region Form loading event
        // Form loading event
        private void frmCustomer_Load(object sender, EventArgs e)
        {
            // PageSize has to be read before LoadData divides by it. A failure at any step below
            // is shown and logged, and the form still opens with whatever had loaded before it.
            try
            {
                // Get the size and position of the form, and set
                TFormUtil.SetFormSetting(this, appConfig);
                // Hide directory tree
                splitContainer1.Panel1Collapsed = true;
                // Get the default number of rows per page
                PageSize = appConfig.GoodsPageSize;
                // In tab style the form's own Close button is hidden.
                if (TConst.isTabStyle)
                {
                    btnClose.Visible = false;
                }
                // The title is used again later. The entry log strips ProgramName from it, and
                // every error log records it as PageName.
                this.Text = TConst.ProgramName + "  - Customer Management";
                // Custom display form
                TFormUtil.FormatDataGridView(dataGridView1, appConfig, false);
                // Set drag-and-drop properties
                regionTreeView.AllowDrop = true;
                // AllowDrop is what lets the DragEnter and DragDrop handlers wired to both trees
                // receive drops.
                fleiTreeView.AllowDrop = true;
                // Loading classification data
                LoadFenLeiTree(projectInfo.ProjectCode);
                LoadRegionTree(projectInfo.ProjectCode);
                // Loading customer information
                searchType = TSearchDataType.Refresh;
                // The first load uses the Refresh type, with key and danHao still holding the
                // empty strings set in the constructor.
                recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                pageIndex = 1;
                LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                // Set the data grid
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                // These two settings are applied once after the first load. rowWidth sets the same
                // two properties again after each data binding.
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Log
                TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), projectInfo.isStartLog);
            }
            catch (Exception error)
            {
                // The message box shows the error, and TLog writes it to the file named by
                // TConst.LogFileName. Every handler below follows the same pattern.
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
            }
        }
        #endregion
        #region Refresh
        // Refresh
        private void Refreshdata(object sender, EventArgs e)
        {
            try
            {
                // Resets the query type to Refresh and returns to page 1 with a fresh count. key
                // and danHao are kept and passed to both calls unchanged.
                TLoadingHelper.ShowLoadingScreen();
                searchType = TSearchDataType.Refresh;
                recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                pageIndex = 1;
                LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                // The finally block closes the loading screen on every path, including the early
                // return from the catch.
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region Close the form
        //  Close the form
        private void Close(object sender, EventArgs e)
        {
            // Calls the parameterless Form.Close. This handler's two-argument signature keeps the
            // call from resolving to itself.
            this.Close();
        }
        #endregion
        #region New
        // New
        private void Add(object sender, EventArgs e)
        {
            try
            {
                // The dialog is shown modally below, so it gets no taskbar entry of its own.
                frmCustomerAdd customer = new frmCustomerAdd() { ShowInTaskbar = false };
                // Passes null here, where Edit passes a TCustomer filled from the grid row.
                customer.SetInfo(null);
                // Setting personal information
                customer.SetUserInfo(userInfo);
                // Setting project information
                customer.SetProjectInfo(projectInfo);
                // Only an OK result reloads. Cancelling leaves the grid and paging as they were.
                if (customer.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // After an add, paging restarts at page 1 with a fresh count, because the new
                    // total can change pageCount.
                    searchType = TSearchDataType.Refresh;
                    recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                    pageIndex = 1;
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region edit
        // edit
        private void Edit(object sender, EventArgs e)
        {
            try
            {

                // An empty grid gets a message. Otherwise the current row supplies the record to
                // edit.
                if (dataGridView1.Rows.Count > 0)
                {
                    TCustomerManage customerInfo = new TCustomerManage();
                    // Fetches the record again by its number, so a number no longer in the store
                    // is reported instead of opened.
                    string sSerial = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    DataTable curTable = customerInfo.GetOneCustomerData(sSerial);
                    if (curTable.Rows.Count <= 0)
                    {
                        TMsgBox.showMsg("The selected record does not exist");
                        return;
                    }
                    frmCustomerAdd oCustomer = new frmCustomerAdd() { ShowInTaskbar = false };
                    TCustomer oCurCustomerInfo = new TCustomer();
                    // The dialog is filled from the grid cells, not from curTable. Cells 0 to 11
                    // must follow the column order that Initialize_DataSource builds.
                    oCurCustomerInfo.sNO = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    oCurCustomerInfo.sSupplyName = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    oCurCustomerInfo.sContactName = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                    // decimal.Parse throws on an empty or non-numeric cell. That exception reaches
                    // the catch below and is shown as an error, and the dialog never opens.
                    oCurCustomerInfo.sShangQiJieYu = decimal.Parse(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value.ToString());
                    oCurCustomerInfo.sPhone = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value.ToString();
                    oCurCustomerInfo.sAddress = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[5].Value.ToString();
                    oCurCustomerInfo.sShortSupplyName = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[6].Value.ToString();
                    oCurCustomerInfo.sMemo = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[7].Value.ToString();
                    // Cell 8 follows the same parse rule as cell 3.
                    oCurCustomerInfo.sFpShangQi = decimal.Parse(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[8].Value.ToString());
                    oCurCustomerInfo.sFenLeiNo = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[9].Value.ToString();
                    oCurCustomerInfo.AreaNo = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[10].Value.ToString();
                    oCurCustomerInfo.innerNo = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[11].Value.ToString();
                    // The filled TCustomer goes to the dialog before user and project are set.
                    oCustomer.SetInfo(oCurCustomerInfo);

                    // Setting personal information
                    oCustomer.SetUserInfo(userInfo);
                    // Setting project information
                    oCustomer.SetProjectInfo(projectInfo);
                    // On OK the page shown is reloaded using the existing recordCount. A new count
                    // is taken only if that page comes back empty.
                    if (oCustomer.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // Saved before reloading so the cursor can be put back on the same row
                        // position.
                        int dataGridCurRowIndex = dataGridView1.CurrentRow.Index;
                        int inputPageIndex = 1;
                        // txtPageNo shows 0 when there are no records, so empty text or 0 falls
                        // back to page 1.
                        if (txtPageNo.Text.Trim() != "" && txtPageNo.Text.Trim() != "0")
                        {
                            inputPageIndex = int.Parse(txtPageNo.Text);
                        }

                        LoadData(searchType, key, danHao, projectInfo.ProjectCode, inputPageIndex, PageSize);
                        // An empty page after the reload steps back one page, never below 1, and
                        // reloads with a fresh count.
                        if (dataGridView1.Rows.Count == 0)
                        {
                            if (inputPageIndex > 1)
                            {
                                inputPageIndex--;
                            }
                            recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                            LoadData(searchType, key, danHao, projectInfo.ProjectCode, inputPageIndex, PageSize);
                        }
                        // Row restoration runs only when the reload produced rows.
                        if (dataGridView1.Rows.Count > 0)
                        {
                            // If the saved index still exists on the reloaded page, that row is
                            // selected again and made current.
                            if (dataGridCurRowIndex >= 0 && dataGridCurRowIndex < dataGridView1.Rows.Count)
                            {
                                dataGridView1.Rows[dataGridCurRowIndex].Selected = true;
                                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridCurRowIndex].Cells[0];
                            }
                            else
                            {
                                // Otherwise the index moves up one and is clamped to
                                // 0..Rows.Count-1. For example, saved index 19 on a page that now
                                // has 19 rows (indexes 0 to 18) becomes 18, the last row.
                                dataGridCurRowIndex--;
                                if (dataGridCurRowIndex < 0)
                                {
                                    dataGridCurRowIndex = 0;
                                }
                                if (dataGridCurRowIndex >= dataGridView1.Rows.Count)
                                {
                                    dataGridCurRowIndex = dataGridView1.Rows.Count - 1;
                                }
                                if (dataGridCurRowIndex >= 0 && dataGridCurRowIndex < dataGridView1.Rows.Count)
                                {
                                    dataGridView1.Rows[dataGridCurRowIndex].Selected = true;
                                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridCurRowIndex].Cells[0];
                                }

                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("No items selected");
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region Double-click on the data grid to edit information
        //Double-click on the data grid to edit information
        private void DataGrid1_DoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A mouse double-click anywhere on the grid runs the same path as the Edit button,
            // including its checks for an empty grid and a missing record.
            Edit(sender, e);
        }
        #endregion
        #region delete
        // delete
        private void Delete(object sender, System.EventArgs e)
        {
            try
            {

                // Checks run in order: a row must exist, its record must still exist, CanDelete
                // must allow it, and the user must confirm.
                if (dataGridView1.Rows.Count > 0)
                {
                    TCustomerManage customerInfo = new TCustomerManage();
                    string customerSerial = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    DataTable curTable = customerInfo.GetOneCustomerData(customerSerial);
                    if (curTable.Rows.Count <= 0)
                    {
                        TMsgBox.showMsg("The selected record does not exist.");
                        return;
                    }
                    // When CanDelete returns false, a message says the customer is in use and
                    // nothing is deleted.
                    if (customerInfo.CanDelete(customerSerial))
                    {
                        // Only a Yes answer continues. Any other answer leaves the grid untouched.
                        if (TMsgBox.showAskTip("Are you sure you want to delete this customer?") == DialogResult.Yes)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            // The transaction starts only after confirmation and covers the delete
                            // and its log entry. An exception before CommitTransation goes to the
                            // catch, which rolls back.
                            TDBTransation.BeginTransation();
                            TCustomer customer = new TCustomer();
                            customer.sNO = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                            // Saved before the reload so the cursor can be put back near the
                            // deleted row.
                            int dataGridCurRowIndex = dataGridView1.CurrentRow.Index;
                            customer.Delete();
                            // Log
                            TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, customer.sNO, TConst.LogActionNameDelete, projectInfo.isStartLog);
                            TDBTransation.CommitTransation();
                            int inputPageIndex = 1;
                            // Same page-number rule as Edit: empty text or 0 means page 1.
                            if (txtPageNo.Text.Trim() != "" && txtPageNo.Text.Trim() != "0")
                            {
                                inputPageIndex = int.Parse(txtPageNo.Text);
                            }
                            // Delete always recounts before reloading, because a record was
                            // removed and pageCount can shrink.
                            recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                            LoadData(searchType, key, danHao, projectInfo.ProjectCode, inputPageIndex, PageSize);
                            // Example with PageSize 20: deleting the only row on page 3 of 3
                            // leaves 40 records and pageCount 2, and LoadData's own fallback
                            // already loads page 2. This extra step handles a reload that still
                            // comes back empty.
                            if (dataGridView1.Rows.Count == 0 && inputPageIndex > 1)
                            {
                                inputPageIndex--;
                                recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                                LoadData(searchType, key, danHao, projectInfo.ProjectCode, inputPageIndex, PageSize);
                            }
                            // Same cursor restoration as Edit: keep the saved index if it exists,
                            // otherwise move up one and clamp into range.
                            if (dataGridView1.Rows.Count > 0)
                            {
                                if (dataGridCurRowIndex >= 0 && dataGridCurRowIndex < dataGridView1.Rows.Count)
                                {
                                    dataGridView1.Rows[dataGridCurRowIndex].Selected = true;
                                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridCurRowIndex].Cells[0];
                                }
                                else
                                {
                                    dataGridCurRowIndex--;
                                    if (dataGridCurRowIndex < 0)
                                    {
                                        dataGridCurRowIndex = 0;
                                    }
                                    if (dataGridCurRowIndex >= dataGridView1.Rows.Count)
                                    {
                                        dataGridCurRowIndex = dataGridView1.Rows.Count - 1;
                                    }
                                    if (dataGridCurRowIndex >= 0 && dataGridCurRowIndex < dataGridView1.Rows.Count)
                                    {
                                        dataGridView1.Rows[dataGridCurRowIndex].Selected = true;
                                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridCurRowIndex].Cells[0];
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("Customer information has been used and cannot be deleted.");
                    }
                }
                else
                {
                    TMsgBox.showMsg("No items selected");
                }
            }
            catch (Exception error)
            {
                // Undoes the delete and its log entry when either failed before commit, then shows
                // and logs the error.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region query
        // query
        private void Search(object sender, EventArgs e)
        {
            try
            {
                // Input that is only whitespace trims to empty and is refused before any query
                // runs.
                string showText = txtSearch.Text.Trim();
                if (showText == "")
                {
                    TMsgBox.showMsg("Customer serial number and name fuzzy search cannot be both blank.");
                    return;
                }
                // Special SQL characters are replaced before the text is stored, so the stored key
                // and every later query use the replaced form.
                showText = TUtil.ReplaceSQLSpecialChar(showText);
                TLoadingHelper.ShowLoadingScreen();
                // Customer name Query
                key = showText;
                searchType = TSearchDataType.SearchName;
                // Counts and loads with the SearchName type, passing danHao unchanged, and
                // restarts at page 1.
                recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                pageIndex = 1;
                LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        #endregion
        #region Set the row header width
        // Set the row header width
        private void rowWidth(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each data binding. Every column is first sized to its contents, and the
            // widths are added up.
            int sumWidth = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                sumWidth += dataGridView1.Columns[i].Width;
            }
            // Example: contents sized to 200 + 250 + 300 = 750 pixels in a grid 588 wide do not
            // fit, so DisplayedCells keeps the columns at content width instead of squeezing them.
            if (sumWidth > dataGridView1.Size.Width)
            {
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                // When the total is no wider than the grid, for example 500 pixels in 588, Fill
                // stretches the columns across the full width.
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion
        #region first page
        // first page
        private void FirstPage(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when there are no records or the first page is already shown.
                // pageIndex 0 is excluded as well.
                if (recordCount > 0 && pageIndex != 1 && pageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pageIndex = 1;
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region previous page
        // previous page
        private void PrePage(object sender, EventArgs e)
        {
            try
            {
                // Same guard as FirstPage. The clamp below keeps pageIndex at 1 or more.
                if (recordCount > 0 && pageIndex != 1 && pageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pageIndex--;
                    if (pageIndex < 1)
                    {
                        pageIndex = 1;
                    }
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region next page
        // next page
        private void NextPage(object sender, EventArgs e)
        {
            try
            {
                // Skips when there are no records or the last page is already shown. pageCount
                // comes from the last LoadData.
                if (recordCount > 0 && pageIndex != pageCount && pageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pageIndex++;
                    // The clamp keeps the request within pageCount, so LoadData does not need its
                    // fallback here.
                    if (pageIndex > pageCount)
                    {
                        pageIndex = pageCount;
                    }
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region last page
        // last page
        private void LastPage(object sender, EventArgs e)
        {
            try
            {
                // Jumps straight to pageCount using the existing recordCount, without a new count.
                if (recordCount > 0 && pageIndex != pageCount && pageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    pageIndex = pageCount;
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        #endregion
        #region Open the import file Open csv file
        // Open the import file Open csv file
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            try
            {

                // The user must answer Yes to a prompt listing the fields that can be imported.
                // Any other answer ends the import here.
                if (TMsgBox.showAskTip("Currently, only customer name, shortcut, pinyin initials, phone, contact, last period amount, and remarks can be imported.") != DialogResult.Yes)
                {
                    return;
                }

                // A null result ends the import. Otherwise only the first path in the returned
                // list is read.
                ArrayList kh = TDialog.ShowOpenFileDialogs(TConst.CSVDefaultExt, TConst.CSVFileFilter, false);
                if (kh != null)
                {
                    String sFileName = kh[0].ToString();
                    TCustomerManage customer = new TCustomerManage();
                    DataTable customerInfo = TCUtil.ReadCsvFileToDataTable(sFileName);
                    // The file must have exactly 8 columns, read by position below: 0 name, 1
                    // contact, 2 sShangQiJieYu, 3 phone, 4 address, 5 short name, 6 memo, 7
                    // sFpShangQi. A file with any other count is refused before the loading screen
                    // appears.
                    if (customerInfo.Columns.Count != 8)
                    {
                        TMsgBox.showMsg("The CSV file format is wrong,\rMaybe the CSV file was modified manually or it could not be read with EXCEL software.");
                        return;
                    }
                    // Start import
                    TLoadingHelper.ShowLoadingScreen();
                    // Default classification number
                    string sFenLeiNO = "";
                    // Default area number
                    string sAreaNO = "";
                    // Check if there is any data
                    if (customerInfo.Rows.Count > 0)
                    {
                        // Get the classification data and select the default classification number
                        TSupplyFenLeiManage oFenlei = new TSupplyFenLeiManage();
                        // Every imported customer gets the first classification in this list. An
                        // empty list stops the import before any row is written.
                        DataTable oFenlei_DataTable = oFenlei.GetAllFenLeiDataForDGV(projectInfo.ProjectCode);
                        if (oFenlei_DataTable.Rows.Count > 0)
                        {
                            sFenLeiNO = oFenlei_DataTable.Rows[0][0].ToString();
                        }
                        else
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("Please add a customer classification! The customer classification should not be blank.");
                            return;
                        }
                        // Get regional data and select default regional number
                        TSupplyAreaManage oFenlei2 = new TSupplyAreaManage();
                        // Areas are handled the same way, reusing the same variable for the area
                        // table. An empty area list also stops before any insert.
                        oFenlei_DataTable = oFenlei2.GetAllAreaDataForDGV(projectInfo.ProjectCode);
                        if (oFenlei_DataTable.Rows.Count > 0)
                        {
                            sAreaNO = oFenlei_DataTable.Rows[0][0].ToString();
                        }
                        else
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("Please add a customer area! The customer area should not be blank.");
                            return;
                        }
                    }
                    // Cycle import
                    for (int i = 0; i < customerInfo.Rows.Count; i++)
                    {
                        // The name is passed through ReplaceSQLSpecialChar before the existence
                        // check, so duplicates are matched on the replaced form.
                        string sSupplyName = TUtil.ReplaceSQLSpecialChar(customerInfo.Rows[i][0].ToString());
                        // Names already present in the project are skipped without a message. Only
                        // new names are inserted.
                        if (!customer.Exists(sSupplyName, projectInfo.ProjectCode))
                        {
                            TCustomer oCustomer = new TCustomer();
                            oCustomer.sSupplyName = sSupplyName;
                            oCustomer.sContactName = TUtil.ReplaceSQLSpecialChar(customerInfo.Rows[i][1].ToString());
                            // An empty cell, or text that decimal.TryParse cannot read such as
                            // 'abc', becomes 0, so a bad amount never stops the import.
                            if (customerInfo.Rows[i][2].ToString() == "")
                            {
                                oCustomer.sShangQiJieYu = 0;
                            }
                            else
                            {
                                decimal num;
                                if (decimal.TryParse(customerInfo.Rows[i][2].ToString(), out num))
                                {
                                    oCustomer.sShangQiJieYu = num;
                                }
                                else
                                {
                                    oCustomer.sShangQiJieYu = 0;
                                }
                            }
                            oCustomer.sPhone = TUtil.ReplaceSQLSpecialChar(customerInfo.Rows[i][3].ToString());
                            oCustomer.sAddress = TUtil.ReplaceSQLSpecialChar(customerInfo.Rows[i][4].ToString());
                            oCustomer.sShortSupplyName = TUtil.ReplaceSQLSpecialChar(customerInfo.Rows[i][5].ToString());
                            oCustomer.sMemo = TUtil.ReplaceSQLSpecialChar(customerInfo.Rows[i][6].ToString());
                            // Column 7 follows the same rule: empty or unparsable text becomes 0.
                            if (customerInfo.Rows[i][7].ToString() == "")
                            {
                                oCustomer.sFpShangQi = 0;
                            }
                            else
                            {
                                decimal num;
                                if (decimal.TryParse(customerInfo.Rows[i][7].ToString(), out num))
                                {
                                    oCustomer.sFpShangQi = num;
                                }
                                else
                                {
                                    oCustomer.sFpShangQi = 0;
                                }
                            }
                            // Each row is stamped with the current time, the user's userRealName
                            // and the project code, then given the default classification and area
                            // chosen above.
                            oCustomer.sUpdateDate = TDate.getNowDateTime();
                            oCustomer.sUpdateUser = userInfo.userRealName;
                            oCustomer.ProjectCode = projectInfo.ProjectCode;
                            oCustomer.sFenLeiNo = sFenLeiNO;
                            oCustomer.AreaNo = sAreaNO;
                            // A new number is generated for each row with CreateCode, after all
                            // other fields are set and just before Add.
                            oCustomer.sNO = customer.CreateCode();
                            // generate customer information
                            oCustomer.Add();
                            // Log
                            TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, oCustomer.sNO, TConst.LogActionNameInsert, projectInfo.isStartLog);
                        }
                    }
                    // Also reached when the file has no data rows, in which case the loop ran zero
                    // times. Refreshdata then reloads page 1 with its own loading screen.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("Import successful!");
                    // Reload data
                    Refreshdata(sender, e);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region Export data
        // Export data
        private void ExportData(object sender, EventArgs e)
        {
            // Export is handed to a separate executable in the Tool folder under the application's
            // startup path. If that file is missing, the button does nothing.
            string appPath = Application.StartupPath + @"\Tool\toolCustomer.exe";
            if (File.Exists(appPath))
            {
                // Process.Start does not wait for the tool to finish, and the grid is not reloaded
                // afterwards.
                Process.Start(appPath);
            }
        }
        #endregion
        #region Show customer classification directory
        // Show customer classification directory
        private void ShowCustomer(object sender, EventArgs e)
        {
            // move the classification panel to the top
            panelFenLei.BringToFront();
            // Show the directory tree panel
            splitContainer1.Panel1Collapsed = false;
        }
        #endregion
        #region Select customer classification by node tag
        /// <summary>
        /// Query customers by the classification stored in the selected node's tag
        /// </summary>
        private void uStb_fleiTreeView_SelectTag(object sender, TreeViewEventArgs e)
        {
            // Filters by the value kept in the node's Tag, not by the number in its text.
            try
            {
                // Nodes without a Tag are ignored, and no query runs.
                if (e.Node.Tag == null)
                {
                    return;
                }
                danHao = e.Node.Tag.ToString();
                // A value equal to TConst.ManageAllProject runs a plain refresh. Any other value
                // queries with SearchFenlei and starts at page 1.
                if (danHao == TConst.ManageAllProject)
                {
                    Refreshdata(sender, e);
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Query data according to classification
                    searchType = TSearchDataType.SearchFenlei;
                    recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                    pageIndex = 1;
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region Show the row number
        // Show the row number in the row header
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Rows are numbered from 1 in their header cells. Index is the position within the
                // bound page, so numbering restarts at 1 on every page.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
            }
        }
        #endregion
        #region Hide the directory panel
        // Hide the directory panel
        private void HidePanel(object sender, EventArgs e)
        {
            // Hides whichever tree panel is showing. The tree contents and the danHao filter stay
            // as they are.
            splitContainer1.Panel1Collapsed = true;
        }
        #endregion
        #region Show customer area directory
        // Show customer area directory
        private void ShowRegion(object sender, EventArgs e)
        {
            // move the area panel to the top
            panelRegion.BringToFront();
            // Show the directory tree panel
            splitContainer1.Panel1Collapsed = false;
        }
        #endregion
        #region Single-click customer classification directory
        /// <summary>
        /// Single-click customer classification directory
        /// </summary>
        private void uStb_fleiTreeView_SelectNo(object sender, TreeViewEventArgs e)
        {
        }
        #endregion
        #region Form activation
        // Form activation
        private void frmCustomer_Activated(object sender, EventArgs e)
        { }
        #endregion
        #region Form shown
        // Form shown
        private void frmCustomer_Shown(object sender, EventArgs e)
        { }
        #endregion
        #region Single-click customer classification report
        /// <summary>
        /// Single-click customer classification report
        /// </summary>
        private void uStb_fleiTreeView_Select(object sender, TreeViewEventArgs e)
        {
            // Wired to the classification tree's AfterSelect, so it runs on every selection
            // change, including selections made in code.
            try
            {
                if (fleiTreeView.SelectedNode == null)
                {
                    return;
                }
                // The number is the text before the first '|'. An empty number stops without
                // querying.
                string[] nfleiInfo = fleiTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                danHao = nfleiInfo[0];
                if (danHao == "")
                {
                    return;
                }
                // When the number equals TConst.ManageAllProject, Refreshdata shows the unfiltered
                // list but still passes danHao, now holding that value.
                if (danHao == TConst.ManageAllProject)
                {
                    Refreshdata(sender, e);
                }
                else
                {
                    // Selecting any other node replaces the danHao filter. key from an earlier
                    // search is still passed along.
                    TLoadingHelper.ShowLoadingScreen();
                    // Query data according to classification
                    searchType = TSearchDataType.SearchFenlei;
                    recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                    pageIndex = 1;
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region Single-click customer area directory
        /// <summary>
        ///Single-click customer area directory
        /// </summary>
        private void uStb_regionTreeView_Select(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Same null-selection guard as the classification tree.
                if (regionTreeView.SelectedNode == null)
                {
                    return;
                }
                // Uses the same number extraction as the classification tree. Both trees write the
                // same danHao field, so selecting in one tree replaces the filter set by the
                // other.
                string[] nfleiInfo = regionTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                danHao = nfleiInfo[0];
                if (danHao == "")
                {
                    return;
                }
                if (danHao == TConst.ManageAllProject)
                {
                    Refreshdata(sender, e);
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    //Query data according to area
                    searchType = TSearchDataType.SearchDanhao;
                    // Area selection counts and loads with SearchDanhao instead of SearchFenlei,
                    // and restarts at page 1.
                    recordCount = GetDataRecordCount(searchType, key, danHao, projectInfo.ProjectCode);
                    pageIndex = 1;
                    LoadData(searchType, key, danHao, projectInfo.ProjectCode, pageIndex, PageSize);
                }
            }
            catch (Exception error)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region Press F5 to refresh
        // Press F5 to refresh
        private void MyKeyEvent(object sender, KeyEventArgs e)
        {
            // Only F5 is handled. The handler is attached to the grid's KeyDown, so F5 works while
            // the grid has focus.
            if (e.KeyCode == Keys.F5)
            {
                Refreshdata(sender, e);
            }
        }
        #endregion
        #region Expand all sub-nodes of customer classification tree view
        // Expand all sub-nodes of customer classification tree view
        private void uYtm_Expand1_Click(object sender, EventArgs e)
        {
            // Changes only what is shown. Nothing is reloaded.
            fleiTreeView.ExpandAll();
        }
        #endregion
        #region Close all child nodes of customer classification tree view
        // Close all child nodes of customer classification tree view
        private void uYtp_Collapse1_Click(object sender, EventArgs e)
        {
            fleiTreeView.CollapseAll();
        }

        #endregion
        #region Close all child nodes of the provider area tree view
        // Close all child nodes of the provider area tree view
        private void Collapse2(object sender, EventArgs e)
        {
            regionTreeView.CollapseAll();
        }
        #endregion
        #region Expand all sub-nodes of the provider area tree view
        // Expand all sub-nodes of the provider area tree view
        private void Expand2(object sender, EventArgs e)
        {
            regionTreeView.ExpandAll();
        }
        #endregion
        #region Refresh supplier area
        // Refresh supplier area
        private void Refresh2(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds only the area tree from the store. The grid and the danHao filter are
                // left unchanged.
                LoadRegionTree(projectInfo.ProjectCode);
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region Delete region
        // Delete region
        private void Delete2(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: a node must be selected, it must have no child nodes, and
                // CanDelete must accept its number.
                if (regionTreeView.SelectedNode == null)
                {
                    TMsgBox.showMsg("Please select the region to be deleted.");
                    return;
                }
                // Only leaf areas can be deleted, judged by the child nodes currently in the tree.
                if (regionTreeView.SelectedNode.Nodes.Count > 0)
                {
                    TMsgBox.showMsg("The selected area cannot be deleted because it has a child area.");
                    return;
                }
                // The area number is the part of the node text before '|'.
                string[] sareaInfo = regionTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                TSupplyAreaManage OFenlei = new TSupplyAreaManage();
                // Check to see if it can be deleted
                if (OFenlei.CanDelete(sareaInfo[0]))
                {
                    // Only a Yes answer deletes. Any other answer leaves the tree untouched.
                    if (TMsgBox.showAskTip("Are you sure you want to delete this supplier area?") == DialogResult.Yes)
                    {
                        TSupplyArea area = new TSupplyArea();
                        area.No = sareaInfo[0];
                        // The transaction covers the delete and its log entry. The catch rolls it
                        // back on any exception.
                        TDBTransation.BeginTransation();
                        area.Delete();
                        // Log
                        TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, area.No, TConst.LogActionNameDelete, projectInfo.isStartLog);
                        TDBTransation.CommitTransation();
                        // The tree is rebuilt from the store instead of removing the node locally.
                        LoadRegionTree(projectInfo.ProjectCode);
                    }
                }
                else
                {
                    TMsgBox.showMsg("Since the selected area is associated with suppliers, the supplier area cannot be deleted.");
                }
            }
            catch (Exception error)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region edit
        // edit
        private void Edit2(object sender, EventArgs e)
        {
            // Builds a TSupplyArea from the selected node for frmSupplyAreaTreeAdd. The tree is
            // reloaded only when the dialog returns OK.
            try
            {
                // Parent ID
                if (regionTreeView.SelectedNode == null)
                {
                    TMsgBox.showMsg("Please select the region to be modified.");
                    return;
                }
                // The node text gives the number and name in that order. The parent comes from Tag
                // below.
                string[] sareaInfo = regionTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                TSupplyArea area = new TSupplyArea();
                area.No = sareaInfo[0];
                area.Name = sareaInfo[1];
                // Tag holds the parent number, which is empty for a top-level area.
                string sParent_ID = regionTreeView.SelectedNode.Tag.ToString();
                area.ParentID = sParent_ID;
                // A child area's parent is passed as 'number|name': for example, parent 'A01'
                // named 'North' becomes 'A01|North'. A top-level area passes an empty string.
                if (sParent_ID != "")
                {
                    TSupplyAreaManage OFenlei = new TSupplyAreaManage();
                    // Parent information
                    TSupplyArea oArea = OFenlei.GetArea(sParent_ID);
                    if (oArea != null)
                    {
                        sParent_ID = sParent_ID + "|" + oArea.Name;
                    }
                    else
                    {
                        // A parent number that GetArea cannot find stops the edit with this error,
                        // which the catch below shows and logs.
                        throw new Exception("An error occurred in getting area data by area number!");
                    }
                }
                frmSupplyAreaTreeAdd frm = new frmSupplyAreaTreeAdd();
                frm.SetProjectInfo(this.projectInfo);
                // setInfo gets the area and its parent string in the same 'number|name' form that
                // Add2 passes for a new child.
                frm.setInfo(area, sParent_ID);
                // Setting personal information
                frm.SetUserInfo(userInfo);
                // Creation and transfer operation method completed
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Loading region information
                    LoadRegionTree(projectInfo.ProjectCode);
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region Add a new region
        // Add a new region
        private void Add2(object sender, EventArgs e)
        {
            try
            {
                // Parent ID
                string sParent_ID = "";
                // With no selection the new area has no parent. Otherwise the selected node
                // becomes its parent.
                if (regionTreeView.SelectedNode == null)
                {
                    sParent_ID = "";
                }
                else
                {
                    // The whole trimmed node text is passed as the parent. It is already in
                    // 'number|name' form, so no lookup is needed as in Edit2.
                    sParent_ID = regionTreeView.SelectedNode.Text.Trim();
                }
                frmSupplyAreaTreeAdd frm = new frmSupplyAreaTreeAdd();
                // Passes null here, where Edit2 passes the area being edited.
                frm.setInfo(null, sParent_ID);
                // Setting personal information
                frm.SetUserInfo(userInfo);
                // Setting the project information
                frm.SetProjectInfo(this.projectInfo);
                // Jump to the area classification category interface and operate
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Loading region information
                    LoadRegionTree(projectInfo.ProjectCode);
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region Drag area classification directory and also triggers when dragging
        // Drag area classification directory and also triggers when dragging
        private void uStb_supplyareaTreeview_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged TreeNode is accepted, as a move. Anything else is refused with
            // DragDropEffects.None.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion
        #region Drag and drop the suppliers area classification directory Click to start triggering
        // Drag and drop the suppliers area classification directory Click to start triggering
        private void uStb_kucun_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only left-button drags start a move. DoDragDrop carries the TreeNode itself as the
            // drag data.
            if (e.Button == MouseButtons.Left)
            {
                //starting drag drop
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        #endregion
        #region Drag the listbox to trigger after releasing
        // Drag the listbox to trigger after releasing
        private void uStb_supplyareaTreeview_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Finds the drop target from the drop's screen point, then moves a leaf node and
                // saves its new parent.
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
                {
                    //GetData is the DoDragDrop method's e.Item data used to store drag and drop //Point is a structure type that refers specifically to points on a two-dimensional axis
                    Point pt;
                    //TreeNode variable destNode is used to store nodes
                    System.Windows.Forms.TreeNode srcNode, destNode;
                    // Retrieve screen client point
                    pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    // Get node at specified location
                    destNode = ((TreeView)sender).GetNodeAt(pt);
                    // Gets the node dragged when dragging ,used to drag onto other nodes
                    srcNode = (System.Windows.Forms.TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                    // If there are child nodes, do not perform the operation
                    if (srcNode.Nodes.Count > 0)
                    {
                        // Only leaf nodes are moved. This also means a node can never be dropped
                        // under its own descendant.
                        return;
                    }
                    // Get information
                    string[] areaInfo = srcNode.Text.Split(new char[] { '|' });
                    // Dropping on empty space makes the node a top-level area. A node that is
                    // already at the top level is left alone.
                    if (destNode == null)
                    {
                        // An empty Tag marks a node that is already at the top level.
                        if (srcNode.Tag.ToString() == "")
                        {
                            // No need to operate
                            return;
                        }
                        else
                        {
                            // top level
                            srcNode.Tag = "";
                            // The node being moved is added to the target tree
                            regionTreeView.Nodes.Add((System.Windows.Forms.TreeNode)srcNode.Clone());
                            // Remove the node
                            srcNode.Remove();
                            // Update data
                            TSupplyArea oSupplyArea = new TSupplyArea()
                            {
                                No = areaInfo[0],
                                Name = areaInfo[1],
                                ProjectCode = projectInfo.ProjectCode,
                                ParentID = "",
                                UpdateDate = TDate.getNowDateTime(),
                                UpdateUser = userInfo.username
                            };
                            // The tree is changed first and the store updated last. The record is
                            // rewritten with the node's number and name, an empty ParentID, the
                            // current time and userInfo.username.
                            oSupplyArea.Update();
                        }
                    }
                    else
                    {
                        // If the source and target are the same node, do not perform the operation
                        if (srcNode.Text == destNode.Text)
                        {
                            // No need to operate
                            return;
                        }
                        // Get the object node encoding and name
                        string[] areaInfo2 = destNode.Text.Split(new char[] { '|' });
                        // Dropping onto the node's current parent changes nothing, since its Tag
                        // already holds that parent's number.
                        if (srcNode.Tag.ToString() == areaInfo2[0])
                        {
                            // If the parent node of the source node and the target node are the same, no operation is required
                            return;
                        }
                        // Set parent category
                        srcNode.Tag = areaInfo2[0];
                        // The node being moved is added to the target tree
                        destNode.Nodes.Add((System.Windows.Forms.TreeNode)srcNode.Clone());
                        // Remove the node
                        srcNode.Remove();
                        // Update data
                        TSupplyArea ofenlei = new TSupplyArea()
                        {
                            No = areaInfo[0],
                            Name = areaInfo[1],
                            ProjectCode = projectInfo.ProjectCode,
                            ParentID = areaInfo2[0],
                            UpdateDate = TDate.getNowDateTime(),
                            UpdateUser = userInfo.username
                        };
                        // Tag is set before Clone, so the copy added under the target carries the
                        // new parent. The original is then removed, and the store is updated with
                        // ParentID set to the target's number.
                        ofenlei.Update();
                    }
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region Close the directory panel
        /// <summary>
        ///Close the directory panel
        /// </summary>
        private void Close_DragPanel_Click(object sender, EventArgs e)
        {
            // The Hide buttons on both tree toolbars collapse the same splitter panel.
            splitContainer1.Panel1Collapsed = true;
        }
        #endregion
        #region Close the directory panel
        /// <summary>
        ///Close the directory panel
        /// </summary>
        private void Close_DragPanel2_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
        }
        #endregion

        #region New customer classification
        // New customer classification
        private void Add1(object sender, EventArgs e)
        {
            try
            {
                // Parent category number
                string sParent_NO = "";
                // With no selection the new classification has no parent. Otherwise the selected
                // node's full 'number|name' text is passed as its parent.
                if (fleiTreeView.SelectedNode == null)
                {
                    sParent_NO = "";
                }
                else
                {
                    sParent_NO = fleiTreeView.SelectedNode.Text.Trim();
                }
                frmSupplyFenLeiTreeAdd frm = new frmSupplyFenLeiTreeAdd();
                frm.setInfo(null, sParent_NO);
                // Setting personal information
                frm.SetUserInfo(userInfo);
                // Setting project information
                frm.SetProjectInfo(this.projectInfo);
                // The classification tree is reloaded only after OK.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Loading classification data
                    LoadFenLeiTree(projectInfo.ProjectCode);
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region edit
        // edit
        private void edit(object sender, EventArgs e)
        {
            try
            {
                // Get the parent ID of the current classification
                if (fleiTreeView.SelectedNode == null)
                {
                    TMsgBox.showMsg("Please select the customer classification to be modified.");
                    return;
                }
                // Get the classification name and category number. The format of the node is: category number|classification name
                string[] nfleiInfo = fleiTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                // Fills a TSupplyFenLei from the node text, with the parent number from Tag, the
                // same way Edit2 does for areas.
                TSupplyFenLei ofenlei = new TSupplyFenLei();
                ofenlei.FenLeiNO = nfleiInfo[0];
                ofenlei.FenLeiName = nfleiInfo[1];
                string sParent_NO = fleiTreeView.SelectedNode.Tag.ToString();
                ofenlei.ParentID = sParent_NO;
                // A child's parent is turned into 'number|name' through GetFenLei. A top-level
                // classification passes an empty parent string.
                if (sParent_NO != "")
                {
                    TSupplyFenLeiManage OFenlei = new TSupplyFenLeiManage();
                    //Parent category information
                    TSupplyFenLei oArea = OFenlei.GetFenLei(sParent_NO);
                    // A parent number that GetFenLei cannot find throws, and the catch shows and
                    // logs the message.
                    if (oArea != null)
                    {
                        sParent_NO = sParent_NO + "|" + oArea.FenLeiName;
                    }
                    else
                    {
                        throw new Exception("An error occurred in getting the provider category data by category number!");
                    }
                }
                frmSupplyFenLeiTreeAdd frm = new frmSupplyFenLeiTreeAdd();
                frm.setInfo(ofenlei, sParent_NO);
                // Setting personal information
                frm.SetUserInfo(userInfo);
                // Setting project information
                frm.SetProjectInfo(this.projectInfo);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Loading classification data
                    LoadFenLeiTree(projectInfo.ProjectCode);
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region Delete
        // delete
        private void Delete1(object sender, EventArgs e)
        {
            try
            {
                // Same order of checks as area deletion: a selection, no child nodes, then
                // CanDelete on the number.
                if (fleiTreeView.SelectedNode == null)
                {
                    TMsgBox.showMsg("Please select the category to be deleted.");
                    return;
                }
                if (fleiTreeView.SelectedNode.Nodes.Count > 0)
                {
                    TMsgBox.showMsg("The selected category cannot be deleted because it has subcategories.");
                    return;
                }
                // The classification number is the text before '|'.
                string[] nfleiInfo = fleiTreeView.SelectedNode.Text.Trim().Split(new char[] { '|' });
                TSupplyFenLeiManage OFenlei = new TSupplyFenLeiManage();
                // Check to see if it can be deleted
                if (OFenlei.CanDelete(nfleiInfo[0]))
                {
                    // Only a Yes answer deletes. Any other answer leaves the tree untouched.
                    if (TMsgBox.showAskTip("Are you sure you want to delete the customer classification?") == DialogResult.Yes)
                    {
                        TSupplyFenLei ofenlei = new TSupplyFenLei();
                        ofenlei.FenLeiNO = nfleiInfo[0];
                        // The delete and its log entry share one transaction, which the catch
                        // rolls back on any exception.
                        TDBTransation.BeginTransation();
                        ofenlei.Delete();
                        // Log
                        TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, ofenlei.FenLeiNO, TConst.LogActionNameDelete, projectInfo.isStartLog);
                        TDBTransation.CommitTransation();
                        // The tree is rebuilt from the store afterwards. The grid is not reloaded.
                        LoadFenLeiTree(projectInfo.ProjectCode);
                    }
                }
                else
                {
                    TMsgBox.showMsg("The category has been associated with customers and cannot be deleted!");
                }
            }
            catch (Exception error)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region Refresh the supplier classification report tree
        // Refresh the supplier classification report tree
        private void Refresh1(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds only the classification tree. The grid is not reloaded.
                LoadFenLeiTree(projectInfo.ProjectCode);
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion
        #region Drag and drop the supplier category tree view and also trigger it when you click on the drag
        // Drag and drop the supplier category tree view and also trigger it when you click on the drag
        private void uStb_fleiTreeView_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only TreeNode data, as a move.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {

                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion
        #region Drag and drop the supplier category tree view and also trigger it when you click and drag

        /// <summary>
        ///     // Drag and drop the supplier category tree view and also trigger it when you click and drag
        /// </summary>
        private void uStb_fleiTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Starts a move drag of the pressed node, on the left button only.
            if (e.Button == MouseButtons.Left)
            {
                //starting drag drop
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        #endregion
        #region Drag the listbox to trigger after releasing
        // Drag the listbox to trigger after releasing
        private void uStb_fleiTreeView_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Works like the area drop handler but saves TSupplyFenLei records keyed by
                // FenLeiNO.
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
                {
                    //GetData is the DoDragDrop method's e.Item data used to store drag and drop //Point is a structure type that refers specifically to points on a two-dimensional axis
                    Point pt;
                    //TreeNode variable destNode is used to store nodes
                    System.Windows.Forms.TreeNode srcNode, destNode;
                    // Retrieve screen client point
                    pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    // Get node at specified location
                    destNode = ((TreeView)sender).GetNodeAt(pt);
                    // Gets the node dragged when dragging, used to drag onto other nodes
                    srcNode = (System.Windows.Forms.TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                    // If there are child nodes, do not perform the operation
                    if (srcNode.Nodes.Count > 0)
                    {
                        // A node with children stays where it is, so a drop can never place a node
                        // under itself.
                        return;
                    }
                    // Get information
                    string[] fleiInfo = srcNode.Text.Split(new char[] { '|' });
                    // A drop outside any node moves a child classification to the top level with
                    // an empty ParentID.
                    if (destNode == null)
                    {
                        if (srcNode.Tag.ToString() == "")
                        {
                            // No need to operate
                            return;
                        }
                        else
                        {
                            // top level
                            srcNode.Tag = "";
                            // The node being moved is added to the target tree
                            fleiTreeView.Nodes.Add((System.Windows.Forms.TreeNode)srcNode.Clone());
                            // Remove the node
                            srcNode.Remove();
                            // Update data
                            TSupplyFenLei ofenlei = new TSupplyFenLei()
                            {
                                FenLeiNO = fleiInfo[0],
                                FenLeiName = fleiInfo[1],
                                ProjectCode = projectInfo.ProjectCode,
                                ParentID = "",
                                UpdateDate = TDate.getNowDateTime(),
                                UpdateUser = userInfo.username
                            };
                            // The record is saved only after the node has moved in the tree. If
                            // Update throws, the error is shown, and the tree shows the new place
                            // until the next refresh.
                            ofenlei.Update();
                        }
                    }
                    else
                    {
                        // If the source and target are the same node, do not perform the operation
                        if (srcNode.Text == destNode.Text)
                        {
                            // No need to operate
                            return;
                        }
                        // Get the object node encoding and name
                        string[] fleiInfo2 = destNode.Text.Split(new char[] { '|' });
                        // Compares Tag with the target's number, so dropping back onto the current
                        // parent does nothing.
                        if (srcNode.Tag.ToString() == fleiInfo2[0])
                        {
                            // If the parent node of the source node and the target node are the same, no operation is required
                            return;
                        }
                        // Set parent category
                        srcNode.Tag = fleiInfo2[0];
                        // The node being moved is added to the target tree
                        destNode.Nodes.Add((System.Windows.Forms.TreeNode)srcNode.Clone());
                        // Remove the node
                        srcNode.Remove();
                        // Update data
                        TSupplyFenLei ofenlei = new TSupplyFenLei()
                        {
                            FenLeiNO = fleiInfo[0],
                            FenLeiName = fleiInfo[1],
                            ProjectCode = projectInfo.ProjectCode,
                            ParentID = fleiInfo2[0],
                            UpdateDate = TDate.getNowDateTime(),
                            UpdateUser = userInfo.username
                        };
                        // Saves the full record with ParentID set to the target's number, the
                        // current time and userInfo.username.
                        ofenlei.Update();
                    }
                }
            }
            catch (Exception error)
            {
                TMsgBox.showError(error.Message);
                TLog oLog = new TLog(TConst.LogFileName) { Message = error.Message, PageName = this.Text };
                oLog.ErrorLog();
                return;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the component container, which owns imageList1, before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer layout
        /// <summary>
        /// Builds the controls and wires their events. The grid's DataBindingComplete goes to
        /// rowWidth, RowStateChanged to row numbering, KeyDown to the F5 refresh and
        /// MouseDoubleClick to Edit. Each tree's AfterSelect, ItemDrag, DragEnter and DragDrop go
        /// to its own handlers. The page text boxes are read-only, so txtPageNo only ever holds
        /// what LoadData wrote.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomer));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowFenLei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowRegion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHidePanel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelFenLei = new System.Windows.Forms.Panel();
            this.fleiTreeView = new System.Windows.Forms.TreeView();
            this.toolStripFenLei = new System.Windows.Forms.ToolStrip();
            this.btnAddFenLei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEditFenLei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteFenLei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshFenLei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCollapseFenLei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExpandFenLei = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCloseFenLei = new System.Windows.Forms.ToolStripButton();
            this.panelRegion = new System.Windows.Forms.Panel();
            this.regionTreeView = new System.Windows.Forms.TreeView();
            this.toolStripRegion = new System.Windows.Forms.ToolStrip();
            this.btnAddRegion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEditRegion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDeleteRegion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshRegion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCollapseRegion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExpandRegion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCloseRegion = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStripPage = new System.Windows.Forms.ToolStrip();
            this.btnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btnPrePage = new System.Windows.Forms.ToolStripButton();
            this.btnNextPage = new System.Windows.Forms.ToolStripButton();
            this.btnLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPage = new System.Windows.Forms.ToolStripLabel();
            this.txtPageNo = new System.Windows.Forms.ToolStripTextBox();
            this.lblSlash = new System.Windows.Forms.ToolStripLabel();
            this.txtPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.lblPageUnit = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.labTotalCount = new System.Windows.Forms.ToolStripLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelFenLei.SuspendLayout();
            this.toolStripFenLei.SuspendLayout();
            this.panelRegion.SuspendLayout();
            this.toolStripRegion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStripPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator1,
            this.btnEdit,
            this.toolStripSeparator2,
            this.btnDelete,
            this.toolStripSeparator3,
            this.btnRefresh,
            this.toolStripSeparator4,
            this.btnShowFenLei,
            this.toolStripSeparator5,
            this.btnShowRegion,
            this.toolStripSeparator6,
            this.btnHidePanel,
            this.toolStripSeparator7,
            this.btnExport,
            this.toolStripSeparator8,
            this.btnImport,
            this.toolStripSeparator9,
            this.lblSearch,
            this.txtSearch,
            this.btnSearch,
            this.btnClose});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(814, 49);
            this.toolStripMain.TabIndex = 2;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Resources.Add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 46);
            this.btnAdd.Text = "Add";
            this.btnAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.Add);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(36, 46);
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.Edit);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(36, 46);
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.Delete);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 46);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.Refreshdata);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShowFenLei
            // 
            this.btnShowFenLei.Image = Resources.FenLei;
            this.btnShowFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowFenLei.Name = "btnShowFenLei";
            this.btnShowFenLei.Size = new System.Drawing.Size(60, 46);
            this.btnShowFenLei.Text = "Category";
            this.btnShowFenLei.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowFenLei.Click += new System.EventHandler(this.ShowCustomer);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShowRegion
            // 
            this.btnShowRegion.Image = Resources.Area;
            this.btnShowRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowRegion.Name = "btnShowRegion";
            this.btnShowRegion.Size = new System.Drawing.Size(60, 46);
            this.btnShowRegion.Text = "region";
            this.btnShowRegion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowRegion.Click += new System.EventHandler(this.ShowRegion);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // btnHidePanel
            // 
            this.btnHidePanel.Image = Resources.Hide;
            this.btnHidePanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHidePanel.Name = "btnHidePanel";
            this.btnHidePanel.Size = new System.Drawing.Size(60, 46);
            this.btnHidePanel.Text = "Hide";
            this.btnHidePanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHidePanel.Click += new System.EventHandler(this.HidePanel);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // btnExport
            // 
            this.btnExport.Image = Resources.Export;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 46);
            this.btnExport.Text = "Export";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExport.Click += new System.EventHandler(this.ExportData);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // btnImport
            // 
            this.btnImport.Image = Resources.Import;
            this.btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(60, 46);
            this.btnImport.Text = "Import";
            this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnImport.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(80, 46);
            this.lblSearch.Text = "Number/Name:";
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("SimSun", 9F);
            this.txtSearch.MaxLength = 32;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 49);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Resources.Search;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(36, 46);
            this.btnSearch.Text = "Search";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearch.Click += new System.EventHandler(this.Search);
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.Exit;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 46);
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.Close);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(814, 471);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Customer list";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelFenLei);
            this.splitContainer1.Panel1.Controls.Add(this.panelRegion);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStripPage);
            this.splitContainer1.Size = new System.Drawing.Size(808, 451);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.TabIndex = 6;
            // 
            // panelFenLei
            // 
            this.panelFenLei.Controls.Add(this.fleiTreeView);
            this.panelFenLei.Controls.Add(this.toolStripFenLei);
            this.panelFenLei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFenLei.Location = new System.Drawing.Point(0, 0);
            this.panelFenLei.Name = "panelFenLei";
            this.panelFenLei.Size = new System.Drawing.Size(216, 451);
            this.panelFenLei.TabIndex = 8;
            // 
            // fleiTreeView
            // 
            this.fleiTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fleiTreeView.ImageIndex = 0;
            this.fleiTreeView.ImageList = this.imageList1;
            this.fleiTreeView.Location = new System.Drawing.Point(0, 25);
            this.fleiTreeView.Name = "fleiTreeView";
            this.fleiTreeView.SelectedImageIndex = 0;
            this.fleiTreeView.Size = new System.Drawing.Size(216, 426);
            this.fleiTreeView.TabIndex = 4;
            this.fleiTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.uStb_fleiTreeView_ItemDrag);
            this.fleiTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.uStb_fleiTreeView_Select);
            this.fleiTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.uStb_fleiTreeView_DragDrop);
            this.fleiTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.uStb_fleiTreeView_DragEnter);
            // 
            // toolStripFenLei
            // 
            this.toolStripFenLei.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddFenLei,
            this.toolStripSeparator10,
            this.btnEditFenLei,
            this.toolStripSeparator11,
            this.btnDeleteFenLei,
            this.toolStripSeparator12,
            this.btnRefreshFenLei,
            this.toolStripSeparator13,
            this.btnCollapseFenLei,
            this.toolStripSeparator14,
            this.btnExpandFenLei,
            this.toolStripSeparator15,
            this.btnCloseFenLei});
            this.toolStripFenLei.Location = new System.Drawing.Point(0, 0);
            this.toolStripFenLei.Name = "toolStripFenLei";
            this.toolStripFenLei.Size = new System.Drawing.Size(216, 25);
            this.toolStripFenLei.TabIndex = 5;
            this.toolStripFenLei.Text = "toolStripFenLei";
            // 
            // btnAddFenLei
            // 
            this.btnAddFenLei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddFenLei.Image = Resources.Add;
            this.btnAddFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFenLei.Name = "btnAddFenLei";
            this.btnAddFenLei.Size = new System.Drawing.Size(23, 22);
            this.btnAddFenLei.Text = "Add category";
            this.btnAddFenLei.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnAddFenLei.Click += new System.EventHandler(this.Add1);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEditFenLei
            // 
            this.btnEditFenLei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditFenLei.Image = Resources.Edit;
            this.btnEditFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditFenLei.Name = "btnEditFenLei";
            this.btnEditFenLei.Size = new System.Drawing.Size(23, 22);
            this.btnEditFenLei.Text = "Edit category";
            this.btnEditFenLei.Click += new System.EventHandler(this.edit);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDeleteFenLei
            // 
            this.btnDeleteFenLei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteFenLei.Image = Resources.Delete;
            this.btnDeleteFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteFenLei.Name = "btnDeleteFenLei";
            this.btnDeleteFenLei.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteFenLei.Text = "Delete category";
            this.btnDeleteFenLei.Click += new System.EventHandler(this.Delete1);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshFenLei
            // 
            this.btnRefreshFenLei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshFenLei.Image = Resources.Refresh;
            this.btnRefreshFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshFenLei.Name = "btnRefreshFenLei";
            this.btnRefreshFenLei.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshFenLei.Text = "Refresh category";
            this.btnRefreshFenLei.ToolTipText = "Refresh category";
            this.btnRefreshFenLei.Click += new System.EventHandler(this.Refresh1);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCollapseFenLei
            // 
            this.btnCollapseFenLei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCollapseFenLei.Image = Resources.Collapse;
            this.btnCollapseFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapseFenLei.Name = "btnCollapseFenLei";
            this.btnCollapseFenLei.Size = new System.Drawing.Size(23, 22);
            this.btnCollapseFenLei.Text = "Collapse all";
            this.btnCollapseFenLei.Click += new System.EventHandler(this.uYtp_Collapse1_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExpandFenLei
            // 
            this.btnExpandFenLei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExpandFenLei.Image = Resources.Expand;
            this.btnExpandFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExpandFenLei.Name = "btnExpandFenLei";
            this.btnExpandFenLei.Size = new System.Drawing.Size(23, 22);
            this.btnExpandFenLei.Text = "Expand all";
            this.btnExpandFenLei.Click += new System.EventHandler(this.uYtm_Expand1_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCloseFenLei
            // 
            this.btnCloseFenLei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCloseFenLei.Image = Resources.Hide;
            this.btnCloseFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCloseFenLei.Name = "btnCloseFenLei";
            this.btnCloseFenLei.Size = new System.Drawing.Size(23, 22);
            this.btnCloseFenLei.Text = "Hide";
            this.btnCloseFenLei.Click += new System.EventHandler(this.Close_DragPanel2_Click);
            // 
            // panelRegion
            // 
            this.panelRegion.Controls.Add(this.regionTreeView);
            this.panelRegion.Controls.Add(this.toolStripRegion);
            this.panelRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRegion.Location = new System.Drawing.Point(0, 0);
            this.panelRegion.Name = "panelRegion";
            this.panelRegion.Size = new System.Drawing.Size(216, 451);
            this.panelRegion.TabIndex = 7;
            // 
            // regionTreeView
            // 
            this.regionTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regionTreeView.ImageIndex = 0;
            this.regionTreeView.ImageList = this.imageList1;
            this.regionTreeView.Location = new System.Drawing.Point(0, 25);
            this.regionTreeView.Name = "regionTreeView";
            this.regionTreeView.SelectedImageIndex = 0;
            this.regionTreeView.Size = new System.Drawing.Size(216, 426);
            this.regionTreeView.TabIndex = 5;
            this.regionTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.uStb_kucun_ItemDrag);
            this.regionTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.uStb_regionTreeView_Select);
            this.regionTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.uStb_supplyareaTreeview_DragDrop);
            this.regionTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.uStb_supplyareaTreeview_DragEnter);
            // 
            // toolStripRegion
            // 
            this.toolStripRegion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddRegion,
            this.toolStripSeparator16,
            this.btnEditRegion,
            this.toolStripSeparator17,
            this.btnDeleteRegion,
            this.toolStripSeparator18,
            this.btnRefreshRegion,
            this.toolStripSeparator19,
            this.btnCollapseRegion,
            this.toolStripSeparator20,
            this.btnExpandRegion,
            this.toolStripSeparator21,
            this.btnCloseRegion});
            this.toolStripRegion.Location = new System.Drawing.Point(0, 0);
            this.toolStripRegion.Name = "toolStripRegion";
            this.toolStripRegion.Size = new System.Drawing.Size(216, 25);
            this.toolStripRegion.TabIndex = 6;
            this.toolStripRegion.Text = "toolStripRegion";
            // 
            // btnAddRegion
            // 
            this.btnAddRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddRegion.Image = Resources.Add;
            this.btnAddRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddRegion.Name = "btnAddRegion";
            this.btnAddRegion.Size = new System.Drawing.Size(23, 22);
            this.btnAddRegion.Text = "Add region";
            this.btnAddRegion.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnAddRegion.Click += new System.EventHandler(this.Add2);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEditRegion
            // 
            this.btnEditRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditRegion.Image = Resources.Edit;
            this.btnEditRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditRegion.Name = "btnEditRegion";
            this.btnEditRegion.Size = new System.Drawing.Size(23, 22);
            this.btnEditRegion.Text = "Edit region";
            this.btnEditRegion.Click += new System.EventHandler(this.Edit2);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDeleteRegion
            // 
            this.btnDeleteRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteRegion.Image = Resources.Delete;
            this.btnDeleteRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteRegion.Name = "btnDeleteRegion";
            this.btnDeleteRegion.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteRegion.Text = "Delete region";
            this.btnDeleteRegion.Click += new System.EventHandler(this.Delete2);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshRegion
            // 
            this.btnRefreshRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshRegion.Image = Resources.Refresh;
            this.btnRefreshRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshRegion.Name = "btnRefreshRegion";
            this.btnRefreshRegion.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshRegion.Text = "Refresh region";
            this.btnRefreshRegion.ToolTipText = "Refresh region";
            this.btnRefreshRegion.Click += new System.EventHandler(this.Refresh2);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCollapseRegion
            // 
            this.btnCollapseRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCollapseRegion.Image = Resources.Collapse;
            this.btnCollapseRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapseRegion.Name = "btnCollapseRegion";
            this.btnCollapseRegion.Size = new System.Drawing.Size(23, 22);
            this.btnCollapseRegion.Text = "Collapse all";
            this.btnCollapseRegion.Click += new System.EventHandler(this.Collapse2);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExpandRegion
            // 
            this.btnExpandRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExpandRegion.Image = Resources.Expand;
            this.btnExpandRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExpandRegion.Name = "btnExpandRegion";
            this.btnExpandRegion.Size = new System.Drawing.Size(23, 22);
            this.btnExpandRegion.Text = "Expand all";
            this.btnExpandRegion.Click += new System.EventHandler(this.Expand2);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCloseRegion
            // 
            this.btnCloseRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCloseRegion.Image = Resources.Hide;
            this.btnCloseRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCloseRegion.Name = "btnCloseRegion";
            this.btnCloseRegion.Size = new System.Drawing.Size(23, 22);
            this.btnCloseRegion.Text = "Hide";
            this.btnCloseRegion.Click += new System.EventHandler(this.Close_DragPanel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(588, 426);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.rowWidth);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyKeyEvent);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DataGrid1_DoubleClick);
            // 
            // toolStripPage
            // 
            this.toolStripPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirstPage,
            this.btnPrePage,
            this.btnNextPage,
            this.btnLastPage,
            this.toolStripSeparator22,
            this.lblPage,
            this.txtPageNo,
            this.lblSlash,
            this.txtPageCount,
            this.lblPageUnit,
            this.toolStripSeparator23,
            this.labTotalCount});
            this.toolStripPage.Location = new System.Drawing.Point(0, 426);
            this.toolStripPage.Name = "toolStripPage";
            this.toolStripPage.Size = new System.Drawing.Size(588, 25);
            this.toolStripPage.TabIndex = 5;
            this.toolStripPage.Text = "toolStripPage";
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
            this.btnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.btnFirstPage.Text = "First";
            this.btnFirstPage.Click += new System.EventHandler(this.FirstPage);
            // 
            // btnPrePage
            // 
            this.btnPrePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrePage.Image = ((System.Drawing.Image)(resources.GetObject("btnPrePage.Image")));
            this.btnPrePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrePage.Name = "btnPrePage";
            this.btnPrePage.Size = new System.Drawing.Size(48, 22);
            this.btnPrePage.Text = "Previous";
            this.btnPrePage.Click += new System.EventHandler(this.PrePage);
            // 
            // btnNextPage
            // 
            this.btnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
            this.btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(48, 22);
            this.btnNextPage.Text = "Next";
            this.btnNextPage.Click += new System.EventHandler(this.NextPage);
            // 
            // btnLastPage
            // 
            this.btnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("btnLastPage.Image")));
            this.btnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(60, 22);
            this.btnLastPage.Text = "Last";
            this.btnLastPage.Click += new System.EventHandler(this.LastPage);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // lblPage
            // 
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(44, 22);
            this.lblPage.Text = "Page";
            // 
            // txtPageNo
            // 
            this.txtPageNo.BackColor = System.Drawing.Color.White;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.ReadOnly = true;
            this.txtPageNo.Size = new System.Drawing.Size(50, 25);
            // 
            // lblSlash
            // 
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(13, 22);
            this.lblSlash.Text = "/";
            // 
            // txtPageCount
            // 
            this.txtPageCount.BackColor = System.Drawing.Color.White;
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // lblPageUnit
            // 
            this.lblPageUnit.Name = "lblPageUnit";
            this.lblPageUnit.Size = new System.Drawing.Size(20, 22);
            this.lblPageUnit.Text = "Pages";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            // 
            // labTotalCount
            // 
            this.labTotalCount.Name = "labTotalCount";
            this.labTotalCount.Size = new System.Drawing.Size(0, 22);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            // 图片流不在窗体资源里: 放一张空白图，下面 SetKeyName(0) 才有图可用
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.png");
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 520);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelFenLei.ResumeLayout(false);
            this.panelFenLei.PerformLayout();
            this.toolStripFenLei.ResumeLayout(false);
            this.toolStripFenLei.PerformLayout();
            this.panelRegion.ResumeLayout(false);
            this.panelRegion.PerformLayout();
            this.toolStripRegion.ResumeLayout(false);
            this.toolStripRegion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStripPage.ResumeLayout(false);
            this.toolStripPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
