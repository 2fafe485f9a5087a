/*
 * Shows stock-count records in a grid and pages through them in memory. Each query handler (bill
 * list by date range, summary, payment summary, or detail rows filtered by keyword) replaces
 * dtMain with a new table and resets to page 1. SetPageInfo then works out the page counts and
 * calls Show_Information, which copies one page of rows into a clone of dtMain and binds it.
 * Callers must set spagenum and the row offset ssearchnum before calling SetPageInfo, because
 * Show_Information advances ssearchnum as it copies. Export runs the detail query again and writes
 * the full result to a CSV file.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    public partial class frmGoodsPanDianDetail : Form
    {
        /// <summary>
        /// True only after the date-range bill list is loaded; the grid double-click opens a bill's
        /// details only in that state, and every other query sets it back to false.
        /// </summary>
        private bool bShowBillList = false;
        /// <summary>
        /// Default values used until SetUserInfo and SetProjectInfo supply the caller's user and
        /// project; queries use the project code and logging uses the user name.
        /// </summary>
        private TUser user = new TUser();
        private TProject mProject = new TProject();
        /// <summary>
        /// Shared configuration instance; it supplies the page size, the colours and the grid
        /// formatting.
        /// </summary>
        private TConfigFile m_config = TConfigFile.Instance;
        //每页记录数量
        private int isearchnum = 0;
        //总记录数
        private int msearchnum = 0;
        //总页数
        private int zpagenum = 0;
        //当前查询页码
        private int spagenum = 1;
        //查询时，记录开始位置
        private int ssearchnum = 0;
        /// <summary>
        /// Full result of the latest query; the grid only ever shows one page copied from it, while
        /// paging and the row count read this table.
        /// </summary>
        private DataTable dtMain = new DataTable();
        /// <summary>
        /// Renderers are attached after InitializeComponent so that the toolbar and context menu
        /// exist and are drawn with the configured colours.
        /// </summary>
        public frmGoodsPanDianDetail()
        {
            InitializeComponent();

            toolStrip_condition.Renderer = new ToolStripColorRenderer(toolStrip_condition, m_config);
            contextMenuStrip1.Renderer = new YWContextMenuRenderer(contextMenuStrip1, m_config);
        }
        public void SetUserInfo(TUser _user)
        {
            this.user = _user; 
        }
        public void SetProjectInfo(TProject _tp)
        {
            mProject = _tp;
        }
        /// <summary>
        /// Total pages is the row count divided by the page size, plus one if there is a remainder:
        /// 25 rows at 10 per page gives 25/10 = 2, and 25 % 10 = 5 &gt; 0 raises it to 3. The page
        /// size must be positive; zero makes the division throw, and the calling handler's catch
        /// reports it.
        /// </summary>
        void SetPageInfo()
        {
            msearchnum = dtMain.Rows.Count;
            zpagenum = msearchnum / isearchnum;
            lbFoot.Text = "共" + msearchnum.ToString() + "条记录";
            if (msearchnum % isearchnum > 0)
            {
                zpagenum++;
            }
            //更新显示文件
            txtPageNum.Text = spagenum.ToString();
            txtPageAll.Text = zpagenum.ToString();
            Show_Information();
        }
        /// <summary>
        /// Copies rows from index ssearchnum up to but not including totalnum into an empty clone
        /// with the same columns, then binds that clone. Any page but the last ends at page size ×
        /// page number, and the last ends at the total row count. With 25 rows at 10 per page, page
        /// 2 copies rows 10–19 and page 3 copies rows 20–24. The loop leaves ssearchnum pointing
        /// past the last row shown, so it must be set again before the next render.
        /// </summary>
        void Show_Information()
        {
            int totalnum = 0;
            if (spagenum == zpagenum)
            {
                totalnum = msearchnum;
            }
            else
            {
                totalnum = isearchnum * spagenum;
            }
            DataTable dt= dtMain.Clone();
            for (int i = ssearchnum; i < totalnum; i++)
            {
                dt.ImportRow(dtMain.Rows[i]);
                ssearchnum++;
            }
            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// Adds an extended window style bit to the base creation parameters each time the form's
        /// window is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// Reads page size and colours from configuration; the colour settings are parsed as
        /// integer ARGB values, so a non-numeric setting throws and is reported by the catch below.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = TConst.ProgramName + "盘点明细";
            try
            {
                TFormUtil.SetFormSetting(this,m_config);
                isearchnum = m_config.GoodsPageSize;
                dpStartTime.BgColor = Color.FromArgb(int.Parse(m_config.InputBgColor));
                dpStartTime.FColor = Color.FromArgb(int.Parse(m_config.HomeForeColor));
                dpEndTime.BgColor = Color.FromArgb(int.Parse(m_config.InputBgColor));
                dpEndTime.FColor = Color.FromArgb(int.Parse(m_config.HomeForeColor));
                // Enter in the form triggers btnSelect, which opens the query menu under that
                // button.
                this.AcceptButton = btnSelect;
                // Index 0 filters the keyword by bill number and any other index by item number;
                // see btnEx_Click.
                cbContarctType.SelectedIndex = 0;
                
                TFormUtil.FormatDataGridView(dataGridView1, m_config, false);

                // Default query range is the last three months up to now.
                dpStartTime.Value = DateTime.Now.AddMonths(-3);
                dpEndTime.Value = DateTime.Now;

                // Empty table with the detail column headers, so the grid shows its layout before
                // any query runs.
                DataTable dt = new DataTable();
                dt.Columns.Add("坯布编号", typeof(System.String));
                dt.Columns.Add("客户编号", typeof(System.String));
                dt.Columns.Add("客户名称", typeof(System.String));
                dt.Columns.Add("颜色", typeof(System.String));
                dt.Columns.Add("色号", typeof(System.String));
                dt.Columns.Add("布类名称", typeof(System.String));
                dt.Columns.Add("纱支", typeof(System.String));
                dt.Columns.Add("坯布克重(每平方米)", typeof(System.String));
                dt.Columns.Add("成品幅宽(厘米)", typeof(System.String));
                dt.Columns.Add("联布编号", typeof(System.String));
                dt.Columns.Add("货号", typeof(System.String));

                dataGridView1.DataSource = dt;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Writes an entry log with the form title minus the program-name prefix.
                TLogHelper.LogInfo(user.username, this.Name, mProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), mProject.isStartLog);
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
        /// Opens the menu of detail query and export just below btnSelect, aligned with its left
        /// edge.
        /// </summary>
        private void btnFinance_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(btnSelect, 0, btnSelect.Height);
        }
        /// <summary>
        /// Sizes each column to fit all its cells and adds up the widths. If the total is wider
        /// than the grid, columns keep their content widths and the grid scrolls sideways;
        /// otherwise Fill stretches them across the grid. For example, 11 columns of 100 px in a
        /// 972 px grid total 1100 px, so DisplayedCells is chosen.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int iWidth = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iWidth += dataGridView1.Columns[i].Width;
            }
            dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            //判断 累加列宽度是否大于  表的宽度 切换【自动排列列宽】属性
            if (iWidth > dataGridView1.Size.Width)
            {
                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Loads summary data for the current project with no date or keyword filter, and leaves
        /// the bill-list double-click off.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                bShowBillList = false;
                TDataSumManage mmg = new TDataSumManage();
                dtMain = mmg.GetSumData(TDataAddType.PanDian, mProject.ProjectCode);

                // Columns are cleared so that the next binding builds them from the new table
                // instead of keeping the previous query's set.
                dataGridView1.Columns.Clear();
                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                
                // With no rows the paging counters are not recalculated; the labels show 0 of 0
                // and the empty table is bound directly.
                if (dtMain.Rows.Count > 0)
                {
                    spagenum = 1;
                    ssearchnum = (spagenum - 1) * isearchnum;
                    SetPageInfo();
                }
                else
                {
                    lbFoot.Text = "";
                    txtPageAll.Text = "0";
                    txtPageNum.Text = "0";
                    dataGridView1.DataSource = dtMain;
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
        /// Every navigation handler below sets the target page, works out the start offset (page −
        /// 1) × page size, and renders only if the page actually changed, so a click that leaves
        /// the page where it was does nothing.
        /// </summary>
        private void btnfirstpage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMain.Rows.Count > 0)
                {
                    int iold = spagenum;
                    spagenum = 1;
                    ssearchnum = (spagenum - 1) * isearchnum;
                    if (iold != spagenum)
                    {
                        SetPageInfo();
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
        /// Clamps to the last page, so clicking on the last page leaves spagenum unchanged and
        /// nothing is redrawn.
        /// </summary>
        private void btnnextpage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMain.Rows.Count > 0)
                {
                    int iold = spagenum;
                    spagenum++;
                    if (spagenum > zpagenum)
                    {
                        spagenum = zpagenum;
                    }
                    ssearchnum = (spagenum - 1) * isearchnum;
                    if (iold != spagenum)
                    {
                        SetPageInfo();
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
        /// Jumps to zpagenum as last worked out by SetPageInfo.
        /// </summary>
        private void btnlastpage_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMain.Rows.Count > 0)
                {
                    int iold = spagenum;
                    spagenum = zpagenum;
                    ssearchnum = (spagenum - 1) * isearchnum;
                    if (iold != spagenum)
                    {
                        SetPageInfo();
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
        /// Clamps to page 1, so clicking on the first page has no effect.
        /// </summary>
        private void btnlastpage1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMain.Rows.Count > 0)
                {
                    int iold = spagenum;
                    spagenum--;
                    if (spagenum < 1)
                    {
                        spagenum = 1;
                    }
                    ssearchnum = (spagenum - 1) * isearchnum;
                    if (iold != spagenum)
                    {
                        SetPageInfo();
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
        /// Loads the bill list for the chosen date range, with dates formatted as year-month-day
        /// strings, and turns on the double-click that opens a bill's details.
        /// </summary>
        private void btnSelect_Click_1(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                bShowBillList = true;
                string mStartTime = dpStartTime.Value.ToString("yyyy-MM-dd");
                string mEndTime = dpEndTime.Value.ToString("yyyy-MM-dd");
                TBasePanDianMManage mmg = new TBasePanDianMManage();
                dtMain = mmg.GetPanDianMainDataForDGV(mStartTime, mEndTime, mProject.ProjectCode);
                dataGridView1.Columns.Clear();
                if (dtMain.Rows.Count > 0)
                {
                    spagenum = 1;
                    ssearchnum = (spagenum - 1) * isearchnum;
                    SetPageInfo();
                }
                else
                {
                    lbFoot.Text = "";
                    txtPageAll.Text = "0";
                    txtPageNum.Text = "0";
                    dataGridView1.DataSource = dtMain;
                }
                // Set after binding, so Fill replaces whatever sizing mode the binding-complete
                // handler chose for this result.
                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;    // 充满控件
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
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
                // The loading screen shown at the start is closed here whether the query succeeds
                // or fails.
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Loads the payment summary for the project, with no date or keyword filter, and pages it
        /// like the other queries.
        /// </summary>
        private void btnFinance_Click_1(object sender, EventArgs e)
        {
            try
            {
                bShowBillList = false;
                TKuanDataSumManage mmg = new TKuanDataSumManage();
                dtMain = mmg.GetKuanDataSum(TKuanDataType.PanDian, mProject.ProjectCode);
                dataGridView1.Columns.Clear();
                if (dtMain.Rows.Count > 0)
                {
                    spagenum = 1;
                    ssearchnum = (spagenum - 1) * isearchnum;
                    SetPageInfo();
                }
                else
                {
                    lbFoot.Text = "";
                    txtPageAll.Text = "0";
                    txtPageNum.Text = "0";
                    dataGridView1.DataSource = dtMain;
                }
                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;    // 充满控件
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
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
        /// Detail query: an empty keyword returns all detail rows in the date range. Otherwise the
        /// combo box picks the bill-number query (index 0) or the item-number query. The keyword
        /// passes through TUtil.ReplaceSQLSpecialChar first, but the empty check reads the trimmed
        /// raw text.
        /// </summary>
        private void btnEx_Click(object sender, EventArgs e)
        {
            try
            {
                bShowBillList = false;
                TBasePanDianManage mg = new TBasePanDianManage();
                string mStartTime = dpStartTime.Value.ToString("yyyy-MM-dd");
                string mEndTime = dpEndTime.Value.ToString("yyyy-MM-dd");
                string mText = TUtil.ReplaceSQLSpecialChar(txtPBillID.Text.Trim());
                TLoadingHelper.ShowLoadingScreen();
                if (txtPBillID.Text.Trim() == "")
                {
                    dtMain = mg.GetPanDianDataForDGV(mStartTime, mEndTime, mProject.ProjectCode);
                }
                else
                {
                    if (cbContarctType.SelectedIndex == 0)
                    {
                        dtMain = mg.GetPanDianDataForDGV(mStartTime, mEndTime, mText, mProject.ProjectCode);
                    }
                    else
                    {
                        dtMain = mg.GetPanDianDataByHuoHaoForDGV(mStartTime, mEndTime, mText, mProject.ProjectCode);
                    }                    
                }
                
                // Unlike the other queries, DisplayedCells is left as the final mode here, and the
                // binding-complete handler may then switch it.
                dataGridView1.Columns.Clear();
                dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                
                if (dtMain.Rows.Count > 0)
                {
                    spagenum = 1;
                    ssearchnum = (spagenum - 1) * isearchnum;
                    SetPageInfo();
                }
                else
                {
                    lbFoot.Text = "";
                    txtPageAll.Text = "0";
                    txtPageNum.Text = "0";
                    dataGridView1.DataSource = dtMain;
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
        /// Exports the detail query to a CSV file. It runs the same query as btnEx_Click with the
        /// current inputs instead of reading dtMain, so the file holds every matching row, not just
        /// the page on screen. An empty path from the save dialog skips everything.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            string dgvTableName = TDialog.ShowSaveFileDialogs("", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (dgvTableName != "")
            {
                FileStream objFileStream = null;
                StreamWriter objStreamWriter = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TBasePanDianManage mg = new TBasePanDianManage();
                    string mStartTime = dpStartTime.Value.ToString("yyyy-MM-dd");
                    string mEndTime = dpEndTime.Value.ToString("yyyy-MM-dd");
                    string mText = TUtil.ReplaceSQLSpecialChar(txtPBillID.Text.Trim());
                    DataTable _dt;
                    if (txtPBillID.Text.Trim() == "")
                    {
                        _dt = mg.GetPanDianDataForDGV(mStartTime, mEndTime, mProject.ProjectCode);
                    }
                    else
                    {
                        if (cbContarctType.SelectedIndex == 0)
                        {
                            _dt = mg.GetPanDianDataForDGV(mStartTime, mEndTime, mText, mProject.ProjectCode);
                        }
                        else
                        {
                            _dt = mg.GetPanDianDataByHuoHaoForDGV(mStartTime, mEndTime, mText, mProject.ProjectCode);
                        }
                    }
                    // The second removal counts from the already shortened list: with columns A,
                    // B, C, D, E, removing index 0 leaves B, C, D, E, and removing index 2 then
                    // drops D, which was fourth at first.
                    _dt.Columns.RemoveAt(0);
                    _dt.Columns.RemoveAt(2);
                    objFileStream = new FileStream(dgvTableName, FileMode.Create, FileAccess.Write);
                    objStreamWriter = new StreamWriter(objFileStream, TConst.OutputEncoding);
                    // Two heading lines, a fixed title and the date range, are written before the
                    // table rows.
                    objStreamWriter.WriteLine("示例企业");
                    objStreamWriter.WriteLine("查询时间段：" + mStartTime + "至" + mEndTime);
                    TCUtil.ExportDataTableToEXCEL(_dt, objStreamWriter);
                    objStreamWriter.Flush();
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
                    // Writer and stream are closed in finally so the file is released even when
                    // the query or the write throws.
                    if (objStreamWriter != null) { objStreamWriter.Close(); }
                    if (objFileStream != null) { objFileStream.Close(); }
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Reads the bill id from the first cell of the current row. It acts only while the bill
        /// list is shown, because only that query's first column is taken as a bill id. An empty id
        /// opens nothing; otherwise the details open modally with this form's user and project.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0 && bShowBillList)
                {
                    string _billid = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    if (_billid != "")
                    {
                        frmDanJuGoodsDetail frm = new frmDanJuGoodsDetail();
                        frm.ShowInTaskbar = false;
                        frm.SetUserInfo(user);
                        frm.SetProjectInfo(mProject);
                        frm.SetInfo(TDataAddType.PanDian, _billid, true, true);
                        frm.ShowDialog();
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

        private void ToolStripSeparator7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Jumps to the page typed in the toolbar text box. The input must be a non-empty integer,
        /// rows must exist, and the total-page label must be non-zero. A number outside 1 to total
        /// pages is ignored with no message.
        /// </summary>
        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMain.Rows.Count > 0 && ToolStripButton1.Text.Trim() != "" && txtPageAll.Text.Trim() != "" && txtPageAll.Text.Trim() != "0" && TString.isInteger(ToolStripButton1.Text.Trim()))
                {
                    int _pn = int.Parse(ToolStripButton1.Text.Trim());
                    if (_pn >= 1 && _pn <= int.Parse(txtPageAll.Text))
                    {
                        spagenum = _pn;
                        ssearchnum = (spagenum - 1) * isearchnum;
                        SetPageInfo();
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
        /// Writes a 1-based row number into each row header, so the numbers restart at 1 on every
        /// page.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
        /// The button's Tag holds the mode to apply next: "2" at start forces content-width columns
        /// and sets Tag to "1", and the next click forces Fill and sets it back to "2".
        /// </summary>
        private void btnColumnWith_Click(object sender, EventArgs e)
        {
            if (btnColumnWith.Tag.ToString() == "2")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
                btnColumnWith.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dataGridView1);
                btnColumnWith.Tag = "2";
            }
        }
    }
}
