/*
 * Runs the sales management window: a paged list of outbound documents in dgv1 on top, and the
 * goods lines of the selected document in dgv2 below. Refresh, load and search copy the pending
 * combo choices into the active query fields, recount the matching records with
 * getTableDataRecordCount, and then call loadTableToFormat, which works out the page numbers and
 * binds one page. The paging buttons reuse those stored query fields, so they move within the last
 * query. Delete and cancel-approval change stock inside one database transaction, then reload the
 * same page, stepping back a page if it has emptied, and reselect the nearest row. Handlers that
 * act on a document read its code from column 0 of dgv1's current row and its date from column 1.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using JXC;
using JXC.Models;

namespace JXC.Forms
{
    /* 以下为上下结构的 界面 */
    public partial class frmXiaoshouManage : Form
    {
        #region 属性及变量

        private string m_CangKuCode = "";                       //当前下拉框中选中的仓库code
        /// <summary>
        /// The document type actually in effect for the displayed list. It changes only when load,
        /// refresh or search copies m_isCompanySearch into it. Paging, printing, editing and adding
        /// therefore keep using the type the list was loaded with, even after the user picks
        /// another entry in cbx_IsShenhe.
        /// </summary>
        private bool m_isXiaoshou = true;                       //当前是销售单还是领用单标志
        /// <summary>
        /// Written by cbx_IsShenhe_SelectedIndexChanged. Index 0 gives true and any other index
        /// gives false.
        /// </summary>
        private bool m_isCompanySearch = true;                  //下拉框中选择的单据类型，查询时赋值给m_isXiaoshou
        /// <summary>
        /// Warehouse codes held in the same order as the items of cbx_CangKu;
        /// TFormUtil.FillCangKuComboBoxWithAll fills both together. cbx_CangKu_SelectedIndexChanged
        /// looks up a code by the combo's selected index, so the list and the combo items must stay
        /// in step.
        /// </summary>
        private ArrayList m_TheCangKuCodeAL = new ArrayList();              //仓库code列表

        /// <summary>
        /// Replaced through SetUserInfo; until then a fresh default instance is used. Its username
        /// goes into the log calls, and the same object is passed to every child dialog opened from
        /// this form.
        /// </summary>
        private JXC.Models.TUser m_TheUser = new JXC.Models.TUser();                 //个人信息
        /// <summary>
        /// Replaced through SetProjectInfo. Load uses its ProjectCode for the warehouse list, the
        /// approval check and the first query, so it has to be set before the form loads.
        /// </summary>
        private JXC.Models.TProject m_TheProject = new JXC.Models.TProject();           //要打开的项目 信息对象，比如中成药企业专用 

        private string m_CangKuName = "";                       //当前选中的仓库名称
        /// <summary>
        /// Snapshot of m_CangKuCode taken at load, refresh or search and passed as the warehouse
        /// filter. Like m_isXiaoshou, it does not follow the combo until one of those runs.
        /// </summary>
        private string m_QueryUser = "";                        //当前要查询的仓库code，如果选择的是 全部，那么 此处就是 全部（""）
        /// <summary>
        /// Shared configuration instance. The page size, toolbar colours, date pickers, grid
        /// formatting and the report layout switch all read from it.
        /// </summary>
        private TConfigFile m_TheConfigFile = TConfigFile.Instance;       //表示当前对象 其他模块可能会用到

        //页码管理需要的属性
        private int m_PageTotalNum = 0;              //表示查询出来的总记录数
        /// <summary>
        /// Read from the configuration in Load. loadTableToFormat divides by it, so it must be set
        /// before the first load.
        /// </summary>
        private int m_PageSize = 0;                  //每页多少个
        /// <summary>
        /// Ceiling of m_PageTotalNum divided by m_PageSize, recomputed on every loadTableToFormat
        /// call. It is zero when nothing matches.
        /// </summary>
        private int m_PageTotalCount = 0;            //共多少页
        /// <summary>
        /// After loadTableToFormat returns, this is at least 1, even when there are no records; in
        /// that case the page box shows 0 instead. That is why the navigation handlers also test
        /// m_PageTotalNum before acting.
        /// </summary>
        private int m_PageCurrentIndex = 1;          //当前第几页，从1开始
        /// <summary>
        /// Kept between searches. A date or number search still passes the last keyword, and a
        /// keyword search still passes the last dates. All of these go out together with
        /// m_SearchDataType on every count and page query.
        /// </summary>
        private string m_Search = "";                 //给查询框中输入的查询内容
        private string m_SearchDanhao = "";           //单号查询框中输入的查询内容
        /// <summary>
        /// Set only by the date-interval branch of tlbtnSearch_Click, as yyyy-MM-dd text. The other
        /// searches and refresh leave it unchanged.
        /// </summary>
        private string m_dateStart = "";              //查询的时间段开始，只有在查询方式为时间段检索的时候才会赋值
        private string m_dateEnd = "";                //查询的时间段结束
        /// <summary>
        /// Query mode of the list currently shown: Refresh, SearchName, SearchDateInterval or
        /// SearchDanhao. Paging, edit, delete and cancel-approval reuse it, so a reload stays
        /// inside the last search.
        /// </summary>
        TSearchDataType m_SearchDataType;//检索方式
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmXiaoshouManage()
        {
            // Must run first, because the calls below add to and restyle the tool strips that it
            // creates.
            InitializeComponent();

            // Adds two date pickers tied to index 4 and index 6 of TopSearchTool.
            // tlbtnSearch_Click later casts TopSearchTool.Items[4] and Items[6] to
            // ToolStripControlHost wrapping a ColorDateTimePicker. These indices and the search
            // code must match, so adding designer items before those positions would break the
            // date search.
            TFormUtil.AddDateTimePickertoToolstrip(TopSearchTool, 4, m_TheConfigFile, -1);
            TFormUtil.AddDateTimePickertoToolstrip(TopSearchTool, 6, m_TheConfigFile, 0);
            // Each of the three strips gets its own renderer, built from the shared configuration.
            TopTool.Renderer = new ToolStripColorRenderer(TopTool, m_TheConfigFile);
            TopSearchTool.Renderer = new ToolStripColorRenderer(TopSearchTool, m_TheConfigFile);
            ButtomTool.Renderer = new ToolStripColorRenderer(ButtomTool, m_TheConfigFile);
        }

        /// <summary>
        /// 设置个人信息
        /// </summary>
        /// <param name="user">个人信息，用来设置是否有修改权限时使用</param>
        public void SetUserInfo(TUser user)
        {
            // Stores the reference as given. The user's name feeds the log entries and is handed
            // to each child form this window opens.
            this.m_TheUser = user;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        /// <param name="_tp">工程信息</param>
        public void SetProjectInfo(TProject _tp)
        {
            // The same object is handed to each child dialog, report and query opened from this
            // form, so a later change to it is seen by all of them.
            m_TheProject = _tp;
        }

        #region 单据商品信息绑定到dgv2
        /// <summary>
        /// 单据商品信息绑定到dgv2
        /// </summary>
        /// <param name="xCode">单据编号，设置bdgv1的当前行初始值</param>
        private void loadXiaoshouGoodstoDgv2(string xCode)
        {
            try
            {
                TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                DataTable temptabletoDGV2;
                // Chooses the sales or the requisition goods query by m_isXiaoshou, the type of
                // the list currently shown. This keeps the details in step with the header rows in
                // dgv1 rather than with the combo's pending choice.
                if (m_isXiaoshou)
                {
                    temptabletoDGV2 = m_ssm.GetXiaoshouGoodsByxCodeForDGV(xCode, true);
                }
                else
                {
                    temptabletoDGV2 = m_ssm.GetLingyongGoodsByxCodeForDGV(xCode, true);
                }
                //DGV2主要用来显示某一条单据编号对应的商品明细信息

                dgv2.Columns.Clear();
                // The columns are cleared just before this binding, so the grid regenerates them
                // from the new table's schema and no column from the previous binding remains.
                // dgv2_DataBindingComplete then sizes them.
                dgv2.DataSource = temptabletoDGV2;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller. Every calling handler has its own catch that shows the
                // message and writes it to the log file.
                throw ex;
            }
        }
        #endregion

        #region 根据查询条件查询
        /// <summary>
        /// 根据查询条件查询
        /// </summary>
        /// <param name="tsdt">查询类型</param>
        /// <param name="isXiaoshou">是否为销售单</param>
        /// <param name="cangkucode">仓库编码</param>
        /// <param name="s">文本框中要查询的内容</param>
        /// <param name="danhao">单号查询框中要查询的内容</param>
        /// <param name="Start">时间段查询的起始日期</param>
        /// <param name="End">时间段查询的结束日期</param> 
        /// <param name="para">当前页码</param>
        /// <param name="pages">每页条数</param>
        #region 查询表格数据 加载到表format
        private void loadTableToFormat(TSearchDataType tsdt, bool isXiaoshou, string cangkucode, string s, string danhao, string Start, string End, int para,int pages)
        {
            try
            {
                TXiaoshouManage sm = new TXiaoshouManage();
                #region 计算分页信息
                // *1***记录总数：m_PageTotalNum 
                //*2**每页显示的行数：m_PageSize 
                //*3共多少页面：m_PageTotalCount
                //*4当前第几页，从1开始：m_PageCurrentIndex 
                
                if ( this.m_PageTotalNum <= 0)
                {
                    // With no records the index is zeroed here, but the range check below always
                    // ends at page 1 or higher. Only the page boxes end up showing 0.
                    this.m_PageCurrentIndex = 0;
                }
                // Integer division plus one extra page for any remainder gives the ceiling. For
                // example, 45 records at 20 per page gives 45 / 20 = 2 with remainder 5, so 3
                // pages. Exactly 40 records gives 2 pages.
                this.m_PageTotalCount = this.m_PageTotalNum / this.m_PageSize;//应该有的总页数
                lbAll.Text=("共有")+this.m_PageTotalNum.ToString()+("条数据");
                if ((this.m_PageTotalNum % this.m_PageSize) > 0)
                {
                    this.m_PageTotalCount++;
                }
                // A requested page inside 1..m_PageTotalCount is taken as is. Otherwise it is
                // stepped back once. This handles a page that has just become one past the end:
                // deleting the last row on page 3 of 41 records at 20 per page leaves 40 records,
                // so 2 pages, and para 3 becomes 2. With no pages, a request of 1 falls to page 1.
                if (para > 0 && para <= this.m_PageTotalCount)
                {
                    this.m_PageCurrentIndex = para;
                }
                else
                {
                    para--;
                    if ((para > 0))
                    {
                        this.m_PageCurrentIndex = para;
                    }
                    else
                    {
                        this.m_PageCurrentIndex = 1;
                        para=1;
                    }
                    ;
                }
                // The page boxes are read back by tsbtnEdit_Click, the delete and cancel-approval
                // handlers and GotoPage_Click, so they must show the page actually chosen here.
                if (m_PageTotalNum > 0)
                {
                    tSingleTextBox1.Text = this.m_PageCurrentIndex.ToString();
                    txtbPageYu.Text = this.m_PageTotalCount.ToString();
                }
                else
                {
                    this.tSingleTextBox1.Text = ("0");
                    txtbPageYu.Text = ("0");
                }
                #endregion
                // No matching records: bind empty tables that carry only the column headers,
                // instead of asking for a page.
                if (this.m_PageTotalNum <= 0)
                {
                    initBdgvaddTableFormat();
                    initDgv2();
                }
                else
                {
                    // m_PageCurrentIndex, not para, is sent as the page number, and the pages
                    // argument is the page size. The project code from m_TheProject is added to
                    // the caller's filters.
                    DataTable temptabletoDGV1 = sm.GetPageData(tsdt, isXiaoshou,  cangkucode,  s,  danhao,  Start,  End, m_TheProject.ProjectCode,  m_PageCurrentIndex,  pages);
                    //dgv1最核心部分，先选null，然后再赋值数据
                    dgv1.DataSource = null;
                    dgv1.DataSource = temptabletoDGV1;
                    // After binding, the code in column 0 of the current row loads the matching
                    // goods lines into dgv2. With no rows, dgv2 is reset to headers only.
                    if (dgv1.Rows.Count > 0)
                    {
                        string xcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        loadXiaoshouGoodstoDgv2(xcode);
                    }
                    else
                    {
                        initDgv2();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询总记录数
        /// <summary>
        /// 查询总记录数
        /// </summary>
        /// <param name="tsdt">查询类型</param>
        /// <param name="isXiaoshou">是否为销售单</param>
        /// <param name="cangkucode">仓库编码</param>
        /// <param name="s">文本框中要查询的内容</param>
        /// <param name="danhao">单号查询框中要查询的内容</param>
        /// <param name="Start">时间段查询的起始日期</param>
        /// <param name="End">时间段查询的结束日期</param>
        /// <returns></returns>
        private int getTableDataRecordCount(TSearchDataType tsdt, bool isXiaoshou, string cangkucode, string s, string danhao, string Start, string End)
        {
            try
            {
                TXiaoshouManage sm = new TXiaoshouManage();
                // Counts documents for the same filters that loadTableToFormat pages through.
                // Callers store the result in m_PageTotalNum before loading, because the page
                // count is derived from it.
                return sm.GetPageDataRecordCount(tsdt, isXiaoshou, cangkucode, s, danhao, Start, End, m_TheProject.ProjectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 初始化dgv1表单头
        /// <summary>
        /// 初始化dgv1表单头
        /// </summary>
        private void initBdgvaddTableFormat()
        {
            // Empty table bound so that dgv1 still shows its nine headers when nothing matches.
            // Column 0 is the document code and column 1 the date, the positions the handlers read
            // from dgv1's current row.
            DataTable temp = new DataTable();

            temp.Columns.Add("编号", Type.GetType("System.String"));
            temp.Columns.Add("日期", Type.GetType("System.String"));
            temp.Columns.Add("客户", Type.GetType("System.String"));
            temp.Columns.Add("仓库", Type.GetType("System.String"));
            temp.Columns.Add("操作人", Type.GetType("System.String"));
            temp.Columns.Add("经办人", Type.GetType("System.String"));
            temp.Columns.Add("实收金额", Type.GetType("System.String"));
            temp.Columns.Add("实际优惠", Type.GetType("System.String"));
            temp.Columns.Add("所属", Type.GetType("System.String"));


            dgv1.DataSource = temp;
        }

        /// <summary>
        /// 初始化dgv2表单头
        /// </summary>
        private void initDgv2()
        {
            // Empty twelve-column goods table for dgv2, bound when dgv1 has no rows or when no
            // records match.
            DataTable dttemp = new DataTable();
            dttemp.Columns.Add("商品编码", Type.GetType("System.String"));
            dttemp.Columns.Add("商品名称", Type.GetType("System.String"));
            dttemp.Columns.Add("商品规格", Type.GetType("System.String"));
            dttemp.Columns.Add("单位", Type.GetType("System.String"));
            dttemp.Columns.Add("生产环节", Type.GetType("System.String"));
            dttemp.Columns.Add("商品产地", Type.GetType("System.String"));
            dttemp.Columns.Add("数量", Type.GetType("System.String"));
            dttemp.Columns.Add("单价", Type.GetType("System.String"));
            dttemp.Columns.Add("单条折扣", Type.GetType("System.String"));
            dttemp.Columns.Add("总金额", Type.GetType("System.String"));
            dttemp.Columns.Add("单条折扣点数", Type.GetType("System.String"));
            dttemp.Columns.Add("单条优惠金额", Type.GetType("System.String"));

            dgv2.DataSource = dttemp;
        }
        #endregion

        #endregion

        #region 页面事件
        #region 窗体的Load事件
        /// <summary>
        /// 窗体的Load事件
        /// </summary>
        private void frmXiaoshouManage_Load(object sender, EventArgs e)
        {
            try
            {
                
                TFormUtil.SetFormSetting(this, m_TheConfigFile);
                // When the saved isOpen setting is true, the goods pane starts collapsed.
                // tsbtnHide_Click toggles it afterwards.
                SplitContainer1.Panel2Collapsed = m_TheConfigFile.isOpen;
                m_PageSize = m_TheConfigFile.ManagePageSize;

                // If approval is not enabled for this project, the cancel-approval button and its
                // separator are hidden. tbtnCancelShenHe_Click repeats this check anyway.
                if (!TSysInfo.NeedShenHe(m_TheProject.ProjectCode))
                {
                    this.tbtnCancelShenHe.Visible = false;
                    this.toolStripSeparator5.Visible = false;
                }


                this.Text = TConst.ProgramName  + "-销售管理";
                TFormUtil.FormatDataGridView(dgv1, m_TheConfigFile,false);
                TFormUtil.FormatDataGridView(dgv2, m_TheConfigFile, false);

                // Setting cbx_IsShenhe to index 0 raises its SelectedIndexChanged, which sets
                // m_isCompanySearch to true before it is copied into m_isXiaoshou below. The query
                // type starts as keyword search.
                tscbQueryType.SelectedIndex = 0;
                cbx_IsShenhe.SelectedIndex = 0;

                // Fills the warehouse combo and the parallel code list together. Any
                // SelectedIndexChanged raised while filling stores the selected code in
                // m_CangKuCode; otherwise that field is still empty when it is copied into
                // m_QueryUser on the next line.
                TFormUtil.FillCangKuComboBoxWithAll(cbx_CangKu, ref this.m_TheCangKuCodeAL, m_TheProject.ProjectCode);
                this.m_QueryUser = this.m_CangKuCode;
                if (cbx_CangKu.Items.Count > 0)
                {
                    this.m_CangKuName = cbx_CangKu.Items[cbx_CangKu.SelectedIndex].ToString();
                }
                this.m_isXiaoshou = this.m_isCompanySearch;

                // The first load uses Refresh mode, with the keyword, number and date fields still
                // empty.
                this.m_SearchDataType = TSearchDataType.Refresh;

                //最先查询出处理的记录数
                m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);

                // The count above must come before loading, because loadTableToFormat computes the
                // page count from m_PageTotalNum. The first load always starts on page 1.
                m_PageCurrentIndex = 1;
                loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);

                //让列的宽度都自适应
                this.dgv1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                // This overrides whichever mode dgv1_DataBindingComplete chose during the first
                // binding. Later bindings are sized by that handler alone.
                this.dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Logs entry into the window, using the title with the program name stripped off.
                TLogHelper.LogInfo(m_TheUser.username, this.Name, m_TheProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), m_TheProject.isStartLog);
            }
            catch (Exception ex)
            {

                // A failure anywhere in loading is shown and written to the log file. The form
                // stays open with whatever had been bound by then.
                TMsgBox.showError(ex.Message);
                
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();

            }
        }
        #endregion

        #region 执行刷新操作
        /// <summary>
        /// 执行刷新操作
        /// </summary>
        private void tsbtnRefrush_Click(object sender, EventArgs e)
        {
            // Refresh needs at least one warehouse in the combo. Without one, it only shows a
            // message and queries nothing.
            if (cbx_CangKu.Items.Count > 0)
            {
                try
                {
                    // The loading screen is closed in finally on every path. The catch also closes
                    // it first, so it is gone before the error box appears.
                    TLoadingHelper.ShowLoadingScreen();
                    //刷新
                    this.m_isXiaoshou = this.m_isCompanySearch;
                    // Refresh applies the pending combo choices: the type from cbx_IsShenhe and
                    // the warehouse code from cbx_CangKu become the active filter.
                    this.m_QueryUser = this.m_CangKuCode;
                    if (cbx_CangKu.Items.Count > 0)
                    {
                        this.m_CangKuName = cbx_CangKu.Items[cbx_CangKu.SelectedIndex].ToString();
                    }
                    // Refresh switches back to Refresh mode but keeps the stored keyword, number
                    // and dates, which are passed along unchanged. It recounts and restarts at
                    // page 1.
                    this.m_SearchDataType = TSearchDataType.Refresh;
                    m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                    m_PageCurrentIndex = 1;
                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tlog = new TLog(TConst.LogFileName);
                    tlog.PageName = this.Text;
                    tlog.Message = ex.Message;
                    tlog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请先创建至少一个仓库，再进行添加出库操作");
            }
        }
        #endregion

        #region 双击查看单据的详细信息，此处依赖于dgv1和dgv2
        /// <summary>
        /// 双击查看单据的详细信息，此处依赖于dgv1和dgv2
        /// </summary>
        private void dgv1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                try
                {
                    if (dgv1.CurrentRow != null)
                    {
                        TXiaoShou tss = new TXiaoShou();
                        TXiaoshouManage tssg = new TXiaoshouManage();
                        // The header is re-read from the database by code and by the list's type.
                        // A null result shows a message and stops before any dialog opens.
                        tss.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        tss = tssg.GetOneXiaoshouData(tss.xCode, this.m_isXiaoshou);
                        if (tss == null)
                        {
                            TMsgBox.showMsg("获取单据数据出错");
                            return;
                        }

                        frmDanJuGoodsDetail fd = new frmDanJuGoodsDetail();
                        fd.ShowInTaskbar = false;
                        fd.SetProjectInfo(m_TheProject);
                        fd.SetUserInfo(m_TheUser);
                        // The detail dialog is opened for the type of the list shown, not the
                        // combo's pending choice. It is modal, and the list is not reloaded after
                        // it closes.
                        if (this.m_isXiaoshou)
                        {
                            fd.SetInfo(TDataAddType.Xiaoshou, tss.xCode, false, true);
                        }
                        else
                        {
                            fd.SetInfo(TDataAddType.Lingyong, tss.xCode, false, true);
                        }
                        fd.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog tlog = new TLog(TConst.LogFileName);
                    tlog.PageName = this.Text;
                    tlog.Message = ex.Message;
                    tlog.ErrorLog();
                }
            }
        }
        #endregion

        #region 单击事件 处理商品列表明细数据的查看 不用了 双击的时候会触发 所有单击的都改成了双击
        /// <summary>
        /// 单击事件 处理商品列表明细数据的查看 不用了 双击的时候会触发 所有单击的都改成了双击
        /// </summary>
        private void dgv1_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region 快捷键
        /// <summary>
        /// dgv1的keydown事件，F5刷新
        /// </summary>
        private void dgv1_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 pressed while dgv1 has focus runs the same path as the refresh button, including
            // its warehouse check.
            if (e.KeyCode == Keys.F5)
            {
                tsbtnRefrush_Click(sender, e);
            }
        }
        #endregion
        
        #region 点击编辑按钮
        /// <summary>
        /// 点击编辑按钮，编辑单据的备注
        /// </summary>
        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TXiaoShou tss = new TXiaoShou();
                    TXiaoshouManage tssg = new TXiaoshouManage();
                    tss.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    // The header is re-read so that the memo editor starts from the stored memo
                    // text, not from anything shown in the grid.
                    tss = tssg.GetOneXiaoshouData(tss.xCode, this.m_isXiaoshou);
                    if (tss == null)
                    {
                        TMsgBox.showMsg("获取单据数据出错");
                        return;
                    }

                    string tMemo = tss.xMemo;
                    frmDanjuMemoEdit fdme = new frmDanjuMemoEdit();
                    fdme.ShowInTaskbar = false;
                    fdme.setInfo(false, tss.xCode, tMemo, this.m_isXiaoshou, TDataAddType.Xiaoshou);
                    fdme.SetProjectInfo(m_TheProject);
                    fdme.SetUserInfo(m_TheUser);
                    // Only an OK result reloads. Cancelling leaves the grid and dgv2 exactly as
                    // they were.
                    if (fdme.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        
                        // The page to reload comes from the page box rather than from
                        // m_PageCurrentIndex. An empty box or 0 falls back to page 1; if the box
                        // shows 3, page 3 is reloaded.
                        int PageTmp = 1;
                        // The row position is saved before reloading, because rebinding replaces
                        // all rows of dgv1.
                        int Rowindex = dgv1.CurrentRow.Index;
                        if (tSingleTextBox1.Text.Trim() != "" && tSingleTextBox1.Text.Trim() != "0")
                        {
                            PageTmp = int.Parse(tSingleTextBox1.Text);
                        }
                        this.m_PageCurrentIndex = PageTmp;
                        // This first reload reuses the existing m_PageTotalNum without recounting.
                        loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                        // If that page came back empty, step back one page (never below 1),
                        // recount, and load again.
                        if (dgv1.Rows.Count == 0)
                        {
                            if (PageTmp  > 1)
                            {
                                PageTmp --;
                            }
                            this.m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                            loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, PageTmp, m_PageSize);      
                        }
                        if (dgv1.Rows.Count > 0)
                        {
                            // Reselect the saved row if that index still exists on the reloaded
                            // page, and load its goods into dgv2.
                            if (Rowindex >= 0 && Rowindex < dgv1.Rows.Count)
                            {
                                dgv1.Rows[Rowindex].Selected = true;
                                dgv1.CurrentCell = dgv1.Rows[Rowindex].Cells[0];
                                string xc = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                loadXiaoshouGoodstoDgv2(xc);
                            }
                            else
                            {
                                // Otherwise move one row up and clamp into 0..Count-1. For
                                // example, saved row 5 on a page that now holds 3 rows becomes 4,
                                // then 2, which is the last row.
                                Rowindex = Rowindex - 1;
                                if (Rowindex < 0) Rowindex = 0;
                                if (Rowindex >= dgv1.Rows.Count) Rowindex = dgv1.Rows.Count - 1;
                                dgv1.Rows[Rowindex].Selected = true;
                                dgv1.CurrentCell = dgv1.Rows[Rowindex].Cells[0];
                                string xc = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                loadXiaoshouGoodstoDgv2(xc);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 点击首页按钮
        /// <summary>
        /// 点击首页按钮
        /// </summary>
        private void tsbtnCurrentPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when records exist and the current page is neither 1 nor 0. Otherwise
                // nothing loads, though finally still calls CloseForm.
                if (this.m_PageTotalNum > 0)
                {
                    if ((this.m_PageCurrentIndex != 1) && (this.m_PageCurrentIndex != 0))
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.m_PageCurrentIndex = 1;
                        loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 点击显示下一页按钮
        /// <summary>
        /// 点击显示下一页按钮
        /// </summary>
        private void tsbtnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves forward within the last query's filters. On the last page, for example 3
                // of 3, nothing happens.
                if (this.m_PageTotalNum > 0 && (this.m_PageCurrentIndex != m_PageTotalCount) && (this.m_PageCurrentIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.m_PageCurrentIndex += 1;
                    // Keeps the index from passing the page count computed by the last load.
                    if (this.m_PageCurrentIndex > m_PageTotalCount)
                    {
                        m_PageCurrentIndex = m_PageTotalCount;
                    }
                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 点击显示上一页按钮
        /// <summary>
        /// 点击显示上一页按钮
        /// </summary>
        private void tsbtnPrePage_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves back one page. On page 1 nothing happens.
                if (this.m_PageTotalNum > 0 && (this.m_PageCurrentIndex != 1) && (this.m_PageCurrentIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.m_PageCurrentIndex -= 1;
                    if (this.m_PageCurrentIndex < 1)
                    {
                        m_PageCurrentIndex = 1;
                    }
                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 点击显示末页按钮
        /// <summary>
        /// 点击显示末页按钮
        /// </summary>
        private void tsbtnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to m_PageTotalCount as computed by the last load. Records added or removed
                // since then are not counted until the next recount.
                if (this.m_PageTotalNum > 0 && (this.m_PageCurrentIndex != m_PageTotalCount) && (this.m_PageCurrentIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.m_PageCurrentIndex = m_PageTotalCount;
                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 页码跳转
        /// <summary>
        /// 页码跳转
        /// </summary>
        private void GotoPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires records, a non-empty target, a non-zero total in txtbPageYu, a page box
                // not showing 0, and a target that TString.isInteger accepts. All of these are
                // checked before int.Parse runs.
                if (this.m_PageTotalNum > 0 && tbGotoPage.Text.Trim()!="" && txtbPageYu.Text.Trim() != "" && txtbPageYu.Text.Trim() != "0" 
                    && tSingleTextBox1.Text != "0"  &&  TString.isInteger(tbGotoPage.Text.Trim()))
                {
                    int page = int.Parse(tbGotoPage.Text.Trim());
                    // The target must lie in 1..total as shown in txtbPageYu and differ from the
                    // page shown. With 5 pages, typing 7, 0 or the current page silently does
                    // nothing.
                    if (page >= 1 && page <= int.Parse(txtbPageYu.Text) && tSingleTextBox1.Text != tbGotoPage.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.m_PageCurrentIndex = page;
                        loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 显示或隐藏 明细信息
        /// <summary>
        /// 显示或隐藏 明细信息
        /// </summary>
        private void tsbtnHide_Click(object sender, EventArgs e)
        {
            // Toggles the goods pane. Both the 工具 button on the top strip and the small image
            // button at the right of the paging strip are wired here.
            if (SplitContainer1.Panel2Collapsed)
            {
                SplitContainer1.Panel2Collapsed = false;
            }
            else
            {
                SplitContainer1.Panel2Collapsed = true;
            }
        }
        #endregion

        #region 添加出库单
        /// <summary>
        /// 添加出库单
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanJuView ddv = new frmDanJuView();
                ddv.ShowInTaskbar = false;
                ddv.SetUserInfo(m_TheUser);
                ddv.SetProjectInfo(m_TheProject);
                // The new document's type follows m_isXiaoshou, the type currently listed. The
                // list is not reloaded when the dialog closes.
                if (m_isXiaoshou)
                {
                    ddv.SetInfo(TDataAddType.Xiaoshou, true);
                }
                else
                {
                    ddv.SetInfo(TDataAddType.Lingyong, true);
                }
                ddv.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        #region 行号
        /// <summary>
        /// 行号
        /// </summary>
        private void dgv1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show the 1-based position within the current page, so row index 0
                // shows 1 and numbering restarts on every page.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);// 在dgv Rows集合改变后，重置行头的值
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }

        }
        #endregion

        #region 行号
        /// <summary>
        /// 行号
        /// </summary>
        private void dgv2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based numbering for the goods lines in dgv2.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);// 在dgv Rows集合改变后，重置行头的值
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        #region 查看出库单 商品的库存情况
        private void BktnKun_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TXiaoShou tss = new TXiaoShou();
                    TXiaoshouManage tssg = new TXiaoshouManage();
                    tss.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    tss = tssg.GetOneXiaoshouData(tss.xCode, this.m_isXiaoshou);
                    if (tss == null)
                    {
                        TMsgBox.showMsg("获取单据数据出错");
                        return;
                    }

                    TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                    // Fetches stock figures for the document's goods in the document's own
                    // warehouse, xBaseNo, and shows them in a modal viewer.
                    DataTable tempall = m_ssm.GetOneCodeAllGoodKunCunNum(tss.xCode, tss.xBaseNo);
                    frmGoodKunCunNumView fg = new frmGoodKunCunNumView();
                    fg.ShowInTaskbar = false;
                    fg.SetInfo(tempall, true);
                    fg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        private void tbtnImport_Click(object sender, EventArgs e)
        {
        }

        #region 点击商品编辑按钮
        /// <summary>
        /// 点击商品编辑按钮
        /// </summary>
        private void BtnEditGoods_Click(object sender, EventArgs e)
        {
            // Needs a document in dgv1 and a goods line in dgv2. The 明细信息 button on the paging
            // strip and a double click on dgv2 both end here.
            if (dgv2.Rows.Count > 0 && dgv1.Rows.Count > 0)
            {
                try
                {
                    TXiaoShouGood txtm = new TXiaoShouGood();
                    txtm.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    // The line's id is taken from the last column of dgv2's current row, so the
                    // goods table must keep that id as its final column. The full line is then
                    // re-read by that id.
                    txtm.xGuid = TFormUtil.GetDGVRowLastColumnValue(dgv2.CurrentRow.Index, dgv2);
                    txtm = TXiaoshouGoodsManage.GetXiaoShouGoodByID(txtm.xGuid);

                    // The document date from column 1 is parsed and normalised to yyyy-MM-dd for
                    // the closed-period check. A value that does not parse as a date ends in the
                    // catch below.
                    string xda = DateTime.Parse(dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                    // Unlike delete and cancel-approval, a closed period does not stop the edit
                    // here. The result is only passed to the edit dialog as a flag.
                    bool DataCanEdit = TBaseGoodNumJieCun.DanJuDataCanEdit(m_TheProject, xda);

                    bool needchangeprice = false;
                    // A price change is allowed only when the line's quantity is zero or below.
                    // Any positive quantity, such as 1, turns it off.
                    if (txtm.xGoodNum > 0)
                    {
                        needchangeprice = false;
                    }
                    else
                    {
                        needchangeprice = true;
                    }
                    frmDanJuGoodEdit fdge = new frmDanJuGoodEdit();
                    fdge.SetProjectInfo(m_TheProject);
                    fdge.SetUserInfo(m_TheUser);
                    fdge.ShowInTaskbar = false;
                    //需要传入所属仓库
                    fdge.SetInfo(false, null, txtm, needchangeprice, new TXiaoshouManage().GetOneXiaoshouData(txtm.xCode, m_isXiaoshou).xBaseNo,DataCanEdit, m_isXiaoshou);
                    // After OK only dgv2 is reloaded for the same document; dgv1 keeps its rows
                    // and selection.
                    if (fdge.ShowDialog() == DialogResult.OK)
                    {
                        //重新查询商品信息进行显示
                        loadXiaoshouGoodstoDgv2(txtm.xCode);
                    }
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog tlog = new TLog(TConst.LogFileName);
                    tlog.PageName = this.Text;
                    tlog.Message = ex.Message;
                    tlog.ErrorLog();
                }
            }
        }

        /// <summary>
        /// 双击商品明细，进行商品编辑
        /// </summary>
        private void dgv2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a goods line does the same as pressing the goods-line button.
            BtnEditGoods_Click(sender, e);
        }
        #endregion

        #region 彻底删除销售单据
        /// <summary>
        /// 彻底删除销售单据
        /// </summary>
        private void XiaoshouDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TXiaoShou tss = new TXiaoShou();
                    TXiaoshouManage tssg = new TXiaoshouManage();
                    tss.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    tss = tssg.GetOneXiaoshouData(tss.xCode, this.m_isXiaoshou);
                    if (tss == null)
                    {
                        TMsgBox.showMsg("获取单据数据出错");
                        return;
                    }

                    // Deletion is refused with a message when the document date falls in a period
                    // that has already been closed.
                    string xda = DateTime.Parse(dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(m_TheProject, xda))
                    {
                        TMsgBox.showMsg("单据日期所在的期间已经结存，不能进行此操作");
                        return;
                    }

                    // Confirmation comes before any database work, so answering No leaves
                    // everything untouched.
                    if (TMsgBox.showAskTip("请注意，本删除操作不可恢复。\r\n\r\n继续删除？") == DialogResult.Yes)
                    {
                        //如果是退货单，从总库存扣退货商品，可能会导致商品扣成负数，此处需要针对退货单进行一个判断
                        if (tss.xTuihuoMark== TConst.TuihuoMark)
                        {
                            TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                            // For a return document, the current stock is checked first. For each
                            // row, tempKunNum from column 7 plus tempChuKunNum from column 6 must
                            // not drop below zero. The first row that would, for example 2 plus
                            // −5, stops the scan, and the user is asked whether to continue.
                            DataTable tempall = m_ssm.GetOneCodeAllGoodKunCunNum(tss.xCode, tss.xBaseNo);
                            bool canJian = true;
                            for (int i = 0; i < tempall.Rows.Count; i++)
                            {
                                decimal tempChuKunNum = decimal.Parse(tempall.Rows[i][6].ToString());
                                decimal tempKunNum = decimal.Parse(tempall.Rows[i][7].ToString());
                                if (tempKunNum + tempChuKunNum < 0)
                                {
                                    canJian = false;
                                    break;
                                }
                            }
                            if (!canJian)
                            {
                                // Declining here returns before the loading screen is shown or any
                                // data is changed.
                                if (TMsgBox.showAskTip("当前操作会导致商品库存数量扣成负数，强制扣减以后，是否继续操作？") != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        TXiaoShou deltss = new TXiaoShou();
                        TXiaoShouGood delgood = new TXiaoShouGood();
                        // The code is read from the grid again and shared by the header object and
                        // the goods object, so both deletes target the same document.
                        string Dah = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        deltss.xCode = Dah;
                        delgood.xCode = Dah;
                        try
                        {
                            // Everything from the header delete to the receipt delete runs in one
                            // transaction. Any exception rolls it back, and so does a header
                            // delete that affects no rows.
                            TDBTransation.BeginTransation();

                            // The row position is saved before the grid is rebound, so the
                            // selection can be restored afterwards.
                            int tempIndex = dgv1.CurrentRow.Index;


                            // The returned count decides whether the stock adjustments run at all.
                            int tempret = deltss.Delete();
                            // The log entry is written before tempret is checked.
                            TLogHelper.LogDanJu(m_TheUser.username, this.Name, m_TheProject.ProjectCode, tss.xBaseNo, deltss.xCode, TConst.LogActionNameDelete, m_TheProject.isStartLog);
                            if (tempret > 0)
                            {

                                #region 计算这个单据里面的商品数量
                                //先查出这个单据号下面的所有的商品信息，然后再去修改
                                TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                                // Goods quantities are read while the goods rows still exist.
                                // DeleteOnlyXiaohouCode removes those rows only after the loop, so
                                // this order has to stay.
                                DataTable tempall = m_ssm.GetXiaoshouGoodNum(deltss.xCode);

                                int tempcount1 = tempall.Rows.Count;
                                decimal tempshuliang1 = 0;


                                // For each row, column 0 is the goods code and column 1 the
                                // quantity. Each quantity goes to the overall stock, to the stock
                                // of warehouse xBaseNo, and, for requisitions only, to the
                                // order-needed counts. Each line is also logged.
                                for (int i = 0; i < tempcount1; i++)
                                {
                                    //出库数量减掉，总库存数量加上
                                    string tempS1 = tempall.Rows[i][1].ToString();

                                    //得到单个数量，根据单个数量和code在总货物里面进行相加或相减
                                    string tempggg = tempall.Rows[i][0].ToString();

                                    //商品的数量
                                    tempshuliang1 = decimal.Parse(tempS1);

                                    TGoodsManage.SetGoodCurrentNum(tempggg, tempshuliang1);
                                    //基地库存修改
                                    TBaseGoodNum.SetGoodNum(tss.xBaseNo, tempggg, tempshuliang1, m_TheProject.ProjectCode);
                                    TLogHelper.LogDanJuGood(m_TheUser.username, this.Name, m_TheProject.ProjectCode, tss.xBaseNo, deltss.xCode, tempggg, tempshuliang1, TConst.LogActionNameDelete, m_TheProject.isStartLog);

                                    if (!m_isXiaoshou)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(tempggg, this.m_TheProject.ProjectCode, tempshuliang1);
                                    }
                                }

                                //然后再根据单据号码删除xiaoshougoods里面的数据
                                delgood.DeleteOnlyXiaohouCode();

                                // Receipt records tied to the document are removed by setting
                                // yShenHeUser to the document code before calling
                                // DeleteDanjuShoukuan.
                                TShouKuan tsk = new TShouKuan();
                                tsk.yShenHeUser = Dah;
                                tsk.DeleteDanjuShoukuan();
                                TLogHelper.LogInfo(m_TheUser.username, this.Name, m_TheProject.ProjectCode, tsk.yShenHeUser, TConst.LogActionNameDelete, m_TheProject.isStartLog);

                                // Commit happens before the attachment delete and the reload. An
                                // exception after this point reaches the catch with the deletion
                                // already committed.
                                TDBTransation.CommitTransation();

                                //单据删除掉以后，同时删除单据的附件
                                TAttachFileManage.DeleteByCode(Dah);
                                #endregion
                                // Reloads the page shown in the box after a recount. If removing a
                                // row pushes that page past the end, loadTableToFormat steps back
                                // one page itself.
                                int PageTmp = 1;
                                if (tSingleTextBox1.Text.Trim() != "" && tSingleTextBox1.Text.Trim() != "0")
                                {
                                    PageTmp = int.Parse(tSingleTextBox1.Text);
                                }
                                this.m_PageCurrentIndex = PageTmp;
                                
                                this.m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                                loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                                // If the page is still empty and is not the first, go back one
                                // more page and load again.
                                if (dgv1.Rows.Count == 0 && PageTmp> 1)
                                {
                                    PageTmp=PageTmp-1;
                                    this.m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, PageTmp, m_PageSize);
                                }
                                if (dgv1.Rows.Count > 0)
                                {
                                    // Reselection follows the same rule as after a memo edit: keep
                                    // the saved row index if it exists, otherwise take the row
                                    // above, clamped into range.
                                    if (tempIndex >= 0 && tempIndex < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[tempIndex].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[tempIndex].Cells[0];
                                        string xc = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        loadXiaoshouGoodstoDgv2(xc);
                                    }
                                    else
                                    {
                                        tempIndex = tempIndex - 1;
                                        if (tempIndex < 0) tempIndex = 0;
                                        if (tempIndex >= dgv1.Rows.Count) tempIndex = dgv1.Rows.Count - 1;
                                        dgv1.Rows[tempIndex].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[tempIndex].Cells[0];
                                        string xc = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        loadXiaoshouGoodstoDgv2(xc);
                                    }
                                }
                            }
                            else
                            {
                                // The header delete changed nothing, so the open transaction is
                                // rolled back and the grid is left as it was.
                                TDBTransation.RollBackTransation();
                            }
                        }
                        catch (Exception ex)
                        {
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);
                            TLog tlog = new TLog(TConst.LogFileName);
                            tlog.PageName = this.Text;
                            tlog.Message = ex.Message;
                            tlog.ErrorLog();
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
                // Catches failures from the steps before the transaction, such as fetching the
                // header or parsing the date.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        #region 取消单据审核
        /// <summary>
        /// 取消单据审核，单据中商品的数量恢复到库存中
        /// </summary>
        private void tbtnCancelShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TXiaoShou tss = new TXiaoShou();
                    TXiaoshouManage tssg = new TXiaoshouManage();
                    tss.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    tss = tssg.GetOneXiaoshouData(tss.xCode, this.m_isXiaoshou);
                    if (tss == null)
                    {
                        TMsgBox.showMsg("获取单据数据出错");
                        return;
                    }

                    // Checked again here even though Load hides the button when approval is off.
                    if (!TSysInfo.NeedShenHe(m_TheProject.ProjectCode))
                    {
                        TMsgBox.showMsg("当前未开启单据审核功能");
                        return;
                    }

                    string xda = DateTime.Parse(dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                    // As with delete, a closed period blocks cancelling the approval.
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(m_TheProject, xda))
                    {
                        TMsgBox.showMsg("单据日期所在的期间已经结存，不能进行此操作");
                        return;
                    }

                    if (TMsgBox.showAskTip("确定要取消该单据的审核吗？") == DialogResult.Yes)
                    {
                        //退货单取消审核，可能会导致商品库存扣成负数，此处需要针对退货单进行一个判断
                        if (tss.xTuihuoMark == TConst.TuihuoMark)
                        {
                            TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                            // Same negative-stock check as for deleting a return document, using
                            // the same columns 6 and 7.
                            DataTable tempall = m_ssm.GetOneCodeAllGoodKunCunNum(tss.xCode, tss.xBaseNo);
                            bool canJian = true;
                            for (int i = 0; i < tempall.Rows.Count; i++)
                            {
                                decimal tempChuKunNum = decimal.Parse(tempall.Rows[i][6].ToString());
                                decimal tempKunNum = decimal.Parse(tempall.Rows[i][7].ToString());
                                if (tempKunNum + tempChuKunNum < 0)
                                {
                                    canJian = false;
                                    break;
                                }
                            }
                            if (!canJian)
                            {
                                if (TMsgBox.showAskTip("当前操作会导致商品库存数量扣成负数，是否继续操作？") != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        TXiaoShou uptss = new TXiaoShou();
                        string Dah = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        uptss.xCode = Dah;
                        try
                        {
                            TDBTransation.BeginTransation();

                            int tempIndex = dgv1.CurrentRow.Index;

                            // Clears the approval date and user and marks the document as
                            // unapproved. The previous approval user and date are copied into the
                            // update fields.
                            uptss.xShenHeDate = "";
                            uptss.xShenHeMark = TConst.UnShenHeMark;
                            uptss.xShenHeUser = "";
                            uptss.xUpdateUser = tss.xShenHeUser;
                            uptss.xUpdateDate = tss.xShenHeDate;
                            // Only a positive result goes on to restore stock; a result of zero
                            // rolls the transaction back.
                            int tempret = uptss.UpdateShenHe();
                            TLogHelper.LogDanJu(m_TheUser.username, this.Name, m_TheProject.ProjectCode, tss.xBaseNo, uptss.xCode, TConst.LogActionNameCancelShenHe, m_TheProject.isStartLog);
                            if (tempret > 0)
                            {
                                //先查出这个单据号下面的所有的商品信息，然后再去修改
                                TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                                // Column 0 is the goods code, column 1 the quantity, and column 2
                                // the goods line id used below to reset that line's completion
                                // mark.
                                DataTable tempall = m_ssm.GetXiaoshouGoodNum(uptss.xCode);

                                int tempcount1 = tempall.Rows.Count;
                                decimal tempshuliang1 = 0;

                                for (int i = 0; i < tempcount1; i++)
                                {
                                    string tempS1 = tempall.Rows[i][1].ToString();
                                    string tempggg = tempall.Rows[i][0].ToString();
                                    tempshuliang1 = decimal.Parse(tempS1);

                                    // Stock is adjusted in the same way as on delete. Here the
                                    // goods rows stay, and each is marked not completed through
                                    // its document code, goods code and id.
                                    TGoodsManage.SetGoodCurrentNum(tempggg, tempshuliang1);
                                    //基地库存修改
                                    TBaseGoodNum.SetGoodNum(tss.xBaseNo, tempggg, tempshuliang1, m_TheProject.ProjectCode);

                                    if (!m_isXiaoshou)
                                    {
                                        TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(tempggg, this.m_TheProject.ProjectCode, tempshuliang1);
                                    }

                                    //单据商品标记为未完成
                                    TXiaoShouGood upgood = new TXiaoShouGood();
                                    upgood.xCode = uptss.xCode;
                                    upgood.xGoodCode = tempggg;
                                    upgood.xGuid = tempall.Rows[i][2].ToString();
                                    upgood.xGoodIsOk = TConst.GoodIsNotOk;
                                    upgood.UpdateIsCompletedMarkOnlyOneGoodCode();

                                    TLogHelper.LogDanJuGood(m_TheUser.username, this.Name, m_TheProject.ProjectCode, tss.xBaseNo, uptss.xCode, tempggg, tempshuliang1, TConst.LogActionNameCancelShenHe, m_TheProject.isStartLog);
                                }

                                // Commits only after every line has been adjusted and marked.
                                TDBTransation.CommitTransation();

                                // The reload and reselection below mirror the delete handler:
                                // reload the page shown in the box after a recount, step back if
                                // it is empty, then restore the nearest row.
                                int PageTmp = 1;
                                if (tSingleTextBox1.Text.Trim() != "" && tSingleTextBox1.Text.Trim() != "0")
                                {
                                    PageTmp = int.Parse(tSingleTextBox1.Text);
                                }
                                this.m_PageCurrentIndex = PageTmp;

                                this.m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                                loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                                if (dgv1.Rows.Count == 0 && PageTmp > 1)
                                {
                                    PageTmp = PageTmp - 1;
                                    this.m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, PageTmp, m_PageSize);
                                }
                                if (dgv1.Rows.Count > 0)
                                {
                                    if (tempIndex >= 0 && tempIndex < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[tempIndex].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[tempIndex].Cells[0];
                                        string xc = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        loadXiaoshouGoodstoDgv2(xc);
                                    }
                                    else
                                    {
                                        tempIndex = tempIndex - 1;
                                        if (tempIndex < 0) tempIndex = 0;
                                        if (tempIndex >= dgv1.Rows.Count) tempIndex = dgv1.Rows.Count - 1;
                                        dgv1.Rows[tempIndex].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[tempIndex].Cells[0];
                                        string xc = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        loadXiaoshouGoodstoDgv2(xc);
                                    }
                                }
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
                            TLog tlog = new TLog(TConst.LogFileName);
                            tlog.PageName = this.Text;
                            tlog.Message = ex.Message;
                            tlog.ErrorLog();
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
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        #region 点击搜索
        /// <summary>
        /// 点击搜索
        /// </summary>
        private void tlbtnSearch_Click(object sender, EventArgs e)
        {
            //先判断是哪个查询条件为真
            try
            {
                // Index 0 is the keyword search, 1 the date interval and 2 the document number,
                // matching the order of tscbQueryType's items.
                if (tscbQueryType.SelectedIndex == 0)//关键字查询
                {
                    //判断查询框是否为空
                    m_Search = tsSearchText.Text.Trim();
                    // Special SQL characters are replaced before the text is stored. An entry that
                    // is empty after replacement is rejected with a message before the loading
                    // screen shows.
                    m_Search = TUtil.ReplaceSQLSpecialChar(m_Search);
                    if (m_Search == "")
                    {
                        TMsgBox.showMsg("请先输入检索条件");
                        return;
                    }

                    TLoadingHelper.ShowLoadingScreen();

                    //查询到dgv1
                    this.m_isXiaoshou = this.m_isCompanySearch;
                    // Like refresh, each branch first applies the pending type and warehouse
                    // combos as the active filter. It then recounts and starts again at page 1.
                    this.m_QueryUser = this.m_CangKuCode;
                    if (cbx_CangKu.Items.Count > 0)
                    {
                        this.m_CangKuName = cbx_CangKu.Items[cbx_CangKu.SelectedIndex].ToString();
                    }
                    this.m_SearchDataType = TSearchDataType.SearchName;
                    m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                    m_PageCurrentIndex = 1;
                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                }
                else if (tscbQueryType.SelectedIndex == 1)//时间段查询
                {
                    //显示时间段内的明细
                    ColorDateTimePicker bdv11 = (ColorDateTimePicker)((System.Windows.Forms.ToolStripControlHost)TopSearchTool.Items[4]).Control;
                    // Items 4 and 6 are the hosted date pickers added in the constructor. Both
                    // dates are stored as yyyy-MM-dd text and kept for later paging.
                    m_dateStart = bdv11.Value.ToString("yyyy-MM-dd");
                    bdv11 = (ColorDateTimePicker)((System.Windows.Forms.ToolStripControlHost)TopSearchTool.Items[6]).Control;
                    m_dateEnd = bdv11.Value.ToString("yyyy-MM-dd");
                    TLoadingHelper.ShowLoadingScreen();
                    TXiaoshouManage m_ssm = new TXiaoshouManage();
                    this.m_isXiaoshou = this.m_isCompanySearch;
                    this.m_QueryUser = this.m_CangKuCode;
                    if (cbx_CangKu.Items.Count > 0)
                    {
                        this.m_CangKuName = cbx_CangKu.Items[cbx_CangKu.SelectedIndex].ToString();
                    }
                    this.m_SearchDataType = TSearchDataType.SearchDateInterval;
                    m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                    m_PageCurrentIndex = 1;
                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);

                }
                else//单号查询
                {
                    // The number search is cleaned and checked for emptiness in the same way as
                    // the keyword.
                    m_SearchDanhao = BktnDHao.Text.Trim();
                    m_SearchDanhao = TUtil.ReplaceSQLSpecialChar(m_SearchDanhao);
                    if (m_SearchDanhao == "")
                    {
                        TMsgBox.showMsg("请先输入检索条件");
                        return;
                    }

                    TLoadingHelper.ShowLoadingScreen();


                    this.m_isXiaoshou = this.m_isCompanySearch;

                    this.m_QueryUser = this.m_CangKuCode;
                    if (cbx_CangKu.Items.Count > 0)
                    {
                        this.m_CangKuName = cbx_CangKu.Items[cbx_CangKu.SelectedIndex].ToString();
                    }
                    this.m_SearchDataType = TSearchDataType.SearchDanhao;
                    m_PageTotalNum = getTableDataRecordCount(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd);
                    m_PageCurrentIndex = 1;
                    loadTableToFormat(m_SearchDataType, m_isXiaoshou, m_QueryUser, m_Search, m_SearchDanhao, m_dateStart, m_dateEnd, m_PageCurrentIndex, m_PageSize);
                }
                // This return still runs the finally block, which closes the loading screen.
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 2个下拉框的事件
        /// <summary>
        /// 单据类型
        /// </summary>
        private void cbx_IsShenhe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first item selects true, which later makes the list use the Xiaoshou queries
            // through m_isXiaoshou; any other item selects false. Nothing reloads until refresh or
            // search.
            if (cbx_IsShenhe.SelectedIndex == 0)
            {
                this.m_isCompanySearch = true;
            }
            else
            {
                this.m_isCompanySearch = false;
            }

        }

        /// <summary>
        /// 仓库
        /// </summary>
        private void cbx_CangKu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the code at the same index in m_TheCangKuCodeAL. The change takes effect
            // only at the next refresh or search.
            this.m_CangKuCode = this.m_TheCangKuCodeAL[cbx_CangKu.SelectedIndex].ToString();
        }
        #endregion

        #region 报表
        #region 执行打印
        /// <summary>
        /// 执行打印
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                try
                {
                    TXiaoShou tss = new TXiaoShou();
                    TXiaoshouManage tssg = new TXiaoshouManage();
                    tss.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    tss = tssg.GetOneXiaoshouData(tss.xCode, this.m_isXiaoshou);
                    if (tss == null)
                    {
                        TMsgBox.showMsg("获取单据数据出错");
                        return;
                    }

                    // Both branches print the same goods query for the document code. The sales
                    // report also adds xtTel, the total and a discount line, which the requisition
                    // report leaves out.
                    if (this.m_isXiaoshou)
                    {
                        //销售单
                        //打印销售单表格
                        string tSellTable = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                        //查询对应的商品数据
                        TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                        DataTable temptablebasegood = m_ssm.GetXiaoshouGoodsByxCodeForDGV_Old(tSellTable, true);
                        // If the document has no goods lines, nothing is printed and a message
                        // says so instead.
                        if (temptablebasegood.Rows.Count > 0)
                        {
                            string tPrintTitle = "销售单表格";
                            string tDamage = tSellTable;
                            string tName = tss.CustomerName;
                            string tSellDate = tss.xDate;
                            string tPeoba = tss.jingbanren;
                            System.Collections.Hashtable ht = new System.Collections.Hashtable();
                            ht.Add("Title", tPrintTitle);
                            ht.Add("Damage", tDamage);
                            ht.Add("BaseName", tss.BaseName);
                            ht.Add("SellDate", tSellDate);
                            ht.Add("Peoba", tPeoba);
                            ht.Add("xtTel", tss.xCustomerName);
                            ht.Add("Name", tName);
                            ht.Add("xMemo", tss.xMemo);
                            ht.Add("xZongJia", tss.xZongJia);
                            // A rate of exactly 1 prints 折扣率 1.0. Any other rate is multiplied by
                            // ten, so 0.8 prints as 8 (in the rate type's own number format)
                            // followed by 折.
                            if (tss.Rate == 1)
                            {
                                ht.Add("Memo", "折扣率 1.0");
                            }
                            else
                            {
                                ht.Add("Memo", (tss.Rate * 10).ToString() + " 折");
                            }

                            frmReport fr = new frmReport();
                            fr.ShowInTaskbar = true;
                            // A decrypted SmallReport setting equal to 1 selects the small report
                            // layout; any other value uses the standard one.
                            string SmallReport = TDes.DecryptString(this.m_TheConfigFile.SmallReport, "");
                            bool isAddGoodcodetext = false;

                            if (SmallReport == "1")
                            {
                                fr.setInfo(TReportType.XiaoShouS, ht, temptablebasegood, isAddGoodcodetext, this.m_TheProject, null);
                            }
                            else
                            {
                                fr.setInfo(TReportType.Xiaoshou, ht, temptablebasegood, isAddGoodcodetext, this.m_TheProject, null);
                            }
                            // Shown modeless and in the taskbar, unlike the modal dialogs opened
                            // elsewhere on this form.
                            fr.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("当前没有需要打印的商品信息");
                        }
                    }
                    else
                    {
                        //领用单
                        //打印领用单表格
                        string tSellTable = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                        //查询对应的商品数据
                        TXiaoshouGoodsManage m_ssm = new TXiaoshouGoodsManage();
                        DataTable temptablebasegood = m_ssm.GetXiaoshouGoodsByxCodeForDGV_Old(tSellTable, true);

                        if (temptablebasegood.Rows.Count > 0)
                        {
                            string tPrintTitle = "领用单表格";
                            string tDamage = tSellTable;
                            string tName = tss.CustomerName;
                            string tSellDate = tss.xDate;
                            string tPeoba = tss.jingbanren; 
                            System.Collections.Hashtable ht = new System.Collections.Hashtable();
                            ht.Add("Title", tPrintTitle);
                            ht.Add("Damage", tDamage);
                            ht.Add("BaseName", tss.BaseName);
                            ht.Add("SellDate", tSellDate);
                            ht.Add("Peoba", tPeoba);
                            ht.Add("Name", tName);
                            ht.Add("xMemo", tss.xMemo);

                            frmReport fr = new frmReport();
                            fr.ShowInTaskbar = true;
                            bool isAddGoodcodetext = false;
                            // The same small-layout switch, applied to the requisition report
                            // types.
                            if (TDes.DecryptString(this.m_TheConfigFile.SmallReport, "") == "1")
                            {
                                fr.setInfo(TReportType.LingYongS, ht, temptablebasegood, isAddGoodcodetext, this.m_TheProject, null);
                            }
                            else
                            {
                                fr.setInfo(TReportType.Lingyong, ht, temptablebasegood, isAddGoodcodetext, this.m_TheProject, null);
                            }
                            fr.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("当前没有需要打印的商品信息");
                        }
                    }
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog tlog = new TLog(TConst.LogFileName);
                    tlog.PageName = this.Text;
                    tlog.Message = ex.Message;
                    tlog.ErrorLog();
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 下方的商品明细展示
        /// </summary>
        private void dgv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every change of dgv1's current cell, including changes caused by
                // binding, and keeps dgv2 in step with the current row. An empty dgv1 resets dgv2
                // to headers only.
                if (dgv1.Rows.Count > 0)
                {
                    if (this.dgv1.CurrentRow != null)
                    {
                        string xc = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        loadXiaoshouGoodstoDgv2(xc);
                    }
                }
                else
                {
                    initDgv2();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        #region 联动调整dgv1中的宽度
        #region dgv1和dgv2整个数据绘制结束时触发
        /// <summary>
        /// dgv1整个数据绘制结束时触发
        /// </summary>
        private void dgv1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its full content and the widths are summed. If the sum
            // exceeds the grid width, for example columns totalling 1400 in a 1281-wide grid,
            // DisplayedCells keeps content widths and scrolls; otherwise Fill stretches the
            // columns to the width.
            int iWidths = 0;
            for (int i = 0; i < this.dgv1.Columns.Count; i++)
            {
                this.dgv1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iWidths += this.dgv1.Columns[i].Width;
            }

            if (iWidths > this.dgv1.Size.Width)
            {
                this.dgv1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgv1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }

        /// <summary>
        /// dgv2整个数据绘制结束时触发
        /// </summary>
        private void dgv2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The same sizing rule, applied to the goods grid after each binding.
            int iWidths = 0;
            for (int i = 0; i < this.dgv2.Columns.Count; i++)
            {
                this.dgv2.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iWidths += this.dgv2.Columns[i].Width;
            }

            if (iWidths > this.dgv2.Size.Width)
            {
                this.dgv2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgv2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgv2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgv2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }
        #endregion
        #endregion

        #region 强制dgv1铺满窗口大小
        /// <summary>
        /// 强制dgv1铺满窗口大小
        /// </summary>
        private void tsmiExport2L_Click(object sender, EventArgs e)
        {
            // Forces fill mode on both grids regardless of content width, until the next binding
            // runs the sizing rule again.
            TFormUtil.ForceDGVColumFill(dgv1);
            TFormUtil.ForceDGVColumFill(dgv2);
        }
        #endregion

        #region 强制dgv1宽度自适应大小
        /// <summary>
        /// 强制dgv1宽度自适应大小
        /// </summary>
        private void tsmiExport2C_Click(object sender, EventArgs e)
        {
            // Forces content-width mode on both grids, which also lasts only until the next
            // binding.
            TFormUtil.ForceDGVColumDisplayedCells(dgv1);
            TFormUtil.ForceDGVColumDisplayedCells(dgv2);
        }
        #endregion

        #region 查看签名和盖章资料
        /// <summary>
        /// 查看签名和盖章资料
        /// </summary>
        private void tbtnFile_Click(object sender, EventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                // Attachments are available only when both TConst flags are set; otherwise the
                // button does nothing and shows no message.
                if (TConst.IsServer && TConst.isSupportFileDB)//只有数据库服务器版才会开启附件功能
                {
                    TXiaoShou tss = new TXiaoShou();
                    TXiaoshouManage tssg = new TXiaoshouManage();
                    tss.xCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    tss = tssg.GetOneXiaoshouData(tss.xCode, this.m_isXiaoshou);
                    if (tss == null)
                    {
                        TMsgBox.showMsg("获取单据数据出错");
                        return;
                    }

                    frmDanJuAttachView fda = new frmDanJuAttachView();
                    fda.SetUserInfo(m_TheUser);
                    fda.SetProjectInfo(m_TheProject);
                    // Opens the attachment viewer for this document code under the XiaoShou
                    // document type, whichever list type is shown.
                    fda.setInfo(tss.xCode, TDanJuType.XiaoShou);
                    fda.ShowDialog();
                }
            }
        }
        #endregion
        #endregion
    }
}
