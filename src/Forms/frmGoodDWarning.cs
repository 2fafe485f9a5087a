/*
 * Lists goods in a paged grid, colours each row's cell 10 red when its value is not above cell 15,
 * and offers lookups, BOM views and CSV exports for the selected row. Filter state lives in
 * fields: a search handler sets isCurrentBase, currentSearchType and the search strings,
 * GetRecordCount stores the total in recordCount, and LoadPageData turns that total into
 * pageCount, clamps currentPage and binds one page. The pager buttons replay the same stored
 * filter with a new page number, so GetRecordCount has to run before LoadPageData whenever the
 * filter changes. Each binding raises DataBindingComplete, which sizes the columns and then calls
 * MarkStockColors. The BOM export walks an in-memory attachment table depth first through
 * AppendAttachRows and indents each level with GetLayerPrefix.
 */
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
namespace JXC.Forms
{
    /// <summary>
    /// Form state is split three ways: the two injected models (user and project), lists that map
    /// combo-box positions to codes, and filter and paging fields that every load routine reads
    /// instead of reading the controls again.
    /// </summary>
    public class frmGoodDWarning : Form
    {
        /// <summary>
        /// Replaced through SetUserInfo; here only its username is read, for the entry log written
        /// at the end of Load.
        /// </summary>
        private JXC.Models.TUser currentUser;
        /// <summary>
        /// Load and every query read currentProject.ProjectCode, so SetProjectInfo has to be called
        /// before the form is shown; otherwise the queries use the default TProject created in the
        /// constructor.
        /// </summary>
        private JXC.Models.TProject currentProject;
        /// <summary>
        /// Holds base codes in the same order as the base names. cmbBase has an extra leading
        /// entry, so cmbBase index k maps to baseCodeList[k - 1]; cmbSearchBase has no such entry,
        /// so its index k maps to baseCodeList[k]. Example: bases A and B give cmbBase [leading, A,
        /// B], and picking B (index 2) yields baseCodeList[1].
        /// </summary>
        private System.Collections.ArrayList baseCodeList;
        /// <summary>
        /// Category codes in the same order as the names added to cmbFenLei, so
        /// cmbFenLei.SelectedIndex indexes this list directly.
        /// </summary>
        private System.Collections.ArrayList fenLeiCodeList;
        private com.PelraVo.Common.TConfigFile configFile;
        /// <summary>
        /// Rows per page, read from configFile in Load. It is zero until then, and LoadPageData
        /// divides by it, so no page load may run before Load sets it.
        /// </summary>
        private int goodsPageSize;
        /// <summary>
        /// Total matching rows from the last GetRecordCount call. LoadPageData and every pager
        /// guard rely on this value, not on the grid's row count.
        /// </summary>
        private int recordCount;
        /// <summary>
        /// Number of pages, derived in LoadPageData by rounding recordCount / goodsPageSize up.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// One-based page shown in the grid. The pager handlers change it and LoadPageData clamps
        /// it.
        /// </summary>
        private int currentPage;
        /// <summary>
        /// Passed as the flag argument of the page query. No code in this form assigns it, so it
        /// keeps its default of false.
        /// </summary>
        private bool orderFlag;
        /// <summary>
        /// The trimmed, escaped search text. Every query receives it twice, once as the goods name
        /// and once as the keyword.
        /// </summary>
        private string searchName;
        /// <summary>
        /// The mode of the last search. The pager handlers pass it back, so a page change keeps the
        /// same kind of filter.
        /// </summary>
        private JXC.Models.TSearchDataType currentSearchType;
        /// <summary>
        /// Category code picked in SearchData from fenLeiCodeList. It is sent with every later
        /// query, whatever the search type.
        /// </summary>
        private string searchFenLei;
        private string searchHuoHao;
        private string searchTiaoMa;
        private string searchXingHao;
        private string searchGuiGe;
        /// <summary>
        /// Base code picked from cmbSearchBase when searching by base (type index 7). It is
        /// separate from the baseCode that each handler derives from cmbBase.
        /// </summary>
        private string searchBaseCode;
        /// <summary>
        /// Set by the menu handlers just before a load: true from menuReadData and
        /// menuQueryCurrent, false from menuSearchAll and menuQueryAll. GetRecordCount and
        /// LoadPageData both send this field to the data layer.
        /// </summary>
        private bool isCurrentBase;
        /// <summary>
        /// Starts at TConst.dKuCunCha and is replaced in Load by the project's ChaZhi setting.
        /// </summary>
        private int kuCunChaZhi;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.GroupBox groupBoxDetail;
        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStrip toolStripPager;
        private System.Windows.Forms.ToolStripButton btnFirstPage;
        private System.Windows.Forms.ToolStripButton btnPrevPage;
        private System.Windows.Forms.ToolStripButton btnNextPage;
        private System.Windows.Forms.ToolStripButton btnLastPage;
        private System.Windows.Forms.ToolStripSeparator separatorPager1;
        private System.Windows.Forms.ToolStripLabel lblPage;
        private System.Windows.Forms.ToolStripTextBox txtCurrentPage;
        private System.Windows.Forms.ToolStripLabel lblSlash;
        private System.Windows.Forms.ToolStripTextBox txtPageCount;
        private System.Windows.Forms.ToolStripLabel lblPageUnit;
        private System.Windows.Forms.ToolStripSeparator separatorPager2;
        private System.Windows.Forms.ToolStripLabel lblRecordCount;
        private System.Windows.Forms.ToolStripLabel lblBase;
        private System.Windows.Forms.ToolStripComboBox cmbBase;
        private System.Windows.Forms.ToolStripLabel lblName;
        private System.Windows.Forms.ToolStripComboBox cmbSearchType;
        private System.Windows.Forms.ToolStripComboBox cmbFenLei;
        private System.Windows.Forms.ToolStripTextBox txtGoPage;
        private System.Windows.Forms.ToolStripButton btnGoPage;
        private System.Windows.Forms.ToolStripButton btnSelectFenLei;
        private System.Windows.Forms.ToolStripLabel lblFenLei;
        private System.Windows.Forms.ToolStripLabel lblSearchType;
        private System.Windows.Forms.ToolStripDropDownButton ddbGoodFile;
        private System.Windows.Forms.ToolStripMenuItem menuBomTable;
        private System.Windows.Forms.ToolStripMenuItem menuBomBase;
        private System.Windows.Forms.ToolStripMenuItem menuExportAll;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripDropDownButton ddbReport;
        private System.Windows.Forms.ToolStripMenuItem menuKuCun;
        private System.Windows.Forms.ToolStripMenuItem menuReport;
        private System.Windows.Forms.ToolStripComboBox cmbSearchBase;
        private System.Windows.Forms.ToolStripLabel lblSearchBase;
        private System.Windows.Forms.ToolStripDropDownButton ddbSearch;
        private System.Windows.Forms.ToolStripMenuItem menuSearchAll;
        private System.Windows.Forms.ToolStripMenuItem menuReadData;
        private System.Windows.Forms.ToolStripDropDownButton ddbQuery;
        private System.Windows.Forms.ToolStripMenuItem menuQueryAll;
        private System.Windows.Forms.ToolStripMenuItem menuQueryCurrent;
        private System.Windows.Forms.ToolStripDropDownButton ddbExport;
        private System.Windows.Forms.ToolStripMenuItem menuExportSearch;
        private System.Windows.Forms.ToolStripMenuItem menuExportNotEnough;
        public frmGoodDWarning()
        {
            aPepp840MTcj10T8LZ.WVVpLLnMM1wX3WM8qx.QLfs046zx7WKa();
            // Placeholders, so the fields are not null before SetUserInfo and SetProjectInfo run.
            currentUser = new JXC.Models.TUser();
            currentProject = new JXC.Models.TProject();
            baseCodeList = new System.Collections.ArrayList();
            fenLeiCodeList = new System.Collections.ArrayList();
            // The shared config instance. The tool strip renderers below and goodsPageSize in Load
            // both read from it.
            configFile = com.PelraVo.Common.TConfigFile.Instance;
            currentPage = 1;
            // Empty strings rather than null, so the first Refresh query in Load sends empty
            // filters.
            searchName = "";
            searchFenLei = "";
            searchHuoHao = "";
            searchTiaoMa = "";
            searchXingHao = "";
            searchGuiGe = "";
            searchBaseCode = "";
            kuCunChaZhi = com.PelraVo.Common.TConst.dKuCunCha;
            // InitializeComponent creates toolStripMain and toolStripPager, so the renderer
            // assignments below must come after it.
            InitializeComponent();
            toolStripMain.Renderer = new ZenraTor.ToolStripColorRenderer(toolStripMain, configFile);
            toolStripPager.Renderer = new ZenraTor.ToolStripColorRenderer(toolStripPager, configFile);
        }
        public void SetUserInfo(JXC.Models.TUser user)
        {
            currentUser = user;
        }
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            currentProject = _tp;
        }
        /// <summary>
        /// Computes the page count, clamps the requested page, updates the pager boxes and record
        /// label, then binds either an empty schema or one page of rows. It reads recordCount, so
        /// GetRecordCount must run first whenever the filter changes. The page fetched is
        /// currentPage after clamping, and the query receives the isCurrentBase field.
        /// </summary>
        private void LoadPageData(string baseCode, JXC.Models.TSearchDataType type, string goodName, string fenLei, string keyword, string huoHao, string tiaoMa, string xingHao, string guiGe, string suoShuBase, bool currentBaseOnly, string projectCode, bool flag, int page, int size)
        {
            try
            {
                JXC.Models.TGoodsManage bm = new JXC.Models.TGoodsManage();
                if (recordCount <= 0)
                {
                    currentPage = 0;
                }
                // Integer division followed by a remainder check rounds up. For example, 45
                // records with a page size of 20 give 45 / 20 = 2 with remainder 5, so pageCount
                // becomes 3. Zero records give 0 pages.
                pageCount = recordCount / goodsPageSize;
                // The label wraps recordCount between two fixed strings. It depends only on
                // recordCount, so setting it before pageCount is final changes nothing.
                lblRecordCount.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75886) + recordCount.ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154372);
                if (recordCount % goodsPageSize > 0)
                {
                    pageCount++;
                }
                if (page > 0 && page <= pageCount)
                {
                    currentPage = page;
                }
                else
                {
                    // An out-of-range page is stepped back once: page 4 with pageCount 3 becomes
                    // 3, and a page of 0 or 1 falls back to 1. With zero records pageCount is 0,
                    // so page 1 takes this path and currentPage ends at 1, replacing the 0 set
                    // above.
                    page--;
                    if (page > 0)
                    {
                        currentPage = page;
                    }
                    else
                    {
                        currentPage = 1;
                    }
                }
                if (recordCount > 0)
                {
                    // The pager boxes show numbers only when there are rows. btnGoPage refuses to
                    // jump while they are blank.
                    txtCurrentPage.Text = currentPage.ToString();
                    txtPageCount.Text = pageCount.ToString();
                }
                else
                {
                    txtCurrentPage.Text = "";
                    txtPageCount.Text = "";
                }
                if (recordCount <= 0)
                {
                    // An empty table keeps the column headers visible when nothing matches.
                    // Because it has no rows, MarkStockColors has nothing to parse.
                    BindEmptyTable();
                }
                else
                {
                    // Fetches only the rows of currentPage, goodsPageSize per page. Binding the
                    // result raises DataBindingComplete, which recolours the cells.
                    System.Data.DataTable bn = bm.GetGoodPageDataForWaring(baseCode, type, goodName, fenLei, keyword, huoHao, tiaoMa, xingHao, guiGe, suoShuBase, isCurrentBase, projectCode, flag, currentPage, size);
                    dgvGoods.DataSource = bn;
                }
            }
            catch (System.Exception ex)
            {
                // Errors go back to the calling handler, which closes the loading screen, shows
                // the message and logs it.
                throw ex;
            }
        }
        /// <summary>
        /// Asks TGoodsManage how many rows match the same filters LoadPageData will use. The caller
        /// stores the result in recordCount before loading a page. Like LoadPageData, it sends the
        /// isCurrentBase field.
        /// </summary>
        private int GetRecordCount(string baseCode, JXC.Models.TSearchDataType type, string goodName, string fenLei, string keyword, string huoHao, string tiaoMa, string xingHao, string guiGe, string suoShuBase, bool currentBaseOnly, string projectCode)
        {
            try
            {
                JXC.Models.TGoodsManage gm = new JXC.Models.TGoodsManage();
                return gm.GetGoodPageDataForWaringRecordCount(baseCode, type, goodName, fenLei, keyword, huoHao, tiaoMa, xingHao, guiGe, suoShuBase, isCurrentBase, projectCode);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Binds a row-less table, so the grid still shows a header row when recordCount is zero.
        /// </summary>
        private void BindEmptyTable()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            // Eleven text columns, indices 0 to 10, named by fixed strings. No rows are added, so
            // MarkStockColors never reaches cells 10 and 15 of this table.
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75766), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75778), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75790), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75802), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75814), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75826), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75838), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110424), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154382), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75874), typeof(string));
            table.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154394), typeof(string));
            dgvGoods.DataSource = table;
        }
        /// <summary>
        /// Colours the quantity cell of each row against its lower limit. The rows come from
        /// TGoodsManage.GetGoodPageDataForWaring, which has the current stock in column 10 and the
        /// lower limit in column 15 and no upper limit column.
        /// </summary>
        private void MarkStockColors()
        {
            // Runs over the rows of the current page only, after every binding. Both cells must
            // hold text that decimal.Parse accepts: a database null prints as an empty string and
            // makes Parse throw, and nothing in this method catches it.
            for (int i = 0; i < dgvGoods.Rows.Count; i++)
            {
                decimal qty = decimal.Parse(dgvGoods.Rows[i].Cells[10].Value.ToString());
                decimal minQty = decimal.Parse(dgvGoods.Rows[i].Cells[15].Value.ToString());
                // A quantity equal to the minimum already counts: qty 10 with min 10 is red.
                // Other cells keep the row's default colour.
                if (qty - minQty <= 0)
                {
                    // Rows default to a yellow background, with alternate rows green (set in
                    // InitializeComponent), so only this one cell turns red. A later binding
                    // creates new rows, which start uncoloured.
                    dgvGoods.Rows[i].Cells[10].Style.BackColor = System.Drawing.Color.Red;
                }
            }
        }
        /// <summary>
        /// Builds the lookup lists and combo boxes, reads the page size and project settings, then
        /// runs the first Refresh load and writes an entry log. The order matters: goodsPageSize
        /// and baseCodeList must be filled before GetRecordCount and LoadPageData run. Any failure
        /// is shown and logged, and the form stays open with whatever was filled so far.
        /// </summary>
        private void frmGoodDWarning_Load(object sender, System.EventArgs e)
        {
            try
            {
                //启用窗体设置
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, configFile);
                // Index 0 is the name search, so a fresh form searches the txtSearch text by name
                // unless the user changes the type.
                cmbSearchType.SelectedIndex = 0;
                // Must be set before the first LoadPageData below, which divides by it.
                goodsPageSize = configFile.GoodsPageSize;
                if (com.PelraVo.Common.TConst.isTabStyle)
                {
                    btnClose.Visible = false;
                }
                // The title is the program name plus a fixed suffix. The entry log at the end
                // strips the program name back out of Text.
                this.Text = com.PelraVo.Common.TConst.ProgramName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154406);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvGoods, configFile, false);
                //第2步：获取数据
                JXC.Models.TGoodFenLeiManage fenLeiManage = new JXC.Models.TGoodFenLeiManage();
                // Column 1 holds the display name and column 0 the code. Adding both in the same
                // loop keeps cmbFenLei and fenLeiCodeList aligned by index.
                System.Data.DataTable fenLeiTable = fenLeiManage.GetAllFenLeiDataForDGV(currentProject.ProjectCode);
                int rowCount = fenLeiTable.Rows.Count;
                for (int i = 0; i < rowCount; i++)
                {
                    cmbFenLei.Items.Add(fenLeiTable.Rows[i][1].ToString());
                    fenLeiCodeList.Add(fenLeiTable.Rows[i][0].ToString());
                }
                // With no categories the box stays unselected, and SearchData refuses a category
                // search while Items is empty.
                if (cmbFenLei.Items.Count > 0)
                {
                    cmbFenLei.SelectedIndex = 0;
                }
                // A drop-down list accepts only existing items, which keeps the selected index in
                // step with fenLeiCodeList.
                cmbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                // A leading entry goes in before any base name. Index 0 then means no base code,
                // which every handler turns into an empty baseCode.
                cmbBase.Items.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154430));
                JXC.Models.TBaseManage baseManage = new JXC.Models.TBaseManage();
                System.Data.DataTable baseTable = baseManage.GetBaseDataForDGV(currentProject.ProjectCode);
                rowCount = baseTable.Rows.Count;
                for (int j = 0; j < rowCount; j++)
                {
                    // Both combo boxes and baseCodeList grow in the same loop. cmbSearchBase
                    // therefore lines up with baseCodeList one to one, while cmbBase lines up
                    // shifted by one.
                    cmbSearchBase.Items.Add(baseTable.Rows[j][1].ToString());
                    cmbBase.Items.Add(baseTable.Rows[j][1].ToString());
                    baseCodeList.Add(baseTable.Rows[j][0].ToString());
                }
                // Index 0 exists thanks to the leading entry, even when the project has no bases.
                cmbBase.SelectedIndex = 0;
                cmbBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                // cmbSearchBase has no leading entry, so it can be empty. SearchData shows a
                // message when a base search is run with no items.
                if (cmbSearchBase.Items.Count > 0)
                {
                    cmbSearchBase.SelectedIndex = 0;
                }
                JXC.Models.TSysInfo sysInfo = JXC.Models.TSysInfo.GetSysInfo(currentProject.ProjectCode);
                kuCunChaZhi = sysInfo.ChaZhi;
                string baseCode = "";
                //获取搜索所属编号
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                currentSearchType = JXC.Models.TSearchDataType.Refresh;
                // At this point all search strings are still empty and isCurrentBase is false.
                recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                currentPage = 1;
                LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                // The grid starts in Fill mode. DataBindingComplete may switch it to
                // DisplayedCells when the columns are wider than the grid.
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                // The action text is the entry prefix plus the title with the program name
                // removed. currentProject.isStartLog is passed along with it.
                com.PelraVo.Common.TLogHelper.LogInfo(currentUser.username, this.Name, currentProject.ProjectCode, com.PelraVo.Common.TConst.LogActionNameEnter + this.Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""), currentProject.isStartLog);
            }
            catch (System.Exception ex)
            {
                // Errors in Load are shown and written to the log file, and the form stays open
                // with whatever was filled.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        private void unusedHandler1_Click(object sender, System.EventArgs e)
        {
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void ddbQuery_Click(object sender, System.EventArgs e)
        {
        }
        private void frmGoodDWarning_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Sizes each column to its content and adds up the widths to choose a layout. If the total
        /// exceeds the grid width, columns keep their content size (DisplayedCells); otherwise Fill
        /// stretches them across the grid. Example: widths 300, 500 and 700 total 1500, which is
        /// wider than a 1380-pixel grid, so DisplayedCells is used. Colouring runs last, once the
        /// columns are in place.
        /// </summary>
        private void dgvGoods_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            int totalWidth = 0;
            for (int i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dgvGoods.Columns[i].Width;
            }
            if (totalWidth > dgvGoods.Size.Width)
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
            MarkStockColors();
        }
        /// <summary>
        /// Reloads page 1 with the stored filter, skipping the reload when there are no records or
        /// page 1 is already shown. baseCode is read from cmbBase at click time rather than stored
        /// with the search, and recordCount is not refreshed.
        /// </summary>
        private void btnFirstPage_Click(object sender, System.EventArgs e)
        {
            try
            {
                string baseCode = "";
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    // The loading screen is shown only inside the guard, but the finally block
                    // calls CloseForm on every click.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;
                    LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Moves one page forward. The guard stops at the last page, and the clamp keeps
        /// currentPage at most pageCount; for example, pageCount 3 and currentPage 2 give 3.
        /// </summary>
        private void btnNextPage_Click(object sender, System.EventArgs e)
        {
            try
            {
                string baseCode = "";
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage++;
                    if (currentPage > pageCount)
                    {
                        currentPage = pageCount;
                    }
                    LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Moves one page back. The guard stops on page 1, and the clamp keeps the page at 1 or
        /// above.
        /// </summary>
        private void btnPrevPage_Click(object sender, System.EventArgs e)
        {
            try
            {
                string baseCode = "";
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage--;
                    if (currentPage < 1)
                    {
                        currentPage = 1;
                    }
                    LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Jumps to pageCount unless that page is already shown.
        /// </summary>
        private void btnLastPage_Click(object sender, System.EventArgs e)
        {
            try
            {
                string baseCode = "";
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentPage = pageCount;
                    LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        private void unusedHandler2_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbBase_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbBase_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void ddbSearch_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Jumps to the page typed in txtGoPage, and only when every condition holds. Records must
        /// exist, and the typed and displayed page boxes must be filled. The text must pass
        /// TString.isInteger and lie within 1..txtPageCount, and it must differ from the page
        /// shown. Otherwise nothing happens and no message appears. Example: with 5 pages, "7" is
        /// ignored, and " 3" while on page 3 is ignored because the comparison uses the trimmed
        /// text.
        /// </summary>
        private void btnGoPage_Click(object sender, System.EventArgs e)
        {
            try
            {
                string baseCode = "";
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                if (recordCount > 0 &&
                    txtGoPage.Text.Trim() != "" && txtPageCount.Text.Trim() != "" &&
                    txtPageCount.Text.Trim() != "" && txtCurrentPage.Text != "" &&
                    com.PelraVo.TString.isInteger(txtGoPage.Text.Trim()))
                {
                    int page = int.Parse(txtGoPage.Text.Trim());
                    // The upper bound is read back from txtPageCount, which LoadPageData filled
                    // from pageCount.
                    if (page >= 1 && page <= int.Parse(txtPageCount.Text) && txtCurrentPage.Text != txtGoPage.Text.Trim())
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        currentPage = page;
                        LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                    }
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Numbers each row in its header cell as its index plus one, through a fixed format
        /// string. Indexes restart at 0 on every bound page, so each page counts from 1. The event
        /// fires on each row state change and rewrites the same value.
        /// </summary>
        private void dgvGoods_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), e.Row.Index + 1);
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Callback for the category tree dialog. The value must contain at least one '|',
        /// otherwise parts[1] throws. The text between the first and second '|' becomes the
        /// category text, so "X|Y" puts "Y" in cmbFenLei. The search type then switches to category
        /// (index 2).
        /// </summary>
        private void OnFenLeiSelected(string value)
        {
            string[] parts = value.Split(new char[]
            {
                '|'
            });
            cmbFenLei.Text = parts[1];
            cmbSearchType.SelectedIndex = 2;
        }
        /// <summary>
        /// Subscribing before ShowDialog lets the dialog call OnFenLeiSelected while it is still
        /// open. The dialog is modal and kept off the taskbar.
        /// </summary>
        private void btnSelectFenLei_Click(object sender, System.EventArgs e)
        {
            Forms.frmGoodFenLeiTreeSelect form = new Forms.frmGoodFenLeiTreeSelect();
            form.ShowInTaskbar = false;
            form.SetProjectInfo(currentProject);
            form.SetUserInfo(currentUser);
            form.TransfEvent += new JXC.Forms.frmGoodFenLeiTreeSelect.TransfDelegate(this.OnFenLeiSelected);
            form.ShowDialog();
        }
        /// <summary>
        /// Clicking the category box switches the search type to category, and typing in txtSearch
        /// switches it back to name. The last input the user touched therefore decides the search
        /// mode.
        /// </summary>
        private void cmbFenLei_Click(object sender, System.EventArgs e)
        {
            cmbSearchType.SelectedIndex = 2;
        }
        private void txtSearch_Click(object sender, System.EventArgs e)
        {
        }
        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            cmbSearchType.SelectedIndex = 0;
        }
        private void frmGoodDWarning_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        private void dgvGoods_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                ddbSearch_Click(sender, e);
            }
        }
        /// <summary>
        /// Opens the expanded BOM view for the goods in the current row. Cell 0 of that row goes to
        /// GetGoodDataAllInfo; a null result, or a gHasAttach value other than the fixed marker,
        /// stops with a message. The nesting depth is checked before the non-modal frmGoodDBomDisp
        /// is shown.
        /// </summary>
        private void menuBomTable_Click(object sender, System.EventArgs e)
        {
            //打开物料BOM展开表
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    JXC.Models.TGood tg = new JXC.Models.TGood();
                    string gno = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                    tg = tgm.GetGoodDataAllInfo(gno);
                    if (tg == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94178));
                        return;
                    }
                    if (tg.gHasAttach != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94244));
                        return;
                    }
                    // n starts at 2 and GetXunHuanLayers updates it by reference. A depth above 10
                    // is refused, the same limit as the ten indent levels GetLayerPrefix maps.
                    int n = 2;
                    JXC.Models.TOrderGoodManage.GetXunHuanLayers(tg.gNo, ref n);
                    if (n > 10)
                    {
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94278));
                        return;
                    }
                    Forms.frmGoodDBomDisp form = new Forms.frmGoodDBomDisp();
                    form.SetUserInfo(currentUser);
                    form.SetProjectInfo(currentProject);
                    form.SetInfo(tg);
                    form.Show();
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Same goods lookup as the BOM view but without the attachment and depth checks.
        /// frmGoodDPrevBomDisp opens modally.
        /// </summary>
        private void menuBomBase_Click(object sender, System.EventArgs e)
        {
            //打开物料底单
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    JXC.Models.TGood tg = new JXC.Models.TGood();
                    string gno = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                    tg = tgm.GetGoodDataAllInfo(gno);
                    if (tg == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94178));
                        return;
                    }
                    Forms.frmGoodDPrevBomDisp form = new Forms.frmGoodDPrevBomDisp();
                    form.ShowInTaskbar = false;
                    form.SetUserInfo(currentUser);
                    form.SetProjectInfo(currentProject);
                    form.setInfo(tg);
                    form.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Writes the BOM tree of the goods in the current row to a CSV file. After the save
        /// dialog, it checks the goods record and attachment flag and limits the depth to 10, as
        /// menuBomTable does. The whole text is built in memory and the file is created only at the
        /// end, so an early return leaves no file. The output is the header, the goods itself at
        /// layer 1, then its attachments depth first.
        /// </summary>
        private void menuExportAll_Click(object sender, System.EventArgs e)
        {
            //导出全部物料数据
            if (dgvGoods.Rows.Count > 0)
            {
                // An empty name ends the export without writing anything.
                string fileName = com.PelraVo.Common.TDialog.ShowSaveFileDialogs(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94160), com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
                if (fileName != "")
                {
                    System.IO.FileStream fileStream = null;
                    System.IO.StreamWriter streamWriter = null;
                    try
                    {
                        JXC.Models.TGood tg = new JXC.Models.TGood();
                        string gno = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                        JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                        tg = tgm.GetGoodDataAllInfo(gno);
                        if (tg == null)
                        {
                            com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94178));
                            return;
                        }
                        if (tg.gHasAttach != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
                        {
                            com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94244));
                            return;
                        }
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        int n = 2;
                        JXC.Models.TOrderGoodManage.GetXunHuanLayers(tg.gNo, ref n);
                        if (n > 10)
                        {
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                            com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94278));
                            return;
                        }
                        string header = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94380);
                        int layer = 1;
                        System.Text.StringBuilder sbd = new System.Text.StringBuilder();
                        sbd.AppendLine(header);
                        // The goods' own fields form the layer-1 line, joined by one fixed
                        // separator string. The join between gColor and gDanWei uses a different
                        // string.
                        sbd.AppendLine(GetLayerPrefix(layer) + tg.gTiaoMa + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + tg.gName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + tg.gType + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + tg.gLeiBie + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + tg.gColor + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94518) + tg.gDanWei + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + tg.gSubName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + tg.gMemo);
                        JXC.Models.TGoodsAttachManage tgam = new JXC.Models.TGoodsAttachManage();
                        // The project's full attachment table is loaded once and passed down, so
                        // each level filters it in memory instead of querying again.
                        System.Data.DataTable attachTable = tgam.GetAllGoodAttachData(currentProject.ProjectCode);
                        layer++;
                        // The filter expression places gno between two fixed strings.
                        // CopyToDataTable throws InvalidOperationException when Select returns no
                        // rows. A goods marked as having attachments but with no matching rows
                        // therefore ends in the catch block, and no file is written.
                        System.Data.DataTable childTable = attachTable.Select(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93520) + gno + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118)).CopyToDataTable<System.Data.DataRow>();
                        for (int j = 0; j < childTable.Rows.Count; j++)
                        {
                            // Each child line takes columns 4, 1, 9, 10, 11, 2, 7, 6 and 5 in that
                            // order, joined by the same separator.
                            sbd.AppendLine(GetLayerPrefix(layer) + childTable.Rows[j][4].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][1].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][9].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][10].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][11].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][2].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][7].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][6].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[j][5].ToString());
                            // Column 3 equal to the marker means the child has children of its
                            // own. layer is 2 here, and AppendAttachRows raises it to 3 for those
                            // children.
                            if (childTable.Rows[j][3].ToString() == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
                            {
                                AppendAttachRows(childTable.Rows[j][0].ToString(), ref sbd, layer, attachTable, currentProject.ProjectCode);
                            }
                        }
                        // FileMode.Create replaces an existing file. WriteLine adds one more line
                        // break after the builder's final one.
                        fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        streamWriter = new System.IO.StreamWriter(fileStream, com.PelraVo.Common.TConst.OutputEncoding);
                        streamWriter.WriteLine(sbd.ToString());
                        streamWriter.Flush();
                    }
                    catch (System.Exception ex)
                    {
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);
                        new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                    }
                    finally
                    {
                        // Closing the writer also closes the stream, so the second Close does
                        // nothing. Both run on success, on early return and on error.
                        if (streamWriter != null)
                        {
                            streamWriter.Close();
                        }
                        if (fileStream != null)
                        {
                            fileStream.Close();
                        }
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                    }
                }
            }
        }
        /// <summary>
        /// Appends one line per attachment of parentNo at layer + 1. It recurses into those whose
        /// column 3 carries the marker, so each parent line is followed by its whole subtree before
        /// its next sibling. layer is passed by value, so siblings share a depth: a layer-2 child
        /// gives its children 3, and theirs get 4. It relies on the depth check made before the
        /// export starts.
        /// </summary>
        private void AppendAttachRows(string parentNo, ref System.Text.StringBuilder sb, int layer, System.Data.DataTable attachTable, string projectCode)
        {
            try
            {
                layer++;
                // Called only for rows flagged as having children. If the flag is set but no rows
                // match, CopyToDataTable throws and the error reaches the catch in menuExportAll.
                System.Data.DataTable childTable = attachTable.Select(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93520) + parentNo + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85118)).CopyToDataTable<System.Data.DataRow>();
                for (int i = 0; i < childTable.Rows.Count; i++)
                {
                    sb.AppendLine(GetLayerPrefix(layer) + childTable.Rows[i][4].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][1].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][9].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][10].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][11].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][2].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][7].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][6].ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87176) + childTable.Rows[i][5].ToString());
                    if (childTable.Rows[i][3].ToString() == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45752))
                    {
                        AppendAttachRows(childTable.Rows[i][0].ToString(), ref sb, layer, attachTable, projectCode);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Maps a layer from 1 to 10 to one of ten fixed prefix strings. 0, negatives and anything
        /// above 10 get a separate fallback string. The switch has a case for each value the range
        /// check lets through, so prefix is set by one of the cases.
        /// </summary>
        private string GetLayerPrefix(int layer)
        {
            try
            {
                if (layer > 0 && layer < 11)
                {
                    string prefix = "";
                    switch (layer)
                    {
                        case 1:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93672);
                            break;
                        case 2:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93698);
                            break;
                        case 3:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93724);
                            break;
                        case 4:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93750);
                            break;
                        case 5:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93776);
                            break;
                        case 6:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93802);
                            break;
                        case 7:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93828);
                            break;
                        case 8:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93854);
                            break;
                        case 9:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93880);
                            break;
                        case 10:
                            prefix = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93906);
                            break;
                    }
                    return prefix;
                }
                return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93932);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        private void ddbExport_Click(object sender, System.EventArgs e)
        {
        }
        private void ddbReport_Click(object sender, System.EventArgs e)
        {
        }
        private void unusedHandler3_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// 查看物料报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    //查看报表
                    Forms.frmGoodDSum form = new Forms.frmGoodDSum();
                    // The report form is created before the goods lookup; when the lookup returns
                    // null, the form is never shown.
                    form.ShowInTaskbar = false;
                    form.SetUserInfo(currentUser);
                    form.SetProjectInfo(currentProject);
                    JXC.Models.TGood good = new JXC.Models.TGood();
                    // Cell 0 of the current row goes to GetGoodDataAllInfo, as in the other row
                    // actions.
                    string gno = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TGoodsManage gm = new JXC.Models.TGoodsManage();
                    good = gm.GetGoodDataAllInfo(gno);
                    if (good == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94178));
                        return;
                    }
                    form.setInfo(good);
                    form.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the stock view for the goods in the current row, modally, after the same lookup
        /// and null check as the other row actions.
        /// </summary>
        private void menuKuCun_Click(object sender, System.EventArgs e)
        {
            //查看库存
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    JXC.Models.TGood tg = new JXC.Models.TGood();
                    string gno = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    JXC.Models.TGoodsManage tgm = new JXC.Models.TGoodsManage();
                    tg = tgm.GetGoodDataAllInfo(gno);
                    if (tg == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(94178));
                        return;
                    }
                    Forms.frmGoodDKunCun form = new Forms.frmGoodDKunCun();
                    form.ShowInTaskbar = false;
                    form.SetUserInfo(currentUser);
                    form.SetProjectInfo(currentProject);
                    form.setInfo(tg);
                    form.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 读取全部的数据
        /// </summary>
        private void LoadAllData()
        {
            // Reloads from page 1 with search type Refresh, after the caller has set
            // isCurrentBase. The type is reset, but the stored search strings are sent as they
            // are, so values left by an earlier SearchData still reach the query. The loading
            // screen is closed here in finally and again by the caller.
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                string baseCode = "";
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                currentSearchType = JXC.Models.TSearchDataType.Refresh;
                recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                currentPage = 1;
                LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Reloads with isCurrentBase false; menuReadData runs the same reload with it true.
        /// </summary>
        private void menuSearchAll_Click(object sender, System.EventArgs e)
        {
            //读取最新数据
            try
            {
                isCurrentBase = false;
                LoadAllData();
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Runs the search picked by cmbSearchType's index, whose items InitializeComponent adds in
        /// this order. Index 2 uses the category and 7 the base from cmbSearchBase. 0, 1, 3, 4, 5,
        /// 6 and 8 search the txtSearch text as SearchName, SearchHuoHao, SearchTiaoXingMa,
        /// SearchXingHao, SearchGuiGe, SearchShelfPosition and SearchDaiMa. Each branch sets
        /// currentSearchType, recounts and loads page 1, so reordering the designer items shifts
        /// these mappings.
        /// </summary>
        private void SearchData()
        {
            try
            {
                string baseCode = "";
                if (cmbBase.SelectedIndex > 0)
                {
                    baseCode = baseCodeList[cmbBase.SelectedIndex - 1].ToString();
                }
                if (cmbSearchType.SelectedIndex == 2)
                {
                    if (cmbFenLei.Items.Count <= 0)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74002));
                        return;
                    }
                    // cmbFenLei and fenLeiCodeList share indices, so the code of the shown
                    // category is taken directly.
                    searchFenLei = fenLeiCodeList[cmbFenLei.SelectedIndex].ToString();
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    currentSearchType = JXC.Models.TSearchDataType.SearchFenlei;
                    recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                    currentPage = 1;
                    LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                }
                else if (cmbSearchType.SelectedIndex == 7)
                {
                    if (cmbSearchBase.Items.Count > 0)
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        // cmbSearchBase has no leading entry, so its index goes straight into
                        // baseCodeList, unlike cmbBase with its offset of one.
                        searchBaseCode = baseCodeList[cmbSearchBase.SelectedIndex].ToString();
                        currentSearchType = JXC.Models.TSearchDataType.SearchSuoShuBase;
                        recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                        currentPage = 1;
                        LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71674));
                    }
                }
                else
                {
                    searchName = txtSearch.Text.Trim();
                    // The text is trimmed and passed through ReplaceSQLSpecialChar before it is
                    // stored. A string that comes out empty gets a message and no search.
                    searchName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(searchName);
                    if (searchName == "")
                    {
                        com.PelraVo.Common.TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154442));
                    }
                    else
                    {
                        // One text fills all four field filters, so the search type set below is
                        // the only thing that differs between the branches.
                        searchHuoHao = searchXingHao = searchTiaoMa = searchGuiGe = searchName;
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        if (cmbSearchType.SelectedIndex == 0)
                        {
                            currentSearchType = JXC.Models.TSearchDataType.SearchName;
                            recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                            currentPage = 1;
                            LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                        }
                        else if (cmbSearchType.SelectedIndex == 1)
                        {
                            currentSearchType = JXC.Models.TSearchDataType.SearchHuoHao;
                            recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                            currentPage = 1;
                            LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                        }
                        else if (cmbSearchType.SelectedIndex == 3)
                        {
                            currentSearchType = JXC.Models.TSearchDataType.SearchTiaoXingMa;
                            recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                            currentPage = 1;
                            LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                        }
                        else if (cmbSearchType.SelectedIndex == 4)
                        {
                            currentSearchType = JXC.Models.TSearchDataType.SearchXingHao;
                            recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                            currentPage = 1;
                            LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                        }
                        else if (cmbSearchType.SelectedIndex == 5)
                        {
                            currentSearchType = JXC.Models.TSearchDataType.SearchGuiGe;
                            recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                            currentPage = 1;
                            LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                        }
                        else if (cmbSearchType.SelectedIndex == 6)
                        {
                            currentSearchType = JXC.Models.TSearchDataType.SearchShelfPosition;
                            recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                            currentPage = 1;
                            LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                        }
                        else if (cmbSearchType.SelectedIndex == 8)
                        {
                            currentSearchType = JXC.Models.TSearchDataType.SearchDaiMa;
                            recordCount = GetRecordCount(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode);
                            currentPage = 1;
                            LoadPageData(baseCode, currentSearchType, searchName, searchFenLei, searchName, searchHuoHao, searchTiaoMa, searchXingHao, searchGuiGe, searchBaseCode, isCurrentBase, currentProject.ProjectCode, orderFlag, currentPage, goodsPageSize);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Searches across all bases: isCurrentBase is set false before SearchData reads it.
        /// </summary>
        private void menuQueryAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                isCurrentBase = false;
                SearchData();
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Reloads the Refresh view with isCurrentBase true.
        /// </summary>
        private void menuReadData_Click(object sender, System.EventArgs e)
        {
            try
            {
                isCurrentBase = true;
                LoadAllData();
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Repeats the current search with isCurrentBase true.
        /// </summary>
        private void menuQueryCurrent_Click(object sender, System.EventArgs e)
        {
            try
            {
                isCurrentBase = true;
                SearchData();
            }
            catch (System.Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        //导出搜索数据
        private void menuExportSearch_Click(object sender, System.EventArgs e)
        {
            // Exports goods to CSV based on cmbBase alone. Index 0 uses the project-wide overload;
            // any other index uses the base code from baseCodeList with the usual offset of one.
            // The stored search fields and the grid's current page are not used. The file gets a
            // title line, then a line with the base name (cmbBase.Text) or a fixed label plus the
            // current time, then the table written by TCUtil.ExportDataTableToEXCEL.
            string fileName = com.PelraVo.Common.TDialog.ShowSaveFileDialogs(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154476), com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
            if (fileName != "")
            {
                System.IO.FileStream fileStream = null;
                System.IO.StreamWriter streamWriter = null;
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage gm = new JXC.Models.TGoodsManage();
                    System.Data.DataTable table;
                    if (cmbBase.SelectedIndex == 0)
                    {
                        table = gm.GetGoodsDataForDGVForOutput(currentProject.ProjectCode);
                    }
                    else
                    {
                        table = gm.GetGoodsDataForDGVForOutput(baseCodeList[cmbBase.SelectedIndex - 1].ToString(), currentProject.ProjectCode);
                    }
                    // Unlike menuExportAll, this creates the file after the query but before any
                    // line is written, so a failure inside ExportDataTableToEXCEL can leave a
                    // partly written file.
                    fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    streamWriter = new System.IO.StreamWriter(fileStream, com.PelraVo.Common.TConst.OutputEncoding);
                    streamWriter.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154496));
                    if (cmbBase.SelectedIndex == 0)
                    {
                        streamWriter.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154520) + com.PelraVo.TDate.getNowDateTime());
                    }
                    else
                    {
                        streamWriter.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74592) + cmbBase.Text + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154554) + com.PelraVo.TDate.getNowDateTime());
                    }
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(table, streamWriter);
                    streamWriter.Flush();
                }
                catch (System.Exception ex)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    if (streamWriter != null)
                    {
                        streamWriter.Close();
                    }
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
        }
        /// <summary>
        /// Same layout as menuExportSearch, but the rows come from
        /// GetGoodsDataForDGVForOutputOnlyNotEnough, again picked by cmbBase alone. The title line
        /// is a different fixed string; the base and time line is built the same way.
        /// </summary>
        private void menuExportNotEnough_Click(object sender, System.EventArgs e)
        {
            string fileName = com.PelraVo.Common.TDialog.ShowSaveFileDialogs(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154570), com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
            if (fileName != "")
            {
                System.IO.FileStream fileStream = null;
                System.IO.StreamWriter streamWriter = null;
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TGoodsManage gm = new JXC.Models.TGoodsManage();
                    System.Data.DataTable table;
                    if (cmbBase.SelectedIndex == 0)
                    {
                        table = gm.GetGoodsDataForDGVForOutputOnlyNotEnough(currentProject.ProjectCode);
                    }
                    else
                    {
                        table = gm.GetGoodsDataForDGVForOutputOnlyNotEnough(baseCodeList[cmbBase.SelectedIndex - 1].ToString(), currentProject.ProjectCode);
                    }
                    fileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    streamWriter = new System.IO.StreamWriter(fileStream, com.PelraVo.Common.TConst.OutputEncoding);
                    streamWriter.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154602));
                    if (cmbBase.SelectedIndex == 0)
                    {
                        streamWriter.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154520) + com.PelraVo.TDate.getNowDateTime());
                    }
                    else
                    {
                        streamWriter.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74592) + cmbBase.Text + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(154554) + com.PelraVo.TDate.getNowDateTime());
                    }
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(table, streamWriter);
                    streamWriter.Flush();
                }
                catch (System.Exception ex)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
                finally
                {
                    if (streamWriter != null)
                    {
                        streamWriter.Close();
                    }
                    if (fileStream != null)
                    {
                        fileStream.Close();
                    }
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets Form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the two tool strips and the grid and wires every event handler, including Load,
        /// so frmGoodDWarning_Load runs only after this method has finished. cmbSearchType's item
        /// order here defines the indices SearchData switches on. The grid's row colours set here
        /// (yellow, with alternate rows green) are the backdrop for the red from MarkStockColors.
        /// toolStripPager docks at the bottom of the group box, below the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodDWarning));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.lblBase = new System.Windows.Forms.ToolStripLabel();
            this.cmbBase = new System.Windows.Forms.ToolStripComboBox();
            this.ddbSearch = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuSearchAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReadData = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ddbGoodFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuBomTable = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBomBase = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportAll = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ddbReport = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuKuCun = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblName = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.lblFenLei = new System.Windows.Forms.ToolStripLabel();
            this.cmbFenLei = new System.Windows.Forms.ToolStripComboBox();
            this.btnSelectFenLei = new System.Windows.Forms.ToolStripButton();
            this.lblSearchBase = new System.Windows.Forms.ToolStripLabel();
            this.cmbSearchBase = new System.Windows.Forms.ToolStripComboBox();
            this.lblSearchType = new System.Windows.Forms.ToolStripLabel();
            this.cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.ddbQuery = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuQueryAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQueryCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBoxDetail = new System.Windows.Forms.GroupBox();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.toolStripPager = new System.Windows.Forms.ToolStrip();
            this.btnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btnPrevPage = new System.Windows.Forms.ToolStripButton();
            this.btnNextPage = new System.Windows.Forms.ToolStripButton();
            this.btnLastPage = new System.Windows.Forms.ToolStripButton();
            this.separatorPager1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPage = new System.Windows.Forms.ToolStripLabel();
            this.txtCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblSlash = new System.Windows.Forms.ToolStripLabel();
            this.txtPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.lblPageUnit = new System.Windows.Forms.ToolStripLabel();
            this.separatorPager2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblRecordCount = new System.Windows.Forms.ToolStripLabel();
            this.txtGoPage = new System.Windows.Forms.ToolStripTextBox();
            this.btnGoPage = new System.Windows.Forms.ToolStripButton();
            this.ddbExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuExportSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportNotEnough = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain.SuspendLayout();
            this.groupBoxDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.toolStripPager.SuspendLayout();
            base.SuspendLayout();
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.lblBase,
                this.cmbBase,
                this.ddbSearch,
                this.separator1,
                this.ddbGoodFile,
                this.separator2,
                this.ddbReport,
                this.separator3,
                this.ddbExport,
                this.separator4,
                this.lblName,
                this.txtSearch,
                this.lblFenLei,
                this.cmbFenLei,
                this.btnSelectFenLei,
                this.lblSearchBase,
                this.cmbSearchBase,
                this.lblSearchType,
                this.cmbSearchType,
                this.ddbQuery,
                this.btnClose
            });
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1386, 49);
            this.toolStripMain.TabIndex = 2;
            this.toolStripMain.Text = "toolStrip1";
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(68, 46);
            this.lblBase.Text = "所属编号";
            this.cmbBase.Name = "cmbBase";
            this.cmbBase.Size = new System.Drawing.Size(100, 49);
            this.cmbBase.SelectedIndexChanged += new System.EventHandler(this.cmbBase_SelectedIndexChanged);
            this.cmbBase.Click += new System.EventHandler(this.cmbBase_Click);
            this.ddbSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuSearchAll,
                this.menuReadData
            });
            this.ddbSearch.Image = JXC.Properties.Resources.RefreshIcon;
            this.ddbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbSearch.Name = "ddbSearch";
            this.ddbSearch.Size = new System.Drawing.Size(69, 46);
            this.ddbSearch.Text = "搜索设置";
            this.ddbSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ddbSearch.Click += new System.EventHandler(this.ddbSearch_Click);
            this.menuSearchAll.Image = JXC.Properties.Resources.RefreshIcon;
            this.menuSearchAll.Name = "menuSearchAll";
            this.menuSearchAll.Size = new System.Drawing.Size(196, 32);
            this.menuSearchAll.Text = "高级搜索";
            this.menuSearchAll.Click += new System.EventHandler(this.menuSearchAll_Click);
            this.menuReadData.Image = JXC.Properties.Resources.ReadDataIcon();
            this.menuReadData.Name = "menuReadData";
            this.menuReadData.Size = new System.Drawing.Size(196, 32);
            this.menuReadData.Text = "读取数据";
            this.menuReadData.Click += new System.EventHandler(this.menuReadData_Click);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(6, 49);
            this.ddbGoodFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuBomTable,
                this.menuBomBase,
                this.menuExportAll
            });
            this.ddbGoodFile.Image = JXC.Properties.Resources.GoodFileIcon();
            this.ddbGoodFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbGoodFile.Name = "ddbGoodFile";
            this.ddbGoodFile.Size = new System.Drawing.Size(75, 46);
            this.ddbGoodFile.Text = "物料档案";
            this.ddbGoodFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuBomTable.Image = JXC.Properties.Resources.BomTableIcon();
            this.menuBomTable.Name = "menuBomTable";
            this.menuBomTable.Size = new System.Drawing.Size(202, 22);
            this.menuBomTable.Text = "打开物料BOM展开表";
            this.menuBomTable.Click += new System.EventHandler(this.menuBomTable_Click);
            this.menuBomBase.Image = JXC.Properties.Resources.BomBaseIcon();
            this.menuBomBase.Name = "menuBomBase";
            this.menuBomBase.Size = new System.Drawing.Size(202, 22);
            this.menuBomBase.Text = "打开物料BOM底单";
            this.menuBomBase.Click += new System.EventHandler(this.menuBomBase_Click);
            this.menuExportAll.Image = JXC.Properties.Resources.ExportDataIcon;
            this.menuExportAll.Name = "menuExportAll";
            this.menuExportAll.Size = new System.Drawing.Size(202, 22);
            this.menuExportAll.Text = "导出全部物料数据";
            this.menuExportAll.Click += new System.EventHandler(this.menuExportAll_Click);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(6, 49);
            this.ddbReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuKuCun,
                this.menuReport
            });
            this.ddbReport.Image = JXC.Properties.Resources.ViewStockIcon;
            this.ddbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbReport.Name = "ddbReport";
            this.ddbReport.Size = new System.Drawing.Size(69, 46);
            this.ddbReport.Text = "物料报表";
            this.ddbReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ddbReport.Click += new System.EventHandler(this.ddbReport_Click);
            this.menuKuCun.Image = JXC.Properties.Resources.ViewStockIcon;
            this.menuKuCun.Name = "menuKuCun";
            this.menuKuCun.Size = new System.Drawing.Size(124, 22);
            this.menuKuCun.Text = "查看库存";
            this.menuKuCun.Click += new System.EventHandler(this.menuKuCun_Click);
            this.menuReport.Image = JXC.Properties.Resources.ReportIcon();
            this.menuReport.Name = "menuReport";
            this.menuReport.Size = new System.Drawing.Size(124, 22);
            this.menuReport.Text = "物料报表";
            this.menuReport.Click += new System.EventHandler(this.menuReport_Click);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(6, 49);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(6, 49);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(56, 46);
            this.lblName.Text = "名称：";
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 9f);
            this.txtSearch.MaxLength = 32;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(70, 49);
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new System.Drawing.Size(68, 46);
            this.lblFenLei.Text = "保管货位";
            this.cmbFenLei.Name = "cmbFenLei";
            this.cmbFenLei.Size = new System.Drawing.Size(100, 49);
            this.cmbFenLei.Click += new System.EventHandler(this.cmbFenLei_Click);
            this.btnSelectFenLei.Image = JXC.Properties.Resources.UkNYLHEp4v;
            this.btnSelectFenLei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectFenLei.Name = "btnSelectFenLei";
            this.btnSelectFenLei.Size = new System.Drawing.Size(60, 46);
            this.btnSelectFenLei.Text = "选择分类";
            this.btnSelectFenLei.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectFenLei.Click += new System.EventHandler(this.btnSelectFenLei_Click);
            this.lblSearchBase.Name = "lblSearchBase";
            this.lblSearchBase.Size = new System.Drawing.Size(68, 46);
            this.lblSearchBase.Text = "所属库房";
            this.cmbSearchBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchBase.Name = "cmbSearchBase";
            this.cmbSearchBase.Size = new System.Drawing.Size(100, 49);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(68, 46);
            this.lblSearchType.Text = "搜索方式";
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Items.AddRange(new object[]
            {
                "物料名称",
                "物料货号",
                "物料分类",
                "物料条码",
                "物料型号",
                "规格属性",
                "保管货位",
                "所属库房",
                "物料代码"
            });
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(100, 49);
            this.ddbQuery.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuQueryAll,
                this.menuQueryCurrent
            });
            this.ddbQuery.Image = JXC.Properties.Resources.QueryIcon;
            this.ddbQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbQuery.Name = "ddbQuery";
            this.ddbQuery.Size = new System.Drawing.Size(45, 46);
            this.ddbQuery.Text = "关闭";
            this.ddbQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ddbQuery.Click += new System.EventHandler(this.ddbQuery_Click);
            this.menuQueryAll.Image = JXC.Properties.Resources.QueryIcon;
            this.menuQueryAll.Name = "menuQueryAll";
            this.menuQueryAll.Size = new System.Drawing.Size(184, 22);
            this.menuQueryAll.Text = "查看全部仓的物料数据";
            this.menuQueryAll.Click += new System.EventHandler(this.menuQueryAll_Click);
            this.menuQueryCurrent.Image = JXC.Properties.Resources.QueryCurrentIcon();
            this.menuQueryCurrent.Name = "menuQueryCurrent";
            this.menuQueryCurrent.Size = new System.Drawing.Size(184, 22);
            this.menuQueryCurrent.Text = "重新查询本仓的数据";
            this.menuQueryCurrent.Click += new System.EventHandler(this.menuQueryCurrent_Click);
            this.btnClose.Image = JXC.Properties.Resources.CloseWindowIcon();
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 46);
            this.btnClose.Text = "关闭";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.groupBoxDetail.Controls.Add(this.dgvGoods);
            this.groupBoxDetail.Controls.Add(this.toolStripPager);
            this.groupBoxDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDetail.Location = new System.Drawing.Point(0, 49);
            this.groupBoxDetail.Name = "groupBoxDetail";
            this.groupBoxDetail.Size = new System.Drawing.Size(1386, 559);
            this.groupBoxDetail.TabIndex = 3;
            this.groupBoxDetail.TabStop = false;
            this.groupBoxDetail.Text = "货物库存明细";
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.Location = new System.Drawing.Point(3, 17);
            this.dgvGoods.Name = "dgvGoods";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dgvGoods.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new System.Drawing.Size(1380, 514);
            this.dgvGoods.TabIndex = 0;
            this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
            this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGoods_KeyDown);
            this.toolStripPager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPager.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.btnFirstPage,
                this.btnPrevPage,
                this.btnNextPage,
                this.btnLastPage,
                this.separatorPager1,
                this.lblPage,
                this.txtCurrentPage,
                this.lblSlash,
                this.txtPageCount,
                this.lblPageUnit,
                this.separatorPager2,
                this.lblRecordCount,
                this.txtGoPage,
                this.btnGoPage
            });
            this.toolStripPager.Location = new System.Drawing.Point(3, 531);
            this.toolStripPager.Name = "toolStripPager";
            this.toolStripPager.Size = new System.Drawing.Size(1380, 25);
            this.toolStripPager.TabIndex = 6;
            this.toolStripPager.Text = "toolStrip1";
            this.btnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirstPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("doH1SgxKIXI.Image");
            this.btnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.btnFirstPage.Text = "首页";
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            this.btnPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrevPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("tMq1SgufRFv.Image");
            this.btnPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Size = new System.Drawing.Size(48, 22);
            this.btnPrevPage.Text = "上一页";
            this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
            this.btnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNextPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("trL1SjegNoX.Image");
            this.btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(48, 22);
            this.btnNextPage.Text = "下一页";
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            this.btnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLastPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("o3d1Sk9uVHX.Image");
            this.btnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(60, 22);
            this.btnLastPage.Text = "末页";
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            this.separatorPager1.Name = "separatorPager1";
            this.separatorPager1.Size = new System.Drawing.Size(6, 25);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(44, 22);
            this.lblPage.Text = "第几页";
            this.txtCurrentPage.BackColor = System.Drawing.Color.White;
            this.txtCurrentPage.Font = new System.Drawing.Font("微软雅黑", 9f);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.ReadOnly = true;
            this.txtCurrentPage.Size = new System.Drawing.Size(50, 25);
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(13, 22);
            this.lblSlash.Text = "/";
            this.txtPageCount.BackColor = System.Drawing.Color.White;
            this.txtPageCount.Font = new System.Drawing.Font("微软雅黑", 9f);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new System.Drawing.Size(50, 25);
            this.lblPageUnit.Name = "lblPageUnit";
            this.lblPageUnit.Size = new System.Drawing.Size(20, 22);
            this.lblPageUnit.Text = "页,";
            this.separatorPager2.Name = "separatorPager2";
            this.separatorPager2.Size = new System.Drawing.Size(6, 25);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(0, 22);
            this.txtGoPage.Font = new System.Drawing.Font("微软雅黑", 9f);
            this.txtGoPage.Name = "txtGoPage";
            this.txtGoPage.Size = new System.Drawing.Size(100, 25);
            this.btnGoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGoPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("lin1SCuSsPf.Image");
            this.btnGoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new System.Drawing.Size(36, 22);
            this.btnGoPage.Text = "转到";
            this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
            this.ddbExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuExportSearch,
                this.menuExportNotEnough
            });
            this.ddbExport.Image = JXC.Properties.Resources.ExportDataIcon;
            this.ddbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddbExport.Name = "ddbExport";
            this.ddbExport.Size = new System.Drawing.Size(69, 46);
            this.ddbExport.Text = "导出设置";
            this.ddbExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ddbExport.Click += new System.EventHandler(this.ddbExport_Click);
            this.menuExportSearch.Image = JXC.Properties.Resources.ExportDataIcon;
            this.menuExportSearch.Name = "menuExportSearch";
            this.menuExportSearch.Size = new System.Drawing.Size(208, 32);
            this.menuExportSearch.Text = "导出搜索的数据";
            this.menuExportSearch.Click += new System.EventHandler(this.menuExportSearch_Click);
            this.menuExportNotEnough.Name = "menuExportNotEnough";
            this.menuExportNotEnough.Size = new System.Drawing.Size(208, 32);
            this.menuExportNotEnough.Text = "导出搜索 [库存数量≤安全库存] 的数据";
            this.menuExportNotEnough.Click += new System.EventHandler(this.menuExportNotEnough_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(1386, 608);
            base.Controls.Add(this.groupBoxDetail);
            base.Controls.Add(this.toolStripMain);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.MinimizeBox = false;
            base.Name = "frmGoodDWarning";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "警戒库存物料";
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodDWarning_FormClosing);
            base.Load += new System.EventHandler(this.frmGoodDWarning_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGoodDWarning_KeyDown);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.groupBoxDetail.ResumeLayout(false);
            this.groupBoxDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.toolStripPager.ResumeLayout(false);
            this.toolStripPager.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
