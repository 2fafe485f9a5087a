/*
 * Handles the order list's toolbar and grid events: paging, approving an order or undoing its
 * approval, starting a stock-out, printing and copying an order, and showing the details of the
 * selected row. Each action reads the order code from column 0 of the current dgv1 row and reloads
 * the full record through TOrderManage.GetOrderDataByCode before checking its status. After a
 * change, the grid is reloaded with SearchOnePageData, using the shared filter fields
 * (isDistributionN, dataType, ddzt, pm, pf, PM, PF) and the pageNumber/pageSize state, and the
 * previously selected row index is restored. Database writes are wrapped in TDBTransation
 * begin/commit calls, with a rollback in the catch block.
 */
namespace JXC.Forms
{
    #region using 

    using com.PelraVo;
    using com.PelraVo.Common;
    using JXC.Models;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;


    #endregion using
    public partial class frmOrderManage : System.Windows.Forms.Form
    {
        #region. Event

        /// <summary>
        /// PageDown_Click
        /// </summary>
        private void PageDown_Click(object sender, System.EventArgs e)
        {
            // Any exception is shown to the user and written to the log file under this form's
            // title. The finally block closes the loading screen on every exit.
            try
            {
                // The move happens only when there are records, the list is not on the last page
                // and pageNumber is not 0.
                if (recordCount > 0 && pageNumber != pageCount && pageNumber != 0)
                {
                    // The loading screen stays up while the page is fetched and is closed by the
                    // finally block, whether or not the search succeeds.
                    TLoadingHelper.ShowLoadingScreen();
                    // Example: with pageNumber 3 and pageCount 5, the grid loads page 4.
                    pageNumber = pageNumber + 1;
                    if (pageNumber > pageCount)
                    {
                        // Keeps the page number from passing pageCount.
                        pageNumber = pageCount;
                    }
                    // Passing the same filter fields as every other reload in this class keeps the
                    // current search criteria while the page changes.
                    this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                }
            }
            catch (Exception ex)
            {
                // The loading screen is closed here before the error box appears, and the finally
                // block closes it again afterwards.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// PageEnd_Click
        /// </summary>
        private void PageEnd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This uses the same guard as PageDown_Click, so nothing is reloaded when the list
                // is empty or already on the last page.
                if (recordCount > 0 && pageNumber != pageCount && pageNumber != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The list jumps straight to the last page. For example, with pageCount 7,
                    // page 7 is loaded whatever the current page is.
                    pageNumber = pageCount;
                    this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// toolStripButtonShenHe_Click
        /// </summary>
        private void toolStripButtonShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                // When the grid is empty, the button does nothing and no prompt is shown.
                if (dgv1.Rows.Count > 0)
                {
                    TOrder myTOrder = new TOrder();
                    // The code from column 0 is assigned here, but the next lookup replaces this
                    // object, so the status checks below use the stored record rather than the
                    // grid values.
                    myTOrder.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    TOrderManage temTOrderManage = new TOrderManage();
                    myTOrder = temTOrderManage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (myTOrder == null)
                    {
                        TMsgBox.showMsg("数据为空!");
                        return;
                    }
                    // Orders in HasReg status are approved, orders in HasShenHe are moved back to
                    // HasReg, and all other statuses are refused.
                    if (myTOrder.OStatus == TConst.HasReg)
                    {
                        if (TMsgBox.showAskTip("确定要审核单据:" + myTOrder.OCode + " 吗?") == DialogResult.Yes)
                        {
                            // The status update and its log entry sit between BeginTransation and
                            // CommitTransation. An exception from either one jumps to the catch
                            // block, which calls RollBackTransation before the commit is reached.
                            TDBTransation.BeginTransation();

                            myTOrder.OStatus = TConst.HasShenHe;
                            myTOrder.OShenHeUser = userInfo.username;
                            // The same timestamp and user are copied into the update fields, so
                            // the approval time and the last-update time match exactly.
                            myTOrder.OShenHeDate = TDate.getNowDateTime();

                            myTOrder.OUpdateDate = myTOrder.OShenHeDate;
                            myTOrder.OUpdateUser = myTOrder.OShenHeUser;
                            // rowM is the row count that UpdateStatusShenHe returns. The grid is
                            // refreshed only when it is greater than zero.
                            int rowM = myTOrder.UpdateStatusShenHe();

                            TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, "", myTOrder.OCode, TConst.LogActionNameShenHe, projectInfo.isStartLog);

                            TDBTransation.CommitTransation();
                            if (rowM > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                // The selected row index is saved before the reload so the same
                                // position can be reselected once the page is rebuilt.
                                int index = dgv1.CurrentRow.Index;
                                int page = 1;
                                // The current page number is read from txtPageNumber. An empty
                                // box or "0" falls back to page 1. A non-numeric value makes
                                // int.Parse throw, and the catch block handles it.
                                if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "0")
                                {
                                    page = int.Parse(txtPageNumber.Text);
                                }

                                // The shared pageNumber field is set to the page that was on
                                // screen, so the reload stays on that page.
                                pageNumber = page;

                                this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                                // A reload can come back empty, for example when the only row on
                                // the last page no longer matches the filter. In that case the
                                // previous page is loaded: with page 4 empty, page 3 is fetched
                                // and recordCount is recounted.
                                if (dgv1.Rows.Count == 0)
                                {
                                    if (page > 1)
                                    {
                                        page--;
                                    }
                                    // recordCount is recounted because the change may have removed
                                    // a row from the filtered result, and the paging guards depend
                                    // on this value.
                                    recordCount = this.SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                    this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, page, pageSize);
                                }

                                // The row is reselected only when the reloaded grid has rows, and
                                // SearchGoodsByOrderCode then shows that row's order.
                                if (dgv1.Rows.Count > 0)
                                {
                                    // If the saved index is still inside the reloaded grid, that
                                    // row is selected and its goods are shown.
                                    if (index >= 0 && index < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[index].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[index].Cells[0];
                                        string tOID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tOID);
                                    }
                                    else
                                    {
                                        // The saved index is out of range here. It is stepped back
                                        // by one and then clamped to the grid. Example: index 9
                                        // with only 8 rows left becomes 8, then is clamped to 7,
                                        // the last row.
                                        index--;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgv1.Rows.Count)
                                        {
                                            index = dgv1.Rows.Count - 1;
                                        }

                                        dgv1.Rows[index].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[index].Cells[0];
                                        string tOID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tOID);
                                    }
                                }
                            }
                        }
                    }
                    else if (myTOrder.OStatus == TConst.HasShenHe)
                    {
                        // Undoing an approval sets the status back to HasReg. The approval user
                        // and date are overwritten with the current user and time rather than
                        // being cleared.
                        if (TMsgBox.showAskTip("确定要撤消审核单据:" + myTOrder.OCode + " 吗?") == DialogResult.Yes)
                        {
                            myTOrder.OStatus = TConst.HasReg;
                            myTOrder.OShenHeUser = userInfo.username;
                            myTOrder.OShenHeDate = TDate.getNowDateTime();

                            myTOrder.OUpdateDate = myTOrder.OShenHeDate;
                            myTOrder.OUpdateUser = myTOrder.OShenHeUser;

                            // Unlike the approval branch, the fields are set before
                            // BeginTransation. Only the update and the log call run inside the
                            // transaction.
                            TDBTransation.BeginTransation();

                            int rowD = myTOrder.UpdateStatusShenHe();
                            TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, "", myTOrder.OCode, TConst.LogActionNameCancelShenHe, projectInfo.isStartLog);

                            TDBTransation.CommitTransation();
                            // After the undo, the grid is rebuilt with the same reload, fallback
                            // to the previous page, and reselection steps as the approval branch.
                            if (rowD > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                int index = dgv1.CurrentRow.Index;
                                int page = 1;
                                // The page is parsed the same way as in the approval branch.
                                if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "0")
                                {
                                    page = int.Parse(txtPageNumber.Text);
                                }

                                pageNumber = page;

                                this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                                if (dgv1.Rows.Count == 0)
                                {
                                    if (page > 1)
                                    {
                                        page--;
                                    }
                                    recordCount = this.SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                    this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, page, pageSize);
                                }

                                if (dgv1.Rows.Count > 0)
                                {
                                    if (index >= 0 && index < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[index].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[index].Cells[0];
                                        string tOID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tOID);
                                    }
                                    else
                                    {
                                        index--;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgv1.Rows.Count)
                                        {
                                            index = dgv1.Rows.Count - 1;
                                        }

                                        dgv1.Rows[index].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[index].Cells[0];
                                        string tOID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tOID);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any status other than HasReg or HasShenHe falls through to this message,
                        // and nothing is changed.
                        TMsgBox.showMsg("此单据不能审核,无法操作!");
                    }
                }
            }
            catch (Exception ex)
            {
                // RollBackTransation is called for every exception in this handler, including ones
                // raised after the commit while the grid is being reloaded.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void ToolStripButton1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// tsbStockOut_Click
        /// </summary>
        private void tsbStockOut_Click(object sender, EventArgs e)
        {
            try
            {
                // When the grid is empty, the handler returns without a message.
                if (dgv1.Rows.Count > 0)
                {
                    // A stock-out requires isDistributionN. The check runs before the order is loaded.
                    if (!isDistributionN)
                    {
                        TMsgBox.showMsg("你没有此权限,无法操作!");
                        return;
                    }

                    TOrder myTOrder = new TOrder();
                    myTOrder.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    TOrderManage temTOrderManage = new TOrderManage();
                    myTOrder = temTOrderManage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (myTOrder == null)
                    {
                        TMsgBox.showMsg("数据为空!");
                        return;
                    }
                    // Only these five statuses can go to the stock-out dialog. Every other status
                    // gets the refusal message below.
                    if (myTOrder.OStatus == TConst.HasShenHe || myTOrder.OStatus == TConst.HasCreate || myTOrder.OStatus == TConst.HasSaled || myTOrder.OStatus == TConst.HasWorked || myTOrder.OStatus == TConst.HasReadyed)
                    {
                        if (TMsgBox.showAskTip("确定要进行出库单:" + myTOrder.OCode + " 的出库操作吗?") == DialogResult.Yes)
                        {
                            // HasSaled orders need a second confirmation, and answering No stops
                            // the stock-out.
                            if (myTOrder.OStatus == TConst.HasSaled && TMsgBox.showAskTip("确定要操作此单据吗?") == DialogResult.No)
                            {
                                return;
                            }
                            // The stock-out form gets the user and project context, then the order
                            // code, today's date and OBaseNo through setInfo, before it is shown
                            // modally.
                            frmOrderXiaoshouCreate f = new frmOrderXiaoshouCreate();
                            f.ShowInTaskbar = false;
                            f.SetUserInfo(userInfo);
                            f.SetProjectInfo(projectInfo);
                            f.setInfo(isDistributionN, myTOrder.OCode, TDate.getNowDate(), myTOrder.OBaseNo);

                            // The grid is reloaded only when the dialog returns OK. Cancelling
                            // leaves the list untouched.
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                int index = dgv1.CurrentRow.Index;
                                int page = 1;
                                // The page is parsed the same way as in the approval handler, so a
                                // non-numeric page box sends control to the catch block.
                                if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "0")
                                {
                                    page = int.Parse(txtPageNumber.Text);
                                }

                                pageNumber = page;

                                this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                                // As in the approval handler, an empty reloaded page falls back to
                                // the previous page and recounts recordCount.
                                if (dgv1.Rows.Count == 0)
                                {
                                    if (page > 1)
                                    {
                                        page--;
                                    }
                                    recordCount = this.SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                    this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, page, pageSize);
                                }

                                if (dgv1.Rows.Count > 0)
                                {
                                    // The saved row is reselected if it still exists. Otherwise
                                    // the nearest valid row is chosen, as in the approval handler.
                                    if (index >= 0 && index < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[index].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[index].Cells[0];
                                        string tOID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tOID);
                                    }
                                    else
                                    {
                                        index--;
                                        if (index < 0)
                                        {
                                            index = 0;
                                        }
                                        if (index >= dgv1.Rows.Count)
                                        {
                                            index = dgv1.Rows.Count - 1;
                                        }

                                        dgv1.Rows[index].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[index].Cells[0];
                                        string tOID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tOID);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("此单据不能出库,无法操作!");
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch block calls no rollback, because this handler never begins a
                // transaction. Any writes happen inside the dialog.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void ToolStripButton4_Click(object sender, System.EventArgs e)
        {
        }

        private void ToolStripMenuItem5_Click(object sender, System.EventArgs e)
        {
        }

        private void ToolStripMenuItem7_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// ToolStripButton1_Click_1
        /// </summary>
        private void ToolStripButton1_Click_1(object sender, System.EventArgs e)
        {
            // This handler prints or previews the selected order. When the grid is empty, nothing
            // happens.
            if (dgv1.Rows.Count > 0)
            {
                try
                {
                    TOrder myTOrder = new TOrder();
                    myTOrder.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage temTOrderManage = new TOrderManage();
                    myTOrder = temTOrderManage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (myTOrder == null)
                    {
                        TMsgBox.showMsg("数据为空!");
                        return;
                    }
                    // Orders still in HasReg status cannot be previewed or printed until they are
                    // approved. Every other status goes on to the report.
                    if (myTOrder.OStatus == TConst.HasReg)
                    {
                        TMsgBox.showMsg("此单据未审核，请先审核再预览或打印!");
                        return;
                    }

                    // Report header values are collected here by key. Hashtable.Add throws on a
                    // duplicate key, so each key may be added only once.
                    Hashtable ht = new Hashtable();

                    ht.Add("OCode", myTOrder.OCode);
                    // The key OEndDtae is used as written.
                    ht.Add("OEndDtae", myTOrder.OEndDate);
                    ht.Add("ODate", myTOrder.ODate);

                    ht.Add("OJingbanren", myTOrder.OJingbanren);
                    ht.Add("CustomerName", myTOrder.CustomerName);
                    ht.Add("ProductBumenName", myTOrder.ProductBumenName);
                    ht.Add("OMemo", myTOrder.OMemo);

                    ht.Add("XiaDaBumenName", myTOrder.XiaDaBumenName);

                    ht.Add("OZongJia", myTOrder.OZongJia);
                    ht.Add("OBaseNo", myTOrder.OBaseNo);

                    TOrderGoodManage temTOrderGoodManage = new TOrderGoodManage();
                    // The report's detail rows come from GetOrderGoodsByCodeForDGV, while the copy
                    // handler reads the goods through GetOrderGoodsByCode instead.
                    DataTable dt = temTOrderGoodManage.GetOrderGoodsByCodeForDGV(myTOrder.OCode);

                    frmReport f3 = new frmReport();
                    // The report window is shown without a modal dialog, so this handler returns
                    // as soon as the window is open.
                    f3.ShowInTaskbar = true;
                    // When isAlert is set, prices are hidden whatever isAdmin says.
                    // Otherwise isAdmin decides.
                    bool isShowPrice = false;
                    if (this.isAlert)
                    {
                        //出入库单子据报表明细不显示单价和金额
                        isShowPrice = false;
                    }
                    else
                    {
                        if (this.isAdmin)
                        {
                            isShowPrice = true;
                        }
                        else
                        {
                            isShowPrice = false;
                        }
                    }
                    // isDistributionN selects the report type, Order when true and OrderS when false.
                    if (isDistributionN)
                    {
                        // isShowPrice is passed to the report together with the header table and
                        // the goods table.
                        f3.setInfo(TReportType.Order, ht, dt, isShowPrice, projectInfo, null);
                    }
                    else
                    {
                        f3.setInfo(TReportType.OrderS, ht, dt, isShowPrice, projectInfo, null);
                    }
                    f3.Show();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog LogInfo = new TLog(TConst.LogFileName);
                    LogInfo.PageName = this.Text;
                    LogInfo.Message = ex.Message;
                    LogInfo.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Creates a new order from the selected one. It gets a new code, today's date and HasReg
        /// status, and each goods line is copied inside one transaction. An order with no goods
        /// lines is not copied.
        /// </summary>
        private void BtnCopy_Click(object sender, System.EventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                try
                {
                    TOrder myTOrder = new TOrder();
                    myTOrder.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage temTOrderManage = new TOrderManage();
                    myTOrder = temTOrderManage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());

                    if (myTOrder == null)
                    {
                        TMsgBox.showMsg("数据为空!");
                        return;
                    }
                    // The copy is cancelled only when the answer is explicitly No.
                    if (TMsgBox.showAskTip("确定要复制此单据吗?") == DialogResult.No)
                    {
                        return;
                    }
                    TOrderGoodManage temTOrderGoodManage = new TOrderGoodManage();
                    // The column positions read by the loop below, 0 through 10, depend on the
                    // column order of the table this method returns.
                    DataTable dt = temTOrderGoodManage.GetOrderGoodsByCode(myTOrder.OCode);
                    // An order without detail lines is refused before any transaction starts.
                    if (dt.Rows.Count <= 0)
                    {
                        TMsgBox.showMsg("明细记录为空，无法复制单据!");
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();

                    // The order header insert and every goods insert share this transaction, so a
                    // failure at any line rolls back the whole copy through the catch block.
                    TDBTransation.BeginTransation();
                    TOrder insertTOrder = new TOrder();
                    // insertTOrder refers to the same object as myTOrder, so fields not reset
                    // below, such as the customer, the departments, OBaseNo and OZongJia, carry
                    // over from the source order.
                    insertTOrder = myTOrder;
                    // CreateCode supplies the new order's key, and the goods lines below are
                    // attached to this code.
                    insertTOrder.OCode = temTOrderManage.CreateCode();
                    insertTOrder.ODanhao = "";
                    insertTOrder.ODate = TDate.getNowDate();
                    insertTOrder.OEndDate = insertTOrder.ODate;
                    // The copy always starts unapproved, whatever status the source order had.
                    insertTOrder.OStatus = TConst.HasReg;
                    insertTOrder.OUpdateDate = TDate.getNowDateTime();
                    insertTOrder.OUpdateUser = userInfo.username;
                    insertTOrder.OMemo = "";
                    // rowI is the row count that Add returns. The goods lines are inserted only
                    // when it is greater than zero.
                    int rowI = insertTOrder.Add();

                    // The insert is logged before rowI is checked, so the log entry is written
                    // even if Add reports zero rows.
                    TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, "", insertTOrder.OCode, TConst.LogActionNameInsert, projectInfo.isStartLog);

                    if (rowI > 0)
                    {
                        // Each source goods row becomes a new TOrderGood under the new order code,
                        // with the update user, project and goods date refreshed.
                        for (int fI = 0; fI < dt.Rows.Count; fI++)
                        {
                            TOrderGood insertTOrderGood = new TOrderGood();
                            insertTOrderGood.OCode = insertTOrder.OCode;
                            insertTOrderGood.OGoodCode = dt.Rows[fI][0].ToString();
                            // A DBNull cell turns into an empty string, and decimal.Parse then
                            // throws a FormatException. That sends the copy to the catch block,
                            // which rolls it back.
                            insertTOrderGood.OGoodNum = decimal.Parse(dt.Rows[fI][1].ToString());
                            insertTOrderGood.OGoodPrice = decimal.Parse(dt.Rows[fI][2].ToString());
                            insertTOrderGood.OGoodZongJia = decimal.Parse(dt.Rows[fI][3].ToString());
                            insertTOrderGood.OGoodMemo = dt.Rows[fI][4].ToString();
                            insertTOrderGood.OGoodWeight = decimal.Parse(dt.Rows[fI][5].ToString());
                            insertTOrderGood.OGoodSize = decimal.Parse(dt.Rows[fI][6].ToString());
                            insertTOrderGood.OGoodIsOk = dt.Rows[fI][7].ToString();
                            insertTOrderGood.OSupplyNo = dt.Rows[fI][8].ToString();
                            insertTOrderGood.OIsCaigou = dt.Rows[fI][9].ToString();
                            insertTOrderGood.OIsBOM = dt.Rows[fI][10].ToString();

                            insertTOrderGood.OUpdateDate = TDate.getNowDateTime();
                            insertTOrderGood.OUpdateUser = userInfo.username;
                            insertTOrderGood.ProjectCode = projectInfo.ProjectCode;
                            // The goods date is set to today, just as the order date is, rather
                            // than copied from the source line.
                            insertTOrderGood.OGoodDate = TDate.getNowDate();

                            insertTOrderGood.Add();
                        }
                    }
                    // The commit happens even when rowI was zero and no goods lines were inserted.
                    TDBTransation.CommitTransation();
                    TLoadingHelper.CloseForm();

                    TMsgBox.showMsg("成功复制此单据.");
                    // The refresh handler is called directly with this click's arguments to reload
                    // the list, so the new order appears.
                    toolStripButtonRefresh_Click(sender, e);
                }
                catch (Exception ex)
                {
                    // Rolling back here undoes the header and any goods lines already inserted in
                    // this copy.
                    TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog LogInfo = new TLog(TConst.LogFileName);
                    LogInfo.PageName = this.Text;
                    LogInfo.Message = ex.Message;
                    LogInfo.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// toolStripButtonFirstPage_Click
        /// </summary>
        private void toolStripButtonFirstPage_Click(object sender, EventArgs e)
        {
            // This handler jumps to the page number typed into toolStripTextBox3, checking it
            // against the total shown in lblTotalPageNumber.
            try
            {
                // The jump needs records, a non-empty integer in toolStripTextBox3, a non-empty
                // non-zero lblTotalPageNumber and a current page other than "0".
                if (recordCount > 0 && toolStripTextBox3.Text.Trim() != "" && lblTotalPageNumber.Text.Trim() != "" && lblTotalPageNumber.Text.Trim() != "0" && txtPageNumber.Text != "0" && TString.isInteger(toolStripTextBox3.Text.Trim()))
                {
                    // The value is already known to be an integer here, because TString.isInteger
                    // is checked in the condition above.
                    int i = int.Parse(toolStripTextBox3.Text.Trim());
                    // The target must lie between 1 and the value in lblTotalPageNumber and differ
                    // from the current page, so the page on screen is not reloaded.
                    if (i >= 1 && i <= int.Parse(lblTotalPageNumber.Text) && txtPageNumber.Text != toolStripTextBox3.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        pageNumber = i;

                        // Example: with lblTotalPageNumber "5", txtPageNumber "2" and a typed
                        // value of "4", page 4 is loaded. A typed value of "2" or "6" causes no
                        // reload.
                        this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// dgvList_SelectionChanged
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            // When the selected row changes, the lower grid is refreshed with that row's order
            // goods. The method has no finally block and no loading screen.
            try
            {
                if (dgv1.CurrentRow != null)
                {
                    if (dgv1.Rows.Count > 0)
                    {
                        // The order code is taken from column 0 of the current row, like every
                        // other handler here.
                        string tOID = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                        SearchGoodsByOrderCode(tOID);
                    }
                    else
                    {
                        // BuildDGV2 is called instead of the goods search when the grid has a
                        // current row but a row count of zero.
                        BuildDGV2();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
        }
        #endregion. Event
    }
}
