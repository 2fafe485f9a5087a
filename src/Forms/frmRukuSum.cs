/*
 * Queries the goods receipts of one chosen supplier over a date range and shows them in a grid in
 * one of four views: the receipt list, every goods line, a per-goods summary, or the lines of one
 * good. Each query loads its full result into the shared field dt, appends a totals row, resets
 * currentPage to 1 and calls CurrentPageSetting, which computes the page count and has
 * SetDataSource bind only the rows of the current page. The paging buttons change currentPage and
 * re-slice the same dt without querying again. The export handlers re-run the same queries and
 * write the table to a file under three header lines, and the print handler passes the lines to a
 * report form. mouseLeaveFlag and the grid's ContextMenuStrip record which view is showing, so
 * double-click and right-click act on the right kind of row.
 */
using JXC.Controls;
using JXC.Models;
using JXC.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 入库汇总查询
    /// </summary>
    public class frmRukuSum : System.Windows.Forms.Form
    {
        #region     变量声明
        //系统变量

        //鼠标移出事件标识
        private bool mouseLeaveFlag = false;
        //当前用户
        private TUser user = new TUser();
        //当前工程信息信息
        private TProject project = new TProject();
        //全局配置类 用来读取设置文件
        private com.PelraVo.Common.TConfigFile config;
        //每页显示大小
        private int pageSize = 0;
        //总记录数
        private int recordSize = 0;
        //总页数
        private int pageNum = 0;
        //当前页
        private int currentPage = 1;
        //开始记录行
        private int startPage = 0;
        //当前窗体的数据源
        private DataTable dt = new DataTable();
        #endregion
        /// <summary>
        /// InitializeComponent must run first, because the renderer assignments below dereference
        /// toolStrip1 and the four context menus, which it creates. The config object comes from
        /// the shared Instance property, and Load reads page size and colours from it.
        /// </summary>
        public frmRukuSum()
        {

            InitializeComponent();
            // These placeholder objects are replaced by SetUserInfo and SetProjectInfo. Callers
            // should call both before the form loads, because Load logs user.username and
            // project.ProjectCode.
            user = new TUser();
            project = new TProject();
            config = com.PelraVo.Common.TConfigFile.Instance;
            this.toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, config);
            this.contextMenuStripAdd.Renderer = new YWContextMenuRenderer(this.contextMenuStripAdd, config);
            this.contextMenuStripOutPut.Renderer = new YWContextMenuRenderer(this.contextMenuStripOutPut, config);
            this.contextMenuStripPrint.Renderer = new YWContextMenuRenderer(this.contextMenuStripPrint, config);
            this.contextMenuStripReSet.Renderer = new YWContextMenuRenderer(this.contextMenuStripReSet, config);
        }
        #region 接收从主界面传递过来的信息---用户信息和工程信息---两个方法
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user">用户类</param>
        public void SetUserInfo(TUser user)
        {
            // The reference is kept and later passed to frmSupplySelect and frmDanJuGoodsDetail.
            // It is also read for the log entry in Load and for the printing user's name in the
            // print handler.
            this.user = user;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        /// <param name="_tp">工程类</param>
        public void SetProjectInfo(TProject _tp)
        {
            // The project is passed to the child forms and report form. Its ProjectCode is used
            // for logging and for the system-info lookup that decides whether the report hides
            // prices.
            this.project = _tp;
        }
        #endregion

        #region        相关方法
        /// <summary>
        /// 设置当前页和总页数
        /// </summary>
        private void CurrentPageSetting()
        {
            //重新计数总页数
            recordSize = dt.Rows.Count;
            // Integer division gives the full pages, and the remainder check two lines down adds
            // one page for a partial page. With 45 records and pageSize 20: 45/20 = 2 and 45%20 =
            // 5 > 0, so pageNum = 3. recordSize counts the appended totals row, so that row ends
            // up on the last page. pageSize is set in Load from config, and a pageSize of zero
            // makes this division throw.
            pageNum = recordSize / pageSize;
            // The record-count label is built from a prefix constant, the count, and a suffix
            // constant.
            this.tsl_RecordSize.Text = com.PelraVo.Common.TConst.PublicRecordSize + recordSize.ToString() + com.PelraVo.Common.TConst.PublicRecord;
            if (recordSize % pageSize > 0) pageNum++;
            // The total-page box is read back by tsb_Go_Click to bound the requested page number,
            // so it must stay in step with pageNum.
            this.tsb_TotalPackage.Text = pageNum.ToString();
            this.tsb_CurrentPackage.Text = currentPage.ToString();
            // SetDataSource reads currentPage, pageNum and recordSize, so it must run after they
            // are recomputed above.
            SetDataSource();
        }
        /// <summary>
        /// 设置数据源
        /// </summary>
        private void SetDataSource()
        {
            // endPage is an exclusive upper row index into dt for the page being shown.
            int endPage = 0;
            DataTable dtemp = new DataTable();
            //设置该页最后一行 如果当前页等于总页数，那么结束行等于总记录数；如果当前页不是总页数那么当前行=当前页*页面的大小
            if (currentPage == pageNum)
            {
                // On the last page the slice runs to the end of dt. With 45 records, page 3 of 3
                // gives endPage = 45, so rows 40 to 44 are shown.
                endPage = recordSize;
            }
            else
            {
                // On any earlier page the slice ends after a full page. Page 2 with pageSize 20
                // gives endPage = 40, and startPage on the next line becomes 20, so rows 20 to 39
                // are shown.
                endPage = pageSize * currentPage;
            }
            //获得起始行
            startPage = (currentPage - 1) * pageSize;
            //创建一个同结构的空表
            dtemp = dt.Clone();
            // The Clone call above copies only the schema. ImportRow then copies each row of the
            // page into that separate table, so the grid is bound to a page-sized table while dt
            // keeps every row.
            for (int i = startPage; i < endPage; i++)
            {
                dtemp.ImportRow(dt.Rows[i]);
                // startPage moves forward with each imported row and ends equal to endPage. The
                // loop bound uses i, so this does not change which rows are copied.
                startPage++;
            }
            // Assigning a new table raises DataBindingComplete, which makes
            // dgv1_DataBindingComplete resize the columns for the new page.
            this.dataGridView1.DataSource = dtemp;
        }
        /// <summary>
        /// 给入库明细添加合计行
        /// </summary>
        /// <param name="dtOrder">入库明细</param>
        private void AddGoodsDetailSumRow(DataTable dtOrder)
        {
            //合计金额
            decimal sumMoney = 0;
            //合计重量
            decimal sumWeight = 0;
            //合计尺寸
            decimal sumSize = 0;
            //行数量
            decimal num = 0;
            // The loop reads columns by position, so it depends on the column order of the table
            // returned by the detail query. Money adds column 12 × column 19. Weight and size add
            // column 14 or 16 × |column 9|. Each addend is skipped when its column text is empty.
            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                if (dtOrder.Rows[i][12].ToString() != "")
                {
                    // Example: column 12 = "5.00" and column 19 = "3" add 15.00 to sumMoney.
                    sumMoney = sumMoney + decimal.Parse(dtOrder.Rows[i][12].ToString()) * decimal.Parse(dtOrder.Rows[i][19].ToString());
                }
                // Column 9 is parsed without an empty check, so an empty or non-numeric quantity
                // makes decimal.Parse throw, and the calling handler's catch shows the error. Its
                // absolute value is used below, so a negative quantity still adds positive weight
                // and size.
                num = decimal.Parse(dtOrder.Rows[i][9].ToString());
                if (dtOrder.Rows[i][14].ToString() != "")
                {
                    // Example: column 14 = "1.5" and quantity -2 add 1.5 × 2 = 3.0 to sumWeight.
                    sumWeight = sumWeight + decimal.Parse(dtOrder.Rows[i][14].ToString()) * Math.Abs(num);
                }
                if (dtOrder.Rows[i][16].ToString() != "")
                {
                    sumSize = sumSize + decimal.Parse(dtOrder.Rows[i][16].ToString()) * Math.Abs(num);
                }
            }
            // The totals row is added only when there are rows, so an empty result stays empty and
            // the caller's no-data branch runs. The 18 values place the zero constant at positions
            // 9 to 11 and the money, weight and size totals at 12, 14 and 16. A DataTable fills
            // any columns after the last supplied value with defaults.
            if (dtOrder.Rows.Count > 0)
            {
                dtOrder.Rows.Add(new Object[] { "合计", "", "", "", "", "", "", "", "", com.PelraVo.Common.TConst.PublicZero, com.PelraVo.Common.TConst.PublicZero, com.PelraVo.Common.TConst.PublicZero, sumMoney.ToString("0.00"), "", sumWeight.ToString("0.00"), "", sumSize.ToString("0.00"), "" });
            }
        }
        /// <summary>
        /// 给入库单列表添加合计行
        /// </summary>
        /// <param name="dtOrder">入库单列表</param>
        private void AddOrderSumRow(DataTable dtOrder)
        {
            // returnAmount sums column 4 of every receipt row with no empty check. sumJZ sums
            // column 6 only where that column is non-empty.
            decimal returnAmount = 0, sumJZ = 0;
            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                // Example: two receipts with column 4 equal to 3 and 5 give returnAmount = 8. A
                // blank column 4 would make this parse throw.
                returnAmount = returnAmount + decimal.Parse(dtOrder.Rows[i][4].ToString());
                if (dtOrder.Rows[i][6].ToString() != "")
                {
                    sumJZ = sumJZ + decimal.Parse(dtOrder.Rows[i][6].ToString());
                }
            }
            if (dtOrder.Rows.Count > 0)
            {
                // The totals row has nine values: the label in column 0, the column 4 sum
                // unformatted, a literal 0 in column 5 and the column 6 sum in column 6. No totals
                // row is added to an empty list.
                dtOrder.Rows.Add(new Object[] { "合计", "", "", "", returnAmount.ToString(), 0, sumJZ.ToString(), "", "" });
            }
        }
        /// <summary>
        /// 按商品汇总入库明细
        /// </summary>
        /// <param name="dtOrder">入库明细</param>
        /// <param name="dtTypes">入库商品列表</param>
        /// <returns>商品汇总表</returns>
        private DataTable GetGoodsSumTable(DataTable dtOrder, DataTable dtTypes)
        {
            // Each row of dtTypes is one distinct good, and column 0 holds its id. That id becomes
            // the key of one accumulator slot.
            int typeCount = dtTypes.Rows.Count;
            //商品编号、数量、金额、重量、尺寸
            string[,] sums = new string[typeCount, 5];
            for (int i = 0; i < typeCount; i++)
            {
                sums[i, 0] = dtTypes.Rows[i][0].ToString();
                sums[i, 1] = com.PelraVo.Common.TConst.PublicZero;
                sums[i, 2] = com.PelraVo.Common.TConst.PublicZero;
                sums[i, 3] = com.PelraVo.Common.TConst.PublicZero;
                sums[i, 4] = com.PelraVo.Common.TConst.PublicZero;
            }
            for (int i = 0; i < dtOrder.Rows.Count; i++)
            {
                // Column 2 of a detail row holds the good id. It is matched by a linear search
                // over the slots, so the cost is detail rows × distinct goods. A row whose id is
                // not in dtTypes adds nothing.
                string gid = dtOrder.Rows[i][2].ToString();
                for (int j = 0; j < typeCount; j++)
                {
                    if (sums[j, 0] != gid)
                    {
                        continue;
                    }
                    // The quantity keeps its sign in the quantity sum. Money adds column 12 ×
                    // column 19 with no empty check, unlike AddGoodsDetailSumRow, so an empty
                    // price here throws.
                    decimal num = decimal.Parse(dtOrder.Rows[i][9].ToString());
                    decimal sumNum = decimal.Parse(sums[j, 1]) + num;
                    decimal sumMoney = decimal.Parse(sums[j, 2]) + decimal.Parse(dtOrder.Rows[i][12].ToString()) * decimal.Parse(dtOrder.Rows[i][19].ToString());
                    sums[j, 1] = sumNum.ToString();
                    sums[j, 2] = sumMoney.ToString();
                    if (dtOrder.Rows[i][14].ToString() != "")
                    {
                        // Weight is stored rounded to two decimals after each row, so rounding
                        // happens per row. Example: a slot at 0 plus |-2| × 1.255 = 2.510 is
                        // stored as "2.51".
                        sums[j, 3] = (decimal.Parse(sums[j, 3]) + Math.Abs(num) * decimal.Parse(dtOrder.Rows[i][14].ToString())).ToString("0.00");
                    }
                    if (dtOrder.Rows[i][16].ToString() != "")
                    {
                        sums[j, 4] = (decimal.Parse(sums[j, 4]) + Math.Abs(num) * decimal.Parse(dtOrder.Rows[i][16].ToString())).ToString("0.00");
                    }
                    // The loop stops at the first matching slot. If an id appeared twice in
                    // dtTypes, the later slot would keep its zero totals.
                    break;
                }
            }
            DataTable dtSum = new DataTable();
            // The summary table has a fixed 15-column layout of string columns. GetGoodData fills
            // the descriptive columns, and the accumulators fill quantity, price, money, weight
            // and size.
            string[] columns = new string[] { "gid", "gTiaoMa", "gName", "gType", "gLeiBie", "gColor", "gDanWei", "gNum", "gPrice", "gTotalMoney", "gMemo", "gWeight", "gWeightDanWei", "gSize", "gSizeDanWei" };
            foreach (string column in columns)
            {
                dtSum.Columns.Add(column, typeof(System.String));
            }
            decimal totalMoney = 0, totalWeight = 0, totalSize = 0;
            for (int i = 0; i < typeCount; i++)
            {
                // One goods lookup is made per distinct good to fill the code, name, type,
                // category, colour, unit and memo columns.
                TGood good = TGoodsManage.GetGoodData(sums[i, 0]);
                decimal num = decimal.Parse(sums[i, 1]);
                decimal price = 0;
                // The price shown is the average, money / quantity. It stays 0 when the net
                // quantity is zero, so the division cannot throw. Example: money 30 and quantity 4
                // give 7.50.
                if (num != 0)
                {
                    price = decimal.Parse(sums[i, 2]) / num;
                }
                // Grand totals are summed from the per-good slots, and the weight and size slots
                // are already rounded to two decimals.
                totalMoney = totalMoney + decimal.Parse(sums[i, 2]);
                totalWeight = totalWeight + decimal.Parse(sums[i, 3]);
                totalSize = totalSize + decimal.Parse(sums[i, 4]);
                // The quantity and money columns take the raw accumulator strings, while price is
                // formatted to two decimals.
                dtSum.Rows.Add(new Object[] { sums[i, 0], good.gTiaoMa, good.gName, good.gType, good.gLeiBie, good.gColor, good.gDanWei, sums[i, 1], price.ToString("0.00"), sums[i, 2], good.gMemo, sums[i, 3], good.gWeightDanWei, sums[i, 4], good.gSizeDanWei });
            }
            if (dtSum.Rows.Count > 0)
            {
                // The totals row puts the zero constant in the quantity and price columns and puts
                // the grand money, weight and size totals in theirs. It is added only when at
                // least one good exists.
                dtSum.Rows.Add(new Object[] { "合计", "", "", "", "", "", "", com.PelraVo.Common.TConst.PublicZero, com.PelraVo.Common.TConst.PublicZero, totalMoney.ToString("0.00"), "", totalWeight.ToString("0.00"), "", totalSize.ToString("0.00"), "" });
            }
            return dtSum;
        }
        #endregion
        #region        窗体初始化事件
        /// <summary>
        /// 窗体LOAD事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRukuSum_Load(object sender, EventArgs e)
        {
            // Any failure during setup, such as a colour setting that is not an integer, is shown
            // to the user and written to the log file. The form still opens, but pageSize may then
            // be left at zero.
            try
            {
                //窗体大小设置
                com.PelraVo.Common.TFormUtil.SetFormSetting(this,config);
                // The colour settings are stored as integer strings and converted to ARGB values
                // here. The same background and foreground colours are applied to both date
                // pickers.
                dtp_RkStart.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dtp_RkStart.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                dtpEnd.BgColor = Color.FromArgb(int.Parse(config.InputBgColor));
                dtpEnd.FColor = Color.FromArgb(int.Parse(config.HomeForeColor));
                //窗体文本
                this.Text = com.PelraVo.Common.TConst.ProgramName + "销售一览表";
                // Pressing Enter clicks btnQuery, which opens the query menu rather than running a
                // query.
                this.AcceptButton = this.btnQuery;
                //每页最大行数
                pageSize = config.GoodsPageSize;
                //格式化显示表格
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dataGridView1, this.config, false);
                //不折行
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // The default range is the last three months up to today. The handlers send both
                // ends to the queries as yyyy-MM-dd strings.
                dtp_RkStart.Value = DateTime.Now.AddMonths(-3);
                dtpEnd.Value = DateTime.Now;
                //添加数据对照表
                DataTable dt = new DataTable();
                // This local table hides the field dt and only gives the grid its column headers
                // before any query runs. The field dt stays empty, so every paging button does
                // nothing until a query fills it.
                dt.Columns.Add("gfTransportCode", typeof(System.String));
                dt.Columns.Add("gfDate", typeof(System.String));
                dt.Columns.Add("gfDH", typeof(System.String));
                dt.Columns.Add("gfPeople", typeof(System.String));
                dt.Columns.Add("pGetNum", typeof(System.String));
                dt.Columns.Add("pTotalMoney", typeof(System.String));
                dt.Columns.Add("pNoHDMoney", typeof(System.String));
                dt.Columns.Add("pHasHDMoney", typeof(System.String));
                dt.Columns.Add("pTotalWeight", typeof(System.String));
                dt.Columns.Add("pJingzhong", typeof(System.String));
                dt.Columns.Add("consumerPhone", typeof(System.String));
                this.dataGridView1.DataSource = dt;
                // Fill spreads the placeholder columns across the grid's width. Later bindings let
                // dgv1_DataBindingComplete choose the mode.
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //记录访问日志
                com.PelraVo.Common.TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode,com.PelraVo.Common.TConst.LogActionNameEnter+this.Text.Replace(com.PelraVo.Common.TConst.ProgramName,""),project.isStartLog);

            }
            catch (Exception ex)
            {
                // The same pattern follows in most handlers: show the message, then append it with
                // the form title to the log file.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        #endregion
        #region     接收变量
        /// <summary>
        /// 接收供应商信息
        /// </summary>
        /// <param name="str"></param>
        private void GetCustomer(String str)
        {
            // The selection string is split on the split-mark constant and needs at least two
            // parts. Part 1 goes to the visible name box and part 0 to the id box, whose text is
            // the supplyID passed to every query.
            List<string> strs = com.PelraVo.TString.Split(str, com.PelraVo.Common.TConst.splitMark);
            txtYonghu.Text = strs[1].ToString();
            txtYonghuTel.Text = strs[0].ToString();
        }
        #endregion
        #region   供应商事件
        /// <summary>
        /// 供应商选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYonghu_Click(object sender, EventArgs e)
        {
            try
            {
                // A new selection dialog is created on each click and given the current user and
                // project.
                frmSupplySelect frm = new frmSupplySelect();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(this.user);
                frm.SetProjectInfo(this.project);
                frm.SetGetStatus(true);
                // The dialog reports the chosen supplier through TransfEvent, so GetCustomer fills
                // the two text boxes before the modal ShowDialog call returns.
                frm.TransfEvent += new frmSupplySelect.TransfDelegate(GetCustomer);
                frm.ShowDialog();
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
        #endregion
        /// <summary>
        /// 显示明细菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_Addfile_Click(object sender, EventArgs e)
        {
            // The menus open directly under their buttons: x = 0 and y = the button's height.
            this.contextMenuStripAdd.Show(this.btnAddFile, 0, this.btnAddFile.Height);
        }
        private void tsm_Column_Click(object sender, EventArgs e)
        {
            // Despite the button's name, this opens the menu of goods-summary view and export
            // items.
            this.contextMenuStripReSet.Show(this.btnColumnResize, 0, this.btnColumnResize.Height);
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // btnQuery only opens the menu holding the receipt-list query and its export. The
            // query itself runs from that menu item.
            this.contextMenuStripPrint.Show(this.btnQuery, 0, this.btnQuery.Height);
        }
        #region   渲染后事件
        /// <summary>
        /// 绑定完成后 修改列显示宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to fit all its cells, and the widths are summed to test
            // whether the content fits the grid.
            int count = 0;
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                count += this.dataGridView1.Columns[i].Width;
            }
            //如果总宽度大于DATAGRIDVIEW宽度的时候修改为自动 大小改变模式
            if (count > this.dataGridView1.Size.Width)
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// 显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Each row header shows its index + 1. The grid holds only the current page, so
                // numbering restarts at 1 on every page. RowStateChanged fires for many state
                // changes, so the value is simply rewritten each time.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
        #endregion

        #region     分页
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_CurrentPackage_Click(object sender, EventArgs e)
        {
            // This handler serves the first-page button. The previous page is remembered so the
            // grid is re-sliced only when the page actually changes. Setting startPage here does
            // not matter, because SetDataSource recomputes it.
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int leacurr = currentPage;
                    currentPage = 1;
                    startPage = (currentPage - 1) * pageSize;
                    if (leacurr != currentPage)
                    {
                        CurrentPageSetting();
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
        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_NextPackage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int leacurr = currentPage;
                    currentPage++;
                    // The page number is clamped so that pressing Next on the last page keeps the
                    // same page and skips the reload.
                    if (currentPage > pageNum)
                        currentPage = pageNum;
                    startPage = (currentPage - 1) * pageSize;
                    if (leacurr != currentPage)
                    {
                        CurrentPageSetting();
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
        /// <summary>
        /// 尾页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_PagePackage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int leacurr = currentPage;
                    // The last page is pageNum as computed by the last CurrentPageSetting call.
                    currentPage = pageNum;
                    startPage = (currentPage - 1) * pageSize;
                    if (leacurr != currentPage)
                    {
                        CurrentPageSetting();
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
        /// <summary>
        /// 当前页减一
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_Forward_Click(object sender, EventArgs e)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    int leacurr = currentPage;
                    currentPage--;
                    // The page number is clamped at 1, so pressing Previous on the first page does
                    // nothing.
                    if (currentPage < 1)
                    {
                        currentPage = 1;
                    }
                    startPage = (currentPage - 1) * pageSize;
                    if (leacurr != currentPage)
                    {
                        CurrentPageSetting();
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
        /// <summary>
        /// 跳转到指定页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_Go_Click(object sender, EventArgs e)
        {
            try
            {
                // The page is changed only when data exists, the target box holds an integer, and
                // the total-page box is neither empty nor the zero constant.
                if (dt.Rows.Count > 0 && this.tsb_GoPage.Text.Trim() != "" && this.tsb_TotalPackage.Text.Trim() != "" && this.tsb_TotalPackage.Text.Trim() != com.PelraVo.Common.TConst.PublicZero && com.PelraVo.TString.isInteger(this.tsb_GoPage.Text.Trim()))
                {
                    int goPage = int.Parse(this.tsb_GoPage.Text.Trim());
                    // The bound check reads the total-page box text, which CurrentPageSetting
                    // keeps equal to pageNum. Example: with 3 pages, 0 and 4 are ignored and 3 is
                    // accepted. Unlike the other paging buttons, choosing the current page still
                    // reloads it.
                    if (goPage >= 1 && goPage <= int.Parse(this.tsb_TotalPackage.Text))
                    {
                        currentPage = goPage;
                        startPage = (currentPage - 1) * pageSize;
                        CurrentPageSetting();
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
        #endregion
        #region     入库单查询
        /// <summary>
        /// 入库单一览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrderQuery_Click(object sender, EventArgs e)
        {
            // The name box is the field checked for a selection, while the hidden id box supplies
            // the query key. Both are filled together by GetCustomer.
            string sName = txtYonghu.Text.Trim();
            string supplyID = txtYonghuTel.Text.Trim();
            string start = dtp_RkStart.Value.ToString("yyyy-MM-dd");
            string end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
            if (sName == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                return;
            }
            try
            {
                // The loading screen is closed in finally on every path. The catch also closes it
                // before showing the error, so the error box is not hidden behind the loading
                // screen.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                TRukuManage ruku = new TRukuManage();
                DataTable dtOrder = ruku.GetRkAllDataForDGV(supplyID, start, end);
                // The totals row is appended before the table becomes dt, so paging counts it as a
                // record and shows it on the last page.
                AddOrderSumRow(dtOrder);
                this.dt = dtOrder;
                dtOrder = null;
                if (this.dt.Rows.Count > 0)
                {
                    currentPage = 1;
                    startPage = (currentPage - 1) * pageSize;
                    CurrentPageSetting();
                }
                else
                {
                    this.tsl_RecordSize.Text = "";
                    this.tsb_TotalPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                    this.tsb_CurrentPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                    // An empty result is still bound, so the previous view's rows disappear, and
                    // the paging boxes show the zero constant.
                    this.dataGridView1.DataSource = dt;
                }
                // Double-click opens receipt details only in this view, because only here does
                // column 0 hold a receipt number.
                this.mouseLeaveFlag = true;
                this.dataGridView1.ContextMenuStrip = null;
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
        #endregion
        #region 导出EXCEL文件
        /// <summary>
        /// 导出入库单一览到EXCEL文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_OutPut_Click(object sender, EventArgs e)
        {
            // The same receipt-list query as the on-screen view runs again, and the result is
            // written to a file instead. dt and the grid are left unchanged.
            string sName = txtYonghu.Text.Trim();
            string supplyID = txtYonghuTel.Text.Trim();
            string start = dtp_RkStart.Value.ToString("yyyy-MM-dd");
            string end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
            if (sName == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                return;
            }
            // An empty path, as when the dialog gives no file, skips the export entirely.
            string outFilePath = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("销售一览表", com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
            if (outFilePath != "")
            {
                FileStream fs = null;
                StreamWriter sw = null;
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TRukuManage ruku = new TRukuManage();
                    DataTable dtOrder = ruku.GetRkAllDataForDGV(supplyID, start, end);
                    AddOrderSumRow(dtOrder);
                    // FileMode.Create replaces any existing file at the chosen path.
                    fs = new FileStream(outFilePath, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, com.PelraVo.Common.TConst.OutputEncoding);
                    // Three header lines are written first: a title, the supplier name and the
                    // date range. The table follows.
                    sw.WriteLine("全部销售一览");
                    sw.WriteLine("工程名称:" + this.txtYonghu.Text);//工程名称
                    sw.WriteLine("日期范围" + start + "-" + end);
                    //导出数据
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dtOrder, sw);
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
                    // Closing the writer also closes the file stream, and the second Close on the
                    // same stream has no further effect.
                    if (sw != null)
                        sw.Close();
                    if (fs != null)
                        fs.Close();
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
        }
        /// <summary>
        /// 导出商品明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_goodsLikeDanjuMingxi_Click(object sender, EventArgs e)
        {
            // This export checks the id box rather than the name box. It writes every goods line
            // with its totals row.
            String supplyID = txtYonghuTel.Text.Trim();
            if (supplyID == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                return;
            }
            string outFilePath = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("销货一览表", com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
            if (outFilePath != "")
            {
                FileStream fs = null;
                StreamWriter sw = null;
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    string start = dtp_RkStart.Value.ToString("yyyy-MM-dd");
                    string end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
                    TRukuGoodsManage rukuGoods = new TRukuGoodsManage();
                    DataTable dtOrder = rukuGoods.GetOneSupplyAllRukuGoodsDataForDGV(supplyID, start, end);
                    AddGoodsDetailSumRow(dtOrder);
                    fs = new FileStream(outFilePath, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, com.PelraVo.Common.TConst.OutputEncoding);
                    sw.WriteLine("销售一览");
                    sw.WriteLine("工程名称:" + this.txtYonghu.Text);//工程名称
                    sw.WriteLine("日期范围" + start + "-" + end);
                    //导出数据
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dtOrder, sw);
                    sw.Flush();

                }
                catch (Exception ex)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    // Unlike the other handlers, this catch only shows the message and does not
                    // write to the log file.
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                }
                finally
                {
                    if (sw != null)
                        sw.Close();
                    if (fs != null)
                        fs.Close();
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
        }
        private void tsmiAll_Click(object sender, EventArgs e)
        {
            // The right-click item in the single-good view leads back to the full goods-detail
            // list by reusing that handler.
            this.tsmi_GoodsDetail_Click(sender, e);
        }
        #endregion
        #region      表格双击明细
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // mouseLeaveFlag is true only after the receipt-list query, so double-clicks in
                // the goods views are ignored.
                if (this.dataGridView1.Rows.Count > 0 && this.mouseLeaveFlag)
                {

                    string dh_id = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    // The totals row is skipped because its column 0 holds the label 合计 instead of
                    // a receipt number.
                    if (dh_id != "" && dh_id != "合计")
                    {
                        frmDanJuGoodsDetail frm = new frmDanJuGoodsDetail();
                        frm.ShowInTaskbar = false;
                        frm.SetProjectInfo(this.project);
                        frm.SetUserInfo(this.user);
                        // The detail form is opened in the mode selected by TDataAddType.Caigou
                        // for the clicked receipt number.
                        frm.SetInfo(TDataAddType.Caigou, dh_id, false, true);//入库信息
                        frm.ShowDialog();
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
        #endregion
        #region  详细报表
        /// <summary>
        ///  商品汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodsCount_Click(object sender, EventArgs e)
        {
            // Two queries are run: the goods lines, then the distinct goods. Both feed
            // GetGoodsSumTable, whose result becomes dt.
            String sName = txtYonghu.Text.Trim();
            string supplyID = txtYonghuTel.Text.Trim();
            if (sName == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                return;
            }
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                TRukuGoodsManage rukuGoods = new TRukuGoodsManage();
                String start = this.dtp_RkStart.Value.ToString("yyyy-MM-dd");
                String end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
                DataTable dtOrder = rukuGoods.GetOneSupplyAllRukuGoodsDataForDGV(supplyID, start, end);
                if (dtOrder.Rows.Count > 0)
                {
                    TRukuGoodsManage rukuTypes = new TRukuGoodsManage();
                    DataTable dtTypes = rukuTypes.GetOneSupplyAllRukuGoodsTypes(supplyID, start, end);
                    DataTable dtSum = GetGoodsSumTable(dtOrder, dtTypes);
                    // The existing columns are cleared so that none from the previous view remain
                    // when the 15-column summary is bound.
                    this.dataGridView1.Columns.Clear();
                    dt = dtSum;
                    dtOrder = null;
                    if (dt.Rows.Count > 0)
                    {
                        currentPage = 1;
                        startPage = (currentPage - 1) * pageSize;
                        CurrentPageSetting();
                    }
                    else
                    {
                        this.tsl_RecordSize.Text = "";
                        this.tsb_TotalPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                        this.tsb_CurrentPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                        this.dataGridView1.DataSource = dt;
                    }
                    // Double-click is disabled because column 0 of the summary holds goods ids,
                    // not receipt numbers. The grid also gets no right-click menu.
                    this.mouseLeaveFlag = false;
                    this.dataGridView1.ContextMenuStrip = null;
                }
                else
                {
                    // With no goods lines, the empty detail table is bound directly. The paging
                    // boxes and mouseLeaveFlag keep their earlier values.
                    dt = dtOrder;
                    dtOrder = null;
                    this.dataGridView1.DataSource = dt;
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
        /// <summary>
        /// 导出商品汇总到EXCEL文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_OutPutGoodsCount_Click(object sender, EventArgs e)
        {
            string sName = txtYonghu.Text.Trim();
            string supplyID = txtYonghuTel.Text.Trim();
            if (sName == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                return;
            }
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // The save dialog runs inside try, so a failure there is also logged. If the
                // chosen range has no goods lines, no file is created.
                string outFilePath = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("销售一览表", com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
                if (outFilePath != "")
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TRukuGoodsManage rukuGoods = new TRukuGoodsManage();
                    string start = this.dtp_RkStart.Value.ToString("yyyy-MM-dd");
                    string end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
                    DataTable dtOrder = rukuGoods.GetOneSupplyAllRukuGoodsDataForDGV(supplyID, start, end);
                    if (dtOrder.Rows.Count > 0)
                    {
                        TRukuGoodsManage rukuTypes = new TRukuGoodsManage();
                        DataTable dtTypes = rukuTypes.GetOneSupplyAllRukuGoodsTypes(supplyID, start, end);
                        DataTable dtSum = GetGoodsSumTable(dtOrder, dtTypes);
                        fs = new FileStream(outFilePath, FileMode.Create, FileAccess.Write);
                        sw = new StreamWriter(fs, com.PelraVo.Common.TConst.OutputEncoding);
                        // This export writes the same summary table as the on-screen goods
                        // summary, totals row included.
                        sw.WriteLine("销售一览按商品");
                        sw.WriteLine("工程名称:" + this.txtYonghu.Text);//工程名称
                        sw.WriteLine("日期范围" + start + "-" + end);
                        //导出数据
                        com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dtSum, sw);
                        sw.Flush();
                    }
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
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 商品明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_GoodsDetail_Click(object sender, EventArgs e)
        {
            string sName = txtYonghu.Text.Trim();
            string supplyID = txtYonghuTel.Text.Trim();
            if (sName == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                return;
            }
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                TRukuGoodsManage rukuGoods = new TRukuGoodsManage();
                string start = this.dtp_RkStart.Value.ToString("yyyy-MM-dd");
                string end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
                DataTable dtOrder = rukuGoods.GetOneSupplyAllRukuGoodsDataForDGV(supplyID, start, end);
                // The totals row is appended before paging, as in the receipt list.
                AddGoodsDetailSumRow(dtOrder);
                this.dataGridView1.Columns.Clear();
                dt = dtOrder;
                dtOrder = null;
                if (dt.Rows.Count > 0)
                {
                    currentPage = 1;
                    startPage = (currentPage - 1) * pageSize;
                    CurrentPageSetting();
                }
                else
                {
                    this.tsl_RecordSize.Text = "";
                    this.tsb_TotalPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                    this.tsb_CurrentPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                    this.dataGridView1.DataSource = dt;
                }
                //不折行
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // DisplayedCells is set after CurrentPageSetting has bound the page, so it
                // overrides the mode chosen by dgv1_DataBindingComplete.
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                this.mouseLeaveFlag = false;
                // In this view, right-click offers the single-good detail and the full list, which
                // both depend on column 2 holding the good id.
                this.dataGridView1.ContextMenuStrip = this.contextMenuStripOutPut;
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
        /// <summary>
        /// 当前商品的入库明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_OneGoodDetail_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.Rows.Count > 0)
            {
                string sName = txtYonghu.Text.Trim();
                string supplyID = txtYonghuTel.Text.Trim();
                if (sName == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                    return;
                }
                // Column 2 of the current row is read as the good id, matching the column that
                // GetGoodsSumTable uses as gid. On the totals row that cell is empty, so the query
                // gets an empty id.
                string gid = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    TRukuGoodsManage rukuGoods = new TRukuGoodsManage();
                    string start = this.dtp_RkStart.Value.ToString("yyyy-MM-dd");
                    string end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
                    // This overload takes the good id first and returns lines for that good only,
                    // with the same column layout as the full detail query.
                    DataTable dtOrder = rukuGoods.GetOneSupplyAllRukuGoodsDataForDGV(gid, supplyID, start, end);
                    //合计金额
                    decimal sumMoney = 0;
                    //合计数量
                    decimal sumNum = 0;
                    //平均单价
                    decimal price = 0;
                    //合计重量
                    decimal sumWeight = 0;
                    //合计尺寸
                    decimal sumSize = 0;
                    //行数量
                    decimal num = 0;
                    // The loop adds the same sums as AddGoodsDetailSumRow and also sums the signed
                    // quantity, which is needed for the average price.
                    for (int i = 0; i < dtOrder.Rows.Count; i++)
                    {
                        if (dtOrder.Rows[i][12].ToString() != "")
                        {
                            sumMoney = sumMoney + decimal.Parse(dtOrder.Rows[i][12].ToString()) * decimal.Parse(dtOrder.Rows[i][19].ToString());
                        }
                        num = decimal.Parse(dtOrder.Rows[i][9].ToString());
                        sumNum = sumNum + num;
                        if (dtOrder.Rows[i][14].ToString() != "")
                        {
                            sumWeight = sumWeight + decimal.Parse(dtOrder.Rows[i][14].ToString()) * Math.Abs(num);
                        }
                        if (dtOrder.Rows[i][16].ToString() != "")
                        {
                            sumSize = sumSize + decimal.Parse(dtOrder.Rows[i][16].ToString()) * Math.Abs(num);
                        }
                    }
                    if (dtOrder.Rows.Count > 0)
                    {
                        if (sumNum != 0)
                        {
                            // Example: lines with column 12 = 5 and 10, column 19 = 2 and 2, and
                            // quantities 2 and 2 give money 10 + 20 = 30, quantity 4 and average
                            // price 7.50. A net quantity of zero leaves the price at 0.
                            price = sumMoney / sumNum;
                        }
                        // Unlike AddGoodsDetailSumRow, the totals row shows the quantity sum in
                        // column 9, the average price in column 10 and a literal 0 in column 11.
                        dtOrder.Rows.Add(new Object[] { "合计", "", "", "", "", "", "", "", "", sumNum.ToString("0.00"), price.ToString("0.00"), 0, sumMoney.ToString("0.00"), "", sumWeight.ToString("0.00"), "", sumSize.ToString("0.00"), "" });
                    }
                    this.dataGridView1.Columns.Clear();
                    dt = dtOrder;
                    dtOrder = null;
                    if (dt.Rows.Count > 0)
                    {
                        currentPage = 1;
                        startPage = (currentPage - 1) * pageSize;
                        CurrentPageSetting();
                    }
                    else
                    {
                        this.tsl_RecordSize.Text = "";
                        this.tsb_TotalPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                        this.tsb_CurrentPackage.Text = com.PelraVo.Common.TConst.PublicZero;
                        this.dataGridView1.DataSource = dt;
                    }
                    //不折行
                    this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                    this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                    this.mouseLeaveFlag = false;
                    this.dataGridView1.ContextMenuStrip = this.contextMenuStripOutPut;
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
        }
        /// <summary>
        /// 入库汇总打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi_OutPutGoodsPrint_Click(object sender, EventArgs e)
        {
            string supplyID = txtYonghuTel.Text.Trim();
            if (supplyID == "")
            {
                com.PelraVo.Common.TMsgBox.showMsg("请先选择客户");
                return;
            }
            try
            {
                TRukuGoodsManage rukuGoods = new TRukuGoodsManage();
                string start = this.dtp_RkStart.Value.ToString("yyyy-MM-dd");
                string end = this.dtpEnd.Value.ToString("yyyy-MM-dd");
                // The print path uses the _Old query. In its result, column 9 times column 19 is
                // summed as the total money, a different layout from the on-screen detail table.
                DataTable dtOrder = rukuGoods.GetOneSupplyAllRukuGoodsDataForDGV_Old(supplyID, start, end);
                if (dtOrder.Rows.Count > 0)
                {
                    string reportName = "";
                    string supplier = this.txtYonghu.Text;
                    string printDate = com.PelraVo.TDate.getNowDate();
                    string printUser = user.userRealName;
                    //合计金额
                    decimal totalMoney = 0;
                    for (int i = 0; i < dtOrder.Rows.Count; i++)
                    {
                        if (dtOrder.Rows[i][9].ToString() != "")
                        {
                            totalMoney = totalMoney + decimal.Parse(dtOrder.Rows[i][9].ToString()) * decimal.Parse(dtOrder.Rows[i][19].ToString());
                        }
                    }
                    //公共参数
                    Hashtable ht = new Hashtable();
                    // The report reads these named parameters: date range, print date, printing
                    // user, supplier name and total money.
                    ht.Add("reportType", reportName);
                    ht.Add("fromDate", start);
                    ht.Add("toDate", end);
                    ht.Add("printDate", printDate);
                    ht.Add("printUser", printUser);
                    ht.Add("supplier", supplier);
                    ht.Add("totalMoney", totalMoney.ToString());
                    frmReport freportView = new frmReport();
                    freportView.ShowInTaskbar = true;
                    // A system setting of "1" makes the report hide prices. Any other value shows
                    // them.
                    string noPriceSystem = TSysInfo.GetSysInfo(project.ProjectCode).NoPriceSystem;
                    bool noPrice = false;
                    //是否无价格系统
                    if (noPriceSystem == "1")
                    { noPrice = true; }
                    freportView.setInfo(TReportType.RukuSum, ht, dtOrder, noPrice, project, null);
                    // Show opens the report without blocking, so this form stays usable while the
                    // report is open.
                    freportView.Show();
                }
                else
                {
                    com.PelraVo.Common.TMsgBox.showMsg("");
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
        #endregion
        /// <summary>
        /// 切换列宽模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ColumnResize_Click(object sender, EventArgs e)
        {
            // The Tag records the current mode. It starts as the fill constant set in
            // InitializeComponent and is compared through ToString. The first click switches to
            // displayed-cells sizing and sets the Tag to the resetting constant, and the next
            // click restores Fill. A later rebinding can change the grid's mode without changing
            // the Tag.
            if (this.btn_ColumnResize.Tag.ToString() == com.PelraVo.Common.TConst.ForceDGVColumFill.ToString())
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView1);
                this.btn_ColumnResize.Tag = com.PelraVo.Common.TConst.ReSettingDGVColumWidth;
            }
            else
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(this.dataGridView1);
                this.btn_ColumnResize.Tag = com.PelraVo.Common.TConst.ForceDGVColumFill;
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// The four context menus are created with this container, so disposing it releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers, some under other names. The first-page button
        /// runs tsb_CurrentPackage_Click, the order-query item runs btnOrderQuery_Click, the
        /// goods-count item runs btnGoodsCount_Click, and btnQuery and btnColumnResize only open
        /// menus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRukuSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYonghu = new JXC.Controls.DLenTextBox();
            this.btnYonghu = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnColumnResize = new System.Windows.Forms.Button();
            this.btn_ColumnResize = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_FirstPackage = new System.Windows.Forms.ToolStripButton();
            this.tsb_Forward = new System.Windows.Forms.ToolStripButton();
            this.tsb_NextPackage = new System.Windows.Forms.ToolStripButton();
            this.tsb_PagePackage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsb_CurrentPackage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsb_TotalPackage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsb_GoPage = new System.Windows.Forms.ToolStripTextBox();
            this.tsb_Go = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsl_RecordSize = new System.Windows.Forms.ToolStripLabel();
            this.txtYonghuTel = new JXC.Controls.DLenTextBox();
            this.contextMenuStripAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_GoodsDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OutPutGoodsPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_goodsLikeDanjuMingxi = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripReSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_GoodsCount = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OutPutGoodsCount = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_OrderQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OutPut = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripOutPut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_OneGoodDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAll = new System.Windows.Forms.ToolStripMenuItem();
            this.dtp_RkStart = new ZenraTor.DateTimePickerColor();
            this.dtpEnd = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStripAdd.SuspendLayout();
            this.contextMenuStripReSet.SuspendLayout();
            this.contextMenuStripPrint.SuspendLayout();
            this.contextMenuStripOutPut.SuspendLayout();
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
            this.splitContainer1.Size = new System.Drawing.Size(983, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(983, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtp_RkStart);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtpEnd);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtYonghu);
            this.flowLayoutPanel1.Controls.Add(this.btnYonghu);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnAddFile);
            this.flowLayoutPanel1.Controls.Add(this.btnColumnResize);
            this.flowLayoutPanel1.Controls.Add(this.btn_ColumnResize);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(977, 30);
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
            this.label1.Text = "日期范围";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(352, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "";
            // 
            // txtYonghu
            // 
            this.txtYonghu.BackColor = System.Drawing.Color.White;
            this.txtYonghu.Location = new System.Drawing.Point(423, 3);
            this.txtYonghu.Name = "txtYonghu";
            this.txtYonghu.ReadOnly = true;
            this.txtYonghu.Size = new System.Drawing.Size(170, 21);
            this.txtYonghu.TabIndex = 5;
            // 
            // btnYonghu
            // 
            this.btnYonghu.BackColor = System.Drawing.SystemColors.Control;
            this.btnYonghu.FlatAppearance.BorderSize = 0;
            this.btnYonghu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYonghu.Image = Resources.select;
            this.btnYonghu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYonghu.Location = new System.Drawing.Point(599, 3);
            this.btnYonghu.Name = "btnYonghu";
            this.btnYonghu.Size = new System.Drawing.Size(55, 23);
            this.btnYonghu.TabIndex = 8;
            this.btnYonghu.Text = "";
            this.btnYonghu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnYonghu.UseVisualStyleBackColor = false;
            this.btnYonghu.Click += new System.EventHandler(this.btnYonghu_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Image = Resources.query;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(660, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 23);
            this.btnQuery.TabIndex = 11;
            this.btnQuery.Text = "";
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddFile.FlatAppearance.BorderSize = 0;
            this.btnAddFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFile.Image = Resources.detail;
            this.btnAddFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddFile.Location = new System.Drawing.Point(746, 3);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(80, 23);
            this.btnAddFile.TabIndex = 6;
            this.btnAddFile.Text = "";
            this.btnAddFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddFile.UseVisualStyleBackColor = false;
            this.btnAddFile.Click += new System.EventHandler(this.tsmi_Addfile_Click);
            // 
            // btnColumnResize
            // 
            this.btnColumnResize.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumnResize.FlatAppearance.BorderSize = 0;
            this.btnColumnResize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumnResize.Image = Resources.goods;
            this.btnColumnResize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColumnResize.Location = new System.Drawing.Point(832, 3);
            this.btnColumnResize.Name = "btnColumnResize";
            this.btnColumnResize.Size = new System.Drawing.Size(80, 23);
            this.btnColumnResize.TabIndex = 7;
            this.btnColumnResize.Text = "";
            this.btnColumnResize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnColumnResize.UseVisualStyleBackColor = false;
            this.btnColumnResize.Click += new System.EventHandler(this.tsm_Column_Click);
            // 
            // btn_ColumnResize
            // 
            this.btn_ColumnResize.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ColumnResize.FlatAppearance.BorderSize = 0;
            this.btn_ColumnResize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ColumnResize.Image = Resources.column;
            this.btn_ColumnResize.Location = new System.Drawing.Point(918, 3);
            this.btn_ColumnResize.Name = "btn_ColumnResize";
            this.btn_ColumnResize.Size = new System.Drawing.Size(28, 23);
            this.btn_ColumnResize.TabIndex = 32;
            this.btn_ColumnResize.Tag = com.PelraVo.Common.TConst.ForceDGVColumFill;
            this.btn_ColumnResize.UseVisualStyleBackColor = false;
            this.btn_ColumnResize.Click += new System.EventHandler(this.btn_ColumnResize_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Controls.Add(this.txtYonghuTel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(983, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(977, 374);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_FirstPackage,
            this.tsb_Forward,
            this.tsb_NextPackage,
            this.tsb_PagePackage,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tsb_CurrentPackage,
            this.toolStripLabel2,
            this.tsb_TotalPackage,
            this.toolStripLabel3,
            this.tsb_GoPage,
            this.tsb_Go,
            this.toolStripSeparator2,
            this.tsl_RecordSize});
            this.toolStrip1.Location = new System.Drawing.Point(3, 391);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(977, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_FirstPackage
            // 
            this.tsb_FirstPackage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_FirstPackage.Image = ((System.Drawing.Image)(resources.GetObject("tsb_FirstPackage.Image")));
            this.tsb_FirstPackage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_FirstPackage.Name = "tsb_FirstPackage";
            this.tsb_FirstPackage.Size = new System.Drawing.Size(48, 22);
            this.tsb_FirstPackage.Text = "";
            this.tsb_FirstPackage.Click += new System.EventHandler(this.tsb_CurrentPackage_Click);
            // 
            // tsb_Forward
            // 
            this.tsb_Forward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Forward.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Forward.Image")));
            this.tsb_Forward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Forward.Name = "tsb_Forward";
            this.tsb_Forward.Size = new System.Drawing.Size(48, 22);
            this.tsb_Forward.Text = "";
            this.tsb_Forward.Click += new System.EventHandler(this.tsb_Forward_Click);
            // 
            // tsb_NextPackage
            // 
            this.tsb_NextPackage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_NextPackage.Image = ((System.Drawing.Image)(resources.GetObject("tsb_NextPackage.Image")));
            this.tsb_NextPackage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NextPackage.Name = "tsb_NextPackage";
            this.tsb_NextPackage.Size = new System.Drawing.Size(48, 22);
            this.tsb_NextPackage.Text = "";
            this.tsb_NextPackage.Click += new System.EventHandler(this.tsb_NextPackage_Click);
            // 
            // tsb_PagePackage
            // 
            this.tsb_PagePackage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_PagePackage.Image = ((System.Drawing.Image)(resources.GetObject("tsb_PagePackage.Image")));
            this.tsb_PagePackage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_PagePackage.Name = "tsb_PagePackage";
            this.tsb_PagePackage.Size = new System.Drawing.Size(60, 22);
            this.tsb_PagePackage.Text = "";
            this.tsb_PagePackage.Click += new System.EventHandler(this.tsb_PagePackage_Click);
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
            this.toolStripLabel1.Text = "";
            // 
            // tsb_CurrentPackage
            // 
            this.tsb_CurrentPackage.BackColor = System.Drawing.Color.White;
            this.tsb_CurrentPackage.Font = new System.Drawing.Font("", 9F);
            this.tsb_CurrentPackage.Name = "tsb_CurrentPackage";
            this.tsb_CurrentPackage.ReadOnly = true;
            this.tsb_CurrentPackage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "";
            // 
            // tsb_TotalPackage
            // 
            this.tsb_TotalPackage.BackColor = System.Drawing.Color.White;
            this.tsb_TotalPackage.Font = new System.Drawing.Font("", 9F);
            this.tsb_TotalPackage.Name = "tsb_TotalPackage";
            this.tsb_TotalPackage.ReadOnly = true;
            this.tsb_TotalPackage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "";
            // 
            // tsb_GoPage
            // 
            this.tsb_GoPage.Font = new System.Drawing.Font("", 9F);
            this.tsb_GoPage.Name = "tsb_GoPage";
            this.tsb_GoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // tsb_Go
            // 
            this.tsb_Go.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Go.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Go.Image")));
            this.tsb_Go.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Go.Name = "tsb_Go";
            this.tsb_Go.Size = new System.Drawing.Size(36, 22);
            this.tsb_Go.Text = "";
            this.tsb_Go.Click += new System.EventHandler(this.tsb_Go_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsl_RecordSize
            // 
            this.tsl_RecordSize.Name = "tsl_RecordSize";
            this.tsl_RecordSize.Size = new System.Drawing.Size(0, 22);
            // 
            // txtYonghuTel
            // 
            this.txtYonghuTel.Location = new System.Drawing.Point(557, 166);
            this.txtYonghuTel.Name = "txtYonghuTel";
            this.txtYonghuTel.Size = new System.Drawing.Size(100, 21);
            this.txtYonghuTel.TabIndex = 1;
            // 
            // contextMenuStripAdd
            // 
            this.contextMenuStripAdd.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStripAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_GoodsDetail,
            this.tsmi_OutPutGoodsPrint,
            this.tsmi_goodsLikeDanjuMingxi});
            this.contextMenuStripAdd.Name = "contextMenuStripAdd";
            this.contextMenuStripAdd.Size = new System.Drawing.Size(259, 100);
            // 
            // tsmi_GoodsDetail
            // 
            this.tsmi_GoodsDetail.Image = Resources.view;
            this.tsmi_GoodsDetail.Name = "tsmi_GoodsDetail";
            this.tsmi_GoodsDetail.Size = new System.Drawing.Size(258, 32);
            this.tsmi_GoodsDetail.Text = "";
            this.tsmi_GoodsDetail.Click += new System.EventHandler(this.tsmi_GoodsDetail_Click);
            // 
            // tsmi_OutPutGoodsPrint
            // 
            this.tsmi_OutPutGoodsPrint.Image = Resources.print;
            this.tsmi_OutPutGoodsPrint.Name = "tsmi_OutPutGoodsPrint";
            this.tsmi_OutPutGoodsPrint.Size = new System.Drawing.Size(258, 32);
            this.tsmi_OutPutGoodsPrint.Text = "";
            this.tsmi_OutPutGoodsPrint.Click += new System.EventHandler(this.tsmi_OutPutGoodsPrint_Click);
            // 
            // tsmi_goodsLikeDanjuMingxi
            // 
            this.tsmi_goodsLikeDanjuMingxi.Image = Resources.excel;
            this.tsmi_goodsLikeDanjuMingxi.Name = "tsmi_goodsLikeDanjuMingxi";
            this.tsmi_goodsLikeDanjuMingxi.Size = new System.Drawing.Size(258, 32);
            this.tsmi_goodsLikeDanjuMingxi.Text = "";
            this.tsmi_goodsLikeDanjuMingxi.Click += new System.EventHandler(this.tsmi_goodsLikeDanjuMingxi_Click);
            // 
            // contextMenuStripReSet
            // 
            this.contextMenuStripReSet.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStripReSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_GoodsCount,
            this.tsmi_OutPutGoodsCount});
            this.contextMenuStripReSet.Name = "contextMenuStripReSet";
            this.contextMenuStripReSet.Size = new System.Drawing.Size(259, 68);
            // 
            // tsmi_GoodsCount
            // 
            this.tsmi_GoodsCount.Image = Resources.goods;
            this.tsmi_GoodsCount.Name = "tsmi_GoodsCount";
            this.tsmi_GoodsCount.Size = new System.Drawing.Size(258, 32);
            this.tsmi_GoodsCount.Text = "";
            this.tsmi_GoodsCount.Click += new System.EventHandler(this.btnGoodsCount_Click);
            // 
            // tsmi_OutPutGoodsCount
            // 
            this.tsmi_OutPutGoodsCount.Image = Resources.excel;
            this.tsmi_OutPutGoodsCount.Name = "tsmi_OutPutGoodsCount";
            this.tsmi_OutPutGoodsCount.Size = new System.Drawing.Size(258, 32);
            this.tsmi_OutPutGoodsCount.Text = "";
            this.tsmi_OutPutGoodsCount.Click += new System.EventHandler(this.tsmi_OutPutGoodsCount_Click);
            // 
            // contextMenuStripPrint
            // 
            this.contextMenuStripPrint.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStripPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_OrderQuery,
            this.tsmi_OutPut});
            this.contextMenuStripPrint.Name = "contextMenuStripPrint";
            this.contextMenuStripPrint.Size = new System.Drawing.Size(259, 68);
            // 
            // tsmi_OrderQuery
            // 
            this.tsmi_OrderQuery.Image = Resources.order;
            this.tsmi_OrderQuery.Name = "tsmi_OrderQuery";
            this.tsmi_OrderQuery.Size = new System.Drawing.Size(258, 32);
            this.tsmi_OrderQuery.Text = "";
            this.tsmi_OrderQuery.Click += new System.EventHandler(this.btnOrderQuery_Click);
            // 
            // tsmi_OutPut
            // 
            this.tsmi_OutPut.Image = Resources.excel;
            this.tsmi_OutPut.Name = "tsmi_OutPut";
            this.tsmi_OutPut.Size = new System.Drawing.Size(258, 32);
            this.tsmi_OutPut.Text = "";
            this.tsmi_OutPut.Click += new System.EventHandler(this.tsmi_OutPut_Click);
            // 
            // contextMenuStripOutPut
            // 
            this.contextMenuStripOutPut.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStripOutPut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_OneGoodDetail,
            this.tsmiAll});
            this.contextMenuStripOutPut.Name = "contextMenuStripOutPut";
            this.contextMenuStripOutPut.Size = new System.Drawing.Size(194, 68);
            // 
            // tsmi_OneGoodDetail
            // 
            this.tsmi_OneGoodDetail.Name = "tsmi_OneGoodDetail";
            this.tsmi_OneGoodDetail.Size = new System.Drawing.Size(193, 32);
            this.tsmi_OneGoodDetail.Text = "";
            this.tsmi_OneGoodDetail.Click += new System.EventHandler(this.tsmi_OneGoodDetail_Click);
            // 
            // tsmiAll
            // 
            this.tsmiAll.Image = Resources.view;
            this.tsmiAll.Name = "tsmiAll";
            this.tsmiAll.Size = new System.Drawing.Size(193, 32);
            this.tsmiAll.Text = "";
            this.tsmiAll.Click += new System.EventHandler(this.tsmiAll_Click);
            // 
            // dtp_RkStart
            // 
            this.dtp_RkStart.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp_RkStart.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp_RkStart.BorderColor = System.Drawing.Color.Gray;
            this.dtp_RkStart.FColor = System.Drawing.Color.White;
            this.dtp_RkStart.Location = new System.Drawing.Point(74, 3);
            this.dtp_RkStart.Name = "dtp_RkStart";
            this.dtp_RkStart.Padding = new System.Windows.Forms.Padding(1);
            this.dtp_RkStart.Size = new System.Drawing.Size(125, 24);
            this.dtp_RkStart.TabIndex = 50;
            this.dtp_RkStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dtpEnd
            // 
            this.dtpEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpEnd.BorderColor = System.Drawing.Color.Gray;
            this.dtpEnd.FColor = System.Drawing.Color.White;
            this.dtpEnd.Location = new System.Drawing.Point(228, 3);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Padding = new System.Windows.Forms.Padding(1);
            this.dtpEnd.Size = new System.Drawing.Size(118, 24);
            this.dtpEnd.TabIndex = 51;
            this.dtpEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmRukuSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(983, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRukuSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmRukuSum_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStripAdd.ResumeLayout(false);
            this.contextMenuStripReSet.ResumeLayout(false);
            this.contextMenuStripPrint.ResumeLayout(false);
            this.contextMenuStripOutPut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// This box is read-only, filled with the supplier name by GetCustomer, and checked by most
        /// handlers as the sign that a supplier was chosen.
        /// </summary>
        private JXC.Controls.DLenTextBox txtYonghu;
        private System.Windows.Forms.Button btnAddFile;
        private System.Windows.Forms.Button btnColumnResize;
        private System.Windows.Forms.Button btnYonghu;
        /// <summary>
        /// This box sits in the grid's group box and holds the supplier id that every query and
        /// export sends as supplyID.
        /// </summary>
        private JXC.Controls.DLenTextBox txtYonghuTel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Its click runs tsb_CurrentPackage_Click, which jumps to page 1.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsb_FirstPackage;
        private System.Windows.Forms.ToolStripButton tsb_Forward;
        private System.Windows.Forms.ToolStripButton tsb_NextPackage;
        private System.Windows.Forms.ToolStripButton tsb_PagePackage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// This box is read-only. CurrentPageSetting writes the current page number into it, and
        /// the no-data branches write the zero constant.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tsb_CurrentPackage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// This box is read-only, and tsb_Go_Click reads its text as the upper bound for the target
        /// page.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tsb_TotalPackage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tsl_RecordSize;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmi_goodsLikeDanjuMingxi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripReSet;
        private System.Windows.Forms.ToolStripMenuItem tsmi_GoodsCount;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OutPutGoodsCount;
        private System.Windows.Forms.ToolStripMenuItem tsmi_GoodsDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OrderQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OutPut;
        /// <summary>
        /// This menu is attached to the grid only in the two goods-detail views. The other views
        /// set the grid's menu to null.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOutPut;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OneGoodDetail;
        private System.Windows.Forms.ToolStripMenuItem tsmiAll;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OutPutGoodsPrint;
        /// <summary>
        /// This box takes free text, and tsb_Go_Click acts on it only when it holds an integer
        /// within the page range.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tsb_GoPage;
        private System.Windows.Forms.ToolStripButton tsb_Go;
        /// <summary>
        /// The Tag of this button holds the current column-width mode that btn_ColumnResize_Click
        /// toggles.
        /// </summary>
        private System.Windows.Forms.Button btn_ColumnResize;
        private ZenraTor.DateTimePickerColor dtp_RkStart;
        private ZenraTor.DateTimePickerColor dtpEnd;
        #endregion
    }
}
