/*
 * Shows the current project's attachment records in a read-only, paged grid and lets the user
 * open, edit, delete, search and purge them. Every action follows one path: it sets the shared
 * filter fields (searchType, keyStr, _mailCode, startTime, endTime), calls GetDataRecordCount to
 * refresh dataCount, then calls ShowData, which derives SumPages and CurrentPage from dataCount
 * and PageSize and binds one page from TAttachFileManage. SetUserInfo and SetProjectInfo are
 * expected before the form loads, because Load and every query read curProject.ProjectCode. Date
 * pickers are inserted into the tool strips at fixed positions, and later handlers read them back
 * by index.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using System.Linq;
using System.IO;
using Point = System.Drawing.Point;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;
using System.Text;

namespace JXC.Forms
{
    public partial class frmDanJuAttachList : Form
    {
        /// <summary>
        /// Shared configuration instance. It supplies the page size at load and the settings passed
        /// to the tool strip renderers and to grid formatting.
        /// </summary>
        private TConfigFile TC = TConfigFile.Instance;

        /// <summary>
        /// These are placeholder instances that SetUserInfo and SetProjectInfo replace. Load logs
        /// with curUser.username, and every query filters by curProject.ProjectCode.
        /// </summary>
        private TUser curUser = new TUser();
        private TProject curProject = new TProject();

        /// <summary>
        /// Code filter for the code search, already passed through ReplaceSQLSpecialChar. It stays
        /// set after that search, so later refreshes and page moves still pass it along.
        /// </summary>
        private string _mailCode = "";
        /// <summary>
        /// Query mode that the paging buttons repeat. Search, refresh, rebuild and range delete set
        /// it, and the first/previous/next/last/jump handlers reuse it unchanged.
        /// </summary>
        private TSearchDataType searchType;
        /// <summary>
        /// Date bounds for the date search, formatted with TConst.StrDateTimeLongFormat from the
        /// tsMain pickers. Both are empty until a date search runs.
        /// </summary>
        private string startTime = "";
        private string endTime = "";
        /// <summary>
        /// Not assigned anywhere in this form, so every query receives the enum's default value.
        /// </summary>
        private TDanJuType danjuType; //单据类型
        private string keyStr = "";//搜索关键字
        /// <summary>
        /// Rows per page. It stays 0 until Load copies the configured value.
        /// </summary>
        private int PageSize = 0;//每页条数
        /// <summary>
        /// Total matching records from the last GetDataRecordCount call. ShowData uses it as given
        /// and never re-counts, so any caller that changes the filter or the data must recount
        /// first.
        /// </summary>
        private int dataCount = 0;//数据库记录总数
        /// <summary>
        /// Derived in ShowData as the ceiling of dataCount / PageSize.
        /// </summary>
        private int SumPages = 0;//总页数
        /// <summary>
        /// One-based page currently shown. The navigation handlers skip all work while it is 0.
        /// </summary>
        private int CurrentPage = 1;//当前界面页数

        //Form主窗口界面,
        public frmDanJuAttachList()
        {
            InitializeComponent();
            // Inserts the search range pickers into tsMain at positions 4 and 6, one on each side
            // of the 至 label. btnSearch_Click reads them back from those indexes, so adding items
            // before them breaks the casts there.
            TFormUtil.AddDateTimePickertoToolstrip(tsMain, 4, TC, -1);
            TFormUtil.AddDateTimePickertoToolstrip(tsMain, 6, TC, 0);
            // Does the same for the purge range on toolStrip1 at positions 11 and 13, on each side
            // of its 至 label; btnDeleteExtra_Click reads those two indexes.
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 11, TC, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 13, TC, 0);
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, TC);
            toolStrip2.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip2, TC);
            tsMain.Renderer = new ZenraTor.ToolStripColorRenderer(tsMain, TC);
        }

        public void SetUserInfo(TUser user)
        {
            curUser = user;
        }

        public void SetProjectInfo( TProject _tp)
        {
            this.curProject = _tp;
        }

        /// <summary>
        /// Computes paging from the current dataCount and loads one page into the grid. SumPages is
        /// the ceiling of dataCount / PageSize: for 45 records at 20 per page, 45 / 20 = 2 and 45 %
        /// 20 = 5, so SumPages becomes 3. A requested page outside 1..SumPages steps back by
        /// exactly one, which covers a page that vanished after a delete: asking for page 4 of 3
        /// loads page 3. With no records it shows the empty column layout instead of querying a
        /// page.
        /// </summary>
        private void ShowData(TSearchDataType search,TDanJuType danjuType,string keynoStr,string fromDate,string toDate,string keyNameStr,string cleaner,int curPage, int size)
        {
            try
            {
                if (dataCount <= 0)
                {
                    CurrentPage = 0;
                }

                SumPages = dataCount / PageSize;
                lblTotalRecordCount.Text = "Total "+dataCount.ToString()+" record ";
                if (dataCount % PageSize > 0)
                {
                    SumPages += 1;
                }

                // An in-range page is kept as requested. Otherwise the parameter itself is
                // decremented, and GetPageData below receives that decremented value. CurrentPage
                // falls back to 1 when the result is not positive.
                if ((curPage > 0) && curPage <= SumPages)
                {
                    CurrentPage = curPage;
                }
                else
                {
                    curPage -= 1;
                    if (curPage > 0)
                    {
                        CurrentPage = curPage;
                    }
                    else
                    {
                        CurrentPage = 1;
                    }
                }

                // For an empty result the boxes show 0 / 0, even though the fallback above leaves
                // CurrentPage at 1: with dataCount 0, SumPages is 0, so page 1 is out of range and
                // 1 - 1 = 0 falls back to 1.
                if (dataCount > 0)
                {
                    tsCurrentPage.Text = CurrentPage.ToString();
                    tsTotalPage.Text = SumPages.ToString();
                }
                else
                {
                    tsCurrentPage.Text = "0";
                    tsTotalPage.Text = "0";
                }


                if (dataCount <= 0 )
                {
                    ShowEmptyData();
                }
                else
                {
                    // Passes the same filter values used for the count, plus the page number and
                    // size. The returned table replaces the grid's data source, which raises
                    // DataBindingComplete and resizes the columns.
                    DataTable dtAll = TAttachFileManage.GetPageData(search, danjuType, keynoStr, fromDate, toDate, keyNameStr,cleaner, curPage, size);

                    dataGridView1.DataSource = dtAll;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the calling handler, which shows and logs the error.
                throw ex;
            }
        }

        /// <summary>
        /// Counts matching records with the same filter arguments that ShowData later passes to
        /// GetPageData. Callers must give both the same values, or the page count will not match
        /// the pages returned.
        /// </summary>
        private int GetDataRecordCount(TSearchDataType search, TDanJuType danjuType, string keynoStr, string fromDate, string toDate, string keyNameStr, string cleaner)
        {
            try
            {
                return TAttachFileManage.GetPageDataRecordCount(search, danjuType, keynoStr, fromDate, toDate,keyNameStr,cleaner);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds a table that has the five column headers and no rows, so an empty result still
        /// shows the header layout rather than the previous page's rows.
        /// </summary>
        private void ShowEmptyData()
        {
            System.Data.DataTable dtAll = new System.Data.DataTable();
            dtAll.Columns.Add("序号", System.Type.GetType("System.String"));
            dtAll.Columns.Add("单号", System.Type.GetType("System.String"));
            dtAll.Columns.Add("名称", System.Type.GetType("System.String"));
            dtAll.Columns.Add("备注", System.Type.GetType("System.String"));
            dtAll.Columns.Add("操作目录", System.Type.GetType("System.String"));
            dataGridView1.DataSource = dtAll;
        }

        private void frmGoodManage_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "附件管理";
                TFormUtil.SetFormSetting(this, TC);
                // Index 0 is 名称搜索, the first of the three modes that btnSearch_Click branches on.
                cmbActions.SelectedIndex = 0;
                // This must run before the first ShowData below, which divides by PageSize.
                PageSize = TC.GoodsPageSize;
                TFormUtil.FormatDataGridView(dataGridView1, TC, true);
                searchType = TSearchDataType.Refresh;
                dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                CurrentPage = 1;
                ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);

                // Logs entry to the form with the program name stripped from the title, leaving
                // only the form's own caption. curProject.isStartLog is passed through as the
                // final argument.
                TLogHelper.LogInfo(curUser.username, this.Name, curProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), curProject.isStartLog);
            }
            catch (Exception err)
            {
                // Errors are shown to the user and written to the local log file rather than
                // rethrown, so the form stays open. The other handlers repeat this pattern.
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the edit dialog for the current row; if the user confirms, it reloads the page and
        /// reselects the same row position. Cells 0, 1 and 2 hold the id, the document code and a
        /// third value. The id is checked against the store first, so a record removed since the
        /// last load is reported instead of edited.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    string id = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    string danjuCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    string mark = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();

                    if (TAttachFileManage.Exists(id))
                    {
                        frmDanJuAttachAdd frm = new frmDanJuAttachAdd();
                        frm.ShowInTaskbar = false;
                        frm.SetProjectInfo(curProject);
                        frm.SetUserInfo(curUser);
                        // Always passes TDanJuType.Order, whatever danjuType holds. int.Parse
                        // throws on a non-numeric id, and the catch below reports it.
                        frm.SetInfo(danjuCode, false, int.Parse(id),TDanJuType.Order);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The row position is captured before the reload, so selection is
                            // restored by index, not by record.
                            int curIndex = dataGridView1.CurrentRow.Index;

                            int CurPage = 1;
                            if (tsCurrentPage.Text.Trim() != "" && tsCurrentPage.Text.Trim() != "0")
                            {
                                CurPage = int.Parse(tsCurrentPage.Text);
                            }

                            // Reloads using the existing dataCount. The count is queried again
                            // only if the reloaded page comes back empty.
                            ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);

                            if (dataGridView1.Rows.Count == 0)
                            {
                                if (CurPage > 1)
                                {
                                    CurPage--;
                                }

                                dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                                ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                            }

                            if (dataGridView1.Rows.Count > 0)
                            {
                                if (curIndex >= 0 && curIndex < dataGridView1.Rows.Count)
                                {
                                    this.dataGridView1.Rows[curIndex].Selected = true;
                                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[curIndex].Cells[0];
                                }
                                else //focus to last one
                                {
                                    // When the old position is past the end, it steps back one and
                                    // is clamped to 0..Rows.Count-1. With curIndex 7 and 3 rows, 7
                                    // becomes 6 and is then clamped to 2, the last row.
                                    curIndex -= 1;

                                    if (curIndex < 0)
                                        curIndex = 0;

                                    if (curIndex >= dataGridView1.Rows.Count)
                                        curIndex = dataGridView1.Rows.Count - 1;

                                    if (curIndex >= 0 && curIndex < dataGridView1.Rows.Count)
                                    {
                                        this.dataGridView1.Rows[curIndex].Selected = true;
                                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[curIndex].Cells[0];

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("记录不存在，请刷新后重试!");
                    }
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
        }

        /// <summary>
        /// After confirmation, deletes every selected row in one call, then recounts, reloads and
        /// restores selection by position. The ids come from the first cell of each selected row,
        /// so 3 selected rows give a 3-entry array in SelectedRows order.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0 && dataGridView1.SelectedRows.Count > 0)
                {
                    if (TMsgBox.showAskTip("您确认要删除选中记录么?") == DialogResult.Yes)
                    {
                        int curIndex = dataGridView1.CurrentRow.Index;

                        TLoadingHelper.ShowLoadingScreen();
                        int[] ids = new int[dataGridView1.SelectedRows.Count];
                        int index = 0;
                        foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                        {
                            ids[index] = int.Parse(row.Cells[0].Value.ToString());
                            index += 1;
                        }

                        // When Delete returns false, nothing is reloaded and the grid is left as
                        // it was.
                        if (TAttachFileManage.Delete(ids))
                        {
                            int CurPage = 1;
                            if (tsCurrentPage.Text.Trim() != "" && tsCurrentPage.Text.Trim() != "0")
                            {
                                CurPage = int.Parse(tsCurrentPage.Text);
                            }

                            // Recounts before reloading, because the deletion lowered the total
                            // and ShowData relies on dataCount to clamp the page.
                            dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                            ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);

                            // A page emptied by the delete is loaded once more after recounting.
                            // ShowData's step-back handles a page number past the new last page.
                            if (dataGridView1.Rows.Count == 0 && CurPage > 1)
                            {
                                CurPage--;
                                dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                                ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                            }


                            // Selection is restored the same way as after an edit.
                            if (dataGridView1.Rows.Count > 0)
                            {
                                if (curIndex >= 0 && curIndex < dataGridView1.Rows.Count)
                                {
                                    this.dataGridView1.Rows[curIndex].Selected = true;
                                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[curIndex].Cells[0];
                                }
                                else //focus to last one
                                {
                                    curIndex -= 1;

                                    if (curIndex < 0)
                                        curIndex = 0;

                                    if (curIndex >= dataGridView1.Rows.Count)
                                        curIndex = dataGridView1.Rows.Count - 1;

                                    if (curIndex >= 0 && curIndex < dataGridView1.Rows.Count)
                                    {
                                        this.dataGridView1.Rows[curIndex].Selected = true;
                                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[curIndex].Cells[0];

                                    }
                                }
                            }
                        }

                        TLoadingHelper.CloseForm();
                    }
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);

                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Auto-sizes every column to its content and sums the widths to choose a layout. If the
        /// sum exceeds the grid width (for example 300 + 350 + 300 = 950 against 875), columns size
        /// to their displayed cells and the grid can scroll; otherwise Fill stretches them across
        /// the grid. Header wrapping is turned off in both cases.
        /// </summary>
        private void dg_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int width = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dataGridView1.Columns[i].Width;
            }

            if (width > dataGridView1.Size.Width)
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

        private void frmDanJuQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Writes a 1-based row number into the row header whenever a row's state changes, so row 0
        /// shows 1.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Pressing F5 in the grid runs the same reload as the refresh button.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Double-clicking anywhere in the grid opens the current row's attachment, the same as the
        /// open button does.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenSelFile(sender, e);
        }

        /// <summary>
        /// Returns to Refresh mode and page 1 with a fresh count. The stored filter fields are kept
        /// and passed along unchanged.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                searchType = TSearchDataType.Refresh;
                dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr,curProject.ProjectCode);
                CurrentPage = 1;
                ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// The open button's Click is wired to OpenSelFile in the designer, not to this empty
        /// handler.
        /// </summary>
        private void tsbtnOpenFile_Click(object sender,EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the current row's attachment bytes and stored file name, writes them into the
        /// temp directory, and hands the file to the shell, which opens it with its associated
        /// program.
        /// </summary>
        private void OpenSelFile(object sender,EventArgs e)
        {
            FileStream fs = null;
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    string id = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();

                    //是否存在含有文件的记录
                    if (TAttachFileManage.Exists(id))
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        string filename = "";
                        byte[] bytes = TAttachFileManage.getFileCotent(id, out filename);
                        if (bytes != null)
                        {
                            string dir = TConst.DirTemp;
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            // TConst.DirTemp is joined directly to the stored name with no
                            // separator added. FileMode.Create below overwrites any earlier copy
                            // that has the same name.
                            filename = dir + filename;

                            fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                            fs.Write(bytes, 0, bytes.Length);
                            // Closing here flushes the content to disk before the existence check
                            // and the launch. The finally block closes the stream again, which a
                            // FileStream permits.
                            fs.Close();

                            if (File.Exists(filename))
                            {
                                TLoadingHelper.CloseForm();
                                System.Diagnostics.Process.Start(filename);
                            }
                        }
                        else
                        {
                            TMsgBox.showMsg("没有给出附件内容");
                            // This return still passes through finally, which closes the loading
                            // screen.
                            return;
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("记录不存在，请刷新后重试!");
                    }

                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Builds a summary of the TPreRuku record that matches the row's document code in cell 1.
        /// The lookup is tried with true first and then with false; bRuku records which one matched
        /// and selects the label for the party line. If neither call returns a record, a message is
        /// shown and nothing else happens.
        /// </summary>
        private void btnShowPreRukuMsg_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    string id = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();

                    string code = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    string mark = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();

                    TPreRuku tp = TPreRukuManage.GetPreRukuDataByCode(code,true);
                    bool bRuku = true;
                    if (tp ==null)
                    {
                        tp = TPreRukuManage.GetPreRukuDataByCode(code, false);
                        if (tp == null)
                        {
                            TMsgBox.showMsg("没有找到telex出入库记录! ");
                            return;
                        }
                        bRuku = false;
                    }

                    StringBuilder msg = new StringBuilder();
                    msg.Append("发货单号:" + code + TConst.NewLineChar);
                    msg.Append("预约入库:" + tp.rDanhao + TConst.NewLineChar);
                    if (bRuku)
                    {
                        msg.Append("预约客户:" + tp.SupplyName + TConst.NewLineChar);
                    }
                    else
                    {
                        msg.Append("预约供应:" + tp.SupplyName + TConst.NewLineChar);
                    }
                    msg.Append("预约日期:" + tp.rDate + TConst.NewLineChar);
                    msg.Append("经办人:" + tp.jingbanren+ TConst.NewLineChar);
                    msg.Append("退货澄清标志:"+tp.rTuihuoMark);


                    TMsgBox.showMsg(msg.ToString());
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Goes to page 1 unless the view is already there or there is nothing to page. ShowData
        /// repeats the range check against SumPages.
        /// </summary>
        private void tsMainFirstPage_Click(object sender,EventArgs e)
        {
            try
            {
                if (dataCount > 0 && CurrentPage != 1 && CurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    CurrentPage = 1;
                    ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                }
            }
            catch(Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Advances one page, clamped to SumPages, unless the view is already on the last page.
        /// With SumPages 3 and CurrentPage 2, the page becomes 3, and after that the button does
        /// nothing.
        /// </summary>
        private void tsMainNextPage_Click(object sender,EventArgs e)
        {
            try
            {
                if (dataCount > 0 && CurrentPage != SumPages && CurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    CurrentPage += 1;
                    if (CurrentPage > SumPages)
                    {
                        CurrentPage = SumPages;
                    }
                    ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                }
            }
            catch(Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Steps back one page, never going below 1.
        /// </summary>
        private void tsMainPreviousPage_Click(object sender,EventArgs e)
        {
            try
            {
                if(dataCount > 0 && CurrentPage != 1 && CurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    CurrentPage -= 1;
                    if (CurrentPage < 1)
                    {
                        CurrentPage = 1;
                    }
                    ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                }
            }
            catch(Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps to SumPages as ShowData last computed it; the count is not refreshed first.
        /// </summary>
        private void tsMainLastPage_Click(object sender,EventArgs e)
        {
            try
            {
                if (dataCount > 0 && CurrentPage != SumPages && CurrentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    CurrentPage = SumPages;
                    ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                }
            }
            catch(Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Jumps to the typed page only when records exist, the input passes TString.isInteger, it
        /// lies within 1..the shown total, and it differs from the current page text. With a total
        /// of 3, typing 5 or 0 does nothing, and typing 2 while on page 2 does not reload.
        /// </summary>
        private void tsMainTurnToPage_Click(object sender,EventArgs e)
        {
            try
            {
                if (dataCount > 0 && tsTurnToTextBox.Text.Trim() != "" && tsTotalPage.Text.Trim() != "" && tsTotalPage.Text.Trim()!="0" && tsCurrentPage.Text != "0" && TString.isInteger(tsTurnToTextBox.Text.Trim()))
                {
                    int CurPage = int.Parse(tsTurnToTextBox.Text.Trim());
                    if (CurPage >= 1 && CurPage <= int.Parse(tsTotalPage.Text) && tsCurrentPage.Text != tsTurnToTextBox.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        CurrentPage = CurPage;
                        ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                    }
                }
            }
            catch(Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Looks up the TGood record by the row's third cell and shows its fields, one per line.
        /// </summary>
        private void tsbtnDetailInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if(dataGridView1.Rows.Count>0)
                {
                    string id = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    string code = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    string mark = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();

                    TGood tg = TGoodsManage.GetGoodData(mark);

                    StringBuilder msg = new StringBuilder();
                    msg.Append("单号:" + mark + TConst.NewLineChar);
                    msg.Append("条码:" + tg.gTiaoMa + TConst.NewLineChar);
                    msg.Append("品名:" + tg.gName + TConst.NewLineChar);
                    msg.Append("规格:" + tg.gType + TConst.NewLineChar);
                    msg.Append("类别:" + tg.gLeiBie + TConst.NewLineChar);
                    msg.Append("颜色:" + tg.gColor + TConst.NewLineChar);
                    msg.Append("单位:" + tg.gDanWei + TConst.NewLineChar);

                    TMsgBox.showMsg(msg.ToString());
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
        }

        /// <summary>
        /// Wired to the rebuild drop-down's Click in the designer. The body is empty, so only the
        /// drop-down's menu items act.
        /// </summary>
        private void tsPageSize_SelectedIndexChanged(object sender,EventArgs e)
        {
            
        }

        /// <summary>
        /// After confirmation, removes the current project's attachment data through
        /// DeleteOneProjectData. It then resets to Refresh mode and page 1 with a fresh count.
        /// </summary>
        private void tsbtnRebuildMark_Click(object sender, EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("您确认要删除预览数据吗?在整理期间操作会有冲突!") != DialogResult.Yes)
                {
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();

                TAttachFileManage.DeleteOneProjectData(curProject.ProjectCode);
                searchType = TSearchDataType.Refresh;
                dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr,curProject.ProjectCode);
                CurrentPage = 1;
                ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);

                // The loading screen closes before the success message appears.
                TLoadingHelper.CloseForm();

                TMsgBox.showMsg("重建成功!");
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Follows the same flow, but DeleteAllAndRebuildID takes no project code, so the deletion
        /// is not limited to the current project. The reload afterwards is still filtered by
        /// project.
        /// </summary>
        private void tsbtnRebuildAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("您确认要删除所有数据吗?在整理期间操作会有冲突!") != DialogResult.Yes)
                {
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();

                TAttachFileManage.DeleteAllAndRebuildID();
                searchType = TSearchDataType.Refresh;
                dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                CurrentPage = 1;
                ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);

                TLoadingHelper.CloseForm();

                TMsgBox.showMsg("重建成功!");
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Branches on the mode combo: 0 is name, 1 is date range, 2 is code. Each branch sets only
        /// its own filter field and the search type, resets to page 1, then counts and loads; the
        /// other filter fields keep their earlier values and are passed along too. Name and code
        /// input go through ReplaceSQLSpecialChar, and an empty box stops the search before the
        /// loading screen opens.
        /// </summary>
        private void btnSearch_Click(object sender,EventArgs e)
        {
            try
            {
                if (cmbActions.SelectedIndex == 0) //名称搜索
                {
                    if (string.IsNullOrEmpty(tsTextBoxSearch.Text.Trim()))
                    {
                        TMsgBox.showMsg("请输入要搜索的名称中的关键字!");
                        return;
                    }
                    searchType = TSearchDataType.SearchName;
                    TLoadingHelper.ShowLoadingScreen();
                    keyStr = TUtil.ReplaceSQLSpecialChar(tsTextBoxSearch.Text.Trim());

                    CurrentPage = 1;
                    dataCount = GetDataRecordCount(searchType,danjuType,_mailCode,startTime,endTime,keyStr, curProject.ProjectCode);
                    ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr,curProject.ProjectCode, CurrentPage, PageSize);
                }
                else if (cmbActions.SelectedIndex == 1)//日期搜索
                {
                    searchType = TSearchDataType.SearchDateInterval;
                    TLoadingHelper.ShowLoadingScreen();
                    // Items 4 and 6 are the pickers the constructor inserted. Their values are
                    // formatted with the long format, so the bounds keep the time of day.
                    ColorDateTimePicker tp = (ColorDateTimePicker)((ToolStripControlHost)tsMain.Items[4]).Control;
                    startTime = tp.Value.ToString(TConst.StrDateTimeLongFormat); //可精确到时分秒
                    tp = (ColorDateTimePicker)((ToolStripControlHost)tsMain.Items[6]).Control;
                    endTime = tp.Value.ToString(TConst.StrDateTimeLongFormat);

                    CurrentPage = 1;
                    dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                    ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                }
                else //单号搜索
                {
                    if (string.IsNullOrEmpty(tsTextBoxDanhao.Text.Trim()))
                    {
                        TMsgBox.showMsg("请输入要搜索的单号中的关键字!");
                        return;
                    }
                    searchType = TSearchDataType.SearchDanhao;
                    TLoadingHelper.ShowLoadingScreen();
                    _mailCode = TUtil.ReplaceSQLSpecialChar(tsTextBoxDanhao.Text.Trim());

                    CurrentPage = 1;
                    dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                    ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// After confirmation, reads the two purge pickers on toolStrip1 (items 11 and 13) in the
        /// same long format as the search. It passes them with the project code to
        /// TAttachFileManage.Delete, then reloads in Refresh mode from page 1. These picker values
        /// never touch the stored search fields.
        /// </summary>
        private void btnDeleteExtra_Click(object sender, EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("您确认要删除该范围内的数据吗?在整理期间操作会有冲突!") != DialogResult.Yes)
                {
                    return;
                }

                string fromDate = ((ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[11]).Control).Value.ToString(TConst.StrDateTimeLongFormat);
                string endDate = ((ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[13]).Control).Value.ToString(TConst.StrDateTimeLongFormat);

                TLoadingHelper.ShowLoadingScreen();

                TAttachFileManage.Delete(fromDate, endDate,curProject.ProjectCode);
                searchType = TSearchDataType.Refresh;
                dataCount = GetDataRecordCount(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode);
                CurrentPage = 1;
                ShowData(searchType, danjuType, _mailCode, startTime, endTime, keyStr, curProject.ProjectCode, CurrentPage, PageSize);

                TLoadingHelper.CloseForm();

                TMsgBox.showMsg("清理成功!");
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                //写入日志
                TLog localTLog = new TLog(TConst.LogFileName);
                localTLog.PageName = this.Text;
                localTLog.Message = err.Message;
                localTLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
    }
}
