/*
 * Moves the plan selected in dgvPlan to a new work status from four buttons, then reloads the
 * current page of the grid and puts the selection back near where it was. Each handler first reads
 * the plan again by the code in the first cell of the current row. It refuses the change if the
 * plan already has a purchase request or is in a status that is not allowed. After the user
 * confirms, it writes the new status and an operation log entry inside one database transaction.
 * The reload reads the form's shared search fields and paging state, and it runs only when the
 * update reports at least one affected row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmPlanManage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the selected plan to TConst.HasReady. The plan must currently be HasAction,
        /// HasWorking, HasReadyed or HasWorked. A confirmation box naming the plan code comes
        /// first, and choosing anything but Yes leaves the record untouched and the grid as it is.
        /// </summary>
        private void ButtonApproved_Click(object sender, EventArgs e)
        {
            // An empty grid means there is no current row to read. Returning here stops the code
            // below from indexing Rows and CurrentRow when there is nothing to act on.
            if (dgvPlan.Rows.Count <= 0)
            {
                return;
            }

            // The log object records a message only in the catch block, so a normal run writes
            // nothing through it.
            TLog log = new TLog(TConst.LogFileName) { PageName = Text };

            try
            {
                TPlan plan = new TPlan { OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString() };

                //获取当前最新状态
                TPlanManage manage = new TPlanManage();
                // Status and purchase flag are read again from the stored record, using the code
                // in column 0 and the current searchIsPurchase flag. The checks below therefore
                // use the latest stored values, not what the grid showed when it was last loaded.
                // A null result means no plan matched that code.
                plan = manage.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                if (plan != null)
                {
                    // The purchase-request check comes before the status check. A plan whose
                    // PIsCaigou is anything other than TConst.NotCaigou is refused whatever its
                    // status is, and the user sees only the purchase-request message.
                    if (plan.PIsCaigou != TConst.NotCaigou)
                    {
                        TMsgBox.showMsg("采购计划已生成采购申请,不能进行该操作");
                        return;
                    }

                    // These are the only statuses from which approval is allowed. HasReady itself
                    // is not in the list, so an already approved plan gets the generic status
                    // message instead of a second update.
                    if (plan.OStatus == TConst.HasAction
                        || plan.OStatus == TConst.HasWorking
                        || plan.OStatus == TConst.HasReadyed
                        || plan.OStatus == TConst.HasWorked)
                    {
                        if (TMsgBox.showAskTip("是否审核通过 [" + plan.OCode + "] ？") == DialogResult.Yes)
                        {
                            // The row index is saved before the reload, because LoadPageData
                            // replaces the rows. The index is used afterwards to reselect the same
                            // position on the new page.
                            int pos = dgvPlan.CurrentRow.Index;

                            // The status update and the operation log call sit between
                            // BeginTransation and CommitTransation, so both are committed
                            // together. An exception thrown by either one reaches the catch block
                            // before the commit.
                            TDBTransation.BeginTransation();

                            plan.OStatus = TConst.HasReady;
                            plan.OUpdateUser = user.username;
                            plan.OUpdateDate = TDate.getNowDateTime();                            
                            // The new status, user and timestamp are set on the plan object just
                            // before this call, so UpdateStatus writes all of them. Its return
                            // value decides below whether the grid is refreshed.
                            int rs = plan.UpdateStatus();
                            TLogHelper.LogDanJu(user.username, Name, cp.ProjectCode, "", plan.OCode, TConst.LogActionNameStatusUpdate, cp.isStartLog);

                            TDBTransation.CommitTransation();

                            // The grid is reloaded only when UpdateStatus returns a positive
                            // count. A result of zero commits the transaction but shows no message
                            // and leaves the grid unchanged.
                            if (rs > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                // The page number comes from the page box. A blank box or "0"
                                // falls back to page 1. Int32.Parse runs on the untrimmed text,
                                // while the two checks are made on the trimmed text.
                                int currentPage = 1;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != "0")
                                {
                                    currentPage = Int32.Parse(txtCurrentPage.Text);
                                }
                                this.currentPage = currentPage;

                                // The record count and the page rows are both read with the same
                                // stored search type and filter values. This way the count matches
                                // the rows the grid is about to show.
                                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, this.currentPage, this.pageSize);

                                // If the requested page came back empty, the list is reloaded one
                                // page earlier. This can happen when the changed plan was the only
                                // row on the last page and no longer matches the search. It steps
                                // back only once and uses the local currentPage, so this.currentPage keeps
                                // the page taken from the box.
                                if (dgvPlan.Rows.Count == 0 && currentPage > 1)
                                {
                                    currentPage -= 1;

                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, currentPage, pageSize);
                                }

                                // With no rows left, even after the step back, nothing is selected
                                // and the goods list is not reloaded.
                                if (dgvPlan.Rows.Count > 0)
                                {
                                    // When the saved index still exists on the reloaded page, the
                                    // same position is selected again. This happens even if a
                                    // different plan now sits in that row.
                                    if (pos >= 0 && pos < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                    else
                                    {
                                        // A saved index past the end moves back one and is then
                                        // clamped into range. For example, with pos 3 and three
                                        // rows left (0 to 2), pos becomes 2. With pos 5 and two
                                        // rows, pos becomes 4 and is clamped to 1.
                                        pos--;
                                        if (pos < 0)
                                        {
                                            pos = 0;
                                        }
                                        if (pos >= dgvPlan.Rows.Count)
                                        {
                                            pos = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                }

                                // This closes the loading screen opened at the start of the
                                // refresh. The finally block calls CloseForm again on every path
                                // out of the try.
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该条记录的状态，不能执行当前操作");
                    }
                }
                else
                {
                    TMsgBox.showMsg("未查询到该条记录");
                }
                return;
            }
            catch (Exception ex)
            {
                // On any exception, the open transaction is rolled back and the loading screen is
                // closed. The message is then shown to the user and written to the error log under
                // this form's title.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // This also runs after the early returns, including the purchase-request refusal,
                // which never opened the loading screen.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sets the selected plan to TConst.HasReadyed from HasReady, HasAction, HasWorking or
        /// HasWorked. The lookup, the purchase-request guard, the transaction, the refresh and the
        /// selection restore work just as in ButtonApproved_Click.
        /// </summary>
        private void ButtonAuth_Click(object sender, EventArgs e)
        {
            if (dgvPlan.Rows.Count <= 0)
            {
                return;
            }

            TLog log = new TLog(TConst.LogFileName) { PageName = Text };
            try
            {
                TPlan plan = new TPlan { OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString() };

                //获取当前最新状态
                TPlanManage manage = new TPlanManage();
                // The plan is read again from storage by its code so that the status check below
                // uses the current value.
                plan = manage.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                if (plan != null)
                {
                    if (plan.PIsCaigou != TConst.NotCaigou)
                    {
                        TMsgBox.showMsg("采购计划已生成采购申请,不能进行该操作");
                        return;
                    }

                    // HasReadyed is not in this list, so running the action twice on the same plan
                    // gets the status message the second time.
                    if (plan.OStatus == TConst.HasReady
                        || plan.OStatus == TConst.HasAction
                        || plan.OStatus == TConst.HasWorking
                        || plan.OStatus == TConst.HasWorked)
                    {
                        if (TMsgBox.showAskTip("是否已审核通过 [" + plan.OCode + "] ？") == DialogResult.Yes)
                        {
                            int pos = dgvPlan.CurrentRow.Index;

                            // The status update and its log entry are committed together. An
                            // exception before CommitTransation rolls both back in the catch
                            // block.
                            TDBTransation.BeginTransation();

                            plan.OStatus = TConst.HasReadyed;
                            plan.OUpdateUser = user.username;
                            plan.OUpdateDate = TDate.getNowDateTime();                            
                            int rs = plan.UpdateStatus();
                            TLogHelper.LogDanJu(user.username, Name, cp.ProjectCode, "", plan.OCode, TConst.LogActionNameStatusUpdate, cp.isStartLog);

                            TDBTransation.CommitTransation();

                            // Only a positive update count triggers the reload and the selection
                            // restore.
                            if (rs > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                int currentPage = 1;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != "0")
                                {
                                    currentPage = Int32.Parse(txtCurrentPage.Text);
                                }
                                this.currentPage = currentPage;

                                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, this.currentPage, this.pageSize);

                                // This is the same one-page step back as in the approve handler,
                                // and it leaves this.currentPage unchanged.
                                if (dgvPlan.Rows.Count == 0 && currentPage > 1)
                                {
                                    currentPage -= 1;

                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, currentPage, pageSize);
                                }

                                // The selection is restored as in the approve handler. The saved
                                // index is kept if it is still in range, and otherwise it is moved
                                // back one and clamped.
                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (pos >= 0 && pos < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                    else
                                    {
                                        // For example, a saved index of 4 on a page that now has
                                        // four rows (0 to 3) becomes 3, the last row.
                                        pos--;
                                        if (pos < 0)
                                        {
                                            pos = 0;
                                        }
                                        if (pos >= dgvPlan.Rows.Count)
                                        {
                                            pos = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                }

                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该条记录的状态，不能执行当前操作");
                    }
                }
                else
                {
                    TMsgBox.showMsg("未查询到该条记录");
                }

                return;
            }
            catch (Exception ex)
            {
                // The transaction is rolled back, and the error is shown and logged with this
                // form's title as the page name.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sets the selected plan to TConst.HasWorking from HasReadyed, HasLingYong, HasAction or
        /// HasWorked. The confirmation asks whether to create a pre-free request for the plan code.
        /// Everything apart from the allowed statuses and the target status follows
        /// ButtonApproved_Click.
        /// </summary>
        private void ButtonyemianFanKui_Click(object sender, EventArgs e)
        {
            if (dgvPlan.Rows.Count <= 0)
            {
                return;
            }

            TLog log = new TLog(TConst.LogFileName) { PageName = Text };
            try
            {
                TPlan plan = new TPlan { OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString() };

                //获取当前最新状态
                TPlanManage manage = new TPlanManage();
                // The plan is read again by code and by the searchIsPurchase flag. A missing
                // record shows the not-found message and changes nothing.
                plan = manage.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                if (plan != null)
                {
                    if (plan.PIsCaigou != TConst.NotCaigou)
                    {
                        TMsgBox.showMsg("采购计划已生成采购申请,不能进行该操作");
                        return;
                    }

                    // HasLingYong is accepted here but not by the approve or confirm handlers.
                    // HasWorking itself is excluded, so the target status cannot be set twice in a
                    // row.
                    if (plan.OStatus == TConst.HasReadyed || plan.OStatus == TConst.HasLingYong || plan.OStatus == TConst.HasAction || plan.OStatus == TConst.HasWorked)
                    {
                        if (TMsgBox.showAskTip("是否生成预免费申请 [" + plan.OCode + "] ？") == DialogResult.Yes)
                        {
                            int pos = dgvPlan.CurrentRow.Index;

                            // One transaction covers both the status write and the operation log.
                            TDBTransation.BeginTransation();

                            plan.OStatus = TConst.HasWorking;
                            plan.OUpdateUser = user.username;
                            plan.OUpdateDate = TDate.getNowDateTime();                            
                            int rs = plan.UpdateStatus();
                            TLogHelper.LogDanJu(user.username, Name, cp.ProjectCode, "", plan.OCode, TConst.LogActionNameStatusUpdate, cp.isStartLog);

                            TDBTransation.CommitTransation();

                            // A zero result from UpdateStatus skips the whole refresh.
                            if (rs > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                int currentPage = 1;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != "0")
                                {
                                    currentPage = Int32.Parse(txtCurrentPage.Text);
                                }
                                this.currentPage = currentPage;
                                                                
                                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, this.currentPage, this.pageSize);

                                // This steps back one page once when the requested page comes back
                                // empty, as in the approve handler. Only the local page number
                                // changes.
                                if (dgvPlan.Rows.Count == 0 && currentPage > 1)
                                {
                                    currentPage -= 1;

                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, currentPage, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (pos >= 0 && pos < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                    else
                                    {
                                        // The out-of-range index is moved back one and clamped
                                        // between 0 and the last row before it is selected.
                                        pos--;
                                        if (pos < 0)
                                        {
                                            pos = 0;
                                        }
                                        if (pos >= dgvPlan.Rows.Count)
                                        {
                                            pos = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                }

                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该条记录的状态，不能执行当前操作");
                    }
                }
                else
                {
                    TMsgBox.showMsg("未查询到该条记录");
                }
                return;
            }
            catch (Exception ex)
            {
                // The rollback, the error box and the error log entry run for any exception in the
                // handler, including a page box that does not parse as a number.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Sets the selected plan to TConst.HasWorked from HasWorking, HasLingYong or HasAction.
        /// The confirmation asks whether the purchase plan has been printed. Checks, transaction,
        /// refresh and selection restore match the other three handlers.
        /// </summary>
        private void ButtonCaiGou_Click(object sender, EventArgs e)
        {
            if (dgvPlan.Rows.Count <= 0)
            {
                return;
            }

            TLog log = new TLog(TConst.LogFileName) { PageName = Text };

            try
            {
                TPlan plan = new TPlan { OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString() };

                //获取当前最新状态
                TPlanManage manage = new TPlanManage();
                // The status check below uses the stored record found by this code, not the grid
                // row.
                plan = manage.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                if (plan != null)
                {
                    // Plans that already have a purchase request are refused before their status
                    // is looked at.
                    if (plan.PIsCaigou != TConst.NotCaigou)
                    {
                        TMsgBox.showMsg("采购计划已生成采购申请,不能进行该操作");
                        return;
                    }

                    // This handler allows only three source statuses. HasReadyed and HasWorked
                    // plans get the status message.
                    if (plan.OStatus == TConst.HasWorking || plan.OStatus == TConst.HasLingYong 
                        || plan.OStatus == TConst.HasAction)
                    {
                        if (TMsgBox.showAskTip("是否已打印采购计划 [" + plan.OCode + "] ？") == DialogResult.Yes)
                        {
                            int pos = dgvPlan.CurrentRow.Index;

                            // The status change and its log entry commit together, or are rolled
                            // back together in the catch block.
                            TDBTransation.BeginTransation();

                            plan.OStatus = TConst.HasWorked;
                            plan.OUpdateUser = user.username;
                            plan.OUpdateDate = TDate.getNowDateTime();                            
                            int rs = plan.UpdateStatus();
                            TLogHelper.LogDanJu(user.username, Name, cp.ProjectCode, "", plan.OCode, TConst.LogActionNameStatusUpdate, cp.isStartLog);

                            TDBTransation.CommitTransation();

                            if (rs > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                int currentPage = 1;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != "0")
                                {
                                    currentPage = Int32.Parse(txtCurrentPage.Text);
                                }
                                this.currentPage = currentPage;
                                                                
                                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, this.currentPage, this.pageSize);

                                // This is the same single step back to the previous page when the
                                // reload comes back empty and the page is above 1.
                                if (dgvPlan.Rows.Count == 0 && currentPage > 1)
                                {
                                    currentPage -= 1;

                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4, currentPage, pageSize);
                                }

                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (pos >= 0 && pos < dgvPlan.Rows.Count)
                                    {
                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                    else
                                    {
                                        // The selected row is clamped as in the other handlers, so
                                        // the index is never negative and never past the last row.
                                        pos--;
                                        if (pos < 0)
                                        {
                                            pos = 0;
                                        }
                                        if (pos >= dgvPlan.Rows.Count)
                                        {
                                            pos = dgvPlan.Rows.Count - 1;
                                        }

                                        dgvPlan.Rows[pos].Selected = true;

                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[pos].Cells[0];

                                        //因CurrentCell不能改变RowEnter，手工调RowEnter事件
                                        string singleCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(singleCode);
                                    }
                                }

                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该条记录的状态，不能执行当前操作");
                    }
                }
                else
                {
                    TMsgBox.showMsg("未查询到该条记录");
                }

                return;
            }
            catch (Exception ex)
            {
                // The rollback runs first, and then the loading screen is closed and the error is
                // shown and logged.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true and a
        /// container exists, then hands over to the base Form for its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
