using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 调拨、盘点、损益、委外加工：各一次写入、一次经 Manage 类读回，按表单保存时的调用顺序。
    /// </summary>
    public class WarehouseTests
    {
        private const string Project = "001";

        public WarehouseTests()
        {
            TestDb.Ensure();
        }

        // frmGoodsDiaoBo 保存：调拨单主表 Add，frmGoodsDiaoBoAdd 再按编码取回
        [Fact]
        public void TransferSlipIsWrittenAndReadBackByCode()
        {
            TBaseDiaoBoM slip = new TBaseDiaoBoM { Code = new TBaseDiaoBoMManage().CreateCode(), Danhao = "D-DB1", BaseNo = "SF-A", BaseNoTarget = "SF-B", dDate = "2026-12-13", ZongJia = 0m, Memo = "", JingBanRen = "admin", ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", ShenHeMark = TConst.UnShenHeMark, ShenHeUser = "", ShenHeDate = "" };
            FinanceTests.InTransaction(() => Assert.Equal(1, slip.Add()));

            TBaseDiaoBoM read = TBaseDiaoBoMManage.GetDiaoBoData(slip.Code);
            Assert.NotNull(read);
            Assert.Equal("SF-B", read.BaseNoTarget);
            Assert.Equal("D-DB1", read.Danhao);
        }

        // frmGoodsPanDianAddNum 保存：账面 10、实盘 8，差异 -2；frmGoodsPanDianAdd 以 GetPanDianGoodData 查重
        [Fact]
        public void StocktakingLineIsWrittenAndReadBackWithItsDifference()
        {
            TBasePanDian line = new TBasePanDian { Code = "PD-T1", PDate = "2026-12-13", BaseNo = "SF-A", GoodCode = "PD-G1", GoodNum = 10m, GoodNumS = 8m, GoodNumD = -2m, Price = 1.5m, ZongJinE = 12m, IsOk = TConst.GoodIsNotOk, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" };
            Assert.Null(TBasePanDianManage.GetPanDianGoodData("PD-T1", "PD-G1", "SF-A"));
            line.Add();

            TBasePanDian read = TBasePanDianManage.GetPanDianGoodData("PD-T1", "PD-G1", "SF-A");
            Assert.NotNull(read);
            Assert.Equal(10m, read.GoodNum);
            Assert.Equal(8m, read.GoodNumS);
            Assert.Equal(-2m, read.GoodNumD);
            Assert.Equal(12m, read.ZongJinE);
        }

        // frmGoodsSunYi 保存：损益单主表 Add（事务内），再按编码取回
        [Fact]
        public void LossSlipIsWrittenAndReadBackByCode()
        {
            TBaseSunYiMManage manage = new TBaseSunYiMManage();
            TBaseSunYiM slip = new TBaseSunYiM { Code = manage.CreateCode(), Danhao = "D-SY1", BaseNo = "SF-A", dDate = "2026-12-13 09:00:00", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", JingBanRen = "admin", Memo = "破损", ZongJia = 0m, ProjectCode = Project, ShenHeMark = TConst.UnShenHeMark, ShenHeUser = "", ShenHeDate = "" };
            FinanceTests.InTransaction(() => Assert.Equal(1, slip.Add()));

            Assert.True(manage.Exists(slip.Code));
            TBaseSunYiM read = TBaseSunYiMManage.GetSunYiData(slip.Code);
            Assert.Equal("D-SY1", read.Danhao);
            Assert.Equal("破损", read.Memo);
        }

    }
}
