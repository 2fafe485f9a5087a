using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 供应商(T_SupplyManage)：frmSupplyAdd 的新增/修改，frmSupply 的删除和查询。
    /// </summary>
    public class SupplierTests
    {
        private const string Project = "001";

        public SupplierTests()
        {
            TestDb.Ensure();
        }

        // frmSupplyAdd 新增：ExistsSupplyName, CreateCode, 事务内 Add
        private static string AddSupplier(string name, string phone)
        {
            TSupplyManage manage = new TSupplyManage();
            Assert.False(manage.ExistsSupplyName(name, Project));
            TSupply supply = new TSupply { sSupplyName = name, sPhone = phone, ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            supply.sNO = manage.CreateCode();
            TDBTransation.BeginTransation();
            supply.Add();
            TDBTransation.CommitTransation();
            return supply.sNO;
        }

        [Fact]
        public void AddingTwoSuppliersStoresBothUnderTheirOwnCodes()
        {
            string first = AddSupplier("供应商甲", "111");
            string second = AddSupplier("供应商乙", "222");

            TSupplyManage manage = new TSupplyManage();
            Assert.NotEqual(first, second);
            Assert.Equal("供应商甲", manage.GetOneSupplierName(first));
            Assert.Equal("222", manage.GetOneSupplierData(second).Rows[0]["Phone"].ToString());
        }

        [Fact]
        public void ChangingASupplierRewritesItsRow()
        {
            string no = AddSupplier("供应商丙", "333");
            TSupply changed = new TSupply { sNO = no, sSupplyName = "供应商丙改", sPhone = "334", ProjectCode = Project, sShangQiJieYu = 7m };
            TDBTransation.BeginTransation();
            changed.Update();
            TDBTransation.CommitTransation();

            TSupplyManage manage = new TSupplyManage();
            Assert.Equal("供应商丙改", manage.GetOneSupplierName(no));
            Assert.False(manage.ExistsSupplyName("供应商丙", Project));
            decimal fp;
            string edit;
            Assert.Equal(7m, manage.GetSupplyShangqijieyu(no, out fp, out edit));
        }

        [Fact]
        public void DeletingAnUnusedSupplierRemovesIt()
        {
            string no = AddSupplier("供应商丁", "444");
            TSupplyManage manage = new TSupplyManage();
            Assert.True(manage.CanDelete(no));
            TDBTransation.BeginTransation();
            new TSupply { sNO = no }.Delete();
            TDBTransation.CommitTransation();

            Assert.Equal(0, manage.GetOneSupplierData(no).Rows.Count);
        }

        [Fact]
        public void SearchingByNameFindsTheSupplierAndCountsIt()
        {
            string no = AddSupplier("搜寻供应商戊", "555");
            TSupplyManage manage = new TSupplyManage();
            System.Data.DataTable page = manage.GetSuppliyPageData(TSearchDataType.SearchName, "寻供应", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(no, page.Rows[0][0].ToString());
            Assert.Equal(1, manage.GetSuppliyPageDataRecordCount(TSearchDataType.SearchName, "寻供应", "", Project));
        }
    }
}
