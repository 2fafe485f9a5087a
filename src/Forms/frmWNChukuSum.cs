/*
 * Shows one customer's batch shipment summary for a date range in a paged grid with a 匯總 totals
 * row, and exports the same data to CSV files. Each query handler fetches a DataTable from a
 * manager class, adds up quantity, cost and sale values, appends a 匯總 row, stores the table in dt
 * and resets paging. CtrlPageButton then recomputes the page count and __LoadData copies the
 * current page's rows into a new table bound to the grid. All navigation buttons share PageNum,
 * skipcount, pagecount, rowcount and nudRow, and must set PageNum and skipcount before calling
 * CtrlPageButton. The last query run decides the grid's context menu and whether a double-click
 * opens a document detail dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Controls;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 批次出貨匯總表
    /// </summary>
    public class frmWNChukuSum : Form
    {
        /// <summary>
        /// 是否為出貨單查詢結果
        /// </summary>
        private bool isQueryChengBenJE;
        /// <summary>
        /// 用戶信息
        /// </summary>
        private TUser userinfo = new TUser();
        /// <summary>
        /// 項目信息
        /// </summary>
        private TProject projectinfo = new TProject();
        /// <summary>
        /// 全局配置信息
        /// </summary>
        private TConfigFile tcf = TConfigFile.Instance;

        /// <summary>
        /// 每頁記錄數
        /// </summary>
        private int nudRow = 0;
        /// <summary>
        /// 記錄條數
        /// </summary>
        private int rowcount;
        /// <summary>
        /// 總頁數
        /// </summary>
        private int pagecount;
        /// <summary>
        /// 當前是第幾頁
        /// </summary>
        private int PageNum = 1;
        /// <summary>
        /// 跳過的記錄數
        /// </summary>
        private int skipcount;
        /// <summary>
        /// 數據表
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Designer container that owns the context menus; Dispose releases it only when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Shows only the current page, because it is bound to a fresh table built by __LoadData
        /// rather than to dt, so row header numbers and CurrentRow indexes refer to positions
        /// within that page.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_main;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnMenu;
        /// <summary>
        /// Paging tool strip docked under the grid; its buttons change PageNum and skipcount and
        /// then call CtrlPageButton to rebuild the visible page.
        /// </summary>
        private System.Windows.Forms.ToolStrip flpHeader;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPre;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Read-only display of PageNum, written by CtrlPageButton and set to "0" when a query
        /// returns no rows.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox iptpageNum;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Read-only total page count; btnGo_Click parses this text as the upper bound of a jump,
        /// so it holds an integer string after every query.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox lblpageCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblpCount;
        /// <summary>
        /// Menu opened under btnMenu; its query item runs btnQuery_Click and its export item runs
        /// rowNullExport_Click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsQuery;
        private System.Windows.Forms.ToolStripMenuItem cmsExport;
        /// <summary>
        /// Its Click is wired to cmsRowNullMingXi_Click, not to btnQuery_Click, and Load makes it
        /// the AcceptButton, so pressing Enter also runs that document query.
        /// </summary>
        private System.Windows.Forms.Button btnQuery;
        /// <summary>
        /// Grid context menu attached after the summary or contract queries; it offers the per-row
        /// contract query and a re-run of the summary query.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsRowNull;
        private System.Windows.Forms.ToolStripMenuItem cmsoutPinHuoMingXi;
        private System.Windows.Forms.ToolStripMenuItem cmsRowNullQuery;
        /// <summary>
        /// Free-text target page for btnGo; it is checked for integer form and range before PageNum
        /// changes.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox iptGoPage;
        private System.Windows.Forms.ToolStripButton btnGo;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Read-only customer name filled by GetCustomerInfo; besides display, it is only used in
        /// the CSV heading lines.
        /// </summary>
        private JXC.Controls.DLenTextBox txtCustomerName;
        private System.Windows.Forms.Button btnSelectCustomer;
        /// <summary>
        /// Hidden box holding the selected customer code; every query and export stops with a
        /// message while it is empty, and its text is the customer filter passed to the data
        /// managers.
        /// </summary>
        private JXC.Controls.DLenTextBox txtCustomerCode;
        private System.Windows.Forms.Button btnSrcMenu;
        private System.Windows.Forms.ContextMenuStrip cmsSrcMenu;
        private System.Windows.Forms.ToolStripMenuItem outsrcProductcms;
        private System.Windows.Forms.ToolStripMenuItem outWaiXiaoSrcProductRowNullcms;
        /// <summary>
        /// Grid context menu attached after the source product queries; it offers the per-row
        /// contract source query and a re-run of the source query.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip outSrcPinHuoRowNull;
        private System.Windows.Forms.ToolStripMenuItem outsrcbasicproductcms;
        private System.Windows.Forms.ToolStripMenuItem outSrcRowNullQuery;
        /// <summary>
        /// Its Tag alternates between "1" and "2" to remember which column sizing mode the next
        /// click applies; the designer starts it at "1".
        /// </summary>
        private System.Windows.Forms.Button btnAllFurl;
        /// <summary>
        /// Start of the date range; every query and export sends only its date part as a yyyy-MM-dd
        /// string.
        /// </summary>
        private ZenraTor.DateTimePickerColor dtpDateBegin;
        private ZenraTor.DateTimePickerColor dtpDateEnd;

        #region 初始化和退出
        /// <summary>
        /// 構造函數
        /// </summary>
        public frmWNChukuSum()
        {
            // Renderers are attached after InitializeComponent because the tool strip and menus
            // are created there; each renderer takes the shared config tcf for its colours.
            InitializeComponent();
            flpHeader.Renderer = new ZenraTor.ToolStripColorRenderer(flpHeader, tcf);
            cmsMenu.Renderer = new ZenraTor.YWContextMenuRenderer(cmsMenu, tcf);
            cmsRowNull.Renderer = new ZenraTor.YWContextMenuRenderer(cmsRowNull, tcf);
            cmsSrcMenu.Renderer = new ZenraTor.YWContextMenuRenderer(cmsSrcMenu, tcf);
            outSrcPinHuoRowNull.Renderer = new ZenraTor.YWContextMenuRenderer(outSrcPinHuoRowNull, tcf);
        }

        /// <summary>
        /// 設置用戶信息
        /// </summary>
        /// <param name="user">用戶信息</param>
        public void SetUserInfo(TUser user)
        {
            // Load logs with userinfo.username, so this is called before the form is shown;
            // otherwise the empty TUser from the field initializer is used. The same object is
            // handed on to frmCustomerSelect and frmDanJuGoodsDetail.
            this.userinfo = user;
        }

        /// <summary>
        /// 設置項目信息
        /// </summary>
        /// <param name="_tp">項目實體</param>
        public void SetProjectInfo(TProject _tp)
        {
            // projectinfo.ProjectCode filters cmsRowNullMingXi_Click and goes into the entry log,
            // so this must be set before the form loads and before any query runs.
            this.projectinfo = _tp;
        }

        /// <summary>
        /// 清理所有正在使用的資源
        /// </summary>
        /// <param name="disposing">是否釋放托管資源</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, and the menus it owns, only on an explicit dispose;
            // the finalizer path skips it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 自定義函數
        /// <summary>
        /// 嵌入頁碼控制
        /// </summary>
        private void CtrlPageButton()
        {
            // Counts pages over the whole of dt, including the appended 匯總 row, then shows the
            // current page. It divides by nudRow, so nudRow must be positive: 45 rows with nudRow
            // 20 give 45 / 20 = 2 and a remainder of 5, so pagecount becomes 3. Callers must set
            // PageNum and skipcount first, because __LoadData starts copying at skipcount.
            rowcount = dt.Rows.Count;
            pagecount = rowcount / nudRow;
            lblpCount.Text = "共有" + rowcount.ToString() + "條記錄";
            if (rowcount % nudRow > 0)
            {
                pagecount++;
            }
            iptpageNum.Text = PageNum.ToString();
            lblpageCount.Text = pagecount.ToString();

            __LoadData();
        }

        /// <summary>
        /// 從數據表中加載當前頁的數據至datagridview
        /// </summary>
        private void __LoadData()
        {
            // c is the exclusive end index of the page: rowcount on the last page, nudRow *
            // PageNum elsewhere. With 45 rows and nudRow 20, page 2 copies rows 20 to 39 and page
            // 3 copies rows 40 to 44, so a short last page stops at the real end.
            int c;
            if (PageNum == pagecount)
            {
                c = rowcount;
            }
            else
            {
                c = nudRow * PageNum;
            }
            // Clone copies only the schema of dt, so the grid receives a new table holding just
            // this page while dt keeps the full result for later pages.
            DataTable dtNew = dt.Clone();
            for (int i = skipcount; i < c; i++)
            {
                dtNew.ImportRow(dt.Rows[i]);
                // skipcount advances with each copied row and ends equal to c; every caller
                // recomputes it as (PageNum - 1) * nudRow before the next load, so this running
                // value is never reused as a start.
                skipcount++;
            }
            // The grid is bound to imported copies, so edits made in the grid stay in the page
            // table and do not reach dt.
            dataGridView_main.DataSource = dtNew;
        }

        /// <summary>
        /// 接收選擇的客戶信息
        /// </summary>
        /// <param name="value">客戶編號和名稱</param>
        private void GetCustomerInfo(string value)
        {
            // value is the string raised by frmCustomerSelect, split on TConst.splitMark: part 0
            // is the customer code and part 1 the name, so at least two parts are expected.
            List<string> list = com.PelraVo.TString.Split(value, TConst.splitMark);
            txtCustomerName.Text = list[1].ToString();
            txtCustomerCode.Text = list[0].ToString();
        }

        #endregion

        #region 各種控件事件

        /// <summary>
        /// 頁面加載事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmJPInStockManage_Load(object sender, EventArgs e)
        {
            try
            {
                // Appending an empty string leaves the title equal to TConst.ProgramName; the log
                // call below removes that name from this.Text again.
                this.Text = TConst.ProgramName + "";

                this.AcceptButton = btnQuery;

                // The page size used by all paging comes from the config here, before any query
                // can call CtrlPageButton.
                nudRow = tcf.GoodsPageSize;
                //讀取配置設置
                TFormUtil.SetFormSetting(this, tcf);
                // The config stores colours as strings holding a whole ARGB integer, rebuilt with
                // int.Parse and Color.FromArgb; a non-numeric setting throws and ends setup in the
                // catch block.
                dtpDateBegin.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpDateBegin.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor));
                dtpDateEnd.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpDateEnd.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor));
                //設置報表樣式                
                TFormUtil.FormatDataGridView(dataGridView_main, tcf, false);
                //默認時間
                dtpDateBegin.Value = System.DateTime.Now.AddMonths(-3);
                // Because queries format both pickers as yyyy-MM-dd, the time of day set by these
                // defaults is dropped.
                dtpDateEnd.Value = System.DateTime.Now;

                // Binds an empty nine-column string table so the grid shows headings before any
                // query; the first query clears these columns and binds its own table.
                DataTable dtNull = new DataTable();
                dtNull.Columns.Add("出貨單號", System.Type.GetType("System.String"));
                dtNull.Columns.Add("出貨日期", System.Type.GetType("System.String"));
                dtNull.Columns.Add("客戶", System.Type.GetType("System.String"));
                dtNull.Columns.Add("物料編號", System.Type.GetType("System.String"));
                dtNull.Columns.Add("物料規格型號", System.Type.GetType("System.String"));
                dtNull.Columns.Add("計量單位", System.Type.GetType("System.String"));
                dtNull.Columns.Add("數量", System.Type.GetType("System.String"));
                dtNull.Columns.Add("外幣單價", System.Type.GetType("System.String"));
                dtNull.Columns.Add("成本金額", System.Type.GetType("System.String"));
                dataGridView_main.DataSource = dtNull;
                // Fill spreads the empty placeholder columns across the grid width.
                dataGridView_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Records opening the form with the user name, form name and project code set
                // through SetUserInfo and SetProjectInfo, passing projectinfo.isStartLog along to
                // the logger.
                TLogHelper.LogInfo(userinfo.username, this.Name, projectinfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), projectinfo.isStartLog);
            }
            catch (Exception ex)
            {
                // Setup errors are shown to the user and written to the error log file; the form
                // stays open with whatever settings were applied before the exception.
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// 右側菜單開啟事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Shows the menu directly under the button by offsetting it by the button height.
            cmsMenu.Show(btnMenu, 0, btnMenu.Height);
        }

        /// <summary>
        /// 數據來源菜單開啟事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSrcMenu_Click(object sender, EventArgs e)
        {
            // Shows the data source menu directly under its button, the same way as btnMenu.
            cmsSrcMenu.Show(btnSrcMenu, 0, btnSrcMenu.Height);
        }

        /// <summary>
        /// 選擇客戶左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the customer picker modally; its TransfEvent is routed to GetCustomerInfo,
                // which fills the code and name boxes.
                frmCustomerSelect customerSelectF = new frmCustomerSelect();
                customerSelectF.ShowInTaskbar = false;
                customerSelectF.SetUserInfo(userinfo);
                customerSelectF.SetProjectInfo(projectinfo);
                customerSelectF.SetGetStatus(true);
                customerSelectF.TransfEvent += new frmCustomerSelect.TransfDelegate(GetCustomerInfo);
                customerSelectF.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// datagridview呈現數據集完成後的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content first and sums the widths to choose a mode: a total
            // wider than the grid keeps DisplayedCells sizing, otherwise Fill stretches the
            // columns over the free width.
            int width = 0;
            for (int i = 0; i < dataGridView_main.Columns.Count; i++)
            {
                dataGridView_main.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);//調整列寬
                width += dataGridView_main.Columns[i].Width;//得到調整列寬後列的總寬
            }
            if (width > dataGridView_main.Size.Width)//如果總寬比顯示區域寬
            {
                // Both branches turn off header wrapping, so headings stay on one line whichever
                // mode is chosen.
                dataGridView_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else//總寬小于顯示區域寬
            {
                dataGridView_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// datagridview行狀態改變事件，顯示行號
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_main_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based row number into the row header; since the grid holds one page
                // at a time, numbering restarts at 1 on every page.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// 首頁左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Navigation does nothing while dt is empty, which also covers the time before any
                // query.
                if (dt.Rows.Count > 0)
                {
                    int old = PageNum;
                    PageNum = 1;
                    skipcount = (PageNum - 1) * nudRow;
                    // Reloads only when the page really changes, so pressing 首頁 while on page 1
                    // leaves the grid as it is.
                    if (old != PageNum)
                    {
                        CtrlPageButton();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// 下頁左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int old = PageNum;

                    PageNum++;
                    // Clamps at pagecount, so 下頁 on the last page leaves PageNum unchanged and the
                    // old != PageNum test skips the reload.
                    if (PageNum > pagecount)
                    {
                        PageNum = pagecount;
                    }
                    skipcount = (PageNum - 1) * nudRow;
                    if (old != PageNum)
                    {
                        CtrlPageButton();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }


        /// <summary>
        /// 末頁左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int old = PageNum;

                    // Jumps straight to pagecount; on the last page already, the comparison below
                    // skips the reload.
                    PageNum = pagecount;
                    skipcount = (PageNum - 1) * nudRow;
                    if (old != PageNum)
                    {
                        CtrlPageButton();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// 上頁左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int old = PageNum;

                    PageNum--;
                    // Clamps at 1, so 上頁 on the first page changes nothing.
                    if (PageNum < 1)
                    {
                        PageNum = 1;
                    }
                    skipcount = (PageNum - 1) * nudRow;
                    if (old != PageNum)
                    {
                        CtrlPageButton();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// 跳轉頁左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGo_Click(object sender, EventArgs e)
        {
            try
            {
                // All checks run before parsing: data exists, the target and page count boxes are
                // non-blank, the page count is not "0", and TString.isInteger accepts the target
                // text.
                if (dt.Rows.Count > 0 && iptGoPage.Text.Trim() != "" && lblpageCount.Text.Trim() != "" && lblpageCount.Text.Trim() != "0" && com.PelraVo.TString.isInteger(iptGoPage.Text.Trim()))
                {
                    int goPage = int.Parse(iptGoPage.Text.Trim());
                    // Targets outside 1 to pagecount are ignored without a message; with 3 pages,
                    // 0 or 4 leave the grid unchanged. Unlike the other buttons, an in-range jump
                    // to the current page still reloads it.
                    if (goPage >= 1 && goPage <= int.Parse(lblpageCount.Text))
                    {
                        PageNum = goPage;
                        skipcount = (PageNum - 1) * nudRow;
                        CtrlPageButton();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }

        /// <summary>
        /// 查詢左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Reached from cmsQuery and cmsRowNullQuery; the toolbar 查詢 button runs
            // cmsRowNullMingXi_Click instead.
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("請選擇要查詢的客戶");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();//顯示正在加載
                TWTOutGoodManage tooGmng = new TWTOutGoodManage();
                string startDate = dtpDateBegin.Value.ToString("yyyy-MM-dd");
                string endDate = dtpDateEnd.Value.ToString("yyyy-MM-dd");
                //加載物料數據DataTable
                DataTable dtResult = tooGmng.GetWNChukuGoodDataForDGV(txtCustomerCode.Text, startDate, endDate);
                decimal countChengben = 0;
                decimal countSale = 0;
                decimal tempSumJE = 0;
                decimal countWb = 0;
                // Column 9 is the quantity. Column 11 is summed as is, while columns 13 and 15 are
                // multiplied by the absolute quantity: a row with quantity -3 and 2.50 in column
                // 13 adds 7.50 to countChengben. decimal.Parse throws on a blank or non-numeric
                // cell, so one bad cell fails the whole query into the catch block.
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    //qty
                    tempSumJE = decimal.Parse(dtResult.Rows[i][9].ToString());
                    countWb += decimal.Parse(dtResult.Rows[i][11].ToString());
                    countChengben += decimal.Parse(dtResult.Rows[i][13].ToString()) * Math.Abs(tempSumJE);
                    countSale += decimal.Parse(dtResult.Rows[i][15].ToString()) * Math.Abs(tempSumJE);
                }
                if (dtResult.Rows.Count > 0)
                {
                    // Added only when rows exist, with values in column order: columns 9 and 10
                    // show "0" and the totals use N2, so 1234.5 becomes 1,234.50 under a culture
                    // with comma grouping.
                    dtResult.Rows.Add("匯總", "", "", "", "", "", "", "", "", "0", "0", countWb.ToString("N2"), "", countChengben.ToString("N2"), "", countSale.ToString("N2"), "");
                }
                //cleargrid 防止報錯
                dataGridView_main.Columns.Clear();
                //加載物料數據DataTable
                this.dt = dtResult;
                // From here dt alone refers to the result, and all paging reads from it.
                dtResult = null;
                //datagridview
                if (this.dt.Rows.Count > 0)
                {
                    // A new result always starts on page 1 with skipcount 0 before CtrlPageButton
                    // counts pages.
                    PageNum = 1;
                    skipcount = (PageNum - 1) * nudRow;
                    CtrlPageButton();
                }
                else
                {
                    // For an empty result the paging boxes show 0 and 0 and the empty table is
                    // bound directly; the "0" page count also makes btnGo refuse jumps.
                    lblpCount.Text = "";
                    iptpageNum.Text = "0";
                    lblpageCount.Text = "0";
                    dataGridView_main.DataSource = this.dt;
                }
                // Leaves the grid in DisplayedCells mode with one-line headings once the result is
                // bound.
                dataGridView_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                // Clearing the flag turns off the double-click detail dialog, and the grid gets
                // the menu for per-row contract queries and re-running this summary.
                isQueryChengBenJE = false;
                dataGridView_main.ContextMenuStrip = cmsRowNull;
            }
            catch (Exception ex)
            {
                // The loading screen is closed here before the error box appears, and the finally
                // block closes it again.
                TLoadingHelper.CloseForm();//關閉已加載
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();//關閉已加載
            }

        }

        /// <summary>
        /// 右鍵菜單查詢左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsRowNullQuery_Click(object sender, EventArgs e)
        {
            // Re-runs the summary query with the current customer and dates from the grid's
            // context menu.
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// exportBtn左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rowNullExport_Click(object sender, EventArgs e)
        {
            // Export queries the data afresh from the current filters, so the file holds the
            // summary result whatever view the grid is showing.
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("請選擇要導出的客戶");
                return;
            }
            string save = TDialog.ShowSaveFileDialogs("批次出貨匯總表", TConst.CSVDefaultExt,
                    TConst.CSVFileFilter);
            // Nothing is queried or written when the save dialog returns an empty path.
            if (save != "")
            {
                System.IO.FileStream fs = null;
                System.IO.StreamWriter sw = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();//顯示正在加載

                    TWTOutGoodManage tooGmng = new TWTOutGoodManage();
                    string startDate = dtpDateBegin.Value.ToString("yyyy-MM-dd");
                    string endDate = dtpDateEnd.Value.ToString("yyyy-MM-dd");
                    //加載物料數據DataTable
                    DataTable dtResult = tooGmng.GetWNChukuGoodDataForDGV(txtCustomerCode.Text, startDate, endDate);
                    // Totals are computed exactly as in btnQuery_Click, so the exported 匯總 row
                    // matches the summary shown on screen.
                    decimal countChengben = 0;
                    decimal countSale = 0;
                    decimal tempSumJE = 0;
                    decimal countWb = 0;
                    for (int i = 0; i < dtResult.Rows.Count; i++)
                    {
                        //qty
                        tempSumJE = decimal.Parse(dtResult.Rows[i][9].ToString());
                        countWb += decimal.Parse(dtResult.Rows[i][11].ToString());
                        countChengben += decimal.Parse(dtResult.Rows[i][13].ToString()) * Math.Abs(tempSumJE);
                        countSale += decimal.Parse(dtResult.Rows[i][15].ToString()) * Math.Abs(tempSumJE);
                    }
                    if (dtResult.Rows.Count > 0)
                    {
                        dtResult.Rows.Add("匯總", "", "", "", "", "", "", "", "", "0", "0", countWb.ToString("N2"), "", countChengben.ToString("N2"), "", countSale.ToString("N2"), "");
                    }

                    //Write CSV
                    fs = new System.IO.FileStream(save, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // FileMode.Create replaces an existing file; three heading lines with title,
                    // customer name and date range come before the table.
                    sw = new System.IO.StreamWriter(fs, TConst.OutputEncoding);
                    sw.WriteLine("批次出貨匯總表");
                    sw.WriteLine("客戶:" + txtCustomerName.Text);
                    sw.WriteLine("出貨單日期:" + startDate + "至" + endDate);
                    // TCUtil writes the whole result, including the 匯總 row, to the same writer
                    // after the heading lines.
                    TCUtil.ExportDataTableToEXCEL(dtResult, sw);
                    sw.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();//關閉已加載
                    TMsgBox.showError(ex.Message);
                    TLog mylog = new TLog(TConst.LogFileName);
                    mylog.PageName = this.Text;
                    mylog.Message = ex.Message;
                    mylog.ErrorLog();
                    // This return still runs the finally block, which closes the writer, the
                    // stream and the loading screen.
                    return;
                }
                finally
                {
                    // The writer is closed before the stream; closing the StreamWriter also closes
                    // fs, and closing a FileStream twice is allowed.
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    TLoadingHelper.CloseForm();//關閉已加載
                }
            }
        }

        /// <summary>
        /// 查詢成本左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsRowNullMingXi_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler serves the 查詢 button and the Enter key, so the customer check runs
                // on every such press.
                if (txtCustomerCode.Text == "")
                {
                    TMsgBox.showMsg("請選擇要查詢的客戶");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();//顯示正在加載
                string startDate = dtpDateBegin.Value.ToString("yyyy-MM-dd");
                string endDate = dtpDateEnd.Value.ToString("yyyy-MM-dd");
                TWTOutManage tooGmng = new TWTOutManage();

                DataTable dtResult = null;
                // Unlike the goods queries, this one also passes projectinfo.ProjectCode as a
                // filter.
                dtResult = tooGmng.GetWNChukuForDGV(txtCustomerCode.Text, startDate, endDate, projectinfo.ProjectCode);

                decimal tempSumJE = 0;
                // Only column 5 is totalled: values 10.5 and 4 give 14.50 in the 匯總 row, which
                // carries nine values.
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    //qty
                    tempSumJE += decimal.Parse(dtResult.Rows[i][5].ToString());
                }
                if (dtResult.Rows.Count > 0)
                {
                    dtResult.Rows.Add("匯總", "", "", "", "", tempSumJE.ToString("N2"), "", "", "");
                }
                //cleargrid 防止報錯
                dataGridView_main.Columns.Clear();
                //加載物料數據DataTable
                this.dt = dtResult;
                dtResult = null;
                //datagridview
                if (this.dt.Rows.Count > 0)
                {
                    PageNum = 1;
                    skipcount = (PageNum - 1) * nudRow;
                    CtrlPageButton();
                }
                else
                {
                    lblpCount.Text = "";
                    iptpageNum.Text = "0";
                    lblpageCount.Text = "0";
                    dataGridView_main.DataSource = this.dt;
                }
                // Setting the flag enables the double-click detail dialog, and removing the
                // context menu leaves right-click empty in this view.
                isQueryChengBenJE = true;
                dataGridView_main.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();//關閉已加載
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();//關閉已加載
            }
        }

        /// <summary>
        /// datagridview雙擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Acts only on results of cmsRowNullMingXi_Click; column 0 of the current row is
                // the value handed to the detail form.
                if (dataGridView_main.Rows.Count > 0 && isQueryChengBenJE)
                {
                    string shh = dataGridView_main.Rows[dataGridView_main.CurrentRow.Index].Cells[0].Value.ToString();

                    // Skips blank cells and the appended 匯總 row, so only real rows open
                    // frmDanJuGoodsDetail in TDataAddType.WNChuKu mode.
                    if (shh != "" && shh != "匯總")
                    {
                        frmDanJuGoodsDetail goodsDetailF = new frmDanJuGoodsDetail();
                        goodsDetailF.ShowInTaskbar = false;
                        goodsDetailF.SetProjectInfo(projectinfo);
                        goodsDetailF.SetUserInfo(userinfo);
                        goodsDetailF.SetInfo(TDataAddType.WNChuKu, shh, false, true);
                        goodsDetailF.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
        }
        /// <summary>
        /// cmsoutPinHuoMingXi左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsoutPinHuoMingXi_Click(object sender, EventArgs e)
        {
            // A selected row is needed because its column 2 becomes the extra filter htbh; that
            // cell is read before the customer check.
            if (dataGridView_main.CurrentRow == null)
            {
                return;
            }
            string htbh = dataGridView_main.Rows[dataGridView_main.CurrentRow.Index].Cells[2].Value.ToString();
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("請選擇要查詢的客戶");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();//顯示正在加載
                string startDate = dtpDateBegin.Value.ToString("yyyy-MM-dd");
                string endDate = dtpDateEnd.Value.ToString("yyyy-MM-dd");
                TWTOutGoodManage tooGmng = new TWTOutGoodManage();
                //加載物料數據DataTable
                DataTable dtResult = tooGmng.GetWNChukuGoodDataForDGV(txtCustomerCode.Text, startDate, endDate, htbh);
                decimal countChengben = 0;
                decimal countSale = 0;

                // sumJE totals the signed quantities, unlike the cost and sale totals, which use
                // absolute values.
                decimal sumJE = 0;
                decimal countWb = 0;
                decimal tempSumJE = 0;
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    //qty
                    tempSumJE = decimal.Parse(dtResult.Rows[i][9].ToString());
                    sumJE += tempSumJE;
                    countWb += decimal.Parse(dtResult.Rows[i][11].ToString());
                    countChengben += decimal.Parse(dtResult.Rows[i][13].ToString()) * Math.Abs(tempSumJE);
                    countSale += decimal.Parse(dtResult.Rows[i][15].ToString()) * Math.Abs(tempSumJE);
                }
                if (dtResult.Rows.Count > 0)
                {
                    // Column 10 of the 匯總 row is the average foreign unit price countWb / sumJE:
                    // 300 over a quantity of 12 gives 25.00. A zero total quantity leaves it at 0
                    // rather than dividing.
                    decimal countwbDanJia = 0;
                    if (sumJE != 0)
                    {
                        countwbDanJia = countWb / sumJE;
                    }
                    dtResult.Rows.Add("匯總", "", "", "", "", "", "", "", "", sumJE.ToString("N2"), countwbDanJia.ToString("N2"), countWb.ToString("N2"), "", countChengben.ToString("N2"), "", countSale.ToString("N2"), "");
                }
                //cleargrid 防止報錯
                dataGridView_main.Columns.Clear();
                //加載物料數據DataTable
                this.dt = dtResult;
                dtResult = null;
                //datagridview
                if (this.dt.Rows.Count > 0)
                {
                    PageNum = 1;
                    skipcount = (PageNum - 1) * nudRow;
                    CtrlPageButton();
                }
                else
                {
                    lblpCount.Text = "";
                    iptpageNum.Text = "0";
                    lblpageCount.Text = "0";
                    dataGridView_main.DataSource = this.dt;
                }
                dataGridView_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                isQueryChengBenJE = false;
                // The same menu stays attached, so another contract query can be started from a
                // row of this narrowed result.
                dataGridView_main.ContextMenuStrip = cmsRowNull;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();//關閉已加載
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();//關閉已加載
            }
        }

        /// <summary>
        /// outsrcProductcms事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outsrcProductcms_Click(object sender, EventArgs e)
        {
            //数据来源产品明细
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("請選擇要查詢的客戶");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();//顯示正在加載
                // Source query: quantity is column 9 and the unit values in columns 11 and 13 are
                // multiplied by its absolute value; the 匯總 row holds 15 values with quantity shown
                // as "0".
                TWTOutGoodSrcManage tooGmng = new TWTOutGoodSrcManage();
                string startDate = dtpDateBegin.Value.ToString("yyyy-MM-dd");
                string endDate = dtpDateEnd.Value.ToString("yyyy-MM-dd");
                //加載物料數據DataTable
                DataTable dtResult = tooGmng.GetWNChukuGoodSrcDataForDGV(txtCustomerCode.Text, startDate, endDate); 
                decimal countChengben = 0;
                decimal countSale = 0;
                decimal tempSumJE = 0;
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    //qty
                    tempSumJE = decimal.Parse(dtResult.Rows[i][9].ToString());
                    countChengben += decimal.Parse(dtResult.Rows[i][11].ToString()) * Math.Abs(tempSumJE);
                    countSale += decimal.Parse(dtResult.Rows[i][13].ToString()) * Math.Abs(tempSumJE);
                }
                if (dtResult.Rows.Count > 0)
                {
                    dtResult.Rows.Add("匯總", "", "", "", "", "", "", "", "", "0", "", countChengben.ToString("N2"), "", countSale.ToString("N2"), "");
                }
                //cleargrid 防止報錯
                dataGridView_main.Columns.Clear();
                //加載物料數據DataTable
                this.dt = dtResult;
                dtResult = null;
                //datagridview
                if (this.dt.Rows.Count > 0)
                {
                    PageNum = 1;
                    skipcount = (PageNum - 1) * nudRow;
                    CtrlPageButton();
                }
                else
                {
                    lblpCount.Text = "";
                    iptpageNum.Text = "0";
                    lblpageCount.Text = "0";
                    dataGridView_main.DataSource = this.dt;
                }
                dataGridView_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                isQueryChengBenJE = false;
                // Attaches the source menu so rows of this result can start the per-contract
                // source query.
                dataGridView_main.ContextMenuStrip = outSrcPinHuoRowNull;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();//關閉已加載
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();//關閉已加載
            }


        }

        /// <summary>
        /// 數據來源右鍵菜單查詢左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outSrcRowNullQuery_Click(object sender, EventArgs e)
        {
            // Re-runs the source product query with the current customer and dates from the grid's
            // context menu.
            outsrcProductcms_Click(sender, e);
        }

        /// <summary>
        /// outWaiXiaoSrcProductRowNullcms左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outWaiXiaoSrcProductRowNullcms_Click(object sender, EventArgs e)
        {
            //数据来源產品明細
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("請選擇要導出的客戶");
                return;
            }
            string save = TDialog.ShowSaveFileDialogs("數據來源產品明細", TConst.CSVDefaultExt,
                    TConst.CSVFileFilter);
            // Nothing is queried or written when the save dialog returns an empty path.
            if (save != "")
            {
                System.IO.FileStream fs = null;
                System.IO.StreamWriter sw = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();//顯示正在加載
                    TWTOutGoodSrcManage tooGmng = new TWTOutGoodSrcManage();
                    string startDate = dtpDateBegin.Value.ToString("yyyy-MM-dd");
                    string endDate = dtpDateEnd.Value.ToString("yyyy-MM-dd");
                    //加載物料數據DataTable
                    DataTable dtResult = tooGmng.GetWNChukuGoodSrcDataForDGV(txtCustomerCode.Text, startDate, endDate);
                    // Totals are computed exactly as in outsrcProductcms_Click, so the exported 匯總
                    // row matches the on-screen source result.
                    decimal countChengben = 0;
                    decimal countSale = 0;
                    decimal tempSumJE = 0;
                    for (int i = 0; i < dtResult.Rows.Count; i++)
                    {
                        //qty
                        tempSumJE = decimal.Parse(dtResult.Rows[i][9].ToString());
                        countChengben += decimal.Parse(dtResult.Rows[i][11].ToString()) * Math.Abs(tempSumJE);
                        countSale += decimal.Parse(dtResult.Rows[i][13].ToString()) * Math.Abs(tempSumJE);
                    }
                    if (dtResult.Rows.Count > 0)
                    {
                        dtResult.Rows.Add("匯總", "", "", "", "", "", "", "", "", "0", "", countChengben.ToString("N2"), "", countSale.ToString("N2"), "");
                    }

                    //Write CSV
                    fs = new System.IO.FileStream(save, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // FileMode.Create replaces an existing file; the heading lines name this
                    // source report, the customer and the date range.
                    sw = new System.IO.StreamWriter(fs, TConst.OutputEncoding);
                    sw.WriteLine("批次出貨數據來源產品明細");
                    sw.WriteLine("客戶:" + txtCustomerName.Text);
                    sw.WriteLine("出貨單日期:" + startDate + "至" + endDate);
                    TCUtil.ExportDataTableToEXCEL(dtResult, sw);
                    sw.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();//關閉已加載
                    TMsgBox.showError(ex.Message);
                    TLog mylog = new TLog(TConst.LogFileName);
                    mylog.PageName = this.Text;
                    mylog.Message = ex.Message;
                    mylog.ErrorLog();
                    // This return still runs the finally block, which closes the writer, the
                    // stream and the loading screen.
                    return;
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    TLoadingHelper.CloseForm();//關閉已加載
                }
            }
        }

        /// <summary>
        /// outsrcbasicproductcms事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outsrcbasicproductcms_Click(object sender, EventArgs e)
        {
            //数据来源產品明細
            if (dataGridView_main.CurrentRow == null)
            {
                return;
            }
            // Column 2 of the selected row becomes the htbh filter for the source query; the row
            // is read before the customer check.
            string htbh = dataGridView_main.Rows[dataGridView_main.CurrentRow.Index].Cells[2].Value.ToString();
            if (txtCustomerCode.Text == "")
            {
                TMsgBox.showMsg("請選擇要查詢的客戶");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();//顯示正在加載
                string startDate = dtpDateBegin.Value.ToString("yyyy-MM-dd");
                string endDate = dtpDateEnd.Value.ToString("yyyy-MM-dd");
                TWTOutGoodSrcManage tooGmng = new TWTOutGoodSrcManage();
                //加載物料數據DataTable
                DataTable dtResult = tooGmng.GetWNChukuGoodSrcDataForDGV(txtCustomerCode.Text, startDate, endDate, htbh);
                decimal countChengben = 0;
                decimal countSale = 0;

                // sumJE totals signed quantities and is shown in column 9 of the 匯總 row; this view
                // adds no average unit price.
                decimal sumJE = 0;
                decimal tempSumJE = 0;
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    //qty
                    tempSumJE = decimal.Parse(dtResult.Rows[i][9].ToString());
                    sumJE += tempSumJE;
                    countChengben += decimal.Parse(dtResult.Rows[i][11].ToString()) * Math.Abs(tempSumJE);
                    countSale += decimal.Parse(dtResult.Rows[i][13].ToString()) * Math.Abs(tempSumJE);
                }
                if (dtResult.Rows.Count > 0)
                {
                    dtResult.Rows.Add("匯總", "", "", "", "", "", "", "", "", sumJE.ToString("N2"), "", countChengben.ToString("N2"), "", countSale.ToString("N2"), "");
                }
                //cleargrid 防止報錯
                dataGridView_main.Columns.Clear();
                //加載物料數據DataTable
                this.dt = dtResult;
                dtResult = null;
                //datagridview
                if (this.dt.Rows.Count > 0)
                {
                    PageNum = 1;
                    skipcount = (PageNum - 1) * nudRow;
                    CtrlPageButton();
                }
                else
                {
                    lblpCount.Text = "";
                    iptpageNum.Text = "0";
                    lblpageCount.Text = "0";
                    dataGridView_main.DataSource = this.dt;
                }
                dataGridView_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                isQueryChengBenJE = false;
                // Keeps the source menu attached so further contract source queries can start from
                // this narrowed result.
                dataGridView_main.ContextMenuStrip = outSrcPinHuoRowNull;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();//關閉已加載
                TMsgBox.showError(ex.Message);
                TLog mylog = new TLog(TConst.LogFileName);
                mylog.PageName = this.Text;
                mylog.Message = ex.Message;
                mylog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();//關閉已加載
            }
        }

        /// <summary>
        /// btnAllFurl左鍵點擊事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllFurl_Click(object sender, EventArgs e)
        {
            // Tag.ToString expects the Tag the designer set; "1" switches columns to
            // displayed-cells sizing and stores "2", any other value switches to fill and stores
            // "1", so clicks alternate.
            if (btnAllFurl.Tag.ToString() == "1")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dataGridView_main);
                btnAllFurl.Tag = "2";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dataGridView_main);
                btnAllFurl.Tag = "1";
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// 設計器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNChukuSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomerName = new JXC.Controls.DLenTextBox();
            this.btnSelectCustomer = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnMenu = new System.Windows.Forms.Button();
            this.btnSrcMenu = new System.Windows.Forms.Button();
            this.btnAllFurl = new System.Windows.Forms.Button();
            this.txtCustomerCode = new JXC.Controls.DLenTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_main = new System.Windows.Forms.DataGridView();
            this.flpHeader = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPre = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.iptpageNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.lblpageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.iptGoPage = new System.Windows.Forms.ToolStripTextBox();
            this.btnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblpCount = new System.Windows.Forms.ToolStripLabel();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsExport = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRowNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsoutPinHuoMingXi = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRowNullQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSrcMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.outsrcProductcms = new System.Windows.Forms.ToolStripMenuItem();
            this.outWaiXiaoSrcProductRowNullcms = new System.Windows.Forms.ToolStripMenuItem();
            this.outSrcPinHuoRowNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.outsrcbasicproductcms = new System.Windows.Forms.ToolStripMenuItem();
            this.outSrcRowNullQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpDateBegin = new ZenraTor.DateTimePickerColor();
            this.dtpDateEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_main)).BeginInit();
            this.flpHeader.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.cmsRowNull.SuspendLayout();
            this.cmsSrcMenu.SuspendLayout();
            this.outSrcPinHuoRowNull.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1127, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1127, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtpDateBegin);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtpDateEnd);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtCustomerName);
            this.flowLayoutPanel1.Controls.Add(this.btnSelectCustomer);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnMenu);
            this.flowLayoutPanel1.Controls.Add(this.btnSrcMenu);
            this.flowLayoutPanel1.Controls.Add(this.btnAllFurl);
            this.flowLayoutPanel1.Controls.Add(this.txtCustomerCode);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1121, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "出貨單日期:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "客戶:";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BackColor = System.Drawing.Color.White;
            this.txtCustomerName.Location = new System.Drawing.Point(423, 3);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(157, 21);
            this.txtCustomerName.TabIndex = 26;
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectCustomer.FlatAppearance.BorderSize = 0;
            this.btnSelectCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectCustomer.Image = global::JXC.Properties.Resources.select;
            this.btnSelectCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectCustomer.Location = new System.Drawing.Point(586, 3);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(55, 23);
            this.btnSelectCustomer.TabIndex = 27;
            this.btnSelectCustomer.Text = "選擇";
            this.btnSelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectCustomer.UseVisualStyleBackColor = false;
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Image = global::JXC.Properties.Resources.query;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(647, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查詢";
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.cmsRowNullMingXi_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.BackColor = System.Drawing.SystemColors.Control;
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.Image = global::JXC.Properties.Resources.menu;
            this.btnMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMenu.Location = new System.Drawing.Point(733, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(80, 23);
            this.btnMenu.TabIndex = 6;
            this.btnMenu.Text = "出貨明細";
            this.btnMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnSrcMenu
            // 
            this.btnSrcMenu.BackColor = System.Drawing.SystemColors.Control;
            this.btnSrcMenu.FlatAppearance.BorderSize = 0;
            this.btnSrcMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSrcMenu.Image = global::JXC.Properties.Resources.menu;
            this.btnSrcMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSrcMenu.Location = new System.Drawing.Point(819, 3);
            this.btnSrcMenu.Name = "btnSrcMenu";
            this.btnSrcMenu.Size = new System.Drawing.Size(105, 23);
            this.btnSrcMenu.TabIndex = 28;
            this.btnSrcMenu.Text = "數據來源明細";
            this.btnSrcMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSrcMenu.UseVisualStyleBackColor = false;
            this.btnSrcMenu.Click += new System.EventHandler(this.btnSrcMenu_Click);
            // 
            // btnAllFurl
            // 
            this.btnAllFurl.BackColor = System.Drawing.SystemColors.Control;
            this.btnAllFurl.FlatAppearance.BorderSize = 0;
            this.btnAllFurl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllFurl.Image = global::JXC.Properties.Resources.allfurl;
            this.btnAllFurl.Location = new System.Drawing.Point(930, 3);
            this.btnAllFurl.Name = "btnAllFurl";
            this.btnAllFurl.Size = new System.Drawing.Size(28, 23);
            this.btnAllFurl.TabIndex = 31;
            this.btnAllFurl.Tag = "1";
            this.btnAllFurl.UseVisualStyleBackColor = false;
            this.btnAllFurl.Click += new System.EventHandler(this.btnAllFurl_Click);
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(964, 3);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(24, 21);
            this.txtCustomerCode.TabIndex = 12;
            this.txtCustomerCode.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_main);
            this.groupBox2.Controls.Add(this.flpHeader);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1127, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "批次出貨匯總";
            // 
            // dataGridView_main
            // 
            this.dataGridView_main.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_main.Location = new System.Drawing.Point(3, 17);
            this.dataGridView_main.Name = "dataGridView_main";
            this.dataGridView_main.RowTemplate.Height = 23;
            this.dataGridView_main.Size = new System.Drawing.Size(1121, 374);
            this.dataGridView_main.TabIndex = 0;
            this.dataGridView_main.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_main_DataBindingComplete);
            this.dataGridView_main.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView_main_RowStateChanged);
            this.dataGridView_main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_main_MouseDoubleClick);
            // 
            // flpHeader
            // 
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpHeader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPre,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.iptpageNum,
            this.toolStripLabel2,
            this.lblpageCount,
            this.toolStripLabel3,
            this.iptGoPage,
            this.btnGo,
            this.toolStripSeparator2,
            this.lblpCount});
            this.flpHeader.Location = new System.Drawing.Point(3, 391);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(1121, 25);
            this.flpHeader.TabIndex = 11;
            this.flpHeader.Text = "flpHeader";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(48, 22);
            this.btnFirst.Text = "首頁";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPre
            // 
            this.btnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPre.Image = ((System.Drawing.Image)(resources.GetObject("btnPre.Image")));
            this.btnPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(48, 22);
            this.btnPre.Text = "上頁";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(48, 22);
            this.btnNext.Text = "下頁";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(60, 22);
            this.btnLast.Text = "末頁";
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
            this.toolStripLabel1.Text = "當前頁";
            // 
            // iptpageNum
            // 
            this.iptpageNum.BackColor = System.Drawing.Color.White;
            this.iptpageNum.Name = "iptpageNum";
            this.iptpageNum.ReadOnly = true;
            this.iptpageNum.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "/";
            // 
            // lblpageCount
            // 
            this.lblpageCount.BackColor = System.Drawing.Color.White;
            this.lblpageCount.Name = "lblpageCount";
            this.lblpageCount.ReadOnly = true;
            this.lblpageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "到";
            // 
            // iptGoPage
            // 
            this.iptGoPage.Name = "iptGoPage";
            this.iptGoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // btnGo
            // 
            this.btnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGo.Image = ((System.Drawing.Image)(resources.GetObject("btnGo.Image")));
            this.btnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(36, 22);
            this.btnGo.Text = "跳轉";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblpCount
            // 
            this.lblpCount.Name = "lblpCount";
            this.lblpCount.Size = new System.Drawing.Size(0, 22);
            // 
            // cmsMenu
            // 
            this.cmsMenu.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsQuery,
            this.cmsExport});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(283, 68);
            // 
            // cmsQuery
            // 
            this.cmsQuery.Image = global::JXC.Properties.Resources.search;
            this.cmsQuery.Name = "cmsQuery";
            this.cmsQuery.Size = new System.Drawing.Size(282, 32);
            this.cmsQuery.Text = "查詢批次出貨匯總表";
            this.cmsQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmsExport
            // 
            this.cmsExport.Image = global::JXC.Properties.Resources.export;
            this.cmsExport.Name = "cmsExport";
            this.cmsExport.Size = new System.Drawing.Size(282, 32);
            this.cmsExport.Text = "導出批次出貨匯總表";
            this.cmsExport.Click += new System.EventHandler(this.rowNullExport_Click);
            // 
            // cmsRowNull
            // 
            this.cmsRowNull.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.cmsRowNull.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsoutPinHuoMingXi,
            this.cmsRowNullQuery});
            this.cmsRowNull.Name = "cmsRowNull";
            this.cmsRowNull.Size = new System.Drawing.Size(218, 68);
            // 
            // cmsoutPinHuoMingXi
            // 
            this.cmsoutPinHuoMingXi.Name = "cmsoutPinHuoMingXi";
            this.cmsoutPinHuoMingXi.Size = new System.Drawing.Size(217, 32);
            this.cmsoutPinHuoMingXi.Text = "查詢合同出貨明細";
            this.cmsoutPinHuoMingXi.Click += new System.EventHandler(this.cmsoutPinHuoMingXi_Click);
            // 
            // cmsRowNullQuery
            // 
            this.cmsRowNullQuery.Image = global::JXC.Properties.Resources.search;
            this.cmsRowNullQuery.Name = "cmsRowNullQuery";
            this.cmsRowNullQuery.Size = new System.Drawing.Size(217, 32);
            this.cmsRowNullQuery.Text = "查詢批次出貨匯總表";
            this.cmsRowNullQuery.Click += new System.EventHandler(this.cmsRowNullQuery_Click);
            // 
            // cmsSrcMenu
            // 
            this.cmsSrcMenu.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.cmsSrcMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outsrcProductcms,
            this.outWaiXiaoSrcProductRowNullcms});
            this.cmsSrcMenu.Name = "cmsMenu";
            this.cmsSrcMenu.Size = new System.Drawing.Size(307, 68);
            // 
            // outsrcProductcms
            // 
            this.outsrcProductcms.Image = global::JXC.Properties.Resources.search;
            this.outsrcProductcms.Name = "outsrcProductcms";
            this.outsrcProductcms.Size = new System.Drawing.Size(306, 32);
            this.outsrcProductcms.Text = "查詢數據來源產品明細";
            this.outsrcProductcms.Click += new System.EventHandler(this.outsrcProductcms_Click);
            // 
            // outWaiXiaoSrcProductRowNullcms
            // 
            this.outWaiXiaoSrcProductRowNullcms.Image = global::JXC.Properties.Resources.export;
            this.outWaiXiaoSrcProductRowNullcms.Name = "outWaiXiaoSrcProductRowNullcms";
            this.outWaiXiaoSrcProductRowNullcms.Size = new System.Drawing.Size(306, 32);
            this.outWaiXiaoSrcProductRowNullcms.Text = "導出數據來源產品明細";
            this.outWaiXiaoSrcProductRowNullcms.Click += new System.EventHandler(this.outWaiXiaoSrcProductRowNullcms_Click);
            // 
            // outSrcPinHuoRowNull
            // 
            this.outSrcPinHuoRowNull.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.outSrcPinHuoRowNull.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outsrcbasicproductcms,
            this.outSrcRowNullQuery});
            this.outSrcPinHuoRowNull.Name = "cmsRowNull";
            this.outSrcPinHuoRowNull.Size = new System.Drawing.Size(242, 68);
            // 
            // outsrcbasicproductcms
            // 
            this.outsrcbasicproductcms.Name = "outsrcbasicproductcms";
            this.outsrcbasicproductcms.Size = new System.Drawing.Size(241, 32);
            this.outsrcbasicproductcms.Text = "查詢合同數據來源產品明細";
            this.outsrcbasicproductcms.Click += new System.EventHandler(this.outsrcbasicproductcms_Click);
            // 
            // outSrcRowNullQuery
            // 
            this.outSrcRowNullQuery.Image = global::JXC.Properties.Resources.search;
            this.outSrcRowNullQuery.Name = "outSrcRowNullQuery";
            this.outSrcRowNullQuery.Size = new System.Drawing.Size(241, 32);
            this.outSrcRowNullQuery.Text = "查詢數據來源產品明細";
            this.outSrcRowNullQuery.Click += new System.EventHandler(this.outSrcRowNullQuery_Click);
            // 
            // dtpDateBegin
            // 
            this.dtpDateBegin.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateBegin.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateBegin.BorderColor = System.Drawing.Color.Gray;
            this.dtpDateBegin.FColor = System.Drawing.Color.White;
            this.dtpDateBegin.Location = new System.Drawing.Point(74, 3);
            this.dtpDateBegin.Name = "dtpDateBegin";
            this.dtpDateBegin.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDateBegin.Size = new System.Drawing.Size(125, 24);
            this.dtpDateBegin.TabIndex = 42;
            this.dtpDateBegin.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpDateEnd.BorderColor = System.Drawing.Color.Gray;
            this.dtpDateEnd.FColor = System.Drawing.Color.White;
            this.dtpDateEnd.Location = new System.Drawing.Point(228, 3);
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dtpDateEnd.Size = new System.Drawing.Size(118, 24);
            this.dtpDateEnd.TabIndex = 43;
            this.dtpDateEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWNChukuSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1127, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWNChukuSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWNChukuSum";
            this.Load += new System.EventHandler(this.frmJPInStockManage_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_main)).EndInit();
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.cmsMenu.ResumeLayout(false);
            this.cmsRowNull.ResumeLayout(false);
            this.cmsSrcMenu.ResumeLayout(false);
            this.outSrcPinHuoRowNull.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
