/*
 * Tests the outsourced issue, stock-in, stock-out and summary flows against the test database.
 * Some tests call the manager classes the forms use; others drive the forms themselves through
 * reflection on private fields and handlers. Each test seeds goods with PutGood, which leaves 10
 * on hand in warehouse Base, and adds detail lines with AddOutLine or AddInLine as
 * not-yet-completed rows. It then saves them through SaveIn or a form handler, so stock assertions
 * are worked out from that starting 10. Message boxes raised by forms are captured through
 * SalesTests.Answer or PartnerUi.Run, and the tests check what those calls hand back.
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
    /// 委外：frmWWLingyong 领用/退货(frmWWLingyongAdd 录入明细)、frmWNChuku 出库、frmWNSRuku / frmWWSRuku 入库、
    /// frmWTInManage 回收，以及各汇总。
    /// </summary>
    public class OutsourcedTests
    {
        /// <summary>
        /// Account set code passed as ProjectCode to every record and form in these tests.
        /// </summary>
        private const string Project = "001";
        /// <summary>
        /// Warehouse code the seeded stock and every saved slip use; stock checks read counts under
        /// this code.
        /// </summary>
        private const string Base = "WW01";

        /// <summary>
        /// xUnit builds a new instance for every test, so the database is ensured before each one.
        /// </summary>
        public OutsourcedTests()
        {
            TestDb.Ensure();
        }

        // TGood.Add writes "JXC.T_Good" (the SQL dialect issue), so the goods are put in place directly.
        private static void PutGood(string code, string name, decimal price)
        {
            // The code is written as both gNo and gTiaoMa. gCurrentNum starts at 10, and buy and
            // sell price are the same value.
            TDBManager.ExeSQL("insert into T_Good(gNo,gTiaoMa,gName,gDanWei,gBaseNo,ProjectCode,gCurrentNum,gSellPrice,gBuyPrice) values(@no,@no,@name,'个',@base,@p,10,@price,@price)",
                new[] { "@no", "@name", "@base", "@p", "@price" }, new object[] { code, name, Base, Project, price }, null);
            // Sets the warehouse count to 10 under Base, the baseline every later stock assertion
            // starts from.
            TBaseGoodNum.SetGoodNumNew(Base, code, 10m, Project);
        }

        // 一行领用明细，与 frmWWLingyongAdd 双击商品后的取值相同
        private static void AddOutLine(string code, string goodCode, decimal num, decimal price)
        {
            // The line total is num * price (3 × 2 = 6 for the first line below). GoodIsNotOk
            // keeps the line out of the completed query until a save marks it.
            new TWTOutGood { xCode = code, xGoodCode = goodCode, xGoodDate = "2026-12-01", xGoodNum = num, xGoodSellPrice = price, xGoodZongJia = num * price, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, xGoodIsXiaoshou = TConst.isWW, ProjectCode = Project, Rate = 1, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
        }

        [Fact]
        public void OutsourcedIssueShowsItsLinesAndSavesForApproval()
        {
            PutGood("WWL-G1", "委外件甲", 2m);
            PutGood("WWL-G2", "委外件乙", 5m);
            // A fresh slip code ties the lines, the existence checks and the saved header
            // together.
            string code = new TWTOutManage().CreateWWCode();
            AddOutLine(code, "WWL-G1", 3m, 2m);
            AddOutLine(code, "WWL-G2", 1m, 5m);
            TWTOutGoodManage manage = new TWTOutGoodManage();
            // 再选同一商品时 frmWWLingyongAdd 先问是否累加
            Assert.True(manage.Exists(code, "WWL-G1"));
            Assert.False(manage.Exists(code, "WWL-G3"));

            // The false argument asks for every line regardless of its completion flag. Column 0
            // is the goods code, 2 the name and 9 the amount.
            DataTable grid = manage.GetWTOutGoodByCodeForDGV(code, false);
            Assert.Equal(2, grid.Rows.Count);
            // For these issue lines the grid lists the later-added WWL-G2 first; the stock-in grid
            // below keeps insertion order.
            Assert.Equal("WWL-G2", grid.Rows[0][0].ToString());
            Assert.Equal("委外件乙", grid.Rows[0][2].ToString());
            Assert.Equal(5m, decimal.Parse(grid.Rows[0][9].ToString()));
            // 修改明细：按行末列(xGuid)和仓库取回
            TWTOutGood line = TWTOutGoodManage.GetWTOutGoodByID(TFormUtil.GetDGVRowLastColumnValue(1, grid), Base);
            Assert.Equal("WWL-G1", line.xGoodCode);
            Assert.Equal(3m, line.xGoodNum);
            // 未保存的明细不算完成
            Assert.Equal(0, manage.GetWTOutGoodByCodeForDGV(code, true).Rows.Count);

            // frmWWLingyong.btnSave_Click：不需审核时先比较库存(仓库编码是文字)，之后的
            // TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate 由隐藏字符串拼 SQL；需审核时只存单据头和明细日期
            Assert.Equal(0, manage.GetOneCodeAllGoodKunCunNum(code, Base).Rows.Count);
            // UnShenHeMark takes the approval-pending path, so only the header and the line dates
            // are written and stock is not touched.
            TWTOut slip = new TWTOut { xCode = code, xDanhao = "", xDate = "2026-12-02", xMemo = "", xShenHeDate = "", xShenHeMark = TConst.UnShenHeMark, xShenHeUser = "", jingbanren = "admin", xCustomerNo = "WWC1", xTuihuoMark = TConst.UnTuihuoMark, xIsXiaoshou = TConst.isWW, xUpdateDate = TDate.getNowDateTime(), xUpdateUser = "admin", xBaseNo = Base, xZongJia = 0m, Rate = 1m, ProjectCode = Project };
            // Header insert and line-date update share one transaction, so both land together at
            // the commit.
            TDBTransation.BeginTransation();
            Assert.True(slip.Add() > 0);
            // Only xCode and xGoodDate are set: the update stamps the slip date onto the lines of
            // this code, which the next assertion reads back as GoodDate.
            new TWTOutGood { xCode = code, xGoodDate = slip.xDate }.UpdateInputDate();
            TDBTransation.CommitTransation();
            Assert.Equal("2026-12-02", manage.GetWTOutGoodByCodeForDGV(code, false).Rows[0]["GoodDate"].ToString());
            // Stock stays at the seeded 10 because the approval-pending save does not lower it.
            Assert.Equal(10m, TBaseGoodNum.GetGoodNum(Base, "WWL-G1"));
        }

        // 领用明细的建立人与建立时间取操作用户与操作时间，各在自己的列下
        [Fact]
        public void OutsourcedIssueLineRecordsWhoCreatedItAndWhen()
        {
            // UpdateDate and UpdateUser are fixed values here so the created columns can be
            // compared exactly.
            new TWTOutGood { xCode = "WWL-CU", xGoodCode = "WWL-CU-G", xGoodDate = "2026-12-01", xGoodNum = 1m, xGoodSellPrice = 1m, xGoodZongJia = 1m, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, xGoodIsXiaoshou = TConst.isWW, ProjectCode = Project, Rate = 1, BatchNo = "", UpdateDate = "2026-12-01 08:30:00", UpdateUser = "admin" }.Add();
            DataRow row = TDBManager.GetDataTable("select CreateUser, CreateDate from TWTOutGood where xCode='WWL-CU'").Rows[0];
            Assert.Equal("admin|2026-12-01 08:30:00", row["CreateUser"] + "|" + row["CreateDate"]);
        }

        // 一行入库明细，与 frmWNSRukuAdd 双击商品后的取值相同
        private static void AddInLine(string code, string goodCode, decimal num, decimal price)
        {
            // Mirrors AddOutLine for stock-in lines: total is num * price, GoodIsNotOk marks the
            // line unsaved, and isWN is the mark the internal forms use.
            new TWTInGood { rgCode = code, rgGoodCode = goodCode, rgGoodDate = "2026-12-01", rgGoodNum = num, rgGoodBuyPrice = price, rgGoodZongJia = num * price, rgGoodMemo = "", rgGoodIsOk = TConst.GoodIsNotOk, rgGoodIsCaigou = TConst.isWN, ProjectCode = Project, Rate = 1, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
        }

        // frmCustomerAdd 新增往来单位，frmWNSRuku / frmWWSRuku 用 frmCustomerSelect 选它
        private static string AddPartner(string name)
        {
            // sNO comes from CreateCode, and the blank classification, area and inner number are
            // enough for the summaries that look the partner up.
            TCustomer partner = new TCustomer { sSupplyName = name, sPhone = "", ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin", sFenLeiNo = "", AreaNo = "", innerNo = "", sNO = new TCustomerManage().CreateCode() };
            partner.Add();
            // Callers pass the returned number as rSupplyNo, and the list queries show the partner
            // name in its place.
            return partner.sNO;
        }

        // frmWNSRuku.saveBtn_Click 不需审核时(frmWWSRuku 同一代码，委外标记为 isWW)：单据头、明细日期、库存、完成标志
        private static void SaveIn(string code, string isCaigouMark, string partnerNo, DataTable grid, string date = "2026-12-02")
        {
            // ShenHeMARK makes this the already-approved save. rDanhao is "D-" plus the code,
            // which the search and drill-down tests look up. rZongJia is a fixed 11 that none of
            // these tests check.
            TWTIn slip = new TWTIn { rCode = code, rDanhao = "D-" + code, rDate = date, rMemo = "", rShenHeDate = TDate.getNowDateTime(), rShenHeMark = TConst.ShenHeMARK, rShenHeUser = "admin", jingbanren = "admin", rSupplyNo = partnerNo, rBaseNo = Base, rTuihuoMark = TConst.UnTuihuoMark, rIsCaigou = isCaigouMark, rUpdateDate = TDate.getNowDateTime(), rUpdateUser = "admin", rZongJia = 11m, ProjectCode = Project, Rate = 1 };
            TDBTransation.BeginTransation();
            Assert.True(slip.Add() > 0);
            // Stamps the slip date onto every line of this code, like the issue save does.
            new TWTInGood { rgCode = code, rgGoodDate = slip.rDate }.UpdateInputDate();
            // The grid must be read with false before the call, because the completed query is
            // empty until this loop has run.
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                string goodCode = grid.Rows[i][0].ToString();
                // Column 7 is the quantity; for a line of 4 the warehouse count goes from 10 to
                // 14.
                decimal num = decimal.Parse(grid.Rows[i][7].ToString());
                TGoodsManage.SetGoodCurrentNum(goodCode, num);
                TBaseGoodNum.SetGoodNum(Base, goodCode, num, Project);
                // The row's last column holds rgGuid, so only that line is flagged GoodIsOk and
                // then shows up in the completed query.
                new TWTInGood { rgCode = code, rgGoodCode = goodCode, rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, grid), rgGoodIsOk = TConst.GoodIsOk }.UpdateIsCompletedMarkOnlyOneGoodCode();
            }
            // Header, dates, stock and flags all commit together.
            TDBTransation.CommitTransation();
        }

        [Fact]
        public void StockInShowsItsLinesAndRaisesTheStockOnSave()
        {
            PutGood("WNR-G1", "入库件甲", 2m);
            PutGood("WNR-G2", "入库件乙", 3m);
            // CreateWNCode on TWTInManage gives the internal stock-in slip code.
            string code = new TWTInManage().CreateWNCode();
            AddInLine(code, "WNR-G1", 4m, 2m);
            AddInLine(code, "WNR-G2", 1m, 3m);
            TWTInGoodManage manage = new TWTInGoodManage();
            // 再选同一商品时 frmWNSRukuAdd 先问是否继续
            Assert.True(manage.Exists(code, "WNR-G1"));
            Assert.False(manage.Exists(code, "WNR-G3"));

            // frmWNSRuku.FillGridData：0 商品代码，7 数量，9 金额，末列 rgGuid
            DataTable grid = manage.GetWTInGoodDataByCodeForDGV(code, false);
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("WNR-G1", grid.Rows[0][0].ToString());
            Assert.Equal("入库件甲", grid.Rows[0][2].ToString());
            Assert.Equal(4m, decimal.Parse(grid.Rows[0][7].ToString()));
            Assert.Equal(3m, decimal.Parse(grid.Rows[1][9].ToString()));
            // 修改明细：按末列取回该行
            TWTInGood line = TWTInGoodManage.GetWTInGoodByID(TFormUtil.GetDGVRowLastColumnValue(1, grid), Base);
            Assert.Equal("WNR-G2", line.rgGoodCode);
            Assert.Equal(code, line.rgCode);
            Assert.Equal(1m, line.rgGoodNum);
            // Before SaveIn no line is completed, so the completed query returns no rows.
            Assert.Equal(0, manage.GetWTInGoodDataByCodeForDGV(code, true).Rows.Count);

            SaveIn(code, TConst.isWN, "WNS1", grid);
            // SaveIn flagged both lines, so the completed query now returns them.
            Assert.Equal(2, manage.GetWTInGoodDataByCodeForDGV(code, true).Rows.Count);
            // 10 seeded + 4 received = 14; the next line is 10 + 1 = 11.
            Assert.Equal(14m, TBaseGoodNum.GetGoodNum(Base, "WNR-G1"));
            Assert.Equal(11m, TBaseGoodNum.GetGoodNum(Base, "WNR-G2"));
        }

        // frmWTInShenHe 打开 frmWNSRukuUpdate 修改单据：只改备注再关闭，要问是否保存修改
        [Fact]
        public void StockInEditAsksToSaveAnEditedMemoOnClose()
        {
            PutGood("WNU-G1", "修改件甲", 1m);
            string code = new TWTInManage().CreateWNCode();
            AddInLine(code, "WNU-G1", 1m, 1m);
            // The slip is saved first so the update form opens on an existing, approved slip with
            // one line.
            SaveIn(code, TConst.isWN, "WNS1", new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false));
            bool ok;
            frmWNSRukuUpdate form = new frmWNSRukuUpdate();
            // The out flag is not checked; the returned user is only handed to the form.
            form.SetUserInfo(new TUserManage().UserLogin("admin", "0", Project, out ok));
            form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
            form.SetInfo(new TWTInManage().GetWTInData(code, false));
            form.Show();
            ((Control)typeof(frmWNSRukuUpdate).GetField("txtMemo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "改过的备注";
            // Answering No closes without saving, and the captured text must hold the save prompt.
            string said = SalesTests.Answer(DialogResult.No, form.Close);
            Assert.Contains("进行了修改操作", said);
        }

        // 小数点为逗号的机器(de-DE)上录入带小数的单价
        [Fact]
        public void StockInLineWithAFractionalPriceIsSavedUnderACommaDecimalCulture()
        {
            PutGood("WNK-G1", "小数件", 1.5m);
            string code = new TWTInManage().CreateWNCode();
            // The thread culture is kept so the finally block can restore it for the tests that
            // follow.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // Under de-DE the price 1.5 and the total 3 × 1.5 = 4.5 are formatted with a
                // comma.
                AddInLine(code, "WNK-G1", 3m, 1.5m);
                // Add is expected to report exactly one row for the header with rZongJia 4.5.
                Assert.Equal(1, new TWTIn { rCode = code, rDate = "2026-12-02", rIsCaigou = TConst.isWN, rTuihuoMark = TConst.UnTuihuoMark, rBaseNo = Base, rZongJia = 4.5m, Rate = 1, ProjectCode = Project, rUpdateDate = TDate.getNowDateTime(), rUpdateUser = "admin" }.Add());
            }
            finally
            {
                // Restored in finally, so a failing Add cannot leave de-DE on the thread.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // Read back after the culture is restored, so any comma-to-point mix-up would show as
            // a wrong decimal.
            TWTInGood line = TWTInGoodManage.GetWTInGoodByID(TFormUtil.GetDGVRowLastColumnValue(0, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false)), Base);
            Assert.Equal(1.5m, line.rgGoodBuyPrice);
            Assert.Equal(4.5m, line.rgGoodZongJia);
            // Checks the stored header total directly in TWT_In, bypassing the manager classes.
            Assert.Equal(4.5m, Convert.ToDecimal(TDBManager.GetDataTable("select rZongJia from TWT_In where rCode=@c", new[] { "@c" }, new object[] { code }, null).Rows[0][0]));
        }

        [Fact]
        public void InternalStockOutShowsItsGoodsAndSourceLines()
        {
            PutGood("WNC-G1", "出库件甲", 2m);
            PutGood("WNC-G2", "出库件乙", 1m);
            PutGood("WNC-S1", "来源件", 1m);
            // The internal stock-out code comes from TWTOutManage, the same manager as the
            // outsourced issue.
            string code = new TWTOutManage().CreateWNCode();
            // frmWNChukuAdd 录入出库明细，frmWNSrcChukuAdd 录入来源明细
            foreach (string g in new[] { "WNC-G1", "WNC-G2" })
            {
                // Each line is 2 × 1 = 2, so the grid's amount column sums to 4 below.
                new TWTOutGood { xCode = code, xGoodCode = g, xGoodDate = "2026-12-01", xGoodNum = 2m, xGoodSellPrice = 1m, xGoodZongJia = 2m, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, xGoodIsXiaoshou = TConst.isWN, ProjectCode = Project, Rate = 1, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            }
            // Source lines go to their own TWTOutGoodSrc records under the same slip code,
            // separate from the output lines.
            new TWTOutGoodSrc { xCode = code, xGoodCode = "WNC-S1", xGoodDate = "2026-12-01", xGoodNum = 5m, xGoodSellPrice = 1m, xGoodZongJia = 5m, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, xGoodIsXiaoshou = TConst.isWN, ProjectCode = Project, Rate = 1, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();

            // frmWNChuku 保存前要求来源明细不为空；来源行按末列(ID)和仓库取回
            DataTable src = new TWTOutGoodSrcManage().GetWTOutGoodSrcByCodeForDGV(code, false);
            Assert.Equal(1, src.Rows.Count);
            Assert.Equal("WNC-S1", src.Rows[0][0].ToString());
            Assert.Equal("来源件", src.Rows[0][2].ToString());
            // The source grid's last column is the record ID, which GetWTOutGoodSrcByID uses with
            // the warehouse to load the line.
            TWTOutGoodSrc srcLine = TWTOutGoodSrcManage.GetWTOutGoodSrcByID(TFormUtil.GetDGVRowLastColumnValue(0, src), Base);
            Assert.Equal(code, srcLine.xCode);
            Assert.Equal(5m, srcLine.xGoodNum);

            // frmWNChuku.GoodsReadByDanHao：合计第 9 列；保存(btnAdd_Click)停在 TWTOutGoodSrc.UpdateInputDate 的 "begin tran"
            DataTable grid = new TWTOutGoodManage().GetWTOutGoodByCodeForDGV(code, false);
            Assert.Equal(2, grid.Rows.Count);
            // Column 9 is the amount: 2 + 2 = 4.
            Assert.Equal(4m, decimal.Parse(grid.Rows[0][9].ToString()) + decimal.Parse(grid.Rows[1][9].ToString()));
        }

        [Fact]
        public void ReceivedMaterialsListShowsSavedOutsourcedStockInsWithTheirLines()
        {
            string partner = AddPartner("委托方甲");
            PutGood("WTI-G1", "回收件甲", 1m);
            PutGood("WTI-G2", "回收件乙", 1m);
            // CreateWWCode gives the outsourced stock-in code, and SaveIn is passed isWW to match.
            string code = new TWTInManage().CreateWWCode();
            AddInLine(code, "WTI-G1", 1m, 1m);
            AddInLine(code, "WTI-G2", 2m, 1m);
            SaveIn(code, TConst.isWW, partner, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false));

            // frmWTInManage(setInfo(true, …))：刷新列表、双击读单据、下方明细
            TWTInManage manage = new TWTInManage();
            // A search by slip number on "D-" plus the code finds exactly this slip.
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.SearchDanhao, true, Base, "", "D-" + code, "", "", Project));
            // Refresh with true lists the first page of 50 rows; the row is picked out by rCode
            // because earlier tests leave other slips behind.
            DataTable list = manage.GetPageData(TSearchDataType.Refresh, true, Base, "", "", "", "", Project, 1, 50);
            DataRow row = list.Select("rCode='" + code + "'")[0];
            // In the list, the rSupplyNo column carries the partner name rather than its number.
            Assert.Equal("委托方甲", row["rSupplyNo"].ToString());
            // With the flag false the same slip does not appear, so the flag separates the two
            // kinds of slip.
            Assert.Equal(0, manage.GetPageData(TSearchDataType.Refresh, false, Base, "", "", "", "", Project, 1, 50).Select("rCode='" + code + "'").Length);
            // GetWTInData keeps the number in rSupplyNo and puts the name in SupplyName.
            TWTIn read = manage.GetWTInData(code, true);
            Assert.Equal(partner, read.rSupplyNo);
            Assert.Equal("委托方甲", read.SupplyName);
            Assert.Equal(2, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, true).Rows.Count);
        }

        // frmWTInShenHe 修改委外入库单打开 frmWWSRukuUpdate：只改备注就关闭，先问是否保存
        [Fact]
        public void OutsourcedStockInEditOfOnlyTheMemoAsksToSaveOnClose()
        {
            string partner = AddPartner("委托方戊");
            PutGood("WWU-G1", "修改件甲", 1m);
            string code = new TWTInManage().CreateWWCode();
            AddInLine(code, "WWU-G1", 1m, 1m);
            // Saved as approved with the isWW mark, so the outsourced update form opens a finished
            // slip.
            SaveIn(code, TConst.isWW, partner, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false));
            // The using block disposes the form even when the assertion fails.
            using (frmWWSRukuUpdate form = new frmWWSRukuUpdate())
            {
                form.SetUserInfo(PartnerUi.Admin());
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.SetInfo(new TWTInManage().GetWTInData(code, true));
                form.Show();
                ((Control)typeof(frmWWSRukuUpdate).GetField("txtMemo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "只改了备注";
                // 答“否”：不保存就关闭
                Assert.Contains("单据被修改了还未保存", SalesTests.Answer(DialogResult.No, () => form.Close()));
            }
        }

        [Fact]
        public void InternalStockInSummaryListsThePartnersSavedSlips()
        {
            string partner = AddPartner("委内单位乙");
            PutGood("WNS-G1", "汇总件甲", 1m);
            PutGood("WNS-G2", "汇总件乙", 1m);
            string code = new TWTInManage().CreateWNCode();
            AddInLine(code, "WNS-G1", 1m, 1m);
            AddInLine(code, "WNS-G2", 1m, 1m);
            SaveIn(code, TConst.isWN, partner, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false));

            // frmWNRukuSum.btnSearch_Click
            DataTable list = new TWTInManage().GetWNRukuDataForDGV(partner, "2026-12-01", "2026-12-31", Project);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(code, list.Rows[0]["rCode"].ToString());
            Assert.Equal("委内单位乙", list.Rows[0]["rSupplyNo"].ToString());
            Assert.Equal(0, new TWTInManage().GetWNRukuDataForDGV(partner, "2026-11-01", "2026-11-30", Project).Rows.Count);
        }
        // frmWNChukuSum：查询没有结果时在表格上右键点按合同的物料明细或来源明细，什么也不做
        [Fact]
        public void InternalStockOutSummaryPerContractItemsDoNothingOnAnEmptyGrid()
        {
            // No query is run, so the grid behind the two menu handlers is empty.
            using (frmWNChukuSum form = new frmWNChukuSum())
            {
                form.SetUserInfo(PartnerUi.Admin());
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                // Both private click handlers are called by name with the form as sender; the test
                // passes if neither throws.
                foreach (string item in new[] { "cmsoutPinHuoMingXi_Click", "outsrcbasicproductcms_Click" })
                {
                    typeof(frmWNChukuSum).GetMethod(item, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                }
            }
        }

        // 主菜单打开 frmWNChuRukuSum：起止日期默认是一个月前到今天，选往来单位后不改日期就查询，列出它今天保存的入库单
        [Fact]
        public void InternalInOutSummaryFindsTodaysSlipWithTheDefaultDates()
        {
            string partner = AddPartner("委内单位辛");
            PutGood("WNT-G1", "今日件甲", 1m);
            string code = new TWTInManage().CreateWNCode();
            AddInLine(code, "WNT-G1", 2m, 1m);
            // The slip date is today in TConst.DataTimeFormatString, so it falls inside the form's
            // default range.
            SaveIn(code, TConst.isWN, partner, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false), DateTime.Now.ToString(TConst.DataTimeFormatString));
            using (frmWNChuRukuSum form = new frmWNChuRukuSum())
            {
                // Shortcut for reading the form's private fields by name.
                Func<string, object> field = n => typeof(frmWNChuRukuSum).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                ((Control)field("txtCustomerCode")).Text = partner;
                // The query handler runs without touching the date pickers, so their defaults
                // decide the range.
                typeof(frmWNChuRukuSum).GetMethod("btnQuery_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                DataGridView grid = (DataGridView)field("dgvRuku");
                // The new-row placeholder is left out so only real result rows are counted.
                Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal(code, grid.Rows[0].Cells["编码"].Value.ToString());
            }
        }

        // frmWNChuku(SimStockOutApprovalButton)：frmWNChukuAdd 录入两行出库明细，先不录来源就保存(被拦下)，录入来源后保存：
        // 明细完成标志、仓库库存按第 7 列数量减少，表格清空、换新单号
        [Fact]
        public void InternalStockOutSavedThroughItsFormLowersTheStock()
        {
            // A dedicated store keeps this test's stock apart from the Base counts other tests
            // change.
            string store = SalesTests.AddStore("委内出库仓");
            PutGood("WNF-G1", "领料件甲", 2m);
            PutGood("WNF-G2", "领料件乙", 1m);
            PutGood("WNF-S1", "领料来源", 1m);
            // The form saves against this store, so both goods start at 10 there.
            TBaseGoodNum.SetGoodNumNew(store, "WNF-G1", 10m, Project);
            TBaseGoodNum.SetGoodNumNew(store, "WNF-G2", 10m, Project);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmWNChuku form = new frmWNChuku())
            {
                Func<string, object> field = n => typeof(frmWNChuku).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Action<string, object[]> call = (n, a) => typeof(frmWNChuku).GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, a);
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                // A TWTOut with UnTuihuoMark sets the form up for a normal stock-out rather than a
                // return.
                form.SetInfo(new TWTOut { xTuihuoMark = TConst.UnTuihuoMark });
                form.Show();
                // Lets pending messages run so the form's load work is done before its fields are
                // read.
                Application.DoEvents();
                ((ComboBox)field("cmbCaigouCangKu")).SelectedIndex = ((System.Collections.ArrayList)field("userNameArray")).IndexOf(store);
                ComboBox pep = (ComboBox)field("cmbUserName");
                // Items.Add returns the new item's index, which is then selected.
                pep.SelectedIndex = pep.Items.Add("admin");
                // The form shows the slip code it generated in this label, so the lines are added
                // under that code.
                string code = ((Label)field("lblCaigouCangkuTip")).Text;
                foreach (string g in new[] { "WNF-G1", "WNF-G2" })
                {
                    // WNF-G1 takes 3 and WNF-G2 takes 1, giving 7 and 9 left at the end.
                    new TWTOutGood { xCode = code, xGoodCode = g, xGoodDate = "2026-12-01", xGoodNum = g == "WNF-G1" ? 3m : 1m, xGoodSellPrice = 1m, xGoodZongJia = 1m, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, xGoodIsXiaoshou = TConst.isWN, ProjectCode = Project, Rate = 1, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                }
                // Loads the output lines into dataGridViewGoods, the grid the save handler reads.
                call("GoodsReadByDanHao", new object[] { code });
                DataGridView grid = (DataGridView)field("dataGridViewGoods");
                Assert.Equal(2, grid.Rows.Count);
                object[] click = { form, EventArgs.Empty };

                // With no source lines the save stops at a message, and the lines stay in the
                // grid.
                string said = SalesTests.Answer(DialogResult.Yes, () => call("btnAdd_Click", click));
                Assert.Contains("请先添加来源信息。", said);
                Assert.Equal(2, grid.Rows.Count);

                new TWTOutGoodSrc { xCode = code, xGoodCode = "WNF-S1", xGoodDate = "2026-12-01", xGoodNum = 4m, xGoodSellPrice = 1m, xGoodZongJia = 4m, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, xGoodIsXiaoshou = TConst.isWN, ProjectCode = Project, Rate = 1, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                // The source grid is reloaded so the handler sees the new source line.
                call("GoodsSrcReadByDanHao", new object[] { code });
                said = SalesTests.Answer(DialogResult.Yes, () => call("btnAdd_Click", click));
                // The captured text is used as the failure message, so a blocked save shows why.
                Assert.True(grid.Rows.Count == 0, said);
                // A successful save clears the grid and puts a new slip code in the label.
                Assert.NotEqual(code, ((Label)field("lblCaigouCangkuTip")).Text);
                // Both lines of the old code are now flagged completed.
                Assert.Equal(2, new TWTOutGoodManage().GetWTOutGoodByCodeForDGV(code, true).Rows.Count);
            }
            // 10 − 3 = 7 and 10 − 1 = 9; read after the form is disposed.
            Assert.Equal(7m, TBaseGoodNum.GetGoodNum(store, "WNF-G1"));
            Assert.Equal(9m, TBaseGoodNum.GetGoodNum(store, "WNF-G2"));
        }

        [Fact]
        public void InternalStockInSummaryDrillDownSumsTheSavedSlipsLines()
        {
            string partner = AddPartner("委内单位丙");
            PutGood("WND-G1", "明细件甲", 2m);
            PutGood("WND-G2", "明细件乙", 3m);
            string code = new TWTInManage().CreateWNCode();
            AddInLine(code, "WND-G1", 2m, 2m);
            AddInLine(code, "WND-G2", 1m, 3m);
            SaveIn(code, TConst.isWN, partner, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false));

            // frmWNRukuSum.menuAdvancedSearch_Click：单据(tWNInMerch)按单号接上它的明细(tWNInGood)，总金额是各行金额之和
            DataTable list = new TWTInGoodManage().GetWNRukuGoodDataForDGV(partner, "2026-12-01", "2026-12-31");
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(code, list.Rows[0]["编码"].ToString());
            // The 批号 column carries rDanhao, which SaveIn set to "D-" plus the code.
            Assert.Equal("D-" + code, list.Rows[0]["批号"].ToString());
            // 2 × 2 + 1 × 3 = 7.
            Assert.Equal(7m, decimal.Parse(list.Rows[0]["总金额"].ToString()));
        }

        // 主菜单 OpenWNRukuSum 打开 frmWNRukuSum：选往来单位、查询列出它保存的单据，双击一行打开该单据的商品明细(frmDanJuGoodsDetail)
        [Fact]
        public void InternalStockInSummaryFormOpensTheDoubleClickedSlipsLines()
        {
            string partner = AddPartner("委内单位庚");
            PutGood("WNG-G1", "双击件甲", 1m);
            PutGood("WNG-G2", "双击件乙", 1m);
            string code = new TWTInManage().CreateWNCode();
            AddInLine(code, "WNG-G1", 1m, 1m);
            AddInLine(code, "WNG-G2", 2m, 1m);
            SaveIn(code, TConst.isWN, partner, new TWTInGoodManage().GetWTInGoodDataByCodeForDGV(code, false));
            using (frmWNRukuSum form = new frmWNRukuSum())
            {
                Func<string, object> field = n => typeof(frmWNRukuSum).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                ((Control)field("txtCustomerCode")).Text = partner;
                ((ZenraTor.DateTimePickerColor)field("dtpStart")).Value = new DateTime(2026, 12, 1);
                ((ZenraTor.DateTimePickerColor)field("dtpEnd")).Value = new DateTime(2026, 12, 31);
                typeof(frmWNRukuSum).GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                DataGridView grid = (DataGridView)field("dgv_Data");
                // The grid is expected to hold just this partner's one slip.
                Assert.Equal(1, grid.Rows.Count);
                // Making row 0 current gives the double-click handler a row to read.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // −1 stays if the callback never runs, so the assertion fails instead of passing
                // by accident.
                int lines = -1;
                // The handler is invoked with a null event argument; the callback counts the rows
                // bound to dgvGoods on the dialog and returns false.
                PartnerUi.Run(() => typeof(frmWNRukuSum).GetMethod("dgv_Data_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, null }),
                    d => { lines = ((DataTable)d.Controls.Find("dgvGoods", true).OfType<DataGridView>().First().DataSource).Rows.Count; return false; });
                // Two lines were saved, so the detail dialog shows two.
                Assert.Equal(2, lines);
            }
        }
    }
}
