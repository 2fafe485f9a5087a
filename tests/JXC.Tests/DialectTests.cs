/*
 * Checks that SQL written in SQL Server or MySQL forms, sent by Models methods, returns the rows
 * each statement asks for. Each fact inserts its own rows with DL-prefixed codes, calls one Models
 * method and compares the result. Exe and Scalar name their values @p0, @p1 and so on by position,
 * so a statement's placeholders must follow the order of the values.
 */
using System.Data;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// Given SQL in SQL Server / MySQL forms, sent by the program's own Models methods, runs on
    /// SQLite and gives the rows the statement asks for.
    /// </summary>
    public class DialectTests
    {
        public DialectTests()
        {
            TestDb.Ensure();
        }

        private static void Exe(string sql, params object[] values)
        {
            // Names match values by position: two values give @p0 and @p1.
            string[] names = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                names[i] = "@p" + i;
            }
            TDBManager.ExeSQL(sql, names, values, null);
        }

        private static long Scalar(string sql, params object[] values)
        {
            string[] names = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                names[i] = "@p" + i;
            }
            // Only row 0, column 0 is read and converted to long, so the statement must return at
            // least one row.
            return System.Convert.ToInt64(TDBManager.GetDataTable(sql, names, values, null).Rows[0][0]);
        }

        // select top 50 … (limit already given) and convert(datetime, mODate) between two dates
        [Fact]
        public void OrderListBetweenTwoDatesShowsTheOrdersOfThoseDays()
        {
            // Two orders fall inside the month asked for and one falls in the month before, which
            // must be left out.
            foreach (string[] o in new[] { new[] { "DLO-1", "2026-11-03" }, new[] { "DLO-2", "2026-11-20" }, new[] { "DLO-3", "2026-10-30" } })
            {
                Exe("insert into t_order(mOCode,mODanhao,mODate,mCustomerName,mPIsCaigou,mOProjectCode) values(@p0,@p0,@p1,'方言客户','False','DLP')", o[0], o[1]);
            }

            DataTable dt = new TOrderManage().GetOrderDataForDateInterval(true, "2026-11-01", "2026-11-30", "DLP");

            // The later order comes first, so the list is sorted newest first, and only two rows
            // remain.
            Assert.Equal(new[] { "DLO-2", "DLO-1" }, new[] { dt.Rows[0]["mOCode"].ToString(), dt.Rows[1]["mOCode"].ToString() });
            Assert.Equal(2, dt.Rows.Count);
        }

        // select top 1 … where len(GroupID)=8 and left(GroupID, 2)=prefix order by GroupID desc
        [Fact]
        public void UserGroupCodeFollowsTheHighestCodeWithItsPrefix()
        {
            // Only QZ codes of length eight count. QY000009 has another prefix and QZ0000099 has
            // nine characters, so the highest match is QZ000007 and the next number must be 8.
            foreach (string id in new[] { "QZ000003", "QZ000007", "QY000009", "QZ0000099" })
            {
                Exe("insert into TUserGroup(GroupID,GroupName,ProjectCode) values(@p0,@p0,'DLP')", id);
            }
            TUserGroupManage manage = new TUserGroupManage { strBianMaqian = "QZ" };

            string code = manage.CreateCode();

            Assert.StartsWith("QZ", code);
            Assert.Equal(8, int.Parse(code.Substring(2)));
        }

        // isnull(Result,'') / isnull(SunPrint,''): a NULL counts as the empty text
        [Fact]
        public void RecycledGoodsDetailKeepsRowsWithoutResultAndDropsDeletedOnes()
        {
            // These four lines share one code. Their Result values are NULL, OK and XX, and the
            // fourth has a NULL Result but 已删除 in SunPrint.
            Exe("insert into t_base_HSGoodDetail(Code,Result,SunPrint,ddate,GoodCode) values('DLH',NULL,NULL,'2026-12-01','G1')");
            Exe("insert into t_base_HSGoodDetail(Code,Result,SunPrint,ddate,GoodCode) values('DLH','OK',NULL,'2026-12-02','G2')");
            Exe("insert into t_base_HSGoodDetail(Code,Result,SunPrint,ddate,GoodCode) values('DLH','XX',NULL,'2026-12-03','G3')");
            Exe("insert into t_base_HSGoodDetail(Code,Result,SunPrint,ddate,GoodCode) values('DLH',NULL,'已删除','2026-12-04','G4')");

            DataTable ok = new TBaseHSGoodManage().GetHSGoodDetailDataForDGV("DLH", true);
            DataTable notOk = new TBaseHSGoodManage().GetHSGoodDetailDataForDGV("DLH", false);

            // With true, the rows with Result OK or NULL come newest first, G2 then G1, and G4 is
            // dropped for its 已删除 mark. With false, only G3 with XX remains.
            Assert.Equal(new[] { "G2", "G1" }, new[] { ok.Rows[0]["GoodCode"].ToString(), ok.Rows[1]["GoodCode"].ToString() });
            Assert.Equal(2, ok.Rows.Count);
            Assert.Equal("G3", Assert.Single(notOk.Select())["GoodCode"]);
        }

        // [dbo].[vw_WTOutData] / [dbo].[WTOutGood] and convert(varchar, xGoodDate, 111) between two dates
        [Fact]
        public void OutsourcedIssueSumsItsLinesFromTheDboTables()
        {
            // The two issue headers fall in different months, so the date-range filter below keeps
            // only DLX-1.
            Exe("insert into input(xCode,xDate) values('DLX-1','2026-11-05 08:00:00')");
            Exe("insert into input(xCode,xDate) values('DLX-2','2026-12-05 08:00:00')");
            // WTOutGood reads the lines TWTOutGood.Add writes, in their goods' warehouse
            Exe("insert into T_Good(gNo,gBaseNo,ProjectCode) values('DLG','901','DLP')");
            Exe("insert into TWTOutGood(xCode,xGoodCode,xGoodNum,xGoodDate,ProjectCode) values('DLX-1','DLG',3,'2026-11-05 08:00:00','DLP')");
            Exe("insert into TWTOutGood(xCode,xGoodCode,xGoodNum,xGoodDate,ProjectCode) values('DLX-1','DLG',4,'2026-11-05 08:00:00','DLP')");
            Exe("insert into TWTOutGood(xCode,xGoodCode,xGoodNum,xGoodDate,ProjectCode) values('DLX-2','DLG',5,'2026-12-05 08:00:00','DLP')");
            TWTOutGoodManage manage = new TWTOutGoodManage();

            // With a range, only DLX-1's lines count: 3 + 4 = 7. Without a range, all three lines
            // add up: 3 + 4 + 5 = 12.
            Assert.Equal(7m, manage.GetOneChukuGoodAllGoodNum("DLG", "901", "2026/11/01", "2026/11/30"));
            Assert.Equal(12m, manage.GetOneChukuGoodAllGoodNum("DLG", "901"));
            // For DLX-1, column 0 is the number of lines (2) and column 1 is their quantity sum
            // (7).
            DataRow count = manage.GetWTOutGoodNumByCode("DLX-1").Rows[0];
            Assert.Equal(2L, System.Convert.ToInt64(count[0]));
            Assert.Equal(7m, System.Convert.ToDecimal(count[1]));
        }

        // with(nolock) and "select top" + page size over ROW_NUMBER() OVER (ORDER BY id desc)
        [Fact]
        public void LogPagesListTheNewestEntriesFirst()
        {
            for (int i = 1; i <= 5; i++)
            {
                // This makes five entries one minute apart. The time is built by appending i, so
                // it stays a valid time only while i is below 10.
                TDLog.Log("信息", "方言日志" + i, "admin", "2026-12-13 10:0" + i, "127.0.0.1", "frmDialect", "linux", "DLL", "新增");
            }
            TDLogManage manage = new TDLogManage();

            // Page 2 with a page size of 2, newest first, skips entries 5 and 4 and returns 3 and
            // 2.
            DataTable page2 = manage.GetDataForDGV("DLL", 2, 2);

            Assert.Equal(5, manage.GetDataForDGVRecordCount("DLL"));
            Assert.Equal(new[] { "方言日志3", "方言日志2" }, new[] { page2.Rows[0]["remark"].ToString(), page2.Rows[1]["remark"].ToString() });
            Assert.Equal(2, page2.Rows.Count);
        }

        // insert into / update JXC.T_Good (a MySQL database name before the table)
        [Fact]
        public void GoodIsAddedAndChangedInTheGoodsTable()
        {
            TGood good = new TGood { gNo = "DLGOOD-1", gTiaoMa = "DLGOOD-1", gName = "方言物品", gBaseNo = "DLB", ProjectCode = "DLP" };
            // Add and Update each report one row affected. The check then reads the plain T_Good
            // table and finds the changed name.
            Assert.Equal(1, good.Add());
            good.gName = "方言物品改";
            Assert.Equal(1, good.Update());

            DataTable dt = TDBManager.GetDataTable("select gName from T_Good where gNo='DLGOOD-1'");
            Assert.Equal("方言物品改", Assert.Single(dt.Select())[0]);
        }

        // update Base_Danwei set dName=N'…'
        [Fact]
        public void UnitIsRenamedWithAnNLiteral()
        {
            Exe("insert into Base_Danwei(dGuid,dName) values('DLU-1','方言单位')");

            // Update must report one row, and Scalar must then find exactly one row with the new
            // name passed as @p0.
            Assert.Equal(1, new TDanWei { dGuid = "DLU-1", dName = "方言单位改" }.Update());
            Assert.Equal(1L, Scalar("select count(*) from Base_Danwei where dGuid='DLU-1' and dName=@p0", "方言单位改"));
        }

        // TRUNCATE TABLE, DBCC CHECKIDENT (t, RESEED, 0) and ALTER TABLE t AUTO_INCREMENT = 1:
        // the table is emptied and the next row is numbered 1 again
        [Fact]
        public void ClearingATableRestartsItsNumbering()
        {
            // Two rows go into each of the three tables, so each numbering has moved past 1 before
            // clearing.
            for (int i = 0; i < 2; i++)
            {
                Exe("insert into tRukuGood(rgCode,rgGoodCode) values('DLR','DLG')");
                Exe("insert into TWTOutGoodSrc(xCode,xGoodCode) values('DLS','DLG')");
                Exe("insert into t_base_HSGood(Code,GoodCode) values('DLH','DLG')");
            }

            // Each call must empty its table and restart its numbering, so the single row inserted
            // next gets 1 in rgGuid, xGuid and id.
            TRukuGood.DeleteAllAndRebuildID();
            TWTOutGoodSrc.DeleteAllAndRebuildID();
            TBaseHSGood.DeleteAllAndRebuildID();

            Exe("insert into tRukuGood(rgCode,rgGoodCode) values('DLR','DLG')");
            Exe("insert into TWTOutGoodSrc(xCode,xGoodCode) values('DLS','DLG')");
            Exe("insert into t_base_HSGood(Code,GoodCode) values('DLH','DLG')");
            Assert.Equal(1L, Scalar("select max(rgGuid) from tRukuGood"));
            Assert.Equal(1L, Scalar("select max(xGuid) from TWTOutGoodSrc"));
            Assert.Equal(1L, Scalar("select max(id) from t_base_HSGood"));
        }

        // begin tran … commit tran around one statement
        [Fact]
        public void OutsourcedSourceLineIsUpdatedInsideItsOwnTranBlock()
        {
            // The line is inserted with a fixed xGuid so the update can name it. The update must
            // change xGoodIsOk from 0 to 1 and report one row.
            Exe("insert into TWTOutGoodSrc(xCode,xGoodCode,xGuid,xGoodIsOk) values('DLT','DLG',9001,'0')");
            TWTOutGoodSrc line = new TWTOutGoodSrc { xGuid = "9001", xGoodIsOk = "1" };
            Assert.Equal(1, line.UpdateIsCompletedMarkOnlyOneGoodCode());
            Assert.Equal("1", System.Convert.ToString(TDBManager.GetDataTable("select xGoodIsOk from TWTOutGoodSrc where xGuid=9001").Rows[0][0]));
        }

        // month(), year(), datepart(quarter, …), datediff(day, …) and cast(… as date / datetime)
        [Fact]
        public void OutsourcedStockInSummaryGroupsByMonthQuarterAndDay()
        {
            // Bills DLW-1 and DLW-2 belong to DLM and DLW-3 to DLN. The operator row links DLOP to
            // person P1, the same cPersonCode as the merchants.
            Exe("insert into tJXCMerch(Code,flag,SupplyNo,cPersonCode) values('DLM','0','DLM','P1')");
            Exe("insert into tJXCMerch(Code,flag,SupplyNo,cPersonCode) values('DLN','0','DLN','P1')");
            Exe("insert into tRoleView(Code,Name,cPersonCode) values('DLOP','方言操作员','P1')");
            Exe("insert into tWTInMerch(SupplyNo,Date,Code,OperateMan,PiNo) values('DLM','2026-11-10 09:00:00','DLW-1','DLOP','P-1')");
            Exe("insert into tWTInMerch(SupplyNo,Date,Code,OperateMan,PiNo) values('DLM','2026-11-12 15:30:00','DLW-2','DLOP','P-2')");
            Exe("insert into tWTInMerch(SupplyNo,Date,Code,OperateMan,PiNo) values('DLN','2026-11-20 10:00:00','DLW-3','DLOP','P-3')");
            // tWTInGood reads the lines TWTInGood.Add writes (TWT_InGood)
            Exe("insert into TWT_InGood(rgCode,rgGoodZongJia,rgGoodNum,rgGoodCode) values('DLW-1','10','1','DLIG')");
            Exe("insert into TWT_InGood(rgCode,rgGoodZongJia,rgGoodNum,rgGoodCode) values('DLW-2','7','3','DLIG')");
            Exe("insert into TWT_InGood(rgCode,rgGoodZongJia,rgGoodNum,rgGoodCode) values('DLW-3','10','1','DLIG')");
            Exe("insert into TWT_InGood(rgCode,rgGoodZongJia,rgGoodNum,rgGoodCode) values('DLW-3','5','2','DLIG')");
            TWTInGoodManage manage = new TWTInGoodManage();

            // For DLM and goods DLIG, the list has one row per bill in date order. Each row
            // carries the year, quarter, month and the date as text, taken from the stored
            // timestamp.
            DataTable lines = manage.GetWWRukuGoodDataForDGV("DLM", "2026-11-01", "2026-11-30", "DLIG");
            Assert.Equal(new[] { "DLW-1", "DLW-2" }, new[] { lines.Rows[0]["编码"].ToString(), lines.Rows[1]["编码"].ToString() });
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(2026L, System.Convert.ToInt64(lines.Rows[1]["年"]));
            // A November date falls in quarter 4.
            Assert.Equal(4L, System.Convert.ToInt64(lines.Rows[1]["季度"]));
            Assert.Equal(11L, System.Convert.ToInt64(lines.Rows[1]["月份"]));
            Assert.Equal("2026-11-12", lines.Rows[1]["日期"]);

            // This statement's cte sums without GROUP BY, so one bill is asked for.
            DataRow bill = Assert.Single(manage.GetWWRukuGoodDataForDGV("DLN", "2026-11-01", "2026-11-30").Select());
            // DLW-3's two lines give a total of 10 + 5 = 15, summing rgGoodZongJia only. The start
            // date keeps its time of day, and 天数 comes out as 1.
            Assert.Equal("2026-11-20 10:00:00", bill["开始日期"]);
            Assert.Equal(1L, System.Convert.ToInt64(bill["天数"]));
            Assert.Equal(15m, System.Convert.ToDecimal(bill["总金额"]));
        }
    }
}
