/*
 * Lists invoice totals per customer in a paged grid and handles add, edit, delete, refresh, name
 * or date-range search, and CSV export. Search handlers store the current criteria and search type
 * in fields, count the matching rows with SelectRecordCount, then call ShowInfo. ShowInfo turns
 * that stored count into a page count, clamps the requested page and binds one page of data. The
 * paging buttons only change the page index and call ShowInfo again, reusing the count from the
 * last search. Edit and delete reload the current page afterwards and try to keep the same row
 * selected.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Models;

namespace JXC.Forms
{
    //销售管理
    public partial class frmFPXiaoShou : Form
    {
        /// <summary>
        /// Eight column headers, used only by ShowNullDataGridView so that an empty result still
        /// shows a grid with headers.
        /// </summary>
        private string[] ColumnNameA = new string[] { "客户编码", "客户名称", "订单总价", "已开发票金额", "未开发票金额", "最后开票日期", "最后开票员", "备注" };
        /// <summary>
        /// Replaced by SetUserInfo; its username is written to the enter and delete log entries.
        /// </summary>
        private TUser user;
        /// <summary>
        /// Starts as an empty TProject; SetProjectInfo should be called before the form is shown,
        /// because Load already queries and logs with project.ProjectCode.
        /// </summary>
        private TProject project = new TProject();
        private TConfigFile kjxtConfigFile;
        /// <summary>
        /// Rows per page, read from GoodsPageSize in Load; it must be positive because ShowInfo
        /// divides by it.
        /// </summary>
        private int PageSize;
        /// <summary>
        /// Total matching rows from the last SelectRecordCount call; paging handlers rely on it
        /// without recounting.
        /// </summary>
        private int RecordCount;
        /// <summary>
        /// RecordPageCount is derived in ShowInfo; lblCurrentPageIndex is the 1-based page that is
        /// shown and is stored back by ShowInfo after clamping.
        /// </summary>
        private int RecordPageCount, lblCurrentPageIndex=1;
        /// <summary>
        /// Search criteria that are kept between calls, so that paging, reload, edit and delete
        /// repeat the last query.
        /// </summary>
        private TSearchDataType searchType;
        private string searchName = "";
        private string StartTime = "";
        private string EndTime = "";

        /// <summary>
        /// The date pickers are inserted into toolStrip2 here, before Load runs, so the search and
        /// export handlers can find them by index.
        /// </summary>
        public frmFPXiaoShou()
        {
            InitializeComponent();
            user=new TUser();
            project=new TProject();
            kjxtConfigFile = TConfigFile.Instance;
            lblCurrentPageIndex = 1;
            searchName = "";
            StartTime = "";
            EndTime = "";

            // The pickers are placed at item indexes 13 and 15; toolStripButton9_Click casts
            // exactly those items to ToolStripControlHost, so adding or reordering toolStrip2
            // items in the designer breaks that cast.
            TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip2, 13, this.kjxtConfigFile, -1);
            TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip2, 15, this.kjxtConfigFile, 0);

            // Both strips get the renderer only after the pickers are added, so the inserted
            // controls exist when it is built.
            this.toolStrip2.Renderer = new ToolStripColorRenderer(this.toolStrip2, this.kjxtConfigFile);
            this.toolStrip3.Renderer = new ToolStripColorRenderer(this.toolStrip3, this.kjxtConfigFile);
        }
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
		
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /// <summary>
        /// The parameter lblCurrentPageIndex hides the field with the same name; the method reads
        /// the parameter and writes the field through this. It relies on RecordCount having been
        /// set by the caller.
        /// </summary>
        private void ShowInfo(TSearchDataType type, string SearchName, string startTime, string endTime, string projectCode, int lblCurrentPageIndex, int PageSize)
        {
            try
            {
                // The manager is created on every call, and the data for the page is fetched only
                // when there are records.
                TFaPiaoManage fm = new TFaPiaoManage();
                    if (this.RecordCount <= 0)
                        this.lblCurrentPageIndex = 0;
                    //得到总页数
                    this.RecordPageCount = this.RecordCount / PageSize;
                    toolStripLabel5.Text = "共有" + this.RecordCount.ToString() + "记录";
                    // Rounds up for a partial last page, for example 45 records with PageSize 20
                    // gives 45 / 20 = 2, remainder 5, so 3 pages.
                    if (this.RecordCount % PageSize > 0)
                        this.RecordPageCount++;
                    // A page that is in range is kept. Otherwise the method steps back one page,
                    // for example a request for page 4 of 3 becomes page 3, and falls back to 1
                    // when the result is not positive.
                    if (lblCurrentPageIndex > 0 && lblCurrentPageIndex <= this.RecordPageCount)
                    {
                        this.lblCurrentPageIndex = lblCurrentPageIndex;
                    }
                    else
                    {
                        //如果当前页赋值大于总页数
                        lblCurrentPageIndex--;
                        // With no records RecordPageCount is 0, so a request for page 1 drops to 0
                        // here and the field ends up at 1, while the text boxes below still show 0
                        // of 0.
                        if (lblCurrentPageIndex > 0)
                            this.lblCurrentPageIndex = lblCurrentPageIndex;
                        else
                        {
                            this.lblCurrentPageIndex = 1;
                            lblCurrentPageIndex = 1;
                        }
                    }

                    // toolStripTextBox1 and toolStripTextBox2 hold the current page and the total
                    // pages. Edit, delete and go-to-page read these texts back, so they must stay
                    // in step with the fields.
                    if (this.RecordCount > 0)
                    {
                        this.toolStripTextBox1.Text = this.lblCurrentPageIndex.ToString();
                        this.toolStripTextBox2.Text = this.RecordPageCount.ToString();
                    }
                    else
                    {
                        this.toolStripTextBox1.Text = "0";
                        this.toolStripTextBox2.Text = "0";
                    }
                    //生成显示数据的表的标题和结构
                    if (this.RecordCount <= 0)
                    {
                        // Binding an empty table with the fixed headers keeps the columns visible
                        // when nothing matches.
                        ShowNullDataGridView();
                    }
                    else
                    {
                        // The grid is bound to a fresh table for each page; binding it raises
                        // DataBindingComplete, which resizes the columns.
                        DataTable dt = fm.GetXiaoShouPageData(type, SearchName, startTime, endTime, projectCode, this.lblCurrentPageIndex, PageSize);
                        this.dataGridView1.DataSource = dt;
                    }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the number of rows matching the same criteria that ShowInfo later pages through;
        /// callers store the result in RecordCount before they call ShowInfo.
        /// </summary>
        private int SelectRecordCount(TSearchDataType type, string SearchName, string startTime, string endTime, string projectCode)
        {
            try
            {
                TFaPiaoManage CLSManage = new TFaPiaoManage();
                
                return CLSManage.GetXiaoShouPageDataRecordCount(type, SearchName, startTime, endTime, projectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Every column is a string column, whatever type the real page data uses.
        /// </summary>
        private void ShowNullDataGridView()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(this.ColumnNameA[0], System.Type.GetType("System.String"));
            dt.Columns.Add(this.ColumnNameA[1], System.Type.GetType("System.String"));
            dt.Columns.Add(this.ColumnNameA[2], System.Type.GetType("System.String"));
            dt.Columns.Add(this.ColumnNameA[3], System.Type.GetType("System.String"));
            dt.Columns.Add(this.ColumnNameA[4], System.Type.GetType("System.String"));
            dt.Columns.Add(this.ColumnNameA[5], System.Type.GetType("System.String"));
            dt.Columns.Add(this.ColumnNameA[6], System.Type.GetType("System.String"));
            dt.Columns.Add(this.ColumnNameA[7], System.Type.GetType("System.String"));
            this.dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// Loads the settings, then does the first count and display with the Refresh type and page
        /// 1, then writes an enter entry to the log. Any failure is shown and logged rather than
        /// closing the form.
        /// </summary>
        private void frmFPXiaoShou_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this,kjxtConfigFile);
                // Must be set before the first ShowInfo call below, since the page count divides
                // by it.
                PageSize = kjxtConfigFile.GoodsPageSize;
                // In tab style the exit button and the separator beside it are hidden.
                if (TConst.isTabStyle)
                {
                    tsbtnExit.Visible = false;
                    toolStripSeparator8.Visible = false;
                }
                // The bracketed program name is removed again in the log call below, so the log
                // keeps the plain title.
                this.Text = "[" + TConst.ProgramName + "]" + this.Text;
                TFormUtil.FormatDataGridView(this.dataGridView1, this.kjxtConfigFile, false);
                this.searchType = TSearchDataType.Refresh;
                this.lblCurrentPageIndex = 1;
                // The count has to come before ShowInfo, which derives the page count from it.
                RecordCount = SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), project.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
        }
        /// <summary>
        /// Also reached through F5 in the grid. It keeps the stored search criteria but switches
        /// the type to Refresh and goes back to page 1.
        /// </summary>
        private void tsbtnReload_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed in the catch before the error box appears, and
                // again in finally on every path.
                TLoadingHelper.ShowLoadingScreen();
                this.searchType = TSearchDataType.Refresh;
                this.lblCurrentPageIndex = 1;
                RecordCount = SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the invoice dialog with a null record. Only when it returns OK is the list
        /// recounted and shown from page 1.
        /// </summary>
        private void tsAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmFPAdd frm = new frmFPAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.project);
                frm.SetInfo(null,false,true);
                frm.SetUserInfo(this.user);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.searchType = TSearchDataType.Refresh;
                    RecordCount = SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                    this.lblCurrentPageIndex = 1;
                    ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, lblCurrentPageIndex, PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Loads the invoice whose key is in the first cell of the current row. It opens the dialog
        /// with it and, after OK, reloads the page that is shown and restores the selection. It
        /// does nothing when the grid has no rows.
        /// </summary>
        private void tsEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                try
                {
                    TFaPiaoManage csm = new TFaPiaoManage();
                    // The first column holds the key that GetCustomerFaPiaoData looks up; if it
                    // returns null, the user is told to refresh and nothing opens.
                    TFaPiao _Lsd = TFaPiaoManage.GetCustomerFaPiaoData(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (_Lsd == null)
                    {
                        TMsgBox.showMsg("当前记录不存在或已被删除，请刷新，然后再试！");
                        return;
                    }
                    frmFPAdd frm = new frmFPAdd();
                    frm.ShowInTaskbar = false;
                    frm.SetProjectInfo(this.project);
                    frm.SetInfo(_Lsd,false,true);
                    frm.SetUserInfo(this.user);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // The row index is taken before the reload, which rebinds the grid and
                        // resets the selection.
                        int currentIdindex = dataGridView1.CurrentRow.Index;
                        int tempPageIndex = 1;
                        // The page to reload comes from the page text box; when it shows empty or
                        // 0, page 1 is used.
                        if (toolStripTextBox1.Text.Trim() != "" && toolStripTextBox1.Text.Trim() != "0")
                        {
                            tempPageIndex = int.Parse(toolStripTextBox1.Text);
                        }
                        else
                        {
                            tempPageIndex = 1;
                        }
                        // This first reload uses the stored RecordCount. Only if the page turns
                        // out empty does the code recount and step back one page.
                        ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, tempPageIndex, PageSize);
                        if (this.dataGridView1.Rows.Count == 0)
                        {
                            if (tempPageIndex > 1)
                            {
                                tempPageIndex--;
                            }
                            RecordCount = SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                            ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, tempPageIndex, PageSize);
                        }
                        // When the old row index is out of range after the reload, it moves back
                        // one and is clamped to 0..Rows.Count-1. For example, row 19 on a page
                        // that now has 19 rows becomes row 18.
                        if (this.dataGridView1.Rows.Count > 0)
                        {
                            if (currentIdindex >= 0 && currentIdindex < this.dataGridView1.Rows.Count)
                            {
                                this.dataGridView1.Rows[currentIdindex].Selected = true;
                                dataGridView1.CurrentCell = this.dataGridView1.Rows[currentIdindex].Cells[0];
                            }
                            else
                            {
                                currentIdindex--;
                                if (currentIdindex < 0)
                                {
                                    currentIdindex = 0;
                                }
                                if (currentIdindex >= dataGridView1.Rows.Count)
                                {
                                    currentIdindex = dataGridView1.Rows.Count - 1;
                                }
                                if (currentIdindex >= 0 && currentIdindex < this.dataGridView1.Rows.Count)
                                {
                                    dataGridView1.Rows[currentIdindex].Selected = true;
                                    dataGridView1.CurrentCell = this.dataGridView1.Rows[currentIdindex].Cells[0];
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog myLog = new TLog(TConst.LogFileName);
                    myLog.PageName = this.Text;
                    myLog.Message = ex.Message;
                    myLog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// A double click on the grid follows the same path as the edit button.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tsEdit_Click(sender,e);
        }		

        /// <summary>
        /// Checks that the record still exists, asks for confirmation, deletes it inside a
        /// transaction together with its log entry, then recounts and reloads. If the page is now
        /// empty it goes back one page and then restores a nearby selection.
        /// </summary>
        private void tsDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    TFaPiaoManage csm=new TFaPiaoManage();
                    // The existence check runs before the confirmation prompt, so a row that is
                    // already gone never reaches the delete.
                    if (!csm.Exists(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString()))
                    {
                        TMsgBox.showMsg("当前记录不存在或已被删除，请刷新，然后再试！");
                        return;
                    }
                    if (TMsgBox.showAskTip("删除后将无法恢复，你确定要删除吗？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        int currentIdindex = dataGridView1.CurrentRow.Index;
						
                        TFaPiao _olv = new TFaPiao();
                        // The delete and the log write share this transaction; an exception rolls
                        // it back in the catch.
                        TDBTransation.BeginTransation();
                        _olv.fNo = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        _olv.Delete();
                        TLogHelper.LogInfo(user.username, this.Name , project.ProjectCode, _olv.fNo , TConst.LogActionNameDelete, project.isStartLog);
                        TDBTransation.CommitTransation();
                        // The page number is read from the page text box, as in edit, before the
                        // count changes.
                        int tempPageIndex = 1;
                        if (toolStripTextBox1.Text.Trim() != "" && toolStripTextBox1.Text.Trim() != "0")
                        {
                            tempPageIndex = int.Parse(toolStripTextBox1.Text);
                        }
                        else
                        {
                            tempPageIndex = 1;
                        }
                        // Recounting is needed here because the total has dropped by one, and
                        // ShowInfo would otherwise work out the pages from the old count.
                        RecordCount=SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                        ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, tempPageIndex, PageSize);
                        // For example, deleting the only row on page 3 of 3 leaves page 3 empty,
                        // so page 2 is loaded instead.
                        if (this.dataGridView1.Rows.Count == 0 && tempPageIndex > 1)
                        {
                            tempPageIndex--;
                            RecordCount = SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                            ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, tempPageIndex, PageSize);
                        }
                        if (this.dataGridView1.Rows.Count > 0)
                        {
                            if (currentIdindex >=0 && currentIdindex < this.dataGridView1.Rows.Count)
                            {
                                this.dataGridView1.Rows[currentIdindex].Selected=true;
                                dataGridView1.CurrentCell = this.dataGridView1.Rows[currentIdindex].Cells[0];
                            }
                            else
                            {
                                // Same clamping as in edit: the previous index steps back one row
                                // and is then kept within the rows now shown.
                                currentIdindex--;
                                if (currentIdindex < 0)
                                {
                                    currentIdindex = 0;
                                }
                                if (currentIdindex >= dataGridView1.Rows.Count)
                                {
                                    currentIdindex = dataGridView1.Rows.Count - 1;
                                }
                                if (currentIdindex >=0 && currentIdindex < this.dataGridView1.Rows.Count)
                                {
                                    dataGridView1.Rows[currentIdindex].Selected=true;
                                    dataGridView1.CurrentCell = this.dataGridView1.Rows[currentIdindex].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// An empty name shows a prompt and does not search. Otherwise the name is passed through
        /// ReplaceSQLSpecialChar, stored, counted and shown from page 1 with the SearchName type.
        /// </summary>
        private void tsSearchOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.toolStripTextBox3.Text.Trim() == "")
                {
                    TMsgBox.showMsg("输入要查询的客户名称");
                    return;
                }
                // searchName stays stored after this search, so later Refresh and date searches
                // still pass it along.
                this.searchName = TUtil.ReplaceSQLSpecialChar(this.toolStripTextBox3.Text.Trim());
                TLoadingHelper.ShowLoadingScreen();
                this.searchType = TSearchDataType.SearchName;
                this.lblCurrentPageIndex = 1;
                RecordCount = SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths to choose the layout:
        /// DisplayedCells when the sum is wider than the grid, Fill otherwise. For example, 1100 px
        /// of columns in a 932 px grid gives DisplayedCells.
        /// </summary>
        private void dataGridView1_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int GridViewWidth = 0;
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                // AutoResizeColumn runs before the mode is chosen, so the width sum reflects the
                // new content.
                this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                GridViewWidth += this.dataGridView1.Columns[i].Width;
            }
            if (GridViewWidth > this.dataGridView1.Size.Width)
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
        /// Goes to page 1 unless there are no records or page 1 is already shown; the stored count
        /// is reused.
        /// </summary>
        private void tsPrePage_Click(object sender, EventArgs e)
        {
            try
            {
                // Page 0 is also excluded, so nothing is fetched when no page is shown.
                if (this.RecordCount > 0 && this.lblCurrentPageIndex != 1 && this.lblCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.lblCurrentPageIndex = 1;
                    ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Steps back one page, with the same guards as the first-page button, and never goes below
        /// page 1.
        /// </summary>
        private void tsPrev_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordCount > 0 && this.lblCurrentPageIndex != 1 && this.lblCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.lblCurrentPageIndex--;
                    if (this.lblCurrentPageIndex < 1)
                        this.lblCurrentPageIndex = 1;
                    ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Steps forward one page unless the last page is already shown, and never goes past
        /// RecordPageCount.
        /// </summary>
        private void tsNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordCount > 0 && this.lblCurrentPageIndex != this.RecordPageCount && this.lblCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.lblCurrentPageIndex++;
                    if (this.lblCurrentPageIndex > this.RecordPageCount)
                        this.lblCurrentPageIndex = this.RecordPageCount;
                    ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps to RecordPageCount, which is taken from the last count without a new query.
        /// </summary>
        private void tsLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordCount > 0 && this.lblCurrentPageIndex != this.RecordPageCount && this.lblCurrentPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.lblCurrentPageIndex = this.RecordPageCount;
                    ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Goes to the page typed in toolStripTextBox4 and does nothing if any check fails. For
        /// example, with 3 pages and page 2 shown, typing 3 loads page 3, while typing 2, 0 or 4
        /// changes nothing.
        /// </summary>
        private void tsGoPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Besides needing records, this requires the typed value to be an integer and the
                // page total and current page texts to be non-zero.
                if (this.RecordCount > 0 && this.toolStripTextBox4.Text.Trim() != "" && this.toolStripTextBox2.Text.Trim() != "" && this.toolStripTextBox2.Text.Trim() != "0" && this.toolStripTextBox1.Text != "0" && TString.isInteger(this.toolStripTextBox4.Text.Trim()))
                {
                    int currentpage = 0;
                    currentpage = int.Parse(toolStripTextBox4.Text.Trim());
                    // The range check uses the total-pages text box, and the equality check
                    // compares texts, so reloading the page already shown is skipped.
                    if (currentpage >= 1 && currentpage <= int.Parse(toolStripTextBox2.Text) && toolStripTextBox1.Text != toolStripTextBox4.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.lblCurrentPageIndex = currentpage;
                        ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, this.lblCurrentPageIndex, PageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Reads the two date pickers, stores both dates as yyyy-MM-dd, and counts and shows page 1
        /// with the SearchDateInterval type.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast depends on item 13 being the host for the picker added in the
                // constructor; item 15 is the second picker.
                ColorDateTimePicker DateTimePicker1 = (ColorDateTimePicker)((ToolStripControlHost)this.toolStrip2.Items[13]).Control;
                this.StartTime = DateTimePicker1.Value.ToString("yyyy-MM-dd");
                DateTimePicker1 = (ColorDateTimePicker)((ToolStripControlHost)this.toolStrip2.Items[15]).Control;
                this.EndTime = DateTimePicker1.Value.ToString("yyyy-MM-dd");
                TLoadingHelper.ShowLoadingScreen();
                this.searchType = TSearchDataType.SearchDateInterval;
                this.lblCurrentPageIndex = 1;
                RecordCount = SelectRecordCount(searchType, searchName, StartTime, EndTime, project.ProjectCode);
                ShowInfo(this.searchType, searchName, StartTime, EndTime, project.ProjectCode, lblCurrentPageIndex, PageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Wired to tsExport. After a file is chosen it writes a title line and the table from
        /// GetCaiGouFaPiaoDateInterval for the picker dates to that file, using
        /// TConst.OutputEncoding.
        /// </summary>
        private void toolStripLabel4_Click(object sender, EventArgs e)
        {
            String tmpname = TDialog.ShowSaveFileDialogs("导出购货管理文件", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            // An empty path returns nothing to export; it is what the dialog helper is compared
            // against here.
            if (tmpname != "")
            {
                System.IO.FileStream MyFileStream = null;
                System.IO.StreamWriter MyStreamWriter = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Unlike the search, the dates here come from the Text of the picker items and
                    // are parsed again, so text that does not parse throws and goes to the catch.
                    string MyStartTime = this.toolStrip2.Items[13].Text;
                    string MyEndTime = this.toolStrip2.Items[15].Text;
                    MyStartTime = DateTime.Parse(MyStartTime).ToString("yyyy-MM-dd");
                    MyEndTime = DateTime.Parse(MyEndTime).ToString("yyyy-MM-dd");
                    TFaPiaoManage fm = new TFaPiaoManage();
                    // The export covers the whole date range of the project and ignores the
                    // current page and the name search.
                    DataTable dt = fm.GetCaiGouFaPiaoDateInterval(project.ProjectCode, MyStartTime, MyEndTime);
                    MyFileStream = new System.IO.FileStream(tmpname, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    MyStreamWriter = new System.IO.StreamWriter(MyFileStream, TConst.OutputEncoding);
                    // The title line is written before the table so it appears as the first row of
                    // the file.
                    MyStreamWriter.WriteLine("采购发票");
                    TCUtil.ExportDataTableToEXCEL(dt, MyStreamWriter);

                    MyStreamWriter.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog myLog = new TLog(TConst.LogFileName);
                    myLog.PageName = this.Text;
                    myLog.Message = ex.Message;
                    myLog.ErrorLog();
                }
                finally
                {
                    // The writer is closed before the file stream, so its buffer is flushed before
                    // the stream underneath is closed.
                    if (MyStreamWriter != null)
                    {
                        MyStreamWriter.Close();
                    }
                    if (MyFileStream != null)
                    {
                        MyFileStream.Close();
                    }
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Numbers the row headers from 1 whenever a row's state changes, so the numbers restart at
        /// 1 on each page.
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
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = ex.Message;
                myLog.ErrorLog();
            }
        }

        /// <summary>
        /// F5 in the grid runs the same reload as the refresh button.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tsbtnReload_Click(sender, e);
            }
        }

        /// <summary>
        /// Hands the grid to TFormUtil.ForceDGVColumFill; the next binding may change the column
        /// mode again through BindingComplete.
        /// </summary>
        private void 强制内容填充表格NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(this.dataGridView1);
        }

        /// <summary>
        /// Hands the grid to TFormUtil.ForceDGVColumDisplayedCells; as with the other menu item,
        /// the next data binding may change the column mode again.
        /// </summary>
        private void 强制控件大小填充表格CToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView1);
        }
    }
}
