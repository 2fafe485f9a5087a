/*
 * Searches, refreshes and pages the plan list, opens a plan's detail view, deletes plans and books
 * them in. Each query handler turns cboState.SelectedIndex into stateFilter, stores searchType and
 * copies isPurchase into searchIsPurchase, then calls GetRecordCount and LoadPageData from page 1.
 * The delete and book-in handlers reuse those stored fields to reload the page they changed.
 * Delete and book-in read the plan code from column 0 of the current dgvPlan row and fetch the
 * plan with GetPlanDataByCode. They act only when the plan's status equals TConst.HasReg, then
 * reload the page in txtCurrentPage, step back a page if it came back empty, reselect the nearest
 * row and load its goods through LoadPlanGoods. The two DataBindingComplete handlers size the grid
 * columns after each bind.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using System.Data.SQLite;
using System.Data.SqlClient;
using amE1bfQZ3e6GFiIY4S;

namespace JXC.Forms
{
    /// <summary>
    /// 计划管理
    /// 单据状态： 00 登记，31 审核，01 执行，02 待领用，03 延时待领用，04 已领用，05 正在施工，06 已施工，07 关闭，99 拒绝
    /// </summary>
    public partial class frmPlanManage : Form
    {
        // 选择单据状态时，触发数据查询操作
private void sd_status_Click(object sender, EventArgs e)
        {
            #region --状态选项--
            // SelectedIndex 0, or any index above 11, leaves stateFilter empty. Indexes 1 to 11
            // map in order to the status constants. The same mapping is repeated in each search
            // branch of tsbtn_search1_Click, so a change here has to be made there too.
            switch (cboState.SelectedIndex)
            {
                case 1: stateFilter = TConst.HasReg; break;
                case 2: stateFilter = TConst.HasShenHe; break;
                case 3: stateFilter = TConst.HasAction; break;
                case 4: stateFilter = TConst.HasWait; break;
                case 5: stateFilter = TConst.HasRuku; break;
                case 6: stateFilter = TConst.HasLingYong; break;
                case 7: stateFilter = TConst.HasOver; break;
                case 8: stateFilter = TConst.HasReady; break;
                case 9: stateFilter = TConst.HasReadyed; break;
                case 10: stateFilter = TConst.HasWorking; break;
                case 11: stateFilter = TConst.HasWorked; break;
                default: stateFilter = ""; break;
            }
            #endregion
            // The loading screen is shown inside the try, and the finally block closes it on every
            // path; the catch also closes it before the error box appears.
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                // Refresh is kept in searchType, so later reloads after a delete or book-in repeat
                // this kind of query rather than the last text or date search.
                searchType = TSearchDataType.Refresh;
                // The list mode is copied from isPurchase only when a query runs. Changing
                // cboPurchaseType does nothing until the next query. Delete, book-in and the detail
                // view all read searchIsPurchase, so they look plans up in the same mode as the rows
                // on screen.
                searchIsPurchase = isPurchase;
                // The total is counted before any page is loaded, and the page goes back to 1
                // because the new filter may leave fewer pages than the old page number.
                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                currentPage = 1;
                // This handler never writes the four filter values, so they are passed exactly as
                // the last text or date search left them.
                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                // The exception message is shown to the user and then written to the log file
                // named by TConst.LogFileName, tagged with this form's caption.
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);  //日志记录类
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        // 双击数据行选项，查看单条记录的详细信息
private void dgvSearchRst_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // CurrentRow is null when no cell is current, so both checks guard the Cells[0]
                // read below; with no current row a double-click does nothing.
                if (dgvPlan.CurrentRow != null && dgvPlan.Rows.Count > 0)
                {
                    TPlan n = new TPlan();
                    n.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    // 获取出入库登记信息
                    TPlanManage m = new TPlanManage();
                    // Column 0 of the current row holds the plan code, and the plan is read again
                    // from the database in the same mode as the list. A null result means no plan
                    // with that code exists in that mode.
                    n = m.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                    if (n == null)
                    {
                        // Shown when the lookup returns null; the detail form is then not opened.
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90804));
                        return;
                    }

                    // The detail form is modal and receives the same project and user objects as
                    // this form, plus TDataAddType.Plan and the plan code.
                    frmDanJuGoodsDetail frm = new frmDanJuGoodsDetail();
                    frm.ShowInTaskbar = false;
                    frm.SetProjectInfo(cp);
                    frm.SetUserInfo(user);
                    // The third SetInfo argument is false only when the list mode is on and the
                    // user is not an admin with planPriceHidden. An admin with planPriceHidden always gets
                    // true. The fourth argument is always true.
                    if (!hidePrice)
                    {
                        if (planPriceHidden)
                        {
                            frm.SetInfo(TDataAddType.Plan, n.OCode, true, true);
                        }
                        else if (searchIsPurchase)
                        {
                            frm.SetInfo(TDataAddType.Plan, n.OCode, false, true);
                        }
                        else
                        {
                            frm.SetInfo(TDataAddType.Plan, n.OCode, true, true);
                        }
                    }
                    else if (searchIsPurchase)
                    {
                        frm.SetInfo(TDataAddType.Plan, n.OCode, false, true);
                    }
                    else
                    {
                        frm.SetInfo(TDataAddType.Plan, n.OCode, true, true);
                    }
                    // ShowDialog blocks until the detail form closes; nothing on this form is
                    // reloaded afterwards, so edits made there show only after the next query.
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);  //日志记录类
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
        }

private void dgvSearchRst_RowEnter(object sender, MouseEventArgs e)
        {
        }

        // 删除当前选择的单据记录
private void tsbtn_del_Click(object sender, EventArgs e)
        {
            // An empty grid makes the button do nothing; past this check the code reads CurrentRow
            // directly.
            if (dgvPlan.Rows.Count > 0)
            {
                try
                {
                    // 设置出入库登记信息
                    TPlan n = new TPlan();
                    n.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    // 获取出入库登记信息
                    TPlanManage m = new TPlanManage();
                    // The plan is reread by its code so that the status check below uses the
                    // stored status, not what the grid last displayed; null means the code was not
                    // found in the current list mode.
                    n = m.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                    if (n == null)
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75990));
                        return;
                    }
                    // 判断是否为登记状态，为登记状态才支持删除
                    if(n.OStatus==TConst.HasReg)
                    {
                        // Deletion needs a Yes answer; any other result leaves the plan and the
                        // grid untouched.
                        if(TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76056)) == DialogResult.Yes)
                        {
                            // The row index is saved before the reload so the selection can return
                            // to the same position, or the nearest one, afterwards.
                            int jj = dgvPlan.CurrentRow.Index;
                            // The plan's goods rows are removed by code first, then the plan row,
                            // and the log entry is written, all between BeginTransation and
                            // CommitTransation; an exception anywhere in that span goes to the
                            // catch, which calls RollBackTransation.
                            TDBTransation.BeginTransation();
                            TPlanGood good = new TPlanGood();
                            good.OCode = n.OCode;
                            good.DeleteOnlyByCode();
                            int nDelRst = n.Delete();
                            TLogHelper.LogDanJu(user.username, this.Name, cp.ProjectCode, "", n.OCode, TConst.LogActionNameDelete, cp.isStartLog);
                            TDBTransation.CommitTransation();
                            
                            // Attachments for the plan code are removed after the commit, outside
                            // the transaction.
                            TAttachFileManage.DeleteByCode(n.OCode);
                            // The list is reloaded only when Delete reports at least one affected
                            // row; with 0 the grid keeps showing the old rows.
                            if (nDelRst > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                // The page to reload comes from txtCurrentPage. An empty box, or
                                // one holding the text returned by
                                // lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732), keeps page 1; any other
                                // text goes through int.Parse, which throws FormatException on
                                // non-numeric text and lands in the catch.
                                int pageJ = 1;
                                if(txtCurrentPage.Text.Trim()!="" && txtCurrentPage.Text.Trim()!= lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
                                {
                                    pageJ = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = pageJ;

                                // recordCount is recomputed here because the delete changed the
                                // total that the paging is based on.
                                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);

                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);

                                // Deleting the only row on the last page leaves that page empty.
                                // For example, deleting the single row on page 3 reloads page 3
                                // with 0 rows, so page 2 is counted and loaded instead. On page 1
                                // there is nothing to step back to, and the grid stays empty.
                                if (dgvPlan.Rows.Count == 0 && pageJ > 1)
                                {
                                    pageJ = pageJ - 1;
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);

                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, pageJ, pageSize);
                                }

                                // Selection is restored only when rows are left; an empty grid
                                // gets no current row and no goods reload.
                                if (dgvPlan.Rows.Count > 0)
                                {
                                    // When the saved index still exists, the row that moved up
                                    // into the deleted row's place becomes current.
                                    if (jj >= 0 && jj < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[jj].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[jj].Cells[0];

                                        string contentCode1 = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(contentCode1);
                                    }
                                    else
                                    {
                                        // The saved index is past the end, so it steps back one
                                        // and is clamped into 0..Rows.Count-1. For example, jj = 5
                                        // with 3 rows left becomes 4 and then 2, the last row.
                                        jj = jj - 1;
                                        if (jj < 0)
                                        {
                                            jj = 0;
                                        }
                                        if (jj >= dgvPlan.Rows.Count)
                                        {
                                            jj = dgvPlan.Rows.Count - 1;
                                        }
                                        dgvPlan.Rows[jj].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[jj].Cells[0];

                                        // Setting CurrentCell moves CurrentRow, so the code read
                                        // here belongs to the newly selected plan, whose goods
                                        // LoadPlanGoods then shows.
                                        string contentCode1 = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(contentCode1);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76088));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the try ends here: the transaction is rolled back, the
                    // loading screen closed, and the message shown and logged.
                    TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();

                    TMsgBox.showError(ex.Message);
                    TLog tLog = new TLog(TConst.LogFileName);  //日志记录类
                    tLog.PageName = this.Text;
                    tLog.Message = ex.Message;
                    tLog.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        // 处理键盘事件
private void frmDanJuInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // 当前状态下按F5键刷新数据
            if (e.KeyCode == Keys.F5)
            {
                // F5 reruns the state-filter query with the current cboState choice, so the list
                // restarts at page 1 with searchType Refresh and the current isPurchase value.
                sd_status_Click(sender, e);
            }
        }

        // 自动调整表格编辑列的宽度
private void dgvSearchRst_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its widest cell, header included, and the widths are
            // summed to compare against the grid's own width.
            int count = 0;
            for (int i = 0; i < dgvPlan.Columns.Count; i++)
            {
                dgvPlan.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                count += dgvPlan.Columns[i].Width;
            }
            // Header wrapping is turned off in both branches. Content wider than the grid switches
            // to DisplayedCells; otherwise Fill stretches the columns across the whole width. For
            // example, widths 150 + 400 + 200 = 750 in a 600-pixel grid choose DisplayedCells,
            // while 150 + 200 + 100 = 450 choose Fill.
            if (count > dgvPlan.Size.Width)
            {
                dgvPlan.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvPlan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvPlan.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvPlan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        // 自动调整表格编辑列的宽度
private void dgvDanJuGood_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The same sizing rule is applied to the goods grid: sum the AllCells widths, choose
            // DisplayedCells if they exceed the grid width, otherwise choose Fill.
            int count = 0;
            for (int i = 0; i < dgvPlanGoods.Columns.Count; i++)
            {
                dgvPlanGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                count += dgvPlanGoods.Columns[i].Width;
            }
            if (count > dgvPlanGoods.Size.Width)
            {
                dgvPlanGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvPlanGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvPlanGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvPlanGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        // 输入文本 + 查询类型时，触发数据查询操作
private void tsbtn_search1_Click(object sender, EventArgs e)
        {
            // toolStripComboBox1 picks the search. Index 0 takes toolStripTextBox1 into
            // filterValue1 with SearchName; index 1 takes the two date pickers into filterValue3
            // and filterValue4 with SearchDateInterval; any other index takes toolStripTextBox2
            // into filterValue2 with SearchDanhao. Only the chosen branch writes its filter
            // values; the others keep earlier values and are still passed to both queries.
            try
            {
                // 按单号进行查询
                if (toolStripComboBox1.SelectedIndex == 0)
                {
                    // The trimmed text passes through ReplaceSQLSpecialChar before it is stored;
                    // an empty result stops the search with a message.
                    filterValue1 = TUtil.ReplaceSQLSpecialChar(toolStripTextBox1.Text.Trim());
                    if (filterValue1 == "")
                    {
                        // No query runs for empty text, and the list and searchType stay as they
                        // were, but filterValue1 is now empty.
                        TLoadingHelper.CloseForm();

                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139592));
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        #region --状态选项--
                        switch (cboState.SelectedIndex)
                        {
                            case 1: stateFilter = TConst.HasReg; break;
                            case 2: stateFilter = TConst.HasShenHe; break;
                            case 3: stateFilter = TConst.HasAction; break;
                            case 4: stateFilter = TConst.HasWait; break;
                            case 5: stateFilter = TConst.HasRuku; break;
                            case 6: stateFilter = TConst.HasLingYong; break;
                            case 7: stateFilter = TConst.HasOver; break;
                            case 8: stateFilter = TConst.HasReady; break;
                            case 9: stateFilter = TConst.HasReadyed; break;
                            case 10: stateFilter = TConst.HasWorking; break;
                            case 11: stateFilter = TConst.HasWorked; break;
                            default: stateFilter = ""; break;
                        }
                        #endregion

                        // SearchName is stored so that reloads after a delete or book-in repeat a
                        // search by this text.
                        searchType = TSearchDataType.SearchName;
                        searchIsPurchase = isPurchase;
                        recordCount = GetRecordCount(searchType, searchIsPurchase,
                            cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                        // A new search always restarts at page 1 after the total is counted, as in
                        // sd_status_Click.
                        currentPage = 1;
                        LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter,
                            filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                    }
                }
                else if (toolStripComboBox1.SelectedIndex == 1)// 按时间范围进行查询
                {
                    // 获取时间选择框组件句柄
                    ZenraTor.ColorDateTimePicker dtpTemp = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)toolStripSearch.Items[4]).Control;
                    // Only the date part is kept, formatted as yyyy-MM-dd. Items[4] and Items[6]
                    // of toolStripSearch must stay the start and end date pickers. Any other item at
                    // those positions makes the cast throw InvalidCastException.
                    filterValue3 = dtpTemp.Value.ToString("yyyy-MM-dd");

                    // The end date is taken the same way from Items[6], and both strings are
                    // passed as picked, with no check on their order.
                    dtpTemp = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)toolStripSearch.Items[6]).Control;
                    filterValue4 = dtpTemp.Value.ToString("yyyy-MM-dd");

                    TLoadingHelper.ShowLoadingScreen();
                    #region --状态选项--
                    switch (cboState.SelectedIndex)
                    {
                        case 1: stateFilter = TConst.HasReg; break;
                        case 2: stateFilter = TConst.HasShenHe; break;
                        case 3: stateFilter = TConst.HasAction; break;
                        case 4: stateFilter = TConst.HasWait; break;
                        case 5: stateFilter = TConst.HasRuku; break;
                        case 6: stateFilter = TConst.HasLingYong; break;
                        case 7: stateFilter = TConst.HasOver; break;
                        case 8: stateFilter = TConst.HasReady; break;
                        case 9: stateFilter = TConst.HasReadyed; break;
                        case 10: stateFilter = TConst.HasWorking; break;
                        case 11: stateFilter = TConst.HasWorked; break;
                        default: stateFilter = ""; break;
                    }
                    #endregion
                    // SearchDateInterval is stored for later reloads; filterValue1 and
                    // filterValue2 keep whatever earlier text searches set.
                    searchType = TSearchDataType.SearchDateInterval;
                    searchIsPurchase = isPurchase;
                    recordCount = GetRecordCount(searchType, searchIsPurchase,
                        cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                    currentPage = 1;
                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter,
                        filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                }
                else
                {
                    // Any index other than 0 and 1 lands here, including -1 when nothing is
                    // selected in toolStripComboBox1.
                    filterValue2 = TUtil.ReplaceSQLSpecialChar(toolStripTextBox2.Text.Trim());
                    if (filterValue2 == "")
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76206));
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        #region --状态选项--
                        switch (cboState.SelectedIndex)
                        {
                            case 1: stateFilter = TConst.HasReg; break;
                            case 2: stateFilter = TConst.HasShenHe; break;
                            case 3: stateFilter = TConst.HasAction; break;
                            case 4: stateFilter = TConst.HasWait; break;
                            case 5: stateFilter = TConst.HasRuku; break;
                            case 6: stateFilter = TConst.HasLingYong; break;
                            case 7: stateFilter = TConst.HasOver; break;
                            case 8: stateFilter = TConst.HasReady; break;
                            case 9: stateFilter = TConst.HasReadyed; break;
                            case 10: stateFilter = TConst.HasWorking; break;
                            case 11: stateFilter = TConst.HasWorked; break;
                            default: stateFilter = ""; break;
                        }
                        #endregion
                        // SearchDanhao is stored for later reloads, with filterValue2 holding the
                        // cleaned text from toolStripTextBox2.
                        searchType = TSearchDataType.SearchDanhao;
                        searchIsPurchase = isPurchase;
                        recordCount = GetRecordCount(searchType, searchIsPurchase,
                            cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                        currentPage = 1;
                        LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter,
                            filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);  //日志记录类
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        // 只允许显示自己的单据记录
private void sd_distype_Click(object sender, EventArgs e)
        {
            // Only isPurchase changes here. Index 0 gives true, and any other index, including -1
            // with no selection, gives false.
            if (cboPurchaseType.SelectedIndex == 0)
            {
                isPurchase = true;
            }
            else
            {
                isPurchase = false;
            }
        }

        // 对登记状态的计划执行入库操作
private void tsbtn_addin_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid does nothing. The plan is reread by the code in column 0 using
                // searchIsPurchase, and only a plan still in status TConst.HasReg can be booked
                // in; other statuses get a message.
                if (dgvPlan.Rows.Count > 0)
                {
                    TPlan n = new TPlan();
                    n.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage m = new TPlanManage();
                    n = m.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                    if (n == null)
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75990));
                        return;
                    }
                    if (n.OStatus == TConst.HasReg)
                    {
                        // searchIsPurchase picks the dialog: true opens frmPlanRuku with its price
                        // flags, and false opens frmPlanSRuku, which takes only the plan and
                        // false.
                        if (searchIsPurchase)// 汇总表
                        {
                            frmPlanRuku frm = new frmPlanRuku();
                            frm.SetUserInfo(user);
                            frm.SetProjectInfo(cp);
                            // The third SetInfo argument is false only for an admin with
                            // planPriceHidden. Every other user gets true.
                            if (!hidePrice)
                            {
                                if (planPriceHidden)
                                {
                                    frm.SetInfo(n, false, false);
                                }
                                else
                                {
                                    frm.SetInfo(n, false, true);
                                }
                            }
                            else
                            {
                                frm.SetInfo(n, false, true);
                            }
                            // Only an OK result reloads the list; any other result leaves the grid
                            // and the page unchanged.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                int pageJ = 1;
                                // The row index is taken before reloading so the same position can
                                // be reselected afterwards.
                                int currRowIndex = dgvPlan.CurrentRow.Index;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
                                {
                                    pageJ = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = pageJ;

                                // Unlike the delete path, the page is first reloaded without
                                // recounting; recordCount is recomputed only when that page comes
                                // back empty.
                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);

                                // An empty page steps back one page when pageJ > 1; on page 1 it
                                // recounts and loads page 1 again.
                                if (dgvPlan.Rows.Count == 0)
                                {
                                    if (pageJ > 1)
                                    {
                                        pageJ = pageJ - 1;
                                    }
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);

                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, pageJ, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    // Reselection works as after a delete: keep the index if it
                                    // still exists, otherwise step back one and clamp into the row
                                    // range, then load that plan's goods.
                                    if (currRowIndex >= 0 && currRowIndex < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[currRowIndex].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[currRowIndex].Cells[0];

                                        string contentCode1 = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(contentCode1);
                                    }
                                    else
                                    {
                                        currRowIndex = currRowIndex - 1;
                                        if (currRowIndex < 0)
                                        {
                                            currRowIndex = 0;
                                        }
                                        if (currRowIndex >= dgvPlan.Rows.Count)
                                        {
                                            currRowIndex = dgvPlan.Rows.Count - 1;
                                        }
                                        dgvPlan.Rows[currRowIndex].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[currRowIndex].Cells[0];

                                        string contentCode1 = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(contentCode1);
                                    }
                                }
                            }
                        }
                        else// 入库
                        {
                            frmPlanSRuku frm = new frmPlanSRuku();
                            frm.SetUserInfo(user);
                            frm.SetProjectInfo(cp);
                            frm.SetInfo(n, false);
                            // After OK, this branch refreshes the list the same way as the
                            // frmPlanRuku branch above.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                int pageJ = 1;
                                int currRowIndex = dgvPlan.CurrentRow.Index;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
                                {
                                    pageJ = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = pageJ;

                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);

                                if (dgvPlan.Rows.Count == 0)
                                {
                                    if (pageJ > 1)
                                    {
                                        pageJ = pageJ - 1;
                                    }
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);

                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, pageJ, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (currRowIndex >= 0 && currRowIndex < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[currRowIndex].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[currRowIndex].Cells[0];

                                        string contentCode1 = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(contentCode1);
                                    }
                                    else
                                    {
                                        currRowIndex = currRowIndex - 1;
                                        if (currRowIndex < 0)
                                        {
                                            currRowIndex = 0;
                                        }
                                        if (currRowIndex >= dgvPlan.Rows.Count)
                                        {
                                            currRowIndex = dgvPlan.Rows.Count - 1;
                                        }
                                        dgvPlan.Rows[currRowIndex].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[currRowIndex].Cells[0];

                                        string contentCode1 = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(contentCode1);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown when the reread plan's status is anything other than
                        // TConst.HasReg; no dialog opens.
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76238));
                    }
                }
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error box, then the message is shown and
                // logged; the finally block closes the loading screen again.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName);  //日志记录类
                tLog.PageName = this.Text;
                tLog.Message = ex.Message;
                tLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
    }
}
