using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 销售：frmXiaoshouAddNum 录入明细，frmXiaoshou 保存(不需审核)，frmXiaoshouUpdate 修改，frmXiaoshouManage 查询。
    /// </summary>
    public class SalesTests
    {
        private const string Project = "001";
        private const string Base = "X01";

        public SalesTests()
        {
            TestDb.Ensure();
        }

        // 明细行 + 单据头 + 库存减少，与 frmXiaoshou 保存的顺序相同
        private static string AddSale(string goodCode, decimal num, decimal price)
        {
            TBaseGoodNum.SetGoodNumNew(Base, goodCode, 10m, Project);
            string code = new TXiaoshouManage().CreateXSCode();
            string date = System.DateTime.Now.ToString(TConst.DateFormatStr);
            TXiaoShouGood line = new TXiaoShouGood { xCode = code, xGoodCode = goodCode, xGoodLeibie = "", xGoodSellPrice = price, Rate = 1, xGoodNum = num, xGoodZongJia = num * price, xGoodDate = date, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, ProjectCode = Project, xGoodIsXiaoshou = TConst.GoodIsXiaoshou, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" };
            line.Add();

            TXiaoShou sale = new TXiaoShou { xCode = code, xDanhao = "", xDate = date, xMemo = "", xShenHeDate = TDate.getNowDateTime(), xShenHeMark = TConst.ShenHeMARK, xShenHeUser = "admin", jingbanren = "admin", xCustomerNo = "C1", xCustomerName = "客户", xIsXiaoshou = TConst.IsXiaoshou, xTuihuoMark = TConst.UnTuihuoMark, xUpdateDate = TDate.getNowDateTime(), xUpdateUser = "admin", xZongJia = num * price, xBaseNo = Base, ProjectCode = Project, Rate = 1 };
            TDBTransation.BeginTransation();
            Assert.True(sale.Add() > 0);
            new TXiaoShouGood { xCode = code, xGoodDate = date }.UpdateXiaoshouDate();
            TGoodsManage.SetGoodCurrentNum(goodCode, -num);
            TBaseGoodNum.SetGoodNum(Base, goodCode, -num, Project);
            TDBTransation.CommitTransation();
            return code;
        }

        [Fact]
        public void SavedSaleIsReadBackAndLowersTheStock()
        {
            string code = AddSale("XS-G1", 3m, 2m);
            TXiaoShou read = new TXiaoshouManage().GetOneXiaoshouData(code, true);
            Assert.Equal(6m, read.xZongJia);
            Assert.Equal("C1", read.xCustomerNo);
            Assert.Equal(Base, read.xBaseNo);
            Assert.Equal(7m, TBaseGoodNum.GetGoodNum(Base, "XS-G1"));
        }

        [Fact]
        public void ChangingASaleRewritesItsHeader()
        {
            string code = AddSale("XS-G2", 1m, 1m);
            TXiaoshouManage manage = new TXiaoshouManage();
            TXiaoShou sale = manage.GetOneXiaoshouData(code, true);
            sale.xMemo = "改过";
            sale.xZongJia = 4m;
            sale.xUpdateDate = TDate.getNowDateTime();
            sale.xUpdateUser = "admin";
            Assert.True(sale.Update() > 0);

            TXiaoShou read = manage.GetOneXiaoshouData(code, true);
            Assert.Equal("改过", read.xMemo);
            Assert.Equal(4m, read.xZongJia);
        }

        [Fact]
        public void SearchingByCodeFindsTheSale()
        {
            string code = AddSale("XS-G3", 1m, 1m);
            TXiaoshouManage manage = new TXiaoshouManage();
            string part = code.Substring(code.Length - 8);
            System.Data.DataTable page = manage.GetPageData(TSearchDataType.SearchDanhao, true, Base, "", part, "", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(code, page.Rows[0][0].ToString());
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.SearchDanhao, true, Base, "", part, "", "", Project));
        }
    }
}
