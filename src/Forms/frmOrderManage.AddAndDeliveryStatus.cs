/*
 * Handles the toolbar actions of frmOrderManage's order grid. One handler opens a blank order
 * editor inside a tab of the host TabControl. The others move the order selected in dgv1 to a new
 * status. Each status handler takes the order code from column 0 of dgv1's current row and reloads
 * the order through TOrderManage.GetOrderDataByCode. It checks the stored status against an
 * allowed set, asks the user to confirm, and writes inside a TDBTransation. It then rebuilds the
 * current page with SearchOnePageData and reselects a row so SearchGoodsByOrderCode refreshes the
 * goods detail. Paging and filter fields of this form (pageNumber, pageSize, recordCount,
 * dataType, ddzt, pm, pf, PM, PF) are read and written by every refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public partial class frmOrderManage : Form
    {
        /// <summary>
        /// 添加出入库单
        /// </summary>       
        private void AddStockInButton_Click(object sender, EventArgs e)
        {
            // Any exception from the rights lookup, building the editor or touching the tab
            // control is caught below. It is shown and logged instead of leaving the click
            // handler.
            try
            {
                // isDistributionN picks between the outbound form (frmOrder) and the requisition form
                // (frmOrderS). It is also passed to GetOrderDataByCode and SearchOnePageData in the
                // handlers below.
                if (this.isDistributionN)
                {
                    // The rights check uses the page code for the outbound editor, and the page
                    // name is looked up only to build the refusal message.
                    string PageCode = TConst.PageOrder;
                    string PageName = TUserPagesManage.getPageName(PageCode);
                    //判断用户是否有该权限
                    if (!TUserRightsManage.HasRight(userInfo.usertype, PageCode))
                    {
                        // Returning here means no editor is built and no tab is touched.
                        TMsgBox.showMsg("您所属的用户组没有（" + PageName + "）模块的访问权限！");
                        return;
                    }
                    // User and project info are handed to the editor before SetInfo, so SetInfo
                    // runs on a form that already has both; a fresh, empty TOrder is what it
                    // receives.
                    frmOrder frm = new frmOrder();
                    TOrder mo = new TOrder();
                    frm.SetUserInfo(this.userInfo);
                    frm.SetProjectInfo(projectInfo);
                    // is4 becomes true only when the project's system info has Order1 equal to
                    // TConst.Yes, and it is passed as SetInfo's third argument. The requisition
                    // branch's frmOrderS.SetInfo takes no such argument.
                    bool is4 = false;
                    if (TSysInfo.GetSysInfo(this.projectInfo.ProjectCode).Order1 == TConst.Yes)
                    {
                        is4 = true;
                    }
                    frm.SetInfo(mo, true, is4);
                    // The tab title is also the key for tabControlCheckHave. If a tab with this
                    // title already exists, no page is added and the frm built above is never
                    // shown.
                    string tabname = "出库";
                    // The host TabControl comes from this form's Tag through an as cast, so a Tag
                    // of any other type yields null here.
                    TabControl tab = this.Tag as TabControl;
                    if (!TFormUtil.tabControlCheckHave(tab, tabname))
                    {
                        TabPage page = new TabPage(tabname);
                        // The tooltip text is the only hint shown to the user on the tab itself.
                        // Page.Tag keeps a reference to the embedded form so code holding the page
                        // can reach it.
                        page.ToolTipText = "双击关闭";
                        page.Tag = frm;
                        // Icon index into the tab control's image list; the two branches use
                        // different icons.
                        page.ImageIndex = 63;
                        tab.TabPages.Add(page);
                        //设置新添加的标签为选择状态
                        tab.SelectTab(tab.TabPages.Count - 1);

                        // A Form can only be given a Parent control after TopLevel is false.
                        // Setting Parent on a top-level form raises an exception in WinForms, so
                        // this order of steps matters.
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = DockStyle.Fill;
                        // SelectedTab is the page just added, because SelectTab ran right after
                        // TabPages.Add. The editor therefore fills the new page and not whichever
                        // tab was open before.
                        frm.Parent = tab.SelectedTab;
                    }    
                }
                else
                {
                    // Same steps as the outbound branch, but with the requisition editor's page
                    // code for the rights check.
                    string PageCode = TConst.PageOrderS;
                    string PageName = TUserPagesManage.getPageName(PageCode);
                    //判断用户是否有该权限
                    if (!TUserRightsManage.HasRight(userInfo.usertype, PageCode))
                    {
                        TMsgBox.showMsg("您所属的用户组没有（" + PageName + "）模块的访问权限！");
                        return;
                    }
                    frmOrderS frm = new frmOrderS();
                    TOrder mo = new TOrder();
                    frm.SetUserInfo(this.userInfo);
                    frm.SetProjectInfo(projectInfo);
                    // This editor's SetInfo takes only the order and the flag, with no
                    // project-dependent third argument.
                    frm.SetInfo(mo, true);
                    // A distinct title lets an outbound editor and a requisition editor be open at
                    // the same time, and each is still limited to one tab.
                    string tabname = "领用";
                    TabControl tab = this.Tag as TabControl;
                    if (!TFormUtil.tabControlCheckHave(tab, tabname))
                    {
                        TabPage page = new TabPage(tabname);
                        page.ToolTipText = "双击关闭";
                        page.Tag = frm;
                        // Different icon index from the outbound tab, so the two editors are
                        // distinguishable.
                        page.ImageIndex = 96;
                        tab.TabPages.Add(page);
                        //设置新添加的标签为选择状态
                        tab.SelectTab(tab.TabPages.Count - 1);

                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = DockStyle.Fill;
                        frm.Parent = tab.SelectedTab;
                    }
                }
            }
            catch (Exception err)
            {
                // The message is shown first, then written to the log file with this form's
                // caption as the page name.
                TMsgBox.showError(err.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = err.Message;
                myLog.ErrorLog();
            }           
        }

        /// <summary>
        /// 出库单提交订单
        /// </summary>      
        private void Action_submit(object sender, EventArgs e)
        {
            // The finally block closes the loading screen on every exit, including the early
            // returns and the path where it was never shown.
            try
            {
                // With an empty grid the handler does nothing, and the confirmation is asked
                // before any database read.
                if (dgv1.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("您确定要把该订单提交生产吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    TOrder mo = new TOrder();
                    mo.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();                
                    TOrderManage dal = new TOrderManage();
                    // The order is reloaded from the database by its code, so the status test
                    // below uses the stored status and not what the grid last displayed.
                    mo = dal.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    // Null here means the code in the grid no longer matches a stored order, for
                    // example after another user deleted it.
                    if (mo == null)
                    {
                        TMsgBox.showMsg("订单编号不存在！");
                        return;
                    }
                    // Only orders in HasShenHe, HasCreate or HasSaled may be submitted; any other
                    // status falls to the message at the end of this block.
                    if (mo.OStatus == TConst.HasShenHe || mo.OStatus == TConst.HasCreate || mo.OStatus == TConst.HasSaled)
                    {
                        //等待生产
                        TLoadingHelper.ShowLoadingScreen();
                        TPlanManage dal2 = new TPlanManage();
                        TOrderGoodManage dalog = new TOrderGoodManage();
                        // These are the order's goods rows, read by column position below. With no
                        // rows, no plan is created, but the status update and commit further down
                        // still run.
                        DataTable dt = dalog.GetOrderGoodsByCodeForDGV(mo.OCode);
                        if (dt.Rows.Count > 0)
                        {
                            //添加生产计划  
                            TDBTransation.BeginTransation();
                            //获取生产计划编号
                            string pcode = dal2.CreateCode() + TString.IntToThreeByteLenthString(888);
                            // The same pcode is written to the plan and to every TPlanGood. That
                            // shared value is what ties the goods rows to this plan.
                            TPlan plan = new TPlan();
                            plan.OCode = pcode;
                            plan.ODanhao = mo.ODanhao;
                            plan.ODate = TDate.getNowDate();
                            plan.OEndDate = mo.OEndDate;
                            // The memo prefix depends on whether ODanhao is blank after Trim.
                            // ODanhao passes through TUtil.ReplaceSQLSpecialChar before being
                            // joined, while OMemo is appended as it is.
                            if (mo.ODanhao.Trim() != "")
                            {
                                plan.OMemo = "订单号：" + TUtil.ReplaceSQLSpecialChar(mo.ODanhao) + "，" + mo.OMemo;//生产计划备注
                            }
                            else
                            {
                                plan.OMemo = "订单备注：" + mo.OMemo;//生产计划备注
                            }                       
                            // The plan starts with a zero total and TConst.HasReg status, and it
                            // is marked TConst.NotCaigou. The product category is copied into
                            // OSupplyNo, and the order's own code is kept in OOrderNo.
                            plan.OZongJia = 0;
                            plan.OStatus = TConst.HasReg;
                            plan.ProjectCode = projectInfo.ProjectCode;//项目编号
                            plan.OSupplyNo = mo.OProductNo;//产品类别                          
                            plan.PIsCaigou = TConst.NotCaigou;
                            plan.OUpdateDate = TDate.getNowDateTime();
                            plan.OUpdateUser = userInfo.username;
                            plan.OOrderNo = mo.OCode;//订单号
                            plan.OBaseNo = "";
                            plan.OJingbanren = userInfo.userRealName;
                            // Goods rows are inserted only when plan.Add reports a positive count.
                            // Otherwise the loop is skipped and the method goes on to the status
                            // update and commit.
                            if (plan.Add() > 0)
                            {
                                // The plan insert is logged against this form's Name with the new
                                // plan code; projectInfo.isStartLog is passed along with the other
                                // details.
                                TLogHelper.LogDanJu(userInfo.username,this.Name,projectInfo.ProjectCode, "", plan.OCode, TConst.LogActionNameInsert,projectInfo.isStartLog);
                                // One TPlanGood per goods row; dt has N rows, so N plan goods are
                                // added, each with zero price and total and marked not OK.
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    TPlanGood OData = new TPlanGood();
                                    OData.OGoodDate = TDate.getNowDate();
                                    OData.OCode = pcode;
                                    OData.OGoodCode = dt.Rows[i][0].ToString();
                                    OData.OOrderNo = mo.OCode;//订单号
                                    // Quantity, weight and size are parsed by decimal.Parse from
                                    // columns 7, 12 and 14. An empty or non-numeric cell throws
                                    // FormatException, which reaches the catch and rolls back the
                                    // plan, the goods already added and any status change. A cell
                                    // holding "12.5" gives 12.5.
                                    OData.OGoodNum = decimal.Parse(dt.Rows[i][7].ToString());
                                    OData.OGoodWeight = decimal.Parse(dt.Rows[i][12].ToString());
                                    OData.OGoodSize = decimal.Parse(dt.Rows[i][14].ToString());
                                    OData.OGoodZongJia = 0;//总价
                                    OData.OGoodPrice = 0;//单价
                                    OData.OSupplyNo = mo.OProductNo;//供应商
                                    OData.OIsCaigou = TConst.NotCaigou;
                                    OData.ProjectCode = projectInfo.ProjectCode;
                                    // Column 10 supplies the goods memo, copied as text without
                                    // parsing.
                                    OData.OGoodMemo = dt.Rows[i][10].ToString();
                                    OData.OUpdateDate = TDate.getNowDateTime();
                                    OData.OUpdateUser = userInfo.username;
                                    OData.OGoodIsOk = TConst.GoodIsNotOk;
                                    OData.Add();
                                }
                            }                          
                        }
                        //更改订单状态
                        if (mo.OStatus == TConst.HasShenHe)
                        {
                            // Only a HasShenHe order moves to HasCreate. HasCreate and HasSaled
                            // orders keep their status but still get a new plan each time they are
                            // submitted. A separate TOrder carrying only code, status, user and
                            // time is used for UpdateStatus.
                            TOrder mo1 = new TOrder();
                            mo1.OCode = mo.OCode;
                            mo1.OStatus = TConst.HasCreate;
                            mo1.OUpdateUser = userInfo.username;
                            mo1.OUpdateDate = TDate.getNowDateTime();
                            int iCount = mo1.UpdateStatus();
                        }
                        // The commit covers the plan, its goods and the status change together, so
                        // either all of them are kept or a failure rolls all of them back.
                        TDBTransation.CommitTransation();
                        // The row index is captured before SearchOnePageData rebuilds the grid, because the
                        // old CurrentRow is gone after the reload.
                        int inow = dgv1.CurrentRow.Index;
                        //刷新                                           
                        int cpage = 1;
                        // The page to reload comes from txtPageNumber unless it is blank or still
                        // shows its placeholder text. Other non-numeric text makes int.Parse
                        // throw, and that error reaches the catch after the commit has already
                        // happened.
                        if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "输入页码")
                        {
                            cpage = int.Parse(txtPageNumber.Text);
                        }
                        this.pageNumber = cpage;
                        // Reloading with the current filters may drop the submitted order from
                        // this page if its new status no longer matches ddzt.
                        SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, this.pageNumber, this.pageSize);
                        // An empty page after reload means the last rows here left the filter. For
                        // example, page 3 held one order that now fails the filter, so cpage
                        // becomes 2. The total is recounted and page 2 is loaded, but
                        // this.pageNumber keeps 3.
                        if (dgv1.Rows.Count == 0)
                        {
                            if (cpage > 1)
                            {
                                cpage = cpage - 1;
                            }
                            // recordCount is refreshed only on this fallback path, since the total
                            // changed if a whole page emptied.
                            this.recordCount = SearchOnePageDataTotalCount(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF);

                            SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, cpage, this.pageSize);
                        }

                        // With zero rows after both reloads nothing is selected, and the goods
                        // detail is left as it was.
                        if (dgv1.Rows.Count > 0)
                        {
                            // The row index captured before the reload is reused when it still
                            // fits, so the cursor stays at the same position on the page.
                            if (inow >= 0 && inow < dgv1.Rows.Count)
                            {
                                dgv1.Rows[inow].Selected = true;
                                dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];

                                // The code is read back from the new current row, so the goods
                                // detail follows whichever order now sits at that position.
                                string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                SearchGoodsByOrderCode(tmpcode);
                            }
                            else
                            {
                                // Out of range means rows were removed. The index is moved back
                                // one and clamped to 0..Count-1, so inow 5 with 5 rows left
                                // becomes 4, and inow 9 with 3 rows becomes 8 and then clamps to
                                // 2.
                                inow = inow - 1;
                                if (inow < 0)
                                {
                                    inow = 0;
                                }
                                if (inow >= dgv1.Rows.Count)
                                {
                                    inow = dgv1.Rows.Count - 1;
                                }

                                dgv1.Rows[inow].Selected = true;
                                dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];
                                string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                SearchGoodsByOrderCode(tmpcode);
                            }
                        }
                    }
                    else
                    {
                        // Reached for any status outside the three allowed above; nothing is
                        // written.
                        TMsgBox.showMsg("只有待发货和已下单的出库订单才能修改！");
                    }
                }

            }
            catch (Exception err)
            {
                // Rollback runs first so no partial plan or goods survive, then the loading screen
                // is closed before the error dialog so it does not cover the message.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = err.Message;
                myLog.ErrorLog();
            }
            finally
            {
                // Also reached after the catch, so the loading screen is closed a second time
                // there.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 出库单修改备货中状态
        /// </summary>     
        private void Action_zhunbei(object sender, EventArgs e)
        {
            // Same guarded flow as submit, but here the order is fetched first and the
            // confirmation names its code.
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TOrder mo = new TOrder();
                    mo.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    
                    TOrderManage dal = new TOrderManage();
                    // The reloaded order object is itself updated below, so every field fetched
                    // here is what UpdateStatus receives.
                    mo = dal.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (mo == null)
                    {
                        TMsgBox.showMsg("订单编号不存在！");
                        return;
                    }
                    // HasReady may be set from five statuses. HasReady itself is not among them,
                    // so an order already in that status gets the refusal message.
                    if (mo.OStatus == TConst.HasShenHe || mo.OStatus == TConst.HasCreate || mo.OStatus == TConst.HasWorking || mo.OStatus == TConst.HasReadyed || mo.OStatus == TConst.HasWorked)
                    {
                        DialogResult dr = TMsgBox.showAskTip("您确定要把订单编号为:" + mo.OCode + "的订单修改状态吗？");
                        if (dr == DialogResult.Yes)
                        {
                            // The status change and its log entry share one transaction, so a
                            // failure in LogDanJu also undoes the status.
                            TDBTransation.BeginTransation();
                            // The target status for this action is TConst.HasReady, stamped with
                            // the current time and user.
                            mo.OStatus = TConst.HasReady;
                            mo.OUpdateDate = TDate.getNowDateTime();
                            mo.OUpdateUser = this.userInfo.username;
                            int iCount = mo.UpdateStatus();
                            TLogHelper.LogDanJu(userInfo.username, this.Name,projectInfo.ProjectCode, "", mo.OCode, TConst.LogActionNameStatusUpdate, projectInfo.isStartLog);
                            // The commit comes before the refresh, so a failure while reloading
                            // the grid only triggers a rollback with no open transaction.
                            TDBTransation.CommitTransation();
                            // The grid is refreshed only when UpdateStatus reports an affected
                            // row; otherwise it keeps showing the old status.
                            if (iCount > 0)
                            {
                                // The loading screen is shown only for the refresh, not for the
                                // database write.
                                TLoadingHelper.ShowLoadingScreen();                              
                                // Captured before SearchOnePageData rebuilds the rows, as in
                                // Action_submit.
                                int inow = dgv1.CurrentRow.Index;
                                //刷新                                           
                                int cpage = 1;
                                if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "输入页码")
                                {
                                    cpage = int.Parse(txtPageNumber.Text);
                                }
                                this.pageNumber = cpage;
                                // The refresh and reselection here follow the same rules, with the
                                // same page fallback and index clamping, as after a submit.
                                SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, this.pageNumber, this.pageSize);
                                if (dgv1.Rows.Count == 0)
                                {
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.recordCount = SearchOnePageDataTotalCount(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF);

                                    SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, cpage, this.pageSize);
                                }

                                if (dgv1.Rows.Count > 0)
                                {
                                    if (inow >= 0 && inow < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[inow].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];

                                        string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tmpcode);
                                    }
                                    else
                                    {
                                        inow = inow - 1;
                                        if (inow < 0)
                                        {
                                            inow = 0;
                                        }
                                        if (inow >= dgv1.Rows.Count)
                                        {
                                            inow = dgv1.Rows.Count - 1;
                                        }

                                        dgv1.Rows[inow].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];
                                        string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tmpcode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown when the stored status is outside the five accepted ones, and no
                        // transaction is started.
                        TMsgBox.showMsg("只有已下单、配送中、已备货和已送达的出库订单才能修改！");
                    }
                }

            }
            catch (Exception err)
            {
                // Rolls back the status change if it was not yet committed, then closes the
                // loading screen before reporting.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = err.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 出库单修改已备货状态
        /// </summary>      
        private void Action_zhunbeid(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TOrder mo = new TOrder();
                    mo.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    
                    TOrderManage dal = new TOrderManage();
                    // The stored status is used for the check below, so an order changed elsewhere
                    // since the grid loaded is judged by its current state.
                    mo = dal.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (mo == null)
                    {
                        TMsgBox.showMsg("订单编号不存在！");
                        return;
                    }

                    // HasReadyed may be set from HasReady, HasCreate, HasWorking or HasWorked. An
                    // order already HasReadyed is refused, and HasShenHe orders must first pass
                    // through another action.
                    if (mo.OStatus == TConst.HasReady || mo.OStatus == TConst.HasCreate || mo.OStatus == TConst.HasWorking || mo.OStatus == TConst.HasWorked)
                    {                      
                        DialogResult dr = TMsgBox.showAskTip("您确定要把订单编号为:" + mo.OCode + "的订单修改状态吗？");
                        if (dr == DialogResult.Yes)
                        {
                            TDBTransation.BeginTransation();
                            // The target status for this action is TConst.HasReadyed; only the
                            // status, time and user are changed on the fetched order.
                            mo.OStatus = TConst.HasReadyed;
                            mo.OUpdateDate = TDate.getNowDateTime();
                            mo.OUpdateUser = this.userInfo.username;
                            int iCount = mo.UpdateStatus();
                            TLogHelper.LogDanJu(userInfo.username,this.Name, projectInfo.ProjectCode, "", mo.OCode, TConst.LogActionNameStatusUpdate,projectInfo.isStartLog);
                            // As in Action_zhunbei, the commit precedes the loading screen and the
                            // grid refresh.
                            TDBTransation.CommitTransation();
                            // Zero affected rows leaves the grid and selection untouched.
                            if (iCount > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();                              
                                int inow = dgv1.CurrentRow.Index;
                                //刷新                                           
                                int cpage = 1;
                                if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "输入页码")
                                {
                                    cpage = int.Parse(txtPageNumber.Text);
                                }
                                this.pageNumber = cpage;
                                // Reload the entered page; the fallback below steps back one page
                                // when this one became empty.
                                SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, this.pageNumber, this.pageSize);
                                if (dgv1.Rows.Count == 0)
                                {
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.recordCount = SearchOnePageDataTotalCount(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF);

                                    SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, cpage, this.pageSize);
                                }

                                if (dgv1.Rows.Count > 0)
                                {
                                    // Reselect the same position or the nearest lower row, then
                                    // reload that order's goods.
                                    if (inow >= 0 && inow < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[inow].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];

                                        string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tmpcode);
                                    }
                                    else
                                    {
                                        inow = inow - 1;
                                        if (inow < 0)
                                        {
                                            inow = 0;
                                        }
                                        if (inow >= dgv1.Rows.Count)
                                        {
                                            inow = dgv1.Rows.Count - 1;
                                        }

                                        dgv1.Rows[inow].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];
                                        string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tmpcode);
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // Shown for any status outside the four accepted ones; nothing is written.
                        TMsgBox.showMsg("只有准备中、已下单、配送中和已送达的出库订单才能修改！");
                    }
                }

            }
            catch (Exception err)
            {
                // Rolls back, closes the loading screen, then reports and logs the error.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = err.Message;
                myLog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// 出库单修改配送中状态
        /// </summary>     
        private void Action_zhun(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    TOrder mo = new TOrder();
                    mo.OCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                    
                    TOrderManage dal = new TOrderManage();
                    // Fetched by code again so the allowed-status check works on stored data.
                    mo = dal.GetOrderDataByCode(isDistributionN, dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString());
                    if (mo == null)
                    {
                        TMsgBox.showMsg("订单编号不存在！");
                        return;
                    }

                    // HasWorking may be set only from HasReadyed, HasCreate or HasWorked.
                    // HasReady, HasWorking itself and HasShenHe are refused.
                    if (mo.OStatus == TConst.HasReadyed || mo.OStatus == TConst.HasCreate || mo.OStatus == TConst.HasWorked)
                    {
                        DialogResult dr = TMsgBox.showAskTip("您确定要把订单编号为:" + mo.OCode + "的订单修改状态吗？");
                        if (dr == DialogResult.Yes)
                        {
                            TDBTransation.BeginTransation();
                            // The target status for this action is TConst.HasWorking, written with
                            // the current time and user inside the transaction.
                            mo.OStatus = TConst.HasWorking;
                            mo.OUpdateDate = TDate.getNowDateTime();
                            mo.OUpdateUser = this.userInfo.username;
                            int iCount = mo.UpdateStatus();
                            TLogHelper.LogDanJu(userInfo.username, this.Name, projectInfo.ProjectCode, "", mo.OCode, TConst.LogActionNameStatusUpdate, projectInfo.isStartLog);
                            // The commit precedes the refresh, as in the other status actions.
                            TDBTransation.CommitTransation();
                            // Only a successful update leads to reloading the grid.
                            if (iCount > 0)
                            {
                                TLoadingHelper.ShowLoadingScreen();                               
                                int inow = dgv1.CurrentRow.Index;
                                //刷新                                           
                                int cpage = 1;
                                if (txtPageNumber.Text.Trim() != "" && txtPageNumber.Text.Trim() != "输入页码")
                                {
                                    cpage = int.Parse(txtPageNumber.Text);
                                }
                                this.pageNumber = cpage;
                                // Same page reload, with one step back when the page comes back
                                // empty.
                                SearchOnePageData(this.isDistributionN, this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, this.pageNumber, this.pageSize);
                                if (dgv1.Rows.Count == 0)
                                {
                                    if (cpage > 1)
                                    {
                                        cpage = cpage - 1;
                                    }
                                    this.recordCount = SearchOnePageDataTotalCount(this.isDistributionN,this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF);

                                    SearchOnePageData(this.isDistributionN,this.dataType, this.projectInfo.ProjectCode, this.ddzt, this.pm, this.pf, this.PM, this.PF, cpage, this.pageSize);
                                }

                                if (dgv1.Rows.Count > 0)
                                {
                                    // Keep the previous row position if it still exists; otherwise
                                    // clamp to the last valid row.
                                    if (inow >= 0 && inow < dgv1.Rows.Count)
                                    {
                                        dgv1.Rows[inow].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];

                                        string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tmpcode);
                                    }
                                    else
                                    {
                                        inow = inow - 1;
                                        if (inow < 0)
                                        {
                                            inow = 0;
                                        }
                                        if (inow >= dgv1.Rows.Count)
                                        {
                                            inow = dgv1.Rows.Count - 1;
                                        }

                                        dgv1.Rows[inow].Selected = true;
                                        dgv1.CurrentCell = dgv1.Rows[inow].Cells[0];
                                        string tmpcode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[0].Value.ToString();
                                        SearchGoodsByOrderCode(tmpcode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown when the stored status is not one of the three accepted ones.
                        TMsgBox.showMsg("只有已下单、备货中、已备货和已送达的出库订单才能修改！");
                    }
                }

            }
            catch (Exception err)
            {
                // Rollback and cleanup for any failure, whether in the status write, the log entry
                // or the refresh.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog myLog = new TLog(TConst.LogFileName);
                myLog.PageName = this.Text;
                myLog.Message = err.Message;
                myLog.ErrorLog();
            }
            finally
            {
                // Runs on every exit and closes the loading screen whether or not it was opened.
                TLoadingHelper.CloseForm();
            }

        }
    }
}
