/*
 * Covers departments, members, warehouses, units, dictionary types and values, the two name-list
 * pages and the setup wizard. Some tests write model rows and read them back through Manage
 * classes, and others drive each maintenance page. Page tests open a form through Open, which
 * attaches the admin user and project. They pick a row with SelectRow and call private handlers
 * inside PartnerUi.Run, which returns the message texts shown and can run a callback against the
 * dialog that a handler opens. Writes that need a code take it from CreateCode inside
 * FinanceTests.InTransaction.
 */
using System;
using System.Drawing;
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
    /// 部门(TBumen)、职员(T_MemberInfo)、仓库(T_BaseManage)、计量单位：各一次写入、一次经 Manage 类读回。
    /// </summary>
    public class OrganisationTests
    {
        private const string Project = "001";

        public OrganisationTests()
        {
            TestDb.Ensure();
        }

        // frmBumenAdd 新增：HasBumenName 查重，事务内 CreateCode 和 Add
        [Fact]
        public void DepartmentIsWrittenAndFoundByCodeAndName()
        {
            TBumenManage manage = new TBumenManage();
            // The name must be free before the add, so a leftover department with this name fails
            // the test at once.
            Assert.False(manage.HasBumenName("仓储部", Project));
            TBumen dept = new TBumen { dName = "仓储部", dContactName = "", dPhone = "", dMemo = "", ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" };
            FinanceTests.InTransaction(() =>
            {
                // dNO is set inside the lambda, so it is known only after InTransaction returns.
                dept.dNO = manage.CreateCode();
                dept.Add();
            });

            // An empty dNO would mean that CreateCode gave no code.
            Assert.NotEqual("", dept.dNO);
            // HasBumenName now finds the name, and GetBumenName maps the code back to it.
            Assert.True(manage.HasBumenName("仓储部", Project));
            Assert.Equal("仓储部", manage.GetBumenName(dept.dNO));
        }

        // frmMemberAdd 新增：ExistsMemberName 查重，事务内 CreateCode 和 Add；frmMember 列出本账套职员
        [Fact]
        public void MemberIsWrittenAndListedForItsProject()
        {
            TMemberManage manage = new TMemberManage();
            Assert.False(manage.ExistsMemberName("职员甲", Project));
            TMember member = new TMember { mName = "职员甲", mBumenNo = "1", mPhone = "555", mAddress = "", mMemo = "", ProjectCode = Project, mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin" };
            FinanceTests.InTransaction(() =>
            {
                member.mNo = manage.CreateCode();
                member.Add();
            });

            Assert.True(manage.ExistsMemberName("职员甲", Project));
            Assert.True(manage.Exists(member.mNo));
            // The selection list names its columns MemberID and MemberName, and one row must pair
            // the new code with the name.
            System.Data.DataTable list = manage.GetMemberDataForSelectForDGV(Project);
            Assert.Contains(list.Select(), r => r["MemberID"].ToString() == member.mNo && r["MemberName"].ToString() == "职员甲");
        }

        // frmBaseAdd 新增：HasBaseName 查重，事务内 CreateCode 和 Add；三个仓库各得其码，码长不变
        [Fact]
        public void ThreeWarehousesGetTheirOwnCodesAndAreListed()
        {
            TBaseManage manage = new TBaseManage();
            string[] names = { "仓库甲", "仓库乙", "仓库丙" };
            string[] codes = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                Assert.False(manage.HasBaseName(names[i], Project));
                TBase store = new TBase { bBaseName = names[i], bPhone = "", bAddress = "", bContactName = "", bMemo = "", ProjectCode = Project, bUpdateDate = TDate.getNowDateTime(), bUpdateUser = "admin" };
                FinanceTests.InTransaction(() =>
                {
                    // Each warehouse gets a fresh TBaseManage. The assertion on Add runs inside
                    // the transaction, so any count other than 1 rolls that warehouse back before
                    // the test fails.
                    store.bNo = new TBaseManage().CreateCode();
                    Assert.Equal(1, store.Add());
                });
                codes[i] = store.bNo;
            }

            // A HashSet of the three codes has 3 members only if no code repeats.
            Assert.Equal(3, new System.Collections.Generic.HashSet<string>(codes).Count);
            Assert.Equal(codes[0].Length, codes[2].Length);
            Assert.True(manage.HasBaseName("仓库丙", Project));
            // Filtering by the name 仓库乙 must return exactly that warehouse, with its code in
            // column 0.
            System.Data.DataTable list = manage.GetBaseDataForDGV("仓库乙", Project);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(codes[1], list.Rows[0][0].ToString());
        }

        // frmDanWeiAdd 新增：Exists 查重后 Add；frmDanwei 列出全部单位
        [Fact]
        public void UnitIsWrittenThenCountsAsExistingAndIsListed()
        {
            TDanweiManage manage = new TDanweiManage();
            Assert.False(manage.Exists("卷"));
            // Only dName is set, and Add must report one row written.
            Assert.Equal(1, new TDanWei { dName = "卷" }.Add());

            Assert.True(manage.Exists("卷"));
            // Column 1 of the unit list holds the unit name.
            Assert.Contains(manage.GetAllDanWeiDataForDGV().Select(), r => r[1].ToString() == "卷");
        }
    
        /// <summary>
        /// T is known only as a Form, so SetUserInfo and SetProjectInfo are found by name and
        /// invoked through reflection; a page without them throws here.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            return PartnerUi.Open(form, f =>
            {
                f.GetType().GetMethod("SetUserInfo").Invoke(f, new object[] { PartnerUi.Admin() });
                f.GetType().GetMethod("SetProjectInfo").Invoke(f, new object[] { PartnerUi.Project() });
            });
        }

        /// <summary>
        /// First throws when no row in the column matches. The current cell is moved inside
        /// PartnerUi.Quiet, and then the selection is reset to this row alone. Handlers that read
        /// either the current row or the selected rows therefore find it.
        /// </summary>
        private static void SelectRow(DataGridView grid, int column, string value)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
            PartnerUi.Quiet(() => grid.CurrentCell = row.Cells[0]);
            grid.ClearSelection();
            row.Selected = true;
        }

        // frmBumenAdd/PBumen 查重：名称只差大小写也算重复
        [Fact]
        public void DepartmentNameCheckIgnoresCase()
        {
            TBumen dept = new TBumen { dName = "Stores Dept", dContactName = "", dPhone = "", dMemo = "", ProjectCode = PartnerUi.Code, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" };
            FinanceTests.InTransaction(() =>
            {
                dept.dNO = new TBumenManage().CreateCode();
                dept.Add();
            });
            // The lowercase lookup must find the name that was stored with capitals.
            Assert.True(new TBumenManage().HasBumenName("stores dept", PartnerUi.Code));
        }

        // frmBumen：新增、改名、删除部门；重名的新增被拦下
        [Fact]
        public void DepartmentPageAddsRenamesAndDeletesADepartment()
        {
            using (frmBumen page = Open(new frmBumen()))
            {
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "dgvBumen");
                // The first add returns no messages, and the same name again must show at least
                // one, the duplicate refusal.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsbAdd_Click"), d => PartnerUi.TypeAndClick(d, "btnSave", "tb_name", "部门页甲")));
                Assert.NotEmpty(PartnerUi.Run(() => PartnerUi.Call(page, "tsbAdd_Click"), d => PartnerUi.TypeAndClick(d, "btnSave", "tb_name", "部门页甲")));
                SelectRow(grid, 1, "部门页甲");
                // Editing the selected row renames it in place: the old name no longer exists and
                // the new one does.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsbEdit_Click"), d => PartnerUi.TypeAndClick(d, "btnSave", "tb_name", "部门页乙")));
                TBumenManage manage = new TBumenManage();
                Assert.False(manage.HasBumenName("部门页甲", PartnerUi.Code));
                Assert.True(manage.HasBumenName("部门页乙", PartnerUi.Code));

                SelectRow(grid, 1, "部门页乙");
                // The messages from the delete are not checked, only that the department is gone.
                PartnerUi.Run(() => PartnerUi.Call(page, "tsbDelete_Click"));
                Assert.False(manage.HasBumenName("部门页乙", PartnerUi.Code));
            }
        }

        // frmMember：新增、改名、删除职员
        [Fact]
        public void MemberPageAddsRenamesAndDeletesAMember()
        {
            TBumen dept = new TBumen { dName = "职员页部门", dContactName = "", dPhone = "", dMemo = "", ProjectCode = PartnerUi.Code, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" };
            FinanceTests.InTransaction(() =>
            {
                dept.dNO = new TBumenManage().CreateCode();
                dept.Add();
            });
            using (frmMember page = Open(new frmMember()))
            {
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "dgvMember");
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsbAdd_Click"), d => PartnerUi.TypeAndClick(d, "btnSave", "txtName", "职员页甲")));
                // The MemberName column's index is read from the grid rather than assumed.
                int name = grid.Columns["MemberName"].Index;
                SelectRow(grid, name, "职员页甲");
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsbEdit_Click"), d => PartnerUi.TypeAndClick(d, "btnSave", "txtName", "职员页乙")));
                TMemberManage manage = new TMemberManage();
                Assert.False(manage.ExistsMemberName("职员页甲", PartnerUi.Code));
                Assert.True(manage.ExistsMemberName("职员页乙", PartnerUi.Code));

                // The grid is searched again after the edit, this time by the new name.
                SelectRow(grid, name, "职员页乙");
                PartnerUi.Run(() => PartnerUi.Call(page, "tsbDelete_Click"));
                Assert.False(manage.ExistsMemberName("职员页乙", PartnerUi.Code));
            }
        }

        // frmBase 修改：对话框带出联系人和电话，改电话后联系人不变；再删除它
        [Fact]
        public void WarehousePageChangesAWarehouseKeepingItsContactThenDeletesIt()
        {
            TBase store = new TBase { bNo = new TBaseManage().CreateCode(), bBaseName = "改仓库", bPhone = "5551", bAddress = "东路", bContactName = "老王", bMemo = "", ProjectCode = PartnerUi.Code, bUpdateDate = TDate.getNowDateTime(), bUpdateUser = "admin" };
            FinanceTests.InTransaction(() => store.Add());

            using (frmBase page = Open(new frmBase()))
            {
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "dgvDataTable");
                SelectRow(grid, 0, store.bNo);
                string contactShown = null;
                // The callback reads the contact shown in the dialog before changing only the
                // phone, so the dialog must be filled from the selected warehouse.
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsEdit_Click"), d =>
                {
                    contactShown = PartnerUi.Field<Control>(d, "ContactName").Text;
                    return PartnerUi.TypeAndClick(d, "buttonOK", "Phone", "5552");
                }));
                Assert.Equal("老王", contactShown);
                // The row is read back by code through GetOneBaseData. The untouched address must
                // also survive the save.
                System.Data.DataRow row = new TBaseManage().GetOneBaseData(store.bNo).Rows[0];
                Assert.Equal("5552", row["Phone"].ToString());
                Assert.Equal("老王", row["ContactName"].ToString());
                Assert.Equal("东路", row["Address"].ToString());

                SelectRow(grid, 0, store.bNo);
                PartnerUi.Run(() => PartnerUi.Call(page, "tsDelete_Click"));
                // The delete is confirmed by Exists on the warehouse code.
                Assert.False(new TBaseManage().Exists(store.bNo));
            }
        }

        // frmDanwei：新增两个单位，重名的被拦下，删除其一
        [Fact]
        public void UnitPageAddsUnitsRefusesATakenNameAndDeletesOne()
        {
            using (frmDanwei page = Open(new frmDanwei()))
            {
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsXin_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "单位页甲")));
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "tsXin_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "单位页乙")));
                // The third add reuses the first name and must be refused with a single message.
                Assert.Equal(new[] { "存在相同的计量单位" }, PartnerUi.Run(() => PartnerUi.Call(page, "tsXin_Click"), d => PartnerUi.TypeAndClick(d, "btnOk", "tbName", "单位页甲")));

                DataGridView grid = PartnerUi.Field<DataGridView>(page, "dgrDanwei");
                SelectRow(grid, 1, "单位页甲");
                // The delete shows one confirmation and goes ahead, and only the selected unit is
                // removed.
                Assert.Equal(new[] { "是否确认删除该单位信息？" }, PartnerUi.Run(() => PartnerUi.Call(page, "tsMenuShanc_Click")));
                Assert.False(new TDanweiManage().Exists("单位页甲"));
                Assert.True(new TDanweiManage().Exists("单位页乙"));
            }
        }

        // frmDictionary：选中类型列出其值，改一个值、删一个值
        [Fact]
        public void DictionaryPageChangesAndDeletesValuesOfTheSelectedType()
        {
            // The values point to the type through dictypeno, which matches the type's no, not its
            // content.
            new TDictionaryType { no = "字典页类型", content = "字典页类型名", seq = "501", parentno = "", isallowdelete = "是", memo = "" }.Add();
            new TDictionaryData { no = "V1", content = "值一", seq = "1", dictypeno = "字典页类型", memo = "" }.Add();
            new TDictionaryData { no = "V2", content = "值二", seq = "2", dictypeno = "字典页类型", memo = "" }.Add();

            using (frmDictionary page = Open(new frmDictionary()))
            {
                TreeView tree = PartnerUi.Field<TreeView>(page, "tvDicType");
                // The tree shows types by content, so the node is found by 字典页类型名; selecting it
                // loads that type's values.
                PartnerUi.Quiet(() => tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "字典页类型名"));
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "dgDictionaryList");
                // There are two rows, one for each value added above.
                Assert.Equal(2, grid.Rows.Count);

                SelectRow(grid, 1, "值一");
                string typeShown = null;
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "btDicDataEdit_Click"), d =>
                {
                    // The edit dialog shows the type's content, not its no.
                    typeShown = PartnerUi.Field<Control>(d, "txt_Type").Text;
                    return PartnerUi.TypeAndClick(d, "btn_ok", "txt_Content", "值一改");
                }));
                Assert.Equal("字典页类型名", typeShown);

                SelectRow(grid, 1, "值二");
                PartnerUi.Run(() => PartnerUi.Call(page, "btDicDataDel_Click"));
                // Read back by type no, the deleted value is gone and the edited one keeps its new
                // content.
                System.Data.DataTable values = TDictionaryDataManage.GetDicData("字典页类型");
                Assert.Equal(1, values.Rows.Count);
                Assert.Equal("值一改", values.Rows[0]["content"].ToString());
            }
        }

        // frmDictionary：新增类型（可删除）、改名、删除
        [Fact]
        public void DictionaryPageAddsRenamesAndDeletesAType()
        {
            using (frmDictionary page = Open(new frmDictionary()))
            {
                TreeView tree = PartnerUi.Field<TreeView>(page, "tvDicType");
                // No node is selected when adding. tree.Nodes lists only root nodes, so the later
                // lookups expect the new type at the top level.
                PartnerUi.Quiet(() => tree.SelectedNode = null);
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "btAdd_Click"), d =>
                {
                    PartnerUi.Field<Control>(d, "txtTypeNO").Text = "601";
                    // txtTypeNO and chkAllowDelte are set directly; TypeAndClick then types the
                    // name and confirms.
                    PartnerUi.Field<CheckBox>(d, "chkAllowDelte").Checked = true;
                    return PartnerUi.TypeAndClick(d, "btnConfirm", "txtTypeName", "类型页甲");
                }));
                PartnerUi.Quiet(() => tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "类型页甲"));
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "btEditDicType_Click"), d => PartnerUi.TypeAndClick(d, "btnConfirm", "txtTypeName", "类型页乙")));
                // Exists is given the type's name, not its number 601.
                Assert.True(TDictionaryTypeManage.Exists("类型页乙"));

                PartnerUi.Quiet(() => tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "类型页乙"));
                // Deleting shows one confirmation, and afterwards the node leaves the tree and the
                // type leaves the table.
                Assert.Equal(new[] { "确实要删除该字典类型吗？" }, PartnerUi.Run(() => PartnerUi.Call(page, "btDel_Click")));
                Assert.DoesNotContain(tree.Nodes.Cast<TreeNode>(), n => n.Text == "类型页乙");
                Assert.False(TDictionaryTypeManage.Exists("类型页乙"));
            }
        }

        // frmDictionary 删除类型前的检查：不许删除的类型、有下级的类型留下
        [Fact]
        public void DictionaryTypeKeptFromDeletionByItsFlagOrItsChildren()
        {
            new TDictionaryType { no = "留类型", content = "留类型", seq = "502", parentno = "", isallowdelete = "否", memo = "" }.Add();
            new TDictionaryType { no = "删类型", content = "删类型", seq = "503", parentno = "", isallowdelete = "是", memo = "" }.Add();
            new TDictionaryType { no = "删类型下级", content = "删类型下级", seq = "504", parentno = "删类型", isallowdelete = "是", memo = "" }.Add();

            // The flag 否 keeps 留类型, and the child 删类型下级 keeps 删类型. The childless 删类型下级, flagged 是,
            // may be deleted.
            Assert.False(TDictionaryTypeManage.CanDelete("留类型"));
            Assert.False(TDictionaryTypeManage.CanDelete("删类型"));
            Assert.True(TDictionaryTypeManage.CanDelete("删类型下级"));
        }

        // frmKuanType / frmKuanProject：新增一个名称，同名第二次被拦下
        [Theory]
        [InlineData(typeof(frmKuanType))]
        [InlineData(typeof(frmKuanProject))]
        public void StylePageAddsANameOnceAndRefusesItAgain(Type pageType)
        {
            // Both page types are created by Activator and must share the field names dgvList and
            // txtName and the handler btnAdd_Click.
            using (Form page = Open((Form)Activator.CreateInstance(pageType)))
            {
                DataGridView grid = PartnerUi.Field<DataGridView>(page, "dgvList");
                // The row count before the add gives the index the new row must take, so the check
                // holds only if new names are appended at the end.
                int before = grid.Rows.Count;
                PartnerUi.Field<Control>(page, "txtName").Text = "款式甲";
                Assert.Empty(PartnerUi.Run(() => PartnerUi.Call(page, "btnAdd_Click")));
                Assert.Equal(before + 1, grid.Rows.Count);
                Assert.Equal("款式甲", grid.Rows[before].Cells[1].Value.ToString());

                PartnerUi.Field<Control>(page, "txtName").Text = "款式甲";
                // Adding the same name a second time shows one message and adds no row.
                Assert.Equal(new[] { "该名称已存在！" }, PartnerUi.Run(() => PartnerUi.Call(page, "btnAdd_Click")));
                Assert.Equal(before + 1, grid.Rows.Count);
            }
        }

        // frmWizard：每一页铺满向导，第一页新增部门，下一页换成职员页
        [Fact]
        public void WizardPagesFillTheWizardAndTheFirstAddsADepartment()
        {
            using (frmWizard wizard = Open(new frmWizard()))
            {
                Panel panel = PartnerUi.Field<Panel>(wizard, "panelMain");
                Control page = panel.Controls[0];
                // The first page must be exactly the panel's client size.
                Assert.Equal(panel.ClientSize, page.Size);
                Button add = PartnerUi.Field<Button>(page, "btn_add");
                // The button's rectangle is taken to screen coordinates and back to page
                // coordinates, and it must lie wholly inside the page's client area.
                Assert.True(page.ClientRectangle.Contains(page.RectangleToClient(add.RectangleToScreen(add.ClientRectangle))));

                PartnerUi.Field<Control>(page, "tb_name").Text = "向导部门";
                // Clicking add with a name writes a department for project PartnerUi.Code.
                PartnerUi.Run(() => add.PerformClick());
                Assert.True(new TBumenManage().HasBumenName("向导部门", PartnerUi.Code));

                PartnerUi.Run(() => PartnerUi.Field<Button>(page, "btn_close").PerformClick());
                // Closing the first page replaces Controls[0] with a PMember page of the same
                // size.
                Control next = panel.Controls[0];
                Assert.IsType<PMember>(next);
                Assert.Equal(panel.ClientSize, next.Size);
            }
        }

        // 向导页的按钮照其文字行事：添加/保存存入一条并留在本页，下一步进下页，上一步回上页
        [Theory]
        [InlineData(typeof(PGoodDanWei), "txt_DanWei", "cb_DanWei", "向导出库单位", "添加", "下一步", typeof(PGoodFenLei), typeof(PAccount))]
        [InlineData(typeof(PSupplyFenLei), "txt_teshuName", "comboBox_teshu", "向导供应商分类", "保存", "退出", typeof(PSupply), typeof(PSupplyArea))]
        public void WizardPageButtonsDoWhatTheirTextsSay(Type pageType, string box, string list, string name, string save, string next, Type nextType, Type backType)
        {
            // Each data row gives the page type, its text box and combo box, the name to add, and
            // the texts of the save and forward buttons. It also gives the page types expected
            // after forward and after 上一步. For PSupplyFenLei the forward button is the one whose
            // text starts with 退出.
            using (frmWizard wizard = Open(new frmWizard()))
            {
                Panel panel = PartnerUi.Field<Panel>(wizard, "panelMain");
                Control page = ShowWizardPage(panel, pageType);
                PartnerUi.Field<Control>(page, box).Text = name;
                // Assert.Same checks the page instance itself, not just its type, so a reloaded
                // copy of the page would fail.
                Assert.Empty(PartnerUi.Run(() => WizardButton(page, save).PerformClick()));
                Assert.Same(page, panel.Controls[0]);
                Assert.Contains(name, PartnerUi.Field<ComboBox>(page, list).Items.Cast<object>().Select(o => o.ToString()));

                PartnerUi.Run(() => WizardButton(page, next).PerformClick());
                // The forward button must load the page type named in the data row.
                Assert.IsType(nextType, panel.Controls[0]);

                // The forward click replaced the page, so a fresh one is shown before 上一步 is
                // tested.
                page = ShowWizardPage(panel, pageType);
                PartnerUi.Run(() => WizardButton(page, "上一步").PerformClick());
                Assert.IsType(backType, panel.Controls[0]);
            }
        }

        /// <summary>
        /// Creates the page by reflection and gives it the admin user and project before it is
        /// added. Clearing the panel first makes the page Controls[0].
        /// </summary>
        private static Control ShowWizardPage(Panel panel, Type pageType)
        {
            Control page = (Control)Activator.CreateInstance(pageType);
            pageType.GetMethod("SetUserInfo").Invoke(page, new object[] { PartnerUi.Admin() });
            pageType.GetMethod("SetProjectInfo").Invoke(page, new object[] { PartnerUi.Project() });
            PartnerUi.Run(() => { panel.Controls.Clear(); panel.Controls.Add(page); });
            return page;
        }

        private static Button WizardButton(Control c, string text)
        {
            foreach (Control child in c.Controls)
            {
                Button b = child as Button;
                // StartsWith matches only the start of the text, so 下一步 also finds a button whose
                // text continues after it.
                if (b != null && b.Text.StartsWith(text))
                {
                    return b;
                }
                // The search is depth-first: a child container is searched before later siblings.
                // Null comes back when no button matches, and PerformClick on it would throw.
                b = WizardButton(child, text);
                if (b != null)
                {
                    return b;
                }
            }
            return null;
        }
}
}
