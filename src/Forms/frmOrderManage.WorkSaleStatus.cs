/*
 * Two menu handlers move the order selected in grid dgv1 to its next status, and Dispose releases
 * the form's components. Each handler reads the order code from the first cell of the current row,
 * fetches the order again through TOrderManage, checks its status and asks the user to confirm. It
 * then updates the status and writes a log entry inside one TDBTransation. After a successful
 * update it reloads the current page with the form's shared filter and paging fields, steps back a
 * page if the reload comes back empty, reselects a row near the old position and loads that
 * order's goods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Microsoft.Reporting.WinForms;
using System.Web.UI.WebControls;

namespace JXC.Forms
{
    public partial class frmOrderManage : Form
    {

        /// <summary>
        /// The components container is disposed only when disposing is true; the base form's
        /// cleanup runs in every case.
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
        /// 选择工时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmWorking_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid makes the handler do nothing, with no message.
                if (this.dgv1.Rows.Count > 0)
                {
                    TOrder order = new TOrder();
                    order.OCode = dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage omg = new TOrderManage();
                    // The order is fetched again by the code in the first cell of the current row,
                    // and all status checks below use the returned object.
                    order = omg.GetOrderDataByCode(isDistributionN, dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString());

                    if (order == null)
                    {
                        //订单不存在，直接退出返回
                        TMsgBox.showMsg(LangInfo.GetAllLangInfo().MM00026);
                        return;
                    }

                    // Only an order in HasWorking can move to HasWorked; any other status shows a
                    // message and leaves the order unchanged.
                    if (order.OStatus == TConst.HasWorking)
                    {
                        // The prompt is two language strings with the order code between them; any
                        // answer other than Yes leaves the order unchanged.
                        if (TMsgBox.showAskTip(LangInfo.GetAllLangInfo().MM00102 + order.OCode + LangInfo.GetAllLangInfo().MM00118) == DialogResult.Yes)
                        {
                            // The status update and the log entry share one transaction, so an
                            // exception in either one goes to the catch block, which rolls back.
                            TDBTransation.BeginTransation();
                            order.OStatus = TConst.HasWorked;
                            order.OUpdateDate = TDate.getNowDateTime();
                            order.OUpdateUser = userInfo.username;
                            int uSt = order.UpdateStatus();

                            TLogHelper.LogDanJu(userInfo.username, this.Name.ToString(), projectInfo.ProjectCode, "", order.OCode, TConst.LogActionNameStatusUpdate,projectInfo.isStartLog);

                            TDBTransation.CommitTransation();

                            // The grid is refreshed only when UpdateStatus returns a positive
                            // count.
                            if (uSt > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                // The row index is taken before reloading, because SearchOnePageData
                                // replaces the grid rows.
                                int seleciIndex = this.dgv1.CurrentRow.Index;

                                int nowPage = 1;
                                // An empty page box, or one holding the language placeholder text,
                                // falls back to page 1. Non-numeric text makes int.Parse throw,
                                // which lands in the catch block.
                                if (this.txtPageNumber.Text.Trim() != "" && this.txtPageNumber.Text.Trim() != LangInfo.GetAllLangInfo().MM00061)
                                {
                                    nowPage = int.Parse(this.txtPageNumber.Text);
                                }
                                // The resolved page is stored in pageNumber, so later paging
                                // starts from it.
                                this.pageNumber = nowPage;
                                this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                                // The changed order may drop out of the current filter. If it was
                                // the only row on the page, the page is now empty, so the code
                                // steps back one page and recounts the total. For example, with 21
                                // rows and pageSize 20, page 2 holds one row; once that row leaves,
                                // page 1 is loaded instead.
                                if (this.dgv1.Rows.Count == 0)
                                {
                                    if (nowPage > 1)
                                    {
                                        nowPage--;
                                    }
                                    // recordCount is only recounted in this empty-page branch, so
                                    // the pager total can reflect the order that left the filter.
                                    this.recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                    this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM,PF, nowPage, pageSize);
                                }

                                if (this.dgv1.Rows.Count > 0)
                                {
                                    // If the old index still exists, the same position is
                                    // selected. After a row drops out, that position may now hold
                                    // the next order.
                                    if (seleciIndex >= 0 && seleciIndex < this.dgv1.Rows.Count)
                                    {
                                        this.dgv1.Rows[seleciIndex].Selected = true;
                                        this.dgv1.CurrentCell = this.dgv1.Rows[seleciIndex].Cells[0];
                                        string ocode = dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        // The goods list is reloaded for the newly selected order
                                        // so the two grids match.
                                        SearchGoodsByOrderCode(ocode);
                                    }
                                    else
                                    {
                                        // The old index is past the end. For example, old index 5
                                        // with 3 rows left becomes 4 and is then clamped to 2, the
                                        // last row.
                                        seleciIndex--;
                                        if (seleciIndex < 0)
                                        {
                                            seleciIndex = 0;
                                        }
                                        if (seleciIndex >= this.dgv1.Rows.Count)
                                        {
                                            seleciIndex = this.dgv1.Rows.Count - 1;
                                        }
                                        this.dgv1.Rows[seleciIndex].Selected = true;
                                        this.dgv1.CurrentCell = this.dgv1.Rows[seleciIndex].Cells[0];
                                        string ocode = dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(ocode);
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(LangInfo.GetAllLangInfo().MM00089);
                        return;
                    }
                }


            }
            catch (Exception eo)
            {
                // Any exception rolls back the transaction, closes the loading screen and shows
                // the message. It also writes an error log entry with the form's Text as the page
                // name.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(eo.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = eo.Message };
                log.ErrorLog();
            }
            finally
            {
                // This runs on every exit, including the early returns, so the loading screen
                // never stays open.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 选择销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmSale_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv1.Rows.Count > 0)
                {
                    TOrder order = new TOrder();
                    order.OCode = dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage omg = new TOrderManage();
                    // As in the working handler, the status checks use the order fetched again by
                    // the code in the current row's first cell.
                    order = omg.GetOrderDataByCode(isDistributionN, dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString());

                    if (order == null)
                    {
                        //订单不存在，直接退出返回
                        TMsgBox.showMsg(LangInfo.GetAllLangInfo().MM00026);
                        return;
                    }

                    // Three statuses can move to HasOver: HasWorked, HasSaled and HasReadyed. Any
                    // other status, HasWorking included, shows a message and returns.
                    if (order.OStatus == TConst.HasWorked || order.OStatus == TConst.HasSaled || order.OStatus == TConst.HasReadyed)
                    {
                        if (TMsgBox.showAskTip(LangInfo.GetAllLangInfo().MM00102 + order.OCode + LangInfo.GetAllLangInfo().MM00118) == DialogResult.Yes)
                        {
                            // The update and the log entry again share one transaction, which the
                            // catch block rolls back on any exception.
                            TDBTransation.BeginTransation();
                            order.OStatus = TConst.HasOver;
                            order.OUpdateDate = TDate.getNowDateTime();
                            order.OUpdateUser = userInfo.username;
                            int uSt = order.UpdateStatus();

                            TLogHelper.LogDanJu(userInfo.username, this.Name.ToString(), projectInfo.ProjectCode, "", order.OCode, TConst.LogActionNameStatusUpdate,projectInfo.isStartLog);

                            TDBTransation.CommitTransation();

                            // The refresh below follows the same steps as the working handler:
                            // reload the page, step back if empty, then reselect a row.
                            if (uSt > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();

                                // The index is read before the reload replaces the grid rows.
                                int seleciIndex = this.dgv1.CurrentRow.Index;

                                int nowPage = 1;
                                if (this.txtPageNumber.Text.Trim() != "" && this.txtPageNumber.Text.Trim() != LangInfo.GetAllLangInfo().MM00061)
                                {
                                    nowPage = int.Parse(this.txtPageNumber.Text);
                                }
                                this.pageNumber = nowPage;
                                this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, pageNumber, pageSize);
                                // The order may leave the current filter after the status change;
                                // an empty page moves back one page and recounts the total.
                                if (this.dgv1.Rows.Count == 0)
                                {
                                    if (nowPage > 1)
                                    {
                                        nowPage--;
                                    }
                                    this.recordCount = SearchOnePageDataTotalCount(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF);
                                    this.SearchOnePageData(isDistributionN, dataType, projectInfo.ProjectCode, ddzt, pm, pf, PM, PF, nowPage, pageSize);
                                }

                                if (this.dgv1.Rows.Count > 0)
                                {
                                    // The same position is kept when it still exists, so the row
                                    // below the changed order can become selected.
                                    if (seleciIndex >= 0 && seleciIndex < this.dgv1.Rows.Count)
                                    {
                                        this.dgv1.Rows[seleciIndex].Selected = true;
                                        this.dgv1.CurrentCell = this.dgv1.Rows[seleciIndex].Cells[0];
                                        string ocode = dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(ocode);
                                    }
                                    else
                                    {
                                        // The index is clamped into range, for example index 3
                                        // with 2 rows left ends at 1.
                                        seleciIndex--;
                                        if (seleciIndex < 0)
                                        {
                                            seleciIndex = 0;
                                        }
                                        if (seleciIndex >= this.dgv1.Rows.Count)
                                        {
                                            seleciIndex = this.dgv1.Rows.Count - 1;
                                        }
                                        this.dgv1.Rows[seleciIndex].Selected = true;
                                        this.dgv1.CurrentCell = this.dgv1.Rows[seleciIndex].Cells[0];
                                        string ocode = dgv1.Rows[this.dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(ocode);
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // This message differs from the working handler's because the accepted
                        // statuses differ.
                        TMsgBox.showMsg(LangInfo.GetAllLangInfo().MM00090);
                        return;
                    }
                }


            }
            catch (Exception eo)
            {
                // Errors are handled as in the working handler: roll back, close the loading
                // screen, show the message and write the error log.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(eo.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = eo.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
    }
}
