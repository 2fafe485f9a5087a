/*
 * Handles the menu and form events of the order management form's order grid dgv1: printing the
 * selected order, viewing its attachments, opening one of two edit dialogs, collapsing the detail
 * panel, numbering grid rows and recording the search-type choice. The print, attachment and edit
 * handlers each read the order code from column 0 of dgv1's current row and load that order
 * through TOrderManage.GetOrderDataByCode with isDistributionN. When no order comes back, they
 * stop with a message. The edit handlers check the order status and the depth of its goods
 * structure under a loading screen, then show a modal dialog; on OK they re-run the paged search
 * with the filter state kept on the form and reselect a row so SearchGoodsByOrderCode refills the
 * goods view. Handlers with a try block show the exception message and write it to
 * TConst.LogFileName through TLog, using the form caption as the page name.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;

using com.PelraVo.Common;
using JXC.Models;
using Microsoft.Reporting.WinForms;

namespace JXC.Forms
{
    public partial class frmOrderManage : Form
    {
        #region 成员方法

        /// <summary>
        /// 查看详细
        /// </summary>
        /// <param name="sender">值</param>
        /// <param name="e">值</param>
        private void 打印详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception, including the one thrown when there is no current row or column 0
            // holds a null value, lands in the catch. The catch closes any loading screen, shows
            // the message and logs it.
            try
            {
                // With an empty grid the handler does nothing at all.
                if (dgv1.Rows.Count > 0)
                {
                    TOrder mOdj = new TOrder();
                    mOdj.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage omanage = new TOrderManage();
                    // The order is loaded by the code in column 0 of the current row, with
                    // isDistributionN passed along; a null result means no order with that code
                    // was found.
                    mOdj = omanage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (mOdj == null)
                    {
                        TMsgBox.showMsg("指定生产单据不存在！");
                        return;
                    }
                    // Orders whose status equals TConst.HasReg are refused with a message; an
                    // order in any other status may be printed.
                    if (mOdj.OStatus == TConst.HasReg)
                    {
                        TMsgBox.showMsg("该单据状态尚未登记入库，不能打印入库单！");
                        return;
                    }
                    // These keys are the names frmReport.setInfo receives next to the goods table.
                    // Hashtable.Add throws on a repeated key, so each name may appear only once.
                    Hashtable hsan = new Hashtable();
                    hsan.Add("OCode", mOdj.OCode);
                    hsan.Add("OEndDate", mOdj.OEndDate);
                    hsan.Add("ODate", mOdj.ODate);
                    hsan.Add("OJingbanren", mOdj.OJingbanren);
                    hsan.Add("CustomerName", mOdj.CustomerName);
                    hsan.Add("ProductBumen", mOdj.ProductBumenName);
                    hsan.Add("OMemo", mOdj.OMemo);

                    hsan.Add("XiaDaBumen", mOdj.XiaDaBumenName);
                    hsan.Add("OZongJia", mOdj.OZongJia);
                    hsan.Add("OBaseNo", mOdj.OBaseNo);

                    TOrderGoodManage mOrderGoodManage = new TOrderGoodManage();
                    // The order's goods rows, as laid out for the grid, become the report's data
                    // table.
                    DataTable mTable = mOrderGoodManage.GetOrderGoodsByCodeForDGV(mOdj.OCode);
                    frmReport frm = new frmReport();
                    frm.ShowInTaskbar = true;
                    // Passing false is the only difference from 打印入库单详细ToolStripMenuItem_Click,
                    // which passes true.
                    bool dayinxiaoji = false;
                    frm.setInfo(TReportType.Order, hsan, mTable, dayinxiaoji, this.projectInfo, null);
                    // Show is modeless, so the report window stays open while the order grid
                    // remains usable.
                    frm.Show();

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog m_Log = new TLog(TConst.LogFileName);
                m_Log.PageName = this.Text;
                m_Log.Message = ex.Message;
                m_Log.ErrorLog();
            }
        }

        /// <summary>
        /// 设置列显示方式
        /// </summary>
        /// <param name="sender">值</param>
        /// <param name="e">值</param>
        private void frmOrderManage_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, once the form is first displayed, for both dgv1 and dgv2.
            TFormUtil.ForceDGVColumFill(dgv1);
            TFormUtil.ForceDGVColumFill(dgv2);
           
        }

        /// <summary>
        /// 显示行号
        /// </summary>
        /// <param name="sender">值</param>
        /// <param name="e">值</param>
        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The header shows the 1-based row position formatted through
                // TConst.RowHeaderCell: the row at index 0 gets 1, and index 4 gets 5. Because
                // this runs on each row state change, new rows get their number as they appear.
                e.Row.HeaderCell.Value = string.Format(TConst.RowHeaderCell, e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog m_Log = new TLog(TConst.LogFileName);
                m_Log.PageName = this.Text;
                m_Log.Message = ex.Message;
                m_Log.ErrorLog();
            }
        }

        /// <summary>
        /// 查看附件
        /// </summary>
        /// <param name="sender">值</param>
        /// <param name="e">值</param>
        private void search2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The attachment viewer opens only when both TConst.isSupportFileDB and
                // TConst.IsServer are true; otherwise the menu item does nothing.
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    if (dgv1.Rows.Count > 0)
                    {
                        TOrder mOdj = new TOrder();
                        mOdj.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                        TOrderManage omanage = new TOrderManage();
                        // The lookup only confirms that the order exists; the viewer receives the
                        // code string, not this object.
                        TOrder obj = omanage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                        if (obj == null)
                        {
                            TMsgBox.showMsg("指定生产单据不存在！");
                            return;
                        }
                        string odjcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                        frmDanJuAttachView frm = new frmDanJuAttachView();
                        // User and project info are handed to the viewer before setInfo and the
                        // modal ShowDialog call.
                        frm.SetUserInfo(this.userInfo);
                        frm.SetProjectInfo(this.projectInfo);
                        frm.setInfo(odjcode, TDanJuType.Order);
                        frm.ShowDialog();

                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog m_Log = new TLog(TConst.LogFileName);
                m_Log.PageName = this.Text;
                m_Log.Message = ex.Message;
                m_Log.ErrorLog();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender">值</param>
        /// <param name="e">值</param>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TOrder mOdj = new TOrder();
                    mOdj.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage omanage = new TOrderManage();
                    mOdj = omanage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (mOdj == null)
                    {
                        TMsgBox.showMsg("指定生产单据不存在！");
                        return;
                    }
                    // Only orders whose status is HasShenHe, HasCreate or HasSaled may be edited;
                    // any other status gets the message in the else branch.
                    if (mOdj.OStatus == TConst.HasShenHe || mOdj.OStatus == TConst.HasCreate || mOdj.OStatus == TConst.HasSaled)
                    {
                        // The loading screen covers the depth check. Each early return closes it,
                        // and the finally block closes it again on every path.
                        TLoadingHelper.ShowLoadingScreen();

                        int maxCheckLayer = 0;
                        // For each goods row, the value in column 0 is passed to GetXunHuanLayers
                        // with a counter seeded at 2 and passed by reference, and the value the
                        // call leaves behind is kept. The loop stops at the first row whose value
                        // exceeds 10, so the test after the loop sees that row's value, or else
                        // the last row's. For example, values 3, 12, 4 stop at 12 and editing is
                        // refused; values 3, 4 leave 4 and the dialog opens. With no goods rows
                        // the value stays 0.
                        DataTable mTempDataTable = TOrderGoodManage.GetOrderGoods(mOdj.OCode);
                        for (int index = 0; index < mTempDataTable.Rows.Count; index++)
                        {
                            int layers = 2;
                            TOrderGoodManage.GetXunHuanLayers(mTempDataTable.Rows[index][0].ToString(), ref layers);
                            maxCheckLayer = layers;
                            if (layers > 10)
                            {
                                break;
                            }
                        }
                        if (maxCheckLayer > 10)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("生产单发现组织结构较深，请联系技术人员！");
                            return;
                        }

                        // The loading screen is closed before the modal dialog opens, so it is not
                        // left up while the dialog waits for the user.
                        TLoadingHelper.CloseForm();

                        frmOrderDetailView frm = new frmOrderDetailView();
                        frm.ShowInTaskbar = true;
                        frm.SetUserInfo(this.userInfo);
                        frm.SetProjectInfo(this.projectInfo);
                        frm.SetInfo(mOdj);
                        // Only an OK result triggers the reload; with any other result the grid is
                        // left as it was.
                        DialogResult sresult = frm.ShowDialog();
                        if (sresult == DialogResult.OK)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            // Save the current row index before reloading. After SearchOnePageData
                            // the grid holds new rows, and CurrentRow no longer points at the
                            // edited order.
                            int rows = dgv1.CurrentRow.Index;
                            // The page defaults to 1; otherwise the text of txtPageNumber is
                            // parsed, and int.Parse throws on non-numeric text, which ends in the
                            // catch.
                            int page = 1;
                            if (this.txtPageNumber.Text.Trim() != "" && this.txtPageNumber.Text.Trim() != "1 ")
                            {
                                page = int.Parse(this.txtPageNumber.Text);
                            }
                            this.pageNumber = page;
                            // Re-runs the same search with the filter fields stored on the form,
                            // so the grid shows the order's values after the edit.
                            SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, this.pageNumber, this.pageSize);
                            // An empty page after the reload means no records reach this page any
                            // more. The code then steps back one page when above page 1, refreshes
                            // recordCount and loads that page. For example, page 3 returning 0
                            // rows leads to page 2 being loaded.
                            if (this.dgv1.Rows.Count == 0)
                            {
                                if (page > 1)
                                {
                                    page--;
                                }
                                this.recordCount = SearchOnePageDataTotalCount(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF);
                                SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, page, this.pageSize);
                            }
                            // If the saved index still lies inside the reloaded rows, that row is
                            // selected. Setting CurrentCell makes it the current row, and its code
                            // refills the goods view through SearchGoodsByOrderCode.
                            if (this.dgv1.Rows.Count > 0)
                            {
                                if (rows >= 0 && rows < dgv1.Rows.Count)
                                {
                                    dgv1.Rows[rows].Selected = true;
                                    dgv1.CurrentCell = dgv1.Rows[rows].Cells[0];
                                    string modelcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                    SearchGoodsByOrderCode(modelcode);
                                }
                                else
                                {
                                    // When the saved index is out of range, it steps back one and
                                    // is clamped into 0..Count-1. For example, saved index 7 on a
                                    // page now holding 3 rows becomes 6 and is then clamped to 2,
                                    // the last row.
                                    rows = rows - 1;
                                    if (rows < 0)
                                    {
                                        rows = 0;
                                    }
                                    if (rows >= dgv1.Rows.Count)
                                    {
                                        rows = dgv1.Rows.Count - 1;
                                    }
                                    dgv1.Rows[rows].Selected = true;
                                    dgv1.CurrentCell = dgv1.Rows[rows].Cells[0];
                                    string modelcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                    SearchGoodsByOrderCode(modelcode);
                                }

                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该生产单据状态不正常，只有新增、已审核和已销售的生产单可以修改！");
                    }

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog m_Log = new TLog(TConst.LogFileName);
                m_Log.PageName = this.Text;
                m_Log.Message = ex.Message;
                m_Log.ErrorLog();
            }
            finally
            {
                // Closes the loading screen on every exit, including the early returns and a
                // dialog result other than OK.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Follows the same flow as editToolStripMenuItem_Click, except that the depth counter
        /// starts at 0, the limit is 9 and the dialog is frmOrderDetailViewBom.
        /// </summary>
        private void editSellBomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TOrder mOdj = new TOrder();
                    mOdj.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage omanage = new TOrderManage();
                    mOdj = omanage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (mOdj == null)
                    {
                        TMsgBox.showMsg("指定生产单据不存在！");
                        return;
                    }
                    if (mOdj.OStatus == TConst.HasShenHe || mOdj.OStatus == TConst.HasCreate || mOdj.OStatus == TConst.HasSaled)
                    {
                        TLoadingHelper.ShowLoadingScreen();

                        int maxCheckLayer = 0;
                        DataTable mTempDataTable = TOrderGoodManage.GetOrderGoods(mOdj.OCode);
                        for (int index = 0; index < mTempDataTable.Rows.Count; index++)
                        {
                            // The counter is seeded at 0 here, against 2 in the other edit
                            // handler. A row whose value exceeds 9 stops the loop and refuses
                            // editing; for example, values 5, 10 stop at 10.
                            int layers = 0;
                            TOrderGoodManage.GetXunHuanLayers(mTempDataTable.Rows[index][0].ToString(), ref layers);
                            maxCheckLayer = layers;
                            if (layers > 9)
                            {
                                break;
                            }
                        }
                        if (maxCheckLayer > 9)
                        {
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("发现产品组织结构较深，标识码可能多次清空！");
                            return;
                        }

                        // The loading screen is closed before the modal dialog opens, as in the
                        // other edit handler.
                        TLoadingHelper.CloseForm();

                        frmOrderDetailViewBom frm = new frmOrderDetailViewBom();
                        frm.ShowInTaskbar = true;
                        frm.SetUserInfo(this.userInfo);
                        frm.SetProjectInfo(this.projectInfo);
                        frm.SetInfo(mOdj);
                        DialogResult sresult = frm.ShowDialog();
                        if (sresult == DialogResult.OK)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            // The index is saved before the reload for the same reason noted in
                            // editToolStripMenuItem_Click: the grid's rows are replaced by
                            // SearchOnePageData.
                            int rows = dgv1.CurrentRow.Index;
                            int page = 1;
                            // The page defaults to 1, otherwise it is parsed from txtPageNumber;
                            // non-numeric text makes int.Parse throw into the catch.
                            if (this.txtPageNumber.Text.Trim() != "" && this.txtPageNumber.Text.Trim() != "1 ")
                            {
                                page = int.Parse(this.txtPageNumber.Text);
                            }
                            this.pageNumber = page;
                            SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, this.pageNumber, this.pageSize);
                            // Empty-page fallback: step back one page when above page 1, recount
                            // the records and load that page.
                            if (this.dgv1.Rows.Count == 0)
                            {
                                if (page > 1)
                                {
                                    page--;
                                }
                                this.recordCount = SearchOnePageDataTotalCount(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF);
                                SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, page, this.pageSize);
                            }
                            if (this.dgv1.Rows.Count > 0)
                            {
                                // The saved row is reselected when it is still in range, and its
                                // code refills the goods view.
                                if (rows >= 0 && rows < dgv1.Rows.Count)
                                {
                                    dgv1.Rows[rows].Selected = true;
                                    dgv1.CurrentCell = dgv1.Rows[rows].Cells[0];
                                    string modelcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                    SearchGoodsByOrderCode(modelcode);
                                }
                                else
                                {
                                    // Out of range: step back one and clamp into 0..Count-1, so a
                                    // saved index 7 on a 3-row page ends at row 2.
                                    rows = rows - 1;
                                    if (rows < 0)
                                    {
                                        rows = 0;
                                    }
                                    if (rows >= dgv1.Rows.Count)
                                    {
                                        rows = dgv1.Rows.Count - 1;
                                    }
                                    dgv1.Rows[rows].Selected = true;
                                    dgv1.CurrentCell = dgv1.Rows[rows].Cells[0];
                                    string modelcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                    SearchGoodsByOrderCode(modelcode);
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该生产单据状态不正常，只有新增、已审核和已销售的生产单可以修改！");
                    }

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog m_Log = new TLog(TConst.LogFileName);
                m_Log.PageName = this.Text;
                m_Log.Message = ex.Message;
                m_Log.ErrorLog();
            }
            finally
            {
                // Closes the loading screen on every exit path, the early returns included.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Toggles the second panel of panelShow: a collapsed panel is shown again, and a visible
        /// one is collapsed.
        /// </summary>
        private void 隐藏明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.panelShow.Panel2Collapsed)
            {
                this.panelShow.Panel2Collapsed = false;
            }
            else
            {
                this.panelShow.Panel2Collapsed = true;
            }
        }

        #endregion

        /// <summary>
        /// Numbers the row headers in the same way as dgv_RowStateChanged, 1-based through
        /// TConst.RowHeaderCell, for whichever grid raises the event.
        /// </summary>
        private void DataGridView1New_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format(TConst.RowHeaderCell, e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog m_Log = new TLog(TConst.LogFileName);
                m_Log.PageName = this.Text;
                m_Log.Message = ex.Message;
                m_Log.ErrorLog();
            }
        }

        /// <summary>
        /// Matches 打印详细ToolStripMenuItem_Click except that dayinxiaoji is true and the grid row
        /// check sits outside the try. An empty grid therefore skips the try entirely.
        /// </summary>
        private void 打印入库单详细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                try
                {
                    TOrder mOdj = new TOrder();
                    mOdj.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();

                    TOrderManage omanage = new TOrderManage();
                    mOdj = omanage.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (mOdj == null)
                    {
                        TMsgBox.showMsg("指定生产单据不存在！");
                        return;
                    }
                    // Orders with status TConst.HasReg are refused with a message before any
                    // report data is gathered.
                    if (mOdj.OStatus == TConst.HasReg)
                    {
                        TMsgBox.showMsg("该单据状态尚未登记入库，不能打印入库单！");
                        return;
                    }

                    // These are the same report parameter names as in the other print handler,
                    // each added once, since Hashtable.Add throws on a duplicate key.
                    Hashtable hsan = new Hashtable();
                    hsan.Add("OCode", mOdj.OCode);
                    hsan.Add("OEndDate", mOdj.OEndDate);
                    hsan.Add("ODate", mOdj.ODate);
                    hsan.Add("OJingbanren", mOdj.OJingbanren);
                    hsan.Add("CustomerName", mOdj.CustomerName);
                    hsan.Add("ProductBumen", mOdj.ProductBumenName);
                    hsan.Add("OMemo", mOdj.OMemo);

                    hsan.Add("XiaDaBumen", mOdj.XiaDaBumenName);
                    hsan.Add("OZongJia", mOdj.OZongJia);
                    hsan.Add("OBaseNo", mOdj.OBaseNo);

                    TOrderGoodManage mOrderGoodManage = new TOrderGoodManage();
                    DataTable mTable = mOrderGoodManage.GetOrderGoodsByCodeForDGV(mOdj.OCode);
                    frmReport frm = new frmReport();
                    frm.ShowInTaskbar = true;
                    // True is passed to frmReport.setInfo here, where the other print handler
                    // passes false.
                    bool dayinxiaoji = true;
                    frm.setInfo(TReportType.Order, hsan, mTable, dayinxiaoji, this.projectInfo, null);
                    // The report opens modeless, so the handler returns right after showing it.
                    frm.Show();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog m_Log = new TLog(TConst.LogFileName);
                    m_Log.PageName = this.Text;
                    m_Log.Message = ex.Message;
                    m_Log.ErrorLog();
                }
            }
        }

        private void dgv_DataError(object sender, EventArgs e)
        {

        }

        private void toolStripComboBoxsearchtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 sets isDistributionC to true; any other index sets it to false.
            if (this.cbISIn.SelectedIndex == 0)
            {
                this.isDistributionC = true;
            }
            else
            {
                this.isDistributionC = false;
            }
        }
    }
}
