/*
 * Drives the plan grid's paging buttons and its per-plan actions: approving or cancelling
 * approval, generating a pre-receipt from the plan's goods, and opening a dialog that creates a
 * receipt. Each paging handler changes the shared currentPage and calls LoadPageData with the
 * form's stored search type, purchase flag, project code, state filter and four filter values, so
 * only the page changes and not the result set. Each action reads the plan code from the first
 * cell of the current grid row and re-fetches the plan with GetPlanDataByCode. It checks the
 * stored status, writes inside a TDBTransation where needed, then reloads the page named in
 * txtCurrentPage and reselects a row near the old position. Any exception is shown, written to the
 * log file and swallowed, and the finally block closes the loading screen on every path.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using amE1bfQZ3e6GFiIY4S;
using com.PelraVo;
using com.PelraVo.Common;
#endregion

namespace JXC.Forms
{
    public partial class frmPlanManage : Form
    {
        #region 第一页

        /// <summary>
        /// Reloads page 1 with the same search settings as the last load. recordCount and pageCount
        /// are read here but not recalculated, so they stay as they were last set.
        /// </summary>
        private void toolStripSplitButton3_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // currentPage is the page index passed to LoadPageData. 0 means no page
                // has been set yet, and recordCount is the record count from
                // GetRecordCount. Nothing happens with no records, no page, or when
                // already on page 1.
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    // The loading screen opens only once the guard has passed; the finally block
                    // closes it whether LoadPageData succeeds or throws.
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;

                    // LoadPageData receives the page index and pageSize together with the stored
                    // filters, so every paging button repeats the last search with only the page
                    // index changed.
                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                // The handler does not rethrow: the error text is shown to the user and logged
                // with the form title as the page name, and the form stays usable.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }
        }
        #endregion

        #region 上一页
        /// <summary>
        /// Moves back one page under the same guard as the first-page button, so page 1 and the
        /// unset state 0 are both ignored.
        /// </summary>
        private void toolStripSplitButton4_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Example: currentPage 3 becomes 2. The clamp changes the result only when
                    // currentPage was negative before the decrement, because the guard already
                    // excludes 1 and 0.
                    currentPage--;
                    if (currentPage < 1) { currentPage = 1; }

                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }
        }
        #endregion

        #region 下一页
        /// <summary>
        /// Moves forward one page. The guard uses pageCount as the upper limit and still requires
        /// at least one record and a page that has been set.
        /// </summary>
        private void toolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // pageCount is the upper bound for the page index. Nothing happens when already
                // on that page.
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Increment, then clamp, keeps the index at pageCount or below.
                    currentPage++;
                    // Example: with pageCount 5, currentPage 4 becomes 5. If currentPage were
                    // somehow 7, it would become 8 and then be clamped back to 5.
                    if (currentPage > pageCount) { currentPage = pageCount; }

                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }
        }
        #endregion

        #region 最后一页
        /// <summary>
        /// Jumps to the final page without stepping through the pages in between.
        /// </summary>
        private void toolStripSplitButton7_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Jumps straight to pageCount under the same guard as the next-page button.
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // pageCount is used as it stands; this handler does not recompute it from
                    // recordCount and pageSize.
                    currentPage = pageCount;

                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }
        }
        #endregion

        #region timer1事件

        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        #endregion

        #region 审核/取消审核单据
        /// <summary>
        /// Toggles approval of the selected plan. A plan in HasReg becomes HasShenHe, a plan in
        /// HasShenHe returns to HasReg, and any other status only shows a message. Nothing happens
        /// when the grid has no rows.
        /// </summary>
        private void toolStripMenuItem18红冲_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPlan.Rows.Count > 0)
                {

                    TPlan t = new TPlan();
                    t.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage pm = new TPlanManage();
                    // The plan is re-read by code and purchase flag, so the status check uses the
                    // stored status and not what the grid last showed.
                    t = pm.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);

                    // A null result means no plan matched the code. A message is shown and the
                    // handler returns before any transaction is opened.
                    if (t == null)
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75990));
                        return;
                    }

                    // Each branch asks for confirmation first, and the prompt includes the plan
                    // code. Answering anything other than Yes leaves the plan unchanged.
                    if (t.OStatus == TConst.HasReg)
                    {
                        if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76280)
                            + t.OCode + lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1122)) == DialogResult.Yes)
                        {
                            // The approval user and time are copied into the update user and time,
                            // so both pairs carry the same user and the same timestamp.
                            t.OStatus = TConst.HasShenHe;
                            t.OShenHeUser = user.username;
                            t.OShenHeDate = TDate.getNowDateTime();
                            t.OUpdateDate = t.OShenHeDate;
                            t.OUpdateUser = t.OShenHeUser;
                            // The status update and its log entry run inside one transaction.
                            // The log entry and reload happen only when UpdateStatusShenHe reports
                            // at least one affected row; otherwise the transaction is just closed.
                            TDBTransation.BeginTransation();
                            if (t.UpdateStatusShenHe() <= 0)
                            {
                                TDBTransation.CommitTransation();
                            }
                            else
                            {
                                // The audit entry records the approve action under the current
                                // user, this form's name and the plan code. cp.isStartLog is
                                // passed through with them.
                                TLogHelper.LogDanJu(user.username, this.Name, cp.ProjectCode, "", t.OCode, TConst.LogActionNameShenHe, cp.isStartLog);
                                TDBTransation.CommitTransation();

                                // The loading screen opens only after the commit, so it covers
                                // just the grid reload.
                                TLoadingHelper.ShowLoadingScreen();

                                int pageIndex = 1;
                                // The current row index is taken before the reload, because
                                // LoadPageData replaces the grid rows and the old position is
                                // needed to reselect a row afterwards.
                                int index = dgvPlan.CurrentRow.Index;
                                // The page to reload comes from txtCurrentPage. When it is blank or
                                // equals the fixed string compared here, page 1 is used. Any other
                                // text must parse as an int, or int.Parse throws into the catch
                                // block.
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
                                {
                                    pageIndex = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = pageIndex;

                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);

                                // Handles a page that comes back empty after the change. Example:
                                // page 3 held one row that no longer matches the filter, so page 3
                                // reloads empty, pageIndex drops to 2 and page 2 is loaded
                                // instead. On page 1, pageIndex stays 1.
                                if (dgvPlan.Rows.Count == 0)
                                {
                                    if (pageIndex > 1)
                                    {
                                        pageIndex--;
                                    }
                                    // Recounting updates recordCount so later paging checks see
                                    // the new total.
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, pageIndex, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    // If the old index still exists on the reloaded page, that
                                    // same position is selected and its plan's goods are loaded.
                                    if (index >= 0 && index < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        // LoadPlanGoods fills the detail view for the plan code
                                        // now in the selected row.
                                        LoadPlanGoods(oCode);
                                    }
                                    else
                                    {
                                        // Otherwise the index steps back one and is clamped into 0
                                        // to Rows.Count-1. Example: old index 9 with 4 rows left
                                        // gives 8, then 3, the last row.
                                        index--;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgvPlan.Rows.Count)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(oCode);
                                    }
                                }
                            }
                        }
                    }
                    else if (t.OStatus == TConst.HasShenHe)
                    {
                        // Cancelling approval follows the same path as approving, with the status
                        // change reversed.
                        if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90864)
                            + t.OCode + lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139634)) == DialogResult.Yes)
                        {
                            // The approval user and date are overwritten with the user and time of
                            // the cancellation rather than being cleared.
                            t.OStatus = TConst.HasReg;
                            t.OShenHeUser = user.username;
                            t.OShenHeDate = TDate.getNowDateTime();
                            t.OUpdateDate = t.OShenHeDate;
                            t.OUpdateUser = t.OShenHeUser;
                            TDBTransation.BeginTransation();
                            if (t.UpdateStatusShenHe() <= 0)
                            {
                                TDBTransation.CommitTransation();
                            }
                            else
                            {
                                // Logged as a cancel-approval action. As in the approve branch,
                                // the entry is written only when a row was updated, and it is
                                // written before the commit.
                                TLogHelper.LogDanJu(user.username, this.Name, cp.ProjectCode, "", t.OCode, TConst.LogActionNameCancelShenHe, cp.isStartLog);
                                TDBTransation.CommitTransation();

                                TLoadingHelper.ShowLoadingScreen();

                                // The reload and reselect steps match the approve branch: the page
                                // comes from txtCurrentPage, with a fallback to the previous page
                                // when it comes back empty, and the row position is clamped into
                                // range.
                                int pageIndex = 1;
                                int index = dgvPlan.CurrentRow.Index;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
                                {
                                    pageIndex = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = pageIndex;

                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);

                                if (dgvPlan.Rows.Count == 0)
                                {
                                    if (pageIndex > 1)
                                    {
                                        pageIndex--;
                                    }
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, pageIndex, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (index >= 0 && index < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(oCode);
                                    }
                                    else
                                    {
                                        index--;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgvPlan.Rows.Count)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(oCode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only HasReg and HasShenHe can be toggled. Any other status shows a fixed
                        // message and changes nothing.
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90926));
                    }
                }
            }
            catch (Exception ex)
            {
                // RollBackTransation is called for every exception, including one thrown during
                // the reload after the commit, such as an int.Parse failure.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }

        }
        #endregion

        #region 作废单据
        private void toolStripMenuItem19作废_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 解除作废单据
        private void toolStripMenuItem20作废_Click(object sender, EventArgs e)
        {
        }
        #endregion
 
        #region 生成单据

        #region 生成预入库单
        /// <summary>
        /// Builds a pre-receipt header and one line per plan good in a single transaction. Only
        /// plans in HasAction, HasLingYong, HasWait, HasRuku, HasWorked or HasReadyed qualify.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {

            try
            {
                if (dgvPlan.Rows.Count > 0)
                {
                    TPlan t = new TPlan();
                    t.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage pm = new TPlanManage();
                    t = pm.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);

                    if (t == null)
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75990));
                        return;
                    }

                    if (t.OStatus == TConst.HasAction
                        || t.OStatus == TConst.HasLingYong
                        || t.OStatus == TConst.HasWait
                        || t.OStatus == TConst.HasRuku
                        || t.OStatus == TConst.HasWorked
                        || t.OStatus == TConst.HasReadyed
                        )
                    {
                        if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139680)
                            + t.OCode + lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1122)) == DialogResult.Yes)
                        {
                            TLoadingHelper.ShowLoadingScreen();


                            TPlanGoodManage pgm = new TPlanGoodManage();
                            // The goods list is fetched before any transaction opens. The numeric
                            // columns read below depend on the column order this query returns.
                            DataTable listData = pgm.GetPlanGoodsByCodeForDGVForCreate(t.OCode, true);

                            // A plan without goods creates nothing: the else branch closes the
                            // loading screen, shows a message and returns.
                            if (listData.Rows.Count > 0)
                            {
                                TDBTransation.BeginTransation();

                                // The new code is generated inside the transaction and reused as
                                // the header code, as every line's rgCode, in the log entry and in
                                // the final message.
                                string rukCode = TPreRukuManage.CreateCode();

                                TPreRuku pre = new TPreRuku();
                                pre.rCode = rukCode;
                                pre.rDanhao = t.ODanhao;
                                pre.rDate = TDate.getNowDate();
                                // The header total starts at zero, and this method does not sum
                                // the line totals into it.
                                pre.rZongJia = decimal.Zero;
                                // The memo joins a fixed prefix, the plan code and the plan memo.
                                // The plan memo first passes through ReplaceSQLSpecialChar.
                                pre.rMemo = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139728) + t.OCode + TUtil.ReplaceSQLSpecialChar(t.OMemo);
                                pre.rUpdateDate = TDate.getNowDateTime();
                                pre.rUpdateUser = user.username;
                                pre.jingbanren = user.userRealName;
                                // The new receipt starts as unapproved (UnShenHeMark). searchIsPurchase
                                // picks the IsCaigou or NotCaigou mark for the header, and the
                                // matching Good mark for each line.
                                pre.rTuihuoMark = TConst.HasReg;
                                // The plan's supplier number and document number carry over to the
                                // receipt, and rBaseNo is left empty.
                                pre.rSupplyNo = t.OSupplyNo;
                                pre.rShenHeMark = TConst.UnShenHeMark;
                                pre.rBaseNo = "";
                                if (searchIsPurchase)
                                {
                                    pre.rIsCaigou = TConst.IsCaigou;
                                }
                                else
                                {
                                    pre.rIsCaigou = TConst.NotCaigou;
                                }
                                pre.ProjectCode = cp.ProjectCode;

                                // Add returns a row count. The insert is logged whatever that
                                // count is, but lines are added and the plan status changes only
                                // when the count is positive.
                                int n = pre.Add();

                                TLogHelper.LogDanJu(user.username, this.Name, cp.ProjectCode, "", pre.rCode, TConst.LogActionNameInsert, cp.isStartLog);

                                if (n > 0)
                                {
                                    for (int i = 0; i < listData.Rows.Count; i++)
                                    {
                                        TPreRukuGood prg = new TPreRukuGood();
                                        prg.rgCode = rukCode;
                                        // Fixed column positions: 0 is the good code, 7 the
                                        // quantity, 8 the buy price, 9 the line total, 12 the
                                        // weight and 14 the size. decimal.Parse throws on an empty
                                        // or non-numeric cell, which rolls back the whole receipt.
                                        prg.rgGoodCode = listData.Rows[i][0].ToString();
                                        prg.rgGoodNum = decimal.Parse(listData.Rows[i][7].ToString());
                                        prg.rgGoodNumSrc = prg.rgGoodNum;//原始订货数量
                                        prg.rgGoodBuyPrice = decimal.Parse(listData.Rows[i][8].ToString());
                                        prg.rgGoodZongJia = decimal.Parse(listData.Rows[i][9].ToString());
                                        prg.rgGoodDate = TDate.getNowDate();
                                        prg.rgGoodWeight = decimal.Parse(listData.Rows[i][12].ToString());
                                        prg.rgGoodSize = decimal.Parse(listData.Rows[i][14].ToString());
                                        prg.UpdateDate = TDate.getNowDateTime();
                                        prg.UpdateUser = user.username;
                                        if (searchIsPurchase)
                                        {
                                            prg.rgGoodIsCaigou = TConst.GoodIsCaigou;
                                        }
                                        else
                                        {
                                            prg.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                                        }
                                        prg.ProjectCode = cp.ProjectCode;
                                        // The line insert's return value is not checked, so a line
                                        // that inserts no row does not stop the loop or the
                                        // commit.
                                        prg.Add();
                                    }
                                    // Only plans in HasAction or HasLingYong move to HasWait.
                                    // Plans already in one of the other allowed statuses keep
                                    // their status, so a plan can yield more than one pre-receipt.
                                    if (t.OStatus == TConst.HasAction
                                    || t.OStatus == TConst.HasLingYong
                                    )
                                    {
                                        t.OStatus = TConst.HasWait;
                                        t.OShenHeUser = user.username;
                                        t.OShenHeDate = TDate.getNowDateTime();
                                        t.OUpdateDate = t.OShenHeDate;
                                        t.OUpdateUser = t.OShenHeUser;
                                        // The status update runs inside the same transaction as
                                        // the receipt inserts, so it commits or rolls back with
                                        // them.
                                        t.UpdateStatus();
                                    }
                                }
                                TDBTransation.CommitTransation();

                                // The loading screen closes while the message with the new receipt
                                // code is shown, then reopens for the grid reload.
                                TLoadingHelper.CloseForm();

                                TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139746)
                                     + rukCode);

                                TLoadingHelper.ShowLoadingScreen();

                                // The grid is refreshed with the same page and row reselect steps
                                // as the approval handler, so the plan's new status appears in the
                                // grid.
                                int pageIndex = 1;
                                int index = dgvPlan.CurrentRow.Index;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
                                {
                                    pageIndex = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = pageIndex;

                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);

                                if (dgvPlan.Rows.Count == 0)
                                {
                                    if (pageIndex > 1)
                                    {
                                        pageIndex--;
                                    }
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, pageIndex, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (index >= 0 && index < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(oCode);
                                    }
                                    else
                                    {
                                        index--;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgvPlan.Rows.Count)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(oCode);
                                    }
                                }
                            }
                            else
                            {
                                TLoadingHelper.CloseForm();
                                TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139778));
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Plans in any status outside the six allowed ones get a fixed message,
                        // and nothing is created.
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139852));
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception thrown after BeginTransation rolls back the header, lines and
                // status update together.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }

        }
        #endregion

        #region 生成入库单
        /// <summary>
        /// Creates a receipt for a plan through a modal dialog, using the same six allowed statuses
        /// as the pre-receipt handler. This method opens no transaction itself; any write happens
        /// inside the dialog.
        /// </summary>
        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPlan.Rows.Count > 0)
                {
                    TPlan t = new TPlan();
                    t.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage pm = new TPlanManage();
                    t = pm.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);

                    if (t == null)
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75990));
                        return;
                    }

                    if (t.OStatus == TConst.HasAction
                        || t.OStatus == TConst.HasLingYong
                        || t.OStatus == TConst.HasWait
                        || t.OStatus == TConst.HasRuku
                        || t.OStatus == TConst.HasWorked
                        || t.OStatus == TConst.HasReadyed
                        )
                    {
                        if (TMsgBox.showAskTip(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139894)
                            + t.OCode + lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1122)) == DialogResult.Yes)
                        {
                            // The dialog gets the project, user, plan code, plan date and the
                            // searchIsPurchase flag before it is shown.
                            frmPlanManageRukuCreate frm = new frmPlanManageRukuCreate();
                            frm.SetProjectInfo(cp);
                            frm.SetUserInfo(user);

                            frm.setInfo(t.OCode, t.ODate, searchIsPurchase);

                            // The grid is reloaded and a row reselected only when the dialog
                            // returns OK. Any other result leaves the grid as it was.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int pageIndex = 1;
                                int index = dgvPlan.CurrentRow.Index;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732))
                                {
                                    pageIndex = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = pageIndex;

                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);

                                if (dgvPlan.Rows.Count == 0)
                                {
                                    if (pageIndex > 1)
                                    {
                                        pageIndex--;
                                    }
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, pageIndex, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (index >= 0 && index < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(oCode);
                                    }
                                    else
                                    {
                                        index--;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgvPlan.Rows.Count)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[index].Selected = true;
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        string oCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(oCode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A plan whose status is outside the allowed set gets a fixed message, and
                        // the dialog is not opened.
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(91106));
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other two action handlers, this catch makes no rollback call, since
                // no transaction was begun in this method.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                log.ErrorLog();
            }
            finally { TLoadingHelper.CloseForm(); }
        }
        #endregion

        #endregion

    }
}
