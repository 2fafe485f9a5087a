/*
 * Lists sales bills or direct-requisition bills page by page in an upper grid and shows the goods
 * of the selected bill in a lower grid. SetInfo, SetUserInfo and SetProjectInfo must be called
 * before the form loads, because the Load handler reads the sale/requisition flag and the project
 * code to choose the title, the price mode and the queries. Every refresh or search first stores
 * its criteria and mode in fields, then counts matching bills with CountFillDataGridView, then
 * calls FillDataGridView, which derives the page count, clamps the page and binds one page. The
 * paging buttons reuse those stored fields. Changing the selected row reloads the detail grid, and
 * most toolbar actions re-read the selected bill by its code before opening an edit, print, memo,
 * attachment or stock-in window.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenraTor;
using JXC.Models;

using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;

namespace JXC.Forms
{
    /// <summary>
    /// 销售单列表
    /// </summary>
    public partial class frmXiaoshouManageNoPrice : Form
    {
        /// <summary>
        /// Chooses between sales bills (true) and direct-requisition bills (false). The Load
        /// handler reads this flag to set the title, hide the stock-in buttons and pick the price
        /// setting, so it must be set before the form is shown.
        /// </summary>
        public void SetInfo(bool _isXiaoShou)
        {
            isXiaoShou = _isXiaoShou;
        }
        /// <summary>
        /// Stores the logged-in user. Its usertype drives the permission checks when a new bill is
        /// created, and its username goes into the entry log written in Load.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }
        /// <summary>
        /// The project's ProjectCode is passed to every count, page and settings query. The project
        /// object itself is handed on to each child window this form opens.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        #region 私有成员
        // 仓库搜索条件
        private string pmCodes = "";
        // 是销售账单吗
        private bool isXiaoShou = true;
        // 所有的仓库
        private ArrayList alCangkus = new ArrayList();
        // 当前用户
        private TUser currentUser = new TUser();
        // 当前工程
        private TProject project = new TProject();
        // 当前选择的仓库名称
        private string CangKuName = "";

        // 查询条件
        // 仓库搜索条件
        private string CangKorenBie = "";
        // 是显示价格的
        private bool isShowPrice = false;
        // 搜索名称
        private string SearchName = "";
        // 年种或者工程项目
        private string Year_or_Project = "";
        // 开始时间
        private string BeginDate = "";
        // 结束时间
        private string EndDate = "";
        // 查询名称类型
        private TSearchDataType dataType_optSearch;

        // 配置文件
        private TConfigFile configFile;
        // 每页中列表显示几条数据，通过配置文件读取
        private int iPageSize;
        // 总页数
        private int uPages;
        // 当前第几页
        private int iCurrentPageIndex;
        // 记录数,查询数据库的记录
        private int iRecordCount;
        #endregion

        /// <summary>
        /// Resets every search criterion to an empty string and sets the page state to page 1 with
        /// an uncounted record total. It then adds the two date pickers and applies the theme
        /// renderers.
        /// </summary>
        public frmXiaoshouManageNoPrice()
        {
            // InitializeComponent must run first, because the toolbar insertions and renderer
            // assignments below need toolStrip1, toolStrip2 and toolStrip3 to exist.
            InitializeComponent();

            // 初始化变量
            pmCodes = "";
            isXiaoShou = true;
            alCangkus = new ArrayList();
            currentUser = new TUser();
            project = new TProject();

            CangKuName = "";
            CangKorenBie = "";
            SearchName = "";
            Year_or_Project = "";
            BeginDate = "";
            EndDate = "";

            // configFile is a shared instance. Load reads its ManagePageSize and isOpen values,
            // and printing reads its SmallReport value.
            configFile = TConfigFile.Instance;
            iCurrentPageIndex = 1;
            // -1 marks the total as not yet counted. FillDataGridView treats any value of 0 or
            // below as an empty result, so a fill before the first count shows blank grids.
            iRecordCount = -1;

            // 添加工具栏按钮
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip2, 4, configFile, -1);
            // btnSearch_Click_1 later reads the begin and end dates back by casting
            // toolStrip2.Items[4] and Items[6] to hosted ColorDateTimePicker controls. These two
            // positions must therefore match where the pickers end up among the designer's
            // toolStrip2 items.
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip2, 6, configFile, 0);

            // 设置主题
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, configFile);
            toolStrip2.Renderer = new ToolStripColorRenderer(toolStrip2, configFile);
            toolStrip3.Renderer = new ToolStripColorRenderer(toolStrip3, configFile);
        }
        #region DataGridView设置

        // 初始化主DataGridView
        private void InitDataGridView()
        {
            // Binds an empty table that has the seven header columns, so an empty result still
            // shows column headings. FillDataGridView falls back to this when the count is zero.
            DataTable dt = new DataTable();

            // 添加列
            // 编号,日期,客户,销售/领用金额,销售成本,客户经办人,单位
            dt.Columns.Add("编号", typeof(string));
            dt.Columns.Add("日期", typeof(string));
            dt.Columns.Add("客户", typeof(string));
            dt.Columns.Add("销售领用金额", typeof(string));
            dt.Columns.Add("销售成本", typeof(string));
            dt.Columns.Add("客户经办人", typeof(string));
            dt.Columns.Add("单位", typeof(string));

            // Replacing the DataSource raises DataBindingComplete, which then re-decides the
            // column widths for the new header set.
            this.dataGridViewMain.DataSource = dt;
        }
        // 初始化辅DataGridView
        private void InitDataGridViewMini()
        {
            // Does the same for the detail grid: ten empty string columns from goods code through
            // remark. It is used when the list is empty or a page has no rows.
            DataTable dt = new DataTable();
            // 添加列
            // 商品编号,商品名称,规格型号,单位,数量,单价,金额,商品成本,批号,备注
            dt.Columns.Add("商品编号", typeof(string));
            dt.Columns.Add("商品名称", typeof(string));
            dt.Columns.Add("规格型号", typeof(string));
            dt.Columns.Add("单位", typeof(string));
            dt.Columns.Add("数量", typeof(string));
            dt.Columns.Add("单价", typeof(string));
            dt.Columns.Add("金额", typeof(string));
            dt.Columns.Add("商品成本", typeof(string));
            dt.Columns.Add("批号", typeof(string));
            dt.Columns.Add("备注", typeof(string));
            this.dataGridViewMini.DataSource = dt;
        }

        /// <summary>
        /// 加载 dgv 数据
        /// </summary>
        /// <param name="searchType">查询模式</param>
        /// <param name="xiaoShou">当前销售单</param>
        /// <param name="cangKu">仓库条件</param>
        /// <param name="searchName">搜索名称</param>
        /// <param name="yearOrProject">单据编号</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="pageIndex">查询第几页</param>
        /// <param name="pageSize">一页显示几条</param>
        private void FillDataGridView(TSearchDataType searchType, bool xiaoShou, string cangKu, string searchName, string yearOrProject, string beginDate, string endDate, int pageIndex, int pageSize)
        {
            // Expects iRecordCount to have been set already by CountFillDataGridView for the same
            // criteria, because this method never counts by itself. It also needs iPageSize to be
            // positive; Load sets iPageSize from configFile.ManagePageSize before the first call.
            try
            {
                TXiaoshouManage fXiaoshouManage = new TXiaoshouManage();

                // 没有记录时当前页归0
                if (iRecordCount <= 0)
                    iCurrentPageIndex = 0;

                // Shows the total that CountFillDataGridView produced, including 0 for an empty
                // result.
                TextBoxCountLabel.Text = "符合条件的记录数为 " + iRecordCount.ToString() + " 条";

                //3.计算总页数；比如 8 /2 等于4，如果 11 / 2 =6 页， 如果是零的话 总页数就是 0

                uPages = iRecordCount / iPageSize;
                // Ceiling division. 11 records at 5 per page give 11 / 5 = 2 full pages plus a
                // remainder of 1, so uPages becomes 3. 10 records give exactly 2, and 0 records
                // give 0. A page size of zero makes this division throw DivideByZeroException.
                if (iRecordCount % iPageSize > 0)
                {
                    uPages++;
                }

                // 4当前页不能大于总页数；
                if (pageIndex > 0 && pageIndex <= uPages)
                {
                    // A request within 1..uPages is taken as is.
                    iCurrentPageIndex = pageIndex;
                }
                else
                {
                    // An out-of-range request steps back one page. Page 4 with uPages 3 becomes
                    // page 3. Page 0 becomes -1 and then falls to page 1 below. With zero records
                    // uPages is 0, so every request ends at page 1, which overrides the 0 set
                    // above.
                    pageIndex--;
                    if (pageIndex > 0)
                    {

                        iCurrentPageIndex = pageIndex;
                    }
                    else
                    {
                        // Both the field and the local are reset. The page query below reads
                        // iCurrentPageIndex, not the pageIndex argument.
                        iCurrentPageIndex = 1;
                        pageIndex = 1;

                    }
                }

                // 设置 前进 或 后退的页码；
                if (iRecordCount > 0)
                {
                    // textBoxCurrent and textBoxCountPage also serve as state for btnGoto_Click
                    // and tsbtnEditMemo_Click, which parse them back. They must therefore hold
                    // plain integers whenever records exist.
                    textBoxCurrent.Text = iCurrentPageIndex.ToString();
                    textBoxCountPage.Text = uPages.ToString();
                }
                else
                {
                    // '*' marks an empty result. btnGoto_Click and tsbtnEditMemo_Click check for
                    // it before parsing these boxes as numbers.
                    textBoxCurrent.Text = "*";
                    textBoxCountPage.Text = "*";
                }


                //5.判断总记录数是不是等于0；
                //  如果是等于0； 初始化dataGridView 和 dataGridViewMini
                if (iRecordCount <= 0)
                {
                    // On an empty result both grids show headers only and no page query is run.
                    InitDataGridView();
                    InitDataGridViewMini();
                }
                else
                {

                    // 6.根据sql 语句获取页面数据；并将他赋值给 dta ；
                    // （T_Mingxi_Xiaoshou）
                    DataTable dtd;

                    // isShowPrice, set in Load from the project settings, decides whether the
                    // priced or the price-less page query runs. The page passed in is
                    // iCurrentPageIndex after clamping.
                    if (this.isShowPrice)
                    {
                        dtd = fXiaoshouManage.GetPageData(searchType, xiaoShou, cangKu, searchName, yearOrProject, beginDate, endDate, project.ProjectCode, iCurrentPageIndex, pageSize);
                    }
                    else
                    {
                        dtd = fXiaoshouManage.GetPageDataNoPrice(searchType, xiaoShou, cangKu, searchName, yearOrProject, beginDate, endDate, project.ProjectCode, iCurrentPageIndex, pageSize);
                    }

                    // Setting the source to null before assigning the new table makes the grid
                    // unbind the previous page fully before binding this one.
                    this.dataGridViewMain.DataSource = null;
                    this.dataGridViewMain.DataSource = dtd;

                    // After binding, the grid's current row is treated as the bill whose goods
                    // fill the lower grid. Its Cells[0] value is read as the bill code that the
                    // detail query expects.
                    if (dataGridViewMain.Rows.Count > 0)
                    {
                        string rk_xcode = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();

                        //7加载详细表单；
                        this.FillDataGridViewMini(rk_xcode);
                    }
                    else
                    {
                        // A page that returns no rows leaves the detail grid with headers only.
                        InitDataGridViewMini();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 查询符合条件的记录数
        private int CountFillDataGridView(TSearchDataType searchType, bool xiaoShou, string cangKu, string searchName, string yearOrProject, string beginDate, string endDate)
        {
            // Returns how many bills in the current project match the mode and criteria. Callers
            // store the result in iRecordCount before calling FillDataGridView, so the page math
            // uses this total. Exceptions pass up to the calling handler, which shows and logs
            // them.
            try
            {

                TXiaoshouManage fXiaoshouManage = new TXiaoshouManage();
                return fXiaoshouManage.GetPageDataRecordCount(searchType, xiaoShou, cangKu, searchName, yearOrProject, beginDate, endDate, project.ProjectCode);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 根据主DataGridView的选择加载它的详细信息
        private void FillDataGridViewMini(string xcode)
        {
            // Picks one of four goods queries from two flags: isShowPrice chooses priced or
            // price-less columns, and isXiaoShou chooses sales or requisition goods. Each query
            // gets the bill code and true. Exceptions go back to the caller, as with the other
            // fill helpers.
            try
            {
                TXiaoshouGoodsManage xiaoshouGoodsMgr = new TXiaoshouGoodsManage();
                DataTable dt;
                if (this.isShowPrice)
                {
                    if (this.isXiaoShou)
                    {
                        dt = xiaoshouGoodsMgr.GetXiaoshouGoodsByxCodeForDGV(xcode, true);
                    }
                    else
                    {
                        dt = xiaoshouGoodsMgr.GetLingyongGoodsByxCodeForDGV(xcode, true);
                    }
                }
                else
                {
                    if (this.isXiaoShou)
                    {
                        dt = xiaoshouGoodsMgr.GetXiaoshouGoodsByxCodeForDGVNoPrice(xcode, true);
                    }
                    else
                    {
                        dt = xiaoshouGoodsMgr.GetLingyongGoodsByxCodeForDGVNoPrice(xcode, true);
                    }
                }

                // Removing the old columns before binding makes the grid build its columns from
                // whichever of the four tables was returned, not from the previous bill's table.
                dataGridViewMini.Columns.Clear();
                dataGridViewMini.DataSource = dt;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 页面事件

        // 载入窗体
        private void frmXiaoshou_ManageNoPrice_Load(object sender, EventArgs e)
        {
            // Runs once when the form is shown. It applies the style, hides buttons that do not
            // fit the mode, and reads the page size and price visibility from settings. It then
            // fills the warehouse list and loads the first page in Refresh mode. Any failure is
            // shown in an error box and written to the log file, and the form stays open.
            try
            {
                // 设置样式
                TFormUtil.SetFormSetting(this, configFile);

                //字段权限设置，如果为销售单则有生成入库单按钮，领用单则没有
                if (!this.isXiaoShou)
                {
                    // Requisition mode hides both stock-in buttons and their separators.
                    // toolStripButton7_Click and toolStripButton24_Click still check isXiaoShou
                    // themselves.
                    toolStripSeparator4.Visible = false;           //出入库状态设置
                    toolStripButton7.Visible = false;              //出入库设置
                    tsbtnLingyongRuku.Visible = false;      //从领用生成入库单
                    toolStripSeparator9.Visible = false;
                }

                // 补充需求第四条，判断是否是简易版
                if (TConst.isSimpleVersion)
                {
                    // The simple version hides only the plain stock-in button. The purchase
                    // stock-in button keeps the visibility set above.
                    toolStripButton7.Visible = false;
                    toolStripSeparator4.Visible = false;
                }



                // Whether the detail pane starts collapsed comes from configFile.isOpen.
                // toolStripButton16_Click toggles it afterwards.
                splitContainer1.Panel2Collapsed = configFile.isOpen;//折叠还是展开

                // The page size must be read before the first count-and-fill pair below, because
                // FillDataGridView divides by it.
                iPageSize = configFile.ManagePageSize;//获取系统当前设置的 每页显示的 数量

                // In the per-project settings, an XiaoShou or LingYong entry equal to 显示 turns on
                // the priced queries; any other value selects the price-less ones. This applies
                // whatever the window title says.
                TSysInfo tSysInfo = TSysInfo.GetSysInfo(project.ProjectCode);
                if (this.isXiaoShou)
                {
                    this.Text = TConst.ProgramName + "-" + "销售账单管理(无价格)";
                    if (tSysInfo.XiaoShou == "显示")
                    {
                        isShowPrice = true;
                    }
                    else
                    {
                        isShowPrice = false;
                    }
                }
                else
                {
                    this.Text = TConst.ProgramName + "-" + "直接领用管理(无价格)";
                    if (tSysInfo.LingYong == "显示")
                    {
                        isShowPrice = true;
                    }
                    else
                    {
                        isShowPrice = false;
                    }
                }
                TFormUtil.FormatDataGridView(dataGridViewMain, configFile, false);
                TFormUtil.FormatDataGridView(dataGridViewMini, configFile, false);

                // 添加至comboBox
                TFormUtil.FillCangKuComboBoxWithAll(toolStripCombobox_cangku, ref alCangkus, project.ProjectCode);

                // Search mode 0 (by name) is the default. btnSearch_Click_1 branches on this
                // index: 1 means a date range, and any index other than 0 or 1 means a bill-number
                // search.
                toolStripCombobox_searchmode.SelectedIndex = 0;

                #region 执行搜索命令
                // 取得仓库条件

                TXiaoshouManage fXiaoshouManage = new TXiaoshouManage();
                // The warehouse criterion for the query is copied from pmCodes.
                // toolStripCombobox_cangku_SelectedIndexChanged updates pmCodes whenever the
                // selection changes.
                this.CangKorenBie = this.pmCodes;
                if (toolStripCombobox_cangku.Items.Count > 0)
                {
                    this.CangKuName = toolStripCombobox_cangku.Items[toolStripCombobox_cangku.SelectedIndex].ToString();
                }
                // Refresh mode runs the initial query. The count comes first and the fill of page
                // 1 second, the same order every refresh and search handler follows.
                this.dataType_optSearch = TSearchDataType.Refresh;
                // 获取记录数
                iRecordCount = this.CountFillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate);
                // 设置查询第几条数据；
                iCurrentPageIndex = 1;

                // 刷新表格中信息；注意重载方法 是 当前是查询第几条数据，和每条显示几条数据
                this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, this.iCurrentPageIndex, iPageSize);
                #endregion
                // 设置自动列宽
                this.dataGridViewMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // These settings apply after the first bind. DataBindingComplete may change
                // AutoSizeColumnsMode again on each later bind, depending on the total column
                // width.
                this.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; //设置为自动列宽
                this.dataGridViewMini.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewMini.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; //设置为自动列宽

                #region 日志记录
                // Writes the entry log. The entry action text is followed by the title with the
                // program-name prefix removed, and project.isStartLog is passed along with it.
                TLogHelper.LogInfo(currentUser.username, this.Name, project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), project.isStartLog);
                #endregion
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
        }

        // 关闭窗体
        private void frmXiaoshou_Manage_FormClosing(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// Reloads page 1 in Refresh mode with the currently chosen warehouse; F5 on the main grid
        /// also triggers it. The stored SearchName, Year_or_Project and date strings are passed
        /// unchanged alongside the Refresh mode.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // If the warehouse combo has no entries, nothing is queried and the user is asked to
            // add a warehouse first.
            if (toolStripCombobox_cangku.Items.Count > 0)
            {
                try
                {
                    // The loading screen is closed in finally, so it goes away whether or not the
                    // query throws.
                    TLoadingHelper.ShowLoadingScreen();

                    TXiaoshouManage mgr = new TXiaoshouManage();

                    // pmCodes is copied into CangKorenBie only here and in the search and load
                    // paths. The paging buttons therefore keep the warehouse from the last refresh
                    // or search, even after the combo box changes.
                    this.CangKorenBie = this.pmCodes;
                    if (toolStripCombobox_cangku.Items.Count > 0)
                    {
                        this.CangKuName = toolStripCombobox_cangku.Items[toolStripCombobox_cangku.SelectedIndex].ToString();
                    }
                    this.dataType_optSearch = TSearchDataType.Refresh;
                    iRecordCount = this.CountFillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate);
                    iCurrentPageIndex = 1;
                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();

                    TMsgBox.showError(ex.Message);

                    TLog fLog = new TLog(TConst.LogFileName);

                    fLog.PageName = this.Text;

                    fLog.Message = ex.Message;

                    fLog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请先添加仓库名称！");
            }
        }
        /// <summary>
        /// 修改销售单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, MouseEventArgs e)
        {
            // Wired to the main grid's MouseDoubleClick. It opens the bill in CurrentRow, not a
            // row found from the mouse position, and does nothing when the list is empty.
            if (dataGridViewMain.Rows.Count <= 0)
            {
                return;
            }
            try
            {
                if (this.dataGridViewMain.CurrentRow != null)
                {
                    TXiaoShou xiaoshou = new TXiaoShou();
                    TXiaoshouManage txiaoshouManage = new TXiaoshouManage();
                    // The code in column 0 is used to re-read the bill from the database. A null
                    // result means the bill no longer exists, and the user is told to reopen the
                    // window.
                    xiaoshou.xCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();

                    xiaoshou = txiaoshouManage.GetOneXiaoshouData(xiaoshou.xCode, this.isXiaoShou);
                    if (xiaoshou == null)
                    {
                        TMsgBox.showMsg("编码失效,请关闭窗体后,重新打开页面进行操作!");
                        return;
                    }
                    frmDanJuGoodsDetail fmodifyxiaoshou = new frmDanJuGoodsDetail();
                    fmodifyxiaoshou.ShowInTaskbar = false;
                    fmodifyxiaoshou.SetProjectInfo(project);
                    fmodifyxiaoshou.SetUserInfo(currentUser);
                    // The detail window gets the document kind and the negation of isShowPrice.
                    // The list is not reloaded after that modal window closes.
                    if (this.isXiaoShou)
                    {
                        fmodifyxiaoshou.SetInfo(TDataAddType.Xiaoshou, xiaoshou.xCode, !isShowPrice, true);
                    }
                    else
                    {
                        fmodifyxiaoshou.SetInfo(TDataAddType.Lingyong, xiaoshou.xCode, !isShowPrice, true);
                    }


                    fmodifyxiaoshou.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }


        }


        /// <summary>
        /// 删除销售单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, MouseEventArgs e)
        {
        }

        private void dataGridViewMain_CellDoubleClick(object sender, EventArgs e)
        {

        }

        private void dataGridViewMain_Scroll(object sender, EventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Indexes alCangkus with the combo's SelectedIndex, so the two lists are expected to line
        /// up one to one. The new value only reaches queries at the next refresh or search, when it
        /// is copied into CangKorenBie.
        /// </summary>
        private void toolStripCombobox_cangku_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.pmCodes = alCangkus[toolStripCombobox_cangku.SelectedIndex].ToString();
        }

        // 生成入库单
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Opens the stock-in creation window for the selected sales bill after several checks.
            // The form must be in sales mode, the bill must still exist and must not be a return,
            // and it must have at least one goods row. Nothing happens when the list is empty.
            if (dataGridViewMain.Rows.Count > 0)
            {
                try
                {
                    if (this.isXiaoShou == false)
                    {
                        TMsgBox.showMsg("当前单据为领用单,无法生成入库单!");
                        return;
                    }
                    TXiaoShou txiaoshou = new TXiaoShou();
                    TXiaoshouManage tmanage = new TXiaoshouManage();
                    txiaoshou.xCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    txiaoshou = tmanage.GetOneXiaoshouData(txiaoshou.xCode, this.isXiaoShou);
                    if (txiaoshou == null)
                    {
                        TMsgBox.showMsg("编码失效,请关闭窗体后,重新打开页面进行操作!");
                        return;
                    }
                    // Bills whose xTuihuoMark equals TConst.TuihuoMark are returns and are
                    // refused.
                    if (txiaoshou.xTuihuoMark == TConst.TuihuoMark)
                    {
                        TMsgBox.showMsg("已退货账单无法生成入库!");
                        return;

                    }

                    TXiaoshouGoodsManage mgr = new TXiaoshouGoodsManage();

                    // A bill for which GetOneCodeAllGoodNum returns no rows is treated as having
                    // no goods.
                    if (mgr.GetOneCodeAllGoodNum(txiaoshou.xCode).Rows.Count > 0)
                    {
                        frmXiaoshouManageRukuCreate frmManageRKCreate = new frmXiaoshouManageRukuCreate();
                        frmManageRKCreate.ShowInTaskbar = false;
                        frmManageRKCreate.SetUserInfo(this.currentUser);
                        frmManageRKCreate.SetProjectInfo(project);
                        // The child window receives the code, date and BaseName of the bill just
                        // read from the database, not the grid text.
                        frmManageRKCreate.setInfo(txiaoshou.xCode, txiaoshou.xDate, txiaoshou.BaseName);
                        frmManageRKCreate.ShowDialog();

                    }
                    else
                    {
                        TMsgBox.showMsg("该账单没有商品项");
                    }

                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);

                    TLog fLog = new TLog(TConst.LogFileName);
                    fLog.PageName = this.Text;
                    fLog.Message = ex.Message;
                    fLog.ErrorLog();
                }
            }
        }
        // 转到第一页按钮
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // Acts only when records exist and the page is neither already 1 nor the 0 used for an
            // empty result. It then reloads page 1 with the stored criteria and mode.
            try
            {
                if (iRecordCount > 0 && iCurrentPageIndex != 1 && iCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    iCurrentPageIndex = 1;

                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);

                fLog.PageName = this.Text;

                fLog.Message = ex.Message;

                fLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        //转到前一页按钮
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same guards as the first-page button, so page 1 never decrements. The
                // clamp below also keeps the index at 1 or more.
                if (iRecordCount > 0 && iCurrentPageIndex != 1 && iCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    iCurrentPageIndex--;

                    if (iCurrentPageIndex < 1)

                        iCurrentPageIndex = 1;

                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);

                fLog.PageName = this.Text;

                fLog.Message = ex.Message;

                fLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        // 转到后一页按钮
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocked on the last page, where iCurrentPageIndex equals uPages, and when the
                // list is empty. For example, on page 2 of 3 it loads page 3, and the clamp stops
                // it from going past uPages.
                if (iRecordCount > 0 && iCurrentPageIndex != uPages && iCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    iCurrentPageIndex++;
                    if (iCurrentPageIndex > uPages)
                        iCurrentPageIndex = uPages;
                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);

                fLog.PageName = this.Text;

                fLog.Message = ex.Message;

                fLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        // 转到末一页按钮
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps straight to the uPages computed by the last FillDataGridView. The total is
                // not recounted, so bills added since then do not change the page count.
                if (iRecordCount > 0 && iCurrentPageIndex != uPages && iCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    iCurrentPageIndex = uPages;
                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);

                fLog.PageName = this.Text;

                fLog.Message = ex.Message;

                fLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        private void dataGridViewMini_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            pageButton3_Click(sender, e);
        }

        // 转到指定页面按钮
        private void btnGoto_Click(object sender, EventArgs e)
        {
            try
            {
                // Every guard must pass before anything is parsed: records exist, the target box
                // holds an integer, and neither page box shows the '*' empty marker. The target
                // must then lie between 1 and the shown page count and differ from the current
                // page. With 5 pages while on page 1, entering 3 loads page 3, while 0, 7 or 1 do
                // nothing.
                if (iRecordCount > 0 && textBoxGoto.Text.Trim() != "" && textBoxCountPage.Text.Trim() != "" && textBoxCountPage.Text.Trim() != "*" && textBoxCurrent.Text != "*" && TString.isInteger(textBoxGoto.Text.Trim()))
                {
                    int icurrent = int.Parse(textBoxGoto.Text.Trim());
                    if (icurrent >= 1 && icurrent <= int.Parse(textBoxCountPage.Text) && textBoxCurrent.Text != textBoxGoto.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        iCurrentPageIndex = icurrent;

                        this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);

                fLog.PageName = this.Text;

                fLog.Message = ex.Message;

                fLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the bill viewer modally for the current mode and passes isShowPrice as is;
                // the edit window, by contrast, receives its negation.
                frmDanJuView f = new frmDanJuView();
                f.ShowInTaskbar = false;
                f.SetUserInfo(currentUser);
                f.SetProjectInfo(project);
                if (this.isXiaoShou)
                {
                    f.SetInfo(TDataAddType.Xiaoshou, isShowPrice);

                }
                else
                {
                    f.SetInfo(TDataAddType.Lingyong, isShowPrice);
                }
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
        }

        /// <summary>
        /// 根据 dgvMain 的选择 加载dgvMini 中的信息
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            // Wired to the main grid's CurrentCellChanged. Every change of the current cell,
            // including those caused by binding a new page, reloads the detail grid for the
            // current row's code.
            try
            {
                if (dataGridViewMain.Rows.Count > 0)
                {
                    // CurrentRow is checked because the event can fire at moments when no cell is
                    // current.
                    if (this.dataGridViewMain.CurrentRow != null)
                    {
                        string xCode = this.dataGridViewMain.Rows[this.dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        this.FillDataGridViewMini(xCode);
                    }
                }
                else
                {
                    // An empty list clears the detail grid to headers only.
                    InitDataGridViewMini();
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
        }
        // 隐藏折叠页面
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            // Shared by the 折叠 button on the top toolbar and the small one on the paging strip.
            // Each click flips the detail pane between collapsed and shown.
            if (this.splitContainer1.Panel2Collapsed)
            {
                this.splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                this.splitContainer1.Panel2Collapsed = true;
            }
        }
        #region 行号显示

        private void dataGridViewMain_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes each row's number into its header cell, counting from 1, so index 0 shows
                // "1". The numbers follow the row index within the bound page, so every page
                // starts again at 1.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
        }
        #endregion
        private void dataGridViewMini_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Applies the same 1-based numbering to the goods rows of the selected bill.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
        }

        // 修改单据备注
        private void tsbtnEditMemo_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the memo editor for the selected bill. On OK it reloads the same page and
                // tries to keep the same row selected.
                if (dataGridViewMain.Rows.Count > 0)
                {
                    TXiaoShou txiaoshou = new TXiaoShou();
                    TXiaoshouManage tmanage = new TXiaoshouManage();
                    txiaoshou.xCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    txiaoshou = tmanage.GetOneXiaoshouData(txiaoshou.xCode, this.isXiaoShou);
                    if (txiaoshou == null)
                    {
                        TMsgBox.showMsg("编码失效,请关闭窗体后,重新打开页面进行操作!");
                        return;
                    }
                    frmDanjuMemoEdit frmMemoEdit = new frmDanjuMemoEdit();
                    frmMemoEdit.ShowInTaskbar = false;
                    string memoCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    // The memo shown comes from the bill just read from the database, so edits
                    // made elsewhere since the page loaded appear in the editor.
                    string memo = txiaoshou.xMemo;
                    frmMemoEdit.setInfo(false, memoCode, memo, this.isXiaoShou, TDataAddType.Xiaoshou);
                    frmMemoEdit.SetProjectInfo(project);
                    frmMemoEdit.SetUserInfo(currentUser);
                    if (frmMemoEdit.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        // 记住当前页与当前行
                        int pageIndex = 1;
                        // The row index and the page number shown in textBoxCurrent are remembered
                        // before the reload. A '*' or empty box falls back to page 1.
                        int rowIndex = dataGridViewMain.CurrentRow.Index;
                        if (textBoxCurrent.Text.Trim() != "" && textBoxCurrent.Text.Trim() != "*")
                        {
                            pageIndex = int.Parse(textBoxCurrent.Text);
                        }
                        iCurrentPageIndex = pageIndex;
                        // Reloads the remembered page with the stored criteria. FillDataGridView
                        // clamps the page if the total has shrunk.
                        this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);

                        // 当前页已无数据时重新统计并刷新
                        if (dataGridViewMain.Rows.Count == 0)
                        {
                            if (pageIndex > 1)
                            {
                                pageIndex--;
                            }
                            // If that page came back empty, the records are recounted so uPages
                            // reflects the current total, and the page is filled again.
                            // FillDataGridView steps an out-of-range page back by one.
                            iRecordCount = this.CountFillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate);
                            this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                        }

                        // 重新选中原来的行
                        if (dataGridViewMain.Rows.Count > 0)
                        {
                            int selectIndex = rowIndex;
                            // Restores the old row, clamped into the new page. If row 9 was
                            // selected and the page now has 5 rows, 9 is out of range: it becomes
                            // 8, then is capped at Count - 1 = 4.
                            if (selectIndex < 0 || selectIndex >= dataGridViewMain.Rows.Count)
                            {
                                selectIndex--;
                                if (selectIndex < 0)
                                {
                                    selectIndex = 0;
                                }
                                if (selectIndex >= dataGridViewMain.Rows.Count)
                                {
                                    selectIndex = dataGridViewMain.Rows.Count - 1;
                                }
                            }
                            dataGridViewMain.Rows[selectIndex].Selected = true;
                            // Setting CurrentCell moves the current row, which also raises
                            // CurrentCellChanged. The explicit detail load below then repeats that
                            // load for the selected code.
                            dataGridViewMain.CurrentCell = dataGridViewMain.Rows[selectIndex].Cells[0];
                            string selectCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                            this.FillDataGridViewMini(selectCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        private void pageButton1_Click(object sender, EventArgs e)
        {
            // Opens a new, blank sales or requisition entry form as a tab in the host TabControl,
            // which this form expects to find in its Tag. The user type must hold the right for
            // the matching menu code; otherwise a message names the page and nothing opens.
            try
            {
                if (this.isXiaoShou)
                {
                    string menuCode = TConst.XiaoshouContentInputCode;
                    string menuName = TUserPagesManage.getPageName(menuCode);
                    if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                    {
                        TMsgBox.showMsg("您没有权限访问" + menuName + ",如果有需要请与系统管理员联系！");
                        return;
                    }
                    frmXiaoshou frmXiaoshou = new frmXiaoshou();
                    frmXiaoshou.SetUserInfo(currentUser);
                    frmXiaoshou.SetProjectInfo(project);
                    // The new bill starts unaudited (UnShenHeMark) and not marked as a return
                    // (UnTuihuoMark).
                    TXiaoShou lock_txiaoshou = new TXiaoShou();
                    lock_txiaoshou.xShenHeMark = TConst.UnShenHeMark;
                    lock_txiaoshou.xTuihuoMark = TConst.UnTuihuoMark;
                    frmXiaoshou.SetInfo(lock_txiaoshou);

                    TabControl tit = (this.Tag as TabControl);
                    string mes = TConst.AuthorizeXiaoshouTabString;
                    // If a tab with this title already exists, no tab is added and the form built
                    // above is never shown.
                    if (!TFormUtil.tabControlCheckHave(tit, mes))
                    {
                        //增加TabPage
                        TabPage tp = new TabPage(mes);
                        tp.ToolTipText = TConst.sBottonStartHelpString;
                        tp.Tag = frmXiaoshou;
                        tp.ImageIndex = 1;

                        tit.TabPages.Add(tp);
                        tit.SelectTab(tit.TabPages.Count - 1);

                        // The child becomes a borderless, non-top-level form before it is parented
                        // into the tab page. WinForms does not allow a top-level form to be added
                        // as a child control, so TopLevel must be false before Parent is set.
                        frmXiaoshou.FormBorderStyle = FormBorderStyle.None;
                        frmXiaoshou.TopLevel = false;
                        frmXiaoshou.Show();
                        frmXiaoshou.Dock = DockStyle.Fill;
                        frmXiaoshou.Parent = tit.SelectedTab;
                    }
                }
                else
                {
                    // Requisition mode repeats the same steps with the requisition input code,
                    // frmLingyong and its own tab title.
                    string menuCode = TConst.LingyongContentInputCode;
                    string menuName = TUserPagesManage.getPageName(menuCode);
                    if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                    {
                        TMsgBox.showMsg("您没有权限访问" + menuName + ",如果有需要请与系统管理员联系！");
                        return;
                    }
                    frmLingyong frmLingyong = new frmLingyong();
                    frmLingyong.SetUserInfo(currentUser);
                    frmLingyong.SetProjectInfo(project);
                    TXiaoShou lock_txiaoshou = new TXiaoShou();
                    lock_txiaoshou.xShenHeMark = TConst.UnShenHeMark;
                    lock_txiaoshou.xTuihuoMark = TConst.UnTuihuoMark;
                    frmLingyong.SetInfo(lock_txiaoshou);

                    TabControl tit = (this.Tag as TabControl);
                    string mes = TConst.AuthorizeLingyongTabString;
                    if (!TFormUtil.tabControlCheckHave(tit, mes))
                    {
                        //增加TabPage
                        TabPage tp = new TabPage(mes);
                        tp.ToolTipText = TConst.sBottonStartHelpString;
                        tp.Tag = frmLingyong;
                        tp.ImageIndex = 12;

                        tit.TabPages.Add(tp);
                        tit.SelectTab(tit.TabPages.Count - 1);

                        frmLingyong.FormBorderStyle = FormBorderStyle.None;
                        frmLingyong.TopLevel = false;
                        frmLingyong.Show();
                        frmLingyong.Dock = DockStyle.Fill;
                        frmLingyong.Parent = tit.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }

        }


        private void pageButton2_Click(object sender, EventArgs e)
        {
            // Creates a return bill. It uses the same permission check and tab embedding as
            // pageButton1_Click, but with the return menu codes and tab titles and with
            // xTuihuoMark set to TuihuoMark.
            try
            {
                if (this.isXiaoShou)
                {
                    string menuCode = TConst.XiaoshouTuihuoContentInputCode;
                    string menuName = TUserPagesManage.getPageName(menuCode);
                    if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                    {
                        TMsgBox.showMsg("您没有权限访问" + menuName + ",如果有需要请与系统管理员联系！");
                        return;
                    }
                    frmXiaoshou frmXiaoshou = new frmXiaoshou();
                    frmXiaoshou.SetUserInfo(currentUser);
                    frmXiaoshou.SetProjectInfo(project);
                    TXiaoShou lock_txiaoshou = new TXiaoShou();
                    lock_txiaoshou.xShenHeMark = TConst.UnShenHeMark;
                    lock_txiaoshou.xTuihuoMark = TConst.TuihuoMark;
                    frmXiaoshou.SetInfo(lock_txiaoshou);


                    TabControl tit = (this.Tag as TabControl);
                    string mes = TConst.AuthorizeXiaoshouTuihuoTabString;
                    if (!TFormUtil.tabControlCheckHave(tit, mes))
                    {
                        //增加TabPage
                        TabPage tp = new TabPage(mes);
                        tp.ToolTipText = TConst.sBottonStartHelpString;
                        tp.Tag = frmXiaoshou;
                        tp.ImageIndex = 14;

                        tit.TabPages.Add(tp);
                        tit.SelectTab(tit.TabPages.Count - 1);

                        frmXiaoshou.FormBorderStyle = FormBorderStyle.None;
                        frmXiaoshou.TopLevel = false;
                        frmXiaoshou.Show();
                        frmXiaoshou.Dock = DockStyle.Fill;
                        frmXiaoshou.Parent = tit.SelectedTab;
                    }
                }
                else
                {
                    string menuCode = TConst.LingyongTuihuoContentInputCode;
                    string menuName = TUserPagesManage.getPageName(menuCode);
                    if (!TUserRightsManage.HasRight(currentUser.usertype, menuCode))
                    {
                        TMsgBox.showMsg("您没有权限访问" + menuName + ",如果有需要请与系统管理员联系！");
                        return;
                    }
                    frmLingyong frmLingyong = new frmLingyong();
                    frmLingyong.SetUserInfo(currentUser);
                    frmLingyong.SetProjectInfo(project);
                    TXiaoShou lock_txiaoshou = new TXiaoShou();
                    lock_txiaoshou.xShenHeMark = TConst.UnShenHeMark;
                    lock_txiaoshou.xTuihuoMark = TConst.TuihuoMark;
                    frmLingyong.SetInfo(lock_txiaoshou);

                    TabControl tit = (this.Tag as TabControl);
                    string mes = TConst.AuthorizeLingyongTuihuoTabString;
                    // As with new bills, an existing tab with this title prevents a second one
                    // from being added.
                    if (!TFormUtil.tabControlCheckHave(tit, mes))
                    {
                        //增加TabPage
                        TabPage tp = new TabPage(mes);
                        tp.ToolTipText = TConst.sBottonStartHelpString;
                        tp.Tag = frmLingyong;
                        tp.ImageIndex = 13;
                        tit.TabPages.Add(tp);
                        tit.SelectTab(tit.TabPages.Count - 1);

                        frmLingyong.FormBorderStyle = FormBorderStyle.None;
                        frmLingyong.TopLevel = false;
                        frmLingyong.Show();
                        frmLingyong.Dock = DockStyle.Fill;
                        frmLingyong.Parent = tit.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
        }

        // 生成采购入库单
        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            try
            {
                // Wired to tsbtnLingyongRuku. It runs the same checks as toolStripButton7_Click
                // (sales mode, bill still exists, not a return, has goods) but opens the purchase
                // stock-in window instead.
                if (dataGridViewMain.Rows.Count > 0)
                {
                    if (this.isXiaoShou == false)
                    {
                        TMsgBox.showMsg("当前单据为领用单,无法生成入库单!");
                        return;
                    }
                    TXiaoShou txiaoshou = new TXiaoShou();
                    TXiaoshouManage tmanage = new TXiaoshouManage();
                    txiaoshou.xCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                    txiaoshou = tmanage.GetOneXiaoshouData(txiaoshou.xCode, this.isXiaoShou);
                    if (txiaoshou == null)
                    {
                        TMsgBox.showMsg("编码失效,请关闭窗体后,重新打开页面进行操作!");
                        return;
                    }
                    if (txiaoshou.xTuihuoMark == TConst.TuihuoMark)
                    {
                        TMsgBox.showMsg("已退货账单无法生成入库!");
                        return;
                    }
                    TXiaoshouGoodsManage mgr = new TXiaoshouGoodsManage();
                    if (mgr.GetOneCodeAllGoodNum(txiaoshou.xCode).Rows.Count > 0)
                    {
                        frmXiaoshouManageRukuCreateCaigou frmManageRKCreate = new frmXiaoshouManageRukuCreateCaigou();
                        frmManageRKCreate.ShowInTaskbar = false;
                        frmManageRKCreate.SetUserInfo(this.currentUser);
                        frmManageRKCreate.SetProjectInfo(project);
                        frmManageRKCreate.setInfo(txiaoshou.xCode, txiaoshou.xDate, txiaoshou.BaseName);
                        frmManageRKCreate.ShowDialog();
                    }
                    else
                    {
                        TMsgBox.showMsg("该账单没有商品项");
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog fLog = new TLog(TConst.LogFileName);
                fLog.PageName = this.Text;
                fLog.Message = ex.Message;
                fLog.ErrorLog();
            }
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // Forces fill-mode column widths on both grids. This lasts until the next data bind,
            // when DataBindingComplete chooses again.
            TFormUtil.ForceDGVColumFill(this.dataGridViewMain);
            TFormUtil.ForceDGVColumFill(this.dataGridViewMini);
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Sizes both grids' columns to their displayed cells. This also lasts only until the
            // next bind.
            TFormUtil.ForceDGVColumDisplayedCells(this.dataGridViewMain);
            TFormUtil.ForceDGVColumDisplayedCells(this.dataGridViewMini);
        }

        /// <summary>
        /// 查看单据附件
        /// </summary>
        private void getBackcode_Click(object sender, EventArgs e)
        {
            // Does nothing unless the list has rows and both TConst.IsServer and
            // TConst.isSupportFileDB are true. No message is shown when those flags are off.
            if (this.dataGridViewMain.Rows.Count > 0 && TConst.IsServer && TConst.isSupportFileDB)
            {
                TXiaoShou txiaoshou = new TXiaoShou();
                TXiaoshouManage tmanage = new TXiaoshouManage();
                txiaoshou.xCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                txiaoshou = tmanage.GetOneXiaoshouData(txiaoshou.xCode, this.isXiaoShou);
                if (txiaoshou == null)
                {
                    TMsgBox.showMsg("编码失效,请关闭窗体后,重新打开页面进行操作!");
                    return;
                }
                frmDanJuAttachView AttachView = new frmDanJuAttachView();
                AttachView.SetUserInfo(this.currentUser);
                AttachView.SetProjectInfo(project);
                // The attachment type is TDanJuType.XiaoShou in both sales and requisition mode.
                AttachView.setInfo(txiaoshou.xCode, JXC.Models.TDanJuType.XiaoShou);
                AttachView.ShowDialog();
            }
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
        }
        #region 快捷建操作
        /// <summary>
        /// F5 刷新
        /// </summary>
        private void frmXiaoshou_ManageNoPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Attached to the main grid's KeyDown, so F5 refreshes only while that grid has focus.
            // It runs btnRefresh_Click with the key event as arguments.
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }

        private void pageButton1_Click_Click(object sender, EventArgs e)
        {

        }

        private void pageButton2_Click_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 绑定List标记SEARCH项目
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            // Branches on the search-mode combo: 0 searches by name, 1 by the date range of the
            // two pickers, and any other index by bill number. Each branch stores its criterion in
            // a field, copies the warehouse, sets dataType_optSearch, counts and loads page 1, so
            // later paging stays within that search.
            try
            {
                if (toolStripCombobox_searchmode.SelectedIndex == 0)
                {
                    this.SearchName = toolStripTextbox_searchname.Text.Trim();
                    // The trimmed name goes through TUtil.ReplaceSQLSpecialChar before use. If the
                    // result is empty, the search stops with a prompt before the loading screen is
                    // shown.
                    this.SearchName = TUtil.ReplaceSQLSpecialChar(this.SearchName);

                    if (this.SearchName == "")
                    {
                        TMsgBox.showMsg("请填写查询条件！");
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    this.CangKorenBie = this.pmCodes;
                    if (toolStripCombobox_cangku.Items.Count > 0)
                    {
                        this.CangKuName = toolStripCombobox_cangku.Items[toolStripCombobox_cangku.SelectedIndex].ToString();
                    }
                    this.dataType_optSearch = TSearchDataType.SearchName;
                    iRecordCount = this.CountFillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate);
                    iCurrentPageIndex = 1;
                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
                else if (toolStripCombobox_searchmode.SelectedIndex == 1)
                {
                    // The dates are read from the pickers hosted at toolStrip2.Items[4] and
                    // Items[6], where the constructor placed them, and formatted with
                    // TConst.DateTimeFormatString.
                    ZenraTor.ColorDateTimePicker idt = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip2.Items[4]).Control;
                    this.BeginDate = idt.Value.ToString(TConst.DateTimeFormatString);

                    idt = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip2.Items[6]).Control;
                    this.EndDate = idt.Value.ToString(TConst.DateTimeFormatString);

                    TLoadingHelper.ShowLoadingScreen();
                    TXiaoshouManage sXiaoshouManage = new TXiaoshouManage();

                    this.CangKorenBie = this.pmCodes;
                    if (toolStripCombobox_cangku.Items.Count > 0)
                    {
                        this.CangKuName = toolStripCombobox_cangku.Items[toolStripCombobox_cangku.SelectedIndex].ToString();
                    }

                    this.dataType_optSearch = TSearchDataType.SearchDateInterval;
                    iRecordCount = this.CountFillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate);
                    iCurrentPageIndex = 1;
                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
                else
                {
                    // This branch takes the bill-number box (toolStripTextbox_Project) as
                    // Year_or_Project and runs in SearchDanhao mode. An empty value stops the
                    // search with a prompt.
                    this.Year_or_Project = toolStripTextbox_Project.Text.Trim();
                    this.Year_or_Project = TUtil.ReplaceSQLSpecialChar(this.Year_or_Project);
                    if (this.Year_or_Project == "")
                    {
                        TMsgBox.showMsg("请填写单据编号查询条件！");
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    TXiaoshouManage mgr = new TXiaoshouManage();
                    this.CangKorenBie = this.pmCodes;
                    if (toolStripCombobox_cangku.Items.Count > 0)
                    {
                        this.CangKuName = toolStripCombobox_cangku.Items[toolStripCombobox_cangku.SelectedIndex].ToString();
                    }
                    this.dataType_optSearch = TSearchDataType.SearchDanhao;
                    iRecordCount = this.CountFillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate);
                    iCurrentPageIndex = 1;
                    this.FillDataGridView(this.dataType_optSearch, this.isXiaoShou, this.CangKorenBie, this.SearchName, this.Year_or_Project, this.BeginDate, this.EndDate, iCurrentPageIndex, iPageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog fLog = new TLog(TConst.LogFileName);

                fLog.PageName = this.Text;

                fLog.Message = ex.Message;

                fLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        /// <summary>
        ///  数据绑定完成后调整列宽
        /// </summary>
        private void dataGridViewMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // After each bind, every column is first sized to fit all its cells to measure the
            // natural total width. If that total is wider than the grid, DisplayedCells keeps
            // content widths and the grid scrolls; otherwise Fill stretches the columns. For
            // example, columns summing to 1100 px in the 934 px designer width switch to
            // DisplayedCells.
            int curWidth = 0;
            for (int i = 0; i < this.dataGridViewMain.Columns.Count; i++)
            {
                this.dataGridViewMain.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                curWidth += this.dataGridViewMain.Columns[i].Width;
            }
            if (curWidth > dataGridViewMain.Size.Width)
            {
                this.dataGridViewMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridViewMain.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; //设置为自动列宽
            }

        }

        private void dataGridViewMini_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Applies the same width rule to the goods grid, measured against that grid's own
            // width.
            int curWidth = 0;
            for (int i = 0; i < this.dataGridViewMini.Columns.Count; i++)
            {
                this.dataGridViewMini.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                curWidth += this.dataGridViewMini.Columns[i].Width;
            }
            if (curWidth > dataGridViewMini.Size.Width)
            {
                this.dataGridViewMini.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewMini.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridViewMini.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridViewMini.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; //设置为自动列宽
            }

        }


        private void pageButton3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        ///  打印销售单或领用单
        /// </summary>
        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            // Prints the selected bill. It re-reads the bill, loads its goods, builds a Hashtable
            // of report parameters and opens frmReport non-modally. A bill with no goods rows is
            // not printed, and nothing happens when the list is empty.
            if (dataGridViewMain.Rows.Count > 0)
            {
                try
                {
                    TXiaoShou m_xiaoshou = new TXiaoShou();
                    TXiaoshouManage m_manage = new TXiaoshouManage();
                    m_xiaoshou.xCode = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();

                    m_xiaoshou = m_manage.GetOneXiaoshouData(m_xiaoshou.xCode, this.isXiaoShou);
                    if (m_xiaoshou == null)
                    {
                        TMsgBox.showMsg("编码失效,请关闭窗体后,重新打开页面进行操作!");
                        return;
                    }

                    #region 处理打印
                    if (isXiaoShou) //销售单
                    {
                        string m_XiaoShou = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        // 找到该销售单所有商品明细
                        TXiaoshouGoodsManage xsmgmanage = new TXiaoshouGoodsManage();

                        // Both the sales and requisition branches load goods through
                        // GetXiaoshouGoodsByxCodeForDGV_Old, passing the bill code and true.
                        DataTable m_XiaoshouGoods = xsmgmanage.GetXiaoshouGoodsByxCodeForDGV_Old(m_XiaoShou, true);
                        if (m_XiaoshouGoods.Rows.Count > 0)
                        {
                            string printName = "销售账单";
                            string GoodsName = m_xiaoshou.CustomerName;
                            string year = m_xiaoshou.xDate;
                            string bandman = m_xiaoshou.jingbanren;
                            //   取得报表参数   
                            Hashtable paramList = new Hashtable();

                            // Keys such as PrintName, xCode and Year go to frmReport.setInfo as
                            // they are. The sales branch also adds xCustomerName, ZongJia and
                            // Discount, which the requisition branch leaves out.
                            paramList.Add("PrintName", printName);
                            paramList.Add("xCode", m_XiaoShou);
                            paramList.Add("BaseName", m_xiaoshou.BaseName);
                            paramList.Add("Year", year);
                            paramList.Add("Bandman", bandman);
                            paramList.Add("xCustomerName", m_xiaoshou.xCustomerName);
                            paramList.Add("CustomerName_In", GoodsName);
                            paramList.Add("Remark", m_xiaoshou.xMemo);
                            paramList.Add("ZongJia", m_xiaoshou.xZongJia);
                            // A Rate of exactly 1 prints 无折. Any other rate is multiplied by 10
                            // and followed by 折, so 0.8 prints as eight followed by 折.
                            if (m_xiaoshou.Rate == 1)
                            {
                                paramList.Add("Discount", "无折");
                            }
                            else
                            {
                                paramList.Add("Discount", (m_xiaoshou.Rate * 10).ToString() + "折");
                            }
                            //初始化参数查看界面
                            frmReport freport = new frmReport();
                            freport.ShowInTaskbar = true;
                            TSysInfo sInfo = new TSysInfo();
                            // b_isshowPrice starts true and becomes false only when the project's
                            // XiaoShou setting equals 显示. That value is what setInfo receives.
                            string isshowPrice = TSysInfo.GetSysInfo(project.ProjectCode).XiaoShou;
                            bool b_isshowPrice = true;
                            if (isshowPrice == "显示")
                            {
                                b_isshowPrice = false;
                            }
                            // The decrypted SmallReport setting chooses the report type: 显示
                            // selects XiaoShouS, and anything else selects Xiaoshou.
                            if (TDes.DecryptString(configFile.SmallReport, "") == "显示")
                            {
                                freport.setInfo(TReportType.XiaoShouS, paramList, m_XiaoshouGoods, b_isshowPrice, project, null);
                            }
                            else
                            {
                                freport.setInfo(TReportType.Xiaoshou, paramList, m_XiaoshouGoods, b_isshowPrice, project, null);
                            }
                            // Show, not ShowDialog, so the report window stays open alongside this
                            // list.
                            freport.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("该单据没有商品明细,无法打印!");
                        }
                    }
                    else //领用单
                    {
                        // The requisition branch mirrors the sales one, using printName 领用账单, the
                        // project's LingYong setting and the LingYongS or Lingyong report types.
                        string m_LingYong = dataGridViewMain.Rows[dataGridViewMain.CurrentRow.Index].Cells[0].Value.ToString();
                        // 找到该领用单所有商品明细
                        TXiaoshouGoodsManage lymgmanage = new TXiaoshouGoodsManage();

                        DataTable m_XiaoshouGoods = lymgmanage.GetXiaoshouGoodsByxCodeForDGV_Old(m_LingYong, true);
                        if (m_XiaoshouGoods.Rows.Count > 0)
                        {
                            string printName = "领用账单";
                            string GoodsName = m_xiaoshou.CustomerName;
                            string year = m_xiaoshou.xDate;
                            string bandman = m_xiaoshou.jingbanren;
                            //   取得报表参数   
                            Hashtable paramList = new Hashtable();

                            paramList.Add("PrintName", printName);
                            paramList.Add("xCode", m_LingYong);
                            paramList.Add("BaseName", m_xiaoshou.BaseName);
                            paramList.Add("Year", year);
                            paramList.Add("Bandman", bandman);
                            paramList.Add("CustomerName_In", GoodsName);
                            paramList.Add("Remark", m_xiaoshou.xMemo);


                            //初始化参数查看界面
                            frmReport freport = new frmReport();
                            freport.ShowInTaskbar = true;
                            TSysInfo sInfo = new TSysInfo();
                            string isshowPrice = TSysInfo.GetSysInfo(project.ProjectCode).LingYong;
                            bool b_isshowPrice = true;
                            if (isshowPrice == "显示")
                            {
                                b_isshowPrice = false;
                            }
                            if (TDes.DecryptString(configFile.SmallReport, "") == "显示")
                            {
                                freport.setInfo(TReportType.LingYongS, paramList, m_XiaoshouGoods, b_isshowPrice, project, null);
                            }
                            else
                            {
                                freport.setInfo(TReportType.Lingyong, paramList, m_XiaoshouGoods, b_isshowPrice, project, null);
                            }
                            freport.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("该单据没有商品明细,无法打印!");
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);

                    TLog fLog = new TLog(TConst.LogFileName);

                    fLog.PageName = this.Text;
                    fLog.Message = ex.Message;
                    fLog.ErrorLog();
                }
            }
        }
        #endregion
    }

}
