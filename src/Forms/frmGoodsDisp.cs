/*
 * Shows a project's goods in a paged grid next to a category tree. The caller passes in the user,
 * the project and the admin flag before the form loads. On load the form applies its settings,
 * reads the page size from configuration, fills the warehouse list and builds the tree from the
 * project's category rows. It then runs two queries in order: GetRecordCount stores the total in
 * recordCount, and ShowData turns that total into a page count and binds one page of rows. Refresh
 * runs the same two steps again from page 1.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
namespace JXC.Forms
{
    public partial class frmGoodsDisp : Form
    {
        private ArrayList goodsList = new ArrayList();
        private TUser _user = new TUser();
        private TProject _project = new TProject();
        private TConfigFile _config = TConfigFile.Instance;
        /// <summary>
        /// Stays 0 until Load copies the configured goods page size; ShowData divides by it, so it
        /// must be set before any page is shown.
        /// </summary>
        private int pageSize = 0;
        /// <summary>
        /// Total of matching rows from the last GetRecordCount call; ShowData reads it to size the
        /// pager and to choose between a real page and the empty table.
        /// </summary>
        private int recordCount = 0;
        /// <summary>
        /// Derived in ShowData from recordCount and pageSize; never set by the caller.
        /// </summary>
        private int pageCount = 0;
        /// <summary>
        /// One-based index of the page on screen; both handlers reset it to 1 before calling
        /// ShowData.
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// Defaults to true until SetInfo runs; Load hides toolStripMenuItem6 when it is false, and
        /// ShowData passes it to the page query.
        /// </summary>
        private bool isAdmin = true;
        /// <summary>
        /// Filled by reference in TFormUtil.FillCangKuComboBox alongside the ddlWareHouse items.
        /// </summary>
        private ArrayList wareHouseList = new ArrayList();
        private TSearchDataType searchType;
        /// <summary>
        /// Filter values that start empty; the shown handlers pass them as they stand to both the
        /// count query and the page query, so the two queries see the same criteria.
        /// </summary>
        private string strIsDel = "";
        private string strTypeCode = "";
        private string strNameOrCode = "";
        private string strProjectType = "";
        private string strGrads = "";
        private string strHiberarchy = "";
        private string strDelivery = "";

        /// <summary>
        /// Designer controls: toolStrip1 to toolStrip3 get custom renderers, dgv holds the current
        /// page, tv_classtree holds the categories, and txbGotoPageIndex, txbTotalPageIndex and
        /// statuslab1 show the paging state.
        /// </summary>
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private GroupBox groupBox1;
        private DataGridView dgv;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox txbGotoPageIndex;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txbTotalPageIndex;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel statuslab1;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox sortToolStripComboBox;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton14;
        private SplitContainer splGoodsInfo;
        private ToolStripSeparator toolStripSeparator14;
        private TreeView tv_classtree;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator tssFileDB;
        private ToolStripButton tsbFileDB;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton17;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton18;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripButton toolStripButton19;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton toolStripButton20;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton toolStripButton21;
        private ToolStripButton toolStripButton22;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripButton toolStripButton23;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox ddlWareHouse;
        private ImageList imageList1;

        public frmGoodsDisp()
        {
            InitializeComponent();
            // The renderers are attached after InitializeComponent because the strips are created
            // there; each renderer is given the shared configuration instance.
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, _config);
            this.toolStrip2.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip2, _config);
            this.toolStrip3.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip3, _config);
        }
        public void SetUserInfo(TUser user)
        {
            // Call before the form loads; Load reads the user name when it writes the entry log.
            this._user = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            // Call before the form loads; Load uses the project code for the warehouse list, the
            // tree, both queries and the log.
            this._project = _tp;
        }
        public void SetInfo(bool _isAdmin)
        {
            this.isAdmin = _isAdmin;
        }
        //显示数据
        private void ShowData(TSearchDataType stype, string isdel, string typecode, string Issorting, string NameorCode,
                       string ProjectType, string Grads, string Hiberarchy, string Delivery, string WareHouse, bool isAdmin, int page, int pagesize)
        {
            // Expects recordCount to be already set for the same filters; page is the page asked
            // for and pagesize is the row limit handed to the page query.
            try
            {
                TGoodsManage _goodmanage = new TGoodsManage();
                if (recordCount <= 0)
                {
                    currentPage = 0;
                }

                // Rounds up to whole pages: with 45 records and a pageSize of 20, 45 / 20 gives 2
                // and the remainder of 5 adds one more, so there are 3 pages.
                this.pageCount = (recordCount / pageSize);
                this.statuslab1.Text = "共 " + recordCount.ToString() + " 条记录";
                if (recordCount % pageSize > 0)
                {
                    pageCount = pageCount + 1;
                }
                // Keeps a page that lies in range. Otherwise it steps back one page, so a request
                // for page 4 of 3 shows page 3, and a request for page 0 becomes -1 and falls back
                // to 1.
                if (page > 0 && page <= pageCount)
                {
                    this.currentPage = page;

                }
                else
                {
                    page = page - 1;
                    if (page > 0)
                    {
                        this.currentPage = page;
                    }
                    else
                    {
                        this.currentPage = 1;
                    }
                }
                // With no records both pager boxes are blanked rather than showing "1" of "0".
                if (recordCount > 0)
                {
                    this.txbGotoPageIndex.Text = this.currentPage.ToString();
                    this.txbTotalPageIndex.Text = pageCount.ToString();
                }
                else
                {
                    this.txbGotoPageIndex.Text = "";
                    this.txbTotalPageIndex.Text = "";
                }
                // With no matches the query is skipped and a schema-only table is bound instead,
                // which clears the rows of the previous page from the grid.
                if (recordCount <= 0)
                {
                    ShowEmptyData();
                }
                else
                {
                    // Only the rows of currentPage are fetched, so the grid never holds more than
                    // pagesize rows at once.
                    DataTable dt = _goodmanage.GetGoodPageData(stype, isdel, typecode, Issorting, NameorCode,
                       ProjectType, Grads, Hiberarchy, Delivery, WareHouse, isAdmin, currentPage, pagesize);
                    this.dgv.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Passes the error up to the calling handler, which shows the message and writes
                // the error log.
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same filters as the page query but without the admin flag or paging, and
        /// returns the total that callers store in recordCount before they call ShowData.
        /// </summary>
        private int GetRecordCount(TSearchDataType stype, string isdel, string typecode, string Issorting, string NameorCode,
                       string ProjectType, string Grads, string Hiberarchy, string Delivery, string WareHouse)
        {
            try
            {
                TGoodsManage _goodmanage = new TGoodsManage();
                return _goodmanage.GetGoodPageDataRecordCount(stype, isdel, typecode, Issorting, NameorCode,
                       ProjectType, Grads, Hiberarchy, Delivery, WareHouse);
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        private void ShowEmptyData()
        {
            // Builds 26 string columns and no rows, so an empty result still shows a full header
            // row in the grid.
            DataTable dt = new DataTable();
            dt.Columns.Add("物品编号", typeof(string));
            dt.Columns.Add("物品名称", typeof(string));
            dt.Columns.Add("物品型号规格", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("分类编号", typeof(string));
            dt.Columns.Add("分类名称", typeof(string));
            dt.Columns.Add("条形码", typeof(string));
            dt.Columns.Add("助记符", typeof(string));
            dt.Columns.Add("是否停用", typeof(string));
            dt.Columns.Add("默认仓库", typeof(string));
            dt.Columns.Add("出入库提醒信息", typeof(string));
            dt.Columns.Add("最高限", typeof(string));
            dt.Columns.Add("最低限", typeof(string));
            dt.Columns.Add("保质期(月)", typeof(string));
            dt.Columns.Add("进货价格", typeof(string));
            dt.Columns.Add("销售价格", typeof(string));
            dt.Columns.Add("最近进货价格", typeof(string));
            dt.Columns.Add("最高进货价格", typeof(string));
            dt.Columns.Add("平均进货价格", typeof(string));
            dt.Columns.Add("最低进货价格", typeof(string));
            dt.Columns.Add("最近销售价格", typeof(string));
            dt.Columns.Add("最高销售价格", typeof(string));
            dt.Columns.Add("平均销售价格", typeof(string));
            dt.Columns.Add("最低销售价格", typeof(string));
            dt.Columns.Add("生产厂家", typeof(string));
            dt.Columns.Add("生产国家", typeof(string));
            this.dgv.DataSource = dt;
        }
        private string GetLevelName(int a)
        {
            try
            {
                // Values 1 to 10 each map to a fixed level label; 0, negative numbers and anything
                // above 10 skip the switch and return the catch-all label. For example, 3 hits
                // case 3, while 11 returns the fallback.
                if (a > 0 && a < 11)
                {
                    string nm = "";
                    switch (a)
                    {
                        case 1:
                            nm = "第一级";
                            break;
                        case 2:
                            nm = "第二级";
                            break;
                        case 3:
                            nm = "第三级";
                            break;
                        case 4:
                            nm = "第四级";
                            break;
                        case 5:
                            nm = "第五级";
                            break;
                        case 6:
                            nm = "第六级";
                            break;
                        case 7:
                            nm = "第七级";
                            break;
                        case 8:
                            nm = "第八级";
                            break;
                        case 9:
                            nm = "第九级";
                            break;
                        case 10:
                            nm = "第十级";
                            break;
                    }
                    return nm;
                }
                return "所有";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //显示分类列表
        private void ShowFenLeiTree(string ProjectCode)
        {
            try
            {
                // Reloads the project's category rows and rebuilds the whole tree from them; Load
                // calls this before the first query.
                TGoodFenLeiManage _goodfenlei = new TGoodFenLeiManage();
                DataTable dt = _goodfenlei.GetFenLeiTreeData(ProjectCode);
                BindTree(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        private void BindTree(DataTable dt)
        {
            try
            {
                // The nodes are cleared first so that a rebuild replaces the tree instead of
                // adding a second copy of every node.
                this.tv_classtree.Nodes.Clear();
                // Root categories are the rows with an empty parent code. Column 0 is the code and
                // column 1 the name, which make the node text "code|name"; column 2 (parent code) is the tag.
                DataRow[] drs = dt.Select("ParentID=''");
                foreach (DataRow dr in drs)
                {
                    TreeNode tr = new TreeNode();
                    tr.Text = dr[0].ToString() + "|" + dr[1].ToString();
                    tr.Tag = dr[2].ToString();
                    tr.ImageIndex = 0;
                    this.tv_classtree.Nodes.Add(tr);
                    // Each root pulls in its descendants depth-first before the next root is
                    // added, so the children sit under the right parent.
                    AddChildNodes(dr[0].ToString(), tr, dt);
                }
                // Every level is expanded once the whole tree is built.
                this.tv_classtree.ExpandAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void AddChildNodes(string Code, TreeNode tr, DataTable dt)
        {
            try
            {
                // Finds the rows whose parent code equals this node's code; single quotes are
                // doubled so a code that contains an apostrophe still forms a valid
                // DataTable.Select filter.
                DataRow[] drs = dt.Select("ParentID='" + (Code ?? "").Replace("'", "''") + "'");
                if (drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                    {
                        TreeNode ctr = new TreeNode();
                        ctr.Text = dr[0].ToString() + "|" + dr[1].ToString();
                        ctr.Tag = dr[2].ToString();
                        ctr.ImageIndex = 0;
                        tr.Nodes.Add(ctr);
                        // Recurses with the child's code, so a branch of any depth is built one
                        // level per call.
                        AddChildNodes(dr[0].ToString(), ctr, dt);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void frmGoodsDisp_Load(object sender, EventArgs e)
        {
            try
            {
                // Shared form settings are applied first, before any controls are shown or hidden.
                TFormUtil.SetFormSetting(this, _config);
                // The file database button and its separator appear only when file database
                // support is on and this instance runs as the server.
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    tsbFileDB.Visible = true;
                    tssFileDB.Visible = true;
                }
                else
                {
                    tsbFileDB.Visible = false;
                    tssFileDB.Visible = false;
                }
                // Panel1 of the split container starts collapsed, so the grid side is shown alone.
                splGoodsInfo.Panel1Collapsed = true;
                if (isAdmin == false)
                {
                    toolStripMenuItem6.Visible = false;
                }
                // The page size is read here, ahead of the first ShowData call, which divides by
                // it.
                pageSize = _config.GoodsPageSize;
                this.Text = TConst.ProgramName + "物品信息查询";
                TFormUtil.FormatDataGridView(dgv, _config, true);
                // The warehouse combo and wareHouseList are filled for the current project before
                // any query runs.
                TFormUtil.FillCangKuComboBox(ddlWareHouse, ref wareHouseList, _project.ProjectCode);
                // Picks the first sort option, which assumes the designer filled
                // sortToolStripComboBox with at least one item.
                sortToolStripComboBox.SelectedIndex = 0;
                tv_classtree.AllowDrop = true;
                ShowFenLeiTree(_project.ProjectCode);
                searchType = TSearchDataType.Refresh;
                // The count query must come first, because ShowData derives the page count from
                // recordCount.
                recordCount = GetRecordCount(searchType,
              strIsDel, strTypeCode, strIsDel, strNameOrCode,
             strProjectType,
             strGrads,
             strHiberarchy,
             strDelivery,
             _project.ProjectCode);
                currentPage = 1;
                ShowData(searchType,
              strIsDel, strTypeCode, strIsDel, strNameOrCode,
             strProjectType,
             strGrads,
             strHiberarchy,
             strDelivery,
             _project.ProjectCode, isAdmin, currentPage, pageSize);
                // Logs form entry under the form title with the program-name prefix removed;
                // _project.isStartLog is passed along with it.
                TLogHelper.LogInfo(_user.username, Name, _project.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""),_project.isStartLog);
            }
            catch (Exception ex)
            {
                // A failure during load is shown in a message box and written to the log file, and
                // the form stays open.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();

            }

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen opens before the two queries; the finally block closes it on
                // every path.
                TLoadingHelper.ShowLoadingScreen();
                searchType = TSearchDataType.Refresh;
                // Repeats the count-then-page sequence from Load, starting again at page 1 with
                // the current filter fields.
                recordCount = GetRecordCount(searchType,
              strIsDel, strTypeCode, strIsDel, strNameOrCode,
             strProjectType,
             strGrads,
             strHiberarchy,
             strDelivery,
             _project.ProjectCode);
                currentPage = 1;
                ShowData(searchType,
              strIsDel, strTypeCode, strIsDel, strNameOrCode,
             strProjectType,
             strGrads,
             strHiberarchy,
             strDelivery,
             _project.ProjectCode, isAdmin, currentPage, pageSize);
                // The finally block still runs after this return and closes the loading screen.
                return;
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error message is shown; finally calls
                // CloseForm again, so both paths end with it closed.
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
        
        private void btnClose_Click(object sender,EventArgs e)
        {
            // Closes the form without saving or confirming anything.
            Close();
        }
    }
}
