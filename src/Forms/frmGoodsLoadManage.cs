/*
 * Shows a project's material-issue (load) documents one page at a time, filtered by warehouse and
 * optionally by a date interval. The selected document's goods details fill the header text boxes,
 * and its item lines fill dataGridView3. A withdraw action runs a stock check and then, in one
 * database transaction, deletes the document and its lines and applies each negated quantity to
 * stock. SetUserInfo, SetProjectInfo and setInfo must run before Load, because Load and every
 * query use mproject.ProjectCode, and Load uses mIsAdmin. Every listing first stores a count in
 * mpageRecordingCount and then calls initPageList. The paging handlers reuse the warehouse, search
 * mode and dates that the last refresh or search stored in fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenraTor;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// The form holds two views: the paged document list in dataGridView1, and the current
    /// document's details in the header boxes and dataGridView3. Its Tag is read as the main
    /// TabControl when a new-load form is opened from here.
    /// </summary>
    public class frmGoodsLoadManage : Form
    {
        /// <summary>
        /// Fields get neutral defaults here. mpageRecordingCount is -1 so the list counts as empty
        /// until Load runs the first count, and the page index starts at 1.
        /// </summary>
        public frmGoodsLoadManage()
        {
            InitializeComponent();

            mKuCunArrayList = new System.Collections.ArrayList();
            mbaseno = "";
            cdBaseNo = "";
            mtpUser = new TUser();
            mproject = new TProject();
            mcmTConfigFile = TConfigFile.Instance;
            mcurPageIndex = 1;
            mdtpStart = "";
            mdtpEnd = "";
            mpageRecordingCount = -1;

            // The two date pickers are inserted into toolStrip1 at item indices 8 and 10, on
            // either side of labelTo. tsbSearchCurDj_Click reads them back by these same indices,
            // so adding or moving toolbar items in InitializeComponent changes which items those
            // indices reach.
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 8, mcmTConfigFile, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip1, 10, mcmTConfigFile, 0);

            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, mcmTConfigFile);
            toolStripPage.Renderer = new ToolStripColorRenderer(toolStripPage, mcmTConfigFile);
        }

        /// <summary>
        /// Runs parallel to the cbBaseNo items: combo index i maps to the warehouse code at
        /// position i. It is filled by reference in Load.
        /// </summary>
        private System.Collections.ArrayList mKuCunArrayList;//仓库数组
        /// <summary>
        /// Updated on every combo selection change, but it only takes effect when the refresh
        /// handler copies it into cdBaseNo.
        /// </summary>
        private string mbaseno;//选中仓库编码
        /// <summary>
        /// Holds the warehouse code of the current listing. All paging and withdraw reloads reuse
        /// it, so changing the combo does not affect paging until a refresh or search.
        /// </summary>
        private string cdBaseNo;
        private TUser mtpUser;
        private TProject mproject;
        private TConfigFile mcmTConfigFile;
        /// <summary>
        /// Loaded from configuration in Load. initPageList divides by it, so it must be set before
        /// the first listing.
        /// </summary>
        private int mpageSize;//每页页面记录数
        private int mpageCount;//总页面数量
        /// <summary>
        /// This is a 1-based page number. The value 0 marks an empty listing, and every navigation
        /// handler refuses to act on 0.
        /// </summary>
        private int mcurPageIndex;//当前页面index
        /// <summary>
        /// Either Refresh or SearchDateInterval. Paging keeps whichever mode the last refresh or
        /// search set.
        /// </summary>
        private TSearchDataType mSearchDataType;
        /// <summary>
        /// mdtpStart and mdtpEnd are "yyyy-MM-dd" strings set only by the date search and empty
        /// before that. Refresh still passes them, but it passes them together with Refresh mode.
        /// </summary>
        private string mdtpStart;
        private string mdtpEnd;
        /// <summary>
        /// When false, Load disables the withdraw button.
        /// </summary>
        private bool mIsAdmin;
        /// <summary>
        /// Holds the number of documents that match the current filter, or -1 before the first
        /// count. initPageList derives the page count and the empty-list state from it.
        /// </summary>
        private int mpageRecordingCount;

        /// <summary>
        /// The form keeps the passed user object as given. Its username is written into every log
        /// entry and passed to the child forms.
        /// </summary>
        public void SetUserInfo(TUser user)
        { this.mtpUser = user; }

        /// <summary>
        /// Supplies the project whose ProjectCode scopes every query and stock change. It must be
        /// set before the form loads.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        { this.mproject = _tp; }

        /// <summary>
        /// Controls whether the withdraw button stays enabled when the form loads.
        /// </summary>
        public void setInfo(bool _isAdmin)
        { this.mIsAdmin = _isAdmin; }

        /// <summary>
        /// Binds a table that has column headers but no rows to the document grid. It is used when
        /// the count is zero, so that the grid shows only headers and no stale rows.
        /// </summary>
        private void genmSearchGoodInfoPanel()
        {
            System.Data.DataTable tdt = new System.Data.DataTable();
            tdt.Columns.Add("负责人", System.Type.GetType("System.String"));
            tdt.Columns.Add("领料單位", System.Type.GetType("System.String"));
            tdt.Columns.Add("操作人", System.Type.GetType("System.String"));
            tdt.Columns.Add("备注", System.Type.GetType("System.String"));
            tdt.Columns.Add("條碼掃描", System.Type.GetType("System.String"));
            tdt.Columns.Add("物料編碼", System.Type.GetType("System.String"));
            tdt.Columns.Add("當前庫存", System.Type.GetType("System.String"));
            tdt.Columns.Add("安全庫存", System.Type.GetType("System.String"));
            tdt.Columns.Add("領料數量", System.Type.GetType("System.String"));
            tdt.Columns.Add("讀數時間", System.Type.GetType("System.String"));
            tdt.Columns.Add("設備條碼", System.Type.GetType("System.String"));
            // Binding raises DataBindingComplete, which resizes the columns of this header-only
            // table.
            this.dataGridView1.DataSource = tdt;
        }//产生领料信息

        //生成物料信息面板
        private void genmLoadGoodInfoPanel()
        {
            System.Data.DataTable tdt = new System.Data.DataTable();
            tdt.Columns.Add("物料編碼", System.Type.GetType("System.String"));
            tdt.Columns.Add("物料條碼", System.Type.GetType("System.String"));
            tdt.Columns.Add("物料名稱", System.Type.GetType("System.String"));
            tdt.Columns.Add("規格型號", System.Type.GetType("System.String"));
            tdt.Columns.Add("類別", System.Type.GetType("System.String"));
            tdt.Columns.Add("顏色", System.Type.GetType("System.String"));
            tdt.Columns.Add("單位", System.Type.GetType("System.String"));
            tdt.Columns.Add("領料數量", System.Type.GetType("System.String"));
            tdt.Columns.Add("备注", System.Type.GetType("System.String"));

            this.dataGridView3.DataSource = tdt;

        }

        //查询Page
        private void initPageList(
            string tmtpBaseNo,
            int pageIndex,
            int pageSize,
            JXC.Models.TSearchDataType SearchDataType = TSearchDataType.Refresh,
            string DtpStart = "",
            string DtpEnd = "")
        {
            // Pager values are derived from mpageRecordingCount, not from the rows the query
            // returns. The page for pageIndex is queried only when that count is positive.
            // Exceptions pass to the calling handler, which shows and logs them.
            try
            {
                System.Data.DataTable dtRecevieSend;
                TLoadManage bll = new TLoadManage();
                // Forcing index 0 on an empty result makes the First, Prev, Next, Last and Go
                // handlers all refuse to move.
                if (mpageRecordingCount <= 0)
                {
                    mcurPageIndex = 0;
                }
                // This computes ceiling division: 45 records with page size 20 gives 45/20 = 2,
                // and the remainder 5 adds a page, for 3 pages. A count of 0 or -1 gives 0 pages,
                // since -1 % 20 is -1 and not above 0.
                mpageCount = mpageRecordingCount / mpageSize;
                labelRecordCount.Text = "共有" + mpageRecordingCount.ToString() + "張領料單";
                if (mpageRecordingCount % mpageSize > 0)
                {
                    mpageCount = mpageCount + 1;
                }
                // tsbGoPage_Click and the withdraw handler later read these two text boxes back,
                // so they must match the fields here.
                if (mpageRecordingCount > 0)
                {
                    tsbCurPageIndex.Text = mcurPageIndex.ToString();
                    tsbTotalPageCount.Text = mpageCount.ToString();
                }
                else
                {
                    tsbCurPageIndex.Text = "0";
                    tsbTotalPageCount.Text = "0";
                }

                //数量为零
                if (mpageRecordingCount <= 0)
                {
                    // With nothing to list, both grids and all header boxes are reset instead of
                    // querying the database.
                    genmSearchGoodInfoPanel();
                    genmLoadGoodInfoPanel();
                    tb_Code.Text = "";
                    tbGoodCode.Text = "";
                    tbGoodName.Text = "";
                    tbGoodType.Text = "";
                    tbGoodCategory.Text = "";
                    tbGoodColor.Text = "";
                    tbGoodUnit.Text = "";
                    tbGoodNum.Text = "";
                }
                else
                {
                    // The two empty strings leave the two other filters of GetPageData unset. The
                    // warehouse, mode and dates must be the same ones used for the count, or the
                    // page contents and the pager disagree.
                    dtRecevieSend = bll.GetPageData(SearchDataType, tmtpBaseNo, "", "", DtpStart, DtpEnd, mproject.ProjectCode, pageIndex, pageSize);
                    // Clearing DataSource first drops the columns generated for the previous
                    // table, such as the header-only one, before the page table binds.
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dtRecevieSend;
                    // The page table must have the document code, goods code and quantity in
                    // columns 0 to 2. Every caller of bindInitInfo in this form reads those
                    // positions.
                    if (dataGridView1.Rows.Count > 0)
                    {
                        string tmtpCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        string goodcode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                        string goodnum = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                        bindInitInfo(tmtpCode, goodcode, goodnum);
                    }
                    else
                    {
                        genmLoadGoodInfoPanel();
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }


        //产看前页面记录数
        private int getPageRecordCount(
            string tmtpBaseNo,
            JXC.Models.TSearchDataType getModel = TSearchDataType.Refresh,
            string DtpStart = "",
            string DtpEnd = "")
        {
            // Counts with the same filter arguments that initPageList later passes to GetPageData.
            // Callers store the result in mpageRecordingCount before listing.
            try
            {
                TLoadManage nvsbll = new TLoadManage();
                return nvsbll.GetPageDataRecordCount(getModel, tmtpBaseNo, "", "", DtpStart, DtpEnd, mproject.ProjectCode);
            }
            catch (Exception err)
            {
                // The exception goes on to the event handler, which shows the message and writes
                // it to the log file.
                throw err;
            }
        }//刷新标签数目，计算总页面数


        /// <summary>
        /// Fills the header boxes from the goods record found by goodcode, then binds the
        /// document's item lines. If the goods lookup returns null, the header boxes keep their
        /// previous text, but the item grid is still rebound.
        /// </summary>
        private void bindInitInfo(string tmtpCode, string goodcode, string goodnum)
        {
            try
            {
                TLoadGoodsManage bllrs = new TLoadGoodsManage();
                System.Data.DataTable dt;
                TGood gtp = TGoodsManage.GetGoodData(goodcode);
                if (gtp != null)
                {
                    tb_Code.Text = goodcode;
                    tbGoodCode.Text = gtp.gTiaoMa;
                    tbGoodName.Text = gtp.gName;
                    tbGoodType.Text = gtp.gType;
                    tbGoodCategory.Text = gtp.gLeiBie;
                    tbGoodColor.Text = gtp.gColor;
                    tbGoodUnit.Text = gtp.gDanWei;
                    tbGoodNum.Text = goodnum;
                }
                // The lines are looked up by document code, which is the value in column 0 of the
                // list row.
                dt = bllrs.GetLoadGoodsDataByCodeForDGV(tmtpCode, true);
                // Removing the existing columns first keeps the new table's columns from mixing
                // with those of the previous binding.
                this.dataGridView3.Columns.Clear();
                this.dataGridView3.DataSource = dt;
            }
            catch (Exception err)
            {
                throw err;
            }
        }//绑定初始化信息


        /// <summary>
        /// The order matters here: settings and page size first, then the warehouse list, then the
        /// count, then the first page. If initPageList ran before mpageSize was set, it would
        /// divide by zero.
        /// </summary>
        private void frmRukuManageBase_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mcmTConfigFile);
                // The configuration flag decides whether the item-line panel starts collapsed.
                // tsbShowHide can toggle it afterwards.
                splitContainer1.Panel2Collapsed = mcmTConfigFile.isOpen;
                mpageSize = mcmTConfigFile.ManagePageSize;
                JXC.Models.TSysInfo sys = TSysInfo.GetSysInfo(mproject.ProjectCode);

                this.Text = com.PelraVo.Common.TConst.ProgramName + "领料管理";

                // tsbYuLanPrint is wired to toolStripButton4_Click, the withdraw handler, so
                // non-admins cannot withdraw documents.
                if (!mIsAdmin)//非管理员不能修改
                {
                    tsbYuLanPrint.Enabled = false;
                }

                TFormUtil.FormatDataGridView(dataGridView1, mcmTConfigFile, false);
                TFormUtil.FormatDataGridView(dataGridView3, mcmTConfigFile, false);
                // Fills the combo and mKuCunArrayList together, so the combo index and the array
                // index stay aligned.
                TFormUtil.FillCangKuComboBoxWithAll(cbBaseNo, ref mKuCunArrayList, mproject.ProjectCode);

                TRukuManage bll = new TRukuManage();
                // mbaseno holds whatever the combo's SelectedIndexChanged stored while it was
                // being filled. It stays "" if no selection fired.
                cdBaseNo = mbaseno;

                this.mSearchDataType = TSearchDataType.Refresh;
                mpageRecordingCount = getPageRecordCount(cdBaseNo, mSearchDataType, mdtpStart, mdtpEnd);

                mcurPageIndex = 1;
                initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);

                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The log action is the enter-action constant followed by the form title without
                // the program-name prefix set above.
                TLogHelper.LogInfo(mtpUser.username, this.Name, mproject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), mproject.isStartLog);

            }
            catch (Exception err)
            {
                // Load errors are shown to the user and appended to the log file under the form
                // title. Every handler below uses the same pattern.
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            } 
        }//页面加载

        private void tsbExit_Click(object sender, EventArgs e)
        {
            // Closing the form ends this form only. Any child dialogs are modal, so none can be
            // open at this point.
            this.Close();
        }//退出回调

        //查询用户输入仓库编号 回调
        private void tsbSearchRukubase_Click(object sender, EventArgs e)
        {
            // Serves both the refresh button and F5. It needs at least one warehouse in the combo,
            // switches back to Refresh mode, and starts again at page 1 of the selected warehouse.
            if (cbBaseNo.Items.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TRukuManage bll = new TRukuManage();
                    cdBaseNo = mbaseno;

                    this.mSearchDataType = TSearchDataType.Refresh;
                    mpageRecordingCount = getPageRecordCount(cdBaseNo, mSearchDataType, mdtpStart, mdtpEnd);
                    mcurPageIndex = 1;
                    initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                }
                catch (Exception err)
                {
                    // The loading screen is closed before the modal error box appears. finally
                    // closes it again on the success path.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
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
                TMsgBox.showMsg("没有仓库记录可查询");
            }
        }

        //键入数据库查找 单据网格视图事件回调  双击
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens a modal detail view of the double-clicked document, keyed by the code in
            // column 0. Rows with an empty code are ignored.
            if (dataGridView1.Rows.Count > 0)
            {
                try
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        string tmtpCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        if (tmtpCode != "")
                        {
                            frmDanJuGoodsDetail newLoadGoodWinUp = new frmDanJuGoodsDetail { ShowInTaskbar = false };
                            newLoadGoodWinUp.SetUserInfo(mtpUser);
                            newLoadGoodWinUp.SetInfo(TDataAddType.Load, tmtpCode, true, true);
                            newLoadGoodWinUp.SetProjectInfo(mproject);
                            newLoadGoodWinUp.ShowDialog();
                        }
                    }
                }
                catch (Exception err)
                {
                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = err.Message;
                    log.ErrorLog();
                }
            }
        }

        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        { }

        //键入数据库查找  实际没有事件
        private void tsbSearchDataBase_Click(object sender, EventArgs e)
        {
        }

        //F5 刷新
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 on the grid runs the same refresh as the toolbar button.
            if (e.KeyCode == Keys.F5)
            {
                tsbSearchRukubase_Click(sender, e);
            }
        }

        //条码编辑 回调
        private void txtRukuBarCode_TextChanged(object sender, EventArgs e)
        { }

        //当前时间 回调
        private void nowDateTime_Tick(object sender, EventArgs e)
        {
        }

        //单据表格绑定完成后调整列宽
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content and adds up the widths. If the sum exceeds the grid
            // width, the grid uses DisplayedCells and scrolls sideways; otherwise it uses Fill to
            // stretch. For example, widths 300 + 400 + 600 = 1300 exceed 1178, which gives
            // DisplayedCells.
            int totalWidth = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dataGridView1.Columns[i].Width;
            }
            if (totalWidth > dataGridView1.Size.Width)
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

        //物料表格绑定完成后调整列宽
        private void dataGridView3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The item grid follows the same width rule as the document grid, using its own column
            // total and width.
            int totalWidth = 0;
            for (int i = 0; i < dataGridView3.Columns.Count; i++)
            {
                dataGridView3.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalWidth += dataGridView3.Columns[i].Width;
            }
            if (totalWidth > dataGridView3.Size.Width)
            {
                dataGridView3.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridView3.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        //选择仓库
        private void cbBaseNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This only records the choice. A listing uses it after the next refresh, while the
            // date search reads the combo directly.
            mbaseno = mKuCunArrayList[cbBaseNo.SelectedIndex].ToString();
        }

        //首页
        private void tsbFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Navigation needs three things: records exist, the listing is not empty (index
                // 0), and the view is not already on page 1.
                if (mpageRecordingCount > 0 && mcurPageIndex != 1 && mcurPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    mcurPageIndex = 1;
                    initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //下一页
        private void tsbNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the last page. The clamp below keeps the index within mpageCount even
                // if the field was out of range.
                if (mpageRecordingCount > 0 && mcurPageIndex != mpageCount && mcurPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    mcurPageIndex = mcurPageIndex + 1;
                    if (mcurPageIndex > mpageCount)
                    {
                        mcurPageIndex = mpageCount;
                    }
                    initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //上一页
        private void tsbPrevPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes back one page, using the same guard as the first-page button, and the clamp
                // keeps the index at least 1.
                if (mpageRecordingCount > 0 && mcurPageIndex != 1 && mcurPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    mcurPageIndex = mcurPageIndex - 1;
                    if (mcurPageIndex < 1)
                    {
                        mcurPageIndex = 1;
                    }
                    initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //末页
        private void tsbLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to mpageCount, the last page computed by the latest initPageList.
                if (mpageRecordingCount > 0 && mcurPageIndex != mpageCount && mcurPageIndex != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    mcurPageIndex = mpageCount;
                    initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void dataGridView3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void cbBaseNo_Click(object sender, EventArgs e)
        {
        }

        //跳转到指定页
        private void tsbGoPage_Click(object sender, EventArgs e)
        {
            try
            {
                // The input must be a non-empty integer, and the pager boxes must show a non-zero
                // current page and total. The totals are read from the text boxes, not from the
                // fields.
                if (mpageRecordingCount > 0 && tsbGoPageIndex.Text.Trim() != "" && tsbTotalPageCount.Text.Trim() != "" && tsbTotalPageCount.Text.Trim() != "0" && tsbCurPageIndex.Text != "0" && com.PelraVo.TString.isInteger(tsbGoPageIndex.Text.Trim()))
                {
                    int goPageIndex = int.Parse(tsbGoPageIndex.Text.Trim());
                    // With 3 pages, input 5 or 0 is ignored. Input equal to the current page text
                    // is ignored too, so no reload happens.
                    if (goPageIndex >= 1 && goPageIndex <= int.Parse(tsbTotalPageCount.Text) && tsbCurPageIndex.Text != tsbGoPageIndex.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        mcurPageIndex = goPageIndex;
                        initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                    }
                }
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void tsbGoPageIndex_TextChanged(object sender, EventArgs e)
        {
        }

        //当前单据改变
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // This runs whenever the current cell moves, including while the grid rebinds, so the
            // header boxes and item lines always follow the current row.
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        string tmtpCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        bindInitInfo(tmtpCode, dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString(), dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString());
                    }
                }
                else
                {
                    // An empty document grid leaves no lines to show, so the item grid is reset to
                    // headers only.
                    genmLoadGoodInfoPanel();
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        //显示/隐藏物料明细
        private void tsbShowHide_Click(object sender, EventArgs e)
        {
            // Both show/hide buttons share this toggle of the item-line panel.
            if (splitContainer1.Panel2Collapsed)
            {
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                splitContainer1.Panel2Collapsed = true;
            }
        }

        //行号
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers the rows from 1 within the current page, so the first row on every page
                // shows 1.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        //行号
        private void dataGridView3_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        //撤回领料单
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Withdraws the selected document. It re-reads the document, checks the accounting
            // cut-off, asks for confirmation and checks stock. In one transaction it then deletes
            // the header and lines and applies each negated quantity to stock, and afterwards it
            // reloads and reselects a nearby row.
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    string tmtpCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    TLoadManage rubll = new TLoadManage();

                    // Reads from the database instead of trusting the grid row, so a document
                    // already removed elsewhere is caught here.
                    JXC.Models.TLoad tpRuku = rubll.GetLoadData(tmtpCode);
                    if (tpRuku == null)
                    {
                        TMsgBox.showMsg("初始化单据had been deleted，不能查看");
                        return;
                    }
                    string baseno = tpRuku.rBaseNo;
                    string gaoriqi;

                    // Column 3 of the page table holds the document date. It is normalised to
                    // "yyyy-MM-dd HH:mm:ss" for the cut-off check.
                    String gouru = this.dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value.ToString();
                    DateTime gaoriqi1 = DateTime.Parse(gouru);
                    gaoriqi = gaoriqi1.ToString("yyyy-MM-dd HH:mm:ss");
                    // If the project's closing cut-off makes this date uneditable, the user is
                    // told to move the cut-off before the withdraw can proceed.
                    if (!JXC.Models.TBaseGoodNumJieCun.DanJuDataCanEdit(mproject, gaoriqi))
                    {
                        TMsgBox.showMsg("账套已截止，盘点日之前业务数据不能修改、删除！如果需要修改数据，请截止日期修改为比日单据日期小的日期！");
                        return;
                    }
                    if (TMsgBox.showAskTip("你確定需要撤回該批領料單？") != DialogResult.Yes)
                    {
                        return;
                    }
                    TLoadGoodsManage rgbll = new TLoadGoodsManage();
                    // The per-item table is read before anything is deleted. The loop below needs
                    // columns 0, 6 and 7 of it after the item lines are gone.
                    DataTable dg = rgbll.GetOneCodeAllGoodKunCunNum(tmtpCode, tpRuku.rBaseNo);

                    // The check depends on the header quantity's sign. A non-negative GoodNum is
                    // compared with the goods' current stock in the warehouse. Otherwise each line
                    // must have column 7 minus column 6 of at least zero: 10 - 4 = 6 passes, while
                    // 3 - 4 = -1 blocks the withdraw.
                    if (tpRuku.GoodNum >= 0)
                    {
                        if (TGoodsManage.GetGoodData(tpRuku.GoodCode, tpRuku.rBaseNo).gCurrentNum < tpRuku.GoodNum)
                        {
                            TMsgBox.showMsg("目前該領料物料數量大於目前倉庫庫存數量，無法撤回");
                            return;
                        }
                    }
                    else
                    {
                        bool isCanBack = true;
                        for (int i = 0; i < dg.Rows.Count; i++)
                        {
                            decimal numTmp = decimal.Parse(dg.Rows[i][6].ToString());
                            if (decimal.Parse(dg.Rows[i][7].ToString()) - numTmp < 0)//物料冲减  总的数量
                            {
                                isCanBack = false;
                                break;
                            }
                        }
                        if (!isCanBack)
                        {
                            TMsgBox.showMsg("目前該領料物料數量大於目前倉庫庫存數量，無法撤回");
                            return;
                        }
                    }

                    // Remembers the position so a neighbouring row can be selected after the
                    // reload.
                    int goRowIndex = this.dataGridView1.CurrentRow.Index;
                    TLoadingHelper.ShowLoadingScreen();//显示转化提示
                    // Everything up to CommitTransation runs as one unit. Any exception reaches
                    // the catch, which rolls it back.
                    TDBTransation.BeginTransation();

                    tpRuku.Delete();
                    TLogHelper.LogDanJu(mtpUser.username, this.Name, mproject.ProjectCode, tpRuku.rBaseNo, tmtpCode, TConst.LogActionNameDelete, mproject.isStartLog);
                    // The global current stock and the warehouse stock both receive the negated
                    // header quantity. For example, GoodNum 5 lowers each by 5.
                    TGoodsManage.SetGoodCurrentNum(tpRuku.GoodCode, 0 - tpRuku.GoodNum);//跟新当前累计库存
                    TBaseGoodNum.SetGoodNum(tpRuku.rBaseNo, tpRuku.GoodCode, 0 - tpRuku.GoodNum, mproject.ProjectCode);
                    TLogHelper.LogDanJuGood(mtpUser.username, this.Name, mproject.ProjectCode, tpRuku.rBaseNo, tmtpCode, tpRuku.GoodCode, 0 - tpRuku.GoodNum, TConst.LogActionNameDelete, mproject.isStartLog);

                    JXC.Models.TLoadGood rog = new JXC.Models.TLoadGood { rgCode = tmtpCode };
                    // Removes all item lines of the document at once. The loop then adjusts stock
                    // line by line from dg, which was read before this delete.
                    rog.DeleteOnlyCode();//根据代码删除对应的物质
                    for (int i = 0; i < dg.Rows.Count; i++)
                    {
                        string goodcode = dg.Rows[i][0].ToString();
                        decimal numtmp = decimal.Parse(dg.Rows[i][6].ToString());
                        numtmp = 0 - numtmp;
                        TGoodsManage.SetGoodCurrentNum(goodcode, numtmp);//跟新当前累计库存
                        TBaseGoodNum.SetGoodNum(tpRuku.rBaseNo, goodcode, numtmp, mproject.ProjectCode);
                        TLogHelper.LogDanJuGood(mtpUser.username, this.Name, mproject.ProjectCode, tpRuku.rBaseNo, tmtpCode, goodcode, numtmp, TConst.LogActionNameDelete, mproject.isStartLog);
                    }
                    TDBTransation.CommitTransation();

                    // Attachments are removed after the commit, outside the transaction.
                    TAttachFileManage.DeleteByCode(tmtpCode);

                    // Reloads the page shown in the pager box, with a fresh count, because one
                    // document is now gone.
                    int gopageIndex = 1;
                    if (tsbCurPageIndex.Text.Trim() != "" && tsbCurPageIndex.Text.Trim() != "0")
                    {
                        gopageIndex = int.Parse(tsbCurPageIndex.Text);
                    }
                    mcurPageIndex = gopageIndex;
                    mpageRecordingCount = getPageRecordCount(cdBaseNo, mSearchDataType, mdtpStart, mdtpEnd);
                    initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);

                    // Deleting the only row on a later page leaves that page empty. For example,
                    // with 21 records, page size 20 and page 2 shown, the count drops to 20, so
                    // the list steps back to page 1.
                    if (dataGridView1.Rows.Count == 0 && gopageIndex > 1)//当前页，且总记录数目小于页面记录数目
                    {
                        gopageIndex = gopageIndex - 1;
                        mcurPageIndex = gopageIndex;
                        mpageRecordingCount = getPageRecordCount(cdBaseNo, mSearchDataType, mdtpStart, mdtpEnd);//获取标签 总页面数
                        initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                    }

                    if (dataGridView1.Rows.Count > 0)
                    {
                        // Selects the row above the removed one, or row 0 when that is out of
                        // range: removing row 0 gives -1, which becomes 0.
                        goRowIndex = goRowIndex - 1;
                        if (goRowIndex < 0 || goRowIndex >= dataGridView1.Rows.Count)
                        {
                            goRowIndex = 0;
                        }
                        // Setting CurrentCell raises CurrentCellChanged, which binds details too.
                        // The explicit bindInitInfo binds them again for the chosen row.
                        dataGridView1.Rows[goRowIndex].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1.Rows[goRowIndex].Cells[0];
                        string gotmtpCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        string gogoodcode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                        string googoodnum = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                        bindInitInfo(gotmtpCode, gogoodcode, googoodnum);//绑定初始表格
                    }
                    TLoadingHelper.CloseForm();
                }
            }
            catch (Exception err)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //查询按钮 回调
        private void tsbSearchCurDj_Click(object sender, EventArgs e)
        {
            // Searches by date interval. The pickers are read at toolbar indices 8 and 10, and the
            // warehouse comes straight from the combo rather than from mbaseno. The
            // SearchDateInterval mode and the dates stay in fields for paging.
            if (cbBaseNo.Items.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    string dtpIntro1 = ((ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[8]).Control).Value.ToString("yyyy-MM-dd");
                    string dtpIntro2 = ((ColorDateTimePicker)((ToolStripControlHost)toolStrip1.Items[10]).Control).Value.ToString("yyyy-MM-dd");
                    mdtpStart = dtpIntro1;
                    mdtpEnd = dtpIntro2;
                    if (cbBaseNo.Items.Count > 0)
                    {
                        cdBaseNo = mKuCunArrayList[cbBaseNo.SelectedIndex].ToString();//仓库编号
                    }
                    this.mSearchDataType = TSearchDataType.SearchDateInterval;
                    mpageRecordingCount = getPageRecordCount(cdBaseNo, mSearchDataType, mdtpStart, mdtpEnd);
                    mcurPageIndex = 1;
                    initPageList(cdBaseNo, mcurPageIndex, mpageSize, mSearchDataType, mdtpStart, mdtpEnd);
                }
                catch (Exception err)
                {
                    TLoadingHelper.CloseForm();

                    TMsgBox.showError(err.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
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
                TMsgBox.showMsg("没有仓库记录可查询");
            }
        }//条件查询
        //库存数量 回调
        private void tsbKunCunNumView_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a modal table of per-item stock for the selected document in its own
                // warehouse.
                if (dataGridView1.Rows.Count > 0)
                {
                    string tmtpCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    TLoadManage rubll = new TLoadManage();
                    JXC.Models.TLoad tpRuku = rubll.GetLoadData(tmtpCode);
                    if (tpRuku == null)
                    {
                        TMsgBox.showMsg("初始化单据had been deleted，不能查看");
                        return;
                    }
                    TLoadGoodsManage rgbll = new TLoadGoodsManage();
                    System.Data.DataTable dg = rgbll.GetOneCodeAllGoodKunCunNum(tmtpCode, tpRuku.rBaseNo);

                    frmGoodKunCunNumView newCunCunNum = new frmGoodKunCunNumView { ShowInTaskbar = false };

                    newCunCunNum.SetInfo(dg, false);
                    newCunCunNum.ShowDialog();
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }

        }

        //强制按照显示器大小
        private void tsbForceWinSize_Click(object sender, EventArgs e)
        {
            // Forces both grids to fill the window width, overriding the automatic choice made
            // after binding.
            TFormUtil.ForceDGVColumFill(dataGridView1);
            TFormUtil.ForceDGVColumFill(dataGridView3);
        }

        //强制按照内容大小自动显示
        private void tsbAutoAdapt_Click(object sender, EventArgs e)
        {
            // Forces both grids to size to displayed content, which allows horizontal scrolling.
            TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
            TFormUtil.ForceDGVColumDisplayedCells(dataGridView3);
        }

        //打开领料附件界面（含扫描）
        private void tsbOpenAttach_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing with an empty list. Attachments open only when file storage is
                // supported and the program runs as server.
                if (dataGridView1.Rows.Count <= 0)
                {
                    return;
                }

                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    string tmtpCode = this.dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    TLoadManage rubll = new TLoadManage();
                    // Refuses to open attachments for a document that no longer exists in the
                    // database.
                    if (rubll.GetLoadData(tmtpCode) == null)
                    {
                        TMsgBox.showMsg("初始化单据had been deleted，不能查看");
                        return;
                    }

                    if (dataGridView1.Rows.Count > 0)
                    {
                        frmDanJuAttachView mfmAttachView = new frmDanJuAttachView();
                        //传递参数
                        mfmAttachView.SetUserInfo(mtpUser);
                        mfmAttachView.SetProjectInfo(mproject);
                        // The document code together with the Load type selects which document's
                        // attachments the view lists.
                        mfmAttachView.setInfo(tmtpCode, TDanJuType.Load);
                        mfmAttachView.ShowDialog();
                    }
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        //打开mdi
        private void tsbAddRukuInfo_Click(object sender, EventArgs e)
        {
            try
            {
                //先check是否有权限添加领料
                string rightid = TConst.LoadingManage;
                // The right's display name is looked up only for the denial message. Access
                // depends on whether the user type has the LoadingManage right.
                string rightname = JXC.Models.TUserPagesManage.getPageName(rightid);
                if (!JXC.Models.TUserRightsManage.HasRight(mtpUser.usertype, rightid))
                {
                    TMsgBox.showMsg("没有权限，不能进入" + rightname + "页面");
                    return;
                }

                frmGoodsLoad newRuku = new frmGoodsLoad();//创建添加领料窗口
                newRuku.SetUserInfo(mtpUser);
                newRuku.SetProjectInfo(mproject);

                string actTabName = "领料管理";
                // Tag must hold the main TabControl set by whoever hosts this form. If a tab with
                // this title already exists, the new form is never shown.
                TabControl tabMain = this.Tag as TabControl;

                if (!TFormUtil.tabControlCheckHave(tabMain, actTabName))
                {
                    TabPage Minemgr = new TabPage(actTabName);
                    Minemgr.ToolTipText = "领料管理";
                    Minemgr.Tag = newRuku;
                    Minemgr.ImageIndex = 93;
                    tabMain.TabPages.Add(Minemgr);
                    tabMain.SelectTab(tabMain.TabPages.Count - 1);

                    // A form must be non-top-level before it can be parented into a tab page. Its
                    // border is removed, and it is docked to fill the tab.
                    newRuku.FormBorderStyle = FormBorderStyle.None;
                    newRuku.TopLevel = false;
                    newRuku.Show();
                    newRuku.Dock = DockStyle.Fill;
                    newRuku.Parent = tabMain.SelectedTab;
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }

        }

        /// <summary>
        /// Holds designer components; Dispose releases them when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. tsbRefresh uses the refresh handler, and
        /// tsbYuLanPrint uses the withdraw handler. The toolStrip1 item order set here fixes where
        /// the constructor's date pickers land.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsLoadManage));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.labelBaseNo = new System.Windows.Forms.ToolStripLabel();
            this.cbBaseNo = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddRukuInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.labelDate = new System.Windows.Forms.ToolStripLabel();
            this.labelTo = new System.Windows.Forms.ToolStripLabel();
            this.tsbSearchCurDj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbKunCunNumView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbYuLanPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenAttach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbShowHide = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDisplay = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbForceWinSize = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbAutoAdapt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.labelHint = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelCode = new System.Windows.Forms.Label();
            this.tb_Code = new JXC.Controls.DLenTextBox();
            this.labelGoodCode = new System.Windows.Forms.Label();
            this.tbGoodCode = new JXC.Controls.DLenTextBox();
            this.labelGoodName = new System.Windows.Forms.Label();
            this.tbGoodName = new JXC.Controls.DLenTextBox();
            this.labelGoodType = new System.Windows.Forms.Label();
            this.tbGoodType = new JXC.Controls.DLenTextBox();
            this.labelGoodCategory = new System.Windows.Forms.Label();
            this.tbGoodCategory = new JXC.Controls.DLenTextBox();
            this.labelGoodColor = new System.Windows.Forms.Label();
            this.tbGoodColor = new JXC.Controls.DLenTextBox();
            this.labelGoodUnit = new System.Windows.Forms.Label();
            this.tbGoodUnit = new JXC.Controls.DLenTextBox();
            this.labelGoodNum = new System.Windows.Forms.Label();
            this.tbGoodNum = new JXC.Controls.DLenTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStripPage = new System.Windows.Forms.ToolStrip();
            this.tsbFirstPage = new System.Windows.Forms.ToolStripButton();
            this.tsbPrevPage = new System.Windows.Forms.ToolStripButton();
            this.tsbNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsbLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.labelCurPage = new System.Windows.Forms.ToolStripLabel();
            this.tsbCurPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.labelSlash = new System.Windows.Forms.ToolStripLabel();
            this.tsbTotalPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.labelPage = new System.Windows.Forms.ToolStripLabel();
            this.tsbGoPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.tsbGoPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.labelRecordCount = new System.Windows.Forms.ToolStripLabel();
            this.tsbShowHide2 = new System.Windows.Forms.ToolStripButton();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStripPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelBaseNo,
            this.cbBaseNo,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.toolStripSeparator2,
            this.tsbAddRukuInfo,
            this.toolStripSeparator3,
            this.labelDate,
            this.labelTo,
            this.tsbSearchCurDj,
            this.toolStripSeparator4,
            this.tsbKunCunNumView,
            this.toolStripSeparator5,
            this.tsbYuLanPrint,
            this.toolStripSeparator6,
            this.tsbOpenAttach,
            this.toolStripSeparator7,
            this.tsbShowHide,
            this.toolStripSeparator8,
            this.tsbDisplay,
            this.toolStripSeparator9,
            this.labelHint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1178, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // labelBaseNo
            // 
            this.labelBaseNo.Name = "labelBaseNo";
            this.labelBaseNo.Size = new System.Drawing.Size(44, 46);
            this.labelBaseNo.Text = "仓库：";
            // 
            // cbBaseNo
            // 
            this.cbBaseNo.Name = "cbBaseNo";
            this.cbBaseNo.Size = new System.Drawing.Size(90, 49);
            this.cbBaseNo.ToolTipText = "选择仓库";
            this.cbBaseNo.SelectedIndexChanged += new System.EventHandler(this.cbBaseNo_SelectedIndexChanged);
            this.cbBaseNo.Click += new System.EventHandler(this.cbBaseNo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::JXC.Properties.Resources.Refresh;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(60, 46);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRefresh.ToolTipText = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbSearchRukubase_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbAddRukuInfo
            // 
            this.tsbAddRukuInfo.Image = global::JXC.Properties.Resources.Add;
            this.tsbAddRukuInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddRukuInfo.Name = "tsbAddRukuInfo";
            this.tsbAddRukuInfo.Size = new System.Drawing.Size(60, 46);
            this.tsbAddRukuInfo.Text = "新增领料";
            this.tsbAddRukuInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddRukuInfo.Click += new System.EventHandler(this.tsbAddRukuInfo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // labelDate
            // 
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(80, 46);
            this.labelDate.Text = "领料日期：";
            // 
            // labelTo
            // 
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(20, 46);
            this.labelTo.Text = "至";
            // 
            // tsbSearchCurDj
            // 
            this.tsbSearchCurDj.Image = global::JXC.Properties.Resources.Search;
            this.tsbSearchCurDj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearchCurDj.Name = "tsbSearchCurDj";
            this.tsbSearchCurDj.Size = new System.Drawing.Size(60, 46);
            this.tsbSearchCurDj.Text = "查询";
            this.tsbSearchCurDj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSearchCurDj.Click += new System.EventHandler(this.tsbSearchCurDj_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbKunCunNumView
            // 
            this.tsbKunCunNumView.Image = global::JXC.Properties.Resources.KuCun;
            this.tsbKunCunNumView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKunCunNumView.Name = "tsbKunCunNumView";
            this.tsbKunCunNumView.Size = new System.Drawing.Size(60, 46);
            this.tsbKunCunNumView.Text = "库存数量";
            this.tsbKunCunNumView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbKunCunNumView.Click += new System.EventHandler(this.tsbKunCunNumView_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbYuLanPrint
            // 
            this.tsbYuLanPrint.Image = global::JXC.Properties.Resources.Withdraw;
            this.tsbYuLanPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbYuLanPrint.Name = "tsbYuLanPrint";
            this.tsbYuLanPrint.Size = new System.Drawing.Size(60, 46);
            this.tsbYuLanPrint.Text = "撤回";
            this.tsbYuLanPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbYuLanPrint.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbOpenAttach
            // 
            this.tsbOpenAttach.Image = global::JXC.Properties.Resources.Attach;
            this.tsbOpenAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenAttach.Name = "tsbOpenAttach";
            this.tsbOpenAttach.Size = new System.Drawing.Size(60, 46);
            this.tsbOpenAttach.Text = "附件";
            this.tsbOpenAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbOpenAttach.Click += new System.EventHandler(this.tsbOpenAttach_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbShowHide
            // 
            this.tsbShowHide.Image = global::JXC.Properties.Resources.ShowHide;
            this.tsbShowHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowHide.Name = "tsbShowHide";
            this.tsbShowHide.Size = new System.Drawing.Size(60, 46);
            this.tsbShowHide.Text = "显示/隐藏";
            this.tsbShowHide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbShowHide.Click += new System.EventHandler(this.tsbShowHide_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbDisplay
            // 
            this.tsbDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbForceWinSize,
            this.tsbAutoAdapt});
            this.tsbDisplay.Image = global::JXC.Properties.Resources.Display;
            this.tsbDisplay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDisplay.Name = "tsbDisplay";
            this.tsbDisplay.Size = new System.Drawing.Size(69, 46);
            this.tsbDisplay.Text = "显示";
            this.tsbDisplay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsbForceWinSize
            // 
            this.tsbForceWinSize.Image = global::JXC.Properties.Resources.FitWindow;
            this.tsbForceWinSize.Name = "tsbForceWinSize";
            this.tsbForceWinSize.Size = new System.Drawing.Size(148, 22);
            this.tsbForceWinSize.Text = "适应窗口";
            this.tsbForceWinSize.Click += new System.EventHandler(this.tsbForceWinSize_Click);
            // 
            // tsbAutoAdapt
            // 
            this.tsbAutoAdapt.Image = global::JXC.Properties.Resources.AutoAdapt;
            this.tsbAutoAdapt.Name = "tsbAutoAdapt";
            this.tsbAutoAdapt.Size = new System.Drawing.Size(148, 22);
            this.tsbAutoAdapt.Text = "适应内容";
            this.tsbAutoAdapt.Click += new System.EventHandler(this.tsbAutoAdapt_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // labelHint
            // 
            this.labelHint.ForeColor = System.Drawing.Color.Red;
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(308, 46);
            this.labelHint.Text = "双击单据查看领料明细";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView3);
            this.splitContainer1.Size = new System.Drawing.Size(1178, 465);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.TabIndex = 4;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer2.Panel2.Controls.Add(this.toolStripPage);
            this.splitContainer2.Size = new System.Drawing.Size(1178, 275);
            this.splitContainer2.SplitterDistance = 52;
            this.splitContainer2.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1178, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelCode);
            this.flowLayoutPanel1.Controls.Add(this.tb_Code);
            this.flowLayoutPanel1.Controls.Add(this.labelGoodCode);
            this.flowLayoutPanel1.Controls.Add(this.tbGoodCode);
            this.flowLayoutPanel1.Controls.Add(this.labelGoodName);
            this.flowLayoutPanel1.Controls.Add(this.tbGoodName);
            this.flowLayoutPanel1.Controls.Add(this.labelGoodType);
            this.flowLayoutPanel1.Controls.Add(this.tbGoodType);
            this.flowLayoutPanel1.Controls.Add(this.labelGoodCategory);
            this.flowLayoutPanel1.Controls.Add(this.tbGoodCategory);
            this.flowLayoutPanel1.Controls.Add(this.labelGoodColor);
            this.flowLayoutPanel1.Controls.Add(this.tbGoodColor);
            this.flowLayoutPanel1.Controls.Add(this.labelGoodUnit);
            this.flowLayoutPanel1.Controls.Add(this.tbGoodUnit);
            this.flowLayoutPanel1.Controls.Add(this.labelGoodNum);
            this.flowLayoutPanel1.Controls.Add(this.tbGoodNum);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1172, 32);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // labelCode
            // 
            this.labelCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(3, 7);
            this.labelCode.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(83, 12);
            this.labelCode.TabIndex = 42;
            this.labelCode.Text = "物料編碼：";
            // 
            // tb_Code
            // 
            this.tb_Code.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tb_Code.BackColor = System.Drawing.Color.White;
            this.tb_Code.Location = new System.Drawing.Point(86, 3);
            this.tb_Code.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tb_Code.MaxLength = 32;
            this.tb_Code.Name = "tb_Code";
            this.tb_Code.ReadOnly = true;
            this.tb_Code.Size = new System.Drawing.Size(132, 21);
            this.tb_Code.TabIndex = 45;
            // 
            // labelGoodCode
            // 
            this.labelGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGoodCode.AutoSize = true;
            this.labelGoodCode.Location = new System.Drawing.Point(218, 7);
            this.labelGoodCode.Margin = new System.Windows.Forms.Padding(0);
            this.labelGoodCode.Name = "labelGoodCode";
            this.labelGoodCode.Size = new System.Drawing.Size(41, 12);
            this.labelGoodCode.TabIndex = 44;
            this.labelGoodCode.Text = "條碼：";
            // 
            // tbGoodCode
            // 
            this.tbGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbGoodCode.BackColor = System.Drawing.Color.White;
            this.tbGoodCode.Location = new System.Drawing.Point(259, 3);
            this.tbGoodCode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodCode.MaxLength = 32;
            this.tbGoodCode.Name = "tbGoodCode";
            this.tbGoodCode.ReadOnly = true;
            this.tbGoodCode.Size = new System.Drawing.Size(118, 21);
            this.tbGoodCode.TabIndex = 43;
            // 
            // labelGoodName
            // 
            this.labelGoodName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGoodName.AutoSize = true;
            this.labelGoodName.Location = new System.Drawing.Point(377, 7);
            this.labelGoodName.Margin = new System.Windows.Forms.Padding(0);
            this.labelGoodName.Name = "labelGoodName";
            this.labelGoodName.Size = new System.Drawing.Size(41, 12);
            this.labelGoodName.TabIndex = 47;
            this.labelGoodName.Text = "名稱：";
            // 
            // tbGoodName
            // 
            this.tbGoodName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbGoodName.BackColor = System.Drawing.Color.White;
            this.tbGoodName.Location = new System.Drawing.Point(418, 3);
            this.tbGoodName.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodName.MaxLength = 32;
            this.tbGoodName.Name = "tbGoodName";
            this.tbGoodName.ReadOnly = true;
            this.tbGoodName.Size = new System.Drawing.Size(118, 21);
            this.tbGoodName.TabIndex = 46;
            // 
            // labelGoodType
            // 
            this.labelGoodType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGoodType.AutoSize = true;
            this.labelGoodType.Location = new System.Drawing.Point(536, 7);
            this.labelGoodType.Margin = new System.Windows.Forms.Padding(0);
            this.labelGoodType.Name = "labelGoodType";
            this.labelGoodType.Size = new System.Drawing.Size(41, 12);
            this.labelGoodType.TabIndex = 49;
            this.labelGoodType.Text = "規格：";
            // 
            // tbGoodType
            // 
            this.tbGoodType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbGoodType.BackColor = System.Drawing.Color.White;
            this.tbGoodType.Location = new System.Drawing.Point(577, 3);
            this.tbGoodType.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodType.MaxLength = 32;
            this.tbGoodType.Name = "tbGoodType";
            this.tbGoodType.ReadOnly = true;
            this.tbGoodType.Size = new System.Drawing.Size(97, 21);
            this.tbGoodType.TabIndex = 48;
            // 
            // labelGoodCategory
            // 
            this.labelGoodCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGoodCategory.AutoSize = true;
            this.labelGoodCategory.Location = new System.Drawing.Point(674, 7);
            this.labelGoodCategory.Margin = new System.Windows.Forms.Padding(0);
            this.labelGoodCategory.Name = "labelGoodCategory";
            this.labelGoodCategory.Size = new System.Drawing.Size(41, 12);
            this.labelGoodCategory.TabIndex = 51;
            this.labelGoodCategory.Text = "類別：";
            // 
            // tbGoodCategory
            // 
            this.tbGoodCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbGoodCategory.BackColor = System.Drawing.Color.White;
            this.tbGoodCategory.Location = new System.Drawing.Point(715, 3);
            this.tbGoodCategory.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodCategory.MaxLength = 32;
            this.tbGoodCategory.Name = "tbGoodCategory";
            this.tbGoodCategory.ReadOnly = true;
            this.tbGoodCategory.Size = new System.Drawing.Size(99, 21);
            this.tbGoodCategory.TabIndex = 50;
            // 
            // labelGoodColor
            // 
            this.labelGoodColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGoodColor.AutoSize = true;
            this.labelGoodColor.Location = new System.Drawing.Point(814, 7);
            this.labelGoodColor.Margin = new System.Windows.Forms.Padding(0);
            this.labelGoodColor.Name = "labelGoodColor";
            this.labelGoodColor.Size = new System.Drawing.Size(41, 12);
            this.labelGoodColor.TabIndex = 53;
            this.labelGoodColor.Text = "顏色：";
            // 
            // tbGoodColor
            // 
            this.tbGoodColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbGoodColor.BackColor = System.Drawing.Color.White;
            this.tbGoodColor.Location = new System.Drawing.Point(855, 3);
            this.tbGoodColor.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodColor.MaxLength = 32;
            this.tbGoodColor.Name = "tbGoodColor";
            this.tbGoodColor.ReadOnly = true;
            this.tbGoodColor.Size = new System.Drawing.Size(58, 21);
            this.tbGoodColor.TabIndex = 52;
            // 
            // labelGoodUnit
            // 
            this.labelGoodUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGoodUnit.AutoSize = true;
            this.labelGoodUnit.Location = new System.Drawing.Point(913, 7);
            this.labelGoodUnit.Margin = new System.Windows.Forms.Padding(0);
            this.labelGoodUnit.Name = "labelGoodUnit";
            this.labelGoodUnit.Size = new System.Drawing.Size(41, 12);
            this.labelGoodUnit.TabIndex = 55;
            this.labelGoodUnit.Text = "單位：";
            // 
            // tbGoodUnit
            // 
            this.tbGoodUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbGoodUnit.BackColor = System.Drawing.Color.White;
            this.tbGoodUnit.Location = new System.Drawing.Point(954, 3);
            this.tbGoodUnit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodUnit.MaxLength = 32;
            this.tbGoodUnit.Name = "tbGoodUnit";
            this.tbGoodUnit.ReadOnly = true;
            this.tbGoodUnit.Size = new System.Drawing.Size(55, 21);
            this.tbGoodUnit.TabIndex = 54;
            // 
            // labelGoodNum
            // 
            this.labelGoodNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGoodNum.AutoSize = true;
            this.labelGoodNum.Location = new System.Drawing.Point(1009, 7);
            this.labelGoodNum.Margin = new System.Windows.Forms.Padding(0);
            this.labelGoodNum.Name = "labelGoodNum";
            this.labelGoodNum.Size = new System.Drawing.Size(65, 12);
            this.labelGoodNum.TabIndex = 57;
            this.labelGoodNum.Text = "領料數量：";
            // 
            // tbGoodNum
            // 
            this.tbGoodNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbGoodNum.BackColor = System.Drawing.Color.White;
            this.tbGoodNum.Location = new System.Drawing.Point(1074, 3);
            this.tbGoodNum.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tbGoodNum.MaxLength = 32;
            this.tbGoodNum.Name = "tbGoodNum";
            this.tbGoodNum.ReadOnly = true;
            this.tbGoodNum.Size = new System.Drawing.Size(70, 21);
            this.tbGoodNum.TabIndex = 56;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1178, 194);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStripPage
            // 
            this.toolStripPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFirstPage,
            this.tsbPrevPage,
            this.tsbNextPage,
            this.tsbLastPage,
            this.toolStripSeparator10,
            this.labelCurPage,
            this.tsbCurPageIndex,
            this.labelSlash,
            this.tsbTotalPageCount,
            this.labelPage,
            this.tsbGoPageIndex,
            this.tsbGoPage,
            this.toolStripSeparator11,
            this.labelRecordCount,
            this.tsbShowHide2});
            this.toolStripPage.Location = new System.Drawing.Point(0, 194);
            this.toolStripPage.Name = "toolStripPage";
            this.toolStripPage.Size = new System.Drawing.Size(1178, 25);
            this.toolStripPage.TabIndex = 7;
            this.toolStripPage.Text = "toolStripPage";
            // 
            // tsbFirstPage
            // 
            this.tsbFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbFirstPage.Image")));
            this.tsbFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFirstPage.Name = "tsbFirstPage";
            this.tsbFirstPage.Size = new System.Drawing.Size(48, 22);
            this.tsbFirstPage.Text = "首页";
            this.tsbFirstPage.Click += new System.EventHandler(this.tsbFirstPage_Click);
            // 
            // tsbPrevPage
            // 
            this.tsbPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrevPage.Image")));
            this.tsbPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrevPage.Name = "tsbPrevPage";
            this.tsbPrevPage.Size = new System.Drawing.Size(48, 22);
            this.tsbPrevPage.Text = "上一页";
            this.tsbPrevPage.Click += new System.EventHandler(this.tsbPrevPage_Click);
            // 
            // tsbNextPage
            // 
            this.tsbNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbNextPage.Image")));
            this.tsbNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNextPage.Name = "tsbNextPage";
            this.tsbNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsbNextPage.Text = "下一页";
            this.tsbNextPage.Click += new System.EventHandler(this.tsbNextPage_Click);
            // 
            // tsbLastPage
            // 
            this.tsbLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbLastPage.Image")));
            this.tsbLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLastPage.Name = "tsbLastPage";
            this.tsbLastPage.Size = new System.Drawing.Size(60, 22);
            this.tsbLastPage.Text = "末页";
            this.tsbLastPage.Click += new System.EventHandler(this.tsbLastPage_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // labelCurPage
            // 
            this.labelCurPage.Name = "labelCurPage";
            this.labelCurPage.Size = new System.Drawing.Size(44, 22);
            this.labelCurPage.Text = "当前页";
            // 
            // tsbCurPageIndex
            // 
            this.tsbCurPageIndex.BackColor = System.Drawing.Color.White;
            this.tsbCurPageIndex.Font = new System.Drawing.Font("宋体", 9F);
            this.tsbCurPageIndex.Name = "tsbCurPageIndex";
            this.tsbCurPageIndex.ReadOnly = true;
            this.tsbCurPageIndex.Size = new System.Drawing.Size(50, 25);
            // 
            // labelSlash
            // 
            this.labelSlash.Name = "labelSlash";
            this.labelSlash.Size = new System.Drawing.Size(13, 22);
            this.labelSlash.Text = "/";
            // 
            // tsbTotalPageCount
            // 
            this.tsbTotalPageCount.BackColor = System.Drawing.Color.White;
            this.tsbTotalPageCount.Font = new System.Drawing.Font("宋体", 9F);
            this.tsbTotalPageCount.Name = "tsbTotalPageCount";
            this.tsbTotalPageCount.ReadOnly = true;
            this.tsbTotalPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // labelPage
            // 
            this.labelPage.Name = "labelPage";
            this.labelPage.Size = new System.Drawing.Size(20, 22);
            this.labelPage.Text = "页";
            // 
            // tsbGoPageIndex
            // 
            this.tsbGoPageIndex.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsbGoPageIndex.Name = "tsbGoPageIndex";
            this.tsbGoPageIndex.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbGoPage
            // 
            this.tsbGoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbGoPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbGoPage.Image")));
            this.tsbGoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGoPage.Name = "tsbGoPage";
            this.tsbGoPage.Size = new System.Drawing.Size(36, 22);
            this.tsbGoPage.Text = "转到";
            this.tsbGoPage.Click += new System.EventHandler(this.tsbGoPage_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // labelRecordCount
            // 
            this.labelRecordCount.Name = "labelRecordCount";
            this.labelRecordCount.Size = new System.Drawing.Size(0, 22);
            // 
            // tsbShowHide2
            // 
            this.tsbShowHide2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbShowHide2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbShowHide2.Image = global::JXC.Properties.Resources.ShowHide;
            this.tsbShowHide2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowHide2.Name = "tsbShowHide2";
            this.tsbShowHide2.Size = new System.Drawing.Size(23, 22);
            this.tsbShowHide2.Text = "显示/隐藏";
            this.tsbShowHide2.Click += new System.EventHandler(this.tsbShowHide_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(1178, 186);
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView3_DataBindingComplete);
            this.dataGridView3.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView3_RowStateChanged);
            this.dataGridView3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView3_MouseDoubleClick);
            // 
            // frmGoodsLoadManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1178, 514);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsLoadManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "领料管理";
            this.Load += new System.EventHandler(this.frmRukuManageBase_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStripPage.ResumeLayout(false);
            this.toolStripPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Its item order determines the picker indices 8 and 10 that the date search relies on.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.ToolStripComboBox cbBaseNo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labelBaseNo;
        private System.Windows.Forms.ToolStrip toolStripPage;
        private System.Windows.Forms.ToolStripButton tsbFirstPage;
        private System.Windows.Forms.ToolStripButton tsbPrevPage;
        private System.Windows.Forms.ToolStripButton tsbNextPage;
        private System.Windows.Forms.ToolStripButton tsbLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel labelCurPage;
        /// <summary>
        /// Read-only pager box. Its text is compared and parsed by tsbGoPage_Click and the withdraw
        /// reload.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tsbCurPageIndex;
        private System.Windows.Forms.ToolStripLabel labelSlash;
        private System.Windows.Forms.ToolStripTextBox tsbTotalPageCount;
        private System.Windows.Forms.ToolStripLabel labelPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel labelRecordCount;
        private System.Windows.Forms.ToolStripTextBox tsbGoPageIndex;
        private System.Windows.Forms.ToolStripButton tsbGoPage;
        private System.Windows.Forms.ToolStripButton tsbShowHide;
        /// <summary>
        /// This is the withdraw button; Load disables it for non-admin users.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbYuLanPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelCode;
        private JXC.Controls.DLenTextBox tb_Code;
        private System.Windows.Forms.Label labelGoodCode;
        private JXC.Controls.DLenTextBox tbGoodCode;
        private System.Windows.Forms.Label labelGoodName;
        private JXC.Controls.DLenTextBox tbGoodName;
        private System.Windows.Forms.Label labelGoodType;
        private JXC.Controls.DLenTextBox tbGoodType;
        private System.Windows.Forms.Label labelGoodCategory;
        private JXC.Controls.DLenTextBox tbGoodCategory;
        private System.Windows.Forms.Label labelGoodColor;
        private JXC.Controls.DLenTextBox tbGoodColor;
        private System.Windows.Forms.Label labelGoodUnit;
        private JXC.Controls.DLenTextBox tbGoodUnit;
        private System.Windows.Forms.Label labelGoodNum;
        private JXC.Controls.DLenTextBox tbGoodNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel labelHint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel labelDate;
        private System.Windows.Forms.ToolStripLabel labelTo;
        private System.Windows.Forms.ToolStripButton tsbSearchCurDj;
        private System.Windows.Forms.ToolStripButton tsbKunCunNumView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripDropDownButton tsbDisplay;
        private System.Windows.Forms.ToolStripMenuItem tsbForceWinSize;
        private System.Windows.Forms.ToolStripMenuItem tsbAutoAdapt;
        private System.Windows.Forms.ToolStripButton tsbOpenAttach;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbAddRukuInfo;
        private System.Windows.Forms.ToolStripButton tsbShowHide2;
    }
}
