/*
 * Exercises orders and plans end to end against the test database. Forms are shown for admin on
 * project "001" and their controls are filled through reflection, while detail lines are often
 * inserted directly through the model classes. The forms' private load and save handlers are then
 * invoked, and the manager classes are queried for the result. List counts are compared with
 * values taken before the action, so records already present don't affect them. Message boxes are
 * answered by WinForms timers that collect their texts, and most tests assert that list is empty
 * or has a known size.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 订单与计划：frmOrderAddNum/frmOrderSAddNum 录入明细，frmOrder/frmOrderS 保存，frmOrderManage 查询、提交生产；
    /// frmPlanRukuAdd 录入计划明细，frmPlanRuku 保存，frmPlanRukuSum 汇总。
    /// </summary>
    public class OrderTests
    {
        /// <summary>
        /// Project code used for every login, record and query in this class. Admin and
        /// CurrentProject pass the same value, so records made here are visible to the forms.
        /// </summary>
        private const string Project = "001";

        public OrderTests()
        {
            // xUnit creates a new instance per test, so this runs before each test.
            TestDb.Ensure();
        }

        /// <summary>
        /// Reads a private instance field by name, and is internal so other test classes can reuse
        /// it. A wrong name ends in a NullReferenceException.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private instance method by name. Overloaded names make GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        internal static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Logs in with "0" on Project and ignores the ok flag, so callers get whatever UserLogin
        /// returns.
        /// </summary>
        internal static TUser Admin()
        {
            bool ok;
            return new TUserManage().UserLogin("admin", "0", Project, out ok);
        }

        internal static TProject CurrentProject()
        {
            // Returns a fresh TProject on each call, with the code Project.
            return new TProject { ProjectCode = Project, ProjectName = "默认账套" };
        }

        // 部门(frmBumenAdd)与经办人(frmMemberAdd)，订单的两个部门下拉和经办人下拉由它们填充
        internal static void AddBumenAndMember(string bumenNo, string bumenName, string memberName)
        {
            // The department is added on every call with no existence check. Only the member
            // insert is guarded, by ExistsMemberName within Project, so repeated calls with one
            // member name add that member once.
            new TBumen { dNO = bumenNo, dName = bumenName, ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" }.Add();
            TMemberManage manage = new TMemberManage();
            if (!manage.ExistsMemberName(memberName, Project))
            {
                TMember member = new TMember { mName = memberName, mBumenNo = bumenNo, mPhone = "", mAddress = "", mMemo = "", ProjectCode = Project, mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin" };
                // mNo is taken from CreateCode immediately before the insert, both inside
                // FinanceTests.InTransaction.
                FinanceTests.InTransaction(() =>
                {
                    member.mNo = manage.CreateCode();
                    member.Add();
                });
            }
        }

        // frmOrderAddNum / frmOrderSAddNum 新增一行：先查重复(Exists)，再 Add
        private static bool AddLine(string code, string goodCode, decimal num, decimal price)
        {
            // The line total is num × price, e.g. 2 × 3 = 6. Each line starts as
            // TConst.GoodIsNotOk with OIsBOM set to TConst.No.
            TOrderGood line = new TOrderGood { OCode = code, OGoodCode = goodCode, GoodName = "货" + goodCode, GoodGuiGe = "规格", GoodDanWei = "个", OGoodNum = num, OGoodPrice = price, OGoodZongJia = num * price, OGoodMemo = "", OGoodDate = "", OSupplyNo = "", OIsCaigou = "", OIsBOM = TConst.No, ProjectCode = Project, OGoodIsOk = TConst.GoodIsNotOk, OUpdateDate = TDate.getNowDateTime(), OUpdateUser = "admin" };
            // A line with an order code and goods code already stored is refused: the method
            // returns false and writes nothing.
            if (new TOrderGoodManage().Exists(code, goodCode))
            {
                return false;
            }
            line.Add();
            return true;
        }

        // 销售订单：frmOrder 录入客户和两行，保存；订单管理按状态和客户计数，按编号重新读出
        [Fact]
        public void SalesOrderSavedFromItsFormIsCountedAndReadBack()
        {
            AddBumenAndMember("ODB1", "订单一车间", "订单职员");
            TOrderManage manage = new TOrderManage();
            // Baselines are taken before the save. The first argument selects sales (true) or
            // purchase (false) orders, and the fourth selects the status.
            int before = manage.GetOrderPageDataRecordCount(true, TSearchDataType.Refresh, Project, TConst.HasReg, "", "", "", "");
            int checkedBefore = manage.GetOrderPageDataRecordCount(true, TSearchDataType.Refresh, Project, TConst.HasShenHe, "", "", "", "");
            string code;
            using (frmOrder form = new frmOrder())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                // An empty TOrder opens the form for a new order, whose generated code is read
                // from lblCode.
                form.SetInfo(new TOrder(), true, true);
                form.Show();
                Application.DoEvents();
                code = Field<Label>(form, "lblCode").Text;
                Field<TextBox>(form, "txtCustomerName").Text = "订单客户甲";
                Field<TextBox>(form, "txtCustomerNo").Text = "OC1";
                Field<ComboBox>(form, "cmbJingbanren").Text = "订单职员";
                Field<ComboBox>(form, "cmbProductBumen").Text = "订单一车间";
                Field<ComboBox>(form, "cmbXiaDaBumen").Text = "订单一车间";
                // Two lines, 2 × 3 = 6 and 1 × 5 = 5, so the saved order total must be 11.
                Assert.True(AddLine(code, "ODG1", 2m, 3m));
                Assert.True(AddLine(code, "ODG2", 1m, 5m));
                // The lines were written directly, so LoadOrderGoods shows them on the form before
                // btnSave_Click saves the order.
                Call(form, "LoadOrderGoods", code);
                Call(form, "btnSave_Click", form, EventArgs.Empty);
            }

            // the sales lists count it under its status and its customer, not under another status
            Assert.Equal(before + 1, manage.GetOrderPageDataRecordCount(true, TSearchDataType.Refresh, Project, TConst.HasReg, "", "", "", ""));
            Assert.Equal(checkedBefore, manage.GetOrderPageDataRecordCount(true, TSearchDataType.Refresh, Project, TConst.HasShenHe, "", "", "", ""));
            // Searched by customer name, the order must appear once among sales orders and never
            // among purchase orders.
            Assert.Equal(1, manage.GetOrderPageDataRecordCount(true, TSearchDataType.SearchName, Project, "", "订单客户甲", "", "", ""));
            Assert.Equal(0, manage.GetOrderPageDataRecordCount(false, TSearchDataType.SearchName, Project, "", "订单客户甲", "", "", ""));
            // Page 1 with 20 rows per page, filtered by status HasReg and the customer name.
            // mOCode is the order-code column.
            DataTable page = manage.GetOrderPageData(true, TSearchDataType.SearchName, Project, TConst.HasReg, "订单客户甲", "", "", "", 1, 20);
            Assert.Equal(code, page.Rows[0]["mOCode"]);
            Assert.Equal(1, page.Rows.Count);

            // Reading the sales order back checks the stored total and both department names
            // resolved from ODB1.
            TOrder read = manage.GetOrderDataByCode(true, code);
            Assert.Equal("订单客户甲", read.CustomerName);
            Assert.Equal(TConst.HasReg, read.OStatus);
            Assert.Equal(11m, read.OZongJia);
            Assert.Equal("订单一车间", read.ProductBumenName);
            Assert.Equal("订单一车间", read.XiaDaBumenName);
        }

        // 采购订单：frmOrderS 保存两行，采购订单列表计数而销售列表不计，重新打开显示部门与两行；同一商品再加一行被 Exists 拦下；
        // 供应商订单汇总(frmOrderSSum)按下达部门列出这两行
        [Fact]
        public void PurchaseOrderSavedFromItsFormIsCountedAsPurchaseAndSummedByDepartment()
        {
            AddBumenAndMember("ODB2", "订单二车间", "订单职员");
            TOrderManage manage = new TOrderManage();
            // Baselines for both lists: the purchase count must rise by one while the sales count
            // stays the same.
            int purchases = manage.GetOrderPageDataRecordCount(false, TSearchDataType.Refresh, Project, TConst.HasReg, "", "", "", "");
            int sales = manage.GetOrderPageDataRecordCount(true, TSearchDataType.Refresh, Project, TConst.HasReg, "", "", "", "");
            string code;
            using (frmOrderS form = new frmOrderS())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                form.SetInfo(new TOrder(), true);
                form.Show();
                Application.DoEvents();
                code = Field<Label>(form, "labelCode").Text;
                Field<ComboBox>(form, "comboBoxJingbanren").Text = "订单职员";
                Field<ComboBox>(form, "comboBoxXiaDaBumen").Text = "订单二车间";
                // Lines of 4 × 1 = 4 and 2 × 2 = 4 give the total of 8 checked later. Their
                // quantities, 4 + 2 = 6, are the OGoodNum sum.
                Assert.True(AddLine(code, "ODG3", 4m, 1m));
                Assert.True(AddLine(code, "ODG4", 2m, 2m));
                // ODG3 is already on this order, so AddLine returns false and the order keeps two
                // lines.
                Assert.False(AddLine(code, "ODG3", 1m, 1m));
                Call(form, "LoadOrderGoods", code);
                Call(form, "buttonSave_Click", form, EventArgs.Empty);
            }

            Assert.Equal(purchases + 1, manage.GetOrderPageDataRecordCount(false, TSearchDataType.Refresh, Project, TConst.HasReg, "", "", "", ""));
            Assert.Equal(sales, manage.GetOrderPageDataRecordCount(true, TSearchDataType.Refresh, Project, TConst.HasReg, "", "", "", ""));
            TOrder read = manage.GetOrderDataByCode(false, code);
            Assert.Equal(8m, read.OZongJia);
            // reopened from the order manager, the form shows its department and its two lines
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            // The saved order is reopened with any box answered No. boxes must stay empty, so
            // loading it must raise no message.
            using (Timer timer = AnswerMessageBoxes(DialogResult.No, boxes))
            using (frmOrderS form = new frmOrderS())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                // Passing the order read back with false opens it as an existing order.
                form.SetInfo(read, false);
                form.Show();
                Application.DoEvents();
                Assert.Equal("订单二车间", Field<ComboBox>(form, "comboBoxXiaDaBumen").Text);
                Assert.Equal(2, Field<DataGridView>(form, "dataGridView1").Rows.Count);
            }
            Assert.Empty(boxes);
            // The window runs from yesterday to tomorrow, which takes in today's lines at any time
            // of day. The first argument is the department number.
            DataTable sum = TOrderGoodManage.GetOrderSGoodsForDGV("ODB2", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), Project);
            // DataTable.Select on OCode limits the summary to this order, which must show both
            // lines.
            Assert.Equal(2, sum.Select("OCode='" + code + "'").Length);
            Assert.Equal(6m, Convert.ToDecimal(sum.Compute("sum(OGoodNum)", "OCode='" + code + "'")));
        }

        // 采购订单的明细合计超出 frmOrderS 合计框的范围(±10 亿)，打开时装载失败而关闭窗体；
        // 关闭时的"确认关闭"答"是"也不删除这张已存的订单和它的明细
        [Fact]
        public void PurchaseOrderThatFailsToLoadIsKeptWhenItsFormCloses()
        {
            AddBumenAndMember("ODB9", "订单九车间", "订单职员");
            // The code is CreateCode with the department number appended.
            string code = new TOrderManage().CreateCode() + "ODB9";
            // One line of 2,000,000 × 600 = 1,200,000,000, with the same total on the header: over
            // the limit named above.
            Assert.True(AddLine(code, "ODG91", 2000000m, 600m));
            Assert.True(new TOrder { OCode = code, ODanhao = "", ODate = DateTime.Now.ToString("yyyy-MM-dd"), OEndDate = DateTime.Now.ToString("yyyy-MM-dd"), CustomerName = "ODB9", OCustomerNo = "", OJingbanren = "订单职员", OZongJia = 1200000000m, OMemo = "", OStatus = TConst.HasReg, OProductNo = "ODB9", PIsCaigou = bool.TrueString, ProjectCode = Project, OXiaDaNo = "ODB9", OBaseNo = "", OUpdateUser = "admin", OUpdateDate = TDate.getNowDateTime() }.Add() > 0);
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            // Every box is answered Yes, so a close confirmation, if asked, would accept.
            using (Timer timer = AnswerMessageBoxes(DialogResult.Yes, boxes))
            using (frmOrderS form = new frmOrderS())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                form.SetInfo(new TOrderManage().GetOrderDataByCode(false, code), false);
                form.Show();
                Application.DoEvents();
            }
            // 只有装载失败的报错，关闭时不再问
            Assert.Single(boxes);
            // Both the order and its line must still exist after the form is disposed.
            Assert.NotNull(new TOrderManage().GetOrderDataByCode(false, code));
            Assert.True(new TOrderGoodManage().Exists(code, "ODG91"));
        }

        // 计划：frmPlanRukuAdd 的两行 + frmPlanRuku 保存，返回计划编号
        internal static string SavePlanFromFrmPlanRuku(string supplyName, params string[] goods)
        {
            // Saves a purchase plan through frmPlanRuku. Each goods code gets a line of 3 × 2 = 6
            // inserted directly, FillDGV loads the lines and btnOk_Click saves, so two goods give
            // a total of 12. Member "计划职员" and the named supplier must exist first, and each
            // caller creates them.
            string code;
            using (frmPlanRuku form = new frmPlanRuku())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                form.SetInfo(new TPlan(), true, true);
                form.Show();
                Application.DoEvents();
                // The plan code the form generated is read from labCode; it links the lines and is
                // returned.
                code = Field<Label>(form, "labCode").Text;
                Field<ComboBox>(form, "cbxJingbanren").Text = "计划职员";
                Field<ComboBox>(form, "cbxSupplyName").Text = supplyName;
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                foreach (string good in goods)
                {
                    new TPlanGood { OCode = code, OGoodCode = good, OGoodDate = date, GoodName = "计划货" + good, GoodDanWei = "个", OGoodMemo = "", OGoodNum = 3m, OGoodPrice = 2m, OGoodZongJia = 6m, OIsCaigou = TConst.IsCaigou, OGoodIsOk = TConst.GoodIsOk, OOrderNo = "", OSupplyNo = "", ProjectCode = Project, OUpdateDate = TDate.getNowDateTime(), OUpdateUser = "admin" }.Add();
                }
                Call(form, "FillDGV", code);
                Call(form, "btnOk_Click", form, EventArgs.Empty);
            }
            return code;
        }

        // 计划：frmPlanRuku 保存；按编号读回，计划入库汇总(按商品)列出这两行
        [Fact]
        public void PlanSavedFromFrmPlanRukuIsReadBackAndSummedByGoods()
        {
            AddBumenAndMember("ODB3", "计划车间", "计划职员");
            // AddSupplier returns the supplier number, and the plan must carry it in OSupplyNo
            // after the supplier was chosen by name.
            string supplyNo = FinanceTests.AddSupplier("计划供应商");
            string code = SavePlanFromFrmPlanRuku("计划供应商", "PLG1", "PLG2");

            TPlan plan = new TPlanManage().GetPlanDataByCode(code, true);
            Assert.Equal(12m, plan.OZongJia);
            Assert.Equal(supplyNo, plan.OSupplyNo);
            Assert.Equal(TConst.HasReg, plan.OStatus);
            // Both of this plan's goods codes must appear in the 商品编码 column, two rows in all.
            DataTable sum = new TPlanGoodManage().GetPlanRukuGoodDataAll("", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), Project);
            Assert.Equal(2, sum.Select("商品编码 in ('PLG1','PLG2')").Length);
        }

        /// <summary>
        /// Returns the index of the first row whose first cell text equals code, or -1 when none
        /// does. A row with a null first cell would throw.
        /// </summary>
        private static int PlanRow(DataGridView grid, string code)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid.Rows[i].Cells[0].Value.ToString() == code)
                {
                    return i;
                }
            }
            return -1;
        }

        // 计划管理(mnuPlanManage)：frmPlanRuku 存的采购计划(无订单号)列在采购计划列表里，明细随行显示；
        // "入库"(tsbtn_addin_Click)打开该计划的 frmPlanRuku 带两行；frmPlanSRuku 存的领用计划只计入领用列表，
        // 部门计划汇总(frmPlanSRukuSum 的 GetPlanData)按部门找到它；同一计划已有的商品由 Exists 认出
        [Fact]
        public void PlanManagerListsPlansFromTheirFormsAndOpensOneForStockIn()
        {
            AddBumenAndMember("ODB6", "计划六车间", "计划职员");
            FinanceTests.AddSupplier("计划供应商六");
            TPlanManage manage = new TPlanManage();
            // The second argument selects purchase (true) or requisition (false) plans.
            int purchases = manage.GetPlanPageDataRecordCount(TSearchDataType.Refresh, true, Project, "", "", "", "", "");
            int requisitions = manage.GetPlanPageDataRecordCount(TSearchDataType.Refresh, false, Project, "", "", "", "", "");
            string code = SavePlanFromFrmPlanRuku("计划供应商六", "PLG61", "PLG62");
            // Exists must recognise a goods code already on the plan and report false for one that
            // isn't.
            Assert.True(new TPlanGoodManage().Exists(code, "PLG61"));
            Assert.False(new TPlanGoodManage().Exists(code, "PLG63"));

            string sCode;
            using (frmPlanSRuku form = new frmPlanSRuku())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                // frmPlanSRuku opens for a new plan. Its cbxSupplyName takes the department name,
                // and its line is marked TConst.NotCaigou.
                form.SetInfo(new TPlan(), true);
                form.Show();
                Application.DoEvents();
                sCode = Field<Label>(form, "labCode").Text;
                Field<ComboBox>(form, "cbxJingbanren").Text = "计划职员";
                Field<ComboBox>(form, "cbxSupplyName").Text = "计划六车间";
                new TPlanGood { OCode = sCode, OGoodCode = "PLG64", OGoodDate = DateTime.Now.ToString("yyyy-MM-dd"), GoodName = "计划货", GoodDanWei = "个", OGoodMemo = "", OGoodNum = 1m, OGoodPrice = 2m, OGoodZongJia = 2m, OIsCaigou = TConst.NotCaigou, OGoodIsOk = TConst.GoodIsOk, OOrderNo = "", OSupplyNo = "", ProjectCode = Project, OUpdateDate = TDate.getNowDateTime(), OUpdateUser = "admin" }.Add();
                Call(form, "FillDGV", sCode);
                Call(form, "btnOk_Click", form, EventArgs.Empty);
            }
            Assert.Equal(purchases + 1, manage.GetPlanPageDataRecordCount(TSearchDataType.Refresh, true, Project, "", "", "", "", ""));
            Assert.Equal(requisitions + 1, manage.GetPlanPageDataRecordCount(TSearchDataType.Refresh, false, Project, "", "", "", "", ""));
            // GetPlanData(false, "ODB6", …) lists that department's requisition plans in the date
            // window. Only this plan may match, with its code in the first column.
            DataTable byBumen = manage.GetPlanData(false, "ODB6", Project, "", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
            Assert.Single(byBumen.Rows);
            Assert.Equal(sCode, byBumen.Rows[0][0]);

            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            // stockInLines stays -1 if the closer never finds the dialog, which then fails the
            // last assertion.
            int stockInLines = -1;
            using (frmPlanManage form = new frmPlanManage())
            {
                form.SetProjectInfo(CurrentProject());
                form.SetUserInfo(Admin());
                form.SetPriceDisplay(true);
                form.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(form, "dgvPlan");
                // The plan grid lists each purchase plan, so its count is the baseline plus one,
                // and the requisition plan must be absent.
                Assert.Equal(purchases + 1, grid.Rows.Count);
                int row = PlanRow(grid, code);
                Assert.True(row >= 0);
                Assert.Equal(-1, PlanRow(grid, sCode));
                // Setting the current cell selects the plan, and LoadPlanGoods with the same code
                // fills the goods grid.
                grid.CurrentCell = grid.Rows[row].Cells[0];
                Call(form, "LoadPlanGoods", code);
                Assert.Equal(2, Field<DataGridView>(form, "dgvPlanGoods").Rows.Count);

                // the stock-in dialog opens on the chosen plan; read its lines and cancel it
                using (Timer timer = AnswerMessageBoxes(DialogResult.OK, boxes))
                using (Timer closer = new Timer { Interval = 100 })
                {
                    // During the stock-in call, the first timer answers boxes OK, and this closer
                    // looks for a visible frmPlanRuku whose labCode is this plan. It stores the
                    // dialog's goods-row count and cancels it. Both timers start before the call,
                    // so they are already polling when the dialog appears.
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f is frmPlanRuku && f.Visible && Field<Label>(f, "labCode").Text == code)
                            {
                                stockInLines = Field<DataGridView>(f, "dgvGoods").Rows.Count;
                                f.DialogResult = DialogResult.Cancel;
                                break;
                            }
                        }
                    };
                    closer.Start();
                    Call(form, "tsbtn_addin_Click", form, EventArgs.Empty);
                }
            }
            Assert.Empty(boxes);
            Assert.Equal(2, stockInLines);
        }

        // 采购入库的“选择计划”(frmDanJuSearch)：不动日期、按默认的日期区间查询，列出今天登记的采购计划
        [Fact]
        public void PlanPickerListsTodaysPlanWithItsDefaultDates()
        {
            AddBumenAndMember("ODB7", "计划七车间", "计划职员");
            FinanceTests.AddSupplier("计划供应商七");
            string code = SavePlanFromFrmPlanRuku("计划供应商七", "PLG71");
            using (frmDanJuSearch form = new frmDanJuSearch())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                // Opened for TDataAddType.Caigou, and the search runs with the form's default
                // dates untouched.
                form.setInfo(TDataAddType.Caigou, true);
                form.Show();
                Application.DoEvents();
                Call(form, "btnSearch_Click", form, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, "dgvDanJu");
                // A match in any cell of any row counts, so the grid's column layout doesn't
                // matter.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == code));
            }
        }

        // 消息框(TMsgBox → MessageBox)出现时按 answer 作答并记下其文字，免得测试停在模态框上
        internal static Timer AnswerMessageBoxes(DialogResult answer, System.Collections.Generic.List<string> seen)
        {
            // A System.Windows.Forms.Timer ticks on the UI thread every 100 ms, but only while a
            // message loop runs, such as a modal box's loop. Disposing it in the caller's using
            // block stops it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Boxes are recognised by a type name containing "MessageBox". Only visible
                    // ones are answered, at most one per tick.
                    if (f.GetType().Name.Contains("MessageBox") && f.Visible)
                    {
                        // Each entry is the caption, a colon, then the texts of the box's direct
                        // child controls joined by "|".
                        seen.Add(f.Text + ":" + string.Join("|", AllTexts(f)));
                        // Setting DialogResult closes the modal box with the chosen answer.
                        f.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Yields the texts of direct children only; nested controls are not visited.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> AllTexts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child.Text;
            }
        }

        // 订单(已审核)，与 frmOrder 保存的字段相同
        private static string AddCheckedSalesOrder(string customerNo, string bumenNo, params string[] goods)
        {
            // The code is CreateCode plus the customer number.
            string code = new TOrderManage().CreateCode() + customerNo;
            foreach (string good in goods)
            {
                // Each line is 2 × 4 = 8, so the header total is 8 × goods count, e.g. 16 for two
                // goods.
                Assert.True(AddLine(code, good, 2m, 4m));
            }
            // The order is inserted as HasReg and then moved to HasShenHe, with reviewer and time,
            // through UpdateStatusShenHe. Both calls must report at least one affected row.
            TOrder order = new TOrder { OCode = code, ODanhao = "", ODate = DateTime.Now.ToString("yyyy-MM-dd"), OEndDate = DateTime.Now.ToString("yyyy-MM-dd"), CustomerName = "客户" + customerNo, OCustomerNo = customerNo, OJingbanren = "订单职员", OZongJia = 8m * goods.Length, OMemo = "", OStatus = TConst.HasReg, OProductNo = bumenNo, PIsCaigou = bool.FalseString, ProjectCode = Project, OXiaDaNo = bumenNo, OBaseNo = "订单职员", OUpdateUser = "admin", OUpdateDate = TDate.getNowDateTime() };
            Assert.True(order.Add() > 0);
            order.OStatus = TConst.HasShenHe;
            order.OShenHeUser = "admin";
            order.OShenHeDate = TDate.getNowDateTime();
            Assert.True(order.UpdateStatusShenHe() > 0);
            return code;
        }

        // 订单管理(mnuOrderSale)：列出已审核订单，"提交生产"(Action_submit)把它变成计划；订单改为已下达，
        // 计划明细出现在计划入库汇总里
        [Fact]
        public void OrderManagerTurnsACheckedOrderIntoAPlan()
        {
            AddBumenAndMember("ODB4", "订单四车间", "订单职员");
            string code = AddCheckedSalesOrder("OC4", "ODB4", "ODG41", "ODG42");
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            using (frmOrderManage form = new frmOrderManage())
            {
                form.SetProjectInfo(CurrentProject());
                form.SetUserInfo(Admin());
                form.SetInfo(false, true, false);
                form.setOnlyModel(true, true);
                form.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(form, "dgv1");
                int row = -1;
                // Scans the whole grid and, unlike PlanRow, keeps the last matching row.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    if (grid.Rows[i].Cells[0].Value.ToString() == code)
                    {
                        row = i;
                    }
                }
                Assert.True(row >= 0);
                grid.CurrentCell = grid.Rows[row].Cells[0];
                // Boxes raised by Action_submit are answered Yes, and exactly one may appear.
                using (Timer timer = AnswerMessageBoxes(DialogResult.Yes, boxes))
                {
                    Call(form, "Action_submit", form, EventArgs.Empty);
                }
            }

            Assert.Single(boxes);
            Assert.Equal(TConst.HasCreate, new TOrderManage().GetOrderDataByCode(true, code).OStatus);
            DataTable sum = new TPlanGoodManage().GetPlanRukuGoodDataAll("", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), Project);
            Assert.Equal(2, sum.Select("商品编码 in ('ODG41','ODG42')").Length);
            // the plan is a requisition plan of the order's production department (frmPlanSRukuSum's list by department)
            DataTable byBumen = new TPlanManage().GetPlanData(false, "ODB4", Project, "", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
            Assert.Single(byBumen.Rows);
            // The department's new requisition plan stores the order code in OOrderNo.
            Assert.Equal(code, byBumen.Rows[0]["OOrderNo"]);
        }

        // 订单出库(frmOrderManage → frmOrderXiaoshouCreate)与补货单出库(frmOrderBManage → frmOrderBManageXiaoshouCreate)：
        // 不检查库存也保存，生成销售单、减库存，订单改为已销售
        [Fact]
        public void CheckedOrderBecomesASalesDocumentWithoutTheStockCheck()
        {
            AddBumenAndMember("OXB1", "出库车间", "订单职员");
            // 订单的生产部门不登记，这一行不进按部门的订单汇总(其他测试按条数读它)
            string code = AddCheckedSalesOrder("OX1", "OXB0", "OXG1");
            // A fixed code whose line goes through AddLine like ordinary order lines. Its TOrderB
            // header is inserted already HasShenHe.
            string codeB = "B0-X8";
            Assert.True(AddLine(codeB, "OXG2", 2m, 4m));
            TOrderB orderB = new TOrderB { OCode = codeB, ODanhao = "", ODate = DateTime.Now.ToString("yyyy-MM-dd"), OEndDate = DateTime.Now.ToString("yyyy-MM-dd"), CustomerName = "客户OX2", OCustomerNo = "OX2", OJingbanren = "订单职员", OZongJia = 8m, OMemo = "", OStatus = TConst.HasShenHe, OProductNo = "OXB1", PIsCaigou = bool.FalseString, ProjectCode = Project, OXiaDaNo = "OXB1", OBaseNo = "订单职员", OUpdateUser = "admin", OUpdateDate = TDate.getNowDateTime() };
            Assert.True(orderB.Add() > 0);
            string store = SalesTests.AddStore("订单出库仓");
            // Both goods start with 5 in stock, and each issue takes 2, leaving 3.
            TBaseGoodNum.SetGoodNumNew(store, "OXG1", 5m, Project);
            TBaseGoodNum.SetGoodNumNew(store, "OXG2", 5m, Project);
            using (frmOrderXiaoshouCreate form = new frmOrderXiaoshouCreate())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                // setInfo gets the order code, today's date and the member, and the TOrderB form
                // below gets the same kind of arguments.
                form.setInfo(true, code, TDate.getNowDate(), "订单职员");
                IssueWithoutStockCheck(form, store);
            }
            using (frmOrderBManageXiaoshouCreate form = new frmOrderBManageXiaoshouCreate())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                form.setInfo(true, codeB, TDate.getNowDate(), "订单职员");
                IssueWithoutStockCheck(form, store);
            }
            Assert.Equal(TConst.HasSaled, new TOrderManage().GetOrderDataByCode(true, code).OStatus);
            Assert.Equal(TConst.HasSaled, new TOrderManageB().GetOrderDataByCode(true, codeB).OStatus);
            foreach (string[] issued in new[] { new[] { "订单号", code, "OXG1" }, new[] { "补货单号", codeB, "OXG2" } })
            {
                // Expects exactly one sales record per document. It is found by xMemo, the label
                // followed by the code (e.g. "订单号" plus the order code), and by the store in
                // xBaseNo. count(*) comes back as a long, hence 1L.
                Assert.Equal(1L, TDBManager.GetDataTable("select count(*) from t_xiaoshou where xMemo=@m and xBaseNo=@b", new[] { "@m", "@b" }, new object[] { issued[0] + issued[1], store }, null).Rows[0][0]);
                bool has;
                // 5 − 2 = 3 must remain for each goods code.
                Assert.Equal(3m, TBaseGoodNum.GetGoodNum(store, issued[2], out has, Project));
            }
        }

        // 选仓库和经办人，保存时对"是否需要检查库存充足？"答否
        private static void IssueWithoutStockCheck(Form form, string store)
        {
            form.Show();
            Application.DoEvents();
            // The store combo box is set to the index of the store code in the form's _cangKuCodes
            // list. An unknown code gives -1, which clears the selection.
            Field<ComboBox>(form, "goodStoreComboBox").SelectedIndex = Field<System.Collections.ArrayList>(form, "_cangKuCodes").IndexOf(store);
            ComboBox jingbanren = Field<ComboBox>(form, "txtJingbanren");
            // FindStringExact selects the member only by its full name.
            jingbanren.SelectedIndex = jingbanren.FindStringExact("订单职员");
            // SalesTests.Answer answers No while the save runs and returns the box texts. Those
            // texts are the failure message when DialogResult is not OK.
            string said = SalesTests.Answer(DialogResult.No, () => Call(form, "saveBtn_Click", form, EventArgs.Empty));
            Assert.True(form.DialogResult == DialogResult.OK, said);
        }

        // 订单汇总(frmOrderSum)按订单：某客户的订单行，带生产部门名称、数量、金额
        [Fact]
        public void OrderSummaryListsACustomersOrderLines()
        {
            AddBumenAndMember("ODB5", "订单五车间", "订单职员");
            AddCheckedSalesOrder("OC5", "ODB5", "ODG51", "ODG52");
            // The summary is for customer OC5 over yesterday to tomorrow, and the assertion
            // expects ODG51 before ODG52.
            DataTable dt = TOrderManage.GetOrderDataForTongji(Project, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), "OC5");
            Assert.Equal(new[] { "ODG51", "ODG52" }, new[] { dt.Rows[0]["No"].ToString(), dt.Rows[1]["No"].ToString() });
            Assert.Equal("订单五车间", dt.Rows[0]["BumenName"]);
            // 2 is the line quantity and 8 = 2 × 4 its amount, as AddCheckedSalesOrder writes
            // them.
            Assert.Equal(2m, Convert.ToDecimal(dt.Rows[1]["mNum"]));
            Assert.Equal(8m, Convert.ToDecimal(dt.Rows[1]["mZongJia"]));
        }

        // 主窗口的销售订单管理(mnuOrderSale)：其"新增出入库单"按钮(AddStockInButton_Click)在主窗口的标签里打开新订单
        [Fact]
        public void OrderManagerFromTheMainMenuOpensANewOrderInATab()
        {
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            using (Timer timer = AnswerMessageBoxes(DialogResult.OK, boxes))
            using (frmMain main = new frmMain())
            {
                main.SetUserInfo(Admin());
                main.SetProjectInfo(CurrentProject());
                main.Show();
                Application.DoEvents();
                TabControl tabs = Field<TabControl>(main, "tabControlMain");
                // The handler opens the order manager in a tab, and that tab's Tag is the manager
                // form.
                Call(main, "mnuOrderSale_Click", main, EventArgs.Empty);
                frmOrderManage manager = (frmOrderManage)tabs.SelectedTab.Tag;
                int pages = tabs.TabPages.Count;
                // The manager's button must add a tab to the main window holding a new frmOrder.
                Call(manager, "AddStockInButton_Click", manager, EventArgs.Empty);
                Assert.Equal(pages + 1, tabs.TabPages.Count);
                Assert.IsType<frmOrder>(tabs.SelectedTab.Tag);
            }
            Assert.Empty(boxes);
        }

        // 采购订单(已登记)，与 frmOrderS 保存的字段相同：下达部门即生产部门，PIsCaigou 为 True
        private static string AddPurchaseOrder(string bumenNo, params string[] goods)
        {
            // The code is CreateCode plus the department number, and each line is 2 × 4 = 8.
            string code = new TOrderManage().CreateCode() + bumenNo;
            foreach (string good in goods)
            {
                Assert.True(AddLine(code, good, 2m, 4m));
            }
            // CustomerName and both department fields carry the department number, and the header
            // stays at HasReg.
            Assert.True(new TOrder { OCode = code, ODanhao = "", ODate = DateTime.Now.ToString("yyyy-MM-dd"), OEndDate = DateTime.Now.ToString("yyyy-MM-dd"), CustomerName = bumenNo, OCustomerNo = "", OJingbanren = "订单职员", OZongJia = 8m * goods.Length, OMemo = "", OStatus = TConst.HasReg, OProductNo = bumenNo, PIsCaigou = bool.TrueString, ProjectCode = Project, OXiaDaNo = bumenNo, OBaseNo = "", OUpdateUser = "admin", OUpdateDate = TDate.getNowDateTime() }.Add() > 0);
            return code;
        }

        // 采购订单收货(PurchaseOrderReceiptItem)：订单管理切到采购订单，审核一张已登记的采购订单，再改为已计划；明细随行显示
        [Fact]
        public void OrderReceiptPageChecksAPurchaseOrderAndMovesItsStatus()
        {
            AddBumenAndMember("ODB7", "订单七车间", "订单职员");
            string code = AddPurchaseOrder("ODB7", "ODG71", "ODG72");
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            int lines;
            using (frmOrderManage form = new frmOrderManage())
            {
                form.SetProjectInfo(CurrentProject());
                form.SetUserInfo(Admin());
                form.SetInfo(false, false, true);
                form.Show();
                Application.DoEvents();
                // Selecting index 1 of cbISIn and refreshing loads the list where the new purchase
                // order must appear.
                Field<ToolStripComboBox>(form, "cbISIn").SelectedIndex = 1;
                Call(form, "toolStripButtonRefresh_Click", form, EventArgs.Empty);
                DataGridView grid = Field<DataGridView>(form, "dgv1");
                int row = PlanRow(grid, code);
                Assert.True(row >= 0);
                grid.CurrentCell = grid.Rows[row].Cells[0];
                using (Timer timer = AnswerMessageBoxes(DialogResult.Yes, boxes))
                {
                    Call(form, "toolStripButtonShenHe_Click", form, EventArgs.Empty);
                    Assert.Equal(TConst.HasShenHe, new TOrderManage().GetOrderDataByCode(false, code).OStatus);
                    // After the review, the row is looked up again by code instead of reusing the
                    // earlier index.
                    grid.CurrentCell = grid.Rows[PlanRow(grid, code)].Cells[0];
                    Call(form, "Action_zhunbei", form, EventArgs.Empty);
                }
                grid.CurrentCell = grid.Rows[PlanRow(grid, code)].Cells[0];
                // The order's goods are loaded into dgv2, which must show its two lines.
                Call(form, "SearchGoodsByOrderCode", code);
                lines = Field<DataGridView>(form, "dgv2").Rows.Count;
            }
            // The review and Action_zhunbei together must raise exactly two boxes, and the order
            // must end at HasReady.
            Assert.Equal(2, boxes.Count);
            Assert.Equal(TConst.HasReady, new TOrderManage().GetOrderDataByCode(false, code).OStatus);
            Assert.Equal(2, lines);
        }

        // 供应商订单(SupplierOrdersItem → frmOrderSSum)：选下达部门，"订单查帐"列出发给该部门的订单行，"订单汇总"列出全部部门的
        [Fact]
        public void SupplierOrderSummaryListsTheOrderLinesOfADepartment()
        {
            AddBumenAndMember("ODB8", "订单八车间", "订单职员");
            AddPurchaseOrder("ODB8", "ODG81", "ODG82");
            using (frmOrderSSum form = new frmOrderSSum())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(CurrentProject());
                form.Show();
                Application.DoEvents();
                ComboBox departments = Field<ComboBox>(form, "cmbCustomer");
                // The department is chosen by its name among cmbCustomer's items.
                departments.SelectedIndex = departments.Items.IndexOf("订单八车间");
                // 订单按建立时间比较，截至日期取明天才含今天建立的订单
                Field<ZenraTor.DateTimePickerColor>(form, "dateTimePickerColor2").Value = DateTime.Now.AddDays(1);
                // The rows list goods codes in No and the department number in XiaDaNo, and the
                // second line's quantity is 2.
                Call(form, "出货账签ToolStripMenuItem_Click", form, EventArgs.Empty);
                DataTable dt = (DataTable)Field<DataGridView>(form, "dataGridView1").DataSource;
                Assert.Equal(new[] { "ODG81", "ODG82" }, new[] { dt.Rows[0]["No"].ToString(), dt.Rows[1]["No"].ToString() });
                Assert.Equal("ODB8", dt.Rows[0]["XiaDaNo"]);
                Assert.Equal(2m, Convert.ToDecimal(dt.Rows[1]["mNum"]));
                // btnNomalSum_Click reloads the grid for all departments, and this department's
                // two lines must be among them.
                Call(form, "btnNomalSum_Click", form, EventArgs.Empty);
                dt = (DataTable)Field<DataGridView>(form, "dataGridView1").DataSource;
                Assert.Equal(2, dt.Select("XiaDaNo='ODB8'").Length);
            }
        }

        // 补货单(frmOrderB)改一行：按行的编号(文字，带引号)取回这一行和它的订单号、物品
        [Fact]
        public void ReplenishmentLineIsFetchedByATextIdWithAQuote()
        {
            // AddLine's result is not asserted, so a line left from an earlier run leaves the test
            // working. The update then sets OGoodID to text containing a single quote.
            AddLine("OB-F3", "ODG31", 2m, 1m);
            TDBManager.ExeSQL("update tOrderGood set OGoodID=@id where OCode=@c", new[] { "@id", "@c" }, new object[] { "OB'3", "OB-F3" }, null);
            // The lookup by that id must return the row with its order code and goods code, so the
            // quote is handled as data.
            TOrderGoodB line = new TOrderGoodManageB().GetOrderGoodByCodeAndGoodCodeForDGV("OB'3");
            Assert.NotNull(line);
            Assert.Equal("OB-F3", line.OCode);
            Assert.Equal("ODG31", line.OGoodCode);
        }

        // 补货单生成销售单(frmOrderBManageXiaoshouCreate)：订单号和仓库代码都是文字，列出订单物品的需求和该仓库的库存
        [Fact]
        public void ReplenishmentOrderStockIsListedForATextCodeAndStore()
        {
            // An order code containing a quote, with 5 of ODG41 ordered, and 7 in stock at CK-4
            // inserted directly.
            AddLine("OB-O'K4", "ODG41", 5m, 1m);
            TDBManager.ExeSQL("insert into TGoodsKunCun(GoodCode,BaseNo,KunCunNum) values(@g,@b,7)", new[] { "@g", "@b" }, new object[] { "ODG41", "CK-4" }, null);
            // Exactly one row for the order's single goods code, with 5 in 需求 and 7 in 库存.
            DataRow row = Assert.Single(new TOrderGoodManageB().GetOneCodeAllGoodKunCunNum("OB-O'K4", "CK-4").Rows.Cast<DataRow>());
            Assert.Equal("ODG41", row["OGoodCode"].ToString());
            Assert.Equal(5m, Convert.ToDecimal(row["需求"]));
            Assert.Equal(7m, Convert.ToDecimal(row["库存"]));
        }
    }
}
