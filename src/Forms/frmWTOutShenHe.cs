/*
 * Lists the outbound WTOut documents that are not yet approved for the chosen warehouse and
 * project. For the current document, it shows the goods lines and the source-document goods in two
 * lower tabs. The user can refresh, add, edit, delete, print, inspect stock, open attachments and
 * approve. The host must call SetInfo, SetUserInfo and SetProjectInfo before the form loads,
 * because the Load handler reads isWW and the project to set the title, set isWN and run the first
 * query. Delete, edit and approve each reload the list through LoadByWeishenheData, then reselect
 * a row near the old index and reload its child grids. Approval posts all its stock and status
 * changes inside one database transaction, which commits only after every update succeeds and is
 * rolled back from the catch on an exception.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using JXC.Models;

using com.PelraVo;
using com.PelraVo.Common;


namespace JXC.Forms
{
    /// <summary>
    /// Each instance works in one of two modes chosen by isWW: true for 外外 documents and false for
    /// 外内. The mode changes the list query, the forms opened for add, edit and detail, the report
    /// type, and which extra tables are touched on delete and approval.
    /// </summary>
    public class frmWTOutShenHe : Form
    {
        //Search
        private string cangkuCode = "";

        //Args
        private bool isWW = true;

        //DataBase
        private ArrayList cangkuCodeList = new ArrayList();
        //Other
        private TUser mTUser = new TUser();
        /// <summary>
        /// Its ProjectCode scopes the list query, the warehouse combo and the log entries, and its
        /// isStartLog flag is passed to every logging call. SetProjectInfo replaces this default
        /// instance.
        /// </summary>
        private TProject mTProject = new TProject();
        /// <summary>
        /// Holds the entry of cangkuCodeList at the combo's selected index, written by
        /// KuWeicomboBox_SelectedIndexChanged. It is the warehouse value passed to
        /// GetDataListUnShenHeForDGV on every reload. cangkuCode only keeps the combo's display
        /// text and is not sent to the query.
        /// </summary>
        private string oldCangkuName = "";

        /// <summary>
        /// Snapshot of oldCangkuName taken at each load. The delete handler passes it to the
        /// document log, so the log records the warehouse of the last load even if the combo has
        /// changed since.
        /// </summary>
        private string oldCangkuName2 = "";

        /// <summary>
        /// Set in Load from TBaseGoodNumJieCun.HadJieCun. When true, btn_jie_Click skips the check
        /// that blocks approving a document dated after the server's current day.
        /// </summary>
        private bool isBaseGoodJieCun;
        /// <summary>
        /// Set in Load to the opposite of isWW, so it has no meaningful value before Load runs. It
        /// is passed to the list query, and when false it makes loadAllChildData drop two columns
        /// from the goods table.
        /// </summary>
        private bool isWN;
        /// <summary>
        /// Starts as the local clock time, then Load replaces it with the database server date.
        /// btn_jie_Click parses it to build the end-of-day bound for its date check.
        /// </summary>
        private string currentTime = DateTime.Now.ToString("HH:mm:ss");

        /// <summary>
        /// Shared configuration taken from TConfigFile.Instance. It supplies the tool strip
        /// renderer, the grid formatting, the colours, and whether the detail panel starts
        /// collapsed.
        /// </summary>
        private TConfigFile mTConfigFile;

        #region 窗体事件

        //设置是外面还是内部
        public void SetInfo(bool _isWW)
        {
            // Must be set before Load. The title, isWN, the list query and most handlers branch on
            // this flag, and nothing reapplies it after the form has loaded.
            this.isWW = _isWW;
        }

        //设置用户信息
        public void SetUserInfo(TUser user)
        {
            // The username is written to every log entry and to the approval fields. The usertype
            // is checked against page rights in the add and approve handlers.
            this.mTUser = user;
        }

        //设置项目信息
        public void SetProjectInfo(TProject _tp)
        {
            this.mTProject = _tp;
        }

        /// <summary>
        /// The constructor only builds the controls and styles the tool strip. Data loading waits
        /// for the Load event, so setter calls made after construction still take effect.
        /// </summary>
        public frmWTOutShenHe()
        {
            InitializeComponent();
            // InitializeComponent has run by this point, so toolStrip1 exists when the renderer is
            // attached with the shared configuration.
            mTConfigFile = TConfigFile.Instance;

            //主菜单工具栏样式
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, mTConfigFile);
        }

        //Dispose
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and is disposed together with the form. The base
            // call releases the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //初始化表格信息
        private void initDataGridViewHeader()
        {
            // Builds an empty table of seven string columns and binds it, so the main grid shows
            // its headers with no rows.
            DataTable dt = new DataTable();

            dt.Columns.Add("单据ID", typeof(String));
            dt.Columns.Add("单据编号", typeof(String));
            dt.Columns.Add("仓库", typeof(String));
            dt.Columns.Add("日期", typeof(String));
            dt.Columns.Add("录单日期", typeof(String));
            dt.Columns.Add("往来单位", typeof(String));
            dt.Columns.Add("备注", typeof(String));


            dgv_main.DataSource = dt;
        }

        //初始化表格2的信息
        private void initDataGridViewHeader2()
        {
            // Empty ten-column table used when there is no current document. Binding it makes the
            // child grids show only headers instead of the previous document's lines.
            DataTable dt = new DataTable();

            dt.Columns.Add("商品编号", typeof(String));
            dt.Columns.Add("名称", typeof(String));
            dt.Columns.Add("规格", typeof(String));
            dt.Columns.Add("型号", typeof(String));
            dt.Columns.Add("单位", typeof(String));
            dt.Columns.Add("单价", typeof(String));
            dt.Columns.Add("数量", typeof(String));
            dt.Columns.Add("类别", typeof(String));
            dt.Columns.Add("单据编号", typeof(String));
            dt.Columns.Add("备注", typeof(String));


            dgv_mainGoods.DataSource = dt;
            // The same DataTable instance is bound to both child grids. Nothing adds rows to it,
            // so both grids show only headers.
            dgv_wangLaiDanWei.DataSource = dt;
        }

        //刷新(传未审核)
        private void LoadByWeishenheData(bool isWW, string CangkuName)
        {
            // Reloads the unapproved list for the given mode and warehouse and updates the status
            // text. It then refreshes the child grids for the grid's current row, or resets them
            // to empty headers. Errors are rethrown, so each caller shows and logs them in its own
            // way.
            try
            {
                TWTOutManage m_TWTOutManage = new TWTOutManage();
                // The guard keeps an empty combo from being indexed. The value read here is
                // display text only; the query filters on the CangkuName parameter instead.
                if(this.cbo_kuWei.Items.Count > 0)
                {
                    cangkuCode = cbo_kuWei.Items[cbo_kuWei.SelectedIndex].ToString();
                }

                oldCangkuName2 = oldCangkuName;

                // Both isWN and isWW are passed, although after Load one is always the negation of
                // the other.
                DataTable dt = m_TWTOutManage.GetDataListUnShenHeForDGV(isWN, isWW, CangkuName, mTProject.ProjectCode);
                dgv_main.DataSource = dt;
                if(isWW)
                {
                    toolStripStatusLabel1.Text = "外外出库：共计 " + dgv_main.Rows.Count.ToString() + " 条单据.";
                }
                else
                {
                    toolStripStatusLabel1.Text = "外外出库：共计 " + dgv_main.Rows.Count.ToString() + " 条单据.";
                }

                // Column 0 of the current row holds the document code that the child queries use.
                if(dgv_main.Rows.Count > 0) //刷新一下第二个datagrid
                {
                    string codeG = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();// 得到当前选择的行数;
                    loadAllChildData(codeG);
                }
                else
                {
                    initDataGridViewHeader2();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //刷新某一个出库(索引code)
        private void loadAllChildData(string code)
        {
            // Loads the goods lines of the given document into the goods grid and the
            // source-document goods into the second tab. Both queries pass false as their second
            // argument.
            try
            {
                TWTOutGoodManage mGood = new TWTOutGoodManage();
                DataTable dt = mGood.GetWTOutGoodByCodeForDGV(code, false);

                // When isWN is false (外外 mode), two columns starting at index 8 are removed. The
                // first RemoveAt(8) removes the ninth column and the rest shift left, so the
                // second RemoveAt(8) removes what was the tenth. A table with fewer than ten
                // columns makes this throw, and the exception goes to the caller.
                if(!isWN)
                {
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }

                // Clearing the columns first drops those built for the previous table before the
                // new table is bound.
                this.dgv_mainGoods.Columns.Clear();
                this.dgv_mainGoods.DataSource = dt;


                // The source-goods grid is filled in both modes. The delete and approve handlers
                // touch the source-goods table only when isWW is false.
                TWTOutGoodSrcManage mGoodSrc = new TWTOutGoodSrcManage();
                DataTable dt2 = mGoodSrc.GetWTOutGoodSrcByCodeForDGV(code, false);
                this.dgv_wangLaiDanWei.Columns.Clear();
                this.dgv_wangLaiDanWei.DataSource = dt2;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 控件事件


        //设置DGV为Fill
        private void dgv_main_Resize(object sender, EventArgs e)
        {
            // Wired to the 填充列宽 menu item, not to a resize event. It applies TFormUtil's fill
            // sizing to all three grids at once.
            TFormUtil.ForceDGVColumFill(this.dgv_main);
            TFormUtil.ForceDGVColumFill(this.dgv_mainGoods);
            TFormUtil.ForceDGVColumFill(this.dgv_wangLaiDanWei);
        }

        //设置DGV为DisplayedCells
        private void dgv_main_BindingContextChanged(object sender, EventArgs e)
        {
            // Wired to the 自动列宽 menu item. It switches all three grids to TFormUtil's
            // displayed-cells sizing.
            TFormUtil.ForceDGVColumDisplayedCells(this.dgv_main);
            TFormUtil.ForceDGVColumDisplayedCells(this.dgv_mainGoods);
            TFormUtil.ForceDGVColumDisplayedCells(this.dgv_wangLaiDanWei);
        }

        #region 附件管理
        private void btn_attachment_Click(object sender, EventArgs e)
        {
            // Attachments are available only in server mode with file database support. Otherwise
            // the click returns without any message.
            if(!TConst.IsServer || !TConst.isSupportFileDB)
            {
                return;
            }
            if(dgv_main.Rows.Count > 0)
            {
                TWTOut mTWTOutT = new TWTOut();
                TWTOutManage t_mTWTOut = new TWTOutManage();
                mTWTOutT.xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                // The document is read again by its code before anything is done with it. A
                // document deleted elsewhere since the last refresh therefore gets a message
                // instead of being opened. The print, stock, edit, delete, approve and
                // double-click handlers repeat this step.
                mTWTOutT = t_mTWTOut.GetWTOutData(mTWTOutT.xCode, isWW);
                if(mTWTOutT == null)
                {
                    TMsgBox.showMsg("单据已删除.");
                    return;
                }

                // Opens the attachment viewer modally for this code under the WT document type.
                frmDanJuAttachView attachfrm = new frmDanJuAttachView();
                attachfrm.SetUserInfo(this.mTUser);
                attachfrm.SetProjectInfo(this.mTProject);
                attachfrm.setInfo(mTWTOutT.xCode, TDanJuType.WT);
                attachfrm.ShowDialog();
            }
        }
        #endregion

        #region 数量情况管理
        private void btn_goodNumDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the per-goods stock figures for this document and its warehouse number
                // xBaseNo, then shows them in a modal view. btn_jie_Click runs the same query for
                // its shortage check.
                if(dgv_main.Rows.Count > 0)
                {
                    TWTOut mTWTOutT = new TWTOut();
                    TWTOutManage t_mTWTOut = new TWTOutManage();
                    mTWTOutT.xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                    mTWTOutT = t_mTWTOut.GetWTOutData(mTWTOutT.xCode, isWW);
                    if(mTWTOutT == null)
                    {
                        TMsgBox.showMsg("单据已删除.");
                        return;
                    }

                    TWTOutGoodManage m_TWTOutGoodManage = new TWTOutGoodManage();
                    DataTable dt = m_TWTOutGoodManage.GetOneCodeAllGoodKunCunNum(mTWTOutT.xCode, mTWTOutT.xBaseNo);

                    frmGoodKunCunNumView f = new frmGoodKunCunNumView();
                    f.ShowInTaskbar = false;
                    f.SetInfo(dt, false);
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }
        #endregion

        #region 打印

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the current document through frmReport from a Hashtable of label values
                // plus the goods table returned by GetWTOutGoodByCodeForDGV. The report form is
                // shown modeless, so several reports can be open at once.
                if(dgv_main.Rows.Count > 0)
                {
                    TWTOut m_TWTOut = new TWTOut();
                    TWTOutManage m_TWTOutManage = new TWTOutManage();
                    m_TWTOut.xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                    m_TWTOut = m_TWTOutManage.GetWTOutData(m_TWTOut.xCode, isWW);
                    if(m_TWTOut == null)
                    {
                        TMsgBox.showMsg("单据已删除.");
                        return;
                    }
                    // The two branches differ only in the report title, the report type, the
                    // fourth setInfo argument and the extra lb_zongjine entry for 外内.
                    if(this.isWW)
                    {
                        string code = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                        TWTOutGoodManage m_TWTOutGoodManage = new TWTOutGoodManage();
                        DataTable dt = m_TWTOutGoodManage.GetWTOutGoodByCodeForDGV(code, false);
                        if(dt.Rows.Count > 0)
                        {
                            string DanJuBaoBiao = "外外出库单";
                            string parnerName = m_TWTOut.CustomerName;
                            string xDate = m_TWTOut.xDate;
                            string jingbanren = m_TWTOut.jingbanren;
                            // Each key is added exactly once, since Hashtable.Add throws on a
                            // duplicate key.
                            Hashtable ht = new Hashtable();
                            ht.Add("xReportName", DanJuBaoBiao);
                            ht.Add("lb_xCode", code);
                            ht.Add("lb_baseName", m_TWTOut.BaseName);
                            ht.Add("lb_xDate", xDate);
                            ht.Add("lb_jingbanren", jingbanren);
                            ht.Add("lb_xPartner", parnerName);
                            // The unapproved tip constant is appended to the memo text, so the
                            // printed memo carries it after the user's own note.
                            ht.Add("lb_xMemo", m_TWTOut.xMemo + TConst.DanJuUnShenHePrintTip);
                            //单据--商品
                            frmReport f = new frmReport();
                            f.ShowInTaskbar = true;
                            f.setInfo(TReportType.WWChukuS, ht, dt, true, mTProject, null);
                            f.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("输出失败,当前单据没有商品信息.");
                        }
                    }
                    else //外内
                    {
                        string code = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                        TWTOutGoodManage m_TWTOutGoodManage = new TWTOutGoodManage();
                        DataTable dt = m_TWTOutGoodManage.GetWTOutGoodByCodeForDGV(code, false);
                        if(dt.Rows.Count > 0)
                        {
                            string DanJuBaoBiao = "外内出库";
                            string parnerName = m_TWTOut.CustomerName;
                            string xDate = m_TWTOut.xDate;
                            string jingbanren = m_TWTOut.jingbanren;
                            Hashtable ht = new Hashtable();
                            ht.Add("xReportName", DanJuBaoBiao);
                            ht.Add("lb_xCode", code);
                            ht.Add("lb_baseName", m_TWTOut.BaseName);
                            ht.Add("lb_xDate", xDate);
                            ht.Add("lb_jingbanren", jingbanren);
                            ht.Add("lb_xPartner", parnerName);
                            ht.Add("lb_xMemo", m_TWTOut.xMemo + TConst.DanJuUnShenHePrintTip);
                            // Only the 外内 report receives the document total xZongJia.
                            ht.Add("lb_zongjine", m_TWTOut.xZongJia);
                            //单据--商品
                            frmReport f = new frmReport();
                            f.ShowInTaskbar = true;
                            f.setInfo(TReportType.WNChukuS, ht, dt, false, mTProject, null);
                            f.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("输出失败,当前单据没有商品信息.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }
        #endregion

        private void refresh_Click(object sender, EventArgs e)
        {
            // Refuses to query when the warehouse combo is empty and tells the user the warehouse
            // does not exist.
            if(this.cbo_kuWei.Items.Count > 0)
            {
                try
                {
                    // The loading screen is closed in two places: in the catch, before the error
                    // box appears, and again in finally.
                    TLoadingHelper.ShowLoadingScreen();
                    oldCangkuName2 = oldCangkuName;
                    if(this.cbo_kuWei.Items.Count > 0)
                    {
                        cangkuCode = cbo_kuWei.Items[cbo_kuWei.SelectedIndex].ToString();
                    }
                    // Passes oldCangkuName2, which was just copied from oldCangkuName, so this
                    // reload uses the current combo selection.
                    LoadByWeishenheData(this.isWW, oldCangkuName2);
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog tLogNew = new TLog(TConst.LogFileName);
                    tLogNew.PageName = this.Text;
                    tLogNew.Message = ex.Message;
                    tLogNew.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("监管仓库不存在.");
            }
        }

        //关闭
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }


        //双击数据
        private void dgv_main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens a modal detail view of the current document's goods. 外外 passes WWChuKu with
            // flags false, false; 外内 passes WNChuKu with true, false.
            if(dgv_main.Rows.Count > 0)
            {
                try
                {
                    if(this.dgv_main.CurrentRow != null)
                    {
                        TWTOut m_TWTOut = new TWTOut();
                        TWTOutManage m_TWTOutManage = new TWTOutManage();
                        m_TWTOut.xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                        m_TWTOut = m_TWTOutManage.GetWTOutData(m_TWTOut.xCode, isWW);
                        if(m_TWTOut == null)
                        {
                            TMsgBox.showMsg("所选单据已删除.");
                            return;
                        }

                        frmDanJuGoodsDetail mfrmWNChuku = new frmDanJuGoodsDetail();
                        mfrmWNChuku.ShowInTaskbar = false;
                        mfrmWNChuku.SetProjectInfo(this.mTProject);
                        mfrmWNChuku.SetUserInfo(mTUser);
                        if(isWW)
                        {
                            mfrmWNChuku.SetInfo(TDataAddType.WWChuKu, m_TWTOut.xCode, false, false);
                        }
                        else
                        {
                            mfrmWNChuku.SetInfo(TDataAddType.WNChuKu, m_TWTOut.xCode, true, false);
                        }
                        mfrmWNChuku.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog tLogNew = new TLog(TConst.LogFileName);
                    tLogNew.PageName = this.Text;
                    tLogNew.Message = ex.Message;
                    tLogNew.ErrorLog();
                }
            }
        }


        /// <summary>
        /// This empty handler is still subscribed to dgv_main.MouseClick in InitializeComponent, so
        /// removing it means removing that subscription too.
        /// </summary>
        private void dgv_main_MouseClick(object sender, MouseEventArgs e)
        {
        }

        //删除
        private void btn_ShenHeDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current document after a re-read and a confirmation, then reloads
                // the list and keeps the selection near the same position.
                if(dgv_main.Rows.Count > 0)
                {
                    TWTOut mWTOut = new TWTOut();
                    TWTOutManage m_TWTOutManage = new TWTOutManage();
                    mWTOut.xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                    mWTOut = m_TWTOutManage.GetWTOutData(mWTOut.xCode, isWW);
                    if(mWTOut == null)
                    {
                        TMsgBox.showMsg("单据已删除.");
                        return;
                    }

                    // Confirmation is asked only after the existence check, so a document that is
                    // already gone is reported without a question.
                    DialogResult DG = TMsgBox.showAskTip("是否确定要删除?");
                    if(DG == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TWTOut WTOut = new TWTOut();
                        TWTOutGood WTOutGood = new TWTOutGood();

                        string code = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                        WTOut.xCode = code;
                        WTOutGood.xCode = code;

                        // The index is saved before the reload so that a row near the deleted one
                        // can be reselected afterwards.
                        int currentCount = this.dgv_main.CurrentRow.Index;
                        // The header, the goods lines and, for 外内, the source goods are deleted in
                        // one transaction. Attachment files are removed only after the commit.
                        TDBTransation.BeginTransation();
                        int o = WTOut.Delete();
                        // This log call runs before the row count is checked, so the entry is
                        // written whether or not a header row was found.
                        TLogHelper.LogDanJu(mTUser.username, Name, mTProject.ProjectCode, oldCangkuName2, WTOut.xCode, TConst.LogActionNameDelete, mTProject.isStartLog);
                        // A count of zero means no header row matched. The transaction is then
                        // rolled back and the list is not reloaded.
                        if(o > 0)
                        {
                            WTOutGood.DeleteByCode();
                            if(!isWW)//外内
                            {
                                TWTOutGoodSrc mWTOutGoodSrc = new TWTOutGoodSrc();
                                mWTOutGoodSrc.xCode = code;
                                mWTOutGoodSrc.DeleteByCode();
                            }

                            TDBTransation.CommitTransation();
                            // Runs after the commit, outside the transaction.
                            TAttachFileManage.DeleteByCode(code);

                            // Reloads with oldCangkuName, the current combo selection.
                            this.LoadByWeishenheData(this.isWW, this.oldCangkuName);
                            // If the list is now empty nothing is selected; the reload has already
                            // reset the child grids to headers.
                            if(dgv_main.Rows.Count > 0)
                            {
                                // If the old index still exists it is reselected. For example,
                                // deleting index 2 of 5 rows selects the row that moved up into
                                // index 2.
                                if(currentCount >= 0 && currentCount < dgv_main.Rows.Count)
                                {
                                    dgv_main.Rows[currentCount].Selected = true;
                                    dgv_main.CurrentCell = dgv_main.Rows[currentCount].Cells[0];
                                    string xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                                    this.loadAllChildData(xCode);
                                }
                                else
                                {
                                    // Otherwise the old index was past the end. For example,
                                    // deleting index 3 of 4 rows leaves 3 rows, so 3 steps back to
                                    // 2. The two clamps keep the index between 0 and Rows.Count -
                                    // 1.
                                    currentCount = currentCount - 1;
                                    if(currentCount < 0)
                                    {
                                        currentCount = 0;
                                    }
                                    if(currentCount >= dgv_main.Rows.Count)
                                    {
                                        currentCount = dgv_main.Rows.Count - 1;
                                    }
                                    dgv_main.Rows[currentCount].Selected = true;
                                    dgv_main.CurrentCell = dgv_main.Rows[currentCount].Cells[0];
                                    string xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                                    this.loadAllChildData(xCode);
                                }
                            }
                        }
                        else
                        {
                            TDBTransation.RollBackTransation();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        private void frmWTOutShenHe_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to dgv_main.KeyDown, so F5 refreshes only while the main grid has focus.
            if(e.KeyCode == Keys.F5)
            {
                this.refresh_Click(sender, e);
            }
        }

        //修改
        private void btn_edit_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the 外外 or 外内 update dialog for a freshly read copy of the document. Only
                // an OK result triggers the reload and row reselection.
                if(dgv_main.Rows.Count > 0)
                {
                    TWTOut mWTOut = new TWTOut();
                    TWTOutManage m_TWTOutManage = new TWTOutManage();
                    mWTOut.xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                    mWTOut = m_TWTOutManage.GetWTOutData(mWTOut.xCode, isWW);
                    if(mWTOut == null)
                    {
                        TMsgBox.showMsg("单据已删除.");
                        return;
                    }

                    DialogResult DG = DialogResult.No;
                    if(isWW)//外外
                    {
                        frmWWLingyongUpdate mfrmWWLingyongUpdate = new frmWWLingyongUpdate();
                        mfrmWWLingyongUpdate.SetUserInfo(this.mTUser);
                        mfrmWWLingyongUpdate.SetProjectInfo(this.mTProject);
                        mfrmWWLingyongUpdate.SetInfo(mWTOut);
                        DG = mfrmWWLingyongUpdate.ShowDialog();
                    }
                    else//外内
                    {
                        frmWNChukuUpdate mfrmWNChukuUpdate = new frmWNChukuUpdate();
                        mfrmWNChukuUpdate.SetUserInfo(this.mTUser);
                        mfrmWNChukuUpdate.SetProjectInfo(this.mTProject);
                        mfrmWNChukuUpdate.SetInfo(mWTOut);
                        DG = mfrmWNChukuUpdate.ShowDialog();
                    }

                    if(DG == DialogResult.OK)
                    {
                        // The index is taken before reloading. If the edited document has left the
                        // list, the same step-back rule as in delete applies.
                        int currentCount = this.dgv_main.CurrentRow.Index;
                        this.LoadByWeishenheData(this.isWW, this.oldCangkuName);
                        if(dgv_main.Rows.Count > 0)
                        {
                            if(currentCount >= 0 && currentCount < dgv_main.Rows.Count)
                            {
                                dgv_main.Rows[currentCount].Selected = true;
                                dgv_main.CurrentCell = dgv_main.Rows[currentCount].Cells[0];
                                string xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                                this.loadAllChildData(xCode);
                            }
                            else
                            {
                                currentCount = currentCount - 1;
                                if(currentCount < 0)
                                {
                                    currentCount = 0;
                                }
                                if(currentCount >= dgv_main.Rows.Count)
                                {
                                    currentCount = dgv_main.Rows.Count - 1;
                                }
                                dgv_main.Rows[currentCount].Selected = true;
                                dgv_main.CurrentCell = dgv_main.Rows[currentCount].Cells[0];
                                string xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                                this.loadAllChildData(xCode);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }

        //当前行改变,刷新子表
        private void dgv_main_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs whenever the current cell moves, including when a reload rebinds dgv_main,
                // and reloads both child grids for the new current row.
                if(dgv_main.Rows.Count > 0)
                {
                    if(this.dgv_main.CurrentRow != null)
                    {
                        string code = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                        this.loadAllChildData(code);
                    }
                }
                else
                {
                    // With an empty list, the child grids are reset to headers.
                    initDataGridViewHeader2();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }

        #endregion

        /// <summary>
        /// Empty handler for the 添加 drop-down itself. The actual actions are its items 新增出库 and
        /// 新增退库.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
        }

        private void btn_tian_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a new entry form inside a tab of the host TabControl. 外外 uses
                // frmWWLingyong under page right WWLingyong; 外内 uses frmWNChuku under WNChuku. The
                // new document starts with the unapproved mark and the non-return mark.
                if(this.isWW)//外外
                {

                    string TYpe = "WWLingyong";//窗体名称
                    string TYpeName = TUserPagesManage.getPageName(TYpe);//从权限中得到的窗体名称,窗体Title

                    // The right is checked against the user's usertype before any form is created.
                    if(!TUserRightsManage.HasRight(mTUser.usertype, TYpe))
                    {
                        TMsgBox.showMsg("该用户没有 " + TYpeName + " 操作权限");
                        return;
                    }

                    frmWWLingyong mfrmWWLingyong = new frmWWLingyong();
                    mfrmWWLingyong.SetUserInfo(this.mTUser);
                    mfrmWWLingyong.SetProjectInfo(this.mTProject);
                    TWTOut m_TWTOut = new TWTOut();
                    m_TWTOut.xShenHeMark = TConst.UnShenHeMark;
                    m_TWTOut.xTuihuoMark = TConst.UnTuihuoMark;
                    mfrmWWLingyong.SetInfo(m_TWTOut);
                    //把窗体添加到菜单上去


                    string FrmAddName = "外外领用";
                    // this.Tag must hold the host's TabControl; it is set by whatever embedded
                    // this form.
                    TabControl FormTabcontrol = this.Tag as TabControl;

                    // If a tab with the same title already exists, no tab is added and the form
                    // built above is never shown. This handler therefore does not open a second
                    // tab of that title.
                    if(!TFormUtil.tabControlCheckHave(FormTabcontrol, FrmAddName))
                    {
                        TabPage p = new TabPage(FrmAddName);
                        p.ToolTipText = TYpeName;
                        p.Tag = mfrmWWLingyong;
                        p.ImageIndex = 99;
                        FormTabcontrol.TabPages.Add(p);
                        FormTabcontrol.SelectTab(FormTabcontrol.TabPages.Count - 1);
                        // The form becomes a borderless child before it is placed in the selected
                        // tab. TopLevel must be false before a Form can take a control as its
                        // parent.
                        mfrmWWLingyong.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        mfrmWWLingyong.TopLevel = false;
                        mfrmWWLingyong.Show();
                        mfrmWWLingyong.Dock = System.Windows.Forms.DockStyle.Fill;
                        mfrmWWLingyong.Parent = FormTabcontrol.SelectedTab;
                    }
                }
                else//外内
                {
                    // Same steps as the 外外 branch, with the 外内 entry form, page right and tab
                    // title.
                    string TYpe = "WNChuku";//窗体名称
                    string TYpeName = TUserPagesManage.getPageName(TYpe);//从权限中得到的窗体名称,窗体Title

                    if(!TUserRightsManage.HasRight(mTUser.usertype, TYpe))
                    {
                        TMsgBox.showMsg("该用户没有 " + TYpeName + " 操作权限");
                        return;
                    }

                    frmWNChuku mfrmWNChuku = new frmWNChuku();
                    mfrmWNChuku.SetUserInfo(this.mTUser);
                    mfrmWNChuku.SetProjectInfo(this.mTProject);
                    TWTOut m_TWTOut = new TWTOut();
                    m_TWTOut.xShenHeMark = TConst.UnShenHeMark;
                    m_TWTOut.xTuihuoMark = TConst.UnTuihuoMark;
                    mfrmWNChuku.SetInfo(m_TWTOut);
                    //把窗体添加到菜单上去


                    string FrmAddName = "外内出库";
                    TabControl FormTabcontrol = this.Tag as TabControl;

                    if(!TFormUtil.tabControlCheckHave(FormTabcontrol, FrmAddName))
                    {
                        TabPage p = new TabPage(FrmAddName);
                        p.ToolTipText = TYpeName;
                        p.Tag = mfrmWNChuku;
                        p.ImageIndex = 101;
                        FormTabcontrol.TabPages.Add(p);
                        FormTabcontrol.SelectTab(FormTabcontrol.TabPages.Count - 1);
                        mfrmWNChuku.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        mfrmWNChuku.TopLevel = false;
                        mfrmWNChuku.Show();
                        mfrmWNChuku.Dock = System.Windows.Forms.DockStyle.Fill;
                        mfrmWNChuku.Parent = FormTabcontrol.SelectedTab;
                    }

                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }

        /// <summary>
        /// Same flow as btn_tian_Click, but the new document carries TuihuoMark and the tab is
        /// titled 外外退库 or 外内退库. Because the title differs, a return tab can be open next to an
        /// outbound tab of the same mode.
        /// </summary>
        private void btn_zhuan_Click(object sender, EventArgs e)
        {
            try
            {
                if(this.isWW)//外外
                {

                    string TYpe = "WWLingyong";//窗体名称
                    string TYpeName = TUserPagesManage.getPageName(TYpe);//从权限中得到的窗体名称,窗体Title

                    if(!TUserRightsManage.HasRight(mTUser.usertype, TYpe))
                    {
                        TMsgBox.showMsg("该用户没有 " + TYpeName + " 操作权限");
                        return;
                    }

                    frmWWLingyong mfrmWWLingyong = new frmWWLingyong();
                    mfrmWWLingyong.SetUserInfo(this.mTUser);
                    mfrmWWLingyong.SetProjectInfo(this.mTProject);
                    TWTOut m_TWTOut = new TWTOut();
                    m_TWTOut.xShenHeMark = TConst.UnShenHeMark;
                    // Because of this mark, btn_jie_Click skips the stock shortage check when the
                    // document is approved.
                    m_TWTOut.xTuihuoMark = TConst.TuihuoMark;
                    mfrmWWLingyong.SetInfo(m_TWTOut);
                    //把窗体添加到菜单上去


                    string FrmAddName = "外外退库";
                    TabControl FormTabcontrol = this.Tag as TabControl;

                    if(!TFormUtil.tabControlCheckHave(FormTabcontrol, FrmAddName))
                    {
                        TabPage p = new TabPage(FrmAddName);
                        p.ToolTipText = TYpeName;
                        p.Tag = mfrmWWLingyong;
                        p.ImageIndex = 99;
                        FormTabcontrol.TabPages.Add(p);
                        FormTabcontrol.SelectTab(FormTabcontrol.TabPages.Count - 1);
                        mfrmWWLingyong.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        mfrmWWLingyong.TopLevel = false;
                        mfrmWWLingyong.Show();
                        mfrmWWLingyong.Dock = System.Windows.Forms.DockStyle.Fill;
                        mfrmWWLingyong.Parent = FormTabcontrol.SelectedTab;
                    }
                }
                else//外内
                {
                    string TYpe = "WNChuku";//窗体名称
                    string TYpeName = TUserPagesManage.getPageName(TYpe);//从权限中得到的窗体名称,窗体Title

                    if(!TUserRightsManage.HasRight(mTUser.usertype, TYpe))
                    {
                        TMsgBox.showMsg("该用户没有 " + TYpeName + " 操作权限");
                        return;
                    }

                    frmWNChuku mfrmWNChuku = new frmWNChuku();
                    mfrmWNChuku.SetUserInfo(this.mTUser);
                    mfrmWNChuku.SetProjectInfo(this.mTProject);
                    TWTOut m_TWTOut = new TWTOut();
                    m_TWTOut.xShenHeMark = TConst.UnShenHeMark;
                    m_TWTOut.xTuihuoMark = TConst.TuihuoMark;
                    mfrmWNChuku.SetInfo(m_TWTOut);
                    //把窗体添加到菜单上去


                    string FrmAddName = "外内退库";
                    TabControl FormTabcontrol = this.Tag as TabControl;

                    if(!TFormUtil.tabControlCheckHave(FormTabcontrol, FrmAddName))
                    {
                        TabPage p = new TabPage(FrmAddName);
                        p.ToolTipText = TYpeName;
                        p.Tag = mfrmWNChuku;
                        p.ImageIndex = 101;
                        FormTabcontrol.TabPages.Add(p);
                        FormTabcontrol.SelectTab(FormTabcontrol.TabPages.Count - 1);
                        mfrmWNChuku.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        mfrmWNChuku.TopLevel = false;
                        mfrmWNChuku.Show();
                        mfrmWNChuku.Dock = System.Windows.Forms.DockStyle.Fill;
                        mfrmWNChuku.Parent = FormTabcontrol.SelectedTab;
                    }

                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }


        //主单据dgv绑定完成后
        private void dgv_main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content, sums the widths and compares the total with the
            // grid width. For example, columns of 200, 250 and 300 pixels total 750, which fits a
            // 934-pixel grid, so Fill stretches them. A total above the width switches to
            // DisplayedCells, and the grid scrolls horizontally.
            int widthTotal = 0;
            for(int i = 0; i < dgv_main.Columns.Count; i++)
            {
                dgv_main.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                widthTotal += dgv_main.Columns[i].Width;
            }

            if(widthTotal > dgv_main.Size.Width)
            {
                dgv_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;// 显示数据时，自动收缩列
            }
            else
            {
                dgv_main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        //Dgv2绑定完成后
        private void dgv_mainGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same width rule as dgv_main_DataBindingComplete. dgv_wangLaiDanWei has no such
            // handler.
            int widthTotal = 0;
            for(int i = 0; i < dgv_mainGoods.Columns.Count; i++)
            {
                dgv_mainGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                widthTotal += dgv_mainGoods.Columns[i].Width;
            }

            if(widthTotal > dgv_mainGoods.Size.Width)
            {
                dgv_mainGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_mainGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;// 显示数据时，自动收缩列
            }
            else
            {
                dgv_mainGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_mainGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dgv_main_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based positions, so the row at index 0 displays 1.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }

        private void dgv_mainGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based row numbering as the main grid.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }

        private void dgv_wangLaiDanWei_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based row numbering as the main grid.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }

        /// <summary>
        /// Subscribed to dgv_mainGoods.MouseDoubleClick and empty, so double-clicking a goods line
        /// does nothing.
        /// </summary>
        private void dgv_main_MouseClick_1(object sender, MouseEventArgs e)
        {

        }

        private void KuWeicomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // cangkuCodeList is filled in parallel with the combo items by
            // FillCangKuComboBoxWithAll, so the same index gives the warehouse filter value.
            // Changing the selection only stores that value; the list reloads on the next refresh.
            oldCangkuName = cangkuCodeList[cbo_kuWei.SelectedIndex].ToString();
        }

        //加载
        private void WWShenHe_USER_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs once when the form is shown. It depends on isWW, mTProject and mTUser
                // having been set beforehand.
                TFormUtil.SetFormSetting(this, this.mTConfigFile);

                // Colours are stored in the configuration as integer strings and parsed for
                // Color.FromArgb. A non-numeric value throws, and the catch then skips the rest of
                // Load, including the first query.
                Color bgcolor = Color.FromArgb(Int32.Parse(mTConfigFile.HomeBgColor));
                Color forecolor = Color.FromArgb(Int32.Parse(mTConfigFile.HomeForeColor));
                Color nBgCo = Color.FromArgb(Int32.Parse(mTConfigFile.NavBackColor));

                this.tabMain.BackColor = bgcolor;
                this.tabMain.TabBackNormalColor = nBgCo;
                this.tabMain.TabTextNormalColor = Color.FromArgb(Int32.Parse(mTConfigFile.NavForeColor));
                this.tabMain.TabBackSelectedColor = Color.FromArgb(Int32.Parse(mTConfigFile.NavSelectedBackColor));
                this.tabMain.TabTextSelectedColor = Color.FromArgb(Int32.Parse(mTConfigFile.NavSelectedForeColor));
                this.tabMain.TabPageBorderColor = bgcolor;
                this.tabPage1.BackColor = bgcolor;
                this.tabPage2.BackColor = bgcolor;

                // The configuration's isOpen value decides whether the detail panel starts
                // collapsed. scrollBut toggles it afterwards.
                this.splitContainer1.Panel2Collapsed = mTConfigFile.isOpen;

                // isWN is derived here from isWW, which is why it is only valid after Load.
                if(this.isWW)
                {
                    this.Text = TConst.ProgramName + " - 外外领用未完成单据";
                    isWN = false;
                }
                else
                {
                    this.Text = TConst.ProgramName + " - 外内出库未完成单据";
                    isWN = true;
                }

                //美化DGV
                TFormUtil.FormatDataGridView(this.dgv_main, this.mTConfigFile, false);

                TFormUtil.FormatDataGridView(this.dgv_mainGoods, this.mTConfigFile, false);

                TFormUtil.FormatDataGridView(this.dgv_wangLaiDanWei, this.mTConfigFile, false);


                // Fills the combo and the parallel cangkuCodeList for this project together, so
                // their indexes line up.
                TFormUtil.FillCangKuComboBoxWithAll(this.cbo_kuWei, ref cangkuCodeList, mTProject.ProjectCode);

                oldCangkuName2 = oldCangkuName;
                if(cbo_kuWei.Items.Count > 0)
                {
                    cangkuCode = cbo_kuWei.Items[cbo_kuWei.SelectedIndex].ToString();
                }
                // The first load uses whatever oldCangkuName holds at this point.
                this.LoadByWeishenheData(this.isWW, oldCangkuName2);
                dgv_main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgv_mainGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                //BaseGood表启用了结存.
                this.isBaseGoodJieCun = TBaseGoodNumJieCun.HadJieCun(mTProject);
                // The approval date check uses the database server's date rather than the local
                // clock.
                this.currentTime = TDBDateTimeUtil.GetDBServerDate();

                // The entry log records the window title with the program name prefix removed.
                TLogHelper.LogInfo(this.mTUser.username, this.Name, this.mTProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this.mTProject.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
        }

        private void scrollBut_Click(object sender, EventArgs e)
        {
            if(this.splitContainer1.Panel2Collapsed)
            {
                this.splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                this.splitContainer1.Panel2Collapsed = true;
            }

        }

        /// <summary>
        /// This empty handler is the one wired to the context menu's 打印 item. Printing from the
        /// tool strip goes through btn_print_Click.
        /// </summary>
        private void btn_print_Copy_Click(object sender, EventArgs e)
        {

        }

        private void btn_jie_Click(object sender, EventArgs e)
        {

            try
            {
                // Approves the current document in order: right check, date check, stock check for
                // non-returns, then one transaction. The transaction posts the stock changes and
                // marks the goods lines, the header and (for 外内) the source goods as done. The
                // list is reloaded afterwards.
                if(dgv_main.Rows.Count > 0)//如果有单据信息
                {
                    // The approval right is checked against page WTOutShenHe for both 外外 and
                    // 外内 documents.
                    string TYpe = "WTOutShenHe";//窗体名称
                    string TYpeName = TUserPagesManage.getPageName(TYpe);//从权限中得到的窗体名称,窗体Title
                    if(!TUserRightsManage.HasRight(mTUser.usertype, TYpe))
                    {
                        TMsgBox.showMsg("该用户没有 " + TYpeName);
                        return;
                    }

                    TWTOut mWTOut = new TWTOut();
                    TWTOutManage m_WTOutManage = new TWTOutManage();
                    //得到选中行的编号
                    mWTOut.xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                    mWTOut = m_WTOutManage.GetWTOutData(mWTOut.xCode, isWW);
                    if(mWTOut == null)
                    {
                        TMsgBox.showMsg("单据已删除.");
                        return;
                    }

                    // The date check is skipped when the BaseGood table has JieCun enabled.
                    if(!isBaseGoodJieCun)
                    {
                        // Builds the end of the server day as a "yyyy-MM-dd 23:59:59" string and
                        // compares it with xDate ordinally as text, so it relies on xDate using
                        // the same sortable format. If the end-of-day string sorts at or before
                        // xDate, the document is dated after the current day and approval is
                        // refused.
                        if((DateTime.Parse(currentTime).ToString("yyyy-MM-dd") + " 23:59:59").CompareTo(mWTOut.xDate) <= 0)
                        {
                            TMsgBox.showMsg("单据日期晚于当前日期,不能审核.");
                            return;
                        }
                    }

                    DialogResult DG = TMsgBox.showAskTip("是否确定要提交审核?");
                    if(DG == DialogResult.Yes)
                    {
                        TWTOutGoodManage mWTOutGoodManage = new TWTOutGoodManage();
                        DataTable dtGoods;
                        // Only non-return documents are checked for stock. A return goes straight
                        // to the transaction.
                        if(mWTOut.xTuihuoMark == TConst.UnTuihuoMark) //不是退货则检测库存数量
                        {
                            // In this table, column 0 is read as the goods code, column 6 as the
                            // document quantity and column 7 as the stock on hand.
                            DataTable dtG = mWTOutGoodManage.GetOneCodeAllGoodKunCunNum(mWTOut.xCode, mWTOut.xBaseNo);
                            if(dtG.Rows.Count == 0)
                            {
                                TMsgBox.showMsg("单据商品为空,不能审核.");
                                return;
                            }
                            bool isYE = false;
                            string yeGoodCode = "";
                            // Stops at the first goods row whose stock would fall below zero.
                            // Stock 3 with quantity 5 gives -2, so the user is asked whether to
                            // continue; stock 5 with quantity 5 gives 0 and passes. Only that
                            // first code is named in the question.
                            for(int iW = 0; iW < dtG.Rows.Count; iW++)
                            {
                                decimal xNum;
                                // A blank or non-numeric cell makes decimal.Parse throw, which
                                // ends the approval in the catch before any stock is changed.
                                xNum = decimal.Parse(dtG.Rows[iW][6].ToString());

                                string kuCunNum = dtG.Rows[iW][7].ToString();
                                if(decimal.Parse(kuCunNum) - xNum < 0)
                                {
                                    isYE = true;
                                    yeGoodCode = dtG.Rows[iW][0].ToString();
                                    break;
                                }
                            }
                            // Any answer other than Yes stops the approval before the loading
                            // screen or the transaction starts.
                            if(isYE && TMsgBox.showAskTip("编号 " + yeGoodCode + " 商品库存数量为负,是否继续出库?") != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // The loading screen is shown only once all checks have passed. The catch
                        // and finally both close it.
                        TLoadingHelper.ShowLoadingScreen();

                        TWTOutGoodManage m_TWTOutGoodManage = new TWTOutGoodManage();
                        // The goods lines are read again as a separate table, so
                        // loadAllChildData's column removals do not affect it. In this table,
                        // column 7 is the quantity.
                        dtGoods = m_TWTOutGoodManage.GetWTOutGoodByCodeForDGV(mWTOut.xCode, false);
                        // Every update from here to the commit shares this transaction. Any
                        // exception jumps to the catch, which rolls it back.
                        TDBTransation.BeginTransation();
                        //for循环 商品列表
                        int k = dtGoods.Rows.Count;

                        for(int indexG = 0; indexG < k; indexG++) //一 更改商品表 数量
                        {
                            string tempGoodCode = dtGoods.Rows[indexG][0].ToString(); //商品编码
                            decimal xPrice;
                            xPrice = 0;
                            // xPrice starts at 0 and becomes the negated quantity. For example,
                            // quantity 5 gives -5, which is passed to the goods total, the
                            // warehouse stock for xBaseNo, the line log and, for 外外, the order
                            // count.
                            string xNum = dtGoods.Rows[indexG][7].ToString();
                            xPrice = xPrice - decimal.Parse(xNum);

                            //更改总数量....
                            TGoodsManage.SetGoodCurrentNum(tempGoodCode, xPrice);

                            //更改商品结存表
                            TBaseGoodNum.SetGoodNum(mWTOut.xBaseNo, tempGoodCode, xPrice, mTProject.ProjectCode);
                            //子表更改为完成
                            TWTOutGood mWTOutGood = new TWTOutGood();
                            mWTOutGood.xCode = mWTOut.xCode;
                            mWTOutGood.xGoodCode = tempGoodCode;
                            // xGuid is taken from the last column of this row. Together with the
                            // code and the goods code, it picks out the line to update.
                            mWTOutGood.xGuid = TFormUtil.GetDGVRowLastColumnValue(indexG, dtGoods);
                            mWTOutGood.xGoodIsOk = TConst.GoodIsOk;//y
                            // Marks only this one goods line as done with GoodIsOk.
                            mWTOutGood.UpdateIsCompletedMarkOnlyOneGoodCode();

                            TLogHelper.LogDanJuGood(mTUser.username, this.Name, this.mTProject.ProjectCode, mWTOut.xBaseNo, mWTOut.xCode, tempGoodCode, xPrice, TConst.LogActionNameShenHe, mTProject.isStartLog);

                            if(this.isWW)
                            {
                                // Only 外外 documents adjust the order's needed count for this goods
                                // code.
                                TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(tempGoodCode, mTProject.ProjectCode, xPrice);
                            }
                        }



                        // The approval date, mark and user are set on the re-read document. The
                        // update user and update date copy the same values, so UpdateShenHe writes
                        // one consistent time and user.
                        mWTOut.xShenHeDate = TDate.getNowDateTime();
                        mWTOut.xShenHeMark = TConst.ShenHeMARK;
                        mWTOut.xShenHeUser = mTUser.username;
                        mWTOut.xUpdateUser = mWTOut.xShenHeUser;
                        mWTOut.xUpdateDate = mWTOut.xShenHeDate;
                        mWTOut.UpdateShenHe();


                        TLogHelper.LogDanJu(mTUser.username, this.Name, this.mTProject.ProjectCode, mWTOut.xBaseNo, mWTOut.xCode, TConst.LogActionNameShenHe, mTProject.isStartLog);

                        // 外内 documents also mark all their source-document goods done, selected by
                        // document code.
                        if(!this.isWW)
                        {
                            TWTOutGoodSrc mWTOutGoodSrc = new TWTOutGoodSrc();
                            mWTOutGoodSrc.xCode = mWTOut.xCode;
                            mWTOutGoodSrc.xGoodIsOk = TConst.GoodIsOk;//y, 源单据--商品
                            mWTOutGoodSrc.UpdateIsCompletedMarkByCode();
                        }
                        // Committed only after every goods line and the header have been updated.
                        TDBTransation.CommitTransation();



                        // Row reselection after the reload follows the same rule as delete. If the
                        // approved document no longer appears in the list, the next one takes its
                        // index.
                        int currentCount = this.dgv_main.CurrentRow.Index;


                        this.LoadByWeishenheData(this.isWW, this.oldCangkuName);
                        if(dgv_main.Rows.Count > 0)
                        {
                            if(currentCount >= 0 && currentCount < dgv_main.Rows.Count)
                            {
                                dgv_main.Rows[currentCount].Selected = true;
                                dgv_main.CurrentCell = dgv_main.Rows[currentCount].Cells[0];
                                string xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                                this.loadAllChildData(xCode);
                            }
                            else
                            {
                                currentCount = currentCount - 1;
                                if(currentCount < 0)
                                {
                                    currentCount = 0;
                                }
                                if(currentCount >= dgv_main.Rows.Count)
                                {
                                    currentCount = dgv_main.Rows.Count - 1;
                                }
                                dgv_main.Rows[currentCount].Selected = true;
                                dgv_main.CurrentCell = dgv_main.Rows[currentCount].Cells[0];
                                string xCode = dgv_main.Rows[this.dgv_main.CurrentRow.Index].Cells[0].Value.ToString();
                                this.loadAllChildData(xCode);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLogNew = new TLog(TConst.LogFileName);
                tLogNew.PageName = this.Text;
                tLogNew.Message = ex.Message;
                tLogNew.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        #region 窗体设计

        /// <summary>
        /// Designer-built layout. The top tool strip holds the warehouse combo and action buttons.
        /// Below it, a horizontal split puts the document grid above a two-tab panel (goods lines
        /// and source-document goods). This method also wires the buttons, menu items and grids to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWTOutShenHe));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lbl_kuWei = new System.Windows.Forms.ToolStripLabel();
            this.cbo_kuWei = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_add = new System.Windows.Forms.ToolStripDropDownButton();
            this.btn_tian = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_zhuan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_ShenHeDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_print = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_goodNumDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_jie = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_attachment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.scrollBut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_columnMode = new System.Windows.Forms.ToolStripDropDownButton();
            this.menu_columnFill = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_columnDisplayed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_main = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_print = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_mainGoods = new System.Windows.Forms.DataGridView();
            this.dgv_wangLaiDanWei = new System.Windows.Forms.DataGridView();
            this.tabMain = new ZenraTor.TabControlColor();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mainGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_wangLaiDanWei)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_kuWei,
            this.cbo_kuWei,
            this.toolStripSeparator1,
            this.btn_refresh,
            this.toolStripSeparator2,
            this.btn_add,
            this.toolStripSeparator3,
            this.btn_edit,
            this.toolStripSeparator4,
            this.btn_ShenHeDel,
            this.toolStripSeparator5,
            this.btn_print,
            this.toolStripSeparator6,
            this.btn_goodNumDetail,
            this.toolStripSeparator7,
            this.btn_jie,
            this.toolStripSeparator8,
            this.btn_attachment,
            this.toolStripSeparator9,
            this.scrollBut,
            this.toolStripSeparator10,
            this.btn_columnMode,
            this.toolStripSeparator11,
            this.toolStripStatusLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(934, 49);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            //
            // lbl_kuWei
            //
            this.lbl_kuWei.Name = "lbl_kuWei";
            this.lbl_kuWei.Size = new System.Drawing.Size(44, 46);
            this.lbl_kuWei.Text = "仓库:";
            //
            // cbo_kuWei
            //
            this.cbo_kuWei.Name = "cbo_kuWei";
            this.cbo_kuWei.Size = new System.Drawing.Size(121, 49);
            this.cbo_kuWei.SelectedIndexChanged += new System.EventHandler(this.KuWeicomboBox_SelectedIndexChanged);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            //
            // btn_refresh
            //
            this.btn_refresh.Image = global::JXC.Properties.Resources.refresh;
            this.btn_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(60, 46);
            this.btn_refresh.Text = "刷新";
            this.btn_refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_refresh.ToolTipText = "刷新";
            this.btn_refresh.Click += new System.EventHandler(this.refresh_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            //
            // btn_add
            //
            this.btn_add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_tian,
            this.btn_zhuan});
            this.btn_add.Image = global::JXC.Properties.Resources.add;
            this.btn_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(69, 46);
            this.btn_add.Text = "添加";
            this.btn_add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            //
            // btn_tian
            //
            this.btn_tian.Image = global::JXC.Properties.Resources.add;
            this.btn_tian.Name = "btn_tian";
            this.btn_tian.Size = new System.Drawing.Size(136, 22);
            this.btn_tian.Text = "新增出库";
            this.btn_tian.Click += new System.EventHandler(this.btn_tian_Click);
            //
            // btn_zhuan
            //
            this.btn_zhuan.Name = "btn_zhuan";
            this.btn_zhuan.Size = new System.Drawing.Size(136, 22);
            this.btn_zhuan.Text = "新增退库";
            this.btn_zhuan.Click += new System.EventHandler(this.btn_zhuan_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            //
            // btn_edit
            //
            this.btn_edit.Image = global::JXC.Properties.Resources.edit;
            this.btn_edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(60, 46);
            this.btn_edit.Text = "修改";
            this.btn_edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            //
            // btn_ShenHeDel
            //
            this.btn_ShenHeDel.Image = global::JXC.Properties.Resources.delete;
            this.btn_ShenHeDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ShenHeDel.Name = "btn_ShenHeDel";
            this.btn_ShenHeDel.Size = new System.Drawing.Size(60, 46);
            this.btn_ShenHeDel.Text = "删除";
            this.btn_ShenHeDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ShenHeDel.Click += new System.EventHandler(this.btn_ShenHeDel_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            //
            // btn_print
            //
            this.btn_print.Image = global::JXC.Properties.Resources.print;
            this.btn_print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(60, 46);
            this.btn_print.Text = "打印";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            //
            // btn_goodNumDetail
            //
            this.btn_goodNumDetail.Image = global::JXC.Properties.Resources.kucun;
            this.btn_goodNumDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_goodNumDetail.Name = "btn_goodNumDetail";
            this.btn_goodNumDetail.Size = new System.Drawing.Size(60, 46);
            this.btn_goodNumDetail.Text = "库存情况";
            this.btn_goodNumDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_goodNumDetail.Click += new System.EventHandler(this.btn_goodNumDetail_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            //
            // btn_jie
            //
            this.btn_jie.Image = global::JXC.Properties.Resources.shenhe;
            this.btn_jie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_jie.Name = "btn_jie";
            this.btn_jie.Size = new System.Drawing.Size(60, 46);
            this.btn_jie.Text = "审核";
            this.btn_jie.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_jie.Click += new System.EventHandler(this.btn_jie_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            //
            // btn_attachment
            //
            this.btn_attachment.Image = global::JXC.Properties.Resources.attachment;
            this.btn_attachment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_attachment.Name = "btn_attachment";
            this.btn_attachment.Size = new System.Drawing.Size(60, 46);
            this.btn_attachment.Text = "附件";
            this.btn_attachment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_attachment.Click += new System.EventHandler(this.btn_attachment_Click);
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            //
            // scrollBut
            //
            this.scrollBut.Image = global::JXC.Properties.Resources.detail;
            this.scrollBut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.scrollBut.Name = "scrollBut";
            this.scrollBut.Size = new System.Drawing.Size(60, 46);
            this.scrollBut.Text = "明细";
            this.scrollBut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.scrollBut.Click += new System.EventHandler(this.scrollBut_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            //
            // btn_columnMode
            //
            this.btn_columnMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_columnFill,
            this.menu_columnDisplayed});
            this.btn_columnMode.Image = global::JXC.Properties.Resources.column;
            this.btn_columnMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_columnMode.Name = "btn_columnMode";
            this.btn_columnMode.Size = new System.Drawing.Size(69, 46);
            this.btn_columnMode.Text = "列宽";
            this.btn_columnMode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            //
            // menu_columnFill
            //
            this.menu_columnFill.Image = global::JXC.Properties.Resources.fill;
            this.menu_columnFill.Name = "menu_columnFill";
            this.menu_columnFill.Size = new System.Drawing.Size(148, 22);
            this.menu_columnFill.Text = "填充列宽";
            this.menu_columnFill.Click += new System.EventHandler(this.dgv_main_Resize);
            //
            // menu_columnDisplayed
            //
            this.menu_columnDisplayed.Image = global::JXC.Properties.Resources.autosize;
            this.menu_columnDisplayed.Name = "menu_columnDisplayed";
            this.menu_columnDisplayed.Size = new System.Drawing.Size(148, 22);
            this.menu_columnDisplayed.Text = "自动列宽";
            this.menu_columnDisplayed.Click += new System.EventHandler(this.dgv_main_BindingContextChanged);
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 46);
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
            this.splitContainer1.Panel1.Controls.Add(this.dgv_main);
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.tabMain);
            this.splitContainer1.Size = new System.Drawing.Size(934, 478);
            this.splitContainer1.SplitterDistance = 255;
            this.splitContainer1.TabIndex = 4;
            //
            // dgv_main
            //
            this.dgv_main.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_main.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_main.Location = new System.Drawing.Point(0, 0);
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.RowTemplate.Height = 23;
            this.dgv_main.Size = new System.Drawing.Size(934, 255);
            this.dgv_main.TabIndex = 0;
            this.dgv_main.CurrentCellChanged += new System.EventHandler(this.dgv_main_CurrentCellChanged);
            this.dgv_main.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_main_DataBindingComplete);
            this.dgv_main.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_main_RowStateChanged);
            this.dgv_main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWTOutShenHe_KeyDown);
            this.dgv_main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_main_MouseClick);
            this.dgv_main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_main_MouseDoubleClick);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_refresh,
            this.menu_edit,
            this.menu_delete,
            this.menu_print});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 92);
            //
            // menu_refresh
            //
            this.menu_refresh.Image = global::JXC.Properties.Resources.refresh;
            this.menu_refresh.Name = "menu_refresh";
            this.menu_refresh.Size = new System.Drawing.Size(124, 22);
            this.menu_refresh.Text = "刷新";
            this.menu_refresh.Click += new System.EventHandler(this.refresh_Click);
            //
            // menu_edit
            //
            this.menu_edit.Image = global::JXC.Properties.Resources.edit;
            this.menu_edit.Name = "menu_edit";
            this.menu_edit.Size = new System.Drawing.Size(124, 22);
            this.menu_edit.Text = "修改";
            this.menu_edit.Click += new System.EventHandler(this.btn_edit_Click);
            //
            // menu_delete
            //
            this.menu_delete.Image = global::JXC.Properties.Resources.delete;
            this.menu_delete.Name = "menu_delete";
            this.menu_delete.Size = new System.Drawing.Size(124, 22);
            this.menu_delete.Text = "删除";
            this.menu_delete.Click += new System.EventHandler(this.btn_ShenHeDel_Click);
            //
            // menu_print
            //
            this.menu_print.Image = global::JXC.Properties.Resources.print;
            this.menu_print.Name = "menu_print";
            this.menu_print.Size = new System.Drawing.Size(124, 22);
            this.menu_print.Text = "打印";
            this.menu_print.Click += new System.EventHandler(this.btn_print_Copy_Click);
            //
            // dgv_mainGoods
            //
            this.dgv_mainGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_mainGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_mainGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_mainGoods.Location = new System.Drawing.Point(0, 0);
            this.dgv_mainGoods.Name = "dgv_mainGoods";
            this.dgv_mainGoods.RowTemplate.Height = 23;
            this.dgv_mainGoods.Size = new System.Drawing.Size(439, 172);
            this.dgv_mainGoods.TabIndex = 0;
            this.dgv_mainGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_mainGoods_DataBindingComplete);
            this.dgv_mainGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_mainGoods_RowStateChanged);
            this.dgv_mainGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_main_MouseClick_1);
            //
            // dgv_wangLaiDanWei
            //
            this.dgv_wangLaiDanWei.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_wangLaiDanWei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_wangLaiDanWei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_wangLaiDanWei.Location = new System.Drawing.Point(0, 0);
            this.dgv_wangLaiDanWei.Name = "dgv_wangLaiDanWei";
            this.dgv_wangLaiDanWei.RowTemplate.Height = 23;
            this.dgv_wangLaiDanWei.Size = new System.Drawing.Size(926, 191);
            this.dgv_wangLaiDanWei.TabIndex = 0;
            this.dgv_wangLaiDanWei.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_wangLaiDanWei_RowStateChanged);
            //
            // tabMain
            //
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Drawing.Point(6, 0);
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(934, 219);
            this.tabMain.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabMain.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(230)))));
            this.tabMain.TabIndex = 2;
            this.tabMain.TabPageBorderColor = System.Drawing.Color.White;
            this.tabMain.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabMain.TabTextSelectedColor = System.Drawing.Color.Black;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.dgv_mainGoods);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(439, 172);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "商品明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.dgv_wangLaiDanWei);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(926, 191);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "源单据商品";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // frmWTOutShenHe
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(934, 527);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWTOutShenHe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "未完成出库单据";
            this.Load += new System.EventHandler(this.WWShenHe_USER_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_mainGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_wangLaiDanWei)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created control fields. components owns the context menu and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_ShenHeDel;
        private System.Windows.Forms.ToolStripButton btn_refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv_main;
        private System.Windows.Forms.DataGridView dgv_mainGoods;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lbl_kuWei;
        private System.Windows.Forms.ToolStripComboBox cbo_kuWei;
        private System.Windows.Forms.ToolStripButton btn_edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_refresh;
        private System.Windows.Forms.ToolStripMenuItem menu_edit;
        private System.Windows.Forms.ToolStripMenuItem menu_delete;
        private System.Windows.Forms.ToolStripMenuItem menu_print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btn_jie;
        private System.Windows.Forms.ToolStripButton scrollBut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btn_goodNumDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btn_print;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripDropDownButton btn_columnMode;
        private System.Windows.Forms.ToolStripMenuItem menu_columnFill;
        private System.Windows.Forms.ToolStripMenuItem menu_columnDisplayed;
        private System.Windows.Forms.ToolStripButton btn_attachment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.DataGridView dgv_wangLaiDanWei;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton btn_add;
        private System.Windows.Forms.ToolStripMenuItem btn_tian;
        private System.Windows.Forms.ToolStripMenuItem btn_zhuan;
        private ZenraTor.TabControlColor tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;

        #endregion
    }
}
