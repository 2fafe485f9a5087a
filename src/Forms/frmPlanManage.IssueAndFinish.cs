/*
 * Drives the status buttons of the plan list and two helper buttons: issue, withdraw issue, finish
 * and unfinish a plan, view its attachments, and open a batch-receipt tab. Each status handler
 * rereads the selected plan by the code in column 0 of dgvPlan, checks its status against an
 * allowed set, asks for confirmation, then writes the new status with UpdateStatus. Issue and
 * withdraw wrap that write and the ordered-quantity changes for every dgvPlanGoods row in one
 * TDBTransation, so both commit or roll back together. After a successful change each handler
 * reloads the page named in txtCurrentPage, steps back one page if it came back empty, and
 * reselects a row near the old position before loading that plan's goods.
 */
using JXC.Models;
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
namespace JXC.Forms
{
    public partial class frmPlanManage : Form
    {
        /// <summary>
        /// Withdraws an issued plan. Only status HasAction is accepted, and it goes back to HasReg.
        /// When the plan has a base number, each goods line's quantity is taken back out of the
        /// ordered count before the list is refreshed. Any exception is shown, logged and followed
        /// by a rollback call, and the finally block closes the loading screen.
        /// </summary>
        private void kryButton6_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid makes the click do nothing. With rows present, the lookups below
                // read CurrentRow.Index to find the selected plan code.
                if (dgvPlan.Rows.Count > 0)
                {
                    // The TPlan built here is replaced by the lookup result two lines down. Only
                    // the object returned by GetPlanDataByCode is used afterwards.
                    TPlan plan = new TPlan();
                    plan.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage shDAO = new TPlanManage();
                    // The plan is reread from storage, not taken from the grid cells, so the
                    // status test below sees current data. searchIsPurchase is the same flag the
                    // list query uses.
                    plan = shDAO.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                    // A null result means the code no longer resolves to a plan, so the user is
                    // told and nothing is written.
                    if (plan == null)
                    {
                        TMsgBox.showMsg(Info.maNotdata);
                        return;
                    }
                    // Any status other than HasAction falls to the else branch and shows
                    // onlyReShenCanCancel.
                    if (plan.OStatus == TConst.HasAction)
                    {
                        if (TMsgBox.showAskTip(Info.CancelReSh + plan.OCode + Info.CommonQuestionMark) == DialogResult.Yes)
                        {
                            // The transaction opens before the status change, so it and the
                            // ordered-quantity adjustments share one commit. When UpdateStatus
                            // reports no changed row, the empty transaction is committed and closed.
                            TDBTransation.BeginTransation();
                            // The reviewer and updater fields get the same user and the same
                            // timestamp value, so the two pairs always match after this change.
                            plan.OStatus = TConst.HasReg;
                            plan.OShenHeUser = user.username;
                            plan.OShenHeDate = TDate.getNowDateTime();
                            plan.OUpdateDate = plan.OShenHeDate;
                            plan.OUpdateUser = plan.OShenHeUser;
                            // UpdateStatus returns a row count. Only a positive count leads to
                            // logging, the quantity reversal and the refresh.
                            if (plan.UpdateStatus() > 0)
                            {
                                // The log entry records the withdrawal against the plan code, with
                                // the user name and form name. cp.isStartLog is passed through
                                // unchanged.
                                TLogHelper.LogDanJu(user.username, this.Name,
                                    cp.ProjectCode, "", plan.OCode,
                                    TConst.LogActionNameCancelXiaDa, cp.isStartLog);
                                //处理定货量
                                if (plan.OBaseNo != Info.DefaultNo)
                                {
                                    // Quantities come from the detail grid as displayed, not from
                                    // the plan loaded above. This relies on dgvPlanGoods showing
                                    // the lines of the selected plan. Each row takes back the
                                    // column-7 quantity that issuing added; a line of 12 lowers
                                    // the ordered count by 12.
                                    for (int k = 0; k < dgvPlanGoods.Rows.Count; k++)
                                    {
                                        string goodcode = dgvPlanGoods.Rows[k].Cells[0].Value.ToString();
                                        // A blank or non-numeric cell makes decimal.Parse throw.
                                        // Control then goes to the catch, which rolls back the
                                        // status update already sent.
                                        decimal num = decimal.Parse(dgvPlanGoods.Rows[k].Cells[7].Value.ToString());
                                        // Passing -num lets withdrawal reuse the call that issuing
                                        // makes when there is no order number, with the sign
                                        // flipped. This branch never looks at OOrderNo, so the
                                        // order-number path of issuing has no counterpart here.
                                        TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodcode,
                                            cp.ProjectCode,
                                            -num);
                                    }
                                }
                                // Committing before the reload keeps the stored change separate
                                // from the page refresh that follows. The rows are already written
                                // when the grids are rebuilt.
                                TDBTransation.CommitTransation();
                                // The loading screen stays up through the reloads below and is
                                // closed by the finally block.
                                TLoadingHelper.ShowLoadingScreen();
                                // The index is taken before LoadPageData replaces the rows, so the same
                                // position can be reselected afterwards.
                                int page = 1; int index = dgvPlan.CurrentRow.Index;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != Info.DefaultInputRemind)
                                {
                                    // txtCurrentPage holds the page number unless it is blank or shows
                                    // the placeholder prompt. A non-numeric entry throws here,
                                    // after CommitTransation has already run.
                                    page = int.Parse(txtCurrentPage.Text);
                                }
                                // currentPage keeps the requested page. The fallback below changes
                                // only the local page variable.
                                currentPage = page;
                                // The reload passes the form's stored search type, filters and
                                // page size, so the list keeps the view the user had.
                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                                if (dgvPlan.Rows.Count == 0)                  //如果已经是最后页,执行删除后如果没数据,执行往前的数据
                                {
                                    // Example: page 3 coming back empty leads to a load of page 2.
                                    // Page 1 stays 1 and is loaded once more.
                                    if (page > 1)
                                    {
                                        page = page - 1;
                                    }
                                    // recordCount is refreshed only in this fallback. When page 1
                                    // comes back empty, page 1 is simply loaded again.
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, page, pageSize);
                                }
                                //选中正确的行
                                //就在行数的范围，直接选中
                                if (dgvPlan.Rows.Count > 0)
                                {
                                    
                                    // index is the row position from before the reload. Example:
                                    // index 7 on a reloaded page of 8 rows is in range, so row 7
                                    // is reselected directly.
                                    if (index >= 0 && index < dgvPlan.Rows.Count)///就在行数的范围，直接选中
                                    {
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        // LoadPlanGoods refills dgvPlanGoods for the reselected
                                        // plan. The next issue or withdraw click reads its
                                        // quantities from that grid.
                                        LoadPlanGoods(dcode);
                                    }
                                    else
                                    {
                                        //向上一行
                                        index = index - 1;
                                        // Example: index 7 on a page now holding 5 rows fails the
                                        // range test and becomes 6. 6 is not below 0 but is at
                                        // least 4, so row 4, the last row, is chosen.
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgvPlan.Rows.Count - 1)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(dcode);
                                    }

                                }
                            }
                            else
                            {
                                TDBTransation.CommitTransation();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(Info.onlyReShenCanCancel);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception from the try lands here. That includes a parse failure partway
                // through the quantity loop, which leaves CommitTransation unreached.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                // The error text is appended to TConst.LogFileName, with the form caption as the
                // page name.
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Issues a plan. Status HasReg or HasShenHe becomes HasAction, and when the plan has a
        /// base number each goods line's quantity is added to the ordered count. The status write
        /// and those additions share one transaction. Afterwards the page is reloaded and a nearby
        /// row reselected in the same way as after a withdrawal.
        /// </summary>
        private void kryButton7_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPlan.Rows.Count > 0)
                {
                    TPlan plan = new TPlan();
                    plan.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage shDAO = new TPlanManage();
                    plan = shDAO.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                    if (plan == null)
                    {
                        TMsgBox.showMsg(Info.maNotdata);
                        return;
                    }
                    // Both the registered and the reviewed status may be issued. Every other
                    // status shows onlyRegCanChange.
                    if (plan.OStatus == TConst.HasReg || plan.OStatus == TConst.HasShenHe)
                    {
                        if (TMsgBox.showAskTip(Info.ConfirmXiaDan + plan.OCode + Info.CommonQuestionMark) == DialogResult.Yes)
                        {
                            // The status change and the quantity additions share this transaction.
                            // When UpdateStatus returns zero, the empty transaction is committed
                            // and closed.
                            TDBTransation.BeginTransation();
                            // HasAction is the status the withdraw and finish handlers require, so
                            // a plan issued here becomes eligible for both.
                            plan.OStatus = TConst.HasAction;
                            plan.OShenHeUser = user.username;
                            plan.OShenHeDate = TDate.getNowDateTime();
                            plan.OUpdateDate = plan.OShenHeDate;
                            plan.OUpdateUser = plan.OShenHeUser;
                            if (plan.UpdateStatus() > 0)
                            {
                                TLogHelper.LogDanJu(user.username, this.Name,
                                    cp.ProjectCode, "", plan.OCode,
                                    TConst.LogActionNameXiaDa, cp.isStartLog);
                                //处理定货量
                                if (plan.OBaseNo != Info.DefaultNo)
                                {
                                    // The loop walks every row of dgvPlanGoods as displayed. It
                                    // relies on that grid showing the goods of the plan selected
                                    // in dgvPlan.
                                    for (int k = 0; k < dgvPlanGoods.Rows.Count; k++)
                                    {
                                        string goodcode = dgvPlanGoods.Rows[k].Cells[0].Value.ToString();
                                        // A non-numeric quantity throws here, and the catch
                                        // rolls the transaction back.
                                        decimal num = decimal.Parse(dgvPlanGoods.Rows[k].Cells[7].Value.ToString());
                                        // A plan with a non-empty OOrderNo goes through
                                        // SetOrderedGoodNum. An empty one goes through
                                        // SetOrderedGoodNumOnlyUpdate. Either way the positive num
                                        // raises the count, the mirror of the -num used when
                                        // withdrawing.
                                        if (plan.OOrderNo != "")
                                        {
                                            TOrderGoodNum.SetOrderedGoodNum(goodcode,
                                             cp.ProjectCode, num);
                                        }
                                        else
                                        {
                                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodcode,
                                            cp.ProjectCode, num);//如果没有单号进行回滚,只处理数量
                                        }
                                    }
                                }
                                TDBTransation.CommitTransation();
                                TLoadingHelper.ShowLoadingScreen();
                                // Example: with the cursor on row 3, the same page is reloaded,
                                // and row 3 is reselected if the page still has at least 4 rows.
                                int page = 1; int index = dgvPlan.CurrentRow.Index;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != Info.DefaultInputRemind)
                                {
                                    // Only a blank box or the placeholder falls back to page 1.
                                    // Any other integer, including 0 or a negative one, is passed
                                    // to LoadPageData as typed.
                                    page = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = page;
                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                                if (dgvPlan.Rows.Count == 0)                  //如果已经是最后页,执行删除后如果没数据,执行往前的数据
                                {
                                    // Example: an empty page 5 falls back to page 4. recordCount
                                    // is refreshed before that second load.
                                    if (page > 1)
                                    {
                                        page = page - 1;
                                    }
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, page, pageSize);
                                }
                                //选中正确的行
                                //就在行数的范围，直接选中
                                if (dgvPlan.Rows.Count>0)
                                {
                                    if (index >= 0 && index < dgvPlan.Rows.Count)///就在行数的范围，直接选中
                                    {
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(dcode);
                                    }
                                    else
                                    {
                                        //向上一行
                                        index = index - 1;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        // Example: index 9 on a page now holding 9 rows fails the
                                        // range test and steps back to 8. 8 is below 9, so row 8
                                        // is selected.
                                        if (index >= dgvPlan.Rows.Count)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(dcode);
                                    }
                                }
                                
                            }
                            else
                            {
                                TDBTransation.CommitTransation();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(Info.onlyRegCanChange);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception skips CommitTransation and reaches this rollback call. That
                // includes a failure in UpdateStatus or in any per-line quantity call.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        //附件查看
        private void kryButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // Attachments open only when both TConst.isSupportFileDB and TConst.IsServer are
                // true. Otherwise the click does nothing and shows no message.
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    if (dgvPlan.Rows.Count > 0)
                    {
                        TPlan plan = new TPlan();
                        plan.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                        TPlanManage shDAO = new TPlanManage();
                        // The plan is reread so that a code no longer found shows maNotdata
                        // instead of opening the viewer.
                        plan = shDAO.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                        if (plan == null)
                        {
                            TMsgBox.showMsg(Info.maNotdata);
                            return;
                        }
                        string code = plan.OCode;//单号
                        // The viewer receives the user and project before setInfo. ShowDialog
                        // keeps this form waiting until it closes.
                        frmDanJuAttachView view = new frmDanJuAttachView();
                        view.SetUserInfo(user);
                        view.SetProjectInfo(cp);
                        // The plan code is passed together with TDanJuType.Plan as the document
                        // type.
                        view.setInfo(code, TDanJuType.Plan);
                        view.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // No transaction or loading screen is opened in this handler, so the catch only
                // reports and logs the error.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        //完结计划
        private void kryButton3_Click(object sender, EventArgs e)
        {
            // Finishes a plan. HasAction, HasLingYong, HasWait, HasRuku, HasWorked and HasReadyed
            // may move to HasOver. An empty grid skips everything, including the try block.
            if (dgvPlan.Rows.Count > 0)
            {
                try
                {
                    TPlan plan = new TPlan();
                    plan.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage sBLL = new TPlanManage();
                    plan = sBLL.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                    if (plan == null)
                    {
                        TMsgBox.showMsg(Info.maNotdata);
                        return;
                    }
                    if (plan.OStatus == TConst.HasAction || plan.OStatus == TConst.HasLingYong ||
                        plan.OStatus == TConst.HasWait || plan.OStatus == TConst.HasRuku || plan.OStatus == TConst.HasWorked||
                        plan.OStatus == TConst.HasReadyed)
                    {
                        if (TMsgBox.showAskTip(Info.CommonWanjie + plan.OCode + Info.CommonQuestionMark) == DialogResult.Yes)
                        {
                            // index is read before the status write and reload, while CurrentRow
                            // still points at the plan being finished.
                            int index = dgvPlan.CurrentRow.Index;
                            // Only the status write runs inside this transaction. It is committed
                            // whatever UpdateStatus returns.
                            TDBTransation.BeginTransation();
                            plan.OStatus = TConst.HasOver;
                            plan.OUpdateUser = user.username;
                            plan.OUpdateDate = TDate.getNowDateTime();
                            int flag = plan.UpdateStatus();
                            // The log entry is written whether or not a row changed. The action
                            // name passed is the status constant HasOver itself.
                            TLogHelper.LogDanJu(user.username, this.Name,
                      cp.ProjectCode, "", plan.OCode,
                      TConst.HasOver, cp.isStartLog);

                            TDBTransation.CommitTransation();
                            // A zero flag skips the refresh, leaving both grids as they were.
                            if (flag > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int page = 1;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != Info.DefaultInputRemind)
                                {
                                    page = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = page;
                                // Unlike the issue and withdraw handlers, recordCount is recomputed
                                // before the first reload as well.
                                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                                // The page > 1 test here means an empty page 1 is not loaded a
                                // second time.
                                if (dgvPlan.Rows.Count == 0 && page > 1)//如果已经是最后页,执行删除后如果没数据,执行往前的数据
                                {
                                    page = page - 1;
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, page, pageSize);
                                }
                                //判断是否超出数据界面
                                //就在行数的范围，直接选中
                                if (dgvPlan.Rows.Count > 0)
                                {
                                    // Example: index 2 on a reloaded page of 10 rows is in range,
                                    // so row 2 is reselected and its goods loaded.
                                    if (index >= 0 && index < dgvPlan.Rows.Count)
                                    {
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(dcode);
                                    }
                                    else
                                    {
                                        //向上一行
                                        index = index - 1;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        // Example: index 6 on a page now holding 6 rows steps back
                                        // to 5. 5 is below 6, so row 5, the last row, is selected.
                                        if (index >= dgvPlan.Rows.Count)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(dcode);
                                    }
                                }
                                
                                // The loading screen is closed here on success and again in the
                                // finally block.
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(Info.OnlyReSheAndActionCanWJDH);
                    }
                }
                catch (Exception ex)
                {
                    // A failure in UpdateStatus, the reload or the row selection reaches this
                    // rollback call and is shown and logged.
                    TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = this.Text,
                        Message = ex.Message
                    }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }
        //解除完结计划
        private void kryButton2_Click(object sender, EventArgs e)
        {
            // Unfinishes a plan by moving it back to HasAction. Unlike the other status handlers,
            // the write is not wrapped in TDBTransation, and the catch makes no rollback call.
            if (dgvPlan.Rows.Count > 0)
            {
                try
                {
                    TPlan plan = new TPlan();
                    plan.OCode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage shDAO = new TPlanManage();
                    plan = shDAO.GetPlanDataByCode(dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), searchIsPurchase);
                    if (plan == null)
                    {
                        TMsgBox.showMsg(Info.maNotdata);
                        return;
                    }
                    // Besides HasOver, the statuses HasWait, HasRuku, HasReady, HasReadyed and
                    // HasWorking also pass this test. Any other status shows
                    // OnlyFinishedCanCancel.
                    if (plan.OStatus == TConst.HasOver || plan.OStatus == TConst.HasWait || 
                        plan.OStatus == TConst.HasRuku || plan.OStatus == TConst.HasReady ||
                        plan.OStatus == TConst.HasReadyed ||
                        plan.OStatus == TConst.HasWorking||plan.OStatus == TConst.HasWorking)
                    {
                        if (TMsgBox.showAskTip(Info.JMDH + plan.OCode + Info.CommonQuestionMark) == DialogResult.Yes)
                        {
                            int index = dgvPlan.CurrentRow.Index;
                            // Back in HasAction, the plan is again accepted by both the finish and
                            // the withdraw handlers.
                            plan.OStatus = TConst.HasAction;
                            plan.OUpdateUser = user.username;
                            plan.OUpdateDate = TDate.getNowDateTime();
                            // UpdateStatus runs on its own here, and the log entry follows whether
                            // or not it changed a row.
                            int flag = plan.UpdateStatus();
                            TLogHelper.LogDanJu(user.username, this.Name,
                      cp.ProjectCode, "", plan.OCode,
                      TConst.HasAction, cp.isStartLog);
                            // A zero flag leaves the list untouched, and no loading screen is
                            // shown.
                            if (flag > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int page = 1;
                                if (txtCurrentPage.Text.Trim() != "" && txtCurrentPage.Text.Trim() != Info.DefaultInputRemind)
                                {
                                    page = int.Parse(txtCurrentPage.Text);
                                }
                                currentPage = page;
                                // recordCount is recounted before the first reload, as in the
                                // finish handler, since the changed status can move the plan in or
                                // out of the current filter.
                                recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, currentPage, pageSize);
                                if (dgvPlan.Rows.Count == 0 && page > 1)//如果已经是最后页,执行删除后如果没数据,执行往前的数据
                                {
                                    page = page - 1;
                                    recordCount = GetRecordCount(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4);
                                    LoadPageData(searchType, searchIsPurchase, cp.ProjectCode, stateFilter, filterValue1, filterValue2, filterValue3, filterValue4, page, pageSize);
                                }
                                //判断是否超出数据界面
                                //就在行数的范围，直接选中
                                if (dgvPlan.Rows.Count > 0)
                                {
                                    if (index >= 0 && index < dgvPlan.Rows.Count)
                                    {
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(dcode);
                                    }
                                    else
                                    {
                                        //向上一行
                                        index = index - 1;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        // Example: index 4 on a page now holding 3 rows steps back
                                        // to 3. 3 is at least 3, so index is clamped to 2, the
                                        // last row.
                                        if (index >= dgvPlan.Rows.Count)
                                        {
                                            index = dgvPlan.Rows.Count - 1;
                                        }
                                        //选中下标为index的行
                                        dgvPlan.Rows[index].Selected = true;
                                        //获取选中行单元格
                                        dgvPlan.CurrentCell = dgvPlan.Rows[index].Cells[0];
                                        //选中
                                        string dcode = dgvPlan.Rows[dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        LoadPlanGoods(dcode);
                                    }
                                }
                               
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(Info.OnlyFinishedCanCancel);
                    }
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName)
                    {
                        PageName = this.Text,
                        Message = ex.Message
                    }.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// Opens a batch-receipt screen as a docked tab in the TabControl held in this form's Tag,
        /// once the user's right for the matching form key has been checked.
        /// </summary>
        private void kryButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // searchIsPurchase chooses which batch-receipt form opens, and each one is guarded by its
                // own page right.
                if (searchIsPurchase)
                {
                    string formKey = TConst.frmPlanRuku;
                    // formName is used only in the no-privilege message, which reads
                    // CommonNoPrivilege0, then the page name, then CommonNoPrivilege.
                    string formName = TUserPagesManage.getPageName(formKey);
                    if (!TUserRightsManage.HasRight(user.usertype, formKey))
                    {
                        TMsgBox.showMsg(Info.CommonNoPrivilege0 + formName + Info.CommonNoPrivilege);
                        return;
                    }
                    frmPlanRuku form = new frmPlanRuku();
                    form.SetProjectInfo(cp);
                    form.SetUserInfo(user);
                    bool isDefaultInput = false;
                    // isDefaultInput becomes true only when the project's system setting Plan
                    // equals TConst.Yes. It is passed as the third SetInfo argument.
                    if (TSysInfo.GetSysInfo(cp.ProjectCode).Plan == TConst.Yes)
                    {
                        isDefaultInput = true;
                    }
                    form.SetInfo(null, true, isDefaultInput);
                    //打开添加
                    TabControl tab = this.Tag as TabControl;

                    string str2 = "批量入库";
                    // The tab text serves as the lookup key. When tabControlCheckHave returns
                    // true, no tab is added and the new form is never shown.
                    if (!TFormUtil.tabControlCheckHave(tab, str2))
                    {
                        TabPage p1 = new TabPage(str2);
                        p1.ToolTipText = "计划管理";
                        // The tab's Tag keeps a reference to the embedded form. ImageIndex picks
                        // the tab icon from the control's image list.
                        p1.Tag = form;
                        p1.ImageIndex = 64;
                        tab.TabPages.Add(p1);
                        //选中最后页
                        tab.SelectTab(tab.TabPages.Count - 1);
                        form.FormBorderStyle = FormBorderStyle.None;
                        form.SetUserInfo(user);
                        // TopLevel must be false before a Form can take a Parent in Windows Forms.
                        // The form is then docked to fill the tab page just selected.
                        form.TopLevel = false;
                        form.Show();
                        form.Dock = DockStyle.Fill;
                        form.Parent = tab.SelectedTab;
                    }
                }
                else
                {
                    string formKey = TConst.frmPlanSRuku;
                    string formName = TUserPagesManage.getPageName(formKey);
                    if (!TUserRightsManage.HasRight(user.usertype, formKey))
                    {
                        TMsgBox.showMsg(Info.CommonNoPrivilege0 + formName + Info.CommonNoPrivilege);
                        return;
                    }
                    frmPlanSRuku form = new frmPlanSRuku();
                    form.SetProjectInfo(cp);
                    form.SetUserInfo(user);
                    // This SetInfo call takes no default-input flag, so the system Plan setting is
                    // not consulted in this branch.
                    form.SetInfo(null, true);
                    //打开添加
                    TabControl tab = this.Tag as TabControl;
                    // This tab text differs from the one used in the other branch, so each branch
                    // checks only for its own open tab.
                    string str2 = "入退入库";
                    if (!TFormUtil.tabControlCheckHave(tab, str2))
                    {
                        TabPage p1 = new TabPage(str2);
                        p1.ToolTipText = "计划管理";
                        p1.Tag = form;
                        // The image index differs from the other branch's, so the two tabs show
                        // different icons.
                        p1.ImageIndex = 65;
                        tab.TabPages.Add(p1);
                        tab.SelectTab(tab.TabPages.Count - 1);
                        form.FormBorderStyle = FormBorderStyle.None;

                        form.SetUserInfo(user);
                        form.TopLevel = false;
                        form.Show();
                        form.Dock = DockStyle.Fill;
                        form.Parent = tab.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                // Opening the tab involves no transaction, so a failure is only shown and logged.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }

        /// <summary>
        /// 计划下达、撤销下达、完结、解除完结用到的提示文字
        /// </summary>
        private static class Info
        {
            /// <summary>
            /// Being a property, each getter here calls pvlE7kMsLZB again on every read instead of
            /// holding a stored value.
            /// </summary>
            public static string maNotdata { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90804); } }
            public static string DefaultInputRemind { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732); } }
            /// <summary>
            /// The two no-privilege strings come from TConst and sit on either side of the page
            /// name in the refusal message.
            /// </summary>
            public static string CommonNoPrivilege0 { get { return TConst.NoAuthStr1; } }
            public static string CommonNoPrivilege { get { return TConst.NoAuthStr2; } }
            // 不是从订单生成的计划，库房号为空
            public const string DefaultNo = "";
            /// <summary>
            /// Each confirmation prompt is built as a phrase, then the plan code, then this suffix,
            /// for example ConfirmXiaDan + code + CommonQuestionMark.
            /// </summary>
            public const string CommonQuestionMark = "吗？";
            public const string ConfirmXiaDan = "确定要下达计划单";
            public const string CancelReSh = "确定要撤销下达计划单";
            public const string CommonWanjie = "确定要完结计划单";
            public const string JMDH = "确定要解除完结计划单";
            /// <summary>
            /// These four messages are shown when the status test of the matching handler fails,
            /// and nothing is written in that case.
            /// </summary>
            public const string onlyRegCanChange = "只有已登记或已审核的计划单才能下达！";
            public const string onlyReShenCanCancel = "只有已下达的计划单才能撤销下达！";
            public const string OnlyReSheAndActionCanWJDH = "只有执行中的计划单才能完结！";
            public const string OnlyFinishedCanCancel = "只有已完结的计划单才能解除完结！";
        }
    }
}
