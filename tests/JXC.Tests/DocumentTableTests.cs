/*
 * Each test writes one row through a model's Add and reads it back through the matching Manage
 * class, against the database prepared by TestDb.Ensure. Orders, plan lines, payments, receipts
 * and dictionary entries are covered, with codes taken either from CreateCode or from fixed
 * strings.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 订单、计划、付款、收款、字典：每组表一次写入、一次经 Manage 类读回。
    /// </summary>
    public class DocumentTableTests
    {
        private const string Project = "001";

        /// <summary>
        /// xUnit builds a new instance for every test, so TestDb.Ensure runs before each one.
        /// </summary>
        public DocumentTableTests()
        {
            TestDb.Ensure();
        }

        [Fact]
        public void OrderIsWrittenAndReadBackByCode()
        {
            TOrderManage manage = new TOrderManage();
            TOrder order = new TOrder { OCode = manage.CreateCode(), ODanhao = "D-OR1", ODate = "2026-12-01", OEndDate = "2026-12-31", CustomerName = "客户", OCustomerNo = "C1", OJingbanren = "admin", OZongJia = 120m, OMemo = "", OStatus = "", OProductNo = "", PIsCaigou = TConst.IsXiaoshou, ProjectCode = Project, OXiaDaNo = "", OBaseNo = "B01", OUpdateUser = "admin", OUpdateDate = TDate.getNowDateTime() };
            // The order is added between BeginTransation and CommitTransation and is read back
            // only after the commit; Add must return a positive count.
            TDBTransation.BeginTransation();
            Assert.True(order.Add() > 0);
            TDBTransation.CommitTransation();

            TOrder read = manage.GetOrderDataByCode(true, order.OCode);
            Assert.Equal("D-OR1", read.ODanhao);
            Assert.Equal(120m, read.OZongJia);
            Assert.Equal("C1", read.OCustomerNo);
        }

        [Fact]
        public void PlanLineIsWrittenAndListedUnderItsPlan()
        {
            TPlanGood line = new TPlanGood { OCode = "PL-T1", OGoodCode = "PL-G1", GoodName = "计划物品", OGoodNum = 6m, OGoodPrice = 2m, OGoodZongJia = 12m, OGoodMemo = "", OGoodDate = "2026-12-01", OGoodIsOk = TConst.GoodIsNotOk, OIsCaigou = TConst.IsCaigou, ProjectCode = Project, OUpdateUser = "admin", OUpdateDate = TDate.getNowDateTime() };
            Assert.True(line.Add() > 0);

            // The fixed code PL-T1 is the lookup key, and the test expects exactly one line under
            // it.
            System.Data.DataTable lines = new TPlanGoodManage().GetPlanGoodsByCodeForDGV("PL-T1", true);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal("PL-G1", lines.Rows[0][0].ToString());
            // Column 7 carries the quantity and column 9 the total; the total 12 (6 × 2) is stored
            // as given, not computed here.
            Assert.Equal(6m, System.Convert.ToDecimal(lines.Rows[0][7]));
            Assert.Equal(12m, System.Convert.ToDecimal(lines.Rows[0][9]));
        }

        [Fact]
        public void PaymentIsWrittenAndReadBackByCode()
        {
            TFukuanManage manage = new TFukuanManage();
            TFuKuan pay = new TFuKuan { yCode = manage.CreateCode(), yDate = "2026-12-01", yName = "ZL00000099", yJingBanUser = "admin", yType = "RK-CODE", yShenHeUser = "RK-CODE", yZong = 55.5m, yMemo = "采购入库付款", ProjectCode = Project, AccountNo = "A1", yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin" };
            Assert.True(pay.Add() > 0);

            // Exists and the static GetFukuanData both find the payment by the yCode that
            // CreateCode produced.
            Assert.True(manage.Exists(pay.yCode));
            TFuKuan read = TFukuanManage.GetFukuanData(pay.yCode);
            Assert.Equal(55.5m, read.yZong);
            Assert.Equal("ZL00000099", read.yName);
        }

        [Fact]
        public void ReceiptIsWrittenAndReadBackByCode()
        {
            TShoukuanManage manage = new TShoukuanManage();
            TShouKuan rec = new TShouKuan { yCode = manage.CreateCode(), yDate = "2026-12-01", yName = "C1", yJingBanUser = "admin", yType = "XS-CODE", yShenHeUser = "XS-CODE", yZong = 33m, yMemo = "付款式销售", ProjectCode = Project, AccountNo = "A1", yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin" };
            Assert.True(rec.Add() > 0);

            Assert.True(manage.Exists(rec.yCode));
            // This is the same round trip as the payment, through the receipt's own Manage class.
            TShouKuan read = TShoukuanManage.GetShoukuanData(rec.yCode);
            Assert.Equal(33m, read.yZong);
            Assert.Equal("C1", read.yName);
        }

        [Fact]
        public void DictionaryEntryIsAddedOnceAndListedUnderItsType()
        {
            string type = TConst.ShelfLocationDictypeNo;
            // frmGoodsAdd：库位不在字典里时才加入
            if (!TDictionaryDataManage.ExistsDicDataValue("A-01", type) && !TDictionaryDataManage.ExistsDicDataNo("A-01", type))
            {
                TDictionaryDataManage.AddDicData("A-01", type);
            }

            // The lowercase lookup passes only if ExistsDicDataValue ignores case.
            Assert.True(TDictionaryDataManage.ExistsDicDataValue("a-01", type));
            System.Data.DataTable rows = TDictionaryDataManage.GetDicData(type);
            // Column 1 of each listed row is compared with the added text.
            Assert.Contains(rows.Select(), r => r[1].ToString() == "A-01");
        }
    }
}
