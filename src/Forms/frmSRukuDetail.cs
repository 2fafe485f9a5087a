/*
 * Shows receipt data for one project in a grid that can switch between several views: a per-number
 * list, a per-supplier goods list, a per-document goods list, a per-department count summary and a
 * summary table. Each query reads the date range from the two pickers and the code of the project
 * passed to SetProjectInfo, and most views append a "合计" totals row. The per-number, per-supplier,
 * per-document and summary views are stored in CurrentTable and shown one page at a time: callers
 * set mPageNo and startIndex, then ShowPageInfo recomputes the page count and GeneratePageData
 * copies that page's rows into the grid. The department view binds its table directly and empties
 * CurrentTable, which leaves the paging toolbar with nothing to page. Every handler catches its
 * own exceptions, shows the message and writes it to the log file.
 */
namespace JXC.Forms
{
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;
    using com.PelraVo;
    using com.PelraVo.Common;

    /// <summary>
    /// A form that holds one result set in CurrentTable and pages through it, or shows an unpaged
    /// department summary, depending on the last button pressed.
    /// </summary>
    public class frmSRukuDetail : Form
    {
        #region Fields
        /// <summary>
        /// User passed in through SetUserInfo; its username goes into the enter log written in
        /// Load, and the object is handed to the detail form opened by a double-click.
        /// </summary>
        private TUser mUser;
        /// <summary>
        /// True only while the grid shows the per-number list loaded by btnON_Click; the
        /// double-click handler checks it so that cell 0 is read as a document id only in that
        /// view.
        /// </summary>
        private bool allDataIsHere;
        /// <summary>
        /// Project passed in through SetProjectInfo; its ProjectCode filters every query and its
        /// isStartLog flag is passed to the enter log.
        /// </summary>
        private TProject mTProject;
        private TConfigFile mConfig;
        /// <summary>
        /// Rows per page, read from mConfig.GoodsPageSize in Load; ShowPageInfo divides by it, so
        /// Load must have run before any query is paged.
        /// </summary>
        private int iPageNo;
        /// <summary>
        /// Number of rows in CurrentTable, totals row included, refreshed on each ShowPageInfo
        /// call.
        /// </summary>
        private int RecordCount;
        /// <summary>
        /// Total pages, the ceiling of RecordCount over iPageNo; the next, last and goto actions
        /// clamp to it.
        /// </summary>
        private int mPageCount;
        /// <summary>
        /// Current page, counted from 1; each new query resets it to 1.
        /// </summary>
        private int mPageNo;
        /// <summary>
        /// Index in CurrentTable of the first row of the current page; callers set it to (mPageNo -
        /// 1) * iPageNo before calling ShowPageInfo, and GeneratePageData moves it past the rows it
        /// copies.
        /// </summary>
        private int startIndex;
        /// <summary>
        /// Full result of the last paged query; the paging handlers do nothing while it has no
        /// rows.
        /// </summary>
        private DataTable CurrentTable;
        private ArrayList ParentList;
        private ArrayList ParentList2;
        /// <summary>
        /// Container that owns cmsForGoods, disposed in Dispose.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private GroupBox gbSearch;
        private GroupBox gbDataList;
        private FlowLayoutPanel flowLayoutPanel2;
        private DataGridView dgvData;
        private Label label9;
        private Label label2;
        private Button btnDao;
        private ToolStrip toolStrip1;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPre;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox mTxtPageNo;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox mTxtPageCount;
        private ToolStripLabel toolStripLabel4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabelRowNums;
        private Button btnExport;
        private Button btnON;
        private Button btnTotal;
        private ContextMenuStrip cmsForGoods;
        private ToolStripMenuItem tsmiGoodsDetailInfo;
        private ToolStripMenuItem tsmiViewRukudanxiao;
        private ToolStripTextBox mTxtGoto;
        private ToolStripButton toolStripButton1;
        private Button btnBottomWidth;
        private DateTimePickerColor dtpletStartTime;
        private DateTimePickerColor dtpletEndTime;
        #endregion
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSRukuDetail()
        {
            // InitializeComponent must run first, because the renderers set below attach to
            // toolStrip1 and cmsForGoods, which it creates.
            InitializeComponent();
            // Placeholder objects keep mUser and mTProject non-null until SetUserInfo and
            // SetProjectInfo replace them.
            mUser = new TUser();
            mTProject = new TProject();
            mConfig = TConfigFile.Instance;
            mPageNo = 1;
            CurrentTable = new DataTable();
            ParentList = new ArrayList();
            ParentList2 = new ArrayList();
            // Both menu renderers are built from the shared config so the toolbar and context menu
            // use its colours.
            this.toolStrip1.Renderer = new ToolStripColorRenderer(this.toolStrip1, mConfig);
            this.cmsForGoods.Renderer = new YWContextMenuRenderer(this.cmsForGoods, mConfig);
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // Stores the reference as given; Load logging and the detail form both read it later.
            mUser = user;
        }

        #endregion
        #region  工程项目信息
        /// <summary>
        /// 设置工程项目信息
        /// </summary>
        /// <param name="_tp">TProject</param>
        public void SetProjectInfo(TProject _tp)
        {
            // Stores the reference as given; every query handler reads its ProjectCode at click
            // time, so a later call changes the project used by the next query.
            mTProject = _tp;
        }
        #endregion
        #region  显示当前状态
        /// <summary>
        /// 显示当前状态
        /// </summary>
        void ShowPageInfo()
        {
            // The page count is the ceiling of rows over page size: 45 rows at 20 per page gives
            // 45 / 20 = 2, and the remainder 5 raises it to 3.
            RecordCount = CurrentTable.Rows.Count;
            mPageCount = RecordCount / iPageNo;
            // The row label counts the totals row as well, since that row is part of CurrentTable.
            toolStripLabelRowNums.Text = "行数:" + RecordCount.ToString() + "行";
            if (RecordCount % iPageNo > 0)
            {
                mPageCount++;
            }

            // The read-only page boxes show the state just computed; btnFS_Click later parses
            // mTxtPageCount to check its range.
            mTxtPageNo.Text = mPageNo.ToString();
            mTxtPageCount.Text = mPageCount.ToString();
            // Rebinding happens on every call, including calls made after a new query, so the grid
            // always reflects the current mPageNo.
            GeneratePageData();
        }
        #endregion

        #region 处理分页数据 GeneratePageData
        /// <summary>
        /// 处理分页数据
        /// </summary>
        void GeneratePageData()
        {
            // iLen is the exclusive end index of the page: on the last page it is RecordCount, on
            // any other page it is iPageNo * mPageNo.
            int iLen = 0;
            // Clone copies only the column schema, so the page table starts empty with the same
            // columns as CurrentTable.
            DataTable dt = CurrentTable.Clone();
            // With 45 rows and 20 per page, page 2 copies rows 20 to 39 and page 3 copies rows 40
            // to 44.
            if (mPageNo == mPageCount)
                iLen = RecordCount;
            else
            {
                iLen = iPageNo * mPageNo;
            }
            // The loop starts at startIndex, so the caller must already have set it to the page
            // start; when the loop ends startIndex equals iLen.
            for (int i = startIndex; i < iLen; i++)
            {
                dt.ImportRow(CurrentTable.Rows[i]);
                startIndex++;
            }
            // The grid is bound to the page copy, so it holds at most iPageNo rows, while
            // CurrentTable keeps the full result.
            dgvData.DataSource = dt;
        }
        #endregion


        #region event
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void frmGoods_Load(object sender, EventArgs e)
        {
            // If any step fails, the message box and log entry replace the remaining setup, so
            // later steps such as the page size are left unset.
            try
            {
                TFormUtil.SetFormSetting(this, mConfig);
                //设置两个dtp
                this.Text = TConst.ProgramName + "采购入库单列表";
                // The config stores colours as strings of a signed ARGB integer; int.Parse throws
                // on any other text, which lands in the catch below.
                dtpletStartTime.BgColor = Color.FromArgb(int.Parse(mConfig.InputBgColor));
                dtpletStartTime.FColor = Color.FromArgb(int.Parse(mConfig.HomeForeColor));

                dtpletEndTime.BgColor = Color.FromArgb(int.Parse(mConfig.InputBgColor));
                dtpletEndTime.FColor = Color.FromArgb(int.Parse(mConfig.HomeForeColor));

                //设置翻页
                iPageNo = mConfig.GoodsPageSize;
                // Pressing Enter on the form triggers btnON, the per-number query.
                this.AcceptButton = btnON;
                //设置datagridview格式
                TFormUtil.FormatDataGridView(dgvData, mConfig, false);
                //初始化数据
                dtpletStartTime.Value = System.DateTime.Now.AddMonths(-3);
                // The default range runs from three months back (set on the line above) to the
                // current moment.
                dtpletEndTime.Value = System.DateTime.Now;

                // This placeholder only supplies column headers before the first query; it is not
                // put in CurrentTable, so the paging buttons stay inactive.
                var dt = new DataTable();
                dt.Columns.Add("计划单单号", typeof(System.String));
                dt.Columns.Add("供应商代码", typeof(System.String));
                dt.Columns.Add("性别", typeof(System.String));
                dt.Columns.Add("品牌", typeof(System.String));
                dt.Columns.Add("入库单号", typeof(System.String));
                dt.Columns.Add("款号", typeof(System.String));
                dt.Columns.Add("订单号", typeof(System.String));
                dt.Columns.Add("预计数量", typeof(System.String));
                dt.Columns.Add("实交数量", typeof(System.String));
                dt.Columns.Add("质检工号", typeof(System.String));
                dt.Columns.Add("签收工号", typeof(System.String));

                dgvData.DataSource = dt;

                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The log action is the enter prefix plus the form title with the program name
                // removed; the project's isStartLog flag is passed along with it.
                TLogHelper.LogInfo(mUser.username, this.Name, mTProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), mTProject.isStartLog);
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ee.Message };
                tt.ErrorLog();
            }
        }

        /// <summary>
        /// 显示入库商品明细
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnDao_Click(object sender, EventArgs e)
        {
            // Per-supplier goods view: it queries goods rows for the date range and project,
            // appends totals and pages the result with the goods context menu enabled.
            try
            {
                // The loading screen is shown first and closed in finally, so every path closes
                // it.
                TLoadingHelper.ShowLoadingScreen();
                TRukuGoodsManage rgm = new TRukuGoodsManage();
                // Dates are passed as yyyy-MM-dd strings, so the time part of each picker is
                // dropped; all query handlers use the same format.
                string beginDate = dtpletStartTime.Value.ToString("yyyy-MM-dd");
                string endDate = dtpletEndTime.Value.ToString("yyyy-MM-dd");

                DataTable goodsTable = rgm.GetDefineProjectCodeAllSRukuGoodsDataForDGV(beginDate, endDate, mTProject.ProjectCode);
                // Column 13 is summed as is, while columns 15 and 17 are each weighted by the
                // absolute value of column 11.
                Decimal sumShijiao = 0, sumHuoqian = 0, sumHuoli = 0, rowNum;
                foreach (DataRow row in goodsTable.Rows)
                {
                    // Blank cells in the summed columns are skipped rather than parsed.
                    if (row[13].ToString() != "")
                    {
                        sumShijiao += decimal.Parse(row[13].ToString());
                    }
                    // Column 11 is parsed with no blank check, so a blank or non-numeric value
                    // there throws; the catch reports it before CurrentTable or the grid change.
                    rowNum = decimal.Parse(row[11].ToString());
                    if (row[15].ToString() != "")
                    {
                        // For example, 2.5 in column 15 with -4 in column 11 adds 10, because
                        // Math.Abs stops negative quantities from lowering the total.
                        sumHuoqian += decimal.Parse(row[15].ToString()) * Math.Abs(rowNum);
                    }
                    if (row[17].ToString() != "")
                    {
                        sumHuoli += decimal.Parse(row[17].ToString()) * Math.Abs(rowNum);
                    }
                }
                // The totals row is added only when data rows exist; it passes 19 values, so the
                // table needs at least 19 columns or Rows.Add throws. As part of CurrentTable, the
                // row counts toward RecordCount and shows up on the last page.
                if (goodsTable.Rows.Count > 0)
                {
                    goodsTable.Rows.Add("合计", "", "", "", "", "", "", "", "", "", "", "0", "0", sumShijiao.ToString(), "", sumHuoqian.ToString(), "", sumHuoli.ToString(), "");
                }
                // Unbinding and clearing the columns drops the columns of the previous view before
                // the new table is bound.
                dgvData.DataSource = null;
                dgvData.Columns.Clear();
                dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                CurrentTable = goodsTable;
                goodsTable = null;
                // For an empty result the toolbar shows zero pages and the grid is bound to the
                // empty table without calling ShowPageInfo.
                if (CurrentTable.Rows.Count == 0)
                {
                    toolStripLabelRowNums.Text = "";
                    mTxtPageCount.Text = "0";
                    mTxtPageNo.Text = "0";
                    dgvData.DataSource = CurrentTable;
                }
                else
                {
                    // A new query always starts again at page 1.
                    mPageNo = 1;
                    startIndex = (mPageNo - 1) * iPageNo;
                    ShowPageInfo();
                }
                // The goods context menu is enabled here, and allDataIsHere is cleared so that a
                // double-click does not read these rows as document ids.
                dgvData.ContextMenuStrip = cmsForGoods;
                allDataIsHere = false;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 数据源改变
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">DataGridViewBindingCompleteEventArgs</param>
        private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }
        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnTotal_Click(object sender, EventArgs e)
        {
            // The context menu is removed before the query, so it stays off even if the query
            // fails.
            dgvData.ContextMenuStrip = null;
            try
            {
                allDataIsHere = false;

                TDataSumManage hDataSum = new TDataSumManage();
                // Summary data is selected by the Shengchan type and the project code only; the
                // date pickers are not used.
                DataTable dt = hDataSum.GetSumData(TDataAddType.Shengchan, mTProject.ProjectCode);
                dgvData.Columns.Clear();
                dgvData.DataSource = null;
                CurrentTable = dt;
                dt = null;
                // A non-empty summary is paged from page 1; an empty one zeroes the toolbar and
                // binds the empty table.
                if (CurrentTable.Rows.Count > 0)
                {
                    mPageNo = 1;
                    startIndex = (mPageNo - 1) * iPageNo;
                    ShowPageInfo();
                }
                else
                {
                    toolStripLabelRowNums.Text = "";
                    mTxtPageCount.Text = "0";
                    mTxtPageNo.Text = "0";
                    dgvData.DataSource = CurrentTable;
                }
                // Summary columns fill the grid width, unlike the DisplayedCells mode used by the
                // detail views.
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        #endregion
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // All four navigation handlers follow one pattern: remember the old page, compute the
            // new one, reset startIndex, and rebuild only if the page changed.
            try
            {
                if (CurrentTable.Rows.Count > 0)
                {
                    // gg keeps the previous page, so clicking first while already on page 1 does
                    // not rebuild the grid.
                    int gg = mPageNo;
                    mPageNo = 1;
                    startIndex = (mPageNo - 1) * iPageNo;
                    if (gg != mPageNo)
                    {
                        ShowPageInfo();
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentTable.Rows.Count > 0)
                {
                    int gg = mPageNo;
                    mPageNo++;
                    // Next stops at the last page: on page 3 of 3 the page stays 3 and nothing is
                    // redrawn.
                    if (mPageNo > mPageCount)
                        mPageNo = mPageCount;
                    startIndex = (mPageNo - 1) * iPageNo;
                    if (gg != mPageNo)
                    {
                        ShowPageInfo();
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        /// <summary>
        /// 最后
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentTable.Rows.Count > 0)
                {
                    int gg = mPageNo;
                    // Jumps straight to mPageCount, whose value comes from the last ShowPageInfo
                    // call.
                    mPageNo = mPageCount;
                    startIndex = (mPageNo - 1) * iPageNo;
                    if (gg != mPageNo)
                    {
                        ShowPageInfo();
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentTable.Rows.Count > 0)
                {
                    int gg = mPageNo;
                    mPageNo--;
                    // Previous stops at page 1 instead of going to 0.
                    if (mPageNo < 1) { mPageNo = 1; }
                    startIndex = (mPageNo - 1) * iPageNo;
                    if (gg != mPageNo)
                    {
                        ShowPageInfo();
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export writes a CSV-style file; when the dialog returns an empty name the handler
            // does nothing.
            string filename = TDialog.ShowSaveFileDialogs("采购入库单数据excel文件", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (filename != "")
            {
                System.IO.FileStream mFileStream = null;
                System.IO.StreamWriter mStreamWriter = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The export runs the supplier query again with the current dates instead of
                    // reading the grid, so the file holds every row whichever view or page is on
                    // screen.
                    TRukuGoodsManage gm = new TRukuGoodsManage();
                    string beginDate = dtpletStartTime.Value.ToString("yyyy-MM-dd");
                    string endDate = dtpletEndTime.Value.ToString("yyyy-MM-dd");

                    DataTable cRkGoods = gm.GetDefineProjectCodeAllSRukuGoodsDataForDGV(beginDate, endDate, mTProject.ProjectCode);
                    // The totals use the same rule as btnDao_Click: column 13 summed, columns 15
                    // and 17 weighted by the absolute value of column 11.
                    Decimal allShijiaodunshu = 0, allshijihuoqian = 0, allshijihuoli = 0, currnum;
                    for (int i = 0; i < cRkGoods.Rows.Count; i++)
                    {
                        if (cRkGoods.Rows[i][13].ToString() != "")
                        {
                            allShijiaodunshu = allShijiaodunshu + decimal.Parse(cRkGoods.Rows[i][13].ToString());
                        }
                        currnum = decimal.Parse(cRkGoods.Rows[i][11].ToString());
                        if (cRkGoods.Rows[i][15].ToString() != "")
                        {
                            allshijihuoqian = allshijihuoqian + decimal.Parse(cRkGoods.Rows[i][15].ToString()) * Math.Abs(currnum);
                        }
                        if (cRkGoods.Rows[i][17].ToString() != "")
                        {
                            allshijihuoli = allshijihuoli + decimal.Parse(cRkGoods.Rows[i][17].ToString()) * Math.Abs(currnum);
                        }
                    }
                    if (cRkGoods.Rows.Count > 0)
                    {
                        cRkGoods.Rows.Add("合计", "", "", "", "", "", "", "", "", "", "", "0", "0", allShijiaodunshu.ToString(), "", allshijihuoqian.ToString(), "", allshijihuoli.ToString(), "");
                    }

                    // FileMode.Create overwrites an existing file of the same name.
                    mFileStream = new System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // Two title lines, the table name and the date range, are written before the
                    // table, using the encoding in TConst.OutputEncoding.
                    mStreamWriter = new System.IO.StreamWriter(mFileStream, TConst.OutputEncoding);
                    mStreamWriter.WriteLine("采购入库单表");
                    mStreamWriter.WriteLine("时间段:" + beginDate + "至" + endDate);
                    TCUtil.ExportDataTableToEXCEL(cRkGoods, mStreamWriter);
                    mStreamWriter.Flush();
                }
                catch (System.Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                    tt.ErrorLog();
                }
                finally
                {
                    // The writer is closed before the stream; closing a StreamWriter also closes
                    // its stream, so the second Close has no further effect.
                    if (mStreamWriter != null)
                        mStreamWriter.Close();
                    if (mFileStream != null)
                        mFileStream.Close();
                    TLoadingHelper.CloseForm();
                }
            }
        }
        #region 按编号查看
        /// <summary>
        /// 按编号查看
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnON_Click(object sender, EventArgs e)
        {
            // Per-number view: it lists documents for the date range and project, and it is the
            // only view in which a double-click opens a detail form.
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                TRukuManage hm = new TRukuManage();

                string beginDate = dtpletStartTime.Value.ToString("yyyy-MM-dd");
                string endDate = dtpletEndTime.Value.ToString("yyyy-MM-dd");
                //调用
                DataTable dt = hm.GetDefineProjectCodeSRkAllDataForDGV(beginDate, endDate, mTProject.ProjectCode);
                // Only column 4 is totalled; blank cells are skipped and any other non-numeric
                // text throws into the catch.
                decimal allzhishu = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][4].ToString() != "")
                    {
                        allzhishu = allzhishu + decimal.Parse(dt.Rows[i][4].ToString());
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    // The totals row passes 7 values, so the result needs at least 7 columns, and
                    // it puts the sum in column 4.
                    dt.Rows.Add("合计", "", "", "", allzhishu.ToString(), "", "");
                }
                dgvData.Columns.Clear();
                CurrentTable = dt;
                dt = null;
                dgvData.RowHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                if (CurrentTable.Rows.Count > 0)
                {
                    mPageNo = 1;
                    startIndex = (mPageNo - 1) * iPageNo;
                    ShowPageInfo();
                }
                else
                {
                    toolStripLabelRowNums.Text = "";
                    mTxtPageCount.Text = "0";
                    mTxtPageNo.Text = "0";
                    dgvData.DataSource = CurrentTable;
                }
                // This flag lets dgvData_MouseDoubleClick treat cell 0 of a row as a document id.
                allDataIsHere = true;
                // The goods context menu is removed because its actions read cell 4 as a document
                // number.
                dgvData.ContextMenuStrip = null;
            }
            catch (System.Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        /// <summary>
        /// 双击查看详细信息
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">MouseEventArgs</param>
        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Nothing happens in views other than the per-number list, because allDataIsHere
                // is false there.
                if (dgvData.Rows.Count > 0)
                {
                    if (allDataIsHere)
                    {
                        // Cell 0 of the current row is the document id; blank ids and the totals
                        // row are skipped.
                        string djid = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
                        if (djid != "" && djid != "合计")
                        {
                            frmDanJuGoodsDetail hm = new frmDanJuGoodsDetail();
                            hm.ShowInTaskbar = false;
                            hm.SetProjectInfo(mTProject);
                            hm.SetUserInfo(mUser);
                            // The detail form opens modally for the Shengchan type, with the same
                            // project and user, so this form waits until it closes.
                            hm.SetInfo(TDataAddType.Shengchan, djid, false, true);
                            hm.ShowDialog();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        #region 按部门类型查看
        /// <summary>
        /// 按部门类型查看
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnON_Copy_Click(object sender, EventArgs e)
        {
            // Department view, wired to btnTotal: one row per department, with two counts and
            // their sum, bound straight to the grid with no paging.
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string beginDate = dtpletStartTime.Value.ToString("yyyy-MM-dd");
                string endDate = dtpletEndTime.Value.ToString("yyyy-MM-dd");
                TBumenManage hb = new TBumenManage();
                // Each department row gives its id in column 0 and its name in column 1.
                DataTable dtd = hb.GetAllBumenDataForDGV(mTProject.ProjectCode);
                int dtdcount = dtd.Rows.Count;
                DataTable list = new DataTable();
                list.Columns.Add("部门类型编号", typeof(System.String));
                list.Columns.Add("部门类型名称", typeof(System.String));
                list.Columns.Add("入库数量", typeof(System.String));
                list.Columns.Add("赠送数量", typeof(System.String));
                list.Columns.Add("小计", typeof(System.String));

                if (dtdcount > 0)
                {
                    Decimal danbenshuliang = 0, zengsongshuliang = 0, xiaojishuliang = 0, allxiaoji = 0;
                    for (int i = 0; i < dtdcount; i++)
                    {
                        string id = dtd.Rows[i][0].ToString();
                        string name = dtd.Rows[i][1].ToString();

                        // Two queries per department differ only in the last flag, false giving
                        // the 入库数量 count and true the 赠送数量 count; 30 and 5 give a 小计 of 35.
                        TRukuManage hh = new TRukuManage();
                        danbenshuliang = hh.getOneBumenNoDefineDateZong(id, beginDate, endDate, false);
                        zengsongshuliang = hh.getOneBumenNoDefineDateZong(id, beginDate, endDate, true);
                        xiaojishuliang = danbenshuliang + zengsongshuliang;

                        // Only the 小计 column is totalled, so the totals row leaves the two count
                        // columns blank.
                        allxiaoji = allxiaoji + xiaojishuliang;
                        list.Rows.Add(id, name, danbenshuliang.ToString(), zengsongshuliang.ToString(), xiaojishuliang.ToString());
                    }
                    // With no departments the table keeps its headers only and gets no totals row.
                    if (list.Rows.Count > 0)
                    {
                        list.Rows.Add("合计", "", "", "", allxiaoji.ToString());
                    }
                }
                //赋值                
                dgvData.RowHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The department table is bound directly and is not kept in CurrentTable.
                dgvData.DataSource = list;
                // An empty CurrentTable makes the navigation and goto handlers do nothing while
                // this view is shown, and the toolbar boxes are blanked to match.
                CurrentTable = new DataTable();

                toolStripLabelRowNums.Text = "";
                mTxtGoto.Text = "";
                mTxtPageCount.Text = "";
                mTxtPageNo.Text = "";

                allDataIsHere = false;
                dgvData.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        /// <summary>
        /// 更新明细数据
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void tsmiViewRukudanxiao_Click(object sender, EventArgs e)
        {
            // Runs the per-supplier query again with the current dates, rebuilding the grid from
            // page 1.
            btnDao_Click(sender, e);
        }
        /// <summary>
        /// 查看采购明细单
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void tsmiGoodsDetailInfo_Click(object sender, EventArgs e)
        {
            // Per-document goods view, run from the context menu: it loads the goods of the
            // document in the selected row.
            if (dgvData.Rows.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TRukuGoodsManage hm = new TRukuGoodsManage();
                    // Cell 4 of the current row is taken as the document number and combined with
                    // the date range.
                    string djnum = dgvData.Rows[dgvData.CurrentRow.Index].Cells[4].Value.ToString();
                    string beginDate = dtpletStartTime.Value.ToString("yyyy-MM-dd");
                    string endDate = dtpletEndTime.Value.ToString("yyyy-MM-dd");
                    //调用                   
                    DataTable dt = hm.GetAllSRukuGoodsDataForDGV(djnum, beginDate, endDate);

                    // Besides btnDao's sums, this adds the signed total of column 11 and an
                    // average jiage, which is the column 13 total divided by that quantity.
                    Decimal zongshijiaoshu = 0, zongshuliang = 0, jiage = 0, allshijihuoqian = 0, allshijihuoli = 0, currnum;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][13].ToString() != "")
                        {
                            zongshijiaoshu = zongshijiaoshu + decimal.Parse(dt.Rows[i][13].ToString());
                        }
                        currnum = decimal.Parse(dt.Rows[i][11].ToString());
                        zongshuliang = zongshuliang + currnum;
                        if (dt.Rows[i][15].ToString() != "")
                        {
                            allshijihuoqian = allshijihuoqian + decimal.Parse(dt.Rows[i][15].ToString()) * Math.Abs(currnum);
                        }
                        if (dt.Rows[i][17].ToString() != "")
                        {
                            allshijihuoli = allshijihuoli + decimal.Parse(dt.Rows[i][17].ToString()) * Math.Abs(currnum);
                        }
                    }
                    if (dt.Rows.Count > 0)
                    {
                        // The zero check prevents a division by zero: 120 over 40 gives 3, while a
                        // total quantity of 0 leaves jiage at 0.
                        if (zongshuliang != decimal.Zero)
                        {
                            jiage = zongshijiaoshu / zongshuliang;
                        }
                        // The totals row puts the quantity in column 11, the average in column 12
                        // and the sums in columns 13, 15 and 17.
                        dt.Rows.Add("合计", "", "", "", "", "", "", "", "", "", "", zongshuliang.ToString(), jiage.ToString(), zongshijiaoshu.ToString(), "", allshijihuoqian.ToString(), "", allshijihuoli.ToString(), "");
                    }
                    dgvData.Columns.Clear();
                    dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                    CurrentTable = dt;
                    dt = null;
                    if (CurrentTable.Rows.Count > 0)
                    {
                        mPageNo = 1;
                        startIndex = (mPageNo - 1) * iPageNo;
                        ShowPageInfo();
                    }
                    else
                    {
                        toolStripLabelRowNums.Text = "";
                        mTxtPageCount.Text = "0";
                        mTxtPageNo.Text = "0";
                        dgvData.DataSource = CurrentTable;
                    }
                    // The context menu stays enabled, so another document can be opened from a row
                    // of this list.
                    dgvData.ContextMenuStrip = cmsForGoods;
                    allDataIsHere = false;
                }
                catch (System.Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                    tt.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }
        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnFS_Click(object sender, EventArgs e)
        {
            try
            {
                // A jump needs paged data, a non-empty integer in the goto box, and a page count
                // that is neither blank nor "0".
                if (CurrentTable.Rows.Count > 0 && mTxtGoto.Text.Trim() != "" && mTxtPageCount.Text.Trim() != "" && mTxtPageCount.Text.Trim() != "0" && com.PelraVo.TString.isInteger(mTxtGoto.Text.Trim()))
                {
                    int tmp = int.Parse(mTxtGoto.Text.Trim());
                    // The target must lie between 1 and the page count shown by ShowPageInfo; with
                    // 3 pages, entering 4 or 0 is ignored.
                    if (tmp >= 1 && tmp <= int.Parse(mTxtPageCount.Text))
                    {
                        mPageNo = tmp;
                        startIndex = (mPageNo - 1) * iPageNo;
                        ShowPageInfo();
                    }
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">DataGridViewRowStateChangedEventArgs</param>
        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row header shows the 1-based row index, so each page restarts numbering at
                // 1; the handler runs on each row state change.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tt.ErrorLog();
            }
        }
        /// <summary>
        /// 切换列宽模式
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnBottomWidth_Click(object sender, EventArgs e)
        {
            // The Tag records the current mode and starts as "stretch" in the designer, so the
            // first click switches to displayed-cell widths and the next switches back to fill.
            if (btnBottomWidth.Tag.ToString() == "stretch")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvData);
                this.btnBottomWidth.Tag = "fill";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvData);
                this.btnBottomWidth.Tag = "stretch";
            }
        }
        #endregion
        /// <summary>
        /// Overload Dispose Method for release some resource
        /// </summary>
        /// <param name="disposing">Bool</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 部件管理
        /// <summary>
        /// 创建部件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSRukuDetail));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnON = new System.Windows.Forms.Button();
            this.btnDao = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnTotal = new System.Windows.Forms.Button();
            this.btnBottomWidth = new System.Windows.Forms.Button();
            this.gbDataList = new System.Windows.Forms.GroupBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPre = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.mTxtPageNo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.mTxtPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.mTxtGoto = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelRowNums = new System.Windows.Forms.ToolStripLabel();
            this.cmsForGoods = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGoodsDetailInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewRukudanxiao = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpletStartTime = new ZenraTor.DateTimePickerColor();
            this.dtpletEndTime = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gbDataList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.cmsForGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbSearch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbDataList);
            this.splitContainer1.Size = new System.Drawing.Size(973, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.flowLayoutPanel2);
            this.gbSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSearch.Location = new System.Drawing.Point(0, 0);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(973, 50);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label9);
            this.flowLayoutPanel2.Controls.Add(this.dtpletStartTime);
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Controls.Add(this.dtpletEndTime);
            this.flowLayoutPanel2.Controls.Add(this.btnON);
            this.flowLayoutPanel2.Controls.Add(this.btnDao);
            this.flowLayoutPanel2.Controls.Add(this.btnExport);
            this.flowLayoutPanel2.Controls.Add(this.btnTotal);
            this.flowLayoutPanel2.Controls.Add(this.btnBottomWidth);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(967, 30);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "开始时间：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "到";
            // 
            // btnON
            // 
            this.btnON.BackColor = System.Drawing.SystemColors.Control;
            this.btnON.FlatAppearance.BorderSize = 0;
            this.btnON.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnON.Image = global::JXC.Properties.Resources.重复1;
            this.btnON.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnON.Location = new System.Drawing.Point(352, 3);
            this.btnON.Name = "btnON";
            this.btnON.Size = new System.Drawing.Size(80, 23);
            this.btnON.TabIndex = 27;
            this.btnON.Text = "按编号查看";
            this.btnON.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnON.UseVisualStyleBackColor = false;
            this.btnON.Click += new System.EventHandler(this.btnON_Click);
            // 
            // btnDao
            // 
            this.btnDao.BackColor = System.Drawing.SystemColors.Control;
            this.btnDao.FlatAppearance.BorderSize = 0;
            this.btnDao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDao.Image = global::JXC.Properties.Resources.打印1;
            this.btnDao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDao.Location = new System.Drawing.Point(438, 3);
            this.btnDao.Name = "btnDao";
            this.btnDao.Size = new System.Drawing.Size(80, 23);
            this.btnDao.TabIndex = 6;
            this.btnDao.Text = "按供应商查看";
            this.btnDao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDao.UseVisualStyleBackColor = false;
            this.btnDao.Click += new System.EventHandler(this.btnDao_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Image = global::JXC.Properties.Resources.导出;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.Location = new System.Drawing.Point(524, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 23);
            this.btnExport.TabIndex = 26;
            this.btnExport.Text = "导出EXCEL";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnTotal
            // 
            this.btnTotal.BackColor = System.Drawing.SystemColors.Control;
            this.btnTotal.FlatAppearance.BorderSize = 0;
            this.btnTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotal.Location = new System.Drawing.Point(635, 3);
            this.btnTotal.Name = "btnTotal";
            this.btnTotal.Size = new System.Drawing.Size(86, 23);
            this.btnTotal.TabIndex = 28;
            this.btnTotal.Text = "按部类查看";
            this.btnTotal.UseVisualStyleBackColor = false;
            this.btnTotal.Click += new System.EventHandler(this.btnON_Copy_Click);
            // 
            // btnBottomWidth
            // 
            this.btnBottomWidth.BackColor = System.Drawing.SystemColors.Control;
            this.btnBottomWidth.FlatAppearance.BorderSize = 0;
            this.btnBottomWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBottomWidth.Image = global::JXC.Properties.Resources.尺寸大小;
            this.btnBottomWidth.Location = new System.Drawing.Point(727, 3);
            this.btnBottomWidth.Name = "btnBottomWidth";
            this.btnBottomWidth.Size = new System.Drawing.Size(28, 23);
            this.btnBottomWidth.TabIndex = 32;
            this.btnBottomWidth.Tag = "stretch";
            this.btnBottomWidth.UseVisualStyleBackColor = false;
            this.btnBottomWidth.Click += new System.EventHandler(this.btnBottomWidth_Click);
            // 
            // gbDataList
            // 
            this.gbDataList.Controls.Add(this.dgvData);
            this.gbDataList.Controls.Add(this.toolStrip1);
            this.gbDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDataList.Location = new System.Drawing.Point(0, 0);
            this.gbDataList.Name = "gbDataList";
            this.gbDataList.Size = new System.Drawing.Size(973, 419);
            this.gbDataList.TabIndex = 0;
            this.gbDataList.TabStop = false;
            this.gbDataList.Text = "数据明细列表";
            // 
            // dgvData
            // 
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(967, 374);
            this.dgvData.TabIndex = 0;
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
            this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPre,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.mTxtPageNo,
            this.toolStripLabel2,
            this.mTxtPageCount,
            this.toolStripLabel4,
            this.mTxtGoto,
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.toolStripLabelRowNums});
            this.toolStrip1.Location = new System.Drawing.Point(3, 391);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(967, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(48, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPre
            // 
            this.btnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPre.Image = ((System.Drawing.Image)(resources.GetObject("btnPre.Image")));
            this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(48, 22);
            this.btnPre.Text = "上页";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(48, 22);
            this.btnNext.Text = "下页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(60, 22);
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "当前第";
            // 
            // mTxtPageNo
            // 
            this.mTxtPageNo.BackColor = System.Drawing.Color.White;
            this.mTxtPageNo.Font = new System.Drawing.Font("宋体", 9F);
            this.mTxtPageNo.Name = "mTxtPageNo";
            this.mTxtPageNo.ReadOnly = true;
            this.mTxtPageNo.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "页";
            // 
            // mTxtPageCount
            // 
            this.mTxtPageCount.BackColor = System.Drawing.Color.White;
            this.mTxtPageCount.Font = new System.Drawing.Font("宋体", 9F);
            this.mTxtPageCount.Name = "mTxtPageCount";
            this.mTxtPageCount.ReadOnly = true;
            this.mTxtPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel4.Text = "共页";
            // 
            // mTxtGoto
            // 
            this.mTxtGoto.Font = new System.Drawing.Font("宋体", 9F);
            this.mTxtGoto.Name = "mTxtGoto";
            this.mTxtGoto.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "跳转";
            this.toolStripButton1.Click += new System.EventHandler(this.btnFS_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelRowNums
            // 
            this.toolStripLabelRowNums.Name = "toolStripLabelRowNums";
            this.toolStripLabelRowNums.Size = new System.Drawing.Size(0, 22);
            // 
            // cmsForGoods
            // 
            this.cmsForGoods.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.cmsForGoods.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGoodsDetailInfo,
            this.tsmiViewRukudanxiao});
            this.cmsForGoods.Name = "cmsForCustomer";
            this.cmsForGoods.Size = new System.Drawing.Size(194, 68);
            // 
            // tsmiGoodsDetailInfo
            // 
            this.tsmiGoodsDetailInfo.Name = "tsmiGoodsDetailInfo";
            this.tsmiGoodsDetailInfo.Size = new System.Drawing.Size(193, 32);
            this.tsmiGoodsDetailInfo.Text = "查看采购明细单";
            this.tsmiGoodsDetailInfo.Click += new System.EventHandler(this.tsmiGoodsDetailInfo_Click);
            // 
            // tsmiViewRukudanxiao
            // 
            this.tsmiViewRukudanxiao.Image = global::JXC.Properties.Resources.zuijinchakan2_copy;
            this.tsmiViewRukudanxiao.Name = "tsmiViewRukudanxiao";
            this.tsmiViewRukudanxiao.Size = new System.Drawing.Size(193, 32);
            this.tsmiViewRukudanxiao.Text = "更新明细数据";
            this.tsmiViewRukudanxiao.Click += new System.EventHandler(this.tsmiViewRukudanxiao_Click);
            // 
            // dtpletStartTime
            // 
            this.dtpletStartTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpletStartTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpletStartTime.BorderColor = System.Drawing.Color.Gray;
            this.dtpletStartTime.FColor = System.Drawing.Color.White;
            this.dtpletStartTime.Location = new System.Drawing.Point(74, 3);
            this.dtpletStartTime.Name = "dtpletStartTime";
            this.dtpletStartTime.Padding = new System.Windows.Forms.Padding(1);
            this.dtpletStartTime.Size = new System.Drawing.Size(125, 24);
            this.dtpletStartTime.TabIndex = 50;
            this.dtpletStartTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpletEndTime
            // 
            this.dtpletEndTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpletEndTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpletEndTime.BorderColor = System.Drawing.Color.Gray;
            this.dtpletEndTime.FColor = System.Drawing.Color.White;
            this.dtpletEndTime.Location = new System.Drawing.Point(228, 3);
            this.dtpletEndTime.Name = "dtpletEndTime";
            this.dtpletEndTime.Padding = new System.Windows.Forms.Padding(1);
            this.dtpletEndTime.Size = new System.Drawing.Size(118, 24);
            this.dtpletEndTime.TabIndex = 51;
            this.dtpletEndTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmSRukuDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(973, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmSRukuDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购入库单列表管理";
            this.Load += new System.EventHandler(this.frmGoods_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.gbDataList.ResumeLayout(false);
            this.gbDataList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsForGoods.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
