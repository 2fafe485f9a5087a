/*
 * Shows a project's inbound stock statistics for a chosen date range in one grid, in four views:
 * per document (btnTJ_Click), per supplier (btnSupplier_Click), per goods line
 * (toolStripButton18_Click), and the goods lines for one selected row
 * (查看单据明细ToolStripMenuItem_Click). Each view fetches a DataTable from a manage class and appends a
 * 合计 row computed in a loop. Every view except the supplier one stores its table in DATA and draws
 * one page through DataToTable and BindData. Paging state lives in the shared int fields, and
 * every caller sets CurPageIndex and beginSub before calling DataToTable. isSupInline and the
 * grid's ContextMenuStrip record the current view, which decides whether a double-click opens a
 * document and whether the right-click menu appears. SetUserInfo and SetProjectInfo feed the
 * queries and logging and should be called before the form loads; otherwise the
 * default-constructed instances are used.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Properties;
using JXC.Models;
using System.Data;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 入库明细
    /// </summary>
    public partial class frmRukuDetail : Form
    {
        private TUser user = new TUser();
        /// <summary>
        /// Only the per-document view sets this to true, and every other view resets it to false.
        /// The double-click handler opens a document only while it is true.
        /// </summary>
        private bool isSupInline = false;      //是否按单据统计
        private TProject proj = new TProject(); //项目基础信息
        /// <summary>
        /// Holds the full result of the last paged view, including its 合计 row, and BindData copies
        /// one page of it into the grid. The supplier view replaces it with an empty table, which
        /// disables the paging buttons because each of them checks DATA.Rows.Count first.
        /// </summary>
        private DataTable DATA = new DataTable();//数据源
        private TConfigFile tcf = TConfigFile.Instance;
        /// <summary>
        /// PageSize is read from configuration in Load, and DataToTable recomputes PageItemCountLV
        /// and PageMaxIndex. CurPageIndex counts from 1. beginSub is the index in DATA of the first
        /// row of the page to draw, and BindData advances it as it copies.
        /// </summary>
        private int PageSize, PageMaxIndex, PageItemCountLV, CurPageIndex = 1, beginSub;//用于分页变量

        #region 构造方法
        /// <summary>
        /// 构造器
        /// </summary>
        public frmRukuDetail()
        {
            InitializeComponent();
            // Both renderers take the shared config instance, so the bottom toolbar and the
            // right-click menu are coloured from TConfigFile settings.
            toolStrip2.Renderer = new ToolStripColorRenderer(toolStrip2, tcf);
            contextMenuStrip1.Renderer = new YWContextMenuRenderer(contextMenuStrip1, tcf);
        }
        #endregion

        #region 定义函数
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            proj = _tp;
        }
        /// <summary>
        /// 对dgv进行绘制数据统计
        /// </summary>
        private void DataToTable()
        {
            #region 计算总页数等信息
            PageItemCountLV = DATA.Rows.Count;
            // The page count is the ceiling of rows over PageSize: 45 rows with PageSize 20 give
            // 45 / 20 = 2 with remainder 5 > 0, so 3 pages. A PageSize of 0 raises
            // DivideByZeroException here, and the calling handler's catch reports it.
            PageMaxIndex = PageItemCountLV / PageSize;
            toolStripLabel4.Text = "共计" + PageItemCountLV.ToString() + "行";
            if (PageItemCountLV % PageSize > 0)
            {
                PageMaxIndex += 1;
            }
            // The first box shows the current page and the second shows the page count. The jump
            // handler reads the second box as the upper bound for the entered page.
            toolStripTextBox1.Text = CurPageIndex.ToString();
            toolStripTextBox2.Text = PageMaxIndex.ToString();
            #endregion
            BindData();

        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // DATA.Clone copies only the schema, so the page table has DATA's columns and starts
            // with no rows.
            int endSub = 0;

            //用于分页
            DataTable myNewDT = DATA.Clone();
            // The last page runs to the end of DATA; any other page ends at PageSize ×
            // CurPageIndex. With 45 rows and PageSize 20, page 2 copies indexes 20 to 39, and page
            // 3 copies 40 to 44, where 44 is the 合计 row.
            if (CurPageIndex == PageMaxIndex)
            {
                endSub = PageItemCountLV;
            }
            else
            {
                endSub = PageSize * CurPageIndex;
            }
            for (int i = beginSub; i < endSub; i++)
            {
                myNewDT.ImportRow(DATA.Rows[i]);
                // After the loop beginSub equals endSub and no longer points at the page start.
                // Each caller therefore recomputes it as (CurPageIndex - 1) × PageSize before
                // calling DataToTable again.
                beginSub += 1;
            }
            this.dataGridView1.DataSource = myNewDT;


        }
        #endregion
        #region 事件方法
        /// <summary>
        /// 加载界面和数据
        /// </summary>
        private void frmRukuDetail_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, tcf);

                // Colours are stored in config as integer ARGB strings. Int32.Parse throws on any
                // other text, and the catch then skips the rest of Load, so PageSize stays 0 and
                // the placeholder columns are not created.
                this.dtpStart.BgColor = System.Drawing.Color.FromArgb(Int32.Parse(this.tcf.InputBgColor));
                this.dtpStart.FColor = System.Drawing.Color.FromArgb(Int32.Parse(this.tcf.HomeForeColor));
                this.DTPEnd.BgColor = System.Drawing.Color.FromArgb(Int32.Parse(this.tcf.InputBgColor));
                this.DTPEnd.FColor = System.Drawing.Color.FromArgb(Int32.Parse(this.tcf.HomeForeColor));
                this.Text = TConst.ProgramName + "入库明细";
                //设置回车响应
                AcceptButton = btnTJ;
                //设置分页行数
                PageSize = tcf.GoodsPageSize;
                //设置dgv
                TFormUtil.FormatDataGridView(dataGridView1, tcf, false);
                // The default range is the three months up to now, and every query formats both
                // pickers with TConst.DateFormatToDayS.
                dtpStart.Value = DateTime.Now.AddMonths(-3);
                DTPEnd.Value = DateTime.Now;
                // This empty table carries the per-document headings and is bound only so the grid
                // shows headers before any query. btnTJ_Click clears these columns before it binds
                // real data.
                DataTable dt = new DataTable();
                dt.Columns.Add("供应商名称", typeof(string));
                dt.Columns.Add("单据编号", typeof(string));
                dt.Columns.Add("业务日期", typeof(string));
                dt.Columns.Add("备注信息", typeof(string));
                dt.Columns.Add("总入库金额", typeof(string));
                dt.Columns.Add("总核销金额", typeof(string));
                dt.Columns.Add("物品编号", typeof(string));
                dt.Columns.Add("规格型号", typeof(string));
                dt.Columns.Add("单位", typeof(string));
                dt.Columns.Add("入库数量", typeof(string));
                dt.Columns.Add("含税单价", typeof(string));
                dt.Columns.Add("入库金额", typeof(string));
                dt.Columns.Add("核销金额", typeof(string));
                dataGridView1.DataSource = dt;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//设置自动调整列宽模式
                // The log entry uses the window title with the program-name prefix removed, and
                // proj.isStartLog is passed straight to TLogHelper.
                TLogHelper.LogInfo(user.username, this.Name, proj.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), proj.isStartLog);//记录日志
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
        }
        /// <summary>
        /// 按照时间段统计
        /// </summary>
        private void btnTJ_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed in finally, so it goes away whether the query
                // succeeds or throws.
                TLoadingHelper.ShowLoadingScreen();
                TRukuManage bllRKG = new TRukuManage();

                string strStart = dtpStart.Value.ToString(TConst.DateFormatToDayS);
                string strEnd = DTPEnd.Value.ToString(TConst.DateFormatToDayS);
                // Returns a row for each inbound document of the project in the range. The loop
                // below treats column 4 as the inbound amount and column 6 as the write-off
                // amount.
                DataTable da = bllRKG.GetDefineProjectCodeRkAllDataForDGV(strStart, strEnd, proj.ProjectCode);
                decimal rukujine = 0;
                //核销金额
                decimal hexiaojine = 0;

                for (int i = 0; i < da.Rows.Count; i++)
                {
                    // Column 4 is parsed on every row, so an empty or non-numeric value throws and
                    // the whole view ends in the catch. Column 6 may be empty, in which case that
                    // row adds nothing to the write-off total.
                    rukujine = rukujine + decimal.Parse(da.Rows[i][4].ToString());
                    if (da.Rows[i][6].ToString() != "")
                    {
                        hexiaojine = hexiaojine + decimal.Parse(da.Rows[i][6].ToString());
                    }
                }
                if (da.Rows.Count > 0)
                {
                    // The total row is added only when there is data, so an empty result shows no
                    // total. Rows.Add gets nine values here, so the returned table needs at least
                    // nine columns. Being last in DATA, the 合计 row appears on the last page.
                    da.Rows.Add(new object[] { "合计", "", "", "", rukujine.ToString(), 0, hexiaojine.ToString(), "", "" });
                }


                // Removes the previous view's columns, whether the placeholder headings or another
                // view's, so that binding the new data generates its own.
                this.dataGridView1.Columns.Clear();

                this.DATA = da;
                da = null;

                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;//行标题不换行
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;


                #region 计算总页数等信息
                if (DATA.Rows.Count > 0)
                {
                    CurPageIndex = 1;
                    // CurPageIndex 1 gives beginSub 0, so drawing starts at the first row.
                    beginSub = (CurPageIndex - 1) * PageSize;
                    DataToTable();
                }
                else
                {
                    // For an empty result both page boxes show 0, which also blocks the jump
                    // handler. The empty table is then bound so the grid shows no rows.
                    toolStripLabel4.Text = "";
                    toolStripTextBox2.Text = "0";
                    toolStripTextBox1.Text = "0";
                    this.dataGridView1.DataSource = DATA;//清空数据
                }
                #endregion


                // Turns on double-click drill-down for this view. The right-click menu is detached
                // here; only the goods-line views attach it.
                this.isSupInline = true;
                this.dataGridView1.ContextMenuStrip = null;

            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }
        /// <summary>
        /// 按供应商统计
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string strStart = dtpStart.Value.ToString(TConst.DateFormatToDayS);
                string strEnd = DTPEnd.Value.ToString(TConst.DateFormatToDayS);
                TSupplyManage bllSupply = new TSupplyManage();
                // Returns one row per supplier of the project. Column 0 is used as the supplier
                // key and column 1 as the name.
                DataTable dtSupply = bllSupply.GetSupplierDataForDGV(proj.ProjectCode);
                int supplyCount = dtSupply.Rows.Count;
                DataTable dt = new DataTable();
                dt.Columns.Add("供应商编号", typeof(string));
                dt.Columns.Add("供应商名称", typeof(string));
                dt.Columns.Add("入库金额", typeof(string));
                dt.Columns.Add("退货金额", typeof(string));
                dt.Columns.Add("合计金额", typeof(string));
                if (supplyCount > 0)
                {
                    decimal rukuJine = 0;
                    decimal tuihuoJine = 0;
                    decimal heji = 0;
                    decimal allHeji = 0;
                    for (int i = 0; i < supplyCount; i++)
                    {
                        string supplyId = dtSupply.Rows[i][0].ToString();
                        string supplyName = dtSupply.Rows[i][1].ToString();
                        TRukuManage bllRK = new TRukuManage();
                        // Runs two queries per supplier: the call with false fills rukuJine and
                        // the call with true fills tuihuoJine. heji is their plain sum, so the
                        // signs that getOneSupplyNoDefineDateZong returns decide whether one
                        // reduces the other.
                        rukuJine = bllRK.getOneSupplyNoDefineDateZong(supplyId, strStart, strEnd, false);
                        tuihuoJine = bllRK.getOneSupplyNoDefineDateZong(supplyId, strStart, strEnd, true);
                        heji = tuihuoJine + rukuJine;
                        allHeji = allHeji + heji;
                        dt.Rows.Add(new object[] { supplyId, supplyName, rukuJine.ToString(), tuihuoJine.ToString(), heji.ToString() });
                    }
                    if (dt.Rows.Count > 0)
                    {
                        // The total row fills only the 合计 column, which holds the sum of heji over
                        // all suppliers; the other amount columns stay empty.
                        dt.Rows.Add(new object[] { "合计", "", "", "", allHeji.ToString() });
                    }
                }
                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dataGridView1.DataSource = dt;
                // The supplier table is bound directly and never paged. DATA becomes empty, so
                // first, previous, next and last do nothing. The cleared page boxes also make the
                // jump handler skip.
                this.DATA = new DataTable();
                toolStripLabel4.Text = "";
                toolStripTextBox4.Text = "";
                toolStripTextBox2.Text = "";
                toolStripTextBox1.Text = "";
                this.isSupInline = false;
                this.dataGridView1.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 按物品统计入库明细
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                TRukuGoodsManage bllRKG = new TRukuGoodsManage();
                string strStart = dtpStart.Value.ToString(TConst.DateFormatToDayS);
                string strEnd = DTPEnd.Value.ToString(TConst.DateFormatToDayS);
                // Returns goods-line rows for the project. The loop uses column 11 as the
                // quantity, columns 14 and 21 as the two factors of the inbound amount, and
                // columns 16 and 18 as per-unit write-off values.
                DataTable da = bllRKG.GetDefineProjectCodeAllRukuGoodsDataForDGV(strStart, strEnd, proj.ProjectCode);
                decimal rukujine = 0;
                decimal hexiaodanjia = 0;
                decimal hexiaojine = 0;
                decimal rukushuliang = 0;

                for (int i = 0; i < da.Rows.Count; i++)
                {
                    if (da.Rows[i][14].ToString() != "")
                    {
                        // A row adds column 14 × column 21 only when column 14 is non-empty.
                        // Column 21 is then parsed too, so it must hold a number.
                        rukujine = rukujine + decimal.Parse(da.Rows[i][14].ToString()) * decimal.Parse(da.Rows[i][21].ToString());//入库*税率
                    }
                    // The quantity is parsed on every row and used in both write-off sums as its
                    // absolute value. For example, a row with quantity -3 and column 16 equal to 5
                    // adds 15 to hexiaodanjia.
                    rukushuliang = decimal.Parse(da.Rows[i][11].ToString());
                    if (da.Rows[i][16].ToString() != "")
                    {
                        hexiaodanjia = hexiaodanjia + decimal.Parse(da.Rows[i][16].ToString()) * Math.Abs(rukushuliang);
                    }
                    if (da.Rows[i][18].ToString() != "")
                    {
                        hexiaojine = hexiaojine + decimal.Parse(da.Rows[i][18].ToString()) * Math.Abs(rukushuliang);
                    }
                }
                if (da.Rows.Count > 0)
                {
                    // Rows.Add gets twenty values here: 合计 in column 0, zeros in columns 11 to 13,
                    // and totals in columns 14, 16 and 18. The returned table must have at least
                    // twenty columns for the call to succeed.
                    da.Rows.Add(new object[] { "合计", "", "", "", "", "", "", "", "", "", "", 0, 0, 0, rukujine, "", hexiaodanjia.ToString(), "", hexiaojine.ToString(), "" });
                }

                // Resets DataSource as well as Columns, so the grid drops the old binding before
                // paging binds a new page table.
                this.dataGridView1.Columns.Clear();
                this.dataGridView1.DataSource = null;
                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                this.DATA = da;
                da = null;

                #region 计算总页数等信息
                if (DATA.Rows.Count > 0)
                {
                    CurPageIndex = 1;
                    beginSub = (CurPageIndex - 1) * PageSize;
                    DataToTable();
                }
                else
                {
                    toolStripLabel4.Text = "";
                    toolStripTextBox2.Text = "0";
                    toolStripTextBox1.Text = "0";
                    this.dataGridView1.DataSource = DATA;//清空数据
                }
                #endregion

                this.isSupInline = false;
                // Goods-line views attach the right-click menu. Its items either rerun this view
                // or load the lines for the selected row.
                this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 首页
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            try
            {
                // Each navigation handler does nothing while DATA is empty, which is the case
                // before any query and after the supplier view.
                if (DATA.Rows.Count > 0)
                {
                    int oldCurIndex = CurPageIndex;
                    CurPageIndex = 1;
                    this.beginSub = (this.CurPageIndex - 1) * PageSize;
                    // Redraws only when the page actually changes, so clicking 首页 while already on
                    // page 1 keeps the current grid.
                    if (oldCurIndex != CurPageIndex)
                    {
                        DataToTable();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void toolStripTextBox18_Click(object sender, EventArgs e)
        {
            try
            {
                if (DATA.Rows.Count > 0)
                {
                    int oldCurIndex = CurPageIndex;
                    CurPageIndex++;
                    // The page is clamped to the page count: on page 3 of 3 the click leaves
                    // CurPageIndex at 3, and nothing is redrawn.
                    if (CurPageIndex > PageMaxIndex)
                    {
                        CurPageIndex = PageMaxIndex;
                    }
                    this.beginSub = (this.CurPageIndex - 1) * PageSize;
                    if (oldCurIndex != CurPageIndex)
                    {
                        DataToTable();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
        }
        /// <summary>
        /// 尾页
        /// </summary>
        private void toolStripLabel19_Click(object sender, EventArgs e)
        {
            try
            {
                if (DATA.Rows.Count > 0)
                {
                    int oldCurIndex = CurPageIndex;
                    // Jumps straight to the page count computed by the last DataToTable call.
                    CurPageIndex = PageMaxIndex;
                    this.beginSub = (this.CurPageIndex - 1) * PageSize;
                    if (oldCurIndex != CurPageIndex)
                    {
                        DataToTable();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
        }
        /// <summary>
        /// 上一页
        /// </summary>
        private void toolStripTextBox20_Click(object sender, EventArgs e)
        {
            try
            {
                if (DATA.Rows.Count > 0)
                {
                    int oldCurIndex = CurPageIndex;
                    // The page is clamped at 1, so 上一页 on the first page changes nothing.
                    CurPageIndex--;
                    if (CurPageIndex < 1)
                    {
                        CurPageIndex = 1;
                    }
                    this.beginSub = (this.CurPageIndex - 1) * PageSize;
                    if (oldCurIndex != CurPageIndex)
                    {
                        DataToTable();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            {
                // The export runs only when the save dialog returns a non-empty path.
                string exportFilePath = TDialog.ShowSaveFileDialogs("保存", TConst.CSVDefaultExt, TConst.CSVFileFilter);

                if (exportFilePath != "")
                {
                    FileStream fs = null;
                    StreamWriter sw = null;
                    try
                    {

                        TLoadingHelper.ShowLoadingScreen();
                        TRukuGoodsManage bllRKG = new TRukuGoodsManage();

                        string strStart = dtpStart.Value.ToString(TConst.DateFormatToDayS);
                        string strEnd = DTPEnd.Value.ToString(TConst.DateFormatToDayS);
                            // Queries the goods-line data again for the current picker dates
                            // instead of using DATA. The file therefore holds every goods line
                            // unpaged, whatever view the grid shows.
                            DataTable da = bllRKG.GetDefineProjectCodeAllRukuGoodsDataForDGV(strStart, strEnd, proj.ProjectCode);
                            decimal rukujine = 0;
                            
                            decimal hexiaoshuliang = 0;
                            decimal hexiaodanjia = 0;
                        decimal hexiaojine = 0;

                        // Computes the same totals as toolStripButton18_Click, with the quantity
                        // held in hexiaoshuliang here; the column 14 total is written as a string.
                        for (int i = 0; i < da.Rows.Count; i++)
                        {
                            if (da.Rows[i][14].ToString() != "")
                            {
                                rukujine = rukujine + decimal.Parse(da.Rows[i][14].ToString()) * decimal.Parse(da.Rows[i][21].ToString());//入库*税率
                            }
                            hexiaoshuliang = decimal.Parse(da.Rows[i][11].ToString());
                            if (da.Rows[i][16].ToString() != "")
                            {
                                hexiaodanjia = hexiaodanjia + decimal.Parse(da.Rows[i][16].ToString()) * Math.Abs(hexiaoshuliang);
                            }
                            if (da.Rows[i][18].ToString() != "")
                        {
                            hexiaojine = hexiaojine + decimal.Parse(da.Rows[i][18].ToString()) * Math.Abs(hexiaoshuliang);
                        }
                        }
                        if (da.Rows.Count > 0)
                        {
                            da.Rows.Add(new object[] { "合计", "", "", "", "", "", "", "", "", "", "", 0, 0, 0, rukujine.ToString(), "", hexiaodanjia.ToString(), "", hexiaojine.ToString(), "" });
                        }
                        // FileMode.Create replaces any existing file at the chosen path.
                        fs = new FileStream(exportFilePath, FileMode.Create, FileAccess.Write);
                        sw = new StreamWriter(fs, TConst.OutputEncoding);

                        // Two title lines come first, so the table data starts on the third line
                        // of the file.
                        sw.WriteLine("入库物品明细报表");
                        sw.WriteLine("查询日期：" + strStart + "至" + strEnd);

                        // TCUtil.ExportDataTableToEXCEL writes da, including its 合计 row, through
                        // the same writer after the titles.
                        TCUtil.ExportDataTableToEXCEL(da, sw);
                        sw.Flush();

                    }
                    catch (Exception ex)
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
                    }
                    finally
                    {
                        // Closing happens in finally, so the file is released after a failed write
                        // too. The writer is closed before its stream.
                        if (sw != null)
                        {
                            sw.Close();
                        }
                        if (fs != null)
                        {
                            fs.Close();
                        }
                        TLoadingHelper.CloseForm();
                    }
                }
            }

        }
        /// <summary>
        /// 双击dgv查看单据详情
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only the per-document view reacts to a double-click; in other views, or when the
                // grid is empty, nothing happens.
                if ((dataGridView1.Rows.Count > 0) && (isSupInline == true))
                {
                    // Column 0 of the current row is used as the document key. If there is no
                    // current row or the cell value is null, ToString throws and the catch shows
                    // the message.
                    string strID = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    // Skips the appended 合计 row and rows with a blank key.
                    if (strID != "" && strID != "合计")
                    {
                        frmDanJuGoodsDetail f = new frmDanJuGoodsDetail();//初始化窗体（无参）
                        f.ShowInTaskbar = false;
                        f.SetProjectInfo(proj);
                        f.SetUserInfo(user);
                        // Opens the document modally as TDataAddType.Caigou, passing both flags to
                        // SetInfo as given.
                        f.SetInfo(TDataAddType.Caigou, strID, false, true);
                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
        }
        //执行右键菜单点击完按钮按物品统计后执行查询语句汇总数据，点击查看单据明细不会重新查汇总数据
        private void 按物品统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reruns the full goods-line query with the current dates, unlike the detail item,
            // which narrows to the selected row.
            toolStripButton18_Click(sender, e);

        }
        /// <summary>
        /// 查看单据详情
        /// </summary>
        private void 查看单据明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TRukuGoodsManage bllRKG = new TRukuGoodsManage();

                    // Column 4 of the selected row, together with the picker dates, is the key for
                    // the detail query.
                    string strGUID = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value.ToString();

                    string strStart = dtpStart.Value.ToString(TConst.DateFormatToDayS);
                    string strEnd = DTPEnd.Value.ToString(TConst.DateFormatToDayS);
                    DataTable da = bllRKG.GetAllRukuGoodsDataForDGV(strGUID, strStart, strEnd);
                    //入库金额
                    decimal allHs = 0;
                    //计算合计行
                    decimal allRkuUnitPrice=0;
                    decimal rukuShuliang;
                    //核销总单价
                    decimal allHxDanjia=0;
                    //核销单价
                    decimal hxDanjia;
                   //核销金额
                    decimal allHxJine=0;
                    for (int i = 0; i < da.Rows.Count; i++)
                    {
                       
                        if (da.Rows[i][14].ToString() != "")
                        {
                            allHs = allHs + decimal.Parse(da.Rows[i][14].ToString()) * decimal.Parse(da.Rows[i][21].ToString());//入库*税率
                        }
                        // The quantity is added to allRkuUnitPrice with its sign, while the two
                        // write-off sums use its absolute value.
                        rukuShuliang = decimal.Parse(da.Rows[i][11].ToString());
                        allRkuUnitPrice = allRkuUnitPrice + rukuShuliang;
                        if (da.Rows[i][16].ToString() != "")
                        {
                            hxDanjia = decimal.Parse(da.Rows[i][16].ToString()) * Math.Abs(rukuShuliang);
                            allHxDanjia = allHxDanjia + hxDanjia;
                        }
                        if (da.Rows[i][18].ToString() != "")
                        {
                            allHxJine = allHxJine + decimal.Parse(da.Rows[i][18].ToString()) * Math.Abs(rukuShuliang);
                        }
                    }
                    //计算入库单价
                    decimal HxUnitPrice = 0;
                    //数量求和是0的时候分母不能是0
                    if (allRkuUnitPrice != 0)
                    {
                        // Gives the average inbound price over the summed quantity. Lines with
                        // amounts 10 and 20 and quantities 2 and 3 give 30 / 5 = 6.
                        HxUnitPrice = allHs / allRkuUnitPrice;
                    }

                    if (da.Rows.Count > 0)
                    {
                             // Unlike the goods-line total, this total row fills column 11 with
                             // the summed quantity and column 12 with the average price.
                             da.Rows.Add(new object[] { "合计", "", "", "", "", "", "", "", "", "", "", allRkuUnitPrice.ToString(), HxUnitPrice.ToString(), 0, allHs.ToString(), "", allHxDanjia.ToString(), "", allHxJine.ToString(), "" });
                     }
                   
                    this.dataGridView1.Columns.Clear();
                    this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                    this.DATA = da;
                    da = null;

                    #region 计算总页数等信息
                    if (DATA.Rows.Count > 0)
                    {
                        CurPageIndex = 1;
                        beginSub = (CurPageIndex - 1) * PageSize;
                        DataToTable();
                    }
                    else
                    {
                        toolStripLabel4.Text = "";
                        toolStripTextBox2.Text = "0";
                        toolStripTextBox1.Text = "0";
                        this.dataGridView1.DataSource = DATA;//清空数据
                    }
                    #endregion


                    // The menu stays attached, so another 查看单据明细 acts on a row of this detail
                    // table.
                    this.isSupInline = false;
                    this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;

                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }


            }

        }
        /// <summary>
        /// 跳转到指定页
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumping needs loaded data, a page number in the entry box, and a page count
                // other than empty or 0 in the second box. The supplier view and empty results
                // leave that box empty or 0.
                if (DATA.Rows.Count > 0 && this.toolStripTextBox4.Text.Trim() != "" && toolStripTextBox2.Text.Trim() != "" && toolStripTextBox2.Text.Trim() != "0")
                {
                    if (TString.isInteger(this.toolStripTextBox4.Text.Trim()))
                    {
                        int iCurIndex = int.Parse(this.toolStripTextBox4.Text.Trim());
                        // Accepts pages from 1 to the shown page count and ignores any number
                        // outside that range. Unlike the other navigation handlers, it redraws
                        // even when the target is the current page.
                        if (iCurIndex >= 1 && iCurIndex <= int.Parse(toolStripTextBox2.Text))
                        {
                            CurPageIndex = iCurIndex;
                            beginSub = (this.CurPageIndex - 1) * PageSize;
                            DataToTable();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog(); ;
            }
        }
        /// <summary>
        /// 美化dgv
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers come from the row's index in the grid, which holds only the current
                // page, so each page is numbered from 1.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog(); ;
            }
        }
        /// <summary>
        /// 自动分列宽度到表格显示宽度，再调整平分到页面宽度
        /// </summary>
        private void btnAutoWidth_Click(object sender, EventArgs e)
        {
            // Tag starts as "0" in the designer and toggles between "0" and "1". The first click
            // sizes columns to their displayed cells, and the next click makes them fill the grid
            // width.
            if (btnAutoWidth.Tag.ToString() == "0")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
                btnAutoWidth.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dataGridView1);
                btnAutoWidth.Tag = "0";
            }
        }
        #endregion

    }
}
