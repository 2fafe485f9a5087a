/*
 * Tests customer records two ways: directly through TCustomerManage and TCustomer, and through the
 * frmCustomer page with its add/edit dialog. AddCustomer follows the dialog's add path: a name
 * check, a fresh code, then Add inside a transaction. The page facts open frmCustomer through
 * PartnerUi, run a page method, answer the dialog in a callback and compare the texts the run
 * returns. Stored rows are then checked with TCustomerManage. Categories and areas come from
 * SupplierTests helpers, so the dialog's combo boxes have entries.
 */
using System.Linq;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 客户(TClient)：frmCustomerAdd 的新增/修改，frmCustomer 的删除和查询。
    /// </summary>
    public class CustomerTests
    {
        /// <summary>
        /// The direct adds use this project. The page tests use PartnerUi.Code, so their counts and
        /// name checks are taken under that project instead.
        /// </summary>
        private const string Project = "001";

        public CustomerTests()
        {
            TestDb.Ensure();
        }

        // frmCustomerAdd 新增：Exists, CreateCode, 事务内 Add
        private static string AddCustomer(string name, string phone)
        {
            TCustomerManage manage = new TCustomerManage();
            // The name must not exist yet in the project. Each call therefore needs a name that no
            // earlier test has stored in the shared database.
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
            // The returned sNO is the key that every later lookup and delete in these tests uses.
            customer.sNO = manage.CreateCode();
            // Add runs between BeginTransation and CommitTransation, so the row is committed
            // before the method returns.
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
            // Two adds in a row must not share a code. The lookups read columns STR_CLIENTNAME and
            // STR_PHONE, whose names differ from the model's properties.
            Assert.NotEqual(first, second);
            Assert.Equal("客户甲", manage.GetOneCustomerData(first).Rows[0]["STR_CLIENTNAME"].ToString());
            Assert.Equal("222", manage.GetOneCustomerData(second).Rows[0]["STR_PHONE"].ToString());
            Assert.True(manage.Exists("客户乙", Project));
        }

        [Fact]
        public void ChangingACustomerRewritesItsRow()
        {
            string no = AddCustomer("客户丙", "333");
            // The changed object sets only the code, name, phone, project and sShangQiJieYu. The
            // checks read back only the name and sShangQiJieYu.
            TCustomer changed = new TCustomer { sNO = no, sSupplyName = "客户丙改", sPhone = "334", ProjectCode = Project, sShangQiJieYu = 12.5m };
            TDBTransation.BeginTransation();
            changed.Update();
            TDBTransation.CommitTransation();

            TCustomerManage manage = new TCustomerManage();
            Assert.True(manage.Exists("客户丙改", Project));
            // The old name must no longer match, so Update must rewrite the name on the row with
            // this code.
            Assert.False(manage.Exists("客户丙", Project));
            decimal fp;
            string last;
            // The value set above, 12.5, comes back as the result. Two further values come back
            // through out parameters that this test does not check.
            Assert.Equal(12.5m, manage.GetCustomerShangqijieyu(no, out fp, out last));
        }

        [Fact]
        public void DeletingAnUnusedCustomerRemovesIt()
        {
            string no = AddCustomer("客户丁", "444");
            TCustomerManage manage = new TCustomerManage();
            // CanDelete must allow deleting a customer that has just been added. Afterwards the
            // lookup by code returns no rows and the name no longer exists.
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
            // 寻客户 sits inside 搜寻客户戊 but not at its start, so this asserts a contains match. Page 1
            // with 20 rows must hold exactly this one customer.
            System.Data.DataTable page = manage.GetCustomerPageData(TSearchDataType.SearchName, "寻客户", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(no, page.Rows[0][0].ToString());
            // The count method takes the same search type and text as the page method and must
            // agree with its row count.
            Assert.Equal(1, manage.GetCustomerPageDataRecordCount(TSearchDataType.SearchName, "寻客户", "", Project));
        }
    
        private static frmCustomer OpenCustomerPage()
        {
            // The page gets the admin user and the project before it is used.
            return PartnerUi.Open(new frmCustomer(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); });
        }

        // frmCustomer 新增：名称只差大小写的第二个客户被查重拦下
        [Fact]
        public void CustomerPageAddsACustomerAndRefusesItsNameInOtherCase()
        {
            SupplierTests.AddCategory("查重客户分类");
            SupplierTests.AddArea("查重客户地区");
            TCustomerManage manage = new TCustomerManage();
            using (frmCustomer page = OpenCustomerPage())
            {
                // Add opens the dialog, and the callback types the name into txtSupplyName and
                // clicks OKButton. An empty result means no message text came up.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "Add"), d => PartnerUi.TypeAndClick(d, "OKButton", "txtSupplyName", "Case Client")));
                Assert.True(manage.Exists("Case Client", PartnerUi.Code));

                int count = manage.GetCustomerPageDataRecordCount(TSearchDataType.Refresh, "", "", PartnerUi.Code);
                // The same name in lower case is refused with the supplier-name message. The
                // record count does not change, so the name check ignores letter case.
                Assert.Equal(new[] { "供应商名称已存在！" }, PartnerUi.Run(() => PartnerUi.Call(page, "Add"), d => PartnerUi.TypeAndClick(d, "OKButton", "txtSupplyName", "case client")));
                Assert.Equal(count, manage.GetCustomerPageDataRecordCount(TSearchDataType.Refresh, "", "", PartnerUi.Code));
            }
        }

        // frmCustomer 导入 CSV 文件：新名称加入，已有的名称跳过
        [Fact]
        public void CustomerPageImportsACsvFile()
        {
            SupplierTests.AddCategory("导入客户分类");
            SupplierTests.AddArea("导入客户地区");
            // The second CSV line repeats the first name with empty fields. It must be skipped, so
            // only one 导入客户甲 is counted afterwards.
            string imported = PartnerUi.CsvFile("导入客户甲,张三,10,555,,,,", "导入客户甲,,,,,,,", "导入客户乙,李四,,666,,,,");
            using (frmCustomer page = OpenCustomerPage())
            {
                // PickFile answers the file dialog with the CSV path. Element 1 of the returned
                // texts must be the success message.
                Assert.Equal("Import successful!", PartnerUi.Run(() => PartnerUi.Call(page, "btnOpenFile_Click"), d => PartnerUi.PickFile(d, imported))[1]);
            }
            TCustomerManage manage = new TCustomerManage();
            Assert.Equal(1, manage.GetCustomerPageDataRecordCount(TSearchDataType.SearchName, "导入客户甲", "", PartnerUi.Code));
            Assert.True(manage.Exists("导入客户乙", PartnerUi.Code));
        }

        // frmCustomer 修改（frmCustomerAdd）：下拉框显示存着的分类和地区，保存后不变；选中该分类列出它
        [Fact]
        public void ChangingACustomerKeepsItsCategoryAndAreaAndTheCategoryTreeListsIt()
        {
            SupplierTests.AddCategory("改客分类一");
            string category = SupplierTests.AddCategory("改客分类二");
            SupplierTests.AddArea("改客地区一");
            string area = SupplierTests.AddArea("改客地区二");
            // The customer is stored directly with the second category and area. The dialog must
            // then show those, not the first entries of its lists.
            TCustomer customer = new TCustomer { sNO = new TCustomerManage().CreateCode(), sSupplyName = "改分类客户", sPhone = "1", innerNo = "", sFenLeiNo = category, AreaNo = area, ProjectCode = PartnerUi.Code, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            FinanceTests.InTransaction(() => customer.Add());

            using (frmCustomer page = OpenCustomerPage())
            {
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "dataGridView1");
                // Edit acts on the grid's current row, so the row with this customer's code is
                // made current first.
                PartnerUi.Quiet(() => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == customer.sNO).Cells[0]);
                string shown = null;
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "Edit"), d =>
                {
                    // The combo texts are read before OK and joined with a slash. Then only the
                    // phone is typed over.
                    shown = PartnerUi.Field<ComboBox>(d, "cboFeiLei").Text + "/" + PartnerUi.Field<ComboBox>(d, "cboArea").Text;
                    return PartnerUi.TypeAndClick(d, "OKButton", "txtPhone", "2");
                }));
                Assert.Equal("改客分类二/改客地区二", shown);
                System.Data.DataRow row = new TCustomerManage().GetOneCustomerData(customer.sNO).Rows[0];
                Assert.Equal("2", row["STR_PHONE"].ToString());
                // After saving, the stored category and area codes must still be the ones stored
                // before the edit.
                Assert.Equal(category, row["STR_FENLEINO"].ToString());
                Assert.Equal(area, row["STR_AREANO"].ToString());

                TreeView tree = PartnerUi.Field<TreeView>(page, "fleiTreeView");
                // Tree nodes show the code and name joined by a bar. Selecting this category's
                // node must leave the grid with only this customer.
                PartnerUi.Quiet(() => tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == category + "|改客分类二"));
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(customer.sNO, grid.Rows[0].Cells[0].Value.ToString());
            }
        }
}
}
