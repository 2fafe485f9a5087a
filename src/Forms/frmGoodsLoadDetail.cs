/*
 * Lists a project's load records, or the goods on those loads, for a chosen date range, and pages
 * the result in memory. Each search handler fetches the whole result into datatable, sets page 1
 * and calls showPagesInfo. showPagesInfo works out the page count and calls
 * displayDataGridViewByPage, which copies only that page's rows into a new table and binds it to
 * the grid. The paging buttons only set page_cindex and start_index before calling showPagesInfo
 * again. is_load_goods records which search filled the grid, and only the load search lets a
 * double-click open a row's detail dialog.
 */
using JXC.Controls;
using JXC.Models;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    public class frmGoodsLoadDetail : Form
    {
        private TUser user_info;
        /// <summary>
        /// True after the load search and false after the goods search;
        /// dataGridView_MouseDoubleClick opens the detail dialog only while it is true.
        /// </summary>
        private bool is_load_goods;
        private TProject project_info;
        private com.PelraVo.Common.TConfigFile config_file;

        private int page_size;//分页大小
        private int dgv_data_count;//当前DataGrid总记录数
        private int page_count;//DataGrid总页数
        private int page_cindex;//DataGrid当前页数
        /// <summary>
        /// displayDataGridViewByPage advances this while copying rows, so afterwards it points past
        /// the page just shown; every caller must reset it to (page_cindex - 1) * page_size before
        /// calling showPagesInfo.
        /// </summary>
        private int start_index;//DataGrid当前记录开始行号
        /// <summary>
        /// Holds the full result of the last search; the grid only ever shows a per-page copy of
        /// some of its rows.
        /// </summary>
        private DataTable datatable;

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer;
        private GroupBox groupBoxSearch;
        private GroupBox groupBoxData;
        private FlowLayoutPanel flowLayoutPanel;
        private DataGridView dataGridView;
        private Label lbDateFrom;
        private Label lbDateTo;
        private Button btnMenu;
        private ToolStrip ToolStripLoad;
        private ToolStripButton tsbtnFirst;
        private ToolStripButton tsbtnPrevious;
        private ToolStripButton tsbtnNext;
        private ToolStripButton tsbtnLast;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lbPageIndex;
        private ToolStripTextBox tbPageIndex;
        private ToolStripLabel lbPageSeparator;
        private ToolStripTextBox tbPageCount;
        private ToolStripLabel lbJumpPage;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lbTotalCount;
        private Label lbSearchWord;
        private DLenTextBox tbSearchWord;
        private Button btnSearchLoadEDateNumber;
        private ContextMenuStrip cMenuStrip;
        private ToolStripMenuItem searchGoodsToolStripMenuItem;
        private ToolStripMenuItem exportToExcelToolStripMenuItem;
        private ComboBoxEx cbSearchItem;
        private ToolStripTextBox tbJumpPageIndex;
        private ToolStripButton tsbtnGo;
        private Button btnColumFillOrWidth;
        private DateTimePickerColor edLoadDateFrom;
        private DateTimePickerColor edLoadDateTo;

        /// <summary>
        /// Starts with empty user and project objects, so SetUserInfo and SetProjectInfo are
        /// expected to be called before the form loads; the Load handler and the searches read
        /// project_info.ProjectCode. The renderers are set after InitializeComponent because that
        /// is where the tool strip and menu are created.
        /// </summary>
        public frmGoodsLoadDetail()
        {
            user_info = new TUser();
            project_info = new TProject();
            config_file = com.PelraVo.Common.TConfigFile.Instance;
            page_cindex = 1;
            datatable = new DataTable();
            InitializeComponent();
            this.ToolStripLoad.Renderer = new ToolStripColorRenderer(this.ToolStripLoad, config_file);
            this.cMenuStrip.Renderer = new YWContextMenuRenderer(this.cMenuStrip, config_file);
        }

        public void SetUserInfo(TUser user)
        {
            user_info = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            project_info = _tp;
        }

        //显示数据总记录数、总页数、当前页码
        private void showPagesInfo()
        {
            // Row count, page count and labels are worked out again on every call from the current
            // datatable. page_size must be positive, or the division below throws.
            dgv_data_count = datatable.Rows.Count;
            //分页处理
            page_count = dgv_data_count / page_size;
            // Rounds up for a partial last page, e.g. 45 rows with page_size 20 gives 45 / 20 = 2,
            // and since 45 % 20 = 5 > 0 the count becomes 3.
            if (dgv_data_count % page_size > 0)
            {
                page_count = page_count + 1;//获取DataGrid总页数
            }

            lbTotalCount.Text = "共" + dgv_data_count.ToString() + "条记录";
            tbPageIndex.Text = page_cindex.ToString();
            tbPageCount.Text = page_count.ToString();
            displayDataGridViewByPage();//显示当前页数据
        }

        //显示当前页数据
        private void displayDataGridViewByPage()
        {
            int iLen = 0;
            // Clone copies only the columns, so dt starts empty and receives just this page's
            // rows.
            DataTable dt = datatable.Clone();//克隆DataTable数据结构

            // The end index is the total row count on the last page and page_size * page_cindex on
            // any other page. With 45 rows and page_size 20, page 2 copies rows 20 to 39, and page
            // 3 copies rows 40 to 44.
            if (page_cindex == page_count)//克隆DataTable数据结构的记录条数
            {
                iLen = dgv_data_count;
            }
            else
            {
                iLen = page_size * page_cindex;
            }

            //向表dt填充数据
            for (int i = start_index; i < iLen; i++)
            {
                dt.ImportRow(datatable.Rows[i]);
                // Moves start_index along with i, which leaves it at iLen when the loop ends.
                start_index++;
            }

            // Binding a table that holds only this page makes the grid's row indices start at 0 on
            // each page, so the row headers set in dataGridView_RowStateChanged restart at 1.
            dataGridView.DataSource = dt;//显示分页数据
        }

        //启用双缓冲
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs in WS_EX_COMPOSITED so the other extended styles from the base are kept;
                // with it, Windows paints the form and its child controls together off-screen,
                // which cuts flicker while the grid is redrawn.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED 
                return cp;
            }
        }

        private void frmGoodsLoadDetail_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = com.PelraVo.Common.TConst.ProgramName + "-" + "装载商品明细";
                // Taken from the config file each time the form loads; showPagesInfo divides by
                // it.
                page_size = config_file.GoodsPageSize;
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, config_file);
                // Pressing Enter on the form clicks btnMenu, which opens the action menu.
                this.AcceptButton = this.btnMenu;
                // The colour settings are stored as integer ARGB strings; a value that is not an
                // integer makes int.Parse throw, and the catch below shows and logs the error.
                edLoadDateFrom.BgColor = System.Drawing.Color.FromArgb(int.Parse(config_file.InputBgColor));
                edLoadDateFrom.FColor = System.Drawing.Color.FromArgb(int.Parse(config_file.HomeForeColor));
                edLoadDateTo.BgColor = System.Drawing.Color.FromArgb(int.Parse(config_file.InputBgColor));
                edLoadDateTo.FColor = System.Drawing.Color.FromArgb(int.Parse(config_file.HomeForeColor));

                cbSearchItem.SelectedIndex = 0;
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dataGridView, config_file, false);
                // The default search range runs from three months ago up to now.
                edLoadDateFrom.Value = System.DateTime.Now.AddMonths(-3);
                edLoadDateTo.Value = System.DateTime.Now;
                // This empty table with fixed column headers only gives the grid its headers
                // before the first search; each search clears these columns and binds its own
                // result.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", typeof(System.String));
                dt.Columns.Add("送货单号", typeof(System.String));
                dt.Columns.Add("收货人", typeof(System.String));
                dt.Columns.Add("客户单位", typeof(System.String));
                dt.Columns.Add("楼栋号", typeof(System.String));
                dt.Columns.Add("房号", typeof(System.String));
                dt.Columns.Add("装修标准", typeof(System.String));
                dt.Columns.Add("户型描述", typeof(System.String));
                dt.Columns.Add("面积", typeof(System.String));
                dt.Columns.Add("毛重", typeof(System.String));
                dt.Columns.Add("净重", typeof(System.String));
                dt.Columns.Add("车牌号", typeof(System.String));
                this.dataGridView.DataSource = dt;//显示分页数据
                this.dataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Logs that the form was opened, using the window title with the program name
                // removed as the action text.
                com.PelraVo.Common.TLogHelper.LogInfo(user_info.username, this.Name, project_info.ProjectCode,
                    com.PelraVo.Common.TConst.LogActionNameEnter + this.Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""),
                    project_info.isStartLog);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Opens the menu just under the button by using the button's height as the y offset.
            this.cMenuStrip.Show(btnMenu, 0, btnMenu.Height);
        }

        /// <summary>
        /// Runs after every bind. It sizes each column to its content and adds up the widths, then
        /// uses Fill if the columns fit the grid and DisplayedCells if they do not. For example,
        /// five columns 250 wide give 1250, which is more than a 972-wide grid, so DisplayedCells
        /// is used and the grid scrolls sideways.
        /// </summary>
        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int iLen = 0;
            for (int i = 0; i < dataGridView.Columns.Count; i++)
            {
                this.dataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iLen += dataGridView.Columns[i].Width;
            }
            if (iLen > this.dataGridView.Size.Width)
            {
                this.dataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void tsbtnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Paging does nothing when there is no result; the page number boxes then hold the
                // placeholder text set by the searches.
                if (datatable.Rows.Count > 0)
                {
                    int old = page_cindex;
                    page_cindex = 1;
                    start_index = (page_cindex - 1) * page_size;
                    // Skips the rebind when the page did not change, e.g. pressing First while
                    // already on page 1.
                    if (old != page_cindex)
                    {
                        showPagesInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (datatable.Rows.Count > 0)
                {
                    int old = page_cindex;
                    page_cindex++;
                    // Clamps at the last page, so pressing Next on the last page leaves
                    // page_cindex unchanged and nothing is redrawn.
                    if (page_cindex > page_count)
                    {
                        page_cindex = page_count;
                    }
                    start_index = (page_cindex - 1) * page_size;
                    if (old != page_cindex)
                    {
                        showPagesInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void tsbtnLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (datatable.Rows.Count > 0)
                {
                    int old = page_cindex;
                    page_cindex = page_count;
                    start_index = (page_cindex - 1) * page_size;
                    if (old != page_cindex)
                    {
                        showPagesInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void tsbtnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                if (datatable.Rows.Count > 0)
                {
                    int old = page_cindex;
                    page_cindex--;
                    // Clamps at page 1, so pressing Previous on the first page does nothing.
                    if (page_cindex < 1)
                    {
                        page_cindex = 1;
                    }
                    start_index = (page_cindex - 1) * page_size;
                    if (old != page_cindex)
                    {
                        showPagesInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnSearchLoadEDateNumber_Click(object sender, EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // Set before the query so that a double-click on a row opens that load's detail.
                is_load_goods = true;
                // Both dates are formatted as strings with the format string from
                // Lang.GetString(250) before they are passed to the query.
                string str_sdate = edLoadDateFrom.Value.ToString(Lang.GetString(250));
                string str_edate = edLoadDateTo.Value.ToString(Lang.GetString(250));
                JXC.Models.TLoadManage load = new JXC.Models.TLoadManage();
                datatable = load.GetDefineProjectCodeLoadAllDataForDGV(str_sdate, str_edate, project_info.ProjectCode);
                // Clears the columns of the previous binding so the grid builds new columns from
                // the new table's schema.
                dataGridView.Columns.Clear();
                if (datatable.Rows.Count > 0)
                {
                    page_cindex = 1;
                    start_index = (page_cindex - 1) * page_size;
                    showPagesInfo();
                }
                else
                {
                    //清空原页码信息
                    lbTotalCount.Text = "";
                    // With no rows, the page boxes show the placeholder string; tsbtnGo_Click
                    // checks for this string and refuses to jump.
                    tbPageCount.Text = Lang.GetString(45732);
                    tbPageIndex.Text = Lang.GetString(45732);
                    dataGridView.DataSource = datatable;//显示分页数据
                }
                this.dataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // Closes the loading screen on every path, whether the query succeeded or threw.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void btnSearchGoods_Click(object sender, EventArgs e)
        {
            try
            {
                // After this search a double-click no longer opens a detail dialog.
                is_load_goods = false;
                TLoadGoodsManage load_goods = new TLoadGoodsManage();
                string str_sdate = edLoadDateFrom.Value.ToString(Lang.GetString(250));
                string str_edate = edLoadDateTo.Value.ToString(Lang.GetString(250));
                // The search term is trimmed and passed through ReplaceSQLSpecialChar before it
                // reaches the query; the empty-term test below uses the raw trimmed text.
                string edit_param = com.PelraVo.TUtil.ReplaceSQLSpecialChar(tbSearchWord.Text.Trim());
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                // An empty term ignores the combo box and returns all loaded goods in the range.
                // Otherwise item 0 searches by delivery number, and any other item searches by the
                // HuoHao query.
                if (tbSearchWord.Text.Trim() == "")//无条件查询
                {
                    datatable = load_goods.GetDefineProjectCodeAllLoadGoodsDataForDGV(str_sdate, str_edate, project_info.ProjectCode);
                }
                else if (cbSearchItem.SelectedIndex == 0)//按送货单号查询
                {
                    datatable = load_goods.GetDefineProjectCodeAllLoadGoodsDataForDGV(str_sdate, str_edate, project_info.ProjectCode,
                        edit_param);
                }
                else//同货号下所有装载商品
                {
                    datatable = load_goods.GetDefineProjectCodeAllLoadGoodsDataByHuoHaoForDGV(str_sdate, str_edate,
                        project_info.ProjectCode, edit_param);
                }
                dataGridView.Columns.Clear();
                this.dataGridView.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // Set before binding; dataGridView_DataBindingComplete then switches between Fill
                // and DisplayedCells depending on the content width.
                this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                if (datatable.Rows.Count > 0)
                {
                    page_cindex = 1;
                    start_index = (page_cindex - 1) * page_size;
                    showPagesInfo();
                }
                else
                {
                    //清空原页码信息
                    lbTotalCount.Text = "";
                    tbPageCount.Text = Lang.GetString(45732);
                    tbPageIndex.Text = Lang.GetString(45732);
                    dataGridView.DataSource = datatable;//显示分页数据
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = com.PelraVo.Common.TDialog.ShowSaveFileDialogs(Lang.GetString(112254), com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
            // An empty file name from the dialog means no file was chosen, and nothing is
            // exported.
            if (filename != "")
            {
                FileStream fs = null;
                StreamWriter sw = null;
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TLoadGoodsManage load_goods = new TLoadGoodsManage();
                    string str_sdate = edLoadDateFrom.Value.ToString(Lang.GetString(250));
                    string str_edate = edLoadDateTo.Value.ToString(Lang.GetString(250));
                    string edit_param = com.PelraVo.TUtil.ReplaceSQLSpecialChar(tbSearchWord.Text.Trim());
                    DataTable datasource;
                    // Repeats the same three-way choice as btnSearchGoods_Click with the current
                    // inputs, so the export holds every matching row and not just the page on
                    // screen, even if the grid shows load records.
                    if (tbSearchWord.Text.Trim() == "")//无条件查询
                    {
                        datasource = load_goods.GetDefineProjectCodeAllLoadGoodsDataForDGV(str_sdate, str_edate,
                            project_info.ProjectCode);
                    }
                    else if (cbSearchItem.SelectedIndex == 0)//按送货单号查询
                    {
                        datasource = load_goods.GetDefineProjectCodeAllLoadGoodsDataForDGV(str_sdate, str_edate,
                        project_info.ProjectCode, edit_param);
                    }
                    else//同款号下所有装载商品
                    {
                        datasource = load_goods.GetDefineProjectCodeAllLoadGoodsDataByHuoHaoForDGV(str_sdate, str_edate,
                            project_info.ProjectCode, edit_param);
                    }
                    // The second removal runs after the first has shifted the indices. With
                    // columns A, B, C, D, E, removing index 0 leaves B, C, D, E, and removing
                    // index 2 then drops D, leaving B, C, E.
                    datasource.Columns.RemoveAt(0);
                    datasource.Columns.RemoveAt(2);
                    // FileMode.Create replaces an existing file with the same name.
                    fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, com.PelraVo.Common.TConst.OutputEncoding);
                    // The file starts with a title line and a line with the date range, then the
                    // table rows written by ExportDataTableToEXCEL.
                    sw.WriteLine(Lang.GetString(112278));
                    sw.WriteLine("起始日期：" + str_sdate + "终止日期：" + str_edate);
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(datasource, sw);
                    sw.Flush();
                }
                catch (Exception ex)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    // The writer and stream are closed in finally so the file handle is released
                    // even when the query or a write throws.
                    if (sw != null)
                        sw.Close();
                    if (fs != null)
                        fs.Close();
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
        }

        private void dataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Opens a detail dialog only when the grid holds load records from
                // btnSearchLoadEDateNumber_Click.
                if (dataGridView.Rows.Count > 0 && is_load_goods)
                {
                    // Reads the first cell of the current row as the load ID; a DBNull value turns
                    // into an empty string and the dialog is not opened.
                    string dhzlxxid = dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[0].Value.ToString();
                    if (dhzlxxid != "")
                    {
                        frmDanJuGoodsDetail jG = new frmDanJuGoodsDetail();
                        jG.ShowInTaskbar = false;
                        jG.SetUserInfo(user_info);
                        // Opens the detail dialog in Load mode for this ID; ShowDialog blocks this
                        // form until the dialog closes.
                        jG.SetInfo(TDataAddType.Load, dhzlxxid, true, true);
                        jG.SetProjectInfo(project_info);
                        jG.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        //转页
        private void tsbtnGo_Click(object sender, EventArgs e)
        {
            try
            {
                // A jump runs only if there is a result, the jump box holds an integer, and the
                // page count box holds a real count rather than the placeholder set by an empty
                // search.
                if (datatable.Rows.Count > 0 && tbJumpPageIndex.Text.Trim() != "" && tbPageCount.Text.Trim() != ""
                    && tbPageCount.Text.Trim() != Lang.GetString(45732)
                    && com.PelraVo.TString.isInteger(tbJumpPageIndex.Text.Trim()))
                {
                    int page = int.Parse(tbJumpPageIndex.Text.Trim());
                    // The upper limit is read back from the page count box, which showPagesInfo
                    // sets from page_count. Unlike the arrow buttons, this always rebinds, even
                    // for the current page.
                    if (page >= 1 && page <= int.Parse(tbPageCount.Text))
                    {
                        page_cindex = page;
                        start_index = (page_cindex - 1) * page_size;
                        showPagesInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void dataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers each row header from 1 using the format string from
                // Lang.GetString(72160); the numbers count rows within the displayed page only.
                e.Row.HeaderCell.Value = string.Format(Lang.GetString(72160), e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnColumFillOrWidth_Click(object sender, EventArgs e)
        {
            // The Tag holds the current mode and starts as Lang.GetString(72210) in
            // InitializeComponent, so the first click forces DisplayedCells, the next forces Fill,
            // and the two alternate from then on.
            if (btnColumFillOrWidth.Tag.ToString() == Lang.GetString(72210))//表格标准宽度
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView);
                btnColumFillOrWidth.Tag = Lang.GetString(72216);
            }
            else//表格填充宽度
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(this.dataGridView);
                btnColumFillOrWidth.Tag = Lang.GetString(72210);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns cMenuStrip; the other controls are
            // disposed by base.Dispose through the form's control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a fixed top panel holding the date range, the search buttons, the
        /// search term and the mode combo box, and below it the grid with the paging tool strip
        /// docked at the bottom. It also wires every event handler in this class, including the
        /// menu's search-goods item to btnSearchGoods_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsLoadDetail));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBoxSearch = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lbDateFrom = new System.Windows.Forms.Label();
            this.lbDateTo = new System.Windows.Forms.Label();
            this.btnSearchLoadEDateNumber = new System.Windows.Forms.Button();
            this.lbSearchWord = new System.Windows.Forms.Label();
            this.tbSearchWord = new JXC.Controls.DLenTextBox();
            this.cbSearchItem = new ZenraTor.ComboBoxEx();
            this.btnMenu = new System.Windows.Forms.Button();
            this.btnColumFillOrWidth = new System.Windows.Forms.Button();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.ToolStripLoad = new System.Windows.Forms.ToolStrip();
            this.tsbtnFirst = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrevious = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNext = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lbPageIndex = new System.Windows.Forms.ToolStripLabel();
            this.tbPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.lbPageSeparator = new System.Windows.Forms.ToolStripLabel();
            this.tbPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.lbJumpPage = new System.Windows.Forms.ToolStripLabel();
            this.tbJumpPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lbTotalCount = new System.Windows.Forms.ToolStripLabel();
            this.cMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.searchGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edLoadDateFrom = new ZenraTor.DateTimePickerColor();
            this.edLoadDateTo = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.groupBoxSearch.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            this.groupBoxData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.ToolStripLoad.SuspendLayout();
            this.cMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = Lang.GetString(77590);
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.groupBoxSearch);
            this.splitContainer.Panel2.Controls.Add(this.groupBoxData);
            this.splitContainer.Size = new System.Drawing.Size(978, 473);
            this.splitContainer.TabIndex = 0;
            // 
            // groupBoxSearch
            // 
            this.groupBoxSearch.Controls.Add(this.flowLayoutPanel);
            this.groupBoxSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxSearch.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSearch.Name = Lang.GetString(53524);
            this.groupBoxSearch.Size = new System.Drawing.Size(978, 50);
            this.groupBoxSearch.TabIndex = 0;
            this.groupBoxSearch.TabStop = false;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.lbDateFrom);
            this.flowLayoutPanel.Controls.Add(this.edLoadDateFrom);
            this.flowLayoutPanel.Controls.Add(this.lbDateTo);
            this.flowLayoutPanel.Controls.Add(this.edLoadDateTo);
            this.flowLayoutPanel.Controls.Add(this.btnSearchLoadEDateNumber);
            this.flowLayoutPanel.Controls.Add(this.lbSearchWord);
            this.flowLayoutPanel.Controls.Add(this.tbSearchWord);
            this.flowLayoutPanel.Controls.Add(this.cbSearchItem);
            this.flowLayoutPanel.Controls.Add(this.btnMenu);
            this.flowLayoutPanel.Controls.Add(this.btnColumFillOrWidth);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel.Name = Lang.GetString(72348);
            this.flowLayoutPanel.Size = new System.Drawing.Size(972, 30);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // lbDateFrom
            // 
            this.lbDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDateFrom.AutoSize = true;
            this.lbDateFrom.Location = new System.Drawing.Point(3, 9);
            this.lbDateFrom.Name = Lang.GetString(51986);
            this.lbDateFrom.Size = new System.Drawing.Size(65, 12);
            this.lbDateFrom.TabIndex = 0;
            this.lbDateFrom.Text = "起始日期：";
            // 
            // lbDateTo
            // 
            this.lbDateTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDateTo.AutoSize = true;
            this.lbDateTo.Location = new System.Drawing.Point(205, 9);
            this.lbDateTo.Name = Lang.GetString(72384);
            this.lbDateTo.Size = new System.Drawing.Size(17, 12);
            this.lbDateTo.TabIndex = 2;
            this.lbDateTo.Text = Lang.GetString(78498);
            // 
            // btnSearchLoadEDateNumber
            // 
            this.btnSearchLoadEDateNumber.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchLoadEDateNumber.FlatAppearance.BorderSize = 0;
            this.btnSearchLoadEDateNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchLoadEDateNumber.Image = global::JXC.Properties.Resources.SearchIcon;
            this.btnSearchLoadEDateNumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchLoadEDateNumber.Location = new System.Drawing.Point(352, 3);
            this.btnSearchLoadEDateNumber.Name = Lang.GetString(83464);
            this.btnSearchLoadEDateNumber.Size = new System.Drawing.Size(80, 23);
            this.btnSearchLoadEDateNumber.TabIndex = 26;
            this.btnSearchLoadEDateNumber.Text = Lang.GetString(83484);
            this.btnSearchLoadEDateNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchLoadEDateNumber.UseVisualStyleBackColor = false;
            this.btnSearchLoadEDateNumber.Click += new System.EventHandler(this.btnSearchLoadEDateNumber_Click);
            // 
            // lbSearchWord
            // 
            this.lbSearchWord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSearchWord.AutoSize = true;
            this.lbSearchWord.Location = new System.Drawing.Point(438, 9);
            this.lbSearchWord.Name = Lang.GetString(72578);
            this.lbSearchWord.Size = new System.Drawing.Size(53, 12);
            this.lbSearchWord.TabIndex = 24;
            this.lbSearchWord.Text = Lang.GetString(83496);
            // 
            // tbSearchWord
            // 
            this.tbSearchWord.Location = new System.Drawing.Point(497, 3);
            this.tbSearchWord.MaxLength = 32;
            this.tbSearchWord.Name = Lang.GetString(74370);
            this.tbSearchWord.Size = new System.Drawing.Size(100, 21);
            this.tbSearchWord.TabIndex = 25;
            // 
            // cbSearchItem
            // 
            this.cbSearchItem.BackColor = System.Drawing.Color.White;
            this.cbSearchItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchItem.FormattingEnabled = true;
            this.cbSearchItem.Items.AddRange(new object[] {
            Lang.GetString(83508),
            Lang.GetString(83524)});
            this.cbSearchItem.Location = new System.Drawing.Point(603, 3);
            this.cbSearchItem.Name = Lang.GetString(83540);
            this.cbSearchItem.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbSearchItem.Size = new System.Drawing.Size(102, 20);
            this.cbSearchItem.TabIndex = 30;
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.SystemColors.Control;
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.Image = global::JXC.Properties.Resources.MenuIcon;
            this.btnMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMenu.Location = new System.Drawing.Point(711, 3);
            this.btnMenu.Name = Lang.GetString(83566);
            this.btnMenu.Size = new System.Drawing.Size(80, 23);
            this.btnMenu.TabIndex = 6;
            this.btnMenu.Text = Lang.GetString(102124);
            this.btnMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnColumFillOrWidth
            // 
            this.btnColumFillOrWidth.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumFillOrWidth.FlatAppearance.BorderSize = 0;
            this.btnColumFillOrWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumFillOrWidth.Image = global::JXC.Properties.Resources.ColumnWidthIcon;
            this.btnColumFillOrWidth.Location = new System.Drawing.Point(797, 3);
            this.btnColumFillOrWidth.Name = Lang.GetString(72802);
            this.btnColumFillOrWidth.Size = new System.Drawing.Size(28, 23);
            this.btnColumFillOrWidth.TabIndex = 33;
            this.btnColumFillOrWidth.Tag = Lang.GetString(72210);
            this.btnColumFillOrWidth.UseVisualStyleBackColor = false;
            this.btnColumFillOrWidth.Click += new System.EventHandler(this.btnColumFillOrWidth_Click);
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.dataGridView);
            this.groupBoxData.Controls.Add(this.ToolStripLoad);
            this.groupBoxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxData.Location = new System.Drawing.Point(0, 0);
            this.groupBoxData.Name = Lang.GetString(74666);
            this.groupBoxData.Size = new System.Drawing.Size(978, 419);
            this.groupBoxData.TabIndex = 0;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = Lang.GetString(112306);
            // 
            // dataGridView
            // 
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(3, 17);
            this.dataGridView.Name = Lang.GetString(73396);
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(972, 374);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            this.dataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView_RowStateChanged);
            this.dataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDoubleClick);
            // 
            // ToolStripLoad
            // 
            this.ToolStripLoad.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolStripLoad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFirst,
            this.tsbtnPrevious,
            this.tsbtnNext,
            this.tsbtnLast,
            this.toolStripSeparator1,
            this.lbPageIndex,
            this.tbPageIndex,
            this.lbPageSeparator,
            this.tbPageCount,
            this.lbJumpPage,
            this.tbJumpPageIndex,
            this.tsbtnGo,
            this.toolStripSeparator2,
            this.lbTotalCount});
            this.ToolStripLoad.Location = new System.Drawing.Point(3, 391);
            this.ToolStripLoad.Name = Lang.GetString(52068);
            this.ToolStripLoad.Size = new System.Drawing.Size(972, 25);
            this.ToolStripLoad.TabIndex = 9;
            this.ToolStripLoad.Text = Lang.GetString(52068);
            // 
            // tsbtnFirst
            // 
            this.tsbtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFirst.Image = ((System.Drawing.Image)(resources.GetObject(Lang.GetString(77648))));
            this.tsbtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFirst.Name = Lang.GetString(77678);
            this.tsbtnFirst.Size = new System.Drawing.Size(48, 22);
            this.tsbtnFirst.Text = Lang.GetString(77696);
            this.tsbtnFirst.Click += new System.EventHandler(this.tsbtnFirst_Click);
            // 
            // tsbtnPrevious
            // 
            this.tsbtnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPrevious.Image = ((System.Drawing.Image)(resources.GetObject(Lang.GetString(77706))));
            this.tsbtnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrevious.Name = Lang.GetString(77734);
            this.tsbtnPrevious.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPrevious.Text = Lang.GetString(77750);
            this.tsbtnPrevious.Click += new System.EventHandler(this.tsbtnPrevious_Click);
            // 
            // tsbtnNext
            // 
            this.tsbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNext.Image = ((System.Drawing.Image)(resources.GetObject(Lang.GetString(77760))));
            this.tsbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNext.Name = Lang.GetString(77788);
            this.tsbtnNext.Size = new System.Drawing.Size(48, 22);
            this.tsbtnNext.Text = Lang.GetString(77804);
            this.tsbtnNext.Click += new System.EventHandler(this.tsbtnNext_Click);
            // 
            // tsbtnLast
            // 
            this.tsbtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnLast.Image = ((System.Drawing.Image)(resources.GetObject(Lang.GetString(77814))));
            this.tsbtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLast.Name = Lang.GetString(77842);
            this.tsbtnLast.Size = new System.Drawing.Size(60, 22);
            this.tsbtnLast.Text = Lang.GetString(77858);
            this.tsbtnLast.Click += new System.EventHandler(this.tsbtnLast_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = Lang.GetString(52472);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // lbPageIndex
            // 
            this.lbPageIndex.Name = Lang.GetString(82240);
            this.lbPageIndex.Size = new System.Drawing.Size(44, 22);
            this.lbPageIndex.Text = Lang.GetString(77904);
            // 
            // tbPageIndex
            // 
            this.tbPageIndex.BackColor = System.Drawing.Color.White;
            this.tbPageIndex.Name = Lang.GetString(77914);
            this.tbPageIndex.ReadOnly = true;
            this.tbPageIndex.Size = new System.Drawing.Size(50, 25);
            // 
            // lbPageSeparator
            // 
            this.lbPageSeparator.Name = Lang.GetString(76948);
            this.lbPageSeparator.Size = new System.Drawing.Size(13, 22);
            this.lbPageSeparator.Text = Lang.GetString(77972);
            // 
            // tbPageCount
            // 
            this.tbPageCount.BackColor = System.Drawing.Color.White;
            this.tbPageCount.Name = Lang.GetString(77978);
            this.tbPageCount.ReadOnly = true;
            this.tbPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // lbJumpPage
            // 
            this.lbJumpPage.Name = Lang.GetString(78348);
            this.lbJumpPage.Size = new System.Drawing.Size(20, 22);
            this.lbJumpPage.Text = Lang.GetString(78040);
            // 
            // tbJumpPageIndex
            // 
            this.tbJumpPageIndex.Name = Lang.GetString(78086);
            this.tbJumpPageIndex.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbtnGo
            // 
            this.tsbtnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGo.Image = ((System.Drawing.Image)(resources.GetObject(Lang.GetString(83174))));
            this.tsbtnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGo.Name = Lang.GetString(78622);
            this.tsbtnGo.Size = new System.Drawing.Size(36, 22);
            this.tsbtnGo.Text = Lang.GetString(78152);
            this.tsbtnGo.Click += new System.EventHandler(this.tsbtnGo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = Lang.GetString(52300);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lbTotalCount
            // 
            this.lbTotalCount.Name = Lang.GetString(78160);
            this.lbTotalCount.Size = new System.Drawing.Size(0, 22);
            // 
            // cMenuStrip
            // 
            this.cMenuStrip.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.cMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchGoodsToolStripMenuItem,
            this.exportToExcelToolStripMenuItem});
            this.cMenuStrip.Name = Lang.GetString(83624);
            this.cMenuStrip.Size = new System.Drawing.Size(283, 68);
            // 
            // searchGoodsToolStripMenuItem
            // 
            this.searchGoodsToolStripMenuItem.Image = global::JXC.Properties.Resources.SearchGoodsIcon;
            this.searchGoodsToolStripMenuItem.Name = Lang.GetString(35772);
            this.searchGoodsToolStripMenuItem.Size = new System.Drawing.Size(282, 32);
            this.searchGoodsToolStripMenuItem.Text = Lang.GetString(112330);
            this.searchGoodsToolStripMenuItem.Click += new System.EventHandler(this.btnSearchGoods_Click);
            // 
            // exportToExcelToolStripMenuItem
            // 
            this.exportToExcelToolStripMenuItem.Image = global::JXC.Properties.Resources.ExportIcon;
            this.exportToExcelToolStripMenuItem.Name = Lang.GetString(35716);
            this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(282, 32);
            this.exportToExcelToolStripMenuItem.Text = Lang.GetString(112356);
            this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem_Click);
            // 
            // edLoadDateFrom
            // 
            this.edLoadDateFrom.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.edLoadDateFrom.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.edLoadDateFrom.BorderColor = System.Drawing.Color.Gray;
            this.edLoadDateFrom.FColor = System.Drawing.Color.White;
            this.edLoadDateFrom.Location = new System.Drawing.Point(74, 3);
            this.edLoadDateFrom.Name = Lang.GetString(83436);
            this.edLoadDateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.edLoadDateFrom.Size = new System.Drawing.Size(125, 24);
            this.edLoadDateFrom.TabIndex = 50;
            this.edLoadDateFrom.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // edLoadDateTo
            // 
            this.edLoadDateTo.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.edLoadDateTo.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.edLoadDateTo.BorderColor = System.Drawing.Color.Gray;
            this.edLoadDateTo.FColor = System.Drawing.Color.White;
            this.edLoadDateTo.Location = new System.Drawing.Point(228, 3);
            this.edLoadDateTo.Name = Lang.GetString(83452);
            this.edLoadDateTo.Padding = new System.Windows.Forms.Padding(1);
            this.edLoadDateTo.Size = new System.Drawing.Size(118, 24);
            this.edLoadDateTo.TabIndex = 51;
            this.edLoadDateTo.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodsLoadDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(978, 473);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(Lang.GetString(62036))));
            this.MinimizeBox = false;
            this.Name = Lang.GetString(112398);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Lang.GetString(83880);
            this.Load += new System.EventHandler(this.frmGoodsLoadDetail_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.groupBoxSearch.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ToolStripLoad.ResumeLayout(false);
            this.ToolStripLoad.PerformLayout();
            this.cMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
