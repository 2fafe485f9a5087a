/*
 * Drives the plan windows against the test database. A plan saved through frmPlanRuku is audited
 * and then issued in frmPlanManage, and a requisition plan saved in frmPlanSRuku is then looked up
 * in the summary window frmPlanSRukuSum. Forms are shown, and their private members are called
 * through the OrderTests helpers. Message boxes are answered automatically and counted afterwards.
 * The plan status is read back through TPlanManage after each action instead of being taken from
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 计划：计划管理(frmPlanManage)的审核、下达；部门计划汇总(frmPlanSRukuSum)的全部计划列表。
    /// 计划的登记、列表与入库窗口见 OrderTests。
    /// </summary>
    public class PlanTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so the database is ensured before each test
        /// runs.
        /// </summary>
        public PlanTests()
        {
            TestDb.Ensure();
        }

        /// <summary>
        /// Makes the row with this code current, then loads its goods directly. If several rows
        /// match, the last one stays current. A first cell holding null throws on ToString.
        /// LoadPlanGoods is called even when no row matched.
        /// </summary>
        private static void SelectPlan(frmPlanManage form, string code)
        {
            DataGridView grid = OrderTests.Field<DataGridView>(form, "dgvPlan");
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].Cells[0].Value.ToString() == code)
                {
                    grid.CurrentCell = grid.Rows[i].Cells[0];
                }
            }
            OrderTests.Call(form, "LoadPlanGoods", code);
        }

        // 计划管理：frmPlanRuku 登记的计划经“审核”成为已审核，再经“下达”(kryButton7)成为已安排
        [Fact]
        public void PlanIsAuditedThenIssuedFromThePlanManager()
        {
            OrderTests.AddBumenAndMember("PDB1", "计划审核车间", "计划职员");
            FinanceTests.AddSupplier("计划审核供应商");
            string code = OrderTests.SavePlanFromFrmPlanRuku("计划审核供应商", "PLA1", "PLA2");
            List<string> boxes = new List<string>();
            using (OrderTests.AnswerMessageBoxes(DialogResult.Yes, boxes))
            using (frmPlanManage form = new frmPlanManage())
            {
                form.SetProjectInfo(OrderTests.CurrentProject());
                form.SetUserInfo(OrderTests.Admin());
                form.SetPriceDisplay(true);
                form.Show();
                Application.DoEvents();
                SelectPlan(form, code);
                // The handler named toolStripMenuItem18红冲_Click is the audit step here: the
                // assertion right after it expects HasShenHe.
                OrderTests.Call(form, "toolStripMenuItem18红冲_Click", form, EventArgs.Empty);
                Assert.Equal(TConst.HasShenHe, new TPlanManage().GetPlanDataByCode(code, true).OStatus);
                // The plan is selected again before issuing, so kryButton7_Click acts on this
                // plan's row even if the audit reloaded the grid.
                SelectPlan(form, code);
                OrderTests.Call(form, "kryButton7_Click", form, EventArgs.Empty);
            }
            // Two recorded boxes are expected across the audit and the issue, all answered Yes.
            Assert.Equal(2, boxes.Count);
            Assert.Equal(TConst.HasAction, new TPlanManage().GetPlanDataByCode(code, true).OStatus);
        }

        // 部门计划汇总(stPlanSRuKu)：“全部明细按类别”列出 frmPlanSRuku 登记的领用计划，不列采购计划
        [Fact]
        public void RequisitionPlanSummaryListsAllRequisitionPlans()
        {
            OrderTests.AddBumenAndMember("PDB2", "计划汇总车间", "计划职员");
            string code;
            using (frmPlanSRuku form = new frmPlanSRuku())
            {
                form.SetUserInfo(OrderTests.Admin());
                form.SetProjectInfo(OrderTests.CurrentProject());
                // A blank TPlan is passed, and the new plan's code is read back from labCode.
                form.SetInfo(new TPlan(), true);
                form.Show();
                Application.DoEvents();
                code = OrderTests.Field<Label>(form, "labCode").Text;
                OrderTests.Field<ComboBox>(form, "cbxJingbanren").Text = "计划职员";
                OrderTests.Field<ComboBox>(form, "cbxSupplyName").Text = "计划汇总车间";
                // The goods line is written straight to the database as a non-purchase line (2 × 5
                // = 10). FillDGV then reloads the grid before btnOk_Click saves the plan.
                new TPlanGood { OCode = code, OGoodCode = "PLS1", OGoodDate = DateTime.Now.ToString("yyyy-MM-dd"), GoodName = "领用货", GoodDanWei = "个", OGoodMemo = "", OGoodNum = 2m, OGoodPrice = 5m, OGoodZongJia = 10m, OIsCaigou = TConst.NotCaigou, OGoodIsOk = TConst.GoodIsOk, OOrderNo = "", OSupplyNo = "", ProjectCode = "001", OUpdateDate = TDate.getNowDateTime(), OUpdateUser = "admin" }.Add();
                OrderTests.Call(form, "FillDGV", code);
                OrderTests.Call(form, "btnOk_Click", form, EventArgs.Empty);
            }
            List<string> boxes = new List<string>();
            using (OrderTests.AnswerMessageBoxes(DialogResult.OK, boxes))
            using (frmPlanSRukuSum form = new frmPlanSRukuSum())
            {
                form.SetUserInfo(OrderTests.Admin());
                form.SetProjectInfo(OrderTests.CurrentProject());
                form.Show();
                Application.DoEvents();
                OrderTests.Call(form, "btMore2All_Click", form, EventArgs.Empty);
                DataTable all = OrderTests.Field<DataTable>(form, "DGVTableAll");
                // The first filter must find exactly one row for the new code. The second shows
                // that no row in the whole list carries a purchase flag other than NotCaigou.
                Assert.Single(all.Select("OCode='" + code + "'"));
                Assert.Empty(all.Select("PIsCaigou<>'" + TConst.NotCaigou + "'"));
            }
            // An empty list means the summary window raised no message box while listing.
            Assert.Empty(boxes);
        }
    }
}
