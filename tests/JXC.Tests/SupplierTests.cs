/*
 * Tests supplier records through the models and through the supplier, category and area forms. The
 * model tests work in account book 001 and cover add, change, delete and search. The form tests
 * work in PartnerUi.Code: they open each form through PartnerUi.Open, select tree nodes found by
 * FindNode, and let PartnerUi.Run answer the message boxes and dialogs the handlers open. The
 * trees show each node as code|name, and the tests split that text at '|'. PartnerUi reaches
 * private fields and handlers by reflection, answers boxes with Yes or OK, and hands other modal
 * forms to a callback.
 */
using System;
using System.Collections.Generic;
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
    /// 供应商(T_SupplyManage)：frmSupplyAdd 的新增/修改，frmSupply 的删除和查询。
    /// </summary>
    public class SupplierTests
    {
        private const string Project = "001";

        public SupplierTests()
        {
            // xUnit creates an instance per test, so the database is prepared before every test.
            TestDb.Ensure();
        }

        // frmSupplyAdd 新增：ExistsSupplyName, CreateCode, 事务内 Add
        private static string AddSupplier(string name, string phone)
        {
            TSupplyManage manage = new TSupplyManage();
            // The name must not exist yet in the account book, so each test has to use a name of
            // its own.
            Assert.False(manage.ExistsSupplyName(name, Project));
            TSupply supply = new TSupply { sSupplyName = name, sPhone = phone, ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            // The code is generated before the transaction opens, and only Add runs inside it.
            supply.sNO = manage.CreateCode();
            TDBTransation.BeginTransation();
            supply.Add();
            TDBTransation.CommitTransation();
            return supply.sNO;
        }

        [Fact]
        public void AddingTwoSuppliersStoresBothUnderTheirOwnCodes()
        {
            // A name with parentheses must be stored and found again unchanged.
            string first = AddSupplier("供应商甲(一)", "111");
            string second = AddSupplier("供应商乙", "222");

            TSupplyManage manage = new TSupplyManage();
            Assert.NotEqual(first, second);
            Assert.Equal("供应商甲(一)", manage.GetOneSupplierName(first));
            Assert.True(manage.ExistsSupplyName("供应商甲(一)", Project));
            Assert.Equal("222", manage.GetOneSupplierData(second).Rows[0]["Phone"].ToString());
        }

        [Fact]
        public void ChangingASupplierRewritesItsRow()
        {
            string no = AddSupplier("供应商丙", "333");
            // The model carries only the fields being changed, including a carried-over balance of
            // 7 that GetSupplyShangqijieyu reads back. Its out values are not checked.
            TSupply changed = new TSupply { sNO = no, sSupplyName = "供应商丙改", sPhone = "334", ProjectCode = Project, sShangQiJieYu = 7m };
            TDBTransation.BeginTransation();
            changed.Update();
            TDBTransation.CommitTransation();

            TSupplyManage manage = new TSupplyManage();
            Assert.Equal("供应商丙改", manage.GetOneSupplierName(no));
            // After the rename the old name no longer counts as taken.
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
            // The test requires CanDelete to allow a supplier that was just added.
            Assert.True(manage.CanDelete(no));
            TDBTransation.BeginTransation();
            new TSupply { sNO = no }.Delete();
            TDBTransation.CommitTransation();

            // The deleted code returns an empty table, not an error.
            Assert.Equal(0, manage.GetOneSupplierData(no).Rows.Count);
        }

        [Fact]
        public void SearchingByNameFindsTheSupplierAndCountsIt()
        {
            string no = AddSupplier("搜寻供应商戊", "555");
            TSupplyManage manage = new TSupplyManage();
            // The search text sits in the middle of the name, so the name search matches on part
            // of it. The test reads page 1 with 20 rows per page.
            System.Data.DataTable page = manage.GetSuppliyPageData(TSearchDataType.SearchName, "寻供应", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(no, page.Rows[0][0].ToString());
            Assert.Equal(1, manage.GetSuppliyPageDataRecordCount(TSearchDataType.SearchName, "寻供应", "", Project));
        }

        // 分类和地区先经 Model 写好（frmSupplyAdd 的下拉框从这两张表取名称）
        internal static string AddCategory(string name)
        {
            // A root category (no parent) in the form tests' account book, written inside
            // FinanceTests.InTransaction. Its generated code is returned.
            TSupplyFenLei fenLei = new TSupplyFenLei { FenLeiNO = new TSupplyFenLeiManage().CreateCode(), FenLeiName = name, ParentID = "", ProjectCode = PartnerUi.Code, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" };
            FinanceTests.InTransaction(() => fenLei.Add());
            return fenLei.FenLeiNO;
        }

        internal static string AddArea(string name)
        {
            // A root area with a generated code, written the same way as the category.
            TSupplyArea area = new TSupplyArea { No = new TSupplyAreaManage().CreateCode(), Name = name, ParentID = "", ProjectCode = PartnerUi.Code, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" };
            FinanceTests.InTransaction(() => area.Add());
            return area.No;
        }

        /// <summary>
        /// Searches the tree depth first and returns the first node whose text after the first '|'
        /// (trimmed) equals name, or null. A node text without '|' throws IndexOutOfRangeException.
        /// </summary>
        private static TreeNode FindNode(TreeNodeCollection nodes, string name)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text.Split('|')[1].Trim() == name)
                {
                    return node;
                }
                TreeNode found = FindNode(node.Nodes, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        // frmSupply 的分类树：新增上级分类、选中后新增下级分类，再选中下级分类列出其供应商
        [Fact]
        public void CategoryTreeAddsAChildCategoryAndListsItsSuppliers()
        {
            using (frmSupply page = PartnerUi.Open(new frmSupply(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); }))
            {
                TreeView tree = PartnerUi.Field<TreeView>(page, "fenLeiTreeView");
                // With no node selected, the add handler creates a root category. Quiet checks
                // that the change of selection showed no message.
                PartnerUi.Quiet(() => tree.SelectedNode = null);
                // The handler opens the name dialog, which gets the name typed and OK clicked. No
                // message box may appear.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "FenLeiAddButton_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "树分类甲")));
                // Selecting the new root makes the next add create its child.
                PartnerUi.Quiet(() => tree.SelectedNode = FindNode(tree.Nodes, "树分类甲"));
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "FenLeiAddButton_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "树分类甲一")));

                TreeNode child = FindNode(tree.Nodes, "树分类甲一");
                Assert.NotNull(child);
                Assert.Equal("树分类甲", child.Parent.Text.Split('|')[1].Trim());
                // The category code is the text before '|', trimmed.
                string childNo = child.Text.Split('|')[0].Trim();
                TSupply supply = new TSupply { sNO = new TSupplyManage().CreateCode(), sSupplyName = "分类树供应商", sFenLeiNo = childNo, AreaNo = "", ProjectCode = PartnerUi.Code, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
                FinanceTests.InTransaction(() => supply.Add());

                // Selecting the child must list only the supplier just placed in it.
                PartnerUi.Quiet(() => tree.SelectedNode = child);
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "supplyGrid");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(supply.sNO, grid.Rows[0].Cells[0].Value.ToString());
            }
        }

        // frmSupplyAreaTreeSelect 新增地区后显示在树上；frmSupply 选中该地区列出其供应商
        [Fact]
        public void AreaPickerShowsANewAreaAndTheSupplierPageListsBySelectedArea()
        {
            string areaNo;
            using (frmSupplyAreaTreeSelect picker = PartnerUi.Open(new frmSupplyAreaTreeSelect(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); }))
            {
                // The picker's add button opens the name dialog. The new area must then appear in
                // the picker's tree.
                PartnerUi.Run(() => PartnerUi.Call(picker, "btnAddSupplyArea_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "地区试甲"));
                TreeNode node = FindNode(PartnerUi.Field<TreeView>(picker, "tvwSupplyArea").Nodes, "地区试甲");
                Assert.NotNull(node);
                // Here the code is taken from before '|' without trimming and is stored on the
                // supplier as is.
                areaNo = node.Text.Split('|')[0];
                Assert.NotEqual("AR00000001", areaNo);
            }
            TSupply supply = new TSupply { sNO = new TSupplyManage().CreateCode(), sSupplyName = "地区树供应商", sFenLeiNo = "", AreaNo = areaNo, ProjectCode = PartnerUi.Code, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            FinanceTests.InTransaction(() => supply.Add());

            using (frmSupply page = PartnerUi.Open(new frmSupply(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); }))
            {
                TreeView tree = PartnerUi.Field<TreeView>(page, "areaTreeView");
                // Selecting the area on the supplier page must list exactly that supplier.
                PartnerUi.Quiet(() => tree.SelectedNode = FindNode(tree.Nodes, "地区试甲"));
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "supplyGrid");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(supply.sNO, grid.Rows[0].Cells[0].Value.ToString());
            }
        }

        // frmSupplyFenLeiTree（供应商分类菜单）：新增上级和下级分类；有下级的先不删，删下级
        [Fact]
        public void CategoryPageAddsARootAndAChildAndDeletesTheChildFirst()
        {
            using (frmSupplyFenLeiTree page = PartnerUi.Open(new frmSupplyFenLeiTree(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); }))
            {
                TreeView tree = PartnerUi.Field<TreeView>(page, "tr");
                PartnerUi.Quiet(() => tree.SelectedNode = null);
                // With nothing selected, the handler adds a root category.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsmiAddRoot_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "分类页上级")));
                PartnerUi.Quiet(() => tree.SelectedNode = FindNode(tree.Nodes, "分类页上级"));
                // The same handler adds a child when a category is selected.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsmiAddRoot_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "分类页下级")));
                TreeNode child = FindNode(tree.Nodes, "分类页下级");
                Assert.Equal("分类页上级", child.Parent.Text.Split('|')[1]);

                PartnerUi.Quiet(() => tree.SelectedNode = child.Parent);
                // Deleting a parent that still has a child must show exactly this one message and
                // delete nothing.
                Assert.Equal(new[] { "请先删除该分类下的子分类" }, PartnerUi.Run(() => PartnerUi.Call(page, "tsmiDelChild_Click")));
                PartnerUi.Quiet(() => tree.SelectedNode = child);
                // The childless node is deleted with no assert on its messages. After that it is
                // gone from the tree and its parent remains.
                PartnerUi.Run(() => PartnerUi.Call(page, "tsmiDelChild_Click"));
                Assert.Null(FindNode(tree.Nodes, "分类页下级"));
                Assert.NotNull(FindNode(tree.Nodes, "分类页上级"));
            }
        }

        // frmSupplyAreaTree（供应商地区菜单）：新增、改名；客户用着的地区不删，没人用的删掉
        [Fact]
        public void AreaPageAddsRenamesAndDeletesAnAreaNoCustomerUses()
        {
            using (frmSupplyAreaTree page = PartnerUi.Open(new frmSupplyAreaTree(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); }))
            {
                TreeView tree = PartnerUi.Field<TreeView>(page, "tvArea");
                PartnerUi.Quiet(() => tree.SelectedNode = null);
                // Two areas are added: the first is renamed and then used by a customer, and the
                // second stays unused so it can be deleted.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "btAppend_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "地区页甲")));
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "btAppend_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "地区页乙")));
                PartnerUi.Quiet(() => tree.SelectedNode = FindNode(tree.Nodes, "地区页甲"));
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "btUpdate_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "地区页甲改")));
                TreeNode renamed = FindNode(tree.Nodes, "地区页甲改");
                string usedNo = renamed.Text.Split('|')[0];
                // A customer refers to the renamed area, which blocks its deletion.
                TCustomer customer = new TCustomer { sNO = new TCustomerManage().CreateCode(), sSupplyName = "地区页客户", innerNo = "", sFenLeiNo = "", AreaNo = usedNo, ProjectCode = PartnerUi.Code, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
                FinanceTests.InTransaction(() => customer.Add());

                PartnerUi.Quiet(() => tree.SelectedNode = renamed);
                // The delete of the used area must be refused with exactly this message.
                Assert.Equal(new[] { "供电区域有客户记录，不能删除" }, PartnerUi.Run(() => PartnerUi.Call(page, "btDelete_Click")));
                PartnerUi.Quiet(() => tree.SelectedNode = FindNode(tree.Nodes, "地区页乙"));
                PartnerUi.Run(() => PartnerUi.Call(page, "btDelete_Click"));
                Assert.Null(FindNode(tree.Nodes, "地区页乙"));
                // The refused area still exists in the model.
                Assert.NotNull(new TSupplyAreaManage().GetArea(usedNo));
            }
        }

        // frmSupply 导出 CSV 文件，再导入一个 CSV 文件（已有的名称跳过）
        [Fact]
        public void SupplierPageExportsItsListAndImportsACsvFile()
        {
            AddCategory("导入供应商分类");
            AddArea("导入供应商地区");
            TSupply supply = new TSupply { sNO = new TSupplyManage().CreateCode(), sSupplyName = "导出供应商", sFenLeiNo = "", AreaNo = "", ProjectCode = PartnerUi.Code, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            FinanceTests.InTransaction(() => supply.Add());
            // A unique temp path, so repeated runs never find an existing export file.
            string exported = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jxc-export-" + Guid.NewGuid().ToString("N") + ".csv");
            // Three rows under the header. The middle row repeats the name of the supplier added
            // above, so the import must skip it.
            string imported = PartnerUi.CsvFile("导入供应商甲,张三,10,555,,,,", "导出供应商,,,,,,,", "导入供应商乙,李四,,666,,,,");

            using (frmSupply page = PartnerUi.Open(new frmSupply(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); }))
            {
                // The export handler opens a save dialog, which PickFile answers with the temp
                // path. The file must then contain the supplier's name.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "ExportButton_Click"), d => PartnerUi.PickFile(d, exported)));
                Assert.Contains("导出供应商", System.IO.File.ReadAllText(exported, TConst.OutputEncoding));

                // The import asks for confirmation and then reports success. Both boxes are
                // answered, and their texts must appear in this order.
                Assert.Equal(new[] { "导入的CSV只支持普通CSV格式，确定要继续吗？", "导入成功！" }, PartnerUi.Run(() => PartnerUi.Call(page, "ImportButton_Click"), d => PartnerUi.PickFile(d, imported)));
            }
            TSupplyManage manage = new TSupplyManage();
            Assert.True(manage.ExistsSupplyName("导入供应商甲", PartnerUi.Code));
            Assert.True(manage.ExistsSupplyName("导入供应商乙", PartnerUi.Code));
            // The existing name is still counted once, which shows that the duplicate row was
            // skipped.
            Assert.Equal(1, manage.GetSuppliyPageDataRecordCount(TSearchDataType.SearchName, "导出供应商", "", PartnerUi.Code));
        }

        // frmSupply 修改（frmSupplyAdd）：下拉框显示存着的分类和地区，保存后不变
        [Fact]
        public void ChangingASupplierFromItsPageKeepsItsCategoryAndArea()
        {
            AddCategory("改供分类一");
            // Two categories and two areas give the combos more than one choice. The supplier uses
            // the second of each, so a combo that falls back to its first item would show the
            // wrong text.
            string category = AddCategory("改供分类二");
            AddArea("改供地区一");
            string area = AddArea("改供地区二");
            TSupply supply = new TSupply { sNO = new TSupplyManage().CreateCode(), sSupplyName = "改供应商", sPhone = "1", sFenLeiNo = category, AreaNo = area, ProjectCode = PartnerUi.Code, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            FinanceTests.InTransaction(() => supply.Add());

            using (frmSupply page = PartnerUi.Open(new frmSupply(), f => { f.SetUserInfo(PartnerUi.Admin()); f.SetProjectInfo(PartnerUi.Project()); }))
            {
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "supplyGrid");
                // Selecting the supplier's row makes the edit button open that supplier.
                PartnerUi.Quiet(() => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == supply.sNO).Cells[0]);
                string shown = null;
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "EditButton_Click"), d =>
                {
                    // The combo texts are read before anything is typed, so they show what the
                    // dialog loaded from the stored codes.
                    shown = PartnerUi.Field<ComboBox>(d, "cobSupplyFenLei").Text + "/" + PartnerUi.Field<ComboBox>(d, "cobSupplyArea").Text;
                    return PartnerUi.TypeAndClick(d, "buttonOK", "edtSupplyPhone", "2");
                }));
                Assert.Equal("改供分类二/改供地区二", shown);
            }
            System.Data.DataRow row = new TSupplyManage().GetOneSupplierData(supply.sNO).Rows[0];
            // The phone changes to "2" while the stored category and area codes stay as they were.
            Assert.Equal("2", row["Phone"].ToString());
            Assert.Equal(category, row["FenLeiNo"].ToString());
            Assert.Equal(area, row["AreaNo"].ToString());
        }
}
}

namespace JXC.Tests
{
    /// <summary>
    /// Drives the partner forms as a user would: shows a form, calls its handlers, and answers the
    /// dialogs and message boxes they open while they run.
    /// </summary>
    internal static class PartnerUi
    {
        /// <summary>
        /// Public and non-public instance members, so handlers and designer fields are found
        /// whatever their access.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        internal static TUser Admin()
        {
            bool ok;
            // Logs in to account book 001, even though the forms are then given Project() for 015.
            return new TUserManage().UserLogin("admin", "0", "001", out ok);
        }

        /// <summary>The account book these tests work in, apart from the other areas' tests in 001.</summary>
        internal const string Code = "015";

        internal static TProject Project()
        {
            // The project is given a name only for display; the forms work by its code.
            return new TProject { ProjectCode = Code, ProjectName = "伙伴测试账套" };
        }

        internal static T Open<T>(T form, Action<T> setUp) where T : Form
        {
            // setUp runs before Show, so the form's load handling already sees the user and the
            // project.
            setUp(form);
            // Show runs inside Run so any box raised while loading is collected. There must be
            // none.
            List<string> shown = Run(() => form.Show());
            Assert.Empty(shown);
            return form;
        }

        internal static T Field<T>(object o, string name)
        {
            // Walks up the base types with DeclaredOnly, so private fields declared on a base form
            // are found as well. A name found nowhere throws MissingFieldException.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (fi != null)
                {
                    return (T)fi.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static void Call(object o, string name)
        {
            MethodInfo m = null;
            for (Type t = o.GetType(); t != null && m == null; t = t.BaseType)
            {
                // Matches only handlers that take (object, EventArgs), searching up the base types
                // until one is found.
                m = t.GetMethod(name, Any | BindingFlags.DeclaredOnly, null, new[] { typeof(object), typeof(EventArgs) }, null);
            }
            // The form itself is passed as sender, with EventArgs.Empty. If no handler was found,
            // m is null and this line throws NullReferenceException.
            m.Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>Runs act (a selection whose handler may load data) and asserts it showed no message.</summary>
        internal static void Quiet(Action act)
        {
            Assert.Empty(Run(act));
        }

        /// <summary>Types text into the dialog's text box, then clicks its button.</summary>
        internal static bool TypeAndClick(Form dialog, string button, string box, string text)
        {
            // The box is read as a plain Control, so a TextBox or any other control can take the
            // text.
            Field<Control>(dialog, box).Text = text;
            Field<Button>(dialog, button).PerformClick();
            // a refused entry leaves the dialog open: cancel it
            if (dialog.DialogResult == DialogResult.None)
            {
                dialog.Close();
            }
            // Always returns true, so Run does not close the dialog a second time.
            return true;
        }

        /// <summary>Answers an open or save file dialog with the given path: looks in its folder, types it and clicks Save/Open.</summary>
        internal static bool PickFile(Form dialog, string path)
        {
            // Mono's dialog opens in the folder it used last (~/.mono/mwf_config), or on the desktop when that
            // one is gone, and refuses Save/Open while the folder it looks in does not exist: look in the file's own
            Control view = All(dialog).First(c => c.GetType().Name == "MWFFileView");
            // vfs and worker are private members of the file view. The first worker is read before
            // the folder change so that both listing threads can be joined.
            object folders = Field<object>(view, "vfs");
            System.Threading.Thread opening = Field<System.Threading.Thread>(folders, "worker");
            // Points the view at the file's own folder, passing a null sender.
            view.GetType().GetMethod("ChangeDirectory", Any, null, new[] { typeof(object), typeof(string) }, null).Invoke(view, new object[] { null, System.IO.Path.GetDirectoryName(path) });
            // its listing threads hand their result to the open dialog (and throw once it is gone): let them finish
            foreach (System.Threading.Thread listing in new[] { opening, Field<System.Threading.Thread>(folders, "worker") })
            {
                if (listing != null)
                {
                    // Join blocks until the thread ends. A null entry means no listing was started
                    // at that moment.
                    listing.Join();
                }
            }
            // Lets the dialog process the finished listings before the path is typed.
            Application.DoEvents();
            // The exact-type check skips ComboBox subclasses, leaving the editable plain combo
            // that takes the file name.
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            // a refused file leaves the dialog open: cancel it, so the test fails instead of waiting
            if (dialog.DialogResult == DialogResult.None)
            {
                dialog.Close();
            }
            return true;
        }

        /// <summary>A CSV file in the program's encoding: a header line and the given rows.</summary>
        internal static string CsvFile(params string[] rows)
        {
            // A unique temp name, so files left behind by earlier runs are never read.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jxc-import-" + Guid.NewGuid().ToString("N") + ".csv");
            // The header names eight columns and each row has to match them. The lines end in CRLF
            // and are written in TConst.OutputEncoding, the encoding the export above is read back
            // in.
            System.IO.File.WriteAllText(path, "名称,联系人,上期结余,电话,地址,简称,备注,发票结余\r\n" + string.Join("\r\n", rows) + "\r\n", TConst.OutputEncoding);
            return path;
        }

        /// <summary>
        /// Yields lazily and depth first, each child before its own descendants.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// Runs act. Every message box it opens is answered Yes (or OK) and its text returned; any
        /// other form it opens is given to onDialog, which answers it (returns true when done).
        /// </summary>
        internal static List<string> Run(Action act, Func<Form, bool> onDialog = null)
        {
            // Forms already open before act are treated as seen, so only forms that act opens get
            // answered.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes a snapshot because answering a box closes forms and changes OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // the loading splash runs on its own thread and closes itself
                    if (seen.Contains(f) || !f.Visible || f is frmSplash)
                    {
                        continue;
                    }
                    // A msgbox_text field is what marks a form as a message box, and that field
                    // supplies the recorded text.
                    FieldInfo text = f.GetType().GetField("msgbox_text", Any);
                    if (text != null)
                    {
                        seen.Add(f);
                        messages.Add((string)text.GetValue(f));
                        List<Button> buttons = All(f).OfType<Button>().ToList();
                        // Yes is preferred over OK, ignoring '&' mnemonics. A box with neither
                        // button is closed instead.
                        Button answer = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                        if (answer != null)
                        {
                            answer.PerformClick();
                        }
                        else
                        {
                            f.Close();
                        }
                    }
                    else if (f.Modal)
                    {
                        seen.Add(f);
                        // answered after this tick, so the timer ticks again for what the answer opens
                        Form dialog = f;
                        // BeginInvoke defers onDialog until after this tick, so the dialog's own
                        // modal loop keeps running and later ticks can answer boxes it opens. With
                        // no callback, or when it returns false, the dialog is closed.
                        dialog.BeginInvoke((Action)(() =>
                        {
                            if (onDialog == null || !onDialog(dialog))
                            {
                                dialog.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                act();
                // Runs the BeginInvoke work and clicks still pending before the timer stops.
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            // Texts come back in the order the boxes appeared, for example the confirmation and
            // then the success message of the import.
            return messages;
        }
    }
}
