/*
 * Shows the program's operation log in a grid, one page at a time, and lets the user page through
 * it, refresh it or clear it. Every load takes two steps. First, GetDataRowCountWithCondition
 * stores the total record count in mTotalDataRecordCount. Then DisplayDataByPage1 derives the page
 * count from that total, clamps the requested page and binds that page's DataTable. The page
 * buttons, the jump box, the refresh button and F5 all change mShowPageIndex and call
 * DisplayDataByPage1 again with the same stored filters, so the count must be loaded before any
 * page is shown. Each handler shows errors in a message box and writes them to the log file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Security.Cryptography;
using JXC.Models;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;

using System.Management;
namespace JXC.Forms
{
    public partial class frmSysLogManage : Form
    {
        /// <summary>
        /// Replaced by SetUserInfo; its username goes into the log entry written on Load.
        /// </summary>
        private TUser CurrentUserInfo = new TUser();
        /// <summary>
        /// Replaced by SetProjectInfo. Its ProjectCode is passed as the last argument of every
        /// count and page query, and its isStartLog flag is passed to the log entry made on Load.
        /// </summary>
        private TProject CurrentProjectInfo = new TProject();
        /// <summary>
        /// Shared configuration instance; it supplies the page size, the toolbar colours and the
        /// form and grid formatting.
        /// </summary>
        private TConfigFile c = TConfigFile.Instance;
        /// <summary>
        /// Stays 0 until Load copies GoodsPageSize into it. DisplayDataByPage1 divides by it, so no
        /// page can be shown before Load has run.
        /// </summary>
        private int xPageSize = 0;//每页行数
        private int mTotalDataRecordCount = 0;//总记录数
        private int mTotalPageCount = 0;//总页数
        /// <summary>
        /// 1-based page number. The navigation handlers change it and then redraw from it.
        /// </summary>
        private int mShowPageIndex = 1;//当前显示的页数
        /// <summary>
        /// Set to Refresh on Load and on refresh, then reused unchanged by every page move.
        /// </summary>
        private TSearchDataType MSearchQueryType;//搜索类型
        /// <summary>
        /// These five filter strings are set to empty here and in the constructor and nowhere else
        /// in this class, so every query runs with empty filters.
        /// </summary>
        private string mLike_LogDate = "";
        private string mLike_DataCode = "";
        private string mLike_DataContent = "";
        private string mEqualDateFrom = "";
        private string mEqualDateTo = "";

        public frmSysLogManage()
        {
            // The renderers below need tlsHeader and tlsFooter, which exist only once
            // InitializeComponent has created them.
            InitializeComponent();        
            mLike_LogDate = "";
            mLike_DataCode = "";
            mLike_DataContent = "";
            mEqualDateFrom = "";
            mEqualDateTo = "";  
            //必须在InitializeComponent()后面执行
            tlsHeader.Renderer = new ToolStripColorRenderer(tlsHeader, c);
            tlsFooter.Renderer = new ToolStripColorRenderer(tlsFooter, c);
        }

        public void SetUserInfo(TUser user)
        {
            CurrentUserInfo = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            CurrentProjectInfo = _tp;
        }
        /// <summary>
        /// 分页显示数据
        /// </summary>
        /// <param name="_pageNum">要显示的页码</param>
        /// <param name="pageSize">每页显示的记录数</param>
        void DisplayDataByPage1(TSearchDataType TypeSearch,string LogDate,string DataCode,string datafrom, string datato, string str, string b, int _pageNum,int pageSize)
        {          
            // Relies on mTotalDataRecordCount having been set beforehand by
            // GetDataRowCountWithCondition; this method does not count rows itself.
            try
            {

                TDLogManage q = new TDLogManage();

                if (mTotalDataRecordCount <= 0)
                    {                      
                        mShowPageIndex = 0;                      
                    }                    
                  

                // Whole pages come from integer division, plus one for a partial last page. For
                // example, 45 records at 20 per page give 45 / 20 = 2, and 45 % 20 = 5 > 0 makes
                // it 3.
                mTotalPageCount = mTotalDataRecordCount / xPageSize;//计算总页数
                this.lblCount.Text = "共有" + mTotalDataRecordCount.ToString() + "条记录";
                if (mTotalDataRecordCount % xPageSize > 0)//最后一页
                    mTotalPageCount++;

               

                // A page in range is used as is. One past the end steps back by one, so page 4 of
                // 3 shows page 3. Zero or a negative number falls to page 1.
                if (_pageNum > 0 && _pageNum <= mTotalPageCount)
                                      mShowPageIndex = _pageNum;                                               
                else
                {
                    _pageNum -= 1;
                    if (_pageNum > 0)
                        mShowPageIndex = _pageNum;
                    else
                    {
                        mShowPageIndex = 1;
                        _pageNum=1;
                    }                            
                }              

                // With no records both page boxes show 0, and btnJump_Click checks for these "0"
                // texts before it jumps.
                if (mTotalDataRecordCount > 0)
                {                    
                    this.txbCurrentPage.Text = mShowPageIndex.ToString();
                    this.lblTotalPage.Text = mTotalPageCount.ToString();
                }
                else
                {                  
                    this.txbCurrentPage.Text = "0";
                    this.lblTotalPage.Text = "0";
                }                


                if (mTotalDataRecordCount <= 0)//一条记录也没有返回就直接返回，不查询数据
                {
                    DataTableSetEmpty();
                }
                else
                {

                    DataTable dt = q.GetPageData(TypeSearch, b, DataCode, datafrom, str, LogDate, datato, mShowPageIndex, pageSize);//获取返回的数据集对应的DataTable                  
                    // The fourth column of the returned table is dropped before binding, so it
                    // never appears in the grid.
                    dt.Columns.RemoveAt(3);
                    this.dgvMainData.DataSource = dt;
                    //绑定数据源
                }

            }  catch (Exception E)
            {
                // Rethrows to the calling handler, which closes the loading screen, shows the
                // message and writes the error log.
                throw E;
            }
        }//显示第_pageNum页的pageSize条记录




        /// <summary>
        /// Asks TDLogManage how many log rows match the same arguments the page query receives.
        /// Callers store the result in mTotalDataRecordCount before calling DisplayDataByPage1.
        /// </summary>
        int GetDataRowCountWithCondition(TSearchDataType TypeSearch,string LogDate, string DataCode, string datafrom, string datato, string str, string b)
        {
            try
            {
                var n = new TDLogManage();

                return n.GetPageDataRecordCount(TypeSearch, b, DataCode, datafrom, str, LogDate, datato);
               
            } catch (Exception E)
            {
                // Passed up to the calling handler, which reports and logs it.
                throw E;
            }
        }
     

        /// <summary>
        /// Binds an empty table with six string columns so the grid keeps its headers when there is
        /// nothing to show.
        /// </summary>
        void DataTableSetEmpty()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("日志ID", Type.GetType("System.String"));
            dt.Columns.Add("用户ID", Type.GetType("System.String"));
            dt.Columns.Add("动作", Type.GetType("System.String"));
            dt.Columns.Add("日志时间", Type.GetType("System.String"));
            dt.Columns.Add("计算机名称", Type.GetType("System.String"));
            dt.Columns.Add("本地IP地址", Type.GetType("System.String"));
            this.dgvMainData.DataSource = dt;   
        }

        /// <summary>
        /// Applies the form settings, reads the page size, formats the grid, loads page 1 and
        /// records that the user opened this form.
        /// </summary>
        private void frmMainBaseDataManger_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, c);

                // Must be set before DisplayDataByPage1 runs below, because it divides by this
                // value.
                xPageSize = c.GoodsPageSize;
                this.Text = TConst.ProgramName + "日志信息管理";
                TFormUtil.FormatDataGridView(dgvMainData, c, false);          
                                 
                MSearchQueryType = TSearchDataType.Refresh;
                mShowPageIndex = 1;
                // The count has to come first, since DisplayDataByPage1 derives the page count and
                // the empty case from it.
                mTotalDataRecordCount = GetDataRowCountWithCondition(MSearchQueryType,mLike_LogDate,mLike_DataCode,mLike_DataContent,mEqualDateTo,mEqualDateFrom, CurrentProjectInfo.ProjectCode);
                DisplayDataByPage1(MSearchQueryType,mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom,  CurrentProjectInfo.ProjectCode, mShowPageIndex, xPageSize);

                //记录日志
                TLogHelper.LogInfo(CurrentUserInfo.username, this.Name, CurrentProjectInfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName,""), CurrentProjectInfo.isStartLog);
               
            }
            catch (Exception ex)
            {
                // Errors during loading are shown to the user and appended to the log file named
                // by TConst.LogFileName.
                TMsgBox.showError(ex.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = ex.Message;
                tt.ErrorLog();
            }
        }

        /// <summary>
        /// Reached from both the refresh button and F5. It goes back to page 1 and recounts, so
        /// rows added since the last load are picked up.
        /// </summary>
        private void frmMainBaseDataManger_Click(object sender, EventArgs e)
        {            
            try
            {
                // Closed in the finally block on every path; on error it is also closed in the
                // catch block, before the message box appears.
                TLoadingHelper.ShowLoadingScreen();

                MSearchQueryType = TSearchDataType.Refresh;
                mShowPageIndex =1;
                mTotalDataRecordCount = GetDataRowCountWithCondition(MSearchQueryType, mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom, CurrentProjectInfo.ProjectCode);
                DisplayDataByPage1(MSearchQueryType, mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom, CurrentProjectInfo.ProjectCode, mShowPageIndex, xPageSize);
                return;
            }
            catch (Exception E)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }


           
        }

        private void dgvMainData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
         

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {            
            try
            {
               

                // Nothing is touched unless the user answers Yes.
                if (TMsgBox.showAskTip("您确定要清空记录吗？") != DialogResult.Yes)
                    return;

                TLoadingHelper.ShowLoadingScreen();
                // Log rows are deleted only in server mode. In either mode the grid is unbound,
                // while the record count and the page boxes keep their old values until the next
                // refresh.
                if (TConst.IsServer) //如果是服务器模式则调用下面方法清空日志
                   TDLog.DeleteAllAndRebuildID();                                      
                
                dgvMainData.DataSource = null;                                 
            }
            catch (Exception E)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths. If the total is wider than the
        /// grid, the columns keep displayed-cell widths; otherwise Fill stretches them to the grid.
        /// For example, six columns of 150 pixels total 900, which is under the 988-pixel grid, so
        /// Fill is chosen.
        /// </summary>
        private void dgvMainData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int columnWidth = 0;
            for (int i = 0; i < this.dgvMainData.Columns.Count; i++)
            {
                dgvMainData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                columnWidth += dgvMainData.Columns[i].Width;

            }
            if (columnWidth > this.dgvMainData.Size.Width)
            {
                this.dgvMainData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvMainData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvMainData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvMainData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

        }

        /// <summary>
        /// Wired to the first-page button. It does nothing when already on page 1 or when there are
        /// no records.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (mTotalDataRecordCount > 0 && mShowPageIndex != 1 && mShowPageIndex != 0)//需要分页
                {
                    // The loading screen appears only when a page is loaded, but the finally block
                    // closes it in every case.
                    TLoadingHelper.ShowLoadingScreen();
                    mShowPageIndex = 1;
                     DisplayDataByPage1(MSearchQueryType, mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom, CurrentProjectInfo.ProjectCode, mShowPageIndex, xPageSize);

                }
            }
            catch (Exception E)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Wired to the previous-page button. It steps one page back and never goes below 1; on
        /// page 1 it does nothing.
        /// </summary>
        private void btnMoveNext_Click(object sender, EventArgs e)
        {           
            try
            {
                if (mTotalDataRecordCount > 0 && mShowPageIndex != 1 && mShowPageIndex != 0)//需要分页
                {
                    TLoadingHelper.ShowLoadingScreen();
                    mShowPageIndex--;

                    // Keeps the page from dropping below 1.
                    if (mShowPageIndex < 1)
                        mShowPageIndex = 1;

                    DisplayDataByPage1(MSearchQueryType, mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom, CurrentProjectInfo.ProjectCode, mShowPageIndex, xPageSize);

                }
            }
            catch (Exception E)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Wired to the next-page button. It steps one page forward, clamped to mTotalPageCount; on
        /// the last page it does nothing.
        /// </summary>
        private void btnMovePre_Click(object sender, EventArgs e)
        {
            try
            {
                if (mTotalDataRecordCount > 0 && mShowPageIndex != mTotalPageCount && mShowPageIndex != 0)//需要分页
                {
                    TLoadingHelper.ShowLoadingScreen();
                    mShowPageIndex++;
                    // Keeps the page from passing the last page.
                    if (mShowPageIndex > mTotalPageCount)
                        mShowPageIndex = mTotalPageCount;

                    DisplayDataByPage1(MSearchQueryType, mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom, CurrentProjectInfo.ProjectCode, mShowPageIndex, xPageSize);
                }

            }
            catch (Exception E)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
            
        }

        /// <summary>
        /// Wired to the last-page button. It loads page mTotalPageCount unless that page is already
        /// shown.
        /// </summary>
        private void txbGotoPageIndex_Click(object sender, EventArgs e)
        {
            try
            {
                if (mTotalDataRecordCount > 0 && mShowPageIndex != mTotalPageCount && mShowPageIndex !=  0)//需要分页
                {                 
                       TLoadingHelper.ShowLoadingScreen();
                       // Uses the page count that the last DisplayDataByPage1 call computed.
                       mShowPageIndex = mTotalPageCount;
                       DisplayDataByPage1(MSearchQueryType, mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom, CurrentProjectInfo.ProjectCode, mShowPageIndex, xPageSize);
                }
            }
            catch (Exception E)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnJump_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps only when there are records, neither page box reads 0 and the entry is an
                // integer.
                if ((mTotalDataRecordCount >0) && (txbGotoPageIndex.Text.Trim() != "") && (lblTotalPage.Text.Trim()!="") && (lblTotalPage.Text.Trim()!="0") && (txbCurrentPage.Text!="0") && (TString.isInteger(txbGotoPageIndex.Text.Trim())))
                    {
                        int jumpto = int.Parse(txbGotoPageIndex.Text.Trim());
                     // The target must lie between 1 and the total shown in lblTotalPage and must
                     // differ from the current page text. The check compares strings, so entering
                     // "02" while on page 2 still reloads page 2.
                     if (jumpto >= 1 && jumpto <= int.Parse(lblTotalPage.Text) && txbCurrentPage.Text!=txbGotoPageIndex.Text.Trim())
                     {
                         TLoadingHelper.ShowLoadingScreen();
                         // The page is set directly; DisplayDataByPage1 keeps it, since the check
                         // above already put it in range.
                         mShowPageIndex = jumpto;
                         DisplayDataByPage1(MSearchQueryType, mLike_LogDate, mLike_DataCode, mLike_DataContent, mEqualDateTo, mEqualDateFrom, CurrentProjectInfo.ProjectCode, mShowPageIndex, xPageSize);
                     }
                    }
            }
            catch (Exception E)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void pnlPagelength_Paint(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Writes a 1-based row number into each row header, so row index 0 shows "1". Numbering
        /// restarts on each page because the grid holds one page at a time.
        /// </summary>
        private void dgvMainDate_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception E)
            {

                // A failure here is shown and logged but does not stop the grid from updating
                // other rows.
                TMsgBox.showError(E.Message);
                TLog tt = new TLog(TConst.LogFileName);
                tt.PageName = this.Text;
                tt.Message = E.Message;
                tt.ErrorLog();

            }

        }

        /// <summary>
        /// F5 in the grid runs the same refresh as the refresh button, going back to page 1.
        /// </summary>
        private void dgvMainData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                frmMainBaseDataManger_Click(sender, e);
            }
        }
    }
}
