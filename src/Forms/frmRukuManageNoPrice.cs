/*
 * Pages through stock documents in the upper grid and shows the goods of the selected document in
 * the lower grid; Load titles the window 入库管理 or 出库管理 by _isCaigou. Each refresh, search or page
 * jump stores a search type and its values in fields, asks TRukuManage for the matching record
 * count into _totallength, and lets RefreshCurrentPageData turn that count into page numbers and
 * load one page. The paging buttons reuse the stored values, so they keep browsing the last
 * search. Row changes reload the goods grid through RefreshChildData, whose query depends on
 * HasPrice and _isCaigou, both settled in Load. The caller must call setInfo, SetUserInfo and
 * SetProjectInfo before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

using JXC.Models;

namespace JXC.Forms
{
    public partial class frmRukuManageNoPrice : Form
    {
        //标志是否采购状态，如果不是则是生产的
        private bool _isCaigou;
        /// <summary>
        /// Picks purchase mode (true) or the other mode; the constructor defaults to true. Load
        /// reads the flag to set the title and HasPrice, so call this before the form is shown; a
        /// later call changes which queries the handlers use but not the title or HasPrice.
        /// </summary>
        public void setInfo(bool _isCaigou)
        {
            this._isCaigou = _isCaigou;
        }
        /// <summary>
        /// Filled together with toolStripComboBox1 by FillCangKuComboBoxWithAll; the selection
        /// handler indexes this list with the combo's SelectedIndex, so both must keep the same
        /// count and order.
        /// </summary>
        private System.Collections.ArrayList cangkus;   //仓库
        /// <summary>
        /// Warehouse filter actually sent to the queries. It is copied from _searchValueCBox only
        /// on refresh or search, so paging keeps the warehouse of the last query even if the combo
        /// has changed since.
        /// </summary>
        private string cPcode;
        /// <summary>
        /// Updated on every combo selection change but not used until the next refresh or search
        /// copies it into cPcode.
        /// </summary>
        private string _searchValueCBox;
        private string _orderByField;
        private TUser VUserInKeepingForm;    //主框体传进来的登录用户信息 
        /// <summary>
        /// Load writes its username into the info log, and the create actions check its usertype
        /// for rights before opening a form.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.VUserInKeepingForm = user;
        }
        private TProject VProjectInfoInKeepingForm;   //主框体传进来的账套信息
        /// <summary>
        /// Its ProjectCode goes into every count, page, system-info and warehouse query, so it must
        /// be set before Load runs.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.VProjectInfoInKeepingForm = _tp;
        }

        /// <summary>
        /// Chooses the priced or NoPrice query for both grids. Load overwrites it from the system
        /// settings of the project, so a value set from outside before loading is not kept.
        /// </summary>
        public bool HasPrice;
        private com.PelraVo.Common.TConfigFile _TConfig = com.PelraVo.Common.TConfigFile.Instance;  //配置文件
        private int _pagesize;   //每页条数
        /// <summary>
        /// Set to -1 by the constructor before the first count; RefreshCurrentPageData treats any
        /// value of zero or less as no data.
        /// </summary>
        private int _totallength = new int();    //总记录数
        private int _totalpage;  //总页数
        /// <summary>
        /// RefreshCurrentPageData sets this to 0 for an empty result on its way through, but always
        /// leaves it at 1 or more when it returns.
        /// </summary>
        private int _currentpage = 1;  //当前页数
        //查询参数
        private string cSearchValue1;
        /// <summary>
        /// Search values shared by all queries: cSearchValue1 holds the name text, cSearchValue2
        /// the document number, cSearchValue3 the start date and cSearchComboBoxValue the end date.
        /// A search overwrites only the values of its own mode, so the others keep earlier input
        /// and are still passed to every query.
        /// </summary>
        private string cSearchValue2;
        private string cSearchValue3;
        private string cSearchComboBoxValue;
        //查询方式
        private JXC.Models.TSearchDataType _TSearchDataType = TSearchDataType.Refresh;
        public frmRukuManageNoPrice()
        {
            InitializeComponent();
            _isCaigou = true;
            cangkus = new System.Collections.ArrayList();
            cPcode = "";              //仓库编号
            _searchValueCBox = "";         //仓库下拉框
            _orderByField = "";   //查询的排序方式
            VUserInKeepingForm = new TUser();    //主框体传进来的登录用户信息 
            VProjectInfoInKeepingForm = new TProject();   //主框体传进来的账套信息

            this._TConfig = com.PelraVo.Common.TConfigFile.Instance;;   //加载配置文件
            this._currentpage = 1;              //页数
            // Marks that no count has been taken yet; Load replaces it with the real count.
            this._totallength = -1; //总记录数
            //查询参数
            cSearchValue1 = "";
            cSearchValue2 = "";
            cSearchValue3 = "";
            cSearchComboBoxValue = "";

            // Handle_BtnChaxun_Click later casts F2_Toolstrip.Items[4] and Items[6] to
            // ToolStripControlHost wrapping a ColorDateTimePicker, matching the positions given
            // here, so adding or reordering toolbar items ahead of them breaks the date search.
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.F2_Toolstrip, 4, this._TConfig, -1);
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.F2_Toolstrip, 6, this._TConfig, 0);
            this.KeepingForm_toolStrip.Renderer = new ZenraTor.ToolStripColorRenderer(KeepingForm_toolStrip, this._TConfig);
            this.F1_1.Renderer = new ZenraTor.ToolStripColorRenderer(F1_1, this._TConfig);
            this.F2_Toolstrip.Renderer = new ZenraTor.ToolStripColorRenderer(F2_Toolstrip, this._TConfig);
        }

        /// <summary>
        /// 初始化主表格的列
        /// </summary>
        private void AddChildGoodsGrid()
        {
            // Binds a header-only table to the main grid so column titles still show when no
            // document matches; RefreshCurrentPageData uses it whenever the count is zero or less.
            DataTable _columndatasource = new DataTable();
            _columndatasource.Columns.Add("编号", typeof(String));
            _columndatasource.Columns.Add("货品名", typeof(String));
            _columndatasource.Columns.Add("规格$C", typeof(String));
            _columndatasource.Columns.Add("厂家$C", typeof(String));
            _columndatasource.Columns.Add("材质$C", typeof(String));
            _columndatasource.Columns.Add("颜色$C", typeof(String));
            _columndatasource.Columns.Add("备注$C", typeof(String));

            dGV_Ruku.DataSource = _columndatasource;

            
        }
        /// <summary>
        /// 添加子表格延展
        /// </summary>
        private void AddChildRukuGoodsGrid()
        {
            // Header-only goods table for the lower grid, used when there is no document or no
            // row; RefreshChildData replaces it with a table whose columns come from the query.
            DataTable _columndatasource = new DataTable();

            _columndatasource.Columns.Add("货号", typeof(String));
            _columndatasource.Columns.Add("货品名", typeof(String));
            _columndatasource.Columns.Add("规格", typeof(String));
            _columndatasource.Columns.Add("厂家", typeof(String));
            _columndatasource.Columns.Add("材质", typeof(String));
            _columndatasource.Columns.Add("颜色", typeof(String));
            _columndatasource.Columns.Add("数量", typeof(String));
            _columndatasource.Columns.Add("单位", typeof(String));
            _columndatasource.Columns.Add("备注", typeof(String));
            _columndatasource.Columns.Add("库位", typeof(String));

            dGV_Rukugoods.DataSource = _columndatasource;
        }
        /// <summary>
        /// 获取当前页的所有数据
        /// </summary>
        /// <param name="searchtype">查询方式</param>
        /// <param name="isPurchase">是否采购入库</param>
        /// <param name="cSearchValueCBox">查询的仓库编码</param>
        /// <param name="cSearchValue1">查询参数1</param>
        /// <param name="cSearchValue2">查询参数2</param>
        /// <param name="cSearchValue3">查询参数3</param>
        /// <param name="cSearchValueComboBox">查询参数下拉参数</param>
        /// <param name="pagenum">页码</param>
        /// <param name="pagesize">每页条数</param>
        private void RefreshCurrentPageData(JXC.Models.TSearchDataType searchtype,bool isPurchase, string cSearchValueCBox, string cSearchValue1, string cSearchValue2, string cSearchValue3, string cSearchValueComboBox,int pagenum, int pagesize)
        {
            // Expects _totallength to hold the count for the same search, so callers run
            // RefreshCurrentPageRecordCount first, and _pagesize to be nonzero, since the page
            // count divides by it. The pagesize argument only goes to the query; the page count
            // uses the field.
            try
            {
                JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                // An empty result starts from page 0; the page choice below still ends on 1, while
                // the page boxes show 0.
                if (_totallength <= 0)
                {
                    this._currentpage = 0;
                }
                // Integer division plus one for any remainder rounds up: 45 records at 20 per page
                // give 45 / 20 = 2 with remainder 5, so 3 pages; 40 records give exactly 2.
                this._totalpage = this._totallength / this._pagesize;
                F1_Tool_PageInfo.Text = "共" + this._totallength.ToString() + "条";

                if (this._totallength % this._pagesize > 0)
                    this._totalpage++;
                // A requested page outside 1.._totalpage falls back to one page before it, or to
                // page 1 when that is not positive: asking for page 4 of 3 loads page 3, and page
                // 1 of an empty result with 0 pages becomes page 1.
                if (pagenum > 0 && pagenum <= this._totalpage)
                {
                      _currentpage = pagenum;
                }
                else
                {
                    pagenum = pagenum - 1;
                    if (pagenum > 0)
                    {
                       _currentpage = pagenum;
                    }
                    else
                    {
                        _currentpage = 1;
                        pagenum = 1;
                    }
                }

                // The current and total page boxes show 0 and 0 for an empty result; the GO and
                // memo handlers read these boxes back as numbers.
                if (this._totallength > 0)
                {
                    Tool_tbChaxunyema.Text = this._currentpage.ToString();
                    Tool_Cb_chaxunyema.Text = this._totalpage.ToString();
                }
                else
                {
                    Tool_tbChaxunyema.Text = "0";
                    Tool_Cb_chaxunyema.Text = "0";
                }


                // With no records both grids get header-only tables and no page query runs.
                if (this._totallength <= 0)
                {
                    AddChildGoodsGrid();
                    AddChildRukuGoodsGrid();
                }
                else
                {
                    System.Data.DataTable _dtDataGridViewMain;
                    // HasPrice chooses the priced or NoPrice page query; both take the page from
                    // _currentpage, which the steps above have already settled from pagenum.
                    if(this.HasPrice)
                        _dtDataGridViewMain = _TRukuManage.GetPageData(searchtype, isPurchase, cSearchValueCBox, cSearchValue1, cSearchValue2, cSearchValue3, cSearchValueComboBox, VProjectInfoInKeepingForm.ProjectCode, this._currentpage, pagesize);
                    else
                        _dtDataGridViewMain = _TRukuManage.GetPageDataNoPrice(searchtype, isPurchase, cSearchValueCBox, cSearchValue1, cSearchValue2, cSearchValue3, cSearchValueComboBox, VProjectInfoInKeepingForm.ProjectCode, this._currentpage, pagesize);

                    // Setting null first drops the old binding so the grid rebuilds its columns
                    // from the new table.
                    dGV_Ruku.DataSource = null;
                    dGV_Ruku.DataSource = _dtDataGridViewMain;

                    // Cell 0 of a main-grid row holds the document code; every handler here reads
                    // it that way to find the document whose goods fill the lower grid.
                    if (this.dGV_Ruku.Rows.Count > 0)
                    {
                        String cCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                        RefreshChildData(cCode);
                    }
                    else
                    {
                        // A page that comes back empty still resets the goods grid to headers
                        // only.
                        AddChildRukuGoodsGrid();
                    }
                }
            }
            catch (Exception _e)
            {
                throw _e;
            }

        }
        /// <summary>
        /// 获取符合查询结果的记录数
        /// </summary>
        /// <param name="searchtype"></param>
        /// <param name="isPurchase"></param>
        /// <param name="cSearchValueCBox"></param>
        /// <param name="cSearchValue1"></param>
        /// <param name="cSearchValue2"></param>
        /// <param name="cSearchValue3"></param>
        /// <param name="cSearchValueComboBox"></param>
        /// <returns></returns>
        private int RefreshCurrentPageRecordCount(JXC.Models.TSearchDataType searchtype, bool isPurchase, string cSearchValueCBox, string cSearchValue1, string cSearchValue2, string cSearchValue3, string cSearchValueComboBox)
        {
            try
            {
                // Counts matching documents for the same arguments the page query receives, minus
                // page number and size; callers store the result in _totallength before calling
                // RefreshCurrentPageData.
                JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                return _TRukuManage.GetPageDataRecordCount(searchtype, isPurchase, cSearchValueCBox, cSearchValue1, cSearchValue2, cSearchValue3, cSearchValueComboBox, VProjectInfoInKeepingForm.ProjectCode);
            }
            catch (Exception _e)
            {
                throw _e;
            }

        }
        /// <summary>
        /// 刷新子表格，数据
        /// </summary>
        /// <param name="rcode">入库单号</param>
        private void RefreshChildData(string rcode)
        {
            try
            {
                // Four queries cover the combinations: HasPrice picks the priced or NoPrice
                // variant, _isCaigou picks the GetRuku... or the GetSRuku... variant, and each is
                // called with true as the second argument.
                JXC.Models.TRukuGoodsManage _TRukuGoodsManage = new JXC.Models.TRukuGoodsManage();
                DataTable _dtDataGridView;
                if (this.HasPrice)
                {
                    if (_isCaigou)
                        _dtDataGridView = _TRukuGoodsManage.GetRukuGoodsDataByRukuCodeForDGV(rcode, true);
                    else
                        _dtDataGridView = _TRukuGoodsManage.GetSRukuGoodsDataByRukuCodeForDGV(rcode, true);
                }
                else
                {
                    if (_isCaigou)
                        _dtDataGridView = _TRukuGoodsManage.GetRukuGoodsDataByRukuCodeForDGVNoPrice(rcode, true);
                    else
                        _dtDataGridView = _TRukuGoodsManage.GetSRukuGoodsDataByRukuCodeForDGVNoPrice(rcode, true);
                }

                // Clearing the columns first makes the grid rebuild its whole column set from the
                // new table, since the placeholder and the query variants carry different columns.
                this.dGV_Rukugoods.Columns.Clear();
                this.dGV_Rukugoods.DataSource = _dtDataGridView;
               

            }
            catch (Exception _e)
            {
                throw _e;
            }

        }
        #region 窗体事件

        /// <summary>
        /// Applies window settings, reads page size and goods-panel state from the configuration,
        /// decides HasPrice from the project's system settings, fills the warehouse list and loads
        /// page 1 in Refresh mode. Any exception is shown and logged, and the form stays open with
        /// whatever was loaded so far.
        /// </summary>
        private void frmRukuManageNoPrice_Load(object sender, EventArgs e)
        {
            try
            {
                // 窗口的位置初始化
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, this._TConfig);

                // The goods panel starts collapsed when the configuration's isOpen is true;
                // F1_referform_Click toggles it later.
                this.splitContainer1.Panel2Collapsed = this._TConfig.isOpen;
                //加载配置文件
                this._pagesize = this._TConfig.ManagePageSize;

                JXC.Models.TSysInfo mSysInfo = JXC.Models.TSysInfo.GetSysInfo(VProjectInfoInKeepingForm.ProjectCode);

                // The purchase flag chooses both the title and which system setting, Ruku or
                // SRuku, decides prices; only the exact text 有价格 turns HasPrice on.
                if (this._isCaigou)
                {
                    this.Text = com.PelraVo.Common.TConst.ProgramName + " (入库管理)";

                    if (mSysInfo.Ruku == "有价格")
                        this.HasPrice = true;
                    else
                        this.HasPrice = false;
                }
                else
                {
                    this.Text = com.PelraVo.Common.TConst.ProgramName + " (出库管理)";

                    if (mSysInfo.SRuku == "有价格")
                        this.HasPrice = true;
                    else
                        this.HasPrice = false;
                }

                com.PelraVo.Common.TFormUtil.FormatDataGridView(dGV_Ruku,_TConfig, false);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dGV_Rukugoods,_TConfig, false);

                //选择查询条件下拉框初始化
                this.Tool_Cb_ChaxunTiaoJian.SelectedIndex = 0;
                //增加所有仓库
                com.PelraVo.Common.TFormUtil.FillCangKuComboBoxWithAll(this.toolStripComboBox1, ref this.cangkus, this.VProjectInfoInKeepingForm.ProjectCode);
                //加载入库单数据
                JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                // Takes the value last stored by the combo's SelectedIndexChanged handler, or the
                // constructor's initial value if no selection has been made.
                this.cPcode = this._searchValueCBox;
                if (this.toolStripComboBox1.Items.Count > 0)
                {
                    this._orderByField = this.toolStripComboBox1.Items[this.toolStripComboBox1.SelectedIndex].ToString();
                }
                //查询方式初始化
                _TSearchDataType = JXC.Models.TSearchDataType.Refresh;
                // Count first, then page 1, because RefreshCurrentPageData needs _totallength for
                // the same search before it can work out the pages.
                this._totallength = this.RefreshCurrentPageRecordCount(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue);
                this._currentpage = 1;
                this.RefreshCurrentPageData(this._TSearchDataType,  _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);

                //表格的大小自动填充
                this.dGV_Ruku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // Fill is set after the first load; each later binding lets the
                // DataBindingComplete handlers switch between Fill and DisplayedCells by total
                // column width.
                this.dGV_Ruku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dGV_Rukugoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                
                //记录日志
                com.PelraVo.Common.TLogHelper.LogInfo(this.VUserInKeepingForm.username,
                                                        this.Name,
                                                        this.VProjectInfoInKeepingForm.ProjectCode,
                                                        com.PelraVo.Common.TConst.LogActionNameEnter + this.Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""),
                                                        this.VProjectInfoInKeepingForm.isStartLog);
            }
            catch (Exception _e)
            {
                // Errors are shown to the user and also written to the log file under the form's
                // title; the other handlers repeat this pattern.
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Reruns the query in Refresh mode with the warehouse now picked, starting again at page
        /// 1; with an empty warehouse combo it only shows a message. F5 in the main grid also comes
        /// here.
        /// </summary>
        private void F1_RefreshBtn_Click(object sender, EventArgs e)
        {
            if (this.toolStripComboBox1.Items.Count > 0)
            {
                try
                {
                    // A loading screen covers the query; CloseForm runs in catch before the error
                    // box and again in finally, so the screen is closed on both paths.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                    // This is where a new warehouse selection takes effect; paging alone never
                    // picks it up.
                    this.cPcode = this._searchValueCBox;        //仓库编号
                    if (this.toolStripComboBox1.Items.Count > 0)
                    {
                        this._orderByField = this.toolStripComboBox1.Items[this.toolStripComboBox1.SelectedIndex].ToString();
                    }
                    //查询方式初始化
                    _TSearchDataType = JXC.Models.TSearchDataType.Refresh;
                    this._totallength = this.RefreshCurrentPageRecordCount(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue);
                    this._currentpage = 1;
                    this.RefreshCurrentPageData(this._TSearchDataType,  _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                }
                catch (Exception _e)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();


                    com.PelraVo.Common.TMsgBox.showError(_e.Message);

                    com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                    TLog.PageName = this.Text;
                    TLog.Message = _e.Message;
                    TLog.ErrorLog();
                }
                finally
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
            else
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择一个仓库");
            }
        }

        /// <summary>
        /// Opens frmDanJuGoodsDetail as a modal dialog for the document in the current row once
        /// GetRukuData confirms it exists in this mode. It passes Caigou or Shengchan by mode and
        /// !HasPrice, the inverse of the price flag, as the third argument.
        /// </summary>
        private void Handle_dataGridView_Production_CellDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dGV_Ruku.Rows.Count > 0)
            {
                try
                {
                    if (this.dGV_Ruku.CurrentRow != null)
                    {
                        string code = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();

                        //入库单信息
                        //入库信息实体类
                        JXC.Models.TRuku TRuku = new JXC.Models.TRuku();

                        JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                        TRuku.rCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                        // GetRukuData replaces the object built above; a null result means no
                        // document with that code exists in this mode, and the handler stops with
                        // a message. The other row actions check the same way.
                        TRuku = _TRukuManage.GetRukuData(TRuku.rCode, _isCaigou);
                        if (TRuku == null)
                        {
                            com.PelraVo.Common.TMsgBox.showMsg("入库单数据不存在！");
                            return;
                        }
                        //入库商品的主信息
                        frmDanJuGoodsDetail _frmDanJuGoodsDetail = new frmDanJuGoodsDetail();
                        _frmDanJuGoodsDetail.ShowInTaskbar = false;
                        _frmDanJuGoodsDetail.SetProjectInfo(this.VProjectInfoInKeepingForm);
                        _frmDanJuGoodsDetail.SetUserInfo(this.VUserInKeepingForm);
                        if (_isCaigou)
                            _frmDanJuGoodsDetail.SetInfo(JXC.Models.TDataAddType.Caigou, code, !HasPrice, true);
                        else
                            _frmDanJuGoodsDetail.SetInfo(JXC.Models.TDataAddType.Shengchan, code, !HasPrice, true);

                        _frmDanJuGoodsDetail.ShowDialog();

                    }
                }
                catch (Exception _e)
                {
                    com.PelraVo.Common.TMsgBox.showError(_e.Message);

                    com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                    TLog.PageName = this.Text;
                    TLog.Message = _e.Message;
                    TLog.ErrorLog();
                }
            }
        }

        private void Handle_dGV_RukuDetail_CellClicked(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// F5 in the main grid runs the same refresh as the toolbar button, with the grid as
        /// sender.
        /// </summary>
        private void Handle_dGV_RukuDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    this.F1_RefreshBtn_Click(sender, e);
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Only records the warehouse value for the chosen index; the grids reload when the user
        /// next refreshes or searches.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._searchValueCBox = this.cangkus[this.toolStripComboBox1.SelectedIndex].ToString();
        }

        /// <summary>
        /// Starts a sales document from the selected document after three checks: it must exist in
        /// this mode, it must not carry TConst.TuihuoMark, and
        /// GetRukuGoodNumbyRukuCodeForCreateXiaoShou must return at least one row for its code and
        /// rBaseNo. Only then does frmRukuManageXiaoshouCreate open modally with the code, date,
        /// warehouse name and mode; an empty grid returns at once.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.dGV_Ruku.Rows.Count <= 0)
            {
                return;
            }
            try
            {
                string cCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                //入库单信息               
                JXC.Models.TRuku TRuku = new JXC.Models.TRuku();
                JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                TRuku.rCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                TRuku = _TRukuManage.GetRukuData(TRuku.rCode, _isCaigou);
                if (TRuku == null)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("入库单数据不存在！");
                    return;
                }
                if (TRuku.rTuihuoMark == com.PelraVo.Common.TConst.TuihuoMark)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("此入库单是已退货了");
                    return;
                }
                JXC.Models.TRukuGoodsManage _TRukuGoodsManage = new JXC.Models.TRukuGoodsManage();
                if (_TRukuGoodsManage.GetRukuGoodNumbyRukuCodeForCreateXiaoShou(cCode, TRuku.rBaseNo).Rows.Count > 0)
                {
                    frmRukuManageXiaoshouCreate _frmRukuManageXiaoshouCreate = new frmRukuManageXiaoshouCreate();
                    _frmRukuManageXiaoshouCreate.ShowInTaskbar = false;
                    _frmRukuManageXiaoshouCreate.SetUserInfo(this.VUserInKeepingForm);
                    _frmRukuManageXiaoshouCreate.SetProjectInfo(this.VProjectInfoInKeepingForm);
                    _frmRukuManageXiaoshouCreate.setInfo(TRuku.rCode, TRuku.rDate, TRuku.BaseName, _isCaigou);

                    _frmRukuManageXiaoshouCreate.ShowDialog();
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("该入库单不存在商品！");
                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Runs each time the current cell moves, which also happens while a new page is bound, and
        /// re-queries the goods of the document in column 0. With no rows the goods grid falls back
        /// to the header-only table.
        /// </summary>
        private void Handle_dGV_Ruku_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dGV_Ruku.Rows.Count > 0)
                {
                    if (this.dGV_Ruku.CurrentRow != null)
                    {
                        string cCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                        RefreshChildData(cCode);
                    }
                }
                else
                {
                    AddChildRukuGoodsGrid();
                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Moves one page forward only when there are records and the current page is neither the
        /// last nor 0; the clamp keeps page 3 of 3 from becoming 4. The query uses the stored
        /// search type and values, so paging stays inside the last search and warehouse.
        /// </summary>
        private void F1_btn_nextpage_Click(object sender, EventArgs e)
        {
            try
            {
                if (_totallength > 0 && this._currentpage != this._totalpage && this._currentpage != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    this._currentpage++;
                    if (this._currentpage > this._totalpage)
                        this._currentpage = this._totalpage;
                    this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);

                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps to page 1 unless it is already shown or there is no data; the stored search is
        /// reused as is.
        /// </summary>
        private void F1_btn_fistpage_Click(object sender, EventArgs e)
        {
            try
            {
                if (_totallength > 0 && this._currentpage != 1 && this._currentpage != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    this._currentpage = 1;
                    this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1,this.cSearchValue2,this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Steps back one page; the guard already rules out page 1, and the lower bound of 1 covers
        /// anything below it.
        /// </summary>
        private void F1_preview_Click(object sender, EventArgs e)
        {
            try
            {
                if (_totallength > 0 && this._currentpage != 1 && this._currentpage != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    this._currentpage--;
                    if (this._currentpage < 1)
                        this._currentpage = 1;
                    this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps to the _totalpage worked out by the last RefreshCurrentPageData call; the record
        /// count is not taken again here.
        /// </summary>
        private void F1_btn_lastpage_Click(object sender, EventArgs e)
        {
            try
            {
                if (_totallength > 0 && this._currentpage != this._totalpage && this._currentpage != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    this._currentpage = this._totalpage;
                    this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1,this.cSearchValue2,this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void Handle_dGV_Rukugoods_DoubleClick(object sender, MouseEventArgs e)
        {
            this.F1_Tool_showChildGrid_Click(sender, e);
        }

        private void F1_Tool_showChildGrid_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Jumps to the page typed in Tool_tbGotoPage. It needs records, a total-page box that is
        /// neither empty nor 0, a current-page box that is not 0 and an integer entry, and the
        /// target must lie between 1 and the total shown and differ from the page shown. With total
        /// 3 and current 1, the entry " 2 " trims to 2 and loads page 2, while 5 or 1 does nothing.
        /// </summary>
        private void F1_TOOL_GO_Click(object sender, EventArgs e)
        {
            try
            {
                if (_totallength > 0 && this.Tool_tbGotoPage.Text.Trim() != "" && this.Tool_Cb_chaxunyema.Text.Trim() != "" && this.Tool_Cb_chaxunyema.Text.Trim() != "0" && this.Tool_tbChaxunyema.Text != "0" && com.PelraVo.TString.isInteger(this.Tool_tbGotoPage.Text.Trim()))
                {
                    int _pageindex = int.Parse(this.Tool_tbGotoPage.Text.Trim());
                    if (_pageindex >= 1 && _pageindex <= int.Parse(this.Tool_Cb_chaxunyema.Text) && this.Tool_tbChaxunyema.Text != this.Tool_tbGotoPage.Text.Trim())
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        this._currentpage = _pageindex;
                        this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                    }
                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Opens frmDanJuView modally for this mode and passes HasPrice as it is, unlike the detail
        /// view, which receives its negation.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanJuView _frmDanJuView = new frmDanJuView();
                _frmDanJuView.ShowInTaskbar = false;
                _frmDanJuView.SetUserInfo(this.VUserInKeepingForm);
                _frmDanJuView.SetProjectInfo(this.VProjectInfoInKeepingForm);
                if (_isCaigou)
                    _frmDanJuView.SetInfo(JXC.Models.TDataAddType.Caigou, HasPrice);
                else
                    _frmDanJuView.SetInfo(JXC.Models.TDataAddType.Shengchan, HasPrice);
                _frmDanJuView.ShowDialog();
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Shows or hides the goods panel; both the 子表格 toolbar button and the icon on the paging
        /// strip use this handler.
        /// </summary>
        private void F1_referform_Click(object sender, EventArgs e)
        {
            if (this.splitContainer1.Panel2Collapsed)
                this.splitContainer1.Panel2Collapsed = false;
            else
                this.splitContainer1.Panel2Collapsed = true;
        }

        /// <summary>
        /// Both width menu entries act on both grids at once; the next binding's
        /// DataBindingComplete handler may switch the mode again by width.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dGV_Ruku);
            com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dGV_Rukugoods);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dGV_Ruku);
            com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dGV_Rukugoods);
        }

        /// <summary>
        /// Opens the attachment viewer only when TConst.IsServer and TConst.isSupportFileDB are
        /// both set; otherwise, or with an empty grid, the click does nothing. The viewer gets the
        /// code of the document GetRukuData found, with TDanJuType.Ruku in either mode.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (this.dGV_Ruku.Rows.Count > 0)
            {
                if (com.PelraVo.Common.TConst.IsServer && com.PelraVo.Common.TConst.isSupportFileDB)
                {
                    JXC.Models.TRuku _TRuku = new JXC.Models.TRuku();
                    JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                    _TRuku.rCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                    _TRuku = _TRukuManage.GetRukuData(_TRuku.rCode, _isCaigou);
                    
                    if (_TRuku == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("入库单数据不存在！");
                        return;
                    }

                    JXC.Forms.frmDanJuAttachView _frmDanJuAttachView = new JXC.Forms.frmDanJuAttachView();
                    _frmDanJuAttachView.SetUserInfo(this.VUserInKeepingForm);
                    _frmDanJuAttachView.SetProjectInfo(this.VProjectInfoInKeepingForm);
                    _frmDanJuAttachView.setInfo(_TRuku.rCode, JXC.Models.TDanJuType.Ruku);
                    _frmDanJuAttachView.ShowDialog();
                }
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a new document form in a tab of the TabControl held in this form's Tag: frmRuku
        /// under a 采购单 tab in purchase mode, frmSRuku under 销售单 otherwise. Each branch first checks
        /// the user's type against its own right code and stops with a message naming the page when
        /// the right is missing.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isCaigou == true)
                {
                    string cPurviewCode = "010501";
                    string cModelName = JXC.Models.TUserPagesManage.getPageName(cPurviewCode);
                    #region 权限检测
                    if (!JXC.Models.TUserRightsManage.HasRight(this.VUserInKeepingForm.usertype, cPurviewCode))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("你没有[" + cModelName + "]的权限！");
                        return;
                    }
                    #endregion

                    frmRuku _FormRukuCreate = new frmRuku();
                    JXC.Models.TRuku _TRuku = new JXC.Models.TRuku();
                    _FormRukuCreate.SetUserInfo(this.VUserInKeepingForm);
                    _FormRukuCreate.SetProjectInfo(this.VProjectInfoInKeepingForm);

                    // New documents here start with TConst.UnShenHeMark and TConst.UnTuihuoMark;
                    // toolStripMenuItem6_Click sets TuihuoMark instead.
                    _TRuku.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    _TRuku.rTuihuoMark = com.PelraVo.Common.TConst.UnTuihuoMark;

                    _FormRukuCreate.SetInfo(_TRuku);

                    string tabtext = "采购单";
                    // tabControlCheckHave is asked whether a tab with this text already exists; if
                    // so, no tab is added and the form built above is never shown. If Tag holds no
                    // TabControl, tb is null and the resulting exception goes to the catch below.
                    TabControl tb = this.Tag as TabControl;
                    if (!com.PelraVo.Common.TFormUtil.tabControlCheckHave(tb, tabtext))
                    {
                        //新建一个标签页
                        TabPage page = new TabPage(tabtext);
                        page.ToolTipText = "关闭请点右键";
                        page.Tag = _FormRukuCreate;
                        page.ImageIndex = 0;
                        tb.TabPages.Add(page);
                        tb.SelectTab(tb.TabPages.Count - 1);

                        // The form is made borderless and non-top-level before Show so it can live
                        // inside the tab page; docking and parenting to the selected tab follow,
                        // and the page's Tag keeps a reference to the form.
                        _FormRukuCreate.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        _FormRukuCreate.TopLevel = false;
                        _FormRukuCreate.Show();
                        _FormRukuCreate.Dock = System.Windows.Forms.DockStyle.Fill;
                        _FormRukuCreate.Parent = tb.SelectedTab;
                    }
                }
                else
                {
                    string cPurviewCode = "020601";
                    string cModelName = JXC.Models.TUserPagesManage.getPageName(cPurviewCode);
                    #region 权限检测
                    if (!JXC.Models.TUserRightsManage.HasRight(this.VUserInKeepingForm.usertype, cPurviewCode))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("你没有[" + cModelName + "]的权限！");
                        return;
                    }
                    #endregion

                    frmSRuku _FormRukuCreate = new frmSRuku();
                    _FormRukuCreate.SetUserInfo(this.VUserInKeepingForm);
                    _FormRukuCreate.SetProjectInfo(this.VProjectInfoInKeepingForm);
                    JXC.Models.TRuku _TRuku = new JXC.Models.TRuku();

                    _TRuku.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    _TRuku.rTuihuoMark = com.PelraVo.Common.TConst.UnTuihuoMark;

                    _FormRukuCreate.SetInfo(_TRuku);

                    string tabtext = "销售单";
                    TabControl tb = this.Tag as TabControl;
                    if (!com.PelraVo.Common.TFormUtil.tabControlCheckHave(tb, tabtext))
                    {
                        //新建一个标签页
                        TabPage page = new TabPage(tabtext);
                        page.ToolTipText = "关闭请点右键";
                        page.Tag = _FormRukuCreate;
                        page.ImageIndex = 6;
                        tb.TabPages.Add(page);
                        tb.SelectTab(tb.TabPages.Count - 1);

                        _FormRukuCreate.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        _FormRukuCreate.TopLevel = false;
                        _FormRukuCreate.Show();
                        _FormRukuCreate.Dock = System.Windows.Forms.DockStyle.Fill;
                        _FormRukuCreate.Parent = tb.SelectedTab;
                    }

                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Follows the flow of toolStripMenuItem5_Click with other right codes, but the new
        /// document's rTuihuoMark is TConst.TuihuoMark, and the tab is titled 采购退货单 or 销售退货单 by
        /// mode.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isCaigou == true)
                {
                    string cPurviewCode = "010502";
                    string cModelName = JXC.Models.TUserPagesManage.getPageName(cPurviewCode);
                    #region 权限检测
                    if (!JXC.Models.TUserRightsManage.HasRight(this.VUserInKeepingForm.usertype, cPurviewCode))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("你没有[" + cModelName + "]的权限！");
                        return;
                    }
                    #endregion

                    frmRuku _FormRukuCreate = new frmRuku();
                    _FormRukuCreate.SetUserInfo(this.VUserInKeepingForm);
                    _FormRukuCreate.SetProjectInfo(this.VProjectInfoInKeepingForm);
                    JXC.Models.TRuku _TRuku = new JXC.Models.TRuku();

                    _TRuku.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    _TRuku.rTuihuoMark = com.PelraVo.Common.TConst.TuihuoMark;

                    _FormRukuCreate.SetInfo(_TRuku);

                    string tabtext = "采购退货单";
                    TabControl tb = this.Tag as TabControl;
                    if (!com.PelraVo.Common.TFormUtil.tabControlCheckHave(tb, tabtext))
                    {
                        //新建一个标签页
                        TabPage page = new TabPage(tabtext);
                        page.ToolTipText = "关闭请点右键";
                        page.Tag = _FormRukuCreate;
                        page.ImageIndex = 5;
                        tb.TabPages.Add(page);
                        tb.SelectTab(tb.TabPages.Count - 1);

                        _FormRukuCreate.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        _FormRukuCreate.TopLevel = false;
                        _FormRukuCreate.Show();
                        _FormRukuCreate.Dock = System.Windows.Forms.DockStyle.Fill;
                        _FormRukuCreate.Parent = tb.SelectedTab;
                    }
                }
                else
                {
                    string cPurviewCode = "020602";
                    string cModelName = JXC.Models.TUserPagesManage.getPageName(cPurviewCode);
                    #region 权限检测
                    if (!JXC.Models.TUserRightsManage.HasRight(this.VUserInKeepingForm.usertype, cPurviewCode))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("你没有[" + cModelName + "]的权限！");
                        return;
                    }
                    #endregion

                    frmSRuku _FormRukuCreate = new frmSRuku();
                    _FormRukuCreate.SetUserInfo(this.VUserInKeepingForm);
                    _FormRukuCreate.SetProjectInfo(this.VProjectInfoInKeepingForm);
                    JXC.Models.TRuku _TRuku = new JXC.Models.TRuku();

                    _TRuku.rShenHeMark = com.PelraVo.Common.TConst.UnShenHeMark;
                    _TRuku.rTuihuoMark = com.PelraVo.Common.TConst.TuihuoMark;

                    _FormRukuCreate.SetInfo(_TRuku);

                    string tabtext = "销售退货单";
                    TabControl tb = this.Tag as TabControl;
                    if (!com.PelraVo.Common.TFormUtil.tabControlCheckHave(tb, tabtext))
                    {
                        //新建一个标签页
                        TabPage page = new TabPage(tabtext);
                        page.ToolTipText = "关闭请点右键";
                        page.Tag = _FormRukuCreate;
                        page.ImageIndex = 11;
                        tb.TabPages.Add(page);
                        tb.SelectTab(tb.TabPages.Count - 1);

                        _FormRukuCreate.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        _FormRukuCreate.TopLevel = false;
                        _FormRukuCreate.Show();
                        _FormRukuCreate.Dock = System.Windows.Forms.DockStyle.Fill;
                        _FormRukuCreate.Parent = tb.SelectedTab;
                    }

                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Prints the selected document: it loads the header with GetRukuData and the goods with
        /// GetRukuGoodsDataByRukuCodeForDGV_Old for either mode, fills a Hashtable of header fields
        /// for the report and opens frmReport without blocking. When there are no goods rows it
        /// only shows a message.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (this.dGV_Ruku.Rows.Count > 0)
            {
                try
                {
                    string code = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();

                    //入库单信息
                    //入库信息实体类
                    JXC.Models.TRuku TRuku = new JXC.Models.TRuku();

                    JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                    TRuku.rCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                    TRuku = _TRukuManage.GetRukuData(TRuku.rCode, _isCaigou);
                    if (TRuku == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("入库单数据不存在！");
                        return;
                    }
                    JXC.Models.TRukuGoodsManage _TRukuGoodsManage = new JXC.Models.TRukuGoodsManage();
                    DataTable data = _TRukuGoodsManage.GetRukuGoodsDataByRukuCodeForDGV_Old(code, true);
                    if (data.Rows.Count > 0)
                    {
                        string _ReportType;
                        if (_isCaigou)
                            _ReportType = "入库单(无价格)";
                        else
                            _ReportType = "出库单(无价格)";

                        string danwei = TRuku.SupplyName;
                        string cDate = TRuku.rDate;
                        string cjingbanren = TRuku.jingbanren;
                        System.Collections.Hashtable ht = new System.Collections.Hashtable();
                        ht.Add("单据类型", _ReportType);
                        ht.Add("单号", code);
                        ht.Add("仓库", TRuku.BaseName);
                        ht.Add("日期", cDate);
                        ht.Add("经办人", cjingbanren);
                        ht.Add("单位", danwei);
                        ht.Add("备注", TRuku.rMemo);
                        // Only purchase mode adds total price and tax rate. A Rate of exactly 1
                        // prints 无税; any other rate is multiplied by 10 and given a % sign, so a
                        // Rate of 2 prints 20%.
                        if (_isCaigou)
                        {
                            ht.Add("总价", TRuku.rZongJia);
                            if (TRuku.Rate == 1)
                            {
                                ht.Add("税率", "无税");
                            }
                            else
                            {
                                ht.Add("税率", ((TRuku.Rate * 10).ToString() + "%"));
                            }
                        }

                        JXC.Forms.frmReport report = new JXC.Forms.frmReport();
                        report.ShowInTaskbar = true;
                        JXC.Models.TSysInfo mSysInfo = new JXC.Models.TSysInfo();
                        string cSysCaigouInHasPrice;
                        if (_isCaigou)
                            cSysCaigouInHasPrice = JXC.Models.TSysInfo.GetSysInfo(VProjectInfoInKeepingForm.ProjectCode).Ruku;
                        else
                            cSysCaigouInHasPrice = JXC.Models.TSysInfo.GetSysInfo(VProjectInfoInKeepingForm.ProjectCode).SRuku;
                        // isCaiGou ends up false when this mode's system setting is 有价格 and true
                        // otherwise, and it goes to every setInfo call below.
                        bool isCaiGou = true;
                        if (cSysCaigouInHasPrice == "有价格")
                        {
                            isCaiGou = false;
                        }
                        // The decrypted SmallReport setting picks the report layout: when it
                        // equals 有价格 the RukuS or SRukuS type is used, otherwise Ruku or SRuku,
                        // each chosen by _isCaigou.
                        if (com.PelraVo.Security.TDes.DecryptString(_TConfig.SmallReport, "") == "有价格")
                        {
                            if (_isCaigou)
                                report.setInfo(JXC.Models.TReportType.RukuS, ht, data, isCaiGou, this.VProjectInfoInKeepingForm, null);
                            else
                                report.setInfo(JXC.Models.TReportType.SRukuS, ht, data, isCaiGou, this.VProjectInfoInKeepingForm, null);
                        }
                        else
                        {
                            if (_isCaigou)
                                report.setInfo(JXC.Models.TReportType.Ruku, ht, data, isCaiGou, this.VProjectInfoInKeepingForm, null);
                            else
                                report.setInfo(JXC.Models.TReportType.SRuku, ht, data, isCaiGou, this.VProjectInfoInKeepingForm, null);

                        }
                        report.Show();
                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("该入库单不存在商品！");
                    }
                }
                catch (Exception _e)
                {
                    com.PelraVo.Common.TMsgBox.showError(_e.Message);

                    com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                    TLog.PageName = this.Text;
                    TLog.Message = _e.Message;
                    TLog.ErrorLog();
                }
            }
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs one of three searches chosen by Tool_Cb_ChaxunTiaoJian's index, which Load sets to
        /// 0: 0 by name text, 1 by the date range in the two toolbar pickers, 2 by document number.
        /// Each records the search type and its values in the fields, takes the current warehouse,
        /// recounts and loads page 1, so later paging stays within that search.
        /// </summary>
        private void Handle_BtnChaxun_Click(object sender, EventArgs e)
        {
            try
            {
                if (Tool_Cb_ChaxunTiaoJian.SelectedIndex == 0)
                {
                    this.cSearchValue1 = Tool_txb_chaxunzhi.Text.Trim();
                    // The empty check is made on the text after ReplaceSQLSpecialChar, and that
                    // processed text is what the queries receive.
                    this.cSearchValue1 = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.cSearchValue1);
                    if (this.cSearchValue1 == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请输入单据名称查询");
                        return;
                    }
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    if (this.toolStripComboBox1.Items.Count > 0)
                    {
                        this._orderByField = this.toolStripComboBox1.Items[this.toolStripComboBox1.SelectedIndex].ToString();
                    }
                    this.cPcode = this._searchValueCBox;        //仓库编号
                    _TSearchDataType = JXC.Models.TSearchDataType.SearchName;
                    this._totallength = this.RefreshCurrentPageRecordCount(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue);
                    this._currentpage = 1;
                    this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                }
                else if (Tool_Cb_ChaxunTiaoJian.SelectedIndex == 1)
                {
                    //日期查询
                    ZenraTor.ColorDateTimePicker _DateTimePickerFromDate = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)F2_Toolstrip.Items[4]).Control;
                    // Both picker values are formatted as yyyy-MM-dd with zero-padded month and
                    // day; the start goes to cSearchValue3 and the end to cSearchComboBoxValue,
                    // and neither is checked for order or emptiness.
                    this.cSearchValue3 = _DateTimePickerFromDate.Value.ToString("yyyy-MM-dd");

                    ZenraTor.ColorDateTimePicker _DateTimePickerToDate = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)F2_Toolstrip.Items[6]).Control;
                    this.cSearchComboBoxValue = _DateTimePickerToDate.Value.ToString("yyyy-MM-dd");
                    if (this.toolStripComboBox1.Items.Count > 0)
                    {
                        this._orderByField = this.toolStripComboBox1.Items[this.toolStripComboBox1.SelectedIndex].ToString();
                    }
                    this.cPcode = this._searchValueCBox;        //仓库编号
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                    if (this.toolStripComboBox1.Items.Count > 0)
                    {
                        this._orderByField = this.toolStripComboBox1.Items[this.toolStripComboBox1.SelectedIndex].ToString();
                    }
                    this.cPcode = this._searchValueCBox;        //仓库编号
                    _TSearchDataType = JXC.Models.TSearchDataType.SearchDateInterval;
                    this._totallength = this.RefreshCurrentPageRecordCount(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue);
                    this._currentpage = 1;
                    this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3, this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                }
                else
                {
                    #region 查询单据号
                    // Document-number mode stores its text in cSearchValue2 and rejects it when
                    // empty after processing, as the name search does.
                    this.cSearchValue2 = Tool_txb_Danhao.Text.Trim();
                    this.cSearchValue2 = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.cSearchValue2);
                    if (this.cSearchValue2 == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请输入单据号查询");
                        return;
                    }
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                    if (this.toolStripComboBox1.Items.Count > 0)
                    {
                        this._orderByField = this.toolStripComboBox1.Items[this.toolStripComboBox1.SelectedIndex].ToString();
                    }
                    this.cPcode = this._searchValueCBox;        //仓库编号
                    _TSearchDataType = JXC.Models.TSearchDataType.SearchDanhao;
                    this._totallength = this.RefreshCurrentPageRecordCount(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3,this.cSearchComboBoxValue);
                    this._currentpage = 1;
                    this.RefreshCurrentPageData(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1, this.cSearchValue2, this.cSearchValue3,this.cSearchComboBoxValue, this._currentpage, this._pagesize);
                    #endregion
                }
                
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Handles DataBindingComplete of the main grid dGV_Ruku, as wired in the designer. It
        /// sizes every column to its contents, sums the widths and compares them with the grid
        /// width: if wider, DisplayedCells keeps natural widths and lets the grid scroll, otherwise
        /// Fill stretches the columns. Three 200-pixel columns total 600, under the designer width
        /// of 931, so Fill.
        /// </summary>
        private void dGV_Rukugoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int colwidth = 0;
            for (int i = 0; i < this.dGV_Ruku.Columns.Count; i++)
            {
                this.dGV_Ruku.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                colwidth += this.dGV_Ruku.Columns[i].Width;
            }
            if (colwidth > this.dGV_Ruku.Size.Width)
            {
                this.dGV_Ruku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dGV_Ruku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dGV_Ruku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dGV_Ruku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Applies the same width rule to the goods grid; it runs after each RefreshChildData or
        /// placeholder binding.
        /// </summary>
        private void dGV_Rukugoods_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int colwidth = 0;
            for (int i = 0; i < this.dGV_Rukugoods.Columns.Count; i++)
            {
                this.dGV_Rukugoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                colwidth += this.dGV_Rukugoods.Columns[i].Width;
            }
            if (colwidth > this.dGV_Rukugoods.Size.Width)
            {
                this.dGV_Rukugoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dGV_Rukugoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dGV_Rukugoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dGV_Rukugoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Writes the 1-based row number into the row header on every row state change, such as
        /// selection; the row at index 0 shows 1.
        /// </summary>
        private void Handle_DgvRowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = ex.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// The goods grid's copy of the same row numbering.
        /// </summary>
        private void Handle_DgvSonRowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = ex.Message;
                TLog.ErrorLog();
            }
        }

        /// <summary>
        /// Edits the memo of the selected document in frmDanjuMemoEdit; on OK it reloads the page
        /// shown and reselects the row that was current. The dialog receives the code, the current
        /// memo and _isCaigou, with TDataAddType.Caigou in both modes.
        /// </summary>
        private void Handle_btnMemoEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dGV_Ruku.Rows.Count > 0)
                {
                    //入库单信息
                    //入库信息实体类
                    JXC.Models.TRuku TRuku = new JXC.Models.TRuku();

                    JXC.Models.TRukuManage _TRukuManage = new JXC.Models.TRukuManage();
                    TRuku.rCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                    TRuku = _TRukuManage.GetRukuData(TRuku.rCode, _isCaigou);
                    if (TRuku == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("入库单数据不存在！");
                        return;
                    }
                    frmDanjuMemoEdit _frmDanjuMemoEdit = new frmDanjuMemoEdit();
                    _frmDanjuMemoEdit.ShowInTaskbar = false;
                    string _code = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                    string _memo = TRuku.rMemo;
                    _frmDanjuMemoEdit.setInfo(true, _code, _memo, _isCaigou, JXC.Models.TDataAddType.Caigou);
                    _frmDanjuMemoEdit.SetUserInfo(this.VUserInKeepingForm);
                    _frmDanjuMemoEdit.SetProjectInfo(this.VProjectInfoInKeepingForm);


                    // The page is reloaded only after OK; cancelling leaves both grids untouched.
                    if (_frmDanjuMemoEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        // _index starts at 1 and takes the number in the current-page box unless
                        // that box is empty or 0; _preindex keeps the row position from before the
                        // reload.
                        int _index = 1;
                        int _preindex = dGV_Ruku.CurrentRow.Index;
                        if (this.Tool_tbChaxunyema.Text.Trim() != "" && this.Tool_tbChaxunyema.Text.Trim() != "0")
                        {
                            _index = int.Parse(this.Tool_tbChaxunyema.Text);
                        }
                        this._currentpage = _index;
                        this.RefreshCurrentPageData(_TSearchDataType, _isCaigou, cPcode, cSearchValue1, cSearchValue2, cSearchValue3,cSearchComboBoxValue, _currentpage, _pagesize);
                        // If the reloaded page has no rows, the record count is taken again and
                        // the page reloaded; RefreshCurrentPageData then moves a request past the
                        // new last page back by one.
                        if (this.dGV_Ruku.Rows.Count == 0)
                        {
                            if (_index > 1)
                            {
                                _index--;
                            }
                            _totallength = this.RefreshCurrentPageRecordCount(this._TSearchDataType, _isCaigou, this.cPcode, this.cSearchValue1,this.cSearchValue2,this.cSearchValue3, this.cSearchComboBoxValue);
                            this.RefreshCurrentPageData(_TSearchDataType, _isCaigou, cPcode, cSearchValue1, cSearchValue2, cSearchValue3,cSearchComboBoxValue, _currentpage, _pagesize);
                        }
                        if (this.dGV_Ruku.Rows.Count > 0)
                        {
                            // The same row position is reselected when it still exists; otherwise
                            // it moves up one and is clamped into 0..Rows.Count-1, so position 5
                            // on a page now holding 3 rows becomes 4 and then 2. Setting
                            // CurrentCell makes that row current, and the goods grid is reloaded
                            // for it.
                            if (_preindex >= 0 && _preindex < this.dGV_Ruku.Rows.Count)
                            {
                                this.dGV_Ruku.Rows[_preindex].Selected = true;
                                this.dGV_Ruku.CurrentCell = this.dGV_Ruku.Rows[_preindex].Cells[0];
                                string cCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                                RefreshChildData(cCode);
                            }
                            else
                            {
                                _preindex = _preindex - 1;
                                if (_preindex < 0)
                                {
                                    _preindex = 0;
                                }
                                if (_preindex >= this.dGV_Ruku.Rows.Count)
                                {
                                    _preindex = this.dGV_Ruku.Rows.Count - 1;
                                }
                                this.dGV_Ruku.Rows[_preindex].Selected = true;
                                this.dGV_Ruku.CurrentCell = this.dGV_Ruku.Rows[_preindex].Cells[0];
                                string cCode = this.dGV_Ruku.Rows[dGV_Ruku.CurrentRow.Index].Cells[0].Value.ToString();
                                RefreshChildData(cCode);
                            }

                        }
                    }
                }
            }
            catch (Exception _e)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(_e.Message);

                com.PelraVo.Common.TLog TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                TLog.PageName = this.Text;
                TLog.Message = _e.Message;
                TLog.ErrorLog();
            }

            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
    }
}
