/*
 * Shows one page at a time of a result set in dgvFP. The search mode, filter text, date range and
 * paging counters are kept in fields, so each query, paging and reload action can re-run the same
 * search. A full reload calls getrecordcount to set iRecordCount and then getData, which derives
 * the page count, clamps the requested page, and binds either one page from TFaPiaoManage or an
 * empty table with fixed headers. The paging buttons reuse the stored count and call only getData.
 * Add and edit open frmFPAdd as a modal dialog and reload after OK. Delete runs inside a
 * TDBTransation and then reloads, stepping back a page if needed and reselecting the nearest row.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;
using com.PelraVo;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 采购发票单据查询.
    /// </summary>
    public partial class frmFP : Form
    {
        /// <summary>
        /// 用户数据.
        /// </summary>
        private TUser userinfo = new TUser();

        /// <summary>
        /// 当前项目.
        /// </summary>
        private TProject tp = new TProject();

        /// <summary>
        /// xml配置文件.
        /// </summary>
        private TConfigFile m_cfgfile = TConfigFile.Instance;

        /// <summary>
        /// 页面大小.
        /// </summary>
        private int iPageSize = 0;

        /// <summary>
        ///记录数.
        /// </summary>
        private int iRecordCount = 0;

        /// <summary>
        ///总页数.
        /// </summary>
        private int iAllPageCount = 0;

        /// <summary>
        /// 当前页.
        /// </summary>
        private int iPageIndex = 1;

        /// <summary>
        /// 查询方式.
        /// </summary>
        private TSearchDataType searchtype;

        /// <summary>
        /// 名称查询条件.
        /// </summary>
        private string m_sAttribute = "";

        /// <summary>
        /// 时间范围1.
        /// </summary>
        private string m_sBegindate = "";

        /// <summary>
        /// 时间范围2.
        /// </summary>
        private string m_sEnddate = "";

        /// <summary>
        /// 构造函数.
        /// </summary>
        public frmFP()
        {
            // Must run first: the toolbar items have to exist before date pickers are inserted and
            // renderers are attached.
            InitializeComponent();
            
            // Each index counts against the strip as it stands at that call, so the first picker
            // pushes later items along by one, and the second uses 15 rather than 14.
            // tbtnDateQuery_Click and tbtnPrint_Click cast Items[13] and Items[15] back to the
            // picker, so the item order and these indexes must stay in step.
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip1, 13, m_cfgfile, -1);
            com.PelraVo.Common.TFormUtil.AddDateTimePickertoToolstrip(this.toolStrip1, 15, m_cfgfile, 0);
            // Both strips get a renderer built from the same configuration instance, so their
            // colours follow the shared config.
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, m_cfgfile);
            this.toolStrip3.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip3, m_cfgfile);
        }

        #region 外部接口.

        /// <summary>
        /// 设置用户信息.
        /// </summary>
        /// <param name="user">用户信息.</param>
        public void SetUserInfo(TUser user)
        {
            // The stored user is passed on to frmFPAdd and supplies the user name for the delete
            // log entry.
            this.userinfo = user;
        }

        /// <summary>
        /// 设置当前项目.
        /// </summary>
        /// <param name="_tp">当前项目.</param>
        public void SetProjectInfo(TProject _tp)
        {
            // Every count, page fetch, dialog and log call reads tp.ProjectCode. Call this before
            // the form loads; otherwise the default empty TProject is used.
            tp = _tp;
        }

        #endregion

        /// <summary>
        /// Recomputes the paging state from this.iRecordCount, which the caller must already have
        /// set, and binds the clamped page. The page count always uses the field iPageSize, while
        /// the fetch uses the pageSize argument; every caller passes the same value.
        /// </summary>
        private void getData(TSearchDataType type, string attribute, string begindate, string enddate, string projectCode, int pageIndex, int pageSize)
        {
            // Errors are not handled here. They reach the calling handler, which closes the
            // loading screen, shows the message and writes the log.
            try
            {
                TFaPiaoManage fp = new TFaPiaoManage();
                //2.然后计算页数.
                if (this.iRecordCount <= 0)
                {
                    this.iPageIndex = 0;
                }

                // Integer division gives only the full pages. For example, 45 records at 20 per
                // page gives 2 here.
                this.iAllPageCount = this.iRecordCount / this.iPageSize;

                // Only the record total goes into this label. The current page and page count are
                // shown in gopage and iPages.
                this.lbPageCount.Text = "结果集：  记录合计：" + this.iRecordCount.ToString() + "条，";

                // A remainder adds a final partial page: 45 % 20 = 5, so the count becomes 3.
                if (this.iRecordCount % this.iPageSize > 0)
                {
                    this.iAllPageCount = this.iAllPageCount + 1;
                }

                // A requested page inside 1..iAllPageCount is used as is.
                if ((pageIndex > 0) && (pageIndex <= this.iAllPageCount))
                {
                    this.iPageIndex = pageIndex;
                }
                else
                {
                    // An out-of-range request is moved back by one. This turns a page just past
                    // the end, such as page 3 after a delete leaves only 2 pages, into the new
                    // last page.
                    pageIndex = pageIndex - 1;
                    if (pageIndex > 0)
                    {
                        this.iPageIndex = pageIndex;
                    }
                    else
                    {
                        // A request that ends at 0 or below falls back to page 1. This also covers
                        // an empty result, where iAllPageCount is 0.
                        this.iPageIndex = 1;
                        pageIndex = 1;
                    }
                }

                // The page boxes show the clamped position when records exist.
                if (this.iRecordCount > 0)
                {
                    this.gopage.Text = this.iPageIndex.ToString();
                    this.iPages.Text = this.iAllPageCount.ToString();
                }
                else
                {
                    // With no records both boxes show "0". The edit and delete handlers read "0"
                    // as page 1, and gopage_Leave refuses to jump while gopage is "0".
                    this.gopage.Text = "0";
                    this.iPages.Text = "0";
                }

                //3.再查出结果集合.
                if (this.iRecordCount <= 0)
                {
                    // An empty result binds a header-only table and returns early, so no page
                    // query is made.
                    this.getempdata();
                    return;
                }

                // The fetch uses the clamped this.iPageIndex, not the raw argument. Rebinding
                // DataSource raises DataBindingComplete, which resizes the columns.
                DataTable dt = fp.GetCaiGouPageData(type, attribute, begindate, enddate, projectCode, this.iPageIndex, pageSize);
                this.dgvFP.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件获取记录数.
        /// </summary>
        /// <param name="type">查询方式.</param>
        /// <param name="attribute">字符参数1.</param>
        /// <param name="begindate">查询开始时间.</param>
        /// <param name="enddate">查询结束时间.</param>
        /// <param name="projectCode">项目编号.</param>
        /// <returns>记录数.</returns>
        private int getrecordcount(TSearchDataType type, string attribute, string begindate, string enddate, string projectCode)
        {
            // Any failure from the count query is passed up to the calling handler unchanged.
            try
            {
                TFaPiaoManage fp = new TFaPiaoManage();
                // The same five criteria must be passed here as to the page fetch; otherwise the
                // page count worked out in getData would not match the rows returned.
                return fp.GetCaiGouPageDataRecordCount(type, attribute, begindate, enddate, projectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds an empty table with eight text columns, so the grid still shows column headers
        /// when nothing matches.
        /// </summary>
        private void getempdata()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("发票编号", typeof(System.String));
            dt.Columns.Add("单位编号", typeof(System.String));
            dt.Columns.Add("单位名称", typeof(System.String));
            dt.Columns.Add("订单编号", typeof(System.String));
            dt.Columns.Add("银行账号", typeof(System.String));
            dt.Columns.Add("发票合计", typeof(System.String));
            dt.Columns.Add("结算方式", typeof(System.String));
            dt.Columns.Add("申请日期", typeof(System.String));
            this.dgvFP.DataSource = dt;
        }

        #region
        /// <summary>
        /// frmFP_Load方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void frmFP_Load(object sender, System.EventArgs e)
        {
            // Failures during the first load are shown and logged like the other handlers, and the
            // form stays open.
            try
            {
                //1.界面设置.
                TFormUtil.SetFormSetting(this, m_cfgfile);
                // The page size comes from the configuration and is the divisor in getData's page
                // arithmetic, so it must be set before the first getData call.
                this.iPageSize = m_cfgfile.GoodsPageSize;
                // In tab style the close button and the separator before it are hidden.
                if (TConst.isTabStyle == true)
                {
                    this.toolStripButton1.Visible = false;
                    this.toolStripSeparator2.Visible = false;
                }

                this.Text = TConst.ProgramName + "-采购发票单据";
                // Grid formatting is applied before any data is bound.
                TFormUtil.FormatDataGridView(this.dgvFP, m_cfgfile, false);
                // The first load uses Refresh mode with the initial empty filter and date strings.
                this.searchtype = TSearchDataType.Refresh;
                this.iPageIndex = 1;
                //遍历记录数.
                this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                // A full reload always counts first and then fetches, because getData depends on
                // iRecordCount.
                this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
                // Set after the first bind, so Fill replaces whatever mode
                // rpList_DataBindingComplete chose for that bind.
                this.dgvFP.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvFP.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            catch (Exception ex)
            {
                // Standard error path: show the message, then append an error entry tagged with
                // the form title to the log file.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        #endregion

        #region

        /// <summary>
        /// tbtnFlush_Click方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnFlush_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The loading screen is closed in finally on every path, and also in catch so it
                // is gone before the error box appears.
                TLoadingHelper.ShowLoadingScreen();
                // Refresh resets to page 1 and recounts, but reuses the stored filter text and
                // dates as they are.
                this.searchtype = TSearchDataType.Refresh;
                this.iPageIndex = 1;
                //遍历记录数.
                this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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
        #endregion

        /// <summary>
        /// tbtnClose_Click方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnClose_Click(object sender, System.EventArgs e)
        {
            // Closes the form; in tab style the button that calls this is hidden.
            this.Close();
        }

        private void tbtnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Passing null to SetInfo opens the dialog with no existing record. The list is
                // reloaded only if the dialog returns OK.
                frmFPAdd frmad = new frmFPAdd();
                frmad.ShowInTaskbar = false;
                frmad.SetProjectInfo(tp);
                frmad.SetInfo(null, true, false);
                frmad.SetUserInfo(userinfo);
                if (frmad.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.searchtype = TSearchDataType.Refresh;
                    // The count is refreshed because the dialog may have added a record. The view
                    // then returns to page 1.
                    this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                    this.iPageIndex = 1;
                    this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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

        #region

        /// <summary>
        /// tbtnEdit_Click.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnEdit_Click(object sender, System.EventArgs e)
        {
            // Does nothing on an empty grid, so CurrentRow and Cells[0] are only read when rows
            // exist.
            if (this.dgvFP.Rows.Count > 0)
            {
                try
                {
                    TFaPiaoManage fp = new TFaPiaoManage();
                    // The first column of the current row holds the key. The record is reloaded
                    // from storage rather than taken from the grid.
                    TFaPiao gp = TFaPiaoManage.GetSupplyFaPiaoData(this.dgvFP.Rows[this.dgvFP.CurrentRow.Index].Cells[0].Value.ToString());
                    // A null result means the record no longer exists, so the dialog is not
                    // opened.
                    if (gp == null)
                    {
                        TMsgBox.showMsg("不存在或已被删除！");
                        return;
                    }

                    frmFPAdd frmad = new frmFPAdd();
                    frmad.ShowInTaskbar = false;
                    frmad.SetProjectInfo(tp);
                    // Unlike tbtnNew_Click, the loaded record is passed in, so the dialog edits
                    // that record.
                    frmad.SetInfo(gp, true, false);
                    frmad.SetUserInfo(userinfo);
                    if (frmad.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // The row position is saved before reloading so the selection can be
                        // restored afterwards.
                        int preindex = this.dgvFP.CurrentRow.Index;

                        // The current page is read back from gopage. An empty box or "0" falls
                        // back to page 1.
                        int iPage = 1;
                        if ((this.gopage.Text.Trim() != "") && (this.gopage.Text.Trim() != "0"))
                        {
                            iPage = int.Parse(this.gopage.Text);
                        }

                        // Reloads the same page with the existing record count, without recounting
                        // first.
                        this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, iPage, this.iPageSize);

                        //如果当前页面没有一条记录.
                        if (this.dgvFP.Rows.Count == 0)
                        {
                            // If that page came back empty, step back one page (never below 1),
                            // recount, and reload.
                            if (iPage > 1)
                            {
                                iPage = iPage - 1;
                            }

                            this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                            this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, iPage, this.iPageSize);
                        }

                        if (this.dgvFP.Rows.Count > 0)
                        {
                            // Reselect the same row position if it still exists on the reloaded
                            // page.
                            if (preindex >= 0 && preindex < this.dgvFP.Rows.Count)
                            {
                                this.dgvFP.Rows[preindex].Selected = true;
                                this.dgvFP.CurrentCell = this.dgvFP.Rows[preindex].Cells[0];
                            }
                            else
                            {
                                // Otherwise try one row earlier and then clamp into
                                // 0..Rows.Count-1. For example, a saved index of 4 on a page that
                                // now has 4 rows becomes 3, the last row.
                                preindex = preindex - 1;
                                if (preindex < 0)
                                {
                                    preindex = 0;
                                }

                                if (preindex >= this.dgvFP.Rows.Count)
                                {
                                    preindex = this.dgvFP.Rows.Count - 1;
                                }

                                if (preindex >= 0 && preindex < this.dgvFP.Rows.Count)
                                {
                                    this.dgvFP.Rows[preindex].Selected = true;
                                    this.dgvFP.CurrentCell = this.dgvFP.Rows[preindex].Cells[0];
                                }
                            }
                        }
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
        }
        #endregion

        /// <summary>
        /// dgvFP_MouseDoubleClick方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void dgvFP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the grid follows the same path as the edit button.
            this.tbtnEdit_Click(sender, e);
        }

        #region

        /// <summary>
        /// tbtnDelete_Click.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dgvFP.Rows.Count > 0)
                {
                    TFaPiaoManage fp = new TFaPiaoManage();
                    //判断记录是否存在.
                    bool isExists = fp.Exists(dgvFP.Rows[this.dgvFP.CurrentRow.Index].Cells[0].Value.ToString());

                    if (isExists == false)
                    {
                        TMsgBox.showMsg("不存在或已被删除！");
                        return;
                    }

                    //确认是否删除？
                    if (TMsgBox.showAskTip("是否确认要删除该记录？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        int preindex = this.dgvFP.CurrentRow.Index;

                        // Only the key is filled in, and that is all Delete is given to identify
                        // the record.
                        TFaPiao rt = new TFaPiao();
                        rt.fNo = this.dgvFP.Rows[this.dgvFP.CurrentRow.Index].Cells[0].Value.ToString();

                        // The delete and its log entry run in one transaction; the catch block
                        // rolls it back if either step throws.
                        TDBTransation.BeginTransation();
                        rt.Delete();

                        TLogHelper.LogInfo(userinfo.username, this.Name, tp.ProjectCode, rt.fNo, TConst.LogActionNameDelete, tp.isStartLog);

                        TDBTransation.CommitTransation();

                        // The page to return to is read from gopage the same way as in
                        // tbtnEdit_Click.
                        int iPage = 1;
                        if ((this.gopage.Text.Trim() != "") && (this.gopage.Text.Trim() != "0"))
                        {
                            iPage = int.Parse(this.gopage.Text);
                        }

                        //重新遍历记录数.
                        this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                        this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, iPage, this.iPageSize);
                        // Fallback for a page that still comes back empty: move back one page,
                        // recount again, and reload.
                        if (this.dgvFP.Rows.Count == 0)
                        {
                            if (iPage > 1)
                            {
                                iPage = iPage - 1;
                            }

                            //重新遍历记录数.
                            this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                            this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, iPage, this.iPageSize);
                        }

                        if (this.dgvFP.Rows.Count > 0)
                        {
                            // Keep the selection at the deleted row's position, or on the row
                            // before it if the deleted row was the last one on the page.
                            if (preindex >= 0 && preindex < this.dgvFP.Rows.Count)
                            {
                                this.dgvFP.Rows[preindex].Selected = true;
                                this.dgvFP.CurrentCell = this.dgvFP.Rows[preindex].Cells[0];
                            }
                            else
                            {
                                preindex = preindex - 1;
                                if (preindex < 0)
                                {
                                    preindex = 0;
                                }

                                if (preindex >= this.dgvFP.Rows.Count)
                                {
                                    preindex = this.dgvFP.Rows.Count - 1;
                                }

                                if (preindex >= 0 && preindex < this.dgvFP.Rows.Count)
                                {
                                    this.dgvFP.Rows[preindex].Selected = true;
                                    this.dgvFP.CurrentCell = this.dgvFP.Rows[preindex].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                // Rolls back the transaction opened before Delete, so a failure there or in the
                // log call leaves no partial change.
                TDBTransation.RollBackTransation();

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
        #endregion

        #region

        /// <summary>
        /// tbtnQuery_Click.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnQuery_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty or blank query is refused before anything changes, so the previous
                // search stays in effect.
                if (this.txtqname.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请输入要查询的内容!");
                    return;
                }

                // Special characters are replaced before the text is stored as the filter used by
                // later paging and reloads.
                this.m_sAttribute = TUtil.ReplaceSQLSpecialChar(this.txtqname.Text.Trim());

                TLoadingHelper.ShowLoadingScreen();
                // Name search keeps whatever dates were stored by an earlier date query, and
                // passes them along with the text.
                this.searchtype = TSearchDataType.SearchName;
                this.iPageIndex = 1;
                //遍历记录数.
                this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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
        #endregion

        /// <summary>
        /// rpList_DataBindingComplete.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void rpList_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content and adds up the widths to decide how the grid
            // should fill its space.
            int iTotalWidth = 0;
            for (int i = 0; i < this.dgvFP.Columns.Count; i++)
            {
                //改为自动调整列宽 根据内容
                this.dgvFP.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iTotalWidth += this.dgvFP.Columns[i].Width;
            }

            // If the content is wider than the grid, columns keep their content width and the grid
            // scrolls sideways. For example, columns totalling 1100 px in a 932 px grid take this
            // branch. Narrower content is stretched with Fill.
            if (iTotalWidth > this.dgvFP.Size.Width)
            {
                this.dgvFP.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvFP.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                ////设置不换行.
                this.dgvFP.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                //根据列标题和单元格文本的内容设置列宽.
                this.dgvFP.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// tbtnFirst_Click方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnFirst_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Runs only when records exist and the view is not already on page 1. Page 0 is
                // excluded as well.
                if ((this.iRecordCount > 0) && (this.iPageIndex != 1) && (this.iPageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    this.iPageIndex = 1;
                    this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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
        /// tbtnLast_Click方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnLast_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((this.iRecordCount > 0) && (this.iPageIndex != 1) && (this.iPageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Moves back one page and never goes below 1. The record count is not
                    // refreshed.
                    this.iPageIndex = this.iPageIndex - 1;
                    if (this.iPageIndex < 1)
                    {
                        this.iPageIndex = 1;
                    }

                    this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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
        /// tbtnNext_Click方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Runs only when records exist and the current page is not the last one.
                if ((this.iRecordCount > 0) && (this.iPageIndex != this.iAllPageCount) && (this.iPageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Moves forward one page, capped at iAllPageCount. For example, page 2 of 3
                    // becomes 3, and the Next and End buttons then do nothing.
                    this.iPageIndex++;
                    if (this.iPageIndex > this.iAllPageCount)
                    {
                        this.iPageIndex = this.iAllPageCount;
                    }

                    this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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
        /// tbtnEnd_Click方法.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void tbtnEnd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((this.iRecordCount > 0) && (this.iPageIndex != this.iAllPageCount) && (this.iPageIndex != 0))
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Jumps straight to the last page computed by the most recent getData call.
                    this.iPageIndex = this.iAllPageCount;
                    this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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
        /// 跳转的方法.
        /// </summary>
        private void gopage_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // tbtnGo is wired to this handler. A jump needs records, a non-empty whole-number
                // entry in txtGoPage, a non-zero page total, and a current page other than "0".
                if ((this.iRecordCount > 0) && (this.txtGoPage.Text.Trim() != "") && (this.iPages.Text.Trim() != "") && (this.iPages.Text.Trim() != "0") && (this.gopage.Text != "0") && TString.isInteger(this.txtGoPage.Text.Trim()))
                {
                    int index = int.Parse(this.txtGoPage.Text.Trim());
                    // The target must lie in 1..page total and differ from the current page. For
                    // example, typing 5 with 3 pages, or typing the current page, does nothing.
                    if (index >= 1 && index <= int.Parse(this.iPages.Text) && (this.gopage.Text != this.txtGoPage.Text.Trim()))
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.iPageIndex = index;
                        this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
                    }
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
        /// 日期查询.
        /// </summary>
        private void tbtnDateQuery_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Reads the picker placed at item 13 by the constructor and formats its date as
                // yyyy-MM-dd for the query.
                ZenraTor.ColorDateTimePicker dt_begin = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[13]).Control;
                this.m_sBegindate = dt_begin.Value.ToString("yyyy-MM-dd");

                // The end date comes from the picker at item 15.
                ZenraTor.ColorDateTimePicker dt_end = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[15]).Control;
                this.m_sEnddate = dt_end.Value.ToString("yyyy-MM-dd");

                TLoadingHelper.ShowLoadingScreen();
                // Date search resets to page 1 and keeps any stored name filter, so both are
                // passed together.
                this.searchtype = TSearchDataType.SearchDateInterval;
                this.iPageIndex = 1;
                //遍历记录数.
                this.iRecordCount = this.getrecordcount(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode);
                this.getData(this.searchtype, this.m_sAttribute, this.m_sBegindate, this.m_sEnddate, tp.ProjectCode, this.iPageIndex, this.iPageSize);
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
        /// 打印按钮导出.
        /// </summary>
        private void tbtnPrint_Click(object sender, System.EventArgs e)
        {
            // Export runs only when the save dialog returns a non-empty path.
            string filename = TDialog.ShowSaveFileDialogs("保存为xls文件", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (filename != "")
            {
                FileStream fs = null;
                StreamWriter sw = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Dates are read straight from the pickers, not from m_sBegindate or
                    // m_sEnddate. The export therefore follows the range shown now, not the last
                    // date query, and ignores the name filter and paging.
                    string begindate = ((ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[13]).Control).Value.ToString("yyyy-MM-dd");
                    string enddate = ((ZenraTor.ColorDateTimePicker)((ToolStripControlHost)this.toolStrip1.Items[15]).Control).Value.ToString("yyyy-MM-dd");

                    begindate = DateTime.Parse(begindate).ToString("yyyy-MM-dd");
                    enddate = DateTime.Parse(enddate).ToString("yyyy-MM-dd");

                    TFaPiaoManage bkm = new TFaPiaoManage();
                    // Fetches every row for the project in the date range, not just the page on
                    // screen.
                    DataTable dt = bkm.GetCaiGouFaPiaoDateInterval(this.tp.ProjectCode, begindate, enddate);

                    // FileMode.Create replaces any existing file at that path.
                    fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, TConst.OutputEncoding);

                    // A title line is written before the table rows.
                    sw.WriteLine("采购发票单据");
                    TCUtil.ExportDataTableToEXCEL(dt, sw);
                    sw.Flush();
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
                    // The writer is closed before the stream it wraps; both are checked for null
                    // because either may not have been created when an exception occurs.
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

        /// <summary>
        /// rpList_RowStateChanged.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void rpList_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Labels each row header with its 1-based position, so row index 0 shows "1行".
                e.Row.HeaderCell.Value = string.Format("{0}行", e.Row.Index + 1);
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
        /// rpList_KeyDown.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void rpList_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the grid runs the same full refresh as the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                this.tbtnFlush_Click(sender, e);
            }
        }

        /// <summary>
        /// 自动调整列宽,尽量适应表格.
        /// </summary>
        private void forceDataGridViewColumFill(object sender, System.EventArgs e)
        {
            // The column-width menu hands the grid to the shared helper to fit columns to the grid
            // width.
            TFormUtil.ForceDGVColumFill(this.dgvFP);
        }

        /// <summary>
        /// 自动调整列宽,以显示单元格为准.
        /// </summary>
        private void forceDataGridViewColumDisplayedCells(object sender, System.EventArgs e)
        {
            // The other menu entry sizes columns to the cells currently displayed.
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvFP);
        }
    }
}
