/*
 * Exercises the warehouse slips (transfer, stocktake, loss-and-gain, scrap with recovery lines)
 * and maintenance completion against the test database. Most tests call the model classes in the
 * order a form's save uses. The few that need a form drive it through reflection on its private
 * fields and handlers. A slip test seeds goods and per-warehouse stock with PutGoodInStock, adds
 * detail lines marked GoodIsNotOk and reads them back through the grid queries. It then adds the
 * header, applies each line's quantity with TBaseGoodNum.SetGoodNum and marks the line GoodIsOk,
 * and finally checks stock through Stock along with the manager lists and counts.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;
using System.Data;
using System.Linq;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 调拨、盘点、损益、报废、保养完成：各一张单据从明细到保存后的库存和列表，按表单保存时的调用顺序。
    /// </summary>
    public class WarehouseTests
    {
        /// <summary>
        /// Project code passed to every insert, stock call and query; only the unapproved-scrap
        /// test uses a different project, so its counts see only its own slips.
        /// </summary>
        private const string Project = "001";

        /// <summary>
        /// xUnit builds a new instance for each test, so TestDb.Ensure runs before every test
        /// method.
        /// </summary>
        public WarehouseTests()
        {
            TestDb.Ensure();
        }

        // 一个物品及其在各仓库的库存行（单据保存时按 TBASE_GOODNUM 增减）
        private static void PutGoodInStock(string good, params object[] baseAndNum)
        {
            // The good's number, barcode and name are all set to the same value, with buy price 2
            // and sell price 3.
            TDBManager.ExeSQL("insert into T_Good(gNo,gTiaoMa,gName,gDanWei,ProjectCode,gCurrentNum,gLowNum,ghighnum,gBuyPrice,gSellPrice,gShangqijieyu,gWeight,gSize,gSubWeight,gWaiPeiBi,gFenLeiNo) values(@no,@no,@no,'个',@p,0,0,0,2,3,0,0,0,0,0,'')",
                new[] { "@no", "@p" }, new object[] { good, Project }, null);
            // baseAndNum is read in pairs of warehouse code and quantity, so ("SF-A", 10m, "SF-B",
            // 1m) gives two stock rows. The quantity must be a boxed decimal such as 10m, since an
            // int fails the cast, and an odd count reads past the end of the array.
            for (int i = 0; i < baseAndNum.Length; i += 2)
            {
                TBaseGoodNum.SetGoodNumNew((string)baseAndNum[i], good, (decimal)baseAndNum[i + 1], Project);
            }
        }

        /// <summary>
        /// Returns the recorded quantity of a good in one warehouse; the has flag from GetGoodNum
        /// is discarded, so tests check only the number.
        /// </summary>
        private static decimal Stock(string baseNo, string good)
        {
            bool has;
            return TBaseGoodNum.GetGoodNum(baseNo, good, out has, Project);
        }

        // 调拨：frmGoodsDiaoBoAddNum 记两行（出 -n、入 +n），frmGoodsDiaoBo 列出并查库存后保存（不需审核），
        // 库存从 SF-A 移到 SF-B，明细在管理页（已审核）列出，不再算作未保存行
        [Fact]
        public void TransferMovesStockBetweenWarehousesAndIsListed()
        {
            // DB-G1 starts with 10 in SF-A and 1 in SF-B, DB-G2 with 4 and 0; moving 3 of each
            // should leave 7 and 4, then 1 and 3.
            PutGoodInStock("DB-G1", "SF-A", 10m, "SF-B", 1m);
            PutGoodInStock("DB-G2", "SF-A", 4m, "SF-B", 0m);
            string code = new TBaseDiaoBoMManage().CreateCode();
            foreach (string good in new[] { "DB-G1", "DB-G2" })
            {
                // Before a line is added, the lookup by code, good and source warehouse finds
                // nothing.
                Assert.Null(TBaseDiaoBoManage.GetDiaoBoData(code, good, "SF-A"));
                // Each line keeps the outgoing quantity negative (GoodNum -3) and the incoming one
                // positive (GoodNumTarget 3), with amount 2 × 3 = 6, and starts as GoodIsNotOk.
                new TBaseDiaoBo { Code = code, dDate = "2026-12-13", BaseNo = "SF-A", BaseNoTarget = "SF-B", GoodCode = good, GoodNum = -3m, GoodNumTarget = 3m, Price = 2m, ZongJinE = 6m, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", IsOk = TConst.GoodIsNotOk }.Add();
            }
            // The lookup returns the stored sign, -3, not the positive figure shown in the grid.
            Assert.Equal(-3m, TBaseDiaoBoManage.GetDiaoBoData(code, "DB-G1", "SF-A").GoodNum);

            TBaseDiaoBoManage manage = new TBaseDiaoBoManage();
            // With false the query lists the lines not yet marked; column 7 shows the positive
            // quantity 3 and column 9 the amount 6.
            DataTable lines = manage.GetDiaoBoSelectedDataForDGV(code, false);
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal("3", lines.Rows[0][7].ToString());
            Assert.Equal("6", lines.Rows[1][9].ToString());
            // The stock check gives one row per good; the test only checks that columns 6 and 7 of
            // the first row add up to 7.
            DataTable check = manage.GetOneCodeAllGoodKunCunNum(code, "SF-A");
            Assert.Equal(2, check.Rows.Count);
            Assert.Equal(7m, decimal.Parse(check.Rows[0][7].ToString()) + decimal.Parse(check.Rows[0][6].ToString()));

            // The header is saved already approved (ShenHeMARK), so stock moves without a separate
            // approval step.
            TBaseDiaoBoM slip = new TBaseDiaoBoM { Code = code, Danhao = "D-DB1", BaseNo = "SF-A", BaseNoTarget = "SF-B", dDate = "2026-12-13", ZongJia = 12m, Memo = "", JingBanRen = "admin", ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", ShenHeMark = TConst.ShenHeMARK, ShenHeUser = "admin", ShenHeDate = TDate.getNowDateTime() };
            FinanceTests.InTransaction(() =>
            {
                Assert.Equal(1, slip.Add());
                // Only Code and dDate are filled in, which is all UpdateDiaoBoGoodDate is given
                // for the lines of this code.
                new TBaseDiaoBo { Code = code, dDate = slip.dDate }.UpdateDiaoBoGoodDate();
                for (int i = 0; i < lines.Rows.Count; i++)
                {
                    // Good code is column 0 and quantity column 7 of the pending grid. For DB-G1
                    // the 3 comes off SF-A (10 - 3 = 7) and goes onto SF-B (1 + 3 = 4), so
                    // SetGoodNum is expected to add the signed amount it gets.
                    string good = lines.Rows[i][0].ToString();
                    decimal num = decimal.Parse(lines.Rows[i][7].ToString());
                    TBaseGoodNum.SetGoodNum(slip.BaseNo, good, -num, Project);
                    TBaseGoodNum.SetGoodNum(slip.BaseNoTarget, good, num, Project);
                    // Marking each line GoodIsOk is what takes it out of the pending grid checked
                    // at the end.
                    new TBaseDiaoBo { Code = code, GoodCode = good, IsOk = TConst.GoodIsOk }.UpdateIsOkByCodeAndGoodCode();
                }
            });

            Assert.Equal(7m, Stock("SF-A", "DB-G1"));
            Assert.Equal(4m, Stock("SF-B", "DB-G1"));
            Assert.Equal(1m, Stock("SF-A", "DB-G2"));
            Assert.Equal(3m, Stock("SF-B", "DB-G2"));
            // With every line marked, the pending query returns no rows while the detail query
            // with true still returns both.
            Assert.Equal(0, manage.GetDiaoBoSelectedDataForDGV(code, false).Rows.Count);
            Assert.Equal(2, manage.GetDiaoBoDetailDataForDGV(code, true).Rows.Count);
            Assert.Equal("SF-B", TBaseDiaoBoMManage.GetDiaoBoData(code).BaseNoTarget);
        }

        // 调拨管理页（m_quanxian_63Item）：按仓库分页列出，每页 1 张时第 1 页是后存的一张、第 2 页是先存的一张，按日期段同样
        [Fact]
        public void TransferSlipsArePagedInTheManager()
        {
            // Both slips share warehouse SF-P, and DB-P1 is added before DB-P2.
            foreach (string code in new[] { "DB-P1", "DB-P2" })
            {
                Assert.Equal(1, new TBaseDiaoBoM { Code = code, Danhao = code, BaseNo = "SF-P", BaseNoTarget = "SF-B", dDate = "2026-12-13", ZongJia = 0m, Memo = "", JingBanRen = "admin", ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", ShenHeMark = TConst.ShenHeMARK, ShenHeUser = "admin", ShenHeDate = TDate.getNowDateTime() }.Add());
            }
            TBaseDiaoBoMManage manage = new TBaseDiaoBoMManage();
            // Refresh and SearchDateInterval must agree on both count and order.
            foreach (TSearchDataType type in new[] { TSearchDataType.Refresh, TSearchDataType.SearchDateInterval })
            {
                Assert.Equal(2, manage.GetPageDataRecordCount(type, "SF-P", "2026-12-01", "2026-12-31", Project));
                // With page size 1, page 1 holds the slip saved last (DB-P2) and page 2 the
                // earlier one (DB-P1); Assert.Single also proves each page has exactly one row.
                Assert.Equal("DB-P2", Assert.Single(manage.GetPageData(type, "SF-P", "2026-12-01", "2026-12-31", Project, 1, 1).Rows.Cast<DataRow>())["Code"]);
                Assert.Equal("DB-P1", Assert.Single(manage.GetPageData(type, "SF-P", "2026-12-01", "2026-12-31", Project, 2, 1).Rows.Cast<DataRow>())["Code"]);
            }
        }

        // 调拨管理页打开明细、审核页删除前先查单据是否还在：未存的编号不在，存后在
        [Fact]
        public void TransferSlipExistsOnlyOnceSaved()
        {
            TBaseDiaoBoMManage manage = new TBaseDiaoBoMManage();
            // Exists is false for a code never saved and true once Add has written the header,
            // even though this header is unapproved.
            Assert.False(manage.Exists("DB-E1"));
            Assert.Equal(1, new TBaseDiaoBoM { Code = "DB-E1", Danhao = "DB-E1", BaseNo = "SF-A", BaseNoTarget = "SF-B", dDate = "2026-12-13", ZongJia = 0m, Memo = "", JingBanRen = "admin", ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", ShenHeMark = TConst.UnShenHeMark, ShenHeUser = "", ShenHeDate = "" }.Add());
            Assert.True(manage.Exists("DB-E1"));
        }

        // 盘点：frmGoodsPanDianAddNum 记两行（账面 10 实盘 8、账面 4 实盘 5），frmGoodsPanDianAdd 以 GetPanDianGoodData 查重；
        // frmGoodsPanDian 列出（1 物品、10 差异），库存检查（6 差异 + 7 账面）后保存（不需审核），库存成实盘数，
        // 主表写入 BasePanDianM，按编码在 TBasePanDianM 取回
        [Fact]
        public void StocktakingSetsStockToTheCountedQuantity()
        {
            PutGoodInStock("PD-G1", "SF-E", 10m);
            PutGoodInStock("PD-G2", "SF-E", 4m);
            Assert.Null(TBasePanDianManage.GetPanDianGoodData("PD-T1", "PD-G1", "SF-E"));
            // First line: book 10, counted 8, difference -2; second line: book 4, counted 5,
            // difference +1. Amount is price × counted, so 1.5 × 8 = 12 and 1 × 5 = 5.
            new TBasePanDian { Code = "PD-T1", PDate = "2026-12-13", BaseNo = "SF-E", GoodCode = "PD-G1", GoodNum = 10m, GoodNumS = 8m, GoodNumD = -2m, Price = 1.5m, ZongJinE = 12m, IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            new TBasePanDian { Code = "PD-T1", PDate = "2026-12-13", BaseNo = "SF-E", GoodCode = "PD-G2", GoodNum = 4m, GoodNumS = 5m, GoodNumD = 1m, Price = 1m, ZongJinE = 5m, IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            // Reading back checks that the counted and difference fields are stored as given.
            TBasePanDian read = TBasePanDianManage.GetPanDianGoodData("PD-T1", "PD-G1", "SF-E");
            Assert.Equal(8m, read.GoodNumS);
            Assert.Equal(-2m, read.GoodNumD);

            TBasePanDianManage lines = new TBasePanDianManage();
            DataTable grid = lines.GetPanDianSelectedDataForDGV("PD-T1", false);
            Assert.Equal(2, grid.Rows.Count);
            DataTable check = lines.GetOneCodeAllGoodKunCunNum("PD-T1", "SF-E");
            // Rows come back in no fixed order, so each row becomes good|sum and the strings are
            // sorted; columns 6 and 7 add up to the counted quantities 8 and 5.
            Assert.Equal(new[] { "PD-G1|8", "PD-G2|5" }, new[] { 0, 1 }.Select(r => check.Rows[r][0] + "|" + (decimal.Parse(check.Rows[r][6].ToString()) + decimal.Parse(check.Rows[r][7].ToString()))).OrderBy(x => x).ToArray());
            // frmGoodsPanDianManageShenHe 的明细：账面 10、实盘 8 各在自己的列下
            DataRow detail = lines.GetPanDianDetailDataForDGV("PD-T1", false).Select("货号='PD-G1'")[0];
            // The row is picked through DataTable.Select on the good-number column and the values
            // are read by column name, so these names must match the query's column aliases.
            Assert.Equal("10|8|-2", detail["账面数量"] + "|" + detail["盘点数量"] + "|" + detail["盘点差异"]);

            TBasePanDianM slip = new TBasePanDianM { Code = "PD-T1", dDate = "2026-12-13", BaseNo = "SF-E", Danhao = "D-PD1", ZongJia = 0m, Memo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", JingBanRen = "admin", ProjectCode = Project, ShenHeMark = TConst.ShenHeMARK, ShenHeUser = "admin", ShenHeDate = TDate.getNowDateTime() };
            TBasePanDianMManage slips = new TBasePanDianMManage();
            // The header is not there yet, so the later Exists check proves the save wrote it.
            Assert.False(slips.Exists("PD-T1"));
            FinanceTests.InTransaction(() =>
            {
                Assert.Equal(1, slip.Add());
                new TBasePanDian { Code = "PD-T1", PDate = slip.dDate }.UpdatePanDianGoodDate();
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // Here the good code is column 1 and the quantity column 10, which holds the
                    // difference. SetGoodNum therefore gives 10 + (-2) = 8 and 4 + 1 = 5, and
                    // stock ends at the counted figure.
                    string good = grid.Rows[i][1].ToString();
                    decimal num = decimal.Parse(grid.Rows[i][10].ToString());
                    TBaseGoodNum.SetGoodNum(slip.BaseNo, good, num, Project);
                    new TBasePanDian { Code = "PD-T1", GoodCode = good, IsOk = TConst.GoodIsOk }.UpdateIsOkByCodeAndGoodCode();
                }
            });

            Assert.Equal(8m, Stock("SF-E", "PD-G1"));
            Assert.Equal(5m, Stock("SF-E", "PD-G2"));
            Assert.True(slips.Exists("PD-T1"));
            Assert.Equal("D-PD1", TBasePanDianMManage.GetPanDianData("PD-T1").Danhao);
            // The slip was saved approved, so the unapproved list for SF-E is empty.
            Assert.Equal(0, slips.GetUnShenHePanDianDataForDGV("SF-E", Project).Rows.Count);
            // frmGoodsPanDianManage 刷新：按仓库分页列出
            Assert.Equal("PD-T1", Assert.Single(slips.GetPageData(TSearchDataType.Refresh, "SF-E", "", "", Project, 1, 15).Rows.Cast<DataRow>()).ItemArray[0]);
            Assert.Equal(1, slips.GetPageDataRecordCount(TSearchDataType.Refresh, "SF-E", "", "", Project));
        }

        // 盘点(frmGoodsPanDian)：录了明细不点保存就关窗口，提示保存时都答“是”：单据存在本账套下，
        // frmGoodsPanDianManage 按账套列出它，库存成实盘数
        [Fact]
        public void StocktakeSavedWhenClosingIsListedUnderItsProject()
        {
            // The store code returned by SalesTests.AddStore is used for the stock row, the slip
            // line and the warehouse combo.
            string store = SalesTests.AddStore("关窗盘点仓");
            PutGoodInStock("PC-G1", store, 10m);
            bool ok;
            // Logs in as admin under the project so the form has a user; the ok flag is not
            // checked.
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            frmGoodsPanDian form = new frmGoodsPanDian();
            form.SetUserInfo(admin);
            form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
            form.Show();
            Application.DoEvents();
            // Reads private fields of the shown form by name; a renamed field makes GetField
            // return null and the call on it throw.
            Func<string, object> field = n => typeof(frmGoodsPanDian).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The form shows its new slip code in lblCode, and the line below is stored under that
            // code so the form's save on close applies it.
            string code = ((Label)field("lblCode")).Text;
            new TBasePanDian { Code = code, PDate = DateTime.Now.ToString("yyyy-MM-dd"), BaseNo = store, GoodCode = "PC-G1", GoodNum = 10m, GoodNumS = 8m, GoodNumD = -2m, Price = 1m, ZongJinE = 8m, IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            // showDGV loads this code's lines into the form's grid.
            typeof(frmGoodsPanDian).GetMethod("showDGV", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });
            // The warehouse is chosen by position: IndexOf gives the store's place in
            // m_CKCodeList, and that index is set on the combo.
            typeof(frmGoodsPanDian).GetField("m_IsNew", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, false);
            ((ComboBox)field("cmbBaseNo")).SelectedIndex = ((ArrayList)field("m_CKCodeList")).IndexOf(store);
            ComboBox jingbanren = (ComboBox)field("cmbJingBanRen");
            // Items.Add returns the new item's index, which is selected at once.
            jingbanren.SelectedIndex = jingbanren.Items.Add("admin");
            // The string from Answer is passed as the message of the following asserts, so a
            // failure shows what the form reported.
            string said = SalesTests.Answer(DialogResult.Yes, () => form.Close());
            // IsDisposed being true shows the close went through rather than being cancelled.
            Assert.True(form.IsDisposed, said);

            TBasePanDianMManage slips = new TBasePanDianMManage();
            Assert.True(slips.Exists(code), said);
            Assert.Contains(slips.GetPageData(TSearchDataType.Refresh, store, "", "", Project, 1, 15).Rows.Cast<DataRow>(), r => r.ItemArray[0].ToString() == code);
            // Stock 10 plus the -2 difference leaves 8.
            Assert.Equal(8m, Stock(store, "PC-G1"));
        }

        // 损益：frmGoodsSunYiAddNum 记一行盘盈 +2、一行盘亏 -1，frmGoodsSunYi 列出（0 物品、7 数量）后保存（不需审核），
        // 库存按数量增减，明细在管理页（BillState 00）和删除/审核所读的 GetSunYiData 里
        [Fact]
        public void LossAndGainSlipChangesStockAndIsListed()
        {
            // Both goods start at 5 in SF-C; the gain line +2 and the loss line -1 should leave 7
            // and 4.
            PutGoodInStock("SY-G1", "SF-C", 5m);
            PutGoodInStock("SY-G2", "SF-C", 5m);
            TBaseSunYiMManage slips = new TBaseSunYiMManage();
            string code = slips.CreateCode();
            // Each line keeps its sign in GoodNum, with IsSun left empty.
            new TBaseSunYi { Code = code, dDate = "2026-12-13 09:00:00", BaseNo = "SF-C", GoodCode = "SY-G1", GoodNum = 2m, IsSun = "", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            new TBaseSunYi { Code = code, dDate = "2026-12-13 09:00:00", BaseNo = "SF-C", GoodCode = "SY-G2", GoodNum = -1m, IsSun = "", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();

            TBaseSunYiManage manage = new TBaseSunYiManage();
            DataTable lines = manage.GetSunYiSelectedDataForDGV(code, false);
            Assert.Equal(2, lines.Rows.Count);
            // Before saving, the detail query with false already lists both lines.
            Assert.Equal(2, manage.GetSunYiDetailDataForDGV(code, false).Rows.Count);
            // The lookup by code, good and warehouse returns the stored signed quantity.
            Assert.Equal(-1m, TBaseSunYiManage.GetSunYiData(code, "SY-G2", "SF-C").GoodNum);
            // frmGoodsSunYi 保存前的库存检查：每个物品一行
            Assert.Equal(2, manage.GetOneCodeAllGoodKunCunNum(code, "SF-C").Rows.Count);

            TBaseSunYiM slip = new TBaseSunYiM { Code = code, Danhao = "D-SY1", BaseNo = "SF-C", dDate = "2026-12-13 09:00:00", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", JingBanRen = "admin", Memo = "破损", ZongJia = 0m, ProjectCode = Project, ShenHeMark = TConst.ShenHeMARK, ShenHeUser = "admin", ShenHeDate = TDate.getNowDateTime() };
            FinanceTests.InTransaction(() =>
            {
                Assert.Equal(1, slip.Add());
                new TBaseSunYi { Code = code, dDate = slip.dDate }.UpdateSunYiGoodDate();
                for (int i = 0; i < lines.Rows.Count; i++)
                {
                    // Column 0 is the good and column 7 the signed quantity, so SetGoodNum adds +2
                    // and -1 directly: 5 + 2 = 7 and 5 - 1 = 4.
                    string good = lines.Rows[i][0].ToString();
                    decimal num = decimal.Parse(lines.Rows[i][7].ToString());
                    TBaseGoodNum.SetGoodNum(slip.BaseNo, good, num, Project);
                    new TBaseSunYi { Code = code, GoodCode = good, IsOk = TConst.GoodIsOk }.UpdateIsOkByCodeAndGoodCode();
                }
            });

            Assert.Equal(7m, Stock("SF-C", "SY-G1"));
            Assert.Equal(4m, Stock("SF-C", "SY-G2"));
            Assert.True(slips.Exists(code));
            // Reading the memo back by code shows the header was written.
            Assert.Equal("破损", TBaseSunYiMManage.GetSunYiData(code).Memo);
            Assert.Equal(2, manage.GetSunYiDetailDataForDGV(code, true).Rows.Count);
            // The instance GetSunYiData(code) returns good, warehouse and quantity in columns 1 to
            // 3; sorting removes any dependence on row order.
            DataTable saved = manage.GetSunYiData(code);
            Assert.Equal(new[] { "SY-G1|SF-C|2", "SY-G2|SF-C|-1" }, new[] { 0, 1 }.Select(r => saved.Rows[r][1] + "|" + saved.Rows[r][2] + "|" + saved.Rows[r][3]).OrderBy(x => x).ToArray());
        }

        // 报废：frmGoodsBaoFeiAddNum 记两行（存负数），frmGoodsBaoFei 列出（每物品一行，0 物品、7 数量）、按仓库库存检查后
        // 保存（不需审核），库存减少，单据在 frmGoodsBaoFeiManage 的刷新列表里；空单不出空行
        [Fact]
        public void ScrapSlipLowersStockAndIsListed()
        {
            PutGoodInStock("BF-G1", "SF-D", 6m);
            PutGoodInStock("BF-G2", "SF-D", 3m);
            TBaseBFGoodManage lines = new TBaseBFGoodManage();
            // Before any line exists, the pending grid for the code is empty rather than holding a
            // blank row.
            Assert.Equal(0, lines.GetBFGoodSelectedDataForDGV("BF-T1", false).Rows.Count);
            // Scrap lines store the quantity as a negative number.
            new TBaseBFGood { Code = "BF-T1", dDate = "2026-12-13", BaseNo = "SF-D", GoodCode = "BF-G1", GoodNum = -2m, IsSun = "冲减", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            new TBaseBFGood { Code = "BF-T1", dDate = "2026-12-13", BaseNo = "SF-D", GoodCode = "BF-G2", GoodNum = -1m, IsSun = "冲减", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();

            DataTable grid = lines.GetBFGoodSelectedDataForDGV("BF-T1", false);
            Assert.Equal(2, grid.Rows.Count);
            DataTable check = lines.GetOneCodeAllGoodKunCunNum("BF-T1", "SF-D");
            Assert.Equal(2, check.Rows.Count);
            // Column 5 is the good, column 6 shows the scrapped amount without its sign (2 and 1)
            // and column 7 the current stock (6 and 3).
            Assert.Equal(new[] { "BF-G1|2|6", "BF-G2|1|3" }, new[] { 0, 1 }.Select(r => check.Rows[r][5] + "|" + check.Rows[r][6] + "|" + check.Rows[r][7]).OrderBy(x => x).ToArray());

            TBaseBFHS slip = new TBaseBFHS { Code = "BF-T1", Danhao = "D-BF1", BaseNo = "SF-D", dDate = "2026-12-13", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", JingBanRen = "admin", Memo = "", ZongJia = 0m, ProjectCode = Project, ShenHeMark = TConst.ShenHeMARK, ShenHeUser = "admin", ShenHeDate = TDate.getNowDateTime() };
            FinanceTests.InTransaction(() =>
            {
                Assert.Equal(1, slip.Add());
                new TBaseBFGood { Code = "BF-T1", dDate = slip.dDate }.UpdateGoodDate();
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // Column 0 is the good and column 7 the negative quantity, which lowers stock:
                    // 6 - 2 = 4 and 3 - 1 = 2.
                    string good = grid.Rows[i][0].ToString();
                    decimal num = decimal.Parse(grid.Rows[i][7].ToString());
                    TBaseGoodNum.SetGoodNum(slip.BaseNo, good, num, Project);
                    new TBaseBFGood { Code = "BF-T1", GoodCode = good, IsOk = TConst.GoodIsOk }.UpdateIsOkByCodeAndGoodCode();
                }
            });

            Assert.Equal(4m, Stock("SF-D", "BF-G1"));
            Assert.Equal(2m, Stock("SF-D", "BF-G2"));
            TBaseBFHSManage slips = new TBaseBFHSManage();
            DataTable list = slips.GetPageData(TSearchDataType.Refresh, "SF-D", "", "", Project, 1, 20);
            // Refresh for SF-D lists this one slip with its code in the first column, and the
            // count query agrees.
            Assert.Equal("BF-T1", Assert.Single(list.Rows.Cast<DataRow>()).ItemArray[0]);
            Assert.Equal(1, slips.GetPageDataRecordCount(TSearchDataType.Refresh, "SF-D", "", "", Project));
            // 往来业务初始化(frmDataTranlate)只删截止日期之前的报废明细
            new TBaseBFGood { dDate = "2026-12-01", ProjectCode = Project }.DeleteDataBeforeTheDate();
            // The cutoff is earlier than the lines' date, so both lines survive and the stock
            // check still returns two rows.
            Assert.Equal(2, lines.GetOneCodeAllGoodKunCunNum("BF-T1", "SF-D").Rows.Count);
        }

        // 报废管理页（frmGoodsBaoFeiManage）按仓库、按日期段与刷新：记录数与列出的行取同样的仓库（编号以所填结尾）
        [Fact]
        public void ScrapSlipCountMatchesTheListedSlips()
        {
            // BQ-W and XBQ-W end with the filter text BQ-W and BQ-WZ does not, so both the list
            // and the count must be 2.
            foreach (string store in new[] { "BQ-W", "XBQ-W", "BQ-WZ" })
            {
                Assert.Equal(1, new TBaseBFHS { Code = "BQ-" + store, Danhao = store, BaseNo = store, dDate = "2026-12-13", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", JingBanRen = "admin", Memo = "", ZongJia = 0m, ProjectCode = Project, ShenHeMark = TConst.ShenHeMARK, ShenHeUser = "admin", ShenHeDate = TDate.getNowDateTime() }.Add());
            }
            TBaseBFHSManage slips = new TBaseBFHSManage();
            // Both search types must give the same figure from the page list and from the count
            // query.
            foreach (TSearchDataType type in new[] { TSearchDataType.SearchDateInterval, TSearchDataType.Refresh })
            {
                int listed = slips.GetPageData(type, "BQ-W", "2026-12-01", "2026-12-31", Project, 1, 20).Rows.Count;
                Assert.Equal(2, listed);
                Assert.Equal(listed, slips.GetPageDataRecordCount(type, "BQ-W", "2026-12-01", "2026-12-31", Project));
            }
        }

        // 报废审核页（frmGoodsBaoFeiManageShenHe）列出本账套未审核的报废单；关审核开关、结存时按账套数未审核的
        [Fact]
        public void UnapprovedScrapSlipsAreListedAndCountedForTheirProject()
        {
            // One unapproved and one approved slip in warehouse BS-U under project G10S, which no
            // other test here uses.
            foreach (string mark in new[] { TConst.UnShenHeMark, TConst.ShenHeMARK })
            {
                Assert.Equal(1, new TBaseBFHS { Code = "BS-" + mark, Danhao = "BS-" + mark, BaseNo = "BS-U", dDate = "2026-12-13", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", JingBanRen = "admin", Memo = "", ZongJia = 0m, ProjectCode = "G10S", ShenHeMark = mark, ShenHeUser = "", ShenHeDate = "" }.Add());
            }
            // Only the unapproved slip is listed, identified by its Code.
            Assert.Equal("BS-" + TConst.UnShenHeMark, Assert.Single(new TBaseBFHSManage().GetUnShenHeBFHSDataForDGV("BS-U", "G10S").Rows.Cast<DataRow>())["Code"]);
            Assert.Equal(1, TBaseBFHSManage.GetUnShenHeBFHSDataRecordCount("G10S"));
            // Counting before a cutoff later than the slip date also finds only the one unapproved
            // slip.
            Assert.Equal(1, TBaseBFHSManage.GetUnShenHeBFHSDataBeforeDateRecordCount("2026-12-31", "G10S"));
        }

        // 报废单带回收行：frmGoodsBaoFeiAddNum 记两行报废（负数）、frmGoodsBaoFeiHuiShouAddNum 记两行回收（正数），
        // frmGoodsBaoFei 保存（不需审核）：报废行减库存，回收行按回收表格（0 物品、7 数量）加库存，各只一次；
        // 下一张单关窗时选保存，也记在本账套下，在报废管理页列出
        [Fact]
        public void ScrapSlipWithRecoveryLinesMovesEachLineOnce()
        {
            string store = SalesTests.AddStore("报废回收仓");
            // Opening stock: BH-G1 6, BH-G2 3, BH-G3 0, BH-G4 2.
            PutGoodInStock("BH-G1", store, 6m);
            PutGoodInStock("BH-G2", store, 3m);
            PutGoodInStock("BH-G3", store, 0m);
            PutGoodInStock("BH-G4", store, 2m);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmGoodsBaoFei form = new frmGoodsBaoFei())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                Func<string, object> field = n => form.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                string code = ((Label)field("lblCode")).Text;
                // Scrap lines go to TBaseBFGood with negative quantities: BH-G1 -2 and BH-G2 -1.
                foreach (object[] line in new[] { new object[] { "BH-G1", -2m }, new object[] { "BH-G2", -1m } })
                {
                    new TBaseBFGood { Code = code, dDate = "2026-12-13", BaseNo = store, GoodCode = (string)line[0], GoodNum = (decimal)line[1], IsSun = "冲减", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                }
                // Recovery lines go to TBaseHSGood with positive quantities: BH-G1 +1 and BH-G3
                // +4.
                foreach (object[] line in new[] { new object[] { "BH-G1", 1m }, new object[] { "BH-G3", 4m } })
                {
                    new TBaseHSGood { Code = code, dDate = "2026-12-13", BaseNo = store, GoodCode = (string)line[0], GoodNum = (decimal)line[1], IsSun = "0", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                }
                // Both grids are reloaded from the database so the save sees the lines just added.
                form.refreshSelectedData(code);
                form.refreshHSSelectedData(code);
                ComboBox cangku = (ComboBox)field("cbCangKu");
                // The warehouse combo is set from the store's index in BaseIDs, then admin is
                // added and selected as handler.
                cangku.SelectedIndex = ((ArrayList)field("BaseIDs")).IndexOf(store);
                ComboBox jingbanren = (ComboBox)field("cbJingBanRen");
                jingbanren.SelectedIndex = jingbanren.Items.Add("admin");
                DataGridView recovery = (DataGridView)field("dgvHuiShou");
                // The recovery grid holds both lines before saving.
                Assert.Equal(2, recovery.Rows.Count);
                // btnSave_Click is invoked directly with the form as sender; afterwards the
                // recovery grid is empty and the slip exists.
                string said = SalesTests.Answer(DialogResult.Yes, () => form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                Assert.True(recovery.Rows.Count == 0, said);
                Assert.True(new TBaseBFHSManage().Exists(code));

                // After the save the form shows a new code, which is used for a second slip with
                // one scrap line, BH-G4 -1.
                string next = ((Label)field("lblCode")).Text;
                new TBaseBFGood { Code = next, dDate = "2026-12-13", BaseNo = store, GoodCode = "BH-G4", GoodNum = -1m, IsSun = "冲减", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                form.refreshSelectedData(next);
                // The private Modified flag is set to false before closing, yet the asserts expect
                // the close to save this slip and list it under the store.
                form.GetType().GetField("Modified", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, false);
                said = SalesTests.Answer(DialogResult.Yes, form.Close);
                Assert.True(form.IsDisposed, said);
                Assert.Contains(next, new TBaseBFHSManage().GetPageData(TSearchDataType.Refresh, store, "", "", Project, 1, 20).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
            // Each line is applied once: BH-G4 2 - 1 = 1, BH-G1 6 - 2 + 1 = 5, BH-G2 3 - 1 = 2 and
            // BH-G3 0 + 4 = 4; a line applied twice would change these figures.
            Assert.Equal(1m, Stock(store, "BH-G4"));
            Assert.Equal(5m, Stock(store, "BH-G1"));
            Assert.Equal(2m, Stock(store, "BH-G2"));
            Assert.Equal(4m, Stock(store, "BH-G3"));
        }

        // frmGoodsBaoFeiAdd（未预载商品，配置的默认）：按名称、按编码输入都在该仓库的物品里找到那一件
        [Fact]
        public void ScrapPickerFindsAGoodByNameAndByCode()
        {
            string store = SalesTests.AddStore("报废选货仓");
            // The barcode differs from the good number, and only the name contains the text typed
            // below.
            TDBManager.ExeSQL("insert into T_Good(gNo,gTiaoMa,gName,gDanWei,ProjectCode,gCurrentNum,gFenLeiNo) values('BX-G1','BX-T1','报废选货螺丝','个',@p,0,'')", new[] { "@p" }, new object[] { Project }, null);
            // The stock row puts the good in this warehouse, so it appears among that warehouse's
            // goods.
            TBaseGoodNum.SetGoodNumNew(store, "BX-G1", 5m, Project);
            using (frmGoodsBaoFeiAdd form = new frmGoodsBaoFeiAdd())
            {
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                // setInfo receives the slip's code, warehouse and date plus the warehouse name to
                // show.
                form.setInfo(new TBaseBFHS { Code = "BX-T1", BaseNo = store, dDate = "2026-12-13" }, "报废选货仓");
                form.Show();
                Application.DoEvents();
                Func<string, object> field = n => form.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DataGridView goods = (DataGridView)field("dgvAvaliable");
                ((TextBox)field("txtGoodName")).Text = "选货螺";
                // Setting Text is enough to refilter, with no DoEvents call; part of the name
                // finds the one good, and the placeholder new row is ignored.
                Assert.Equal("BX-G1", Assert.Single(goods.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)).Cells["gNo"].Value);
                ((TextBox)field("txtGoodName")).Text = "";
                ((TextBox)field("txtGoodCode")).Text = "BX-G";
                // With the name cleared, the code prefix BX-G finds the same good.
                Assert.Equal("BX-G1", Assert.Single(goods.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)).Cells["gNo"].Value);
            }
        }

        // frmGoodsBaoFeiUpdate：打开不在仓库列表第一位的仓库的报废单，仓库框显示该单的仓库（新增、修改回收行都按它）
        [Fact]
        public void ScrapSlipEditorShowsTheSlipsOwnWarehouse()
        {
            // A first warehouse is added so that the slip's own warehouse is not at position 0 in
            // the list.
            SalesTests.AddStore("报废修改甲仓");
            string store = SalesTests.AddStore("报废修改乙仓");
            PutGoodInStock("BU-G1", store, 4m);
            TBaseBFHS slip = new TBaseBFHS { Code = "BU-T1", Danhao = "D-BU1", BaseNo = store, dDate = "2026-12-13", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", JingBanRen = "admin", Memo = "", ZongJia = 0m, ProjectCode = Project, ShenHeMark = TConst.UnShenHeMark, ShenHeUser = "", ShenHeDate = "" };
            Assert.Equal(1, slip.Add());
            new TBaseBFGood { Code = "BU-T1", dDate = "2026-12-13", BaseNo = store, GoodCode = "BU-G1", GoodNum = -1m, IsSun = "冲减", IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            bool ok;
            using (frmGoodsBaoFeiUpdate form = new frmGoodsBaoFeiUpdate())
            {
                form.SetUserInfo(new TUserManage().UserLogin("admin", "0", Project, out ok));
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.SetInfo(slip);
                form.Show();
                Application.DoEvents();
                Func<string, object> field = n => form.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                ArrayList codes = (ArrayList)field("baseNoList");
                // The store must not be first, otherwise a combo left at index 0 would pass by
                // chance.
                Assert.NotEqual(0, codes.IndexOf(store));
                // The selected index looked up in baseNoList must give the slip's warehouse.
                Assert.Equal(store, codes[((ComboBox)field("cmbBaseNo")).SelectedIndex]);
            }
        }

        // frmBase 的“新建”(frmBaseAdd)：已在两个仓库有库存行的物品，在新仓库得到一行库存 0
        [Fact]
        public void NewWarehouseGetsOneStockRowPerGood()
        {
            // The good has stock rows in two existing warehouses, with 1 and 2.
            PutGoodInStock("XC-G1", SalesTests.AddStore("新仓前甲"), 1m, SalesTests.AddStore("新仓前乙"), 2m);
            bool ok;
            using (frmBaseAdd form = new frmBaseAdd())
            {
                form.SetInfo(null);
                form.SetUserInfo(new TUserManage().UserLogin("admin", "0", Project, out ok));
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                ((Control)typeof(frmBaseAdd).GetField("BaseName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "新建的第三仓";
                // buttonOK_Click is called after the private BaseName control has been given the
                // new name.
                typeof(frmBaseAdd).GetMethod("buttonOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            // The new warehouse's code is taken from column 0 of the first row found by name.
            string store = new TBaseManage().GetBaseDataForDGV("新建的第三仓", Project).Rows[0][0].ToString();
            // count(*) comes back as a long, hence 1L; exactly one row shows the good was added
            // once to the new warehouse.
            Assert.Equal(1L, TDBManager.GetDataTable("select count(*) from TBASE_GOODNUM where BaseNo=@b and GoodCode='XC-G1'", new[] { "@b" }, new object[] { store }, null).Rows[0][0]);
            Assert.Equal(0m, Stock(store, "XC-G1"));
        }

        // 保养完成：frmMaintainAdd 新增一张，frmMaintainOver 按维修员列出，frmMaintainOverAdd 填处理内容后 UpdateComplete，
        // 状态成"已完成"并带完成日期，按状态"已完成"能查到
        [Fact]
        public void MaintenanceIsCompletedAndListedAsCompleted()
        {
            TMaintainManage manage = new TMaintainManage();
            // The order starts with status 维修中, maintainer M-MO1 and empty handling content.
            TMaintain order = new TMaintain { mID = manage.CreateCode(), mDate = "2026-12-13", mCustomerNo = "C-MO1", mContactMan = "", mPhone = "", mAddress = "", mProductNo = "P-MO1", mProdectName = "叉车", mErrorContent = "漏油", mMaintainContent = "", mOrderDate = "2026-12-14", mMaintainMan = "M-MO1", mStatus = "维修中", mMemo = "", mJingbanren = "admin", mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin", ProjectCode = Project };
            FinanceTests.InTransaction(() => order.Add());
            // Listed by maintainer under Refresh with empty status and date filters: one record,
            // its ID in column 0.
            Assert.Equal(1, manage.GetPageDataRecordCount("M-MO1", TSearchDataType.Refresh, Project, "", "", ""));
            Assert.Equal(order.mID, manage.GetPageData("M-MO1", TSearchDataType.Refresh, Project, "", "", "", 1, 20).Rows[0][0].ToString());

            // The completion object carries only ID, customer, handling content, memo, status, end
            // date and update fields.
            TMaintain done = new TMaintain { mID = order.mID, mCustomerNo = "C-MO1", mMaintainContent = "换密封圈", mMemo = "", mStatus = TConst.CommitStatus, mEndDate = "2026-12-15", mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin" };
            FinanceTests.InTransaction(() => Assert.Equal(1, done.UpdateComplete()));

            TMaintain read = manage.GetMaintainData(order.mID);
            Assert.Equal(TConst.CommitStatus, read.mStatus);
            Assert.Equal("换密封圈", read.mMaintainContent);
            Assert.Equal("2026-12-15", read.mEndDate);
            // The fault text is not set on the completion object, yet it is read back unchanged.
            Assert.Equal("漏油", read.mErrorContent);
            // Searching by status CommitStatus finds this order.
            Assert.Equal(1, manage.GetPageData("M-MO1", TSearchDataType.SearchStatus, Project, TConst.CommitStatus, "", "", 1, 20).Rows.Count);
        }
    }
}
