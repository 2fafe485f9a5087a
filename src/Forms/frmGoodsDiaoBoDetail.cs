/*
 * Shows DiaoBo data for the current project in a paged grid. It can load filtered detail rows,
 * main records within a date range, or per-style out/in summaries. Every loader stores its full
 * result in _dt_data, resets to page 1 and calls fillDGV, which works out the page count and binds
 * only the current page's rows to dgv. The toolbar navigation handlers only move _pageindex and
 * _pagecurrent and re-run fillDGV over the same _dt_data. _isMain records whether the last load
 * was the main-record query, so double-clicking a row opens a detail dialog only for main records.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenraTor;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;

namespace JXC.Forms
{
    /// <summary>
    /// frmGoodsDiaoBoDetail 调拨数据检查
    /// </summary>
    public partial class frmGoodsDiaoBoDetail : Form
    {
        #region 字段
        
        //记录当前页面是否是显示调拨主数据
        private Boolean _isMain = false;

        //配置文件
        TConfigFile _lcf = TConfigFile.Instance;

        //pagesize每页显示记录数
        private int _pagesize;
        //recordCount总记录数
        private int _recordCount;
        //pageCount总页数
        private int _pagecount;
        //pageCurrent当前页
        private int _pagecurrent;
        //pageindex页码
        private int _pageindex = 1;
        //记录查询得到的主数据
        private DataTable _dt_data = new DataTable();

        //本次操作用户的信息
        private Models.TUser _user = new Models.TUser();
        //本次操作项目的项目的信
        private Models.TProject _tp = new Models.TProject();
        
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the designer controls first, then installs renderers on the page toolbar and the
        /// operations menu. Both renderers receive _lcf, which the field initializer has already
        /// taken from TConfigFile.Instance before this body runs.
        /// </summary>
        public frmGoodsDiaoBoDetail()
        {
            InitializeComponent();
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, _lcf);
            ContextMenu.Renderer = new YWContextMenuRenderer(ContextMenu, _lcf);
        }
        #endregion

        #region Private

        #region 填充DGV
        /// <summary>
        /// fillDGV 
        /// </summary>
        private void fillDGV()
        {
            // Recomputes the totals from _dt_data on every call, so the page counters always match
            // the table most recently loaded by a query handler.
            _recordCount = _dt_data.Rows.Count;
            // The page count is the ceiling of rows over page size: integer division here, plus
            // one page below when there is a remainder. Example: 45 rows at a page size of 20
            // gives 2, and the remainder of 5 raises it to 3. _pagesize comes from GoodsPageSize
            // in Load and must be positive.
            _pagecount = _recordCount / _pagesize;
            lblSummary.Text = "共有记录："+_recordCount.ToString()+" 条。";
            if (_recordCount % _pagesize > 0)
            {
                _pagecount++;
            }
            // Only displays the numbers. The caller must already have set _pageindex and the
            // matching zero-based row offset _pagecurrent.
            txtNowPageIndex.Text = _pageindex.ToString();
            txtPageCount.Text = _pagecount.ToString();
            fillDataGridView();
        }
        #endregion

        #region 填充DataGridView

        /// <summary>
        /// Copies one page of _dt_data into a new table with the same schema and binds that table.
        /// The grid therefore never holds more than _pagesize rows, and its row headers restart at
        /// 1 on each page.
        /// </summary>
        private void fillDataGridView()
        {
            int iBeginCount = 0;  //开始记录
            int iEndCount = 0;    //结束记录

            DataTable dt1 = _dt_data.Clone();

            // The last page ends at the total row count rather than at a full page. With 45 rows
            // and a size of 20, page 3 ends at 45 while page 2 ends at 40.
            if (_pageindex == _pagecount)
            {
                iEndCount = _recordCount;
            }
            else
            {
                iEndCount = _pagesize * _pageindex;
            }
            // Starts at _pagecurrent, which every caller sets to (_pageindex - 1) * _pagesize; for
            // page 3 that is 40, so rows 40 to 44 are imported. The counter advances as rows are
            // copied, so it must be reset before the next call.
            for (int i = _pagecurrent; i < iEndCount; i++)
            {
                dt1.ImportRow(_dt_data.Rows[i]);
                _pagecurrent++;
            }
            dgv.DataSource = dt1;
        }
        #endregion

        #region 自定义事件
        /// <summary>
        /// Stores the user whose name Load writes to the log. Call this before the form is shown,
        /// otherwise Load logs with a default TUser.
        /// </summary>
        public void SetUserInfo(Models.TUser user)
        {
            _user = user;
        }

        /// <summary>
        /// Stores the project whose ProjectCode filters every query and whose isStartLog flag
        /// controls logging in Load. Like SetUserInfo, call it before the form is shown.
        /// </summary>
        public void SetProjectInfo(Models.TProject _tp)
        {
            this._tp = _tp;
        }

        #endregion

        /// <summary>
        /// 【方法】 CreateParams
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams pm = base.CreateParams;
                // Adds extended style 0x02000000, WS_EX_COMPOSITED in the Win32 headers. Windows
                // then paints the form and its child controls double-buffered, which reduces
                // flicker when the grid is rebound.
                pm.ExStyle |= 0x02000000;
                return pm;
            }
        }

        #endregion

        #region Event
        /// <summary>
        /// Event frmGoodsDiaoBo_Load 窗口加载
        /// </summary>
        private void frmGoodsDiaoBo_Load(object sender, EventArgs e)
        {
            // Applies configured colours, page size and default filters, then binds an empty table
            // so the grid shows headers before any query runs. Any failure, such as a colour
            // setting that int.Parse cannot read, is shown to the user and written to the error
            // log rather than stopping the form.
            try
            {
                #region 窗口基础设置
                
                //窗体标题
                this.Text = TConst.ProgramName + " - 调拨数据检查";
                
                //窗体样式
                TFormUtil.SetFormSetting(this,_lcf);

                //日期选择器的颜色值
                this.dtpkStart.BgColor = Color.FromArgb(int.Parse(_lcf.InputBgColor));
                // Colours are stored in the configuration as strings holding an ARGB integer,
                // which int.Parse and Color.FromArgb turn back into colours.
                this.dtpkStart.FColor = Color.FromArgb(int.Parse(_lcf.HomeForeColor));
                this.dtpkEnd.BgColor = Color.FromArgb(int.Parse(_lcf.InputBgColor));
                this.dtpkEnd.FColor= Color.FromArgb(int.Parse(_lcf.HomeForeColor));

                //记录中每页记录数
                _pagesize = _lcf.GoodsPageSize;
                // Selects 商品编码 so that btnSearch_Click and btnExport_Click, which branch on
                // SelectedIndex, default to searching by goods code.
                cboGoodsPropType.SelectedIndex = 0;

                //回车转移事件
                this.AcceptButton = btnReady;

                //设置DataGridView
                TFormUtil.FormatDataGridView(dgv, _lcf, false);

                #region 设置默认日期

                // The default range runs from three months ago up to now. Queries use only the
                // date part, formatted as yyyy-MM-dd.
                dtpkStart.Value = System.DateTime.Now.AddMonths(-3);
                dtpkEnd.Value = System.DateTime.Now;

                #endregion

                //初始化DataGridView Columns
                DataTable dt = new DataTable();
                // These string columns only give the empty grid its headers. Each query handler
                // clears the columns and binds its own table.
                dt.Columns.Add("dd_id", typeof(string));
                dt.Columns.Add("dd_date", typeof(string));
                dt.Columns.Add("dd_memo", typeof(string));
                dt.Columns.Add("dd_h_num", typeof(string));
                dt.Columns.Add("dd_s_num", typeof(string));
                dt.Columns.Add("dd_d_num", typeof(string));
                dt.Columns.Add("dd_j_num", typeof(string));
                dt.Columns.Add("dd_flagid", typeof(string));
                dt.Columns.Add("dd_inouttypename", typeof(string));

                dgv.DataSource = dt;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //记录日志
                TLogHelper.LogInfo(this._user.username, this.Name, this._tp.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName,""),this._tp.isStartLog);
               #endregion
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }            
        }

        /// <summary>
        /// Event BtnReady.Click 弹出操作菜单
        /// </summary>
        private void BtnReady_Click(object sender, EventArgs e)
        {
            // Opens the menu holding the query and export items directly below the button. Because
            // btnReady is the AcceptButton, pressing Enter opens it too.
            ContextMenu.Show(btnReady, 0, btnReady.Height);
        }

        /// <summary>
        /// Event dgv.DataBindingComplete 数据绑定事件，重新计算列宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Measures each column's natural width and chooses a mode from the total. If the
            // columns are wider than the grid, DisplayedCells keeps their widths and the grid
            // scrolls sideways; otherwise Fill stretches them to the grid width. Example: three
            // 400-pixel columns in a 972-pixel grid total 1200, so DisplayedCells is chosen.
            int columnsWidth = 0;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columnsWidth += dgv.Columns[i].Width;
            }

            if (columnsWidth > dgv.Size.Width)
            {
                dgv.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Loads the DiaoBo summary from TDataSumManage into _dt_data and pages it like the other
        /// loaders. _isMain is cleared, so double-clicking these rows does nothing.
        /// </summary>
        private void btnMain_Click(object sender, EventArgs e)
        {
            try
            {
                _isMain = false;
                TDataSumManage dataSumManage = new TDataSumManage();

                _dt_data = dataSumManage.GetSumData(TDataAddType.DiaoBo,_tp.ProjectCode);

                dgv.Columns.Clear();
                dgv.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                // Every loader uses this same branch. A non-empty result starts at page 1, offset
                // 0. An empty result is bound directly and shows 0 / 0 in the page boxes, which
                // also makes tsbtnGo_Click ignore input.
                if (_dt_data.Rows.Count > 0)
                {
                    _pageindex = 1;
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    fillDGV();
                }
                else
                {
                    lblSummary.Text = "";
                    txtNowPageIndex.Text = "0";
                    txtPageCount.Text = "0";
                    dgv.DataSource = _dt_data;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }

        /// <summary>
        /// Event btnDiaoBoMain.Click 查询调拨主数据
        /// </summary>
        private void btnDiaoBoMain_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen opened here is closed in the finally block whether or not the
                // query succeeds.
                TLoadingHelper.ShowLoadingScreen();
                // Set before the query so that a double-click opens the detail dialog for these
                // rows, whose first cell holds the main record id.
                _isMain = true;

                string the_time_start = this.dtpkStart.Value.ToString("yyyy-MM-dd");
                string the_time_end = this.dtpkEnd.Value.ToString("yyyy-MM-dd");

                TBaseDiaoBoMManage sm = new TBaseDiaoBoMManage();
                _dt_data = sm.GetDiaoBoMainDataForDGV(the_time_start, the_time_end, _tp.ProjectCode);

                // Clearing the columns lets the newly bound table generate its own columns instead
                // of mixing them with the previous result's.
                dgv.Columns.Clear();

                if (_dt_data.Rows.Count > 0)
                {
                    _pageindex = 1;
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    fillDGV();
                }
                else
                {
                    lblSummary.Text = "";
                    txtNowPageIndex.Text = "0";
                    txtPageCount.Text = "0";
                    dgv.DataSource = _dt_data;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

            // Runs after the bind, so Fill overrides whatever mode dgv_DataBindingComplete chose
            // for this result.
            this.dgv.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Builds one table from two style-level summaries: outgoing rows first, then incoming rows
        /// appended after them, each row marked with its direction.
        /// </summary>
        private void BtnKuan_Click(object sender, EventArgs e)
        {
            try
            {
                _isMain = false;

                TKuanDataSumManage ms = new TKuanDataSumManage();
                DataTable dt = ms.GetKuanDataSum(TKuanDataType.DiaoBoOut, _tp.ProjectCode);//调拨出

                // Adds an extra column and writes the direction label into column index 3 of every
                // row. Both summaries must share the same layout for the appended rows to line up.
                dt.Columns.Add("多余");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][3] = "调拨出";
                }

                _dt_data = dt;

                DataTable dt_in = ms.GetKuanDataSum(TKuanDataType.DiaoBoIn, _tp.ProjectCode);//调拨入
                dt_in.Columns.Add("多余");
                for (int i = 0; i < dt_in.Rows.Count; i++)
                {
                    dt_in.Rows[i][3] = "调拨入";
                }
                // _dt_data is the outgoing table itself, so importing each incoming row leaves it
                // holding the out count plus the in count.
                foreach (DataRow dr in dt_in.Rows)
                {
                    _dt_data.ImportRow(dr);
                }

                dgv.Columns.Clear();

                if (_dt_data.Rows.Count > 0)
                {
                    _pageindex = 1;
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    fillDGV();
                }
                else
                {
                    lblSummary.Text = "";
                    txtNowPageIndex.Text = "0";
                    txtPageCount.Text = "0";
                    dgv.DataSource = _dt_data;
                }


                this.dgv.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }

        #region 查找事件
        /// <summary>
        /// Event ： 查询事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                _isMain = false;

                TBaseDiaoBoManage sl = new TBaseDiaoBoManage();
                string the_time_start = this.dtpkStart.Value.ToString("yyyy-MM-dd");
                string the_time_end = this.dtpkEnd.Value.ToString("yyyy-MM-dd");
                // The value passes through ReplaceSQLSpecialChar before reaching the query, while
                // the emptiness test below uses the raw trimmed text.
                string the_goods_value = TUtil.ReplaceSQLSpecialChar(txtGoodsPropValue.Text.Trim());

                TLoadingHelper.ShowLoadingScreen();
                // Three cases: empty text queries by date range only, index 0 queries by goods
                // code, and any other index queries by batch number through
                // GetDiaoBoDataByHuoHaoForDGV. Example: "A01" with 商品批号 selected runs the batch
                // query.
                if (txtGoodsPropValue.Text.Trim() == "")
                {
                    //无搜询条件
                    _dt_data = sl.GetDiaoBoDataForDGV(the_time_start, the_time_end, _tp.ProjectCode);
                }
                else if (cboGoodsPropType.SelectedIndex == 0)
                {
                    //商品编码
                    _dt_data = sl.GetDiaoBoDataForDGV(the_time_start, the_time_end, the_goods_value, _tp.ProjectCode);

                }
                else
                {
                    //商品批号
                    _dt_data = sl.GetDiaoBoDataByHuoHaoForDGV(the_time_start, the_time_end, the_goods_value, _tp.ProjectCode);
                }
                dgv.Columns.Clear();
                dgv.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // dgv_DataBindingComplete may still change this mode when fillDGV binds the page.
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

                if (_dt_data.Rows.Count > 0)
                {
                    _pageindex = 1;
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    fillDGV();
                }
                else
                {
                    lblSummary.Text = "";
                    txtNowPageIndex.Text = "0";
                    txtPageCount.Text = "0";
                    dgv.DataSource = _dt_data;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 导出
        /// <summary>
        /// BtnExport.Click 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            _isMain = false;

            // An empty path means the dialog was cancelled; nothing is queried or written.
            string savefilepath = TDialog.ShowSaveFileDialogs("库存调出数据统计", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (savefilepath != "")
            {
                FileStream fs = null;
                StreamWriter sw = null;

                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TBaseDiaoBoManage sl = new TBaseDiaoBoManage();
                    string the_time_start = this.dtpkStart.Value.ToString("yyyy-MM-dd");
                    string the_time_end = this.dtpkEnd.Value.ToString("yyyy-MM-dd");
                    string the_goods_value = TUtil.ReplaceSQLSpecialChar(txtGoodsPropValue.Text.Trim());

                    DataTable dt = null;
                    // Repeats the three-way choice from btnSearch_Click, so the file holds every
                    // matching row, not just the page shown in the grid.
                    if (txtGoodsPropValue.Text.Trim() == "")
                    {
                        //无搜询条件
                        dt = sl.GetDiaoBoDataForDGV(the_time_start, the_time_end, _tp.ProjectCode);
                    }
                    else if (cboGoodsPropType.SelectedIndex == 0)
                    {
                        //商品编码
                        dt = sl.GetDiaoBoDataForDGV(the_time_start, the_time_end, the_goods_value, _tp.ProjectCode);

                    }
                    else
                    {
                        //商品批号
                        dt = sl.GetDiaoBoDataByHuoHaoForDGV(the_time_start, the_time_end, the_goods_value, _tp.ProjectCode);
                    }

                    // Drops two columns before writing: first index 0, then index 3 of the
                    // remaining columns, which was originally index 4. With columns A B C D E F,
                    // the first removal leaves B C D E F and the second removes E, so B C D F are
                    // written.
                    dt.Columns.RemoveAt(0);
                    dt.Columns.RemoveAt(3);

                    // FileMode.Create overwrites any existing file. A title line and a date-range
                    // line are written before the table rows.
                    fs = new FileStream(savefilepath, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, TConst.OutputEncoding);
                    sw.WriteLine("库存调出数据统计");
                    sw.WriteLine("开始日期：" + the_time_start + "，结束日期：" + the_time_end);
                    TCUtil.ExportDataTableToEXCEL(dt, sw);
                    sw.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog l = new TLog(TConst.LogFileName);
                    l.PageName = this.Text;
                    l.Message = ex.Message;
                    l.ErrorLog();
                }
                finally
                {
                    // The writer is closed before the stream beneath it, on success and on failure
                    // alike.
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
        #endregion

        #region 双击弹出详情

        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only rows loaded by btnDiaoBoMain_Click open details. The first cell of the
                // current row is taken as the main id, and an empty id does nothing.
                if (dgv.Rows.Count > 0 && _isMain)//只有主数据才弹出详情
                {
                    string mainID = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                    if (mainID != "")
                    {
                        //转到商品调拨数据详细情况
                        frmDanJuGoodsDetail goodsDiaoboDetail = new frmDanJuGoodsDetail();
                        // The dialog is modal and receives the same project and user, plus
                        // TDataAddType.DiaoBo and the id. The grid is unchanged when the dialog
                        // closes.
                        goodsDiaoboDetail.ShowInTaskbar = false;
                        goodsDiaoboDetail.SetProjectInfo(this._tp);
                        goodsDiaoboDetail.SetUserInfo(this._user);
                        goodsDiaoboDetail.SetInfo(TDataAddType.DiaoBo, mainID, false, true);
                        goodsDiaoboDetail.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }

        #endregion

        #region 按页查看功能

        /// <summary>
        /// tsbtnGo_Click 转到某一页
        /// </summary>
        private void tsbtnGo_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires loaded data, a typed page number and a non-zero page count. The target
                // must be an integer from 1 to the value in txtPageCount, otherwise the click is
                // silently ignored. Example: with 3 pages at size 20, entering 4 or "x" does
                // nothing, while 2 shows rows 20 to 39.
                if ((_dt_data.Rows.Count > 0)&&(txtGoPageIndex.Text.Trim() != "") && (txtPageCount.Text.Trim() != "") && (txtPageCount.Text.Trim() != "0"))
                {
                    if (TString.isInteger(txtGoPageIndex.Text.Trim()))
                    {
                        int i = int.Parse(txtGoPageIndex.Text.Trim());
                        if ((i >= 1) && (i <= int.Parse(txtPageCount.Text)))
                        {
                            _pageindex = i;
                            _pagecurrent = (_pageindex - 1) * _pagesize;
                            fillDGV();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }

        /// <summary>
        /// Event 首页
        /// </summary>
        private void tsbtnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dt_data.Rows.Count > 0)
                {
                    // The old index is kept so the grid is refilled only when the page actually
                    // changes; clicking First while on page 1 leaves the grid untouched.
                    int ii = _pageindex;
                    _pageindex = 1;
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    if (ii != _pageindex)
                    {
                        fillDGV();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
        /// <summary>
        /// Event 下一页
        /// </summary>
        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dt_data.Rows.Count > 0)
                {
                    int ii = _pageindex;
                    _pageindex++;
                    // Clamped at the last page, so Next on the last page leaves ii equal to
                    // _pageindex and skips the refill.
                    if (_pageindex > _pagecount)
                    {
                        _pageindex = _pagecount;
                    }
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    if (ii != _pageindex)
                    {
                        fillDGV();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
        /// <summary>
        /// Event 尾页
        /// </summary>
        private void tsbtnLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dt_data.Rows.Count > 0)
                {
                    int ii = _pageindex;
                    // Jumps to _pagecount from the last fillDGV call, whose last-page branch
                    // imports the shorter remainder.
                    _pageindex = _pagecount;
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    if (ii != _pageindex)
                    {
                        fillDGV();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
        /// <summary>
        /// Event 前一页
        /// </summary>
        private void tsbtnPrior_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dt_data.Rows.Count > 0)
                {
                    int ii = _pageindex;
                    _pageindex--;
                    // Clamped at 1, so Prior on the first page leaves the grid as it is.
                    if (_pageindex < 1)
                    {
                        _pageindex = 1;
                    }
                    _pagecurrent = (_pageindex - 1) * _pagesize;

                    if (ii != _pageindex)
                    {
                        fillDGV();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
        #endregion

        #region 自动序号
        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {

                // The header shows the 1-based position within the bound table. Because
                // fillDataGridView binds one page at a time, numbering starts again at 1 on page
                // 2.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog l = new TLog(TConst.LogFileName);
                l.PageName = this.Text;
                l.Message = ex.Message;
                l.ErrorLog();
            }
        }
        #endregion

        #region tsbtnSetAutoSizeColumn_Click
        /// <summary>
        /// tsbtnSetAutoSizeColumn_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSetAutoSizeColumn_Click(object sender, EventArgs e)
        {
            // Tag holds the toggle state and starts at "1" from the designer. "1" forces
            // displayed-cells widths and switches to "2"; any other value forces Fill and switches
            // back to "1".
            if (tsbtnSetAutoSizeColumn.Tag.ToString() == "1")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgv);

                tsbtnSetAutoSizeColumn.Tag = "2";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgv);

                tsbtnSetAutoSizeColumn.Tag = "1";
            }
        }
        #endregion

        #endregion
    }
}
