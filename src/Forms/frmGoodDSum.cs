/*
 * Shows stock movement for the good whose details arrive through setInfo, in a paged grid, mostly
 * for a date range. Each query button fills dtData with a whole result table: btnSearch_Click
 * builds a balance row per good, btnAllSearch_Click merges detail rows from many record sources,
 * btnSearch_Cangku_Click merges incoming and outgoing rows for the chosen warehouse and adds a
 * total row, and btnSearch_Jiecun_Click loads balance data for that warehouse. Each then resets to
 * page 1 and calls ShowPageInfo, which computes the page count and has SetCurrentData copy one
 * page into a fresh table bound to the grid. The toolbar buttons only move i_current_page and
 * i_current_start and repeat that call.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
    public partial class frmGoodDSum : Form
    {
        /// <summary>
        /// Shared configuration instance; the constructor hands it to the toolbar renderer, and
        /// Load reads colours, page size and grid formatting from it.
        /// </summary>
        private TConfigFile config = TConfigFile.Instance;
        // 定义每页数量
        private int pageSize;
        
        // 记录记录总数
        private int max;
        // 总页数
        private int pages;
        // 当前页码
        private int i_current_page;
        // 当前页行开始号数
        private int i_current_start;

        /// <summary>
        /// Full result of the last search; every page shown is a slice copied out of it. It starts
        /// as an empty table, so the Rows.Count checks in the paging buttons never meet null.
        /// </summary>
        private DataTable dtData;

        // 用户对象
        private JXC.Models.TUser user;
        // 当前参数对象
        private JXC.Models.TProject tproject;

        // 申请对象
        private JXC.Models.TGood tg;

        // 仓库列表   
        ArrayList tBaseCangKuList = new ArrayList();

        /// <summary>
        /// Gives user and tproject empty defaults. Load reads tproject.ProjectCode and
        /// user.username, so SetUserInfo and SetProjectInfo take effect only if called before the
        /// form is shown.
        /// </summary>
        public frmGoodDSum()
        {
            // The controls must exist before the renderer below can be attached to toolstrip.
            InitializeComponent();

            // 设置当前页码
            i_current_page = 1;
            // 获取分页信息
            dtData = new DataTable();
            // 登录用户
            user = new JXC.Models.TUser();
            // 获取当前参数
            tproject = new JXC.Models.TProject();

            // Filled with one entry per warehouse by FillCangKuComboBox in Load. The warehouse
            // searches read the entry at tbCangKu.SelectedIndex, the same position as the selected
            // combo item.
            this.tBaseCangKuList = new ArrayList();

            // Custom renderer built from config to colour the paging toolbar.
            toolstrip.Renderer = new ToolStripColorRenderer(toolstrip, config);
        }

        /// <summary>
        /// 显示当前页码
        /// </summary>
        private void ShowPageInfo()
        {
            // The page count is a ceiling division. With 23 rows and pageSize 10, 23 / 10 gives 2
            // and the remainder 3 raises it to 3. pageSize is set in Load, so this must run only
            // after the form has loaded.
            max = dtData.Rows.Count;
            pages = max / pageSize;
            lblInfo.Text = @"共有" + dtData.Rows.Count.ToString() + @"条记录,";
            if (max % pageSize > 0)
                pages++;
            // Both boxes are read-only and only display the state held in i_current_page and
            // pages.
            tssl_page.Text = i_current_page.ToString();
            tssl_total_page.Text = pages.ToString();
            //设置当前开始页
            SetCurrentData();
        }

        /// <summary>
        /// 显示当前页要显示数据
        /// </summary>
        private void SetCurrentData()
        {
            // Copies rows from i_current_start up to an end index into a clone of dtData, so the
            // grid holds one page at a time. With 23 rows and pageSize 10, page 2 copies rows 10
            // to 19 and page 3 copies rows 20 to 22.
            int i_display = 0;
            // 创建子表，用以显示
            DataTable dtDataTmp = dtData.Clone();
            // The last page may be short, so its end is the total row count rather than pageSize
            // times the page number.
            if (i_current_page == pages)
            {
                i_display = max;
            }
            else
            {
                i_display = pageSize * i_current_page;
            }
            for (int i = i_current_start; i < i_display; i++)
            {
                dtDataTmp.ImportRow(dtData.Rows[i]);
                // i_current_start advances with each copied row and points past the page after
                // this loop. Every caller therefore recomputes it as (page - 1) * pageSize before
                // calling ShowPageInfo again.
                i_current_start++;
            }
            // Binding a new table raises DataBindingComplete, which resizes the columns in
            // dgv_Stat_BindingComplete.
            dgv_Table.DataSource = dtDataTmp;
        }

        /// <summary>
        /// Stores the logged-in user; Load passes its username to the entry log.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// Stores the project whose ProjectCode filters the warehouse list and the balance query,
        /// and whose isStartLog flag is handed to the logger.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            tproject = _tp;
        }

        /// <summary>
        /// Supplies the good shown in the header boxes; if it stays null, Load leaves them empty.
        /// </summary>
        public void setInfo(JXC.Models.TGood tg)
        {
            this.tg = tg;
        }

        /// <summary>
        /// CreateParams:属性
        /// 　　用途:使窗体双缓冲
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The new bit is OR-ed onto what the base class returns, so the other extended
                // styles stay in effect. The value is the Win32 WS_EX_COMPOSITED flag, which
                // paints the window and its children double-buffered.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // 双缓冲
                return cp;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmProductKu_Load(object sender, EventArgs e)
        {
            try
            {
                // Shared form settings come first. Any exception in this block skips every later
                // step, including the placeholder grid, the warehouse list and the entry log.
                TFormUtil.SetFormSetting(this, config);

                // 设置界面风格
                dtp_startTime.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                // Colour settings are strings holding a packed ARGB integer; int.Parse throws on
                // anything else, and that lands in the catch below.
                dtp_startTime.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                dtp_endTime.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dtp_endTime.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));

                this.Text = TConst.ProgramName + "";
                // Must be set before any search runs, because ShowPageInfo divides by it.
                pageSize = config.GoodsPageSize;
                
                // The default range runs from three months ago to now; the searches pass both ends
                // as short date strings.
                dtp_startTime.Value = DateTime.Now.AddMonths(-3);
                dtp_endTime.Value = DateTime.Now;

                //确定按钮
                AcceptButton = btn_ok;
                //取消按钮
                CancelButton = btnClose;

                //编辑的时候
                if (tg != null)
                {
                    tb_gColor.Text = tg.gColor;
                    tb_gTiaoMa.Text = tg.gTiaoMa;
                    // tb_No supplies the good number that every search reads.
                    tb_No.Text = tg.gNo;
                    tb_Name.Text = tg.gName;
                    // tb_gDefaultPrice is filled from tg.gDanWei. tb_gExtra is not filled here and
                    // stays hidden, as set in InitializeComponent.
                    tb_gDefaultPrice.Text = tg.gDanWei;
                    tb_LeiBie.Text = tg.gLeiBie;
                    tb_gType.Text = tg.gType;
                    tb_gCurrentNum.Text = tg.gCurrentNum.ToString();
                }

                // Styles the grid before the placeholder table is bound.
                TFormUtil.FormatDataGridView(dgv_Table, config,false);
                
                // Placeholder with five empty string columns, so the grid shows headers before any
                // search; each search replaces it.
                DataTable dtDataTmp = new DataTable();
                dtDataTmp.Columns.Add("序号", Type.GetType("System.String"));
                dtDataTmp.Columns.Add("货物名称", Type.GetType("System.String"));
                dtDataTmp.Columns.Add("单号", Type.GetType("System.String"));
                dtDataTmp.Columns.Add("时间", Type.GetType("System.String"));
                dtDataTmp.Columns.Add("备注", Type.GetType("System.String"));
                dgv_Table.DataSource = dtDataTmp;

                // 填充物料仓库数据
                TFormUtil.FillCangKuComboBox(tbCangKu, ref tBaseCangKuList, this.tproject.ProjectCode);

                // Entry log. The program name is removed from the title before it is appended to
                // the entry action name.
                TLogHelper.LogInfo(user.username, Name, tproject.ProjectCode, TConst.LogActionNameEnter+ Text.Replace(TConst.ProgramName, ""), tproject.isStartLog);

            }
            catch (Exception ex)
            {
                // Errors are shown to the user and written to the log file with the form title as
                // page name; every handler below repeats this pattern.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Reached through btnClose, which is hidden in InitializeComponent and set as
            // CancelButton in Load.
            Close();
        }

        /// <summary>
        /// Builds one balance row per good returned by GetBaseDataForDGV, combining opening stock
        /// with every movement total for the good number and date range. Each good costs twelve
        /// data calls, so the run time grows with the number of goods.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed in finally, so it goes away on success and on error
                // alike.
                TLoadingHelper.ShowLoadingScreen();

                DataTable dtInfo;

                // Read untrimmed here, while btn_SearchOne_Click trims the same box.
                string sGoodNo = tb_No.Text;
                // ToString("d") gives the current culture's short date pattern, so the strings
                // passed to every query follow the machine's regional settings.
                string sdtp_startTime = dtp_startTime.Value.ToString("d");
                string sdtp_endTime = dtp_endTime.Value.ToString("d");

                Models.TBaseManage taBase = new Models.TBaseManage();
                DataTable dtGoodInfo = taBase.GetBaseDataForDGV(tproject.ProjectCode);

                DataTable dt = new DataTable();

                #region 列定义
                // Column order must match the order of values in the Rows.Add call at the end of
                // the loop. For example, ldtz_pd lands under 调拨 and ldtz_gk under 盘点.
                dt.Columns.Add("货物名称", Type.GetType("System.String"));
                dt.Columns.Add("期初", Type.GetType("System.String"));
                dt.Columns.Add("进厂", Type.GetType("System.String"));
                dt.Columns.Add("调入", Type.GetType("System.String"));
                dt.Columns.Add("出厂", Type.GetType("System.String"));
                dt.Columns.Add("调出", Type.GetType("System.String"));
                dt.Columns.Add("调拨", Type.GetType("System.String"));
                dt.Columns.Add("盘点", Type.GetType("System.String"));
                dt.Columns.Add("损益", Type.GetType("System.String"));
                dt.Columns.Add("借入借出", Type.GetType("System.String"));
                dt.Columns.Add("还入", Type.GetType("System.String"));
                dt.Columns.Add("还出", Type.GetType("System.String"));
                dt.Columns.Add("报废", Type.GetType("System.String"));
                dt.Columns.Add("核损", Type.GetType("System.String"));
                dt.Columns.Add("期末", Type.GetType("System.String"));
                #endregion

                for (int i = 0; i < dtGoodInfo.Rows.Count; i ++)
                {
                    // Column 0 is the key passed to every query below; column 1 is the name shown
                    // in the first output column.
                    string sGoodName_L = dtGoodInfo.Rows[i][0].ToString();
                    string sGoodName_V = dtGoodInfo.Rows[i][1].ToString();

                    // 期初
                    decimal ldgqc = 0;
                    // The opening balance comes back as a string and goes through decimal.Parse. A
                    // non-numeric value throws and abandons the whole search, not just this good.
                    ldgqc = decimal.Parse(Models.TBaseGoodNumInit.GetGoodInitNum(sGoodNo, sGoodName_L));

                    // 进厂
                    decimal ldgrc = 0;

                    // 出厂
                    decimal ldgcc = 0;

                    // 调入
                    decimal ldgdr = 0;

                    // 调出
                    decimal ldgdc = 0;

                    // 借出
                    decimal ldgjc_out = 0;

                    // 借入
                    decimal ldgjr = 0;

                    // 归还
                    decimal ldght_in = 0;

                    // 归还
                    decimal ldght = 0;

                    // 盘点、损益、报废、核损
                    decimal ldtz_pd = 0;
                    decimal ldtz_gk = 0;
                    decimal ldtz_sy = 0;
                    decimal ldtz_bf = 0;
                    decimal ldtz_hs = 0;

                    int i_count = 0;

                    // 获取特殊时间内的 此产品 出厂总数
                    Models.TWTOutGoodManage tOutGoodManage = new Models.TWTOutGoodManage();
                    // This TWTOutGoodManage total is written under 还出 and subtracted in the
                    // closing balance.
                    ldght = tOutGoodManage.GetOneChukuGoodAllGoodNum(sGoodNo, sGoodName_L, sdtp_startTime, sdtp_endTime);

                    // 获取特殊时间内的 此产品 进厂总数
                    Models.TWTInGoodManage tInGoodManage = new Models.TWTInGoodManage();
                    // This TWTInGoodManage total is written under 还入 and added to the closing
                    // balance.
                    ldght_in = tInGoodManage.GetOneRukuGoodAllGoodNum(sGoodNo, sGoodName_L, sdtp_startTime, sdtp_endTime); ;

                    #region 借入和还出
                    Models.TLoadManage jieChuManage = new Models.TLoadManage();
                    // Column 1 of each returned row is a quantity. Their sum goes to ldgjr, which
                    // is never shown on its own and only feeds the net loan figure.
                    dtInfo = jieChuManage.GetOneLoadGoodsAllGoodNum(sGoodNo, sGoodName_L, sdtp_startTime, sdtp_endTime);
                    i_count = dtInfo.Rows.Count;
                    if (i_count > 0)
                    {
                        for (int j = 0; j < i_count; j++)
                        {
                            ldgjr += decimal.Parse(dtInfo.Rows[j][1].ToString());
                        }
                    }

                    Models.TLoadGoodsManage tLoadGoodsManage = new Models.TLoadGoodsManage();
                    // The same summing over TLoadGoodsManage rows, collected into ldgjc_out before
                    // it is overwritten with the net.
                    dtInfo = tLoadGoodsManage.GetOneLoadGoodsAllGoodNum(sGoodNo, sGoodName_L, sdtp_startTime, sdtp_endTime);
                    i_count = dtInfo.Rows.Count;
                    if (i_count > 0)
                    {
                        for (int j = 0; j < i_count; j++)
                        {
                            ldgjc_out += decimal.Parse(dtInfo.Rows[j][1].ToString());
                        }
                    }

                    #endregion

                    // From here ldgjc_out holds the net of the two loan totals: the TLoadManage sum
                    // minus the TLoadGoodsManage sum.
                    ldgjc_out = ldgjr - ldgjc_out;

                    #region 原材入库、物料入库、借入、调入
                    Models.TRukuGoodsManage tInSourceManage = new Models.TRukuGoodsManage();
                    // Incoming rows are split on column 2: rows whose text is exactly "产品入库" add
                    // to ldgrc (进厂), and all others add to ldgdr (调入). For example, rows (5,
                    // "产品入库") and (2, any other text) give ldgrc 5 and ldgdr 2.
                    dtInfo = tInSourceManage.GetOneRukuGoodsAllGoodNum(sGoodNo, sGoodName_L, sdtp_startTime, sdtp_endTime);
                    i_count = 0;
                    i_count = dtInfo.Rows.Count;
                    if (i_count > 0)
                    {
                        for (int j = 0; j < i_count; j++)
                        {
                            if (dtInfo.Rows[j][2].ToString() == "产品入库")
                            {
                                ldgrc += decimal.Parse(dtInfo.Rows[j][1].ToString());
                            }
                            else
                            {
                                ldgdr += decimal.Parse(dtInfo.Rows[j][1].ToString());
                            }

                        }
                    }
                    #endregion

                    #region 装箱、整机出库、借出、调出
                    Models.TXiaoshouGoodsManage tSYLYManage = new Models.TXiaoshouGoodsManage();

                    dtInfo = tSYLYManage.GetOneXiaoshouGoodsAllGoodNum(sGoodNo, sGoodName_L, sdtp_startTime, sdtp_endTime);
                    i_count = 0;
                    i_count = dtInfo.Rows.Count;
                    if (i_count > 0)
                    {
                        for (int j = 0; j < i_count; j++)
                        {
                            // The outgoing rows are split the same way: only the literal "产品出库" in
                            // column 2 goes to ldgcc, everything else goes to ldgdc.
                            if (dtInfo.Rows[j][2].ToString() == "产品出库")
                            {
                                ldgcc += decimal.Parse(dtInfo.Rows[j][1].ToString());
                            }
                            else
                            {
                                ldgdc += decimal.Parse(dtInfo.Rows[j][1].ToString());
                            }
                        }
                    }
                    #endregion

                    #region 调拨
                    Models.TBaseDiaoBoManage tDiaobo = new Models.TBaseDiaoBoManage();
                    // This and the four queries below take the good key first and the good number
                    // second, the reverse of the calls above, and each returns a single decimal.
                    ldtz_pd = tDiaobo.GetDiaoboDataNum(sGoodName_L, sGoodNo, sdtp_startTime, sdtp_endTime);
                    #endregion

                    #region 盘点
                    Models.TBasePanDianManage tPanDian = new Models.TBasePanDianManage();
                    ldtz_gk = tPanDian.GetPanDianDataNum(sGoodName_L, sGoodNo, sdtp_startTime, sdtp_endTime);
                    #endregion

                    #region 损益
                    Models.TBaseSunYiManage tsunyi = new Models.TBaseSunYiManage();
                    ldtz_sy = tsunyi.GetSunYiDataNum(sGoodName_L, sGoodNo, sdtp_startTime, sdtp_endTime);
                    #endregion

                    #region 报废
                    Models.TBaseBFGoodManage tbaofei = new Models.TBaseBFGoodManage();
                    ldtz_bf = tbaofei.GetBFGoodDataNum(sGoodName_L, sGoodNo, sdtp_startTime, sdtp_endTime);
                    #endregion

                    #region 核损
                    Models.TBaseHSGoodManage tHeSun = new Models.TBaseHSGoodManage();
                    ldtz_hs = tHeSun.GetHSGoodDataNum(sGoodName_L, sGoodNo, sdtp_startTime, sdtp_endTime);
                    #endregion

                    // Closing balance. Only ldgcc, ldgdc and ldght are subtracted here; loans out are
                    // already netted into ldgjc_out. Every other
                    // figure, scrap and loss included, is added as its query returns it, so a
                    // reduction counts only if that query yields a negative number. Example:
                    // opening 100, ldgrc 50, ldgdr 10, ldgcc 30, ldgdc 5 and the rest 0 gives 100
                    // + 50 + 10 - 30 - 5 = 125.
                    decimal ldgqm = ldgqc + ldgrc + ldgdr - ldgcc - ldgdc + ldtz_pd + ldtz_gk + ldtz_sy + ldgjc_out + ldght_in - ldght + ldtz_bf + ldtz_hs;

                    
                    // Every figure is stored as text through decimal.ToString, matching the string
                    // columns declared above.
                    dt.Rows.Add(new object[] { sGoodName_V, ldgqc.ToString(), ldgrc.ToString(), ldgdr.ToString(), ldgcc.ToString(), ldgdc.ToString(), ldtz_pd.ToString(), ldtz_gk.ToString(), ldtz_sy.ToString(), ldgjc_out.ToString(), ldght_in.ToString(), ldght.ToString(), ldtz_bf.ToString(), ldtz_hs.ToString(), ldgqm.ToString() });
                }

                dtData = dt;

                // An empty result skips ShowPageInfo and binds the empty table directly, showing
                // page 0 of 0. The paging buttons then do nothing because dtData has no rows.
                if (dtData.Rows.Count > 0)
                {
                    i_current_page = 1;
                    // The reset is needed because SetCurrentData left i_current_start past the
                    // previously shown page.
                    i_current_start = (i_current_page-1) * pageSize;
                    ShowPageInfo();
                }
                else
                {
                    lblInfo.Text = "";
                    tssl_total_page.Text = @"0";
                    tssl_page.Text = @"0";
                    dgv_Table.DataSource = dt;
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
        /// Wired to btn_SearchOne, which is hidden. It loads a summary table for the trimmed good
        /// number from TDataSumManage and pages it like the other searches, with no date range and
        /// no loading screen.
        /// </summary>
        private void btn_SearchOne_Click(object sender, EventArgs e)
        {
            try
            {
                string sGoodNo = tb_No.Text.Trim();

                Models.TDataSumManage tRelManage = new Models.TDataSumManage();
                DataTable dtGoodOutDataSum = tRelManage.GetGoodSumData(sGoodNo);

                dtData = dtGoodOutDataSum;

                if (dtData.Rows.Count > 0)
                {
                    i_current_page = 1;
                    i_current_start = (i_current_page - 1) * pageSize;
                    ShowPageInfo();
                }
                else
                {
                    lblInfo.Text = "";
                    tssl_total_page.Text = @"0";
                    tssl_page.Text = @"0";
                    dgv_Table.DataSource = dtGoodOutDataSum;
                }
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
        /// After each binding, makes every column non-sortable, sizes each to its content and sums
        /// the widths to choose a grid-wide sizing mode.
        /// </summary>
        private void dgv_Stat_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int width = 0;

            for (int i = 0; i < dgv_Table.Columns.Count; i++)
            {
                // With sorting off, a header click cannot reorder rows within a page, so the
                // position-based row numbers stay in step with the data.
                dgv_Table.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                //计算列的宽度
                dgv_Table.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgv_Table.Columns[i].Width;
            }

            // If the content-fitted columns together exceed the grid width, DisplayedCells keeps
            // them at content width and the grid scrolls; otherwise Fill stretches them over the
            // spare width. Columns summing to 900 pixels in the 802-pixel grid take the first
            // branch.
            if (width > dgv_Table.Size.Width)
            {
                dgv_Table.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_Table.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv_Table.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_Table.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Handles btn_ok, and Enter through AcceptButton. It gathers detail rows for the good
        /// number and date range from eleven sources into the table returned by the first one,
        /// sorts them on column 0 and pages the result.
        /// </summary>
        private void btnAllSearch_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string sGoodNo = tb_No.Text;

                string sdtp_startTime = dtp_startTime.Value.ToString("d");
                string sdtp_endTime = dtp_endTime.Value.ToString("d");

                 // 装箱表
                 Models.TRukuGoodsManage tRukuManage = new Models.TRukuGoodsManage();
                DataTable dtInfo = tRukuManage.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);

                Models.TXiaoshouGoodsManage tXiaoshouGoods = new Models.TXiaoshouGoodsManage();
                DataTable dtDataTmp = tXiaoshouGoods.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);

                foreach (DataRow row in dtDataTmp.Rows)
                {
                    // Every later table is merged into the first one with ImportRow, so the first
                    // table's columns decide what the grid shows.
                    dtInfo.ImportRow(row);
                }

                // 调拨
                Models.TBaseDiaoBoManage tDiaobo = new Models.TBaseDiaoBoManage();
                dtDataTmp = tDiaobo.GetDiaoBoDetailDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }
                // 盘点
                Models.TBasePanDianManage tPanDian = new Models.TBasePanDianManage();
                dtDataTmp = tPanDian.GetPanDianDataDetailForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }
                // 损益
                Models.TBaseSunYiManage tsunyi = new Models.TBaseSunYiManage();
                dtDataTmp = tsunyi.GetSunYiDetailDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }
                // 报废
                Models.TBaseBFGoodManage tbaofei = new Models.TBaseBFGoodManage();
                dtDataTmp = tbaofei.GetBFGoodDetailDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }
                // 核损
                Models.TBaseHSGoodManage tHeSun = new Models.TBaseHSGoodManage();
                dtDataTmp = tHeSun.GetHSGoodDetailDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }

                // 借出

                Models.TLoadGoodsManage tLoadGoodsManage = new Models.TLoadGoodsManage();
                dtDataTmp = tLoadGoodsManage.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }

                // 借入

                Models.TLoadManage tLoadManage = new Models.TLoadManage();
                dtDataTmp = tLoadManage.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }

                //归还

                Models.TWTInGoodManage tGHInManage = new Models.TWTInGoodManage();
                dtDataTmp = tGHInManage.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }

                //还出厂

                Models.TWTOutGoodManage tGHOutManage = new Models.TWTOutGoodManage();
                dtDataTmp = tGHOutManage.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime);
                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }

                // Sorting runs after all imports, so rows from different sources end up ordered
                // together by their column 0 values.
                dtInfo = TCUtil.SortDataTableData(dtInfo,0);

                // Columns from the previous result are removed before a table of a different shape
                // is bound.
                dgv_Table.Columns.Clear();

                dtData = dtInfo;

                if (dtData.Rows.Count > 0)
                {
                    i_current_page = 1;
                    i_current_start = (i_current_page - 1) * pageSize;
                    ShowPageInfo();
                }
                else
                {
                    lblInfo.Text = "";
                    tssl_total_page.Text = @"0";
                    tssl_page.Text = @"0";
                    dgv_Table.DataSource = dtInfo;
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
        /// 首页
        /// </summary>
        private void tsb_first_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtData.Rows.Count > 0)
                {
                    int i_old_page = i_current_page;
                    i_current_page = 1;
                    i_current_start = (i_current_page - 1) * pageSize;
                    // The page is redrawn only when it actually changes, so First on page 1 does
                    // nothing.
                    if (i_old_page != i_current_page)
                    {
                        ShowPageInfo();
                    }
                }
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
        /// 下一页
        /// </summary>
        private void tsb_next_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtData.Rows.Count > 0)
                {
                    int i_old_page = i_current_page;
                    i_current_page++;
                    // Clamped to pages, so Next on the last page leaves the page unchanged and
                    // skips the redraw.
                    if (i_current_page > pages)
                    {
                        i_current_page = pages;
                    }
                    i_current_start = (i_current_page - 1) * pageSize;
                    if (i_old_page != i_current_page)
                    {
                        ShowPageInfo();
                    }
                }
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
        /// 上一页
        /// </summary>
        private void tsb_prev_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtData.Rows.Count > 0)
                {
                    int i_old_page = i_current_page;
                    i_current_page--;
                    // Clamped at 1, so Previous on the first page skips the redraw.
                    if (i_current_page < 1)
                    {
                        i_current_page = 1;
                    }
                    i_current_start = (i_current_page - 1) * pageSize;
                    if (i_old_page != i_current_page)
                    {
                        ShowPageInfo();
                    }
                }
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
        /// 尾页
        /// </summary>
        private void tsb_last_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtData.Rows.Count > 0)
                {
                    int i_old_page = i_current_page;
                    // Jumps to pages as computed by the last ShowPageInfo. With 23 rows and
                    // pageSize 10, the start becomes 20.
                    i_current_page = pages;
                    i_current_start = (i_current_page - 1) * pageSize;
                    if (i_old_page != i_current_page)
                    {
                        ShowPageInfo();
                    }
                }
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
        /// Same merge as btnAllSearch_Click, but only incoming and outgoing rows, filtered by the
        /// selected warehouse key and the project code. A total row is added after the merge.
        /// </summary>
        private void btnSearch_Cangku_Click(object sender, EventArgs e)
        {

            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string sGoodNo = tb_No.Text;

                string sdtp_startTime = dtp_startTime.Value.ToString("d");
                string sdtp_endTime = dtp_endTime.Value.ToString("d");

                // 装箱表
                Models.TRukuGoodsManage tRukuManage = new Models.TRukuGoodsManage();
                // With no selection SelectedIndex is -1, the ArrayList indexer throws, and the
                // catch reports the error.
                DataTable dtInfo = tRukuManage.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime, tBaseCangKuList[tbCangKu.SelectedIndex].ToString(), tproject.ProjectCode);

                Models.TXiaoshouGoodsManage tXiaoshouGoods = new Models.TXiaoshouGoodsManage();
                DataTable dtDataTmp = tXiaoshouGoods.GetAllGoodsDataForDGV(sGoodNo, sdtp_startTime, sdtp_endTime, tBaseCangKuList[tbCangKu.SelectedIndex].ToString(), tproject.ProjectCode);

                foreach (DataRow row in dtDataTmp.Rows)
                {
                    dtInfo.ImportRow(row);
                }

                // 从大到小排序
                dtInfo = TCUtil.SortDataTableData(dtInfo, 0);

                decimal jinGe = 0;
                decimal riGe = 0;
                decimal sunHao = 0;
                decimal cun = 0;

                // Sums columns 2 to 5 and skips empty cells; a non-empty, non-numeric cell throws
                // in decimal.Parse. For example, column 2 values "3", "" and "4.5" give jinGe 7.5.
                for (int i = 0; i < dtInfo.Rows.Count; i++)
                {
                    if (dtInfo.Rows[i][2].ToString() != "")
                    {
                        jinGe += decimal.Parse(dtInfo.Rows[i][2].ToString());
                    }
                    if (dtInfo.Rows[i][3].ToString() != "")
                    {
                        riGe += decimal.Parse(dtInfo.Rows[i][3].ToString());
                    }
                    if (dtInfo.Rows[i][4].ToString() != "")
                    {
                        sunHao += decimal.Parse(dtInfo.Rows[i][4].ToString());
                    }
                    if (dtInfo.Rows[i][5].ToString() != "")
                    { 
                        cun += decimal.Parse(dtInfo.Rows[i][5].ToString());
                    }
                }

                // The total row is added after sorting so it stays last, and only when there is
                // data. It supplies six values, so the merged table needs at least six columns. It
                // also counts toward max, so it appears in the record count and on the last page.
                if (dtInfo.Rows.Count > 0)
                {
                    dtInfo.Rows.Add(new object[] { "合计", "", jinGe.ToString(), riGe.ToString(), sunHao.ToString(), cun.ToString() });
                }

                dgv_Table.Columns.Clear();

                dtData = dtInfo;

                if (dtData.Rows.Count > 0)
                {
                    i_current_page = 1;
                    i_current_start = (i_current_page - 1) * pageSize;
                    ShowPageInfo();
                }
                else
                {
                    lblInfo.Text = "";
                    tssl_total_page.Text = @"0";
                    tssl_page.Text = @"0";
                    dgv_Table.DataSource = dtInfo;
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
        /// Loads balance data for the selected warehouse and the good number through GetJieCunData;
        /// the date pickers play no part. The warehouse lookup by SelectedIndex works as in
        /// btnSearch_Cangku_Click.
        /// </summary>
        private void btnSearch_Jiecun_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                string sGoodNo = tb_No.Text;

                DataTable dtInfo = JXC.Models.TBaseGoodNumJieCun.GetJieCunData(tBaseCangKuList[tbCangKu.SelectedIndex].ToString(), sGoodNo);

                dgv_Table.Columns.Clear();

                dtData = dtInfo;

                if (dtData.Rows.Count > 0)
                {
                    i_current_page = 1;
                    i_current_start = (i_current_page - 1) * pageSize;
                    ShowPageInfo();
                }
                else
                {
                    lblInfo.Text = "";
                    tssl_total_page.Text = @"0";
                    tssl_page.Text = @"0";
                    dgv_Table.DataSource = dtInfo;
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
        /// Labels each row header with its 1-based position in the grid. Each page is bound as a
        /// new table, so numbering restarts on every page: page 2 at pageSize 10 shows 1 to 10, not
        /// 11 to 20. The total row from the warehouse search is numbered too.
        /// </summary>
        private void dgv_Table_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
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
    }
}
