/*
 * Event handlers for the plan management form. They export the selected plan and its goods to a
 * CSV file, open a report window for printing, jump to a page, show the selected plan's goods,
 * create a LingYong document from a plan, copy a plan with all its goods inside a database
 * transaction, number grid row headers and resize grid columns. Most handlers take the plan code
 * from the first cell of dgvPlan's current row and look it up with searchIsPurchase. The paging
 * handlers pass the stored search state (searchType, stateFilter, filterValue1 to filterValue4,
 * currentPage, pageSize) to LoadPageData.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC;
using JXC.Models;
using JXC.Properties;

namespace JXC.Forms
{
    /// <summary>
    /// 采购计划管理 窗体
    /// </summary>
    public partial class frmPlanManage : Form
    {
        #region 事件
        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportPlan_Click(object sender, EventArgs e)
        {
            // When dgvPlan has no rows the click does nothing. If CurrentRow is null, the lookup
            // below throws and the outer catch reports the error.
            if (this.dgvPlan.Rows.Count > 0)
            {
                try
                {
                    TPlan plan = new TPlan();
                    plan.OCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage planManage = new TPlanManage();
                    // The plan is fetched by the code in cell 0 together with searchIsPurchase. A
                    // null result means no such plan, which is reported next.
                    plan = planManage.GetPlanDataByCode(this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), this.searchIsPurchase);

                    if (plan == null) { TMsgBox.showMsg(TLanguage._90804); return; }

                    // Only these four statuses may be exported. Any other status, including
                    // TConst.HasReg, shows the message at the else branch.
                    if (plan.OStatus == TConst.HasShenHe || plan.OStatus == TConst.HasAction
                        || plan.OStatus == TConst.HasWait || plan.OStatus == TConst.HasRuku)
                    {
                        string tip = TLanguage._714;
                        string orderInfo = "";
                        string myCode = plan.ODanhao;
                        string myName = plan.SupplyName;
                        string myShenhe = plan.OEndDate;
                        string myDate = plan.ODate;
                        string myJingBanRen = plan.OJingbanren;
                        // The header line is built from labels and values in a fixed order: number
                        // (ODanhao), supplier name, OEndDate, handler, then date.
                        orderInfo = TLanguage._139940 + myCode + TLanguage._139952 + myName + TLanguage._139972 + myShenhe + TLanguage._139990 + myJingBanRen + TLanguage._140006 + myDate;
                        // The tip and the name label both change when searchIsPurchase is false. The
                        // rest of the header line is the same.
                        if (!this.searchIsPurchase)
                        {
                            tip = TLanguage._742;
                            orderInfo = TLanguage._139940 + myCode + TLanguage._140020 + myName + TLanguage._139972 + myShenhe + TLanguage._139990 + myJingBanRen + TLanguage._140006 + myDate;
                        }
                        // An empty path from the save dialog counts as cancel, and no file is
                        // written.
                        String savePath = TDialog.ShowSaveFileDialogs(tip,
                                                                     TConst.CSVDefaultExt,
                                                                     TConst.CSVFileFilter);

                        if (savePath != "")
                        {
                            // Declared outside the try so that the finally block can close
                            // whichever of them was opened.
                            FileStream fs = null;
                            StreamWriter sw = null;

                            try
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                TPlanGoodManage planGoodManage = new TPlanGoodManage();
                                // Loads the plan's goods table. Its column positions are the same
                                // ones CopyPlan_Click reads by index.
                                DataTable dt = planGoodManage.GetPlanGoodsByCodeForDGV(plan.OCode, true);
                                dt.Columns.RemoveAt(0);
                                // This index applies after column 0 is already gone, so it drops
                                // the column that was originally at position 11.
                                dt.Columns.RemoveAt(10);
                                string power = TSysInfo.GetSysInfo(this.cp.ProjectCode).Plan;
                                bool isNoShowPower = false;
                                if (power == TLanguage._45732)
                                {
                                    isNoShowPower = true;
                                }
                                // When searchIsPurchase is false or the project's Plan setting equals
                                // TLanguage._45732, the two price columns are dropped. Both
                                // operands are plain bools, so the non-short-circuit | gives the
                                // same result as ||.
                                if (!this.searchIsPurchase | isNoShowPower)
                                {
                                    // After the first RemoveAt(7), the next column shifts into
                                    // position 7, so two calls drop two adjacent columns. Counting
                                    // the removed column 0, these were originally columns 8 and 9,
                                    // which CopyPlan_Click reads as price and total.
                                    dt.Columns.RemoveAt(7);//删除 成本价
                                    dt.Columns.RemoveAt(7);//删除 总价
                                }

                                //openfile
                                fs = new FileStream(savePath, FileMode.Create, FileAccess.Write);
                                // FileMode.Create overwrites an existing file at savePath. Text is
                                // written in TConst.OutputEncoding.
                                sw = new StreamWriter(fs, TConst.OutputEncoding);
                                // The file holds a title line, then the header line, then the
                                // table rows written by ExportDataTableToEXCEL through the same
                                // writer. Flush pushes the buffered text to the file before the
                                // writer is closed.
                                sw.WriteLine(TLanguage._140038 + tip);     //第一行
                                sw.WriteLine(orderInfo);
                                TCUtil.ExportDataTableToEXCEL(dt, sw);
                                sw.Flush();
                            }
                            catch (System.Exception ex)
                            {
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                            }
                            finally
                            {
                                // The writer is closed before the stream. The finally also hides
                                // the loading screen whether or not the export succeeded.
                                if (sw != null) { sw.Close(); }
                                if (fs != null) { fs.Close(); }
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(TLanguage._140048);
                    }
                }
                catch (System.Exception ex)
                {
                    // This catches failures outside the file write, such as the plan lookup or a
                    // missing current row.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
            }
        }

        private void PrintPlan_Click(object sender, EventArgs e)
        {
            // As in the export, an empty grid makes the click a no-op.
            if (this.dgvPlan.Rows.Count > 0)
            {
                try
                {
                    TPlan plan = new TPlan();
                    plan.OCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage planManage = new TPlanManage();
                    plan = planManage.GetPlanDataByCode(this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), this.searchIsPurchase);

                    if (plan == null) { TMsgBox.showMsg(TLanguage._75990); return; }

                    // Printing is refused only for the TConst.HasReg status. Every other status
                    // goes to the report, which is a wider set than export allows.
                    if (plan.OStatus != TConst.HasReg)
                    {
                        string tip = TLanguage._714;
                        // The report shows OCode as the number, where the export uses ODanhao.
                        string myCode = plan.OCode;
                        string myName = plan.SupplyName;
                        string myShenhe = plan.OEndDate;
                        string myDate = plan.ODate;
                        string myJingBanRen = plan.OJingbanren;
                        string banheTitle = TLanguage._91794;
                        // Report values are keyed by TLanguage labels. Hashtable.Add throws on a
                        // key that is already present, so each key is added exactly once.
                        Hashtable info = new Hashtable();
                        if (!this.searchIsPurchase)
                        {
                            tip = TLanguage._742;
                            banheTitle = TLanguage._99304;

                        }
                        else
                        {
                            // The total price goes into the report only when searchIsPurchase is true.
                            info.Add(TLanguage._76694, plan.OZongJia);
                        }
                        // The remaining keys are added in both modes.
                        info.Add(TLanguage._82792, tip);

                        info.Add(TLanguage._76600, myCode);
                        info.Add(TLanguage._76616, myShenhe);
                        info.Add(TLanguage._76634, myDate);
                        info.Add(TLanguage._76646, myJingBanRen);
                        info.Add(TLanguage._76670, myName);
                        info.Add(TLanguage._120984, banheTitle);
                        info.Add(TLanguage._76682, plan.OMemo);

                        TPlanGoodManage planGoodManage = new TPlanGoodManage();
                        DataTable dt = planGoodManage.GetPlanGoodsByCodeForDGV(plan.OCode, true);
                        // The report window is shown modelessly with Show, so this handler returns
                        // while the report stays open.
                        frmReport frmR = new frmReport();
                        frmR.ShowInTaskbar = true;
                        string power = TSysInfo.GetSysInfo(this.cp.ProjectCode).Plan;
                        bool isNoShowPower = false;
                        // Unlike the export, hiding prices here also requires hidePrice to be
                        // true.
                        if (this.hidePrice && power == TLanguage._45732)
                        {
                            isNoShowPower = true;
                        }

                        // The report type follows searchIsPurchase: Plan when true, PlanS when false.
                        if (this.searchIsPurchase)
                        {
                            // Besides the report type, frmReport receives the header values, the
                            // goods table, the price-hiding flag and the project. The last
                            // argument is null.
                            frmR.setInfo(TReportType.Plan, info, dt, isNoShowPower, this.cp, null);
                        }
                        else
                        {
                            frmR.setInfo(TReportType.PlanS, info, dt, isNoShowPower, this.cp, null);
                        }

                        frmR.Show();
                    }
                    else
                    {
                        TMsgBox.showMsg(TLanguage._91148);
                    }
                }
                catch (System.Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                }
            }
        }

        private void JumpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // All of these must hold before any parse. isInteger is checked last, so int.Parse
                // of toolStripTextBox3 only runs on text it accepted.
                if (this.recordCount > 0 &&
                    this.toolStripTextBox3.Text.Trim() != "" &&
                    this.txtPageCount.Text.Trim() != "" &&
                    this.txtPageCount.Text.Trim() != TLanguage._45732 &&
                    this.txtCurrentPage.Text != TLanguage._45732 &&
                    TString.isInteger(this.toolStripTextBox3.Text.Trim()))
                {
                    // Example: with txtPageCount "5" and txtCurrentPage "1", typing "3" loads page
                    // 3. Typing "0", "6" or "1" reloads nothing.
                    int jumpPage = int.Parse(this.toolStripTextBox3.Text.Trim());
                    // The page must lie between 1 and the number in txtPageCount, and differ from
                    // the text in txtCurrentPage, or nothing is reloaded.
                    if (jumpPage >= 1 && jumpPage <= int.Parse(this.txtPageCount.Text) && this.txtCurrentPage.Text != this.toolStripTextBox3.Text.Trim())
                    {
                        // The loading screen shown here is closed by the finally block, whether or
                        // not LoadPageData throws.
                        TLoadingHelper.ShowLoadingScreen();
                        // Store the target page in currentPage before the reload, which receives
                        // it.
                        this.currentPage = jumpPage;
                        this.LoadPageData(this.searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4,
                                        this.currentPage, this.pageSize);
                    }
                }
            }
            catch (System.Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                // CloseForm runs on every path, including those that never showed the loading
                // screen.
                TLoadingHelper.CloseForm();
            }
        }

        private void NoAction_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 选取计划事件
        /// </summary>
        private void PlanGrid_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPlan.Rows.Count > 0)
                {
                    // CurrentRow can be null while rows exist. The guard then skips the detail
                    // load.
                    if (this.dgvPlan.CurrentRow != null)
                    {
                        // LoadPlanGoods fills the goods grid for the plan whose code sits in cell
                        // 0 of the current row.
                        string myCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                        this.LoadPlanGoods(myCode);
                    }
                }
                else
                {
                    // With no plans listed, InitGoodsGrid runs instead of loading a detail.
                    this.InitGoodsGrid();
                }
            }
            catch (System.Exception ex)
            {
                // No loading screen is shown in this handler, so none is closed here.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }

        }

        private void NoAction2_Click(object sender, EventArgs e)
        {
        }

        private void CreateLingYong_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPlan.Rows.Count > 0)
                {
                    //获取订单的详细内容
                    TPlan plan = new TPlan();
                    plan.OCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage planManage = new TPlanManage();
                    plan = planManage.GetPlanDataByCode(this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString(), this.searchIsPurchase);

                    if (plan == null) { TMsgBox.showMsg(TLanguage._75990); return; }
                    // Only plans whose PIsCaigou equals TConst.NotCaigou can produce a LingYong
                    // document. Any other value shows a message and returns.
                    if (plan.PIsCaigou != TConst.NotCaigou) { TMsgBox.showMsg(TLanguage._140104); return; }

                    // The plan must also be in one of these three states. Otherwise the message at
                    // the else branch is shown.
                    if (plan.OStatus == TConst.HasAction || plan.OStatus == TConst.HasReadyed || plan.OStatus == TConst.HasReady)
                    {
                        // The question text is a label, the plan code and a closing label. Any
                        // answer other than Yes leaves without changes.
                        if (TMsgBox.showAskTip(TLanguage._140156 + plan.OCode + TLanguage._1122) == DialogResult.Yes)
                        {
                            // The dialog receives the project, the user, the plan's code and date,
                            // and the current searchIsPurchase mode. Only an OK result triggers
                            // the reload.
                            frmPlanManageLingYongCreate frmDl = new frmPlanManageLingYongCreate();
                            frmDl.SetProjectInfo(this.cp);
                            frmDl.SetUserInfo(this.user);
                            frmDl.setInfo(plan.OCode, plan.ODate, this.searchIsPurchase);
                            if (frmDl.ShowDialog() == DialogResult.OK)
                            {
                                //重新载入
                                TLoadingHelper.ShowLoadingScreen();

                                // The page to reload comes from txtCurrentPage and falls back to 1
                                // when that box is empty or holds TLanguage._45732. The row index
                                // is saved so the same position can be selected again after the
                                // reload.
                                int currentPage = 1;
                                int oindex = this.dgvPlan.CurrentRow.Index;

                                if (this.txtCurrentPage.Text.Trim() != "" && this.txtCurrentPage.Text.Trim() != TLanguage._45732)
                                {
                                    currentPage = int.Parse(this.txtCurrentPage.Text);
                                }
                                this.currentPage = currentPage;

                                this.LoadPageData(this.searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4,
                                                     this.currentPage, this.pageSize);

                                // The reload emptied the page, for example after its last plan
                                // changed state. Step back one page, but never below 1, recount
                                // into recordCount, and load again.
                                if (this.dgvPlan.Rows.Count == 0)
                                {
                                    if (currentPage > 1)
                                    {
                                        currentPage = currentPage - 1;
                                    }
                                    // Because the page came back empty, the total is recounted
                                    // before the earlier page is loaded. Example: page 3 is now
                                    // empty, so page 2 is loaded.
                                    this.recordCount = this.GetRecordCount(this.searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4);
                                    this.LoadPageData(this.searchType, this.searchIsPurchase, this.cp.ProjectCode, this.stateFilter, this.filterValue1, this.filterValue2, this.filterValue3, this.filterValue4,
                                                      currentPage, this.pageSize);
                                }

                                //定位
                                if (this.dgvPlan.Rows.Count > 0)
                                {
                                    // If the saved index still fits the reloaded grid, that same
                                    // row is selected. Example: oindex 4 with 6 rows selects row 4
                                    // again.
                                    if (oindex >= 0 && oindex < this.dgvPlan.Rows.Count)
                                    {
                                        this.dgvPlan.Rows[oindex].Selected = true;
                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[oindex].Cells[0];

                                        //获取订单的详细内容

                                        string sCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        // Detail goods are reloaded explicitly for the newly
                                        // selected row.
                                        this.LoadPlanGoods(sCode);

                                    }
                                    else
                                    {
                                        // Otherwise the selection moves one row up and is clamped
                                        // to between 0 and Count - 1. Example: oindex 4 with 3
                                        // rows gives 3, which is clamped to 2.
                                        oindex = oindex - 1;
                                        if (oindex < 0) { oindex = 0; }
                                        if (oindex >= this.dgvPlan.Rows.Count) { oindex = this.dgvPlan.Rows.Count - 1; }
                                        this.dgvPlan.Rows[oindex].Selected = true;
                                        this.dgvPlan.CurrentCell = this.dgvPlan.Rows[oindex].Cells[0];

                                        string myCode = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                                        this.LoadPlanGoods(myCode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(TLanguage._140202);
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                // The loading screen is closed here on every path, including cancel and the
                // status-message returns.
                TLoadingHelper.CloseForm();
            }
        }


        private void TogglePanel_Click(object sender, EventArgs e)
        {
            // Each click flips Panel2Collapsed, hiding the second panel when it is shown and
            // showing it when it is hidden.
            if (this.splitContainerMain.Panel2Collapsed)
            {
                this.splitContainerMain.Panel2Collapsed = false;
            }
            else
            {
                this.splitContainerMain.Panel2Collapsed = true;
            }

        }



        private void CopyPlan_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPlan.Rows.Count > 0)
                {
                    // Only a No answer stops the copy. Any other answer continues.
                    if (TMsgBox.showAskTip(TLanguage._140244) == DialogResult.No)
                    {
                        return;
                    }

                    TPlan plan = new TPlan();
                    string code = this.dgvPlan.Rows[this.dgvPlan.CurrentRow.Index].Cells[0].Value.ToString();
                    TPlanManage planManage = new TPlanManage();
                    // The source plan is read by the code in cell 0 of the current row. That code
                    // is kept in code because plan.OCode is replaced below.
                    plan = planManage.GetPlanDataByCode(code, this.searchIsPurchase);

                    if (plan == null) { TMsgBox.showMsg(TLanguage._75990); return; }

                    TLoadingHelper.ShowLoadingScreen();
                    // The transaction covers the new plan row and every copied goods row. It is
                    // committed only after all of them are added, and rolled back when Add returns
                    // 0 or less, or when anything throws.
                    TDBTransation.BeginTransation();
                    // The copy keeps the source plan's other fields, such as supplier, date and
                    // PIsCaigou. It clears the number, order number and memo and restarts in the
                    // HasReg state.
                    plan.ODanhao = "";
                    plan.OOrderNo = "";//复制时清空订单号
                    plan.OMemo = "";
                    plan.ProjectCode = this.cp.ProjectCode;
                    plan.OUpdateDate = TDate.getNowDateTime();
                    plan.OUpdateUser = this.user.username;
                    plan.OStatus = TConst.HasReg;

                    // The new code must be set before Add and before the goods rows below, which
                    // take it as their OCode.
                    plan.OCode = planManage.CreateCode();

                    int result = plan.Add();

                    // The insert is logged with the new code before result is checked. The last
                    // argument, isStartLog, is passed through from the project.
                    TLogHelper.LogDanJu(this.user.username, this.Name, this.cp.ProjectCode, "", plan.OCode, TConst.LogActionNameInsert, this.cp.isStartLog);
                    if (result > 0)
                    {
                        TPlanGoodManage planGoodManage = new TPlanGoodManage();
                        // Goods are read from the source plan's code, not the new one. They are
                        // read by fixed column index: 0 good code, 7 quantity, 8 price, 9 total,
                        // 10 memo, 12 weight, 14 size.
                        DataTable dt = planGoodManage.GetPlanGoodsByCodeForDGV(code, true);
                        if (dt.Rows.Count > 0)
                        {
                            TPlanGood planGood = null;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                planGood = new TPlanGood();
                                planGood.OCode = plan.OCode;
                                planGood.OGoodCode = dt.Rows[i][0].ToString();
                                // Each copied good takes the date carried over from the source
                                // plan.
                                planGood.OGoodDate = plan.ODate;
                                // decimal.Parse throws on an empty or non-numeric cell, which
                                // sends control to the catch and rolls back the whole copy.
                                planGood.OGoodNum = decimal.Parse(dt.Rows[i][7].ToString());
                                planGood.OGoodPrice = decimal.Parse(dt.Rows[i][8].ToString());
                                planGood.OGoodZongJia = decimal.Parse(dt.Rows[i][9].ToString());
                                // The memo passes through TUtil.ReplaceSQLSpecialChar before it is
                                // stored.
                                planGood.OGoodMemo = TUtil.ReplaceSQLSpecialChar(dt.Rows[i][10].ToString());
                                planGood.OGoodWeight = decimal.Parse(dt.Rows[i][12].ToString());
                                planGood.OGoodSize = decimal.Parse(dt.Rows[i][14].ToString());
                                planGood.OGoodIsOk = TConst.GoodIsOk;
                                planGood.ProjectCode = plan.ProjectCode;
                                planGood.OUpdateDate = TDate.getNowDateTime();
                                planGood.OUpdateUser = this.user.username;
                                // Goods inherit the plan's PIsCaigou value, so the copy and its
                                // goods carry the same flag.
                                planGood.OIsCaigou = plan.PIsCaigou;
                                planGood.Add();
                            }
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg(TLanguage._91216);
                        // After the commit, sd_status_Click is invoked with the same sender and
                        // arguments.
                        this.sd_status_Click(sender, e);
                    }
                    else
                    {
                        // When the plan insert reports 0 or less, nothing is committed and no
                        // message is shown. The finally still hides the loading screen.
                        TDBTransation.RollBackTransation();
                    }

                }
            }
            catch (System.Exception ex)
            {
                // Any exception during the copy undoes the uncommitted inserts before the error is
                // shown and logged.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }






        private void PlanGrid_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The header shows the row's 1-based position formatted with TLanguage._72160, so
                // row index 0 shows 1. It is rewritten on every row state change.
                e.Row.HeaderCell.Value = string.Format(TLanguage._72160, (e.Row.Index + 1));
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void DetailGrid_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The goods grid numbers its rows the same way as dgvPlan.
                e.Row.HeaderCell.Value = string.Format(TLanguage._72160, (e.Row.Index + 1));
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void ColumnFill_Click(object sender, EventArgs e)
        {
            // Both grids, dgvPlan and dgvPlanGoods, get the same column mode.
            TFormUtil.ForceDGVColumFill(this.dgvPlan);
            TFormUtil.ForceDGVColumFill(this.dgvPlanGoods);
        }

        private void ColumnDisplayedCells_Click(object sender, EventArgs e)
        {
            //显示完整
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvPlan);
            // As with ColumnFill_Click, both grids are switched together so they stay in the same
            // sizing mode.
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvPlanGoods);
        }
        #endregion
    }
}
