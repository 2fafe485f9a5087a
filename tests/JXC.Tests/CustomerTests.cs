using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 客户(TClient)：frmCustomerAdd 的新增/修改，frmCustomer 的删除和查询。
    /// </summary>
    public class CustomerTests
    {
        private const string Project = "001";

        public CustomerTests()
        {
            TestDb.Ensure();
        }

        // frmCustomerAdd 新增：Exists, CreateCode, 事务内 Add
        private static string AddCustomer(string name, string phone)
        {
            TCustomerManage manage = new TCustomerManage();
            Assert.False(manage.Exists(name, Project));
            TCustomer customer = new TCustomer();
            customer.sSupplyName = name;
            customer.sPhone = phone;
            customer.ProjectCode = Project;
            customer.sUpdateDate = TDate.getNowDateTime();
            customer.sUpdateUser = "admin";
            customer.sFenLeiNo = "";
            customer.AreaNo = "";
            customer.innerNo = "";
            customer.sNO = manage.CreateCode();
            TDBTransation.BeginTransation();
            customer.Add();
            TDBTransation.CommitTransation();
            return customer.sNO;
        }

        [Fact]
        public void AddingTwoCustomersStoresBothUnderTheirOwnCodes()
        {
            string first = AddCustomer("客户甲", "111");
            string second = AddCustomer("客户乙", "222");

            TCustomerManage manage = new TCustomerManage();
            Assert.NotEqual("", first);
            Assert.NotEqual(first, second);
            Assert.Equal("客户甲", manage.GetOneCustomerData(first).Rows[0]["STR_CLIENTNAME"].ToString());
            Assert.Equal("222", manage.GetOneCustomerData(second).Rows[0]["STR_PHONE"].ToString());
            Assert.True(manage.Exists("客户乙", Project));
        }

        [Fact]
        public void ChangingACustomerRewritesItsRow()
        {
            string no = AddCustomer("客户丙", "333");
            TCustomer changed = new TCustomer { sNO = no, sSupplyName = "客户丙改", sPhone = "334", ProjectCode = Project, sShangQiJieYu = 12.5m };
            TDBTransation.BeginTransation();
            changed.Update();
            TDBTransation.CommitTransation();

            TCustomerManage manage = new TCustomerManage();
            Assert.True(manage.Exists("客户丙改", Project));
            Assert.False(manage.Exists("客户丙", Project));
            decimal fp;
            string last;
            Assert.Equal(12.5m, manage.GetCustomerShangqijieyu(no, out fp, out last));
        }

        [Fact]
        public void DeletingAnUnusedCustomerRemovesIt()
        {
            string no = AddCustomer("客户丁", "444");
            TCustomerManage manage = new TCustomerManage();
            Assert.True(manage.CanDelete(no));
            TDBTransation.BeginTransation();
            new TCustomer { sNO = no }.Delete();
            TDBTransation.CommitTransation();

            Assert.Equal(0, manage.GetOneCustomerData(no).Rows.Count);
            Assert.False(manage.Exists("客户丁", Project));
        }

        [Fact]
        public void SearchingByNameFindsTheCustomerAndCountsIt()
        {
            string no = AddCustomer("搜寻客户戊", "555");
            TCustomerManage manage = new TCustomerManage();
            System.Data.DataTable page = manage.GetCustomerPageData(TSearchDataType.SearchName, "寻客户", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(no, page.Rows[0][0].ToString());
            Assert.Equal(1, manage.GetCustomerPageDataRecordCount(TSearchDataType.SearchName, "寻客户", "", Project));
        }
    }
}
