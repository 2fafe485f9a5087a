/*
 * Shows receivables for the current project in a paged grid, with search by name or date range,
 * add, edit, delete and CSV export. Every data path first asks TYingshouManage for a record count
 * into TotalCount, then LoadCurrentData turns that count into PageCount, fixes currentPage and
 * fills the grid with one page or with an empty table. The filter fields, searchDataType and the
 * paging counters are shared by all handlers, so each query repeats the last search mode and
 * values. SetUserInfo and SetProjectInfo must run before the form loads, because the Load handler
 * already queries with tp.ProjectCode and logs with user.username.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 应收款（金额）
    /// </summary>
    public partial class frmKuanYingshou : Form
    {
        #region

        /// <summary>
        /// Placeholder instances; SetUserInfo replaces this one, and its username is written to
        /// every log entry.
        /// </summary>
        TUser user = new TUser();
        /// <summary>
        /// Replaced by SetProjectInfo. ProjectCode is passed to every count, page and export query,
        /// and isStartLog controls whether the log helpers record.
        /// </summary>
        TProject tp = new TProject();

        #endregion

        #region

        //变量
        private TConfigFile CF = TConfigFile.Instance;

        //每页行数
        private int PageSize = 0;
        //总共记录数
        private int TotalCount = 0;
        //分了多少页
        private int PageCount = 0;
        //当前第几页
        private int currentPage = 1;
        /// <summary>
        /// Set by each search handler and reused by paging, refresh after edit and refresh after
        /// delete, so those keep the last chosen mode.
        /// </summary>
        private TSearchDataType searchDataType;
        //要搜索的值
        private string searchName = "";
        /// <summary>
        /// Both dates hold yyyy-MM-dd text taken from the toolstrip pickers and stay empty until a
        /// date search runs; they are still passed along with name and refresh queries.
        /// </summary>
        private string searchDate1 = "";
        private string searchDate2 = "";
        #endregion

        #region

        //构造函数
        public frmKuanYingshou()
        {
            InitializeComponent();
            // The date search reads Items[13] and Items[15] as picker hosts, and the export reads
            // their Text, so the designer item order before these positions must stay as it is.
            TFormUtil.AddDateTimePickertoToolstrip(Toolstrip1, 13, CF, -1);//Panel1
            TFormUtil.AddDateTimePickertoToolstrip(Toolstrip1, 15, CF, 0);//Panel1
            //设置界面风格
            this.Toolstrip1.Renderer = new ToolStripColorRenderer(this.Toolstrip1, CF);
            // Each strip gets its own renderer built from the shared config.
            this.ToolStrip3.Renderer = new ToolStripColorRenderer(this.ToolStrip3, CF);


        }

        //设置User信息
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        //设置TProject User信息
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }

        /// <summary>
        /// 根据当前页号加载数据
        /// </summary>
        /// <param name="_searchType"></param>
        /// <param name="name"></param>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        private void LoadCurrentData(TSearchDataType _searchType, string name, string str1, string str2, string str3, int pageNumber, int pageSize)
        {
            // Expects TotalCount to be set by GetPageDataRecordCount for the same filter
            // beforehand, and PageSize to be non-zero; a zero PageSize makes the division below
            // throw DivideByZeroException.
            try
            {
                // Exceptions raised here are rethrown to the calling handler, which closes the
                // loading screen, shows the message and writes the error log.
                TYingshouManage Manage = new TYingshouManage();
                // With no records this sets zero, but the page-range logic further down still
                // overwrites currentPage.
                if (TotalCount <= 0)
                {
                    //设置默认状态，不执行查询 ，直接设置成空的table
                    currentPage = 0;


                }


                //总页码
                PageCount = TotalCount / PageSize;
                // Ceiling division. For example, TotalCount 45 with PageSize 20 gives 45/20 = 2
                // plus 1 for the remainder 5, so 3 pages.
                tssLabel2.Text = "共有 " + TotalCount.ToString() + " 条记录";

                if ((TotalCount % PageSize) > 0)
                {
                    PageCount++;
                }

                //设置分页数
                if (pageNumber > 0 && pageNumber <= PageCount)
                {
                    currentPage = pageNumber;
                }
                else
                {
                    // An out-of-range request steps back by one. For example, asking for page 4 of
                    // 3 yields 3. With zero records PageCount is 0, so a request for 1 becomes 0
                    // and lands in the branch that sets page 1.
                    pageNumber--;
                    if (pageNumber > 0)
                        currentPage = pageNumber;
                    else
                    {
                        currentPage = 1;
                        pageNumber = 1;
                    }

                }

                // The page boxes show numbers only when records exist.
                if (TotalCount > 0)
                {
                    tstPageCurrent.Text = currentPage.ToString();
                    tstPageCount.Text = PageCount.ToString();
                }
                else
                {
                    // The text for id 1803 is the empty marker; the detail, delete and go-to
                    // handlers compare the page boxes with this same text before parsing them as
                    // numbers.
                    tstPageCurrent.Text = AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(1803);
                    tstPageCount.Text = AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(1803);
                }

                // With no records the grid gets LoadMtl's empty table, so its headers stay
                // visible; otherwise it binds the page returned for currentPage.
                if (TotalCount <= 0)
                {
                    LoadMtl();
                }
                else
                {

                    DataTable dtBest = Manage.GetPageData(_searchType, name, str1, str2, str3, this.currentPage, pageSize);
                    this.dataGridView1.DataSource = dtBest;
                }



            }

            catch (System.Exception e)
            {
                throw e;
            }



        }
        /// <summary>
        /// 查询满足条件的记录条数
        /// </summary>
        /// <param name="_searchType"></param>
        /// <param name="name"></param>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="str3"></param>
        /// <returns></returns>
        private int GetPageDataRecordCount(TSearchDataType _searchType, string name, string str1, string str2, string str3)
        {


            // Thin wrapper that returns the manager's count for the given filter; the result is
            // what LoadCurrentData uses to size the pages.
            try
            {
                TYingshouManage Manage = new TYingshouManage();
                return Manage.GetPageDataRecordCount(_searchType, name, str1, str2, str3);


            }
            catch (System.Exception e)
            {
                throw e;
            }

        }
        #endregion

        #region 加载mtl
        /// <summary>
        /// 默认状态，不执行查询 ，直接加载一个空的DataTable
        /// </summary>
        void LoadMtl()
        {
            //加载mtl
            DataTable dt = new DataTable();
            // Six string columns make up the empty-state layout. They do not have to match the
            // columns that GetPageData returns, since binding replaces the whole DataSource.
            dt.Columns.Add("编号", System.Type.GetType("System.String"));

            dt.Columns.Add("时间", System.Type.GetType("System.String"));

            dt.Columns.Add("供应商", System.Type.GetType("System.String"));

            dt.Columns.Add("累计货款", System.Type.GetType("System.String"));
            dt.Columns.Add("已还货款", System.Type.GetType("System.String"));
            dt.Columns.Add("欠款", System.Type.GetType("System.String"));
            dataGridView1.DataSource = dt;
        }
        #endregion

        #region

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmKuanYingshou_Load(object sender, EventArgs e)
        {
            // The order matters here: PageSize has to be read from config before the first count
            // and load, because LoadCurrentData divides by it.
            try
            {

                //重开时根据配置文件初始化界面位置和大小
                TFormUtil.SetFormSetting(this, CF);
                // In tab style the exit button and its separator are hidden.
                if (TConst.isTabStyle)
                {
                    btnExit.Visible = false;
                    tss5.Visible = false;
                }

                #region

                //每页行数
                PageSize = CF.GoodsPageSize;
                // The title combines ProgramName with a localized suffix; the entry log below
                // strips ProgramName off again to record only the suffix.
                this.Text = TConst.ProgramName + AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8939);
                TFormUtil.FormatDataGridView(dataGridView1, CF, false);


                //搜索/刷新
                searchDataType = TSearchDataType.Refresh;
                currentPage = 1;
                // The first load uses Refresh mode with empty name and dates.
                TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);

                #endregion
                // Sets the initial column mode; after this, each DataBindingComplete chooses Fill
                // or DisplayedCells again from the content width.
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                TLogHelper.LogInfo(user.username, Name, tp.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), tp.isStartLog);

            }
            catch (System.Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();

            }
        }


        /// <summary>
        /// Reloads page 1 in Refresh mode, keeping the stored name and date values. F5 in the grid
        /// also calls this handler.
        /// </summary>
        private void tsmiRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed in finally on every exit, including the early
                // return; the catch closes it first so the error box is not hidden behind it.
                TLoadingHelper.ShowLoadingScreen();
                #region
                searchDataType = TSearchDataType.Refresh;
                currentPage = 1;
                TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);
                #endregion
                return;

            }
            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }
        /// <summary>
        /// 退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiExit_Click(object sender, EventArgs e)
        {

            this.Close();
        }


        /// <summary>
        /// Opens the edit dialog with a null model to create a new record. Only an OK result
        /// triggers a recount and a reload of page 1.
        /// </summary>
        private void tslSetup_Click(object sender, EventArgs e)
        {
            try
            {
                frmKuanYingshouAdd frm = new frmKuanYingshouAdd();
                frm.ShowInTaskbar = false;

                frm.SetProjectInfo(tp);
                frm.SetInfo(null);
                frm.SetUserInfo(user);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    searchDataType = TSearchDataType.Refresh;

                    currentPage = 1;
                    TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                    LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);

                }

                return;


            }
            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }

            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Edits the record whose key is in the first cell of the current row, then reloads the
        /// same page and tries to keep the selection on the same row index.
        /// </summary>
        private void tslDetail_Click(object sender, EventArgs e)
        {

            if (dataGridView1.Rows.Count > 0)
            {
                try
                {
                    TYingshouManage Manage = new TYingshouManage();
                    // The first grid column is taken as the record key; a null result means the
                    // record no longer exists and shows message 8949.
                    TYingShou model = TYingshouManage.GetYingShouData(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (model == null)
                    {
                        TMsgBox.showMsg(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8949));
                        return;
                    }

                    frmKuanYingshouAdd frm = new frmKuanYingshouAdd();
                    frm.SetUserInfo(user);
                    frm.SetProjectInfo(tp);
                    frm.SetInfo(model);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        int dr = dataGridView1.CurrentRow.Index;

                        int PageNumber = 1;
                        // The page number is parsed from the page box unless that box is blank or
                        // shows the empty marker; in those cases page 1 is used.
                        if (tstPageCurrent.Text.Trim() != "" && tstPageCurrent.Text.Trim() != AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(1803))
                        {
                            PageNumber = int.Parse(tstPageCurrent.Text);
                        }
                        // This reload uses the existing TotalCount; only when the page comes back
                        // empty does it step back one page, recount and load again.
                        LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, PageNumber, PageSize);

                        if (dataGridView1.Rows.Count == 0)
                        {

                            if (PageNumber > 1)
                            {
                                PageNumber = PageNumber - 1;

                            }
                            TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                            LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, PageNumber, PageSize);
                        }
                        if (dataGridView1.Rows.Count > 0)
                        {
                            // Keeps the old row index when it still exists. Otherwise it moves up
                            // one and clamps to 0..Rows.Count-1; for example, index 19 on a page
                            // that now has 19 rows selects index 18.
                            if (dr >= 0 && dr < dataGridView1.Rows.Count)
                            {
                                dataGridView1.Rows[dr].Selected = true;
                                dataGridView1.CurrentCell = dataGridView1.Rows[dr].Cells[0];
                            }
                            else
                            {
                                dr--;
                                if (dr < 0)
                                {
                                    dr = 0;
                                }
                                if (dr >= dataGridView1.Rows.Count)
                                {
                                    dr = dataGridView1.Rows.Count - 1;
                                }
                                if (dr >= 0 && dr < dataGridView1.Rows.Count)
                                {
                                    dataGridView1.Rows[dr].Selected = true;
                                    dataGridView1.CurrentCell = dataGridView1.Rows[dr].Cells[0];
                                }

                            }
                        }

                    }

                    return;


                }
                catch (System.Exception err)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = Text;
                    log.Message = err.Message;
                    log.ErrorLog();
                }

                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8963));
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid opens the same edit flow as the detail button.
        /// </summary>
        private void tslDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tslDetail_Click(sender, e);
        }

        /// <summary>
        /// Deletes the record keyed by the first cell of the current row after an existence check
        /// and a Yes from the confirm dialog, then reloads and reselects like the detail handler.
        /// </summary>
        private void tslDelete_Click(object sender, EventArgs e)
        {
            //判断选中状态

            if (dataGridView1.Rows.Count > 0)
            {
                TYingshouManage Manage = new TYingshouManage();
                // If the key is already gone, message 8949 is shown and nothing is deleted.
                if (!Manage.Exists(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString()))
                {
                    TMsgBox.showMsg(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8949));
                    return;
                }

                if (TMsgBox.showAskTip(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8981)) == DialogResult.Yes)
                {
                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        //获取当前行号
                        int dr = dataGridView1.CurrentRow.Index;
                        TYingShou model = new TYingShou();
                        model.yCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        // Delete and the delete log call run inside one transaction. An exception
                        // from either one before commit reaches the catch, which rolls back.
                        TDBTransation.BeginTransation();
                        model.Delete();

                        TLogHelper.LogInfo(user.username, Name, tp.ProjectCode, model.yCode, TConst.LogActionNameDelete, tp.isStartLog);

                        TDBTransation.CommitTransation();


                        int PageNumber = 1;
                        if (tstPageCurrent.Text.Trim() != "" && tstPageCurrent.Text.Trim() != AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(1803))
                        {
                            PageNumber = int.Parse(tstPageCurrent.Text);
                        }

                        // The count is taken again after the delete, so PageCount shrinks before
                        // the reload. LoadCurrentData's step-back already moves a request past the
                        // new last page back one page.
                        TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                        LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, PageNumber, PageSize);
                        //如果当前页删除后没有数据，且不是第一页，加载前一页
                        if (dataGridView1.Rows.Count == 0 && PageNumber > 1)
                        {
                            PageNumber = PageNumber - 1;
                            TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                            LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, PageNumber, PageSize);
                        }
                        //设置选中
                        if (dataGridView1.Rows.Count > 0)
                        {
                            if (dr >= 0 && dr < dataGridView1.Rows.Count)
                            {
                                dataGridView1.Rows[dr].Selected = true;
                                dataGridView1.CurrentCell = dataGridView1.Rows[dr].Cells[0];
                            }
                            else
                            {
                                dr--;
                                if (dr < 0)
                                {
                                    dr = 0;
                                }
                                if (dr >= dataGridView1.Rows.Count)
                                {
                                    dr = dataGridView1.Rows.Count - 1;
                                }
                                if (dr >= 0 && dr < dataGridView1.Rows.Count)
                                {
                                    dataGridView1.Rows[dr].Selected = true;
                                    dataGridView1.CurrentCell = dataGridView1.Rows[dr].Cells[0];
                                }

                            }
                        }

                        return;
                    }
                    catch (System.Exception err)
                    {
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(err.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = Text;
                        log.Message = err.Message;
                        log.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }

                }


            }
            else
            {
                TMsgBox.showMsg(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8963));
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tssButton1_Click(object sender, EventArgs e)
        {
            try
            {
                //搜索内容为空，提示信息
                if (tstSearchName.Text.Trim() == "")
                {
                    // Empty input only shows message 8913; the previous filter and grid stay
                    // unchanged.
                    TMsgBox.showMsg(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8913));
                }
                else
                {


                    // The trimmed text goes through TUtil.ReplaceSQLSpecialChar before it is
                    // stored. The stored value is reused by every later paging and refresh call,
                    // even after switching to another mode.
                    searchName = TUtil.ReplaceSQLSpecialChar(tstSearchName.Text.Trim());
                    TLoadingHelper.ShowLoadingScreen();
                    searchDataType = TSearchDataType.SearchName;

                    currentPage = 1;
                    TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                    LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);

                }
                return;

            }
            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }


        /// <summary>
        /// 数据加载完成后根据表格大小调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            // Every column is first auto-sized to all cells and the widths are summed. If the sum
            // exceeds the grid width, for example 3 columns of 300 against 812, the grid uses
            // DisplayedCells and scrolls; otherwise it uses Fill and stretches the columns.
            int columsWidthSum = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {

                //自适应宽度
                dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columsWidthSum = columsWidthSum + dataGridView1.Columns[i].Width;

            }
            if (columsWidthSum > dataGridView1.Size.Width)
            {
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            }
            else
            {

                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }



        }

        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {

                // The row header shows the 1-based index inside the current page, so numbering
                // restarts at 1 on each page.
                e.Row.HeaderCell.Value =
                    string.Format("{0}", e.Row.Index + 1);
            }
            catch (System.Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();

            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tsmiRefresh_Click(sender, e);
            }
        }


        /// <summary>
        /// 强制表格列宽适应手动调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnColumnFill_Click(object sender, EventArgs e)
        {
            // Both column menu items hand the grid to TFormUtil to switch the sizing mode until
            // the next binding re-evaluates it.
            TFormUtil.ForceDGVColumFill(dataGridView1);
        }

        /// <summary>
        /// 强制表格列宽自动适应文本长度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnColumnAdapter_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
        }






        #endregion



        #region//Panel1

        //查询  
        private void tsbtnSearchDate_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker at item 13 gives the start date and the one at item 15 the end date,
                // both formatted as yyyy-MM-dd for the query.
                ZenraTor.ColorDateTimePicker dtp1 = (ColorDateTimePicker)((ToolStripControlHost)Toolstrip1.Items[13]).Control;
                searchDate1 = dtp1.Value.ToString("yyyy-MM-dd");
                dtp1 = (ColorDateTimePicker)((ToolStripControlHost)Toolstrip1.Items[15]).Control;
                searchDate2 = dtp1.Value.ToString("yyyy-MM-dd");
                //搜索/刷新
                TLoadingHelper.ShowLoadingScreen();
                TYingshouManage Manage = new TYingshouManage();
                searchDataType = TSearchDataType.SearchDateInterval;

                currentPage = 1;
                TotalCount = GetPageDataRecordCount(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode);
                LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);
                return;
            }
            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }



        //输出csv
        private void tsbtnCSV_Click(object sender, EventArgs e)
        {

            // An empty file name skips the export.
            string FileName = TDialog.ShowSaveFileDialogs(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(8995), TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (FileName != "")
            {
                System.IO.FileStream fs = null;
                System.IO.StreamWriter streamWriter1 = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The export takes its dates from the picker hosts' Text and parses them with
                    // DateTime.Parse, not from the stored search dates. It ignores the name filter
                    // and the current page and writes every row the manager returns for the range
                    // and project.
                    string SDate = Toolstrip1.Items[13].Text;
                    string EDate = Toolstrip1.Items[15].Text;
                    SDate = DateTime.Parse(SDate).ToString("yyyy-MM-dd");
                    EDate = DateTime.Parse(EDate).ToString("yyyy-MM-dd");


                    TLoadingHelper.ShowLoadingScreen();

                    TYingshouManage Manage = new TYingshouManage();

                    System.Data.DataTable MyDataTable1 = Manage.GetYingshouDataForDGV(SDate, EDate, tp.ProjectCode);

                    fs = new System.IO.FileStream(FileName, FileMode.Create, FileAccess.Write);
                    // The output uses TConst.OutputEncoding; a localized header line (id 9017) is
                    // written before TCUtil writes the table rows.
                    streamWriter1 = new StreamWriter(fs, TConst.OutputEncoding);
                    streamWriter1.WriteLine(AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(9017));
                    TCUtil.ExportDataTableToEXCEL(MyDataTable1, streamWriter1);
                    streamWriter1.Flush();



                }
                catch (System.Exception err)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = Text;
                    log.Message = err.Message;
                    log.ErrorLog();
                }
                finally
                {
                    // The writer is closed before the underlying stream, and the finally block
                    // closes both even when the query or a write throws.
                    if (streamWriter1 != null)
                    {
                        streamWriter1.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    //关闭等待窗口
                    TLoadingHelper.CloseForm();
                }

            }
        }




        #endregion

        #region//Panel2

        //首页
        private void tsbtnFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when there are no records, when it is already on page 1, or when
                // currentPage is 0.
                if ((TotalCount > 0) && (this.currentPage != 1) && currentPage != 0)
                {
                    //首页    
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;
                    LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);
                }
            }

            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //上一页
        private void tsbtnPrePage_Click(object sender, EventArgs e)
        {
            try
            {
                if ((TotalCount > 0) && (this.currentPage != 1) && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // After the guard currentPage is at least 2, so the decrement leaves at least
                    // 1; the clamp to 1 is a fallback.
                    currentPage--;
                    if (currentPage < 1)
                    {
                        currentPage = 1;
                    }
                    LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);
                }
            }
            catch (System.Exception er)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = er.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //下一页
        private void tsbtnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard against PageCount stops a move past the last page; the clamp below
                // handles a currentPage that is already beyond PageCount.
                if ((TotalCount > 0) && (this.currentPage != PageCount) && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage++;
                    if (currentPage > PageCount)
                    {
                        currentPage = PageCount;
                    }
                    LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);
                }
            }
            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //末页
        private void tsbtnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps straight to PageCount, which was last computed by LoadCurrentData for the
                // current filter.
                if ((TotalCount > 0) && (this.currentPage != PageCount) && currentPage != 0)
                {
                    //末页   
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = PageCount;
                    LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);
                }
            }
            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //打印报表
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {

        }
        //转到页面
        private void tsbtnGoPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes to a page only when records exist, both page boxes hold numbers rather than
                // the empty marker, and the input is an integer.
                if (TotalCount > 0 && tstPageGoto.Text.Trim() != "" && tstPageCount.Text.Trim() != "" && tstPageCount.Text.Trim() != AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(1803)
                    && tstPageCurrent.Text != AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(1803) && TString.isInteger(tstPageGoto.Text.Trim()))
                {

                    int PageNumber = int.Parse(tstPageGoto.Text.Trim());
                    // The target must lie in 1..PageCount and differ from the current page. For
                    // example, with 5 pages, entering 7 or the current page number does nothing.
                    if (PageNumber >= 1 && PageNumber <= int.Parse(tstPageCount.Text) && tstPageCurrent.Text != tstPageGoto.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        currentPage = PageNumber;
                        LoadCurrentData(searchDataType, searchName, searchDate1, searchDate2, tp.ProjectCode, currentPage, PageSize);
                    }

                }

                return;

            }

            catch (System.Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        public delegate void TransfDelegate(string value);

    }
}
