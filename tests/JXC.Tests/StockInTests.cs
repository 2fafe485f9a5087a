/*
 * Exercises stock-in documents against the test database: purchase stock-ins written through the
 * model classes, other stock-ins and pre-stock-ins saved through their forms, goods-load
 * documents, and the bill-of-materials lookup. Helpers write documents and lines in the shape the
 * forms use. Each test then reads them back through the manager classes or the list windows and
 * checks totals, listed rows and store quantities. Forms are shown and driven by reading their
 * private fields and invoking their private handlers through reflection, with prompts answered Yes
 * by SalesTests.Answer.
 */
using System;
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
    /// 采购入库：frmRukuAddNum 录入明细，frmRuku 保存(不需审核、不付款)，frmRukuUpdate 修改，frmRukuManage 查询。
    /// </summary>
    public class StockInTests
    {
        /// <summary>
        /// Project code written on every record the helpers create and passed to every query that
        /// reads them back.
        /// </summary>
        private const string Project = "001";
        /// <summary>
        /// Default store for AddStockIn and the BOM test. Tests that check a listing per store
        /// create their own store with SalesTests.AddStore instead.
        /// </summary>
        private const string Base = "R01";

        /// <summary>
        /// xUnit creates a new instance for every test, so the database is ensured before each one.
        /// </summary>
        public StockInTests()
        {
            TestDb.Ensure();
        }

        // 入库单要选一个供应商(frmSupplyAdd 新增的)
        private static string AddSupplier(string name)
        {
            // CreateCode runs before Add so the supplier is stored with its number. That number
            // becomes rSupplyNo on the stock-in header.
            TSupply supply = new TSupply { sSupplyName = name, ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            supply.sNO = new TSupplyManage().CreateCode();
            supply.Add();
            return supply.sNO;
        }

        // 明细行 + 单据头 + 库存增加，与 frmRuku.DoAdd 的顺序相同
        private static string AddStockIn(string goodCode, decimal num, decimal price, string danhao, string store = Base)
        {
            // Each call adds a fresh supplier named after the goods code.
            // SavedStockInIsReadBackAndRaisesTheStock reads that name back as SupplyName, and
            // StockInSummaryListsTheSuppliersStockIns relies on the supplier holding only this
            // document.
            string supplyNo = AddSupplier("入库供应商" + goodCode);
            // The store quantity row starts at 0, so the quantity read back afterwards equals num,
            // e.g. 4 for num 4.
            TBaseGoodNum.SetGoodNumNew(store, goodCode, 0, Project);
            string code = new TRukuManage().CreateCGCode();
            string date = System.DateTime.Now.ToString(TConst.Date_Format_Date);
            // The line is saved before the header and outside the transaction. Its total is num ×
            // price, e.g. 4 × 2.5 = 10, which is also written as the header's rZongJia.
            TRukuGood line = new TRukuGood { rgCode = code, rgGoodCode = goodCode, rgGoodDate = date, rgGoodMemo = "", rgGoodBuyPrice = price, Rate = 1, rgGoodNum = num, rgGoodZongJia = num * price, rgGoodIsOk = TConst.GoodIsNotOk, ProjectCode = Project, BatchNo = "", rgGoodIsCaigou = TConst.GoodIsCaigou, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" };
            line.Add();

            TRuku ruku = new TRuku { rCode = code, rDanhao = danhao, rDate = date, rMemo = "", rShenHeDate = TDate.getNowDateTime(), rShenHeMark = TConst.ShenHeMARK, rShenHeUser = "admin", jingbanren = "admin", rSupplyNo = supplyNo, rBaseNo = store, rTuihuoMark = TConst.UnTuihuoMark, rIsCaigou = TConst.IsCaigou, rUpdateDate = TDate.getNowDateTime(), rUpdateUser = "admin", rZongJia = num * price, ProjectCode = Project, Rate = 1 };
            // Header, line date, goods current quantity and store quantity are committed together.
            // Add must report at least one affected row for the test to go on.
            TDBTransation.BeginTransation();
            Assert.True(ruku.Add() > 0);
            // A stub line carrying only the document code and date is used to call UpdateRukuDate
            // for this document.
            new TRukuGood { rgCode = code, rgGoodDate = date }.UpdateRukuDate();
            TGoodsManage.SetGoodCurrentNum(goodCode, num);
            TBaseGoodNum.SetGoodNum(store, goodCode, num, Project);
            TDBTransation.CommitTransation();
            return code;
        }

        /// <summary>
        /// Fields are looked up on frmSRuku itself, because reflection returns private instance
        /// fields only for the type that declares them. frmOtherRuku is passed in as frmSRuku. A
        /// wrong name makes GetField return null, and GetValue then throws.
        /// </summary>
        private static T SRukuField<T>(frmSRuku form, string name)
        {
            return (T)typeof(frmSRuku).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // frmOtherRukuAddNum 新增的一行(其他出库的数量存为负数)
        private static void AddOtherLine(string code, string goodCode, decimal num, decimal price)
        {
            // Writes straight to the database the row the entry window would add, with total num ×
            // price, e.g. 5 × 2 = 10.
            new TOtherRukuGood { rgCode = code, rgGoodCode = goodCode, rgGoodDate = DateTime.Now.ToString(TConst.Date_Format_Date), rgGoodMemo = "", rgGoodNum = num, rgGoodBuyPrice = price, rgGoodZongJia = num * price, rgGoodIsOk = TConst.GoodIsNotOk, rgGoodIsCaigou = TConst.GoodIsNotCaigou, ProjectCode = Project, Rate = 1, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
        }

        // 主窗口 stRuku 打开的其他入库单页
        private static frmOtherRuku OpenOtherStockIn(TUser admin, TProject project)
        {
            // The caller owns the returned form and disposes it. The form starts on a blank
            // document marked UnTuihuoMark.
            frmOtherRuku form = new frmOtherRuku();
            form.SetUserInfo(admin);
            form.SetProjectInfo(project);
            form.SetInfo(new TOtherRuku { rTuihuoMark = TConst.UnTuihuoMark });
            form.Show();
            Application.DoEvents();
            return form;
        }

        // frmOtherRuku(stRuku)：录入的明细(tOtherRukuGood)出现在表格里，合计是各行总价；
        // 保存后库存按第 0 列(物品)和第 7 列(数量)增加
        [Fact]
        public void OtherStockInShowsItsLinesAndSavingRaisesTheStock()
        {
            // Starting stock is 1 for QT-G1 and 0 for QT-G2, so saving lines of 5 and 1 should
            // leave 6 and 1.
            string store = SalesTests.AddStore("其他入库仓");
            TBaseGoodNum.SetGoodNumNew(store, "QT-G1", 1m, Project);
            TBaseGoodNum.SetGoodNumNew(store, "QT-G2", 0m, Project);
            TBumen dept = new TBumen { dName = "其他入库部", dContactName = "", dPhone = "", dMemo = "", ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" };
            // The department number is generated and the row added in one transaction. That number
            // is later looked up in m_Bumen.
            TDBTransation.BeginTransation();
            dept.dNO = new TBumenManage().CreateCode();
            dept.Add();
            TDBTransation.CommitTransation();
            bool ok;
            // The login flag is not checked; only the returned user is passed to the form.
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmOtherRuku form = new frmOtherRuku())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.SetInfo(new TOtherRuku { rShenHeMark = TConst.UnShenHeMark, rTuihuoMark = TConst.UnTuihuoMark });
                form.Show();
                Application.DoEvents();
                // The new document code shown on the form is the code the lines are written under.
                string code = SRukuField<Label>(form, "lblCode").Text;
                AddOtherLine(code, "QT-G1", 5m, 2m);
                AddOtherLine(code, "QT-G2", 1m, 3m);
                // The lines were written outside the form, so LoadGoodsData reloads the grid and
                // the total from the database.
                typeof(frmSRuku).GetMethod("LoadGoodsData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });

                DataGridView grid = SRukuField<DataGridView>(form, "dgvGoods");
                Assert.Equal(2, grid.Rows.Count);
                // The total is 5 × 2 + 1 × 3 = 13.
                Assert.Equal(13m, SRukuField<NumericUpDown>(form, "numZongJia").Value);

                // m_CangKu holds store codes in the same order as the combo's items, so its index
                // selects the store. m_Bumen does the same for departments.
                SRukuField<ComboBox>(form, "cmbCangKu").SelectedIndex = SRukuField<System.Collections.ArrayList>(form, "m_CangKu").IndexOf(store);
                SRukuField<ComboBox>(form, "cmbBumen").SelectedIndex = SRukuField<System.Collections.ArrayList>(form, "m_Bumen").IndexOf(dept.dNO);
                ComboBox pep = SRukuField<ComboBox>(form, "cmbJingBanRen");
                // Items.Add returns the new item's index, so the save handler sees a selected
                // person.
                pep.SelectedIndex = pep.Items.Add("admin");
                // The text returned by Answer becomes the assertion message, so a failed save
                // shows what the form reported. An emptied grid is taken as a completed save.
                string said = SalesTests.Answer(DialogResult.Yes, () => typeof(frmSRuku).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                Assert.True(grid.Rows.Count == 0, said);
            }
            // Stock is now 1 + 5 = 6 and 0 + 1 = 1.
            Assert.Equal(6m, TBaseGoodNum.GetGoodNum(store, "QT-G1"));
            Assert.Equal(1m, TBaseGoodNum.GetGoodNum(store, "QT-G2"));
        }

        // frmOtherRuku 删除选中行(按单号+物品删 tOtherRukuGood)，保存后 frmOtherRukuManageNoPrice(ReturnStockInManageItem)
        // 按仓库列出单据(ST_Ruku)和它剩下的明细
        [Fact]
        public void OtherStockInLineDeletedThenListedInItsManager()
        {
            string store = SalesTests.AddStore("其他入库删行仓");
            // The department is given a fixed number so that IndexOf("BM-QD") can select it below.
            new TBumen { dNO = "BM-QD", dName = "其他入库删行部", ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" }.Add();
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            TProject project = new TProject { ProjectCode = Project, ProjectName = "默认账套" };
            string code;
            using (frmOtherRuku form = OpenOtherStockIn(admin, project))
            {
                code = SRukuField<Label>(form, "lblCode").Text;
                AddOtherLine(code, "QD-G1", 1m, 1m);
                AddOtherLine(code, "QD-G2", 2m, 1m);
                typeof(frmSRuku).GetMethod("LoadGoodsData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });
                DataGridView grid = SRukuField<DataGridView>(form, "dgvGoods");
                // Grid order is not assumed: whichever of the two rows holds QD-G1 is the one
                // deleted.
                int gone = grid.Rows[0].Cells[0].Value.ToString() == "QD-G1" ? 0 : 1;
                // Clearing the selection first leaves only the target row selected when the delete
                // handler runs.
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[gone].Cells[0];
                grid.Rows[gone].Selected = true;
                string said = SalesTests.Answer(DialogResult.Yes, () => typeof(frmSRuku).GetMethod("btnDelGoods_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                // One row must remain, and it must be QD-G2.
                Assert.True(grid.Rows.Count == 1, said);
                Assert.Equal("QD-G2", grid.Rows[0].Cells[0].Value.ToString());

                SRukuField<ComboBox>(form, "cmbCangKu").SelectedIndex = SRukuField<System.Collections.ArrayList>(form, "m_CangKu").IndexOf(store);
                SRukuField<ComboBox>(form, "cmbBumen").SelectedIndex = SRukuField<System.Collections.ArrayList>(form, "m_Bumen").IndexOf("BM-QD");
                ComboBox pep = SRukuField<ComboBox>(form, "cmbJingBanRen");
                pep.SelectedIndex = pep.Items.Add("admin");
                said = SalesTests.Answer(DialogResult.Yes, () => typeof(frmSRuku).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                Assert.True(grid.Rows.Count == 0, said);
            }
            using (frmOtherRukuManageNoPrice manager = new frmOtherRukuManageNoPrice())
            {
                manager.setInfo(false);
                manager.SetUserInfo(admin);
                manager.SetProjectInfo(project);
                manager.Show();
                Application.DoEvents();
                // Reads the manager's private fields. The ckCombo index is then set from
                // m_CangKu's order, so the window lists this store's documents.
                Func<string, object> field = n => typeof(frmOtherRukuManageNoPrice).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
                ((ComboBox)field("ckCombo")).SelectedIndex = ((System.Collections.ArrayList)field("m_CangKu")).IndexOf(store);
                DataGridView list = (DataGridView)field("dgvRuku");
                // The store is new, so only this document is listed. Column 0 holds its code and
                // column 2 the store name.
                Assert.Equal(1, list.Rows.Count);
                Assert.Equal(code, list.Rows[0].Cells[0].Value.ToString());
                Assert.Equal("其他入库删行仓", list.Rows[0].Cells[2].Value.ToString());
                // The details grid shows only the line that survived the delete.
                DataGridView lines = (DataGridView)field("dgvMingxi");
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal("QD-G2", lines.Rows[0].Cells[0].Value.ToString());
            }
            // 审核、修改(frmOtherRukuShenHeManageNoPrice)按单号读回的单据：仓库、退货标记、经办人
            TOtherRuku read = new TOtherRukuManage().GetRukuData(code, false);
            // The three header fields are compared as arrays in one assertion.
            Assert.Equal(new[] { store, TConst.UnTuihuoMark, "admin" }, new[] { read.rBaseNo, read.rTuihuoMark, read.jingbanren });
        }

        // frmOtherRukuAdd 选一个物品加入单据：已选表格和 frmOtherRuku(stRuku)的表格都显示它的货号、名称、型号、单位
        [Fact]
        public void OtherStockInLinePickedInItsFormShowsTheGoodsNameAndUnit()
        {
            string store = SalesTests.AddStore("其他入库名称仓");
            // The goods row supplies barcode QN-HH1, the name, type QN型 and unit 箱 that both grids
            // are expected to show.
            new TGood { gNo = "QN-G1", gTiaoMa = "QN-HH1", gName = "其他入库名称物品", gType = "QN型", gDanWei = "箱", gBaseNo = store, ProjectCode = Project, gCurrentNum = 0, gBuyPrice = 1, gSellPrice = 2, gFenLeiNo = "", gUpdateUser = "admin", gUpdateDate = TDate.getNowDateTime() }.Add();
            TBaseGoodNum.SetGoodNumNew(store, "QN-G1", 0m, Project);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            TProject project = new TProject { ProjectCode = Project, ProjectName = "默认账套" };
            // The main window is only given the project and then disposed; nothing from it is read
            // afterwards.
            using (frmMain main = new frmMain())
            {
                main.SetProjectInfo(project);
            }
            string code;
            using (frmOtherRuku form = OpenOtherStockIn(admin, project))
            {
                code = SRukuField<Label>(form, "lblCode").Text;
                using (frmOtherRukuAdd add = new frmOtherRukuAdd())
                {
                    // The entry window gets the open document's code and store, so the goods it
                    // adds belong to that document.
                    add.setInfo(new TOtherRuku { rCode = code, rBaseNo = store, rTuihuoMark = TConst.UnTuihuoMark, rDate = DateTime.Now.ToString(TConst.Date_Format_Date) }, "其他入库名称仓", true);
                    add.SetUserInfo(admin);
                    add.SetProjectInfo(project);
                    add.Show();
                    Application.DoEvents();
                    Func<string, object> field = n => typeof(frmOtherRukuAdd).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(add);
                    // refreshOldData takes the store code. Every other name is invoked as a click
                    // handler, with the window as sender and null event args.
                    Action<string> call = n => typeof(frmOtherRukuAdd).GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(add, n == "refreshOldData" ? new object[] { store } : new object[] { add, null });
                    call("refreshOldData");
                    DataGridView goods = (DataGridView)field("dgvGoods");
                    // Single throws unless exactly one row holds QN-G1. That row becomes current
                    // for btnAdd_Click, which adds it with quantity 4.
                    goods.CurrentCell = goods.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "QN-G1").Cells[0];
                    ((NumericUpDown)field("nudCount")).Value = 4;
                    call("btnAdd_Click");
                    DataGridViewRow picked = ((DataGridView)field("dgvSelect")).Rows[0];
                    // Columns 0–3 and 6 hold code, barcode, name, type and unit. Columns 4 and 5
                    // are not checked.
                    Assert.Equal(new[] { "QN-G1", "QN-HH1", "其他入库名称物品", "QN型", "箱" }, new[] { 0, 1, 2, 3, 6 }.Select(i => picked.Cells[i].Value.ToString()).ToArray());
                }
                // Reloading the stock-in form from the database shows the line the entry window
                // saved.
                typeof(frmSRuku).GetMethod("LoadGoodsData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });
                DataGridViewRow row = SRukuField<DataGridView>(form, "dgvGoods").Rows[0];
                // Column 0 is not compared here; the other columns match the entry grid.
                Assert.Equal(new[] { "QN-HH1", "其他入库名称物品", "QN型", "箱" }, new[] { 1, 2, 3, 6 }.Select(i => row.Cells[i].Value.ToString()).ToArray());
            }
        }

        // frmPreRuku(tsmiPreRuku)：录入的行在表格里；保存的预入库单在 frmPreRukuManage(tsmiPreRukuSum)的列表里
        [Fact]
        public void PreStockInSavedInTheFormIsListedInItsManager()
        {
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            string code;
            using (frmPreRuku form = new frmPreRuku())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                code = PreField<Label>(form, "lblCode").Text;
                foreach (string good in new[] { "YR-G1", "YR-G2" })
                {
                    new TPreRukuGood { rgCode = code, rgGoodCode = good, rgGoodDate = DateTime.Now.ToString(TConst.Date_Format_Date), rgGoodMemo = "", rgGoodNum = 2m, rgGoodNumSrc = 2m, rgGoodIsCaigou = TConst.GoodIsCaigou, rgGoodIsOk = TConst.GoodIsNotOk, rgGoodBuyPrice = 0m, rgGoodZongJia = 0m, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                }
                // fill reloads the grid with the two lines written directly to the database.
                typeof(frmPreRuku).GetMethod("fill", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });
                Assert.Equal(2, PreField<DataGridView>(form, "dgvPriceSetItemsList").Rows.Count);

                // This supplier number is what the list shows in column 4 and what rSupplyNo holds
                // when read back.
                PreField<TextBox>(form, "txtSupplyNo").Text = "GYS-YR";
                ComboBox person = PreField<ComboBox>(form, "cbSetPerson");
                person.SelectedIndex = person.Items.Add("admin");
                string said = SalesTests.Answer(DialogResult.Yes, () => typeof(frmPreRuku).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                // After the save the label is expected to show a different code than the one just
                // saved.
                Assert.NotEqual(code, PreField<Label>(form, "lblCode").Text);
            }
            // true asks for the purchase pre-stock-in list. Page 1 with 50 rows covers this test's
            // document.
            System.Data.DataTable list = TPreRukuManage.GetPreRukuPageData(true, Project, "", TSearchDataType.Refresh, "", "", "", "", 1, 50);
            Assert.Contains(list.Rows.Cast<System.Data.DataRow>(), r => r[0].ToString() == code && r[4].ToString() == "GYS-YR");
            Assert.Equal("GYS-YR", TPreRukuManage.GetPreRukuDataByCode(code, true).rSupplyNo);
            // Both lines remain stored under the saved code.
            Assert.Equal(2, TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(code).Rows.Count);
        }

        // frmPreSRuku(产品预入库)：保存的单据在 frmPreRukuManage 的产品预入库列表(非采购)里
        [Fact]
        public void ProductPreStockInSavedInTheFormIsListedInItsManager()
        {
            new TBumen { dNO = "BM-YS", dName = "预入库部门", ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" }.Add();
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            string code;
            using (frmPreSRuku form = new frmPreSRuku())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                // Reads frmPreSRuku's private fields by name.
                Func<string, object> field = n => typeof(frmPreSRuku).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                code = ((Label)field("label_bianhao")).Text;
                // The line is flagged GoodIsNotCaigou, matching a product pre-stock-in.
                new TPreRukuGood { rgCode = code, rgGoodCode = "YS-G1", rgGoodDate = DateTime.Now.ToString(TConst.Date_Format_Date), rgGoodMemo = "", rgGoodNum = 2m, rgGoodNumSrc = 2m, rgGoodIsCaigou = TConst.GoodIsNotCaigou, rgGoodIsOk = TConst.GoodIsNotOk, rgGoodBuyPrice = 0m, rgGoodZongJia = 0m, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                // getRukuInfo reloads the form from the database, including the line just written.
                typeof(frmPreSRuku).GetMethod("getRukuInfo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });
                ComboBox bumen = (ComboBox)field("comboBoxEx_bumen");
                // arrSupply holds department numbers in the same order as comboBoxEx_bumen's
                // items.
                bumen.SelectedIndex = ((System.Collections.ArrayList)field("arrSupply")).IndexOf("BM-YS");
                ComboBox person = (ComboBox)field("comboBoxEx_jbr");
                person.SelectedIndex = person.Items.Add("admin");
                SalesTests.Answer(DialogResult.Yes, () => typeof(frmPreSRuku).GetMethod("button_add_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
            }
            // false selects the non-purchase list. Its column 4 holds the department number chosen
            // on the form.
            System.Data.DataTable list = TPreRukuManage.GetPreRukuPageData(false, Project, "", TSearchDataType.Refresh, "", "", "", "", 1, 50);
            Assert.Contains(list.Rows.Cast<System.Data.DataRow>(), r => r[0].ToString() == code && r[4].ToString() == "BM-YS");
        }

        // frmPreRuku 保存的预入库单(已登记)和它的明细
        private static string AddPreStockIn(string supplyNo, params string[] goods)
        {
            // The header stores the supplier number in both rDanhao and rSupplyNo and is marked
            // HasReg. Each line is 3 × 2 = 6.
            string code = TPreRukuManage.CreateCode();
            new TPreRuku { rCode = code, rDanhao = supplyNo, rDate = DateTime.Now.ToString(TConst.Date_Format_Date), rMemo = "", rShenHeDate = "", rShenHeMark = TConst.UnShenHeMark, SupplyName = "", jingbanren = "admin", rSupplyNo = supplyNo, rIsCaigou = TConst.BoolIsYes, rUpdateDate = TDate.getNowDateTime(), rUpdateUser = "admin", ProjectCode = Project, rZongJia = 0m, rTuihuoMark = TConst.HasReg }.Add();
            foreach (string good in goods)
            {
                new TPreRukuGood { rgCode = code, rgGoodCode = good, rgGoodDate = DateTime.Now.ToString(TConst.Date_Format_Date), rgGoodMemo = "", rgGoodNum = 3m, rgGoodNumSrc = 3m, rgGoodIsCaigou = TConst.GoodIsCaigou, rgGoodIsOk = TConst.GoodIsNotOk, rgGoodBuyPrice = 2m, rgGoodZongJia = 6m, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            }
            return code;
        }

        // 打开 frmPreRukuManage(tsmiPreRukuSum)，选中单据，点按钮(提示都答"是")
        private static void ClickInPreStockInManager(string code, params string[] buttons)
        {
            bool ok;
            using (frmPreRukuManage manager = new frmPreRukuManage())
            {
                manager.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                manager.SetUserInfo(new TUserManage().UserLogin("admin", "0", Project, out ok));
                manager.SetInfo(true);
                manager.Show();
                Application.DoEvents();
                DataGridView grid = (DataGridView)typeof(frmPreRukuManage).GetField("dataGridViewMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
                // The row is found again before every click in case a handler reloaded the grid.
                // If no row matches, the current cell is left as it was and the handler still
                // runs.
                foreach (string button in buttons)
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[0].Value.ToString() == code);
                    if (row != null) grid.CurrentCell = row.Cells[0];
                    SalesTests.Answer(DialogResult.Yes, () => typeof(frmPreRukuManage).GetMethod(button, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { manager, EventArgs.Empty }));
                }
            }
        }

        // frmPreRukuManage 的"复制"：读 T_Kucun(预入库明细)，新单据带同样的明细行
        [Fact]
        public void PreStockInCopiedInItsManagerKeepsItsLines()
        {
            string code = AddPreStockIn("GYS-YF", "YF-G1", "YF-G2");
            ClickInPreStockInManager(code, "toolStripButtonCopy_Click");
            System.Data.DataTable list = TPreRukuManage.GetPreRukuPageData(true, Project, "", TSearchDataType.Refresh, "", "", "", "", 1, 50);
            // Single requires exactly one other document with the same supplier number, i.e.
            // exactly one copy.
            System.Data.DataRow copy = list.Rows.Cast<System.Data.DataRow>().Single(r => r[4].ToString() == "GYS-YF" && r[0].ToString() != code);
            System.Data.DataTable lines = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(copy[0].ToString());
            // Lines are compared in order, and each copied line keeps the total 3 × 2 = 6.
            Assert.Equal(new[] { "YF-G1", "YF-G2" }, lines.Rows.Cast<System.Data.DataRow>().Select(r => r["rgGoodCode"].ToString()).ToArray());
            Assert.All(lines.Rows.Cast<System.Data.DataRow>(), r => Assert.Equal(6m, decimal.Parse(r["rgGoodZongJia"].ToString())));
        }

        // frmPreRukuManage 审核后按状态"已审定"列出：状态查的是 rTuihuoMark
        [Fact]
        public void PreStockInCheckedInItsManagerIsListedUnderItsStatus()
        {
            // Both documents hold the same good but only done is checked, so the status filter
            // alone must tell them apart.
            string done = AddPreStockIn("GYS-SH1", "SH-G1");
            string open = AddPreStockIn("GYS-SH2", "SH-G1");
            ClickInPreStockInManager(done, "toolStripButtonCheck_Click");
            // The check is expected to write HasOK into rTuihuoMark.
            Assert.Equal(TConst.HasOK, TPreRukuManage.GetPreRukuDataByCode(done, true).rTuihuoMark);
            // HasOK passed as the status filter lists the checked document but not the open one.
            System.Data.DataTable list = TPreRukuManage.GetPreRukuPageData(true, Project, TConst.HasOK, TSearchDataType.Refresh, "", "", "", "", 1, 50);
            Assert.Contains(list.Rows.Cast<System.Data.DataRow>(), r => r[0].ToString() == done);
            Assert.DoesNotContain(list.Rows.Cast<System.Data.DataRow>(), r => r[0].ToString() == open);
        }

        /// <summary>
        /// Reads private fields declared on frmPreRuku.
        /// </summary>
        private static T PreField<T>(frmPreRuku form, string name)
        {
            return (T)typeof(frmPreRuku).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // frmGoodsLoad 保存的进料单(T_Load 一个主物品 + rgGood 附属物料行)；frmGoodsLoadManage 按仓库列出，
        // 读回单据并显示物料行
        [Fact]
        public void GoodsLoadDocumentIsListedWithItsMaterialLines()
        {
            string store = SalesTests.AddStore("进料仓");
            string code = new TLoadManage().CreateCode();
            string date = DateTime.Now.ToString(TConst.DateFormat);
            // The header carries the main good JL-P with quantity 3. The two material lines of 6
            // each follow in the same transaction.
            TLoad load = new TLoad { rCode = code, rDanhao = "JL-1", rDate = date, rMemo = "", rSupplyNo = "", rShenHeDate = TDate.getNowDateTime(), rShenHeMark = TConst.ShenHeMARK, rShenHeUser = "admin", jingbanren = "admin", rBaseNo = store, rUpdateDate = TDate.getNowDateTime(), rUpdateUser = "admin", ProjectCode = Project, Rate = 1m, GoodCode = "JL-P", GoodNum = 3m, rIsCaigou = TConst.IsCaigou, rTuihuoMark = TConst.UnTuihuoMark };
            TDBTransation.BeginTransation();
            load.Add();
            foreach (string material in new[] { "JL-M1", "JL-M2" })
            {
                new TLoadGood { rgGoodCode = material, rgCode = code, rgGoodDate = date, rgGoodIsOk = TConst.GoodIsOk, rgGoodIsCaigou = load.rIsCaigou, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", ProjectCode = Project, Rate = 1m, rgGoodNum = 6m, rgGoodMemo = "" }.Add();
            }
            TDBTransation.CommitTransation();

            TLoadManage manage = new TLoadManage();
            // The store is new, so exactly one document falls in today's date range.
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.Refresh, store, "", "", date, date, Project));
            System.Data.DataTable page = manage.GetPageData(TSearchDataType.Refresh, store, "", "", date, date, Project, 1, 20);
            // Columns 0, 1 and 2 hold the code, the main good and its quantity.
            Assert.Equal(code, page.Rows[0][0].ToString());
            Assert.Equal("JL-P", page.Rows[0][1].ToString());
            Assert.Equal(3m, decimal.Parse(page.Rows[0][2].ToString()));
            // GetLoadData resolves the store number to its name.
            Assert.Equal("进料仓", manage.GetLoadData(code).BaseName);
            Assert.Equal(2, new TLoadGoodsManage().GetLoadGoodsDataByCodeForDGV(code, true).Rows.Count);
            // frmGoodsLoadDetail 按货号查：物料的物品编码
            Assert.Equal(1, new TLoadGoodsManage().GetDefineProjectCodeAllLoadGoodsDataByHuoHaoForDGV(date, date, Project, "JL-M1").Rows.Count);
        }

        // frmGoodsLoad 的物料查询：主物品的附属物料(BOM)只列出物品表里有的物品
        [Fact]
        public void GoodsLoadMaterialsAreTheGoodsInTheBom()
        {
            foreach (string good in new[] { "JL-B1", "JL-B2" })
            {
                // Bare goods rows hold only number, name (set to the number) and project. JL-B9
                // gets no goods row.
                TDBManager.ExeSQL("insert into T_Good(gNo,gName,ProjectCode) values(@no,@no,@p)", new[] { "@no", "@p" }, new object[] { good, Project }, null);
                TBaseGoodNum.SetGoodNumNew(Base, good, 0m, Project);
            }
            foreach (string material in new[] { "JL-B1", "JL-B2", "JL-B9" })
            {
                // Three BOM rows are added for JL-BP, including JL-B9, which has no goods row.
                new TGoodAttach { gGoodCode = "JL-BP", gGoodAttachGoodCode = material, gGoodAttachGoodNum = "2", gGoodAttachIsOK = "1", ProjectCode = Project, gIsCaiGou = "是", gSupplyNo = "" }.Add();
            }
            System.Data.DataTable materials = new TGoodsAttachManage().GetGoodsAttachDataByGoodCodeForDGV("JL-BP", Project, Base);
            // Codes are sorted before comparing, so the returned order does not matter. JL-B9 must
            // be absent.
            Assert.Equal(new[] { "JL-B1", "JL-B2" }, materials.Rows.Cast<System.Data.DataRow>().Select(r => r["物品编码"].ToString()).OrderBy(c => c).ToArray());
        }

        [Fact]
        public void SavedStockInIsReadBackAndRaisesTheStock()
        {
            // The total is 4 × 2.5 = 10, and the store quantity is 4 because its row started at 0.
            string code = AddStockIn("RK-G1", 4m, 2.5m, "D-RK1");
            TRuku read = new TRukuManage().GetRukuData(code, true);
            Assert.Equal(10m, read.rZongJia);
            Assert.Equal("D-RK1", read.rDanhao);
            Assert.Equal("入库供应商RK-G1", read.SupplyName);
            Assert.Equal(Base, read.rBaseNo);
            Assert.Equal(4m, TBaseGoodNum.GetGoodNum(Base, "RK-G1"));
        }

        // frmRukuSum(StockInSummaryMenu)：按供应商和日期段列出入库单
        [Fact]
        public void StockInSummaryListsTheSuppliersStockIns()
        {
            // The total is 2 × 3 = 6, expected in column 3 of the summary row.
            string code = AddStockIn("RK-S1", 2m, 3m, "D-RK-SUM");
            TRuku ruku = new TRukuManage().GetRukuData(code, true);
            string date = System.DateTime.Now.ToString("yyyy-MM-dd");
            // The supplier was created for this document only, so today's range lists one row.
            System.Data.DataTable list = new TRukuManage().GetRkAllDataForDGV(ruku.rSupplyNo, date, date);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(code, list.Rows[0][0].ToString());
            Assert.Equal(6m, decimal.Parse(list.Rows[0][3].ToString()));
        }

        [Fact]
        public void ChangingAStockInRewritesItsHeader()
        {
            // The stock-in starts with total 1 × 1 = 1. The header is rewritten to 3 with a new
            // memo.
            string code = AddStockIn("RK-G2", 1m, 1m, "D-RK2");
            TRukuManage manage = new TRukuManage();
            TRuku ruku = manage.GetRukuData(code, true);
            ruku.rMemo = "改过";
            ruku.rZongJia = 3m;
            ruku.rUpdateDate = TDate.getNowDateTime();
            ruku.rUpdateUser = "admin";
            // Update must report at least one affected row.
            Assert.True(ruku.Update() > 0);

            TRuku read = manage.GetRukuData(code, true);
            Assert.Equal("改过", read.rMemo);
            Assert.Equal(3m, read.rZongJia);
        }

        [Fact]
        public void SearchingByDanhaoFindsTheStockIn()
        {
            string code = AddStockIn("RK-G3", 1m, 1m, "D-RK-FIND");
            TRukuManage manage = new TRukuManage();
            // The search text RK-FIND is only part of the danhao D-RK-FIND, and exactly one
            // matching row is expected.
            System.Data.DataTable page = manage.GetPageData(TSearchDataType.SearchDanhao, true, Base, "", "RK-FIND", "", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(code, page.Rows[0][0].ToString());
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.SearchDanhao, true, Base, "", "RK-FIND", "", "", Project));
            // 仓库选"全部"(空编号)时也只列出单号相符的入库单
            AddStockIn("RK-G3B", 1m, 1m, "D-RK-MISS");
            // A second stock-in with danhao D-RK-MISS is added to the same store. An empty store
            // number must still list only the matching code.
            Assert.Equal(new[] { code }, manage.GetPageData(TSearchDataType.SearchDanhao, true, "", "", "RK-FIND", "", "", Project, 1, 20).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());
        }

        // frmRukuManage(进货管理)：检索方式选"入库编号"(第 2 项)，点检索只列出编号相符的入库单，
        // 不是今天的全部入库单
        [Fact]
        public void StockInManagerSearchesByTheNumberWhenNumberIsChosen()
        {
            // Both stock-ins go into a fresh store, and only D-RK-PICK contains the search text
            // RK-PICK.
            string store = SalesTests.AddStore("进货管理仓");
            string code = AddStockIn("RK-G4", 1m, 1m, "D-RK-PICK", store);
            AddStockIn("RK-G5", 1m, 1m, "D-RK-OTHER", store);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            // 选中行时明细表的查询出自隐藏字符串，它报的错由计时器关掉
            using (OrderTests.AnswerMessageBoxes(DialogResult.OK, new System.Collections.Generic.List<string>()))
            using (frmRukuManage form = new frmRukuManage())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                // cangKuCodeList holds store codes in the combo's order, so its index selects the
                // store.
                OrderTests.Field<ToolStripComboBox>(form, "cmbCangKu").SelectedIndex = OrderTests.Field<System.Collections.ArrayList>(form, "cangKuCodeList").IndexOf(store);
                OrderTests.Field<ToolStripComboBox>(form, "cmbCategory").SelectedIndex = 1;
                OrderTests.Field<ToolStripTextBox>(form, "txtDanhao").Text = "RK-PICK";
                OrderTests.Call(form, "btnSearch_Click", form, EventArgs.Empty);

                // The grid's DataSource is read as a DataTable to count the rows the search
                // returned.
                System.Data.DataTable shown = (System.Data.DataTable)OrderTests.Field<DataGridView>(form, "ruku_dgv").DataSource;
                Assert.Equal(1, shown.Rows.Count);
                Assert.Equal(code, shown.Rows[0][0].ToString());
            }
        }
    }
}
