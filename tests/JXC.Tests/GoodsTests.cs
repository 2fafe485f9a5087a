/*
 * Drives the goods features end to end against the test database. The data classes TGoodsManage,
 * TBaseGoodNum and TGoodsAttachManage are called directly. The WinForms pages are shown and pumped
 * with Application.DoEvents, then operated by reading their private controls and invoking their
 * private handlers through the reflection helpers. Further helpers write fixture goods and stock
 * rows, log in as admin, and answer confirmation boxes with a timer. Goods codes and names differ
 * between tests so that each search and count matches only the rows its own test wrote, and a few
 * tests use their own project codes to keep their lists apart.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 物品：frmGoodsDisp 的查询、翻页、新增、修改、删除、批量修改、导入，库存预警，单据的物品选择列表。
    /// </summary>
    public class GoodsTests
    {
        /// <summary>
        /// Project is the default project code, used by most fixtures and by the admin login; Base
        /// is the warehouse that stock rows go into.
        /// </summary>
        private const string Project = "001";
        private const string Base = "B01";

        /// <summary>
        /// xUnit builds a new instance for every test, so the database is ensured before each one.
        /// </summary>
        public GoodsTests()
        {
            TestDb.Ensure();
        }

        // 物品经 TGood.Add 写入，库存行经 TBaseGoodNum.SetGoodNumNew (frmGoodsAdd 保存时同样如此)
        private static void PutGood(string code, string name, string project = Project)
        {
            // gTiaoMa is set equal to the code so barcode lookups match it. gFenLeiNo is left
            // empty, so the good has no category until a test assigns one.
            new TGood { gNo = code, gTiaoMa = code, gName = name, gBaseNo = Base, ProjectCode = project, gCurrentNum = 1, gBuyPrice = 1, gSellPrice = 2, gFenLeiNo = "", gUpdateUser = "admin", gUpdateDate = TDate.getNowDateTime() }.Add();
        }

        // 登录后 frmMain 记下账套，选择列表按它过滤
        private static void PutGoodInBase(string code, string name, decimal num, string project = Project)
        {
            PutGood(code, name, project);
            // The stock row links the good to warehouse Base with quantity num in the given
            // project; the pickers offer a good only through such a row.
            TBaseGoodNum.SetGoodNumNew(Base, code, num, project);
            // The form is disposed straight away; only the project recorded by SetProjectInfo is
            // needed afterwards.
            using (frmMain main = new frmMain())
            {
                main.SetProjectInfo(new TProject { ProjectCode = project, ProjectName = "默认账套" });
            }
        }

        private static TUser Admin()
        {
            bool ok;
            // The success flag is not checked; the returned TUser is passed to each form's
            // SetUserInfo.
            return new TUserManage().UserLogin("admin", "0", Project, out ok);
        }

        /// <summary>
        /// Reads a private instance field, such as a designer control, by its name; a wrong name
        /// makes GetField return null and the call fails with a NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        /// <summary>
        /// With no arguments, Call passes (o, EventArgs.Empty), the shape of a standard event
        /// handler. Any other arguments go through as given, for example Call(form,
        /// "refreshOldData", Base).
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            if (args.Length == 0)
            {
                args = new object[] { o, EventArgs.Empty };
            }
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        // 窗体的“确定要…吗？”询问框由计时器答“是”
        private static void AnsweringYes(Action act)
        {
            // The Windows Forms timer ticks on the message loop, which keeps running while act
            // waits on a modal box. The timer is disposed when act returns.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (o, e) =>
                {
                    // OpenForms is copied with ToArray first because setting DialogResult closes a
                    // modal form, which would change the collection during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f.Modal && f.GetType().Name.Contains("MessageBox"))
                        {
                            f.DialogResult = DialogResult.Yes;
                        }
                    }
                };
                timer.Start();
                act();
            }
        }

        [Fact]
        public void SearchingByNameFindsTheGoodAndCountsIt()
        {
            // The name 搜寻物品丁 contains 寻物品, so the name search below matches part of the name.
            PutGood("G-SEARCH-1", "搜寻物品丁");
            TGoodsManage manage = new TGoodsManage();
            // Only the first search string is filled, matching SearchName; page 1 with size 20 is
            // requested, and the record count must agree with the one row returned.
            System.Data.DataTable page = manage.GetGoodPageData(TSearchDataType.SearchName, "寻物品", "", "", "", "", "", "", "", Project, true, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(1, manage.GetGoodPageDataRecordCount(TSearchDataType.SearchName, "寻物品", "", "", "", "", "", "", "", Project));
        }

        [Fact]
        public void GoodsListRowsStartWithTheGoodsCodeAndTheItemReadsItsCategoryName()
        {
            // PutGood leaves the category empty, so a new category is created and assigned to the
            // good through Update.
            string fenlei = new TGoodFenLeiManage().CreateCode();
            new TGoodFenLei { FenLeiNO = fenlei, FenLeiName = "列表分类", ProjectCode = Project, ParentID = "" }.Add();
            PutGood("G-LIST-1", "列表物品");
            TGood listed = new TGoodsManage().GetGoodDataAllInfo("G-LIST-1");
            listed.gFenLeiNo = fenlei;
            listed.Update();
            TGoodsManage manage = new TGoodsManage();
            System.Data.DataTable page = manage.GetGoodPageData(TSearchDataType.SearchName, "列表物品", "", "", "", "", "", "", "", Project, true, 1, 20);
            Assert.Equal("G-LIST-1", page.Rows[0][0].ToString());
            // frmGoodsDisp 打开时不是管理员(SetInfo(false))：点分类按分类查；frmGoodsAdd 保存时给仓库记上库存
            TBaseGoodNum.SetGoodNumNew(Base, "G-LIST-1", 0m, Project);
            Assert.Equal("G-LIST-1", manage.GetGoodPageData(TSearchDataType.SearchFenlei, "", fenlei, "", "", "", "", "", "", Project, false, 1, 20).Rows[0][0].ToString());
            // GetGoodDataAllInfo returns the category name as well as its number, so the name is
            // read from the category table.
            TGood good = manage.GetGoodDataAllInfo("G-LIST-1");
            Assert.Equal("列表分类", good.gFenLeiName);
            Assert.Equal(fenlei, good.gFenLeiNo);
        }

        [Fact]
        public void PickersOfferTheGoodInItsWarehouseAndTheDoubleClickLookupFindsIt()
        {
            // Quantity 0 still creates a stock row in Base, which is what the pickers look for.
            PutGoodInBase("G-PICK-1", "拣选物品", 0m);
            TGoodsManage manage = new TGoodsManage();
            // 入库/其他入库、销售、领用的选择列表：第 0 列是物品编码，新物品无库存也可入库
            foreach (System.Data.DataTable offered in new[] { manage.GetGoodsDataForRukuForSelectForDGV(Base), manage.GetGoodsDataForSRukuForSelectForDGV(Base), manage.GetGoodsDataForXiaoshouForSelectForDGV(Base), manage.GetGoodsDataForLingyongForSelectForDGV(Base) })
            {
                Assert.Contains("G-PICK-1", offered.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            }
            // A warehouse with no stock rows gets an empty list, showing that the picker filters
            // by warehouse.
            Assert.Empty(manage.GetGoodsDataForSRukuForSelectForDGV("OTHER-BASE").Rows);
            // GetGoodData looks the good up by code and warehouse, and gives null where the good
            // has no stock row in that warehouse.
            TGood good = TGoodsManage.GetGoodData("G-PICK-1", Base);
            Assert.Equal("拣选物品", good.gName);
            Assert.Null(TGoodsManage.GetGoodData("G-PICK-1", "OTHER-BASE"));
        }

        [Fact]
        public void StocktakingPickerShowsTheWarehouseStockInColumnSevenAndFiltersByItsSearchColumns()
        {
            // The stock of 6 put into Base must show up in column 7 of the stocktaking picker row.
            PutGoodInBase("G-PD-1", "盘点物品", 6m);
            System.Data.DataTable offered = new TGoodsManage().GetGoodsDataForSelectWithoutPriceForDGV(Base);
            System.Data.DataRow row = offered.Rows.Cast<System.Data.DataRow>().Single(r => r[0].ToString() == "G-PD-1");
            // The cell is parsed from its text so the check does not depend on the column's
            // numeric type.
            Assert.Equal(6m, decimal.Parse(row[7].ToString()));
            // 盘点、报损、报废的搜索框在已载入的列表里按 gName / gNo / gTiaoMa 过滤
            Assert.Single(offered.Select("gName like '%盘点物品%' and gNo like 'G-PD-1%' and gTiaoMa like 'G-PD-1%'"));
        }

        [Fact]
        public void GoodsListSearchesByTheSearchBoxAndPages()
        {
            // The three goods share the prefix 翻页物品, so with a page size of 2 the search splits
            // them into pages of 2 and 1.
            PutGood("G-PAGE-1", "翻页物品甲");
            PutGood("G-PAGE-2", "翻页物品乙");
            PutGood("G-PAGE-3", "翻页物品丙");
            using (JXC.Forms.frmGoodsDisp page = new JXC.Forms.frmGoodsDisp())
            {
                page.SetUserInfo(Admin());
                page.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                page.Show();
                Application.DoEvents();
                ToolStripTextBox box = Field<ToolStripTextBox>(page, "toolStripTextBox1");
                // The search box must be at least 100 pixels wide.
                Assert.True(box.TextBox.Width >= 100);
                // The private pageSize is set before the search, so the first query already pages:
                // 3 matches at 2 per page give 2 total pages.
                Set(page, "pageSize", 2);
                box.Text = "翻页物品";
                Call(page, "toolFind_Click");
                DataGridView grid = Field<DataGridView>(page, "dgv");
                // Page 1 is expected to hold G-PAGE-1 and G-PAGE-2 in that order, with the goods
                // code in column 0.
                Assert.Equal(new[] { "G-PAGE-1", "G-PAGE-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal("2", Field<ToolStripTextBox>(page, "txbTotalPageIndex").Text);
                // The next-page handler loads page 2, which holds only G-PAGE-3, and moves the
                // page box to 2.
                Call(page, "toolnextpage_Click");
                Assert.Equal("G-PAGE-3", grid.Rows[0].Cells[0].Value.ToString());
                Assert.Equal("2", Field<ToolStripTextBox>(page, "txbGotoPageIndex").Text);
            }
        }

        [Fact]
        public void LowStockWarningListsAGoodBelowItsMinimum()
        {
            // Project G10W holds only these two goods. Their stock of 2 and 9 is compared with the
            // minimum of 5 set below, so only G-LOW-1 falls short.
            PutGoodInBase("G-LOW-1", "缺货物品", 2m, "G10W");
            PutGoodInBase("G-LOW-2", "够货物品", 9m, "G10W");
            // The minimum is written by SQL because PutGood does not set gLowNum.
            TDBManager.ExeSQL("update T_Good set gLowNum=5 where gNo in ('G-LOW-1','G-LOW-2')");
            using (JXC.Forms.frmGoodDWarning page = new JXC.Forms.frmGoodDWarning())
            {
                page.SetUserInfo(Admin());
                page.SetProjectInfo(new TProject { ProjectCode = "G10W", ProjectName = "预警账套" });
                page.Show();
                Application.DoEvents();
                Call(page, "menuReadData_Click");
                DataGridView grid = Field<DataGridView>(page, "dgvGoods");
                string[] codes = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                Assert.Contains("G-LOW-1", codes);
                Assert.DoesNotContain("G-LOW-2", codes);
            }
        }

        [Fact]
        public void OtherStockInPickerAddsTheChosenGoodToTheSlip()
        {
            PutGoodInBase("G-QT-1", "其他入库物品", 0m);
            // The slip exists only in memory; the form receives it through setInfo and writes the
            // detail line under its rCode.
            TOtherRuku slip = new TOtherRuku { rCode = "QTRK-G1", rBaseNo = Base, rTuihuoMark = TConst.UnTuihuoMark, rDate = "2026-01-01" };
            using (JXC.Forms.frmOtherRukuAdd form = new JXC.Forms.frmOtherRukuAdd())
            {
                form.setInfo(slip, "仓库", true);
                form.SetUserInfo(Admin());
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                // 配置 isLoadData 为“是”时首次激活就载入的商品列表
                Call(form, "refreshOldData", Base);
                Application.DoEvents();
                DataGridView goods = Field<DataGridView>(form, "dgvGoods");
                // Making the good's row current chooses it, and nudCount sets the quantity of 3
                // that the add handler writes.
                goods.CurrentCell = goods.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "G-QT-1").Cells[0];
                Field<NumericUpDown>(form, "nudCount").Value = 3;
                // The handler is given the form and a null EventArgs explicitly instead of Call's
                // default pair.
                Call(form, "btnAdd_Click", form, null);
                // Exists checks that a detail line for this slip code and goods code was stored.
                Assert.True(new TOtherRukuGoodsManage().Exists("QTRK-G1", "G-QT-1"));
            }
        }
            [Fact]
        public void AddingAGoodThroughItsFormWritesItWithUnitCategoryColourAndStock()
        {
            // A new warehouse row with a known name gives the form's warehouse combo an item the
            // test can select by name.
            string ck = new TBaseManage().CreateCode();
            TDBManager.ExeSQL("insert into T_BaseManage(Code,Name,ProjectCode,Type) values(@c,'物品新增仓',@p,'0')", new[] { "@c", "@p" }, new object[] { ck, Project }, null);
            string fenlei = new TGoodFenLeiManage().CreateCode();
            new TGoodFenLei { FenLeiNO = fenlei, FenLeiName = "新增分类", ProjectCode = Project, ParentID = "" }.Add();
            using (JXC.Forms.frmGoodsAdd form = new JXC.Forms.frmGoodsAdd())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                // The form fills tbNo with a new goods code when shown, and the test reads it to
                // find the saved good.
                string code = Field<TextBox>(form, "tbNo").Text;
                Field<TextBox>(form, "tbName").Text = "新增物品";
                // The unit and colour are typed as new text, and the assertions expect them saved
                // exactly as typed.
                Field<ComboBox>(form, "cbDanwei").Text = "新增箱";
                Field<ComboBox>(form, "cbColor").Text = "新增红";
                // TQty is 4, and that amount is expected as the stock of the new good in the
                // chosen warehouse.
                Field<NumericUpDown>(form, "TQty_High").Value = 10;
                Field<NumericUpDown>(form, "TQty").Value = 4;
                ComboBox bases = Field<ComboBox>(form, "CM_Base");
                // IndexOf returns -1 for a missing name, which would leave the combo with nothing
                // selected.
                bases.SelectedIndex = bases.Items.IndexOf("物品新增仓");
                ComboBox fenleis = Field<ComboBox>(form, "cbFenLei");
                fenleis.SelectedIndex = fenleis.Items.IndexOf("新增分类");
                Call(form, "btnOk_Click");
                // DialogResult OK marks a successful save.
                Assert.Equal(DialogResult.OK, form.DialogResult);

                TGood good = new TGoodsManage().GetGoodDataAllInfo(code);
                Assert.Equal("新增物品", good.gName);
                Assert.Equal("新增箱", good.gDanWei);
                Assert.Equal("新增红", good.gColor);
                Assert.Equal("新增分类", good.gFenLeiName);
                Assert.Equal(4m, TBaseGoodNum.GetGoodNum(ck, code));
            }
        }

        [Fact]
        public void ChangingAGoodThroughItsEditFormKeepsItsCategory()
        {
            string fenlei = new TGoodFenLeiManage().CreateCode();
            new TGoodFenLei { FenLeiNO = fenlei, FenLeiName = "修改分类", ProjectCode = Project, ParentID = "" }.Add();
            PutGood("G-EDIT-1", "修改前");
            // The good is given a category, unit and high number through Update before the edit
            // form opens.
            TGood before = new TGoodsManage().GetGoodDataAllInfo("G-EDIT-1");
            before.gFenLeiNo = fenlei;
            before.gDanWei = "个";
            before.ghighnum = 10;
            before.Update();
            using (JXC.Forms.frmGoodsAddEdit form = new JXC.Forms.frmGoodsAddEdit())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                // Only gNo is passed, so the category checked after saving must come from the
                // stored good, not from this object.
                form.SetInfo(new TGood { gNo = "G-EDIT-1" }, true);
                form.Show();
                Application.DoEvents();
                Field<TextBox>(form, "txtgName").Text = "修改后";
                // The save handler runs inside the using block, and the stored good is read back
                // after the form is disposed.
                Call(form, "btnSelEditor_Click");
            }
            TGood after = new TGoodsManage().GetGoodDataAllInfo("G-EDIT-1");
            Assert.Equal("修改后", after.gName);
            Assert.Equal("修改分类", after.gFenLeiName);
        }

        [Fact]
        public void AddingAGoodThroughTheEditFormWithNoGoodInsertsAndCommitsIt()
        {
            string fenlei = new TGoodFenLeiManage().CreateCode();
            new TGoodFenLei { FenLeiNO = fenlei, FenLeiName = "编辑窗新增分类", ProjectCode = Project, ParentID = "" }.Add();
            using (JXC.Forms.frmGoodsAddEdit form = new JXC.Forms.frmGoodsAddEdit())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                // Passing null puts the form into adding mode, in which it offers a new code in
                // txtgNo, read on the next lines.
                form.SetInfo(null, true);
                form.Show();
                Application.DoEvents();
                string code = Field<TextBox>(form, "txtgNo").Text;
                Field<TextBox>(form, "txtgName").Text = "编辑窗新增物品";
                Field<TextBox>(form, "txtgTiaoMa").Text = "G-ADDEDIT-TM1";
                Field<ComboBox>(form, "cobRelaeDanWei").Text = "个";
                Field<NumericUpDown>(form, "nudghighnum").Value = 10;
                ComboBox fenleis = Field<ComboBox>(form, "cbodefaultFenlei");
                fenleis.SelectedIndex = fenleis.Items.IndexOf("编辑窗新增分类");
                Call(form, "btnSelEditor_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);

                // 事务已提交：没有进行中的事务时 CommitTransation 返回 false
                Assert.False(TDBManager.CommitTransation());
                TGood good = new TGoodsManage().GetGoodDataAllInfo(code);
                Assert.NotNull(good);
                Assert.Equal("编辑窗新增物品", good.gName);
                Assert.Equal("编辑窗新增分类", good.gFenLeiName);
                // The good must carry the project code handed to the form through SetProjectInfo.
                Assert.Equal(Project, good.ProjectCode);
            }
        }

        [Fact]
        public void GoodsListDeletesAnUnusedGoodAndKeepsOneInUse()
        {
            // G-DEL-3 has only a stock row, while G-DEL-4 is referenced by a stock-in detail line,
            // so it counts as in use.
            PutGoodInBase("G-DEL-3", "删除物品丁", 0m);
            PutGood("G-DEL-4", "删除物品戊");
            new TRukuGood { rgCode = "RK-DEL-4", rgGoodCode = "G-DEL-4", rgGoodDate = "2026-01-01", rgGoodMemo = "", rgGoodBuyPrice = 1m, Rate = 1, rgGoodNum = 1m, rgGoodZongJia = 1m, rgGoodIsOk = TConst.GoodIsNotOk, ProjectCode = Project, BatchNo = "", rgGoodIsCaigou = TConst.GoodIsCaigou, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            using (JXC.Forms.frmGoodsDisp page = new JXC.Forms.frmGoodsDisp())
            {
                page.SetUserInfo(Admin());
                page.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                page.Show();
                Application.DoEvents();
                // Both names contain 删除物品, so one search lists both goods.
                Field<ToolStripTextBox>(page, "toolStripTextBox1").Text = "删除物品";
                Call(page, "toolFind_Click");
                DataGridView grid = Field<DataGridView>(page, "dgv");
                foreach (string code in new[] { "G-DEL-3", "G-DEL-4" })
                {
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == code).Cells[0];
                    // Each deletion asks for confirmation, which is answered Yes; afterwards
                    // G-DEL-3 must be gone and G-DEL-4 must remain.
                    AnsweringYes(() => Call(page, "toolDelG_Click"));
                }
            }
            TGoodsManage manage = new TGoodsManage();
            Assert.Null(manage.GetGoodDataAllInfo("G-DEL-3"));
            // Deleting a good must also remove its stock rows; GetAllBaseGoodNumData lists the
            // project's stock rows with the goods code under GoodCode.
            Assert.DoesNotContain("G-DEL-3", TBaseGoodNum.GetAllBaseGoodNumData(Project).Rows.Cast<System.Data.DataRow>().Select(r => r["GoodCode"].ToString()));
            Assert.NotNull(manage.GetGoodDataAllInfo("G-DEL-4"));
        }
            [Fact]
        public void BatchChangeSetsTheTypeOfEveryChosenGood()
        {
            PutGood("G-BAT-1", "批量物品一");
            PutGood("G-BAT-2", "批量物品二");
            using (JXC.Forms.frmGoodsBatchEdit form = new JXC.Forms.frmGoodsBatchEdit())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                // SetGoodCodes receives the chosen goods, and the text typed into tBtxtG_Text must
                // become the gType of each of them once confirmed.
                form.SetGoodCodes(new System.Collections.ArrayList { "G-BAT-1", "G-BAT-2" });
                form.Show();
                Application.DoEvents();
                Field<TextBox>(form, "tBtxtG_Text").Text = "批量型号";
                AnsweringYes(() => Call(form, "tConfirm_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            TGoodsManage manage = new TGoodsManage();
            Assert.Equal("批量型号", manage.GetGoodDataAllInfo("G-BAT-1").gType);
            Assert.Equal("批量型号", manage.GetGoodDataAllInfo("G-BAT-2").gType);
        }

        // 窗体经其 SetUserInfo / SetProjectInfo 拿到登录用户与账套后显示
        private static T Opened<T>(T form, Action<T> before = null) where T : Form
        {
            // SetUserInfo and SetProjectInfo are found by reflection because the constraint only
            // promises a Form. before runs ahead of Show, so calls such as SetInfo take effect
            // before the form's Load.
            form.GetType().GetMethod("SetUserInfo").Invoke(form, new object[] { Admin() });
            form.GetType().GetMethod("SetProjectInfo").Invoke(form, new object[] { new TProject { ProjectCode = Project, ProjectName = "默认账套" } });
            if (before != null)
            {
                before(form);
            }
            form.Show();
            Application.DoEvents();
            return form;
        }

        // 物料经 frmGoodsAttachAddNum 的保存写入（frmGoodsAttachAdd 双击左侧物品时如此）
        private static void SaveMaterial(string main, string material, decimal num)
        {
            // The form receives the main-to-material link and the main good; numGoodNum sets the
            // quantity that btnSave_Click stores.
            using (JXC.Forms.frmGoodsAttachAddNum form = Opened(new JXC.Forms.frmGoodsAttachAddNum(), f => f.SetInfo(new TGoodAttach { gGoodCode = main, gGoodAttachGoodCode = material }, new TGood { gNo = main }, true)))
            {
                Field<NumericUpDown>(form, "numGoodNum").Value = num;
                Call(form, "btnSave_Click");
            }
        }

        [Fact]
        public void MaterialsPickedForAGoodAreListedAndOneIsDeleted()
        {
            PutGoodInBase("G-BOM-1", "物料主件", 0m);
            PutGoodInBase("G-BOM-2", "物料甲", 0m);
            PutGoodInBase("G-BOM-3", "物料乙", 0m);
            using (JXC.Forms.frmGoodsAttachAdd form = Opened(new JXC.Forms.frmGoodsAttachAdd(), f => f.setInfo(new TGood { gNo = "G-BOM-1", gName = "物料主件" })))
            {
                // “查询”：左侧列出可选的物品，已是本物品物料的不再列出
                Call(form, "queryGoodData", "G-BOM-1", Project);
                DataGridView goods = Field<DataGridView>(form, "dgvGood");
                Assert.Contains("G-BOM-2", goods.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                // Two materials are saved for the main good, with quantities 3 and 2.
                SaveMaterial("G-BOM-1", "G-BOM-2", 3m);
                SaveMaterial("G-BOM-1", "G-BOM-3", 2m);
                Call(form, "queryGoodData", "G-BOM-1", Project);
                // Once saved, G-BOM-2 is already a material and must drop out of the left list.
                Assert.DoesNotContain("G-BOM-2", goods.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                // queryData fills dgvDetail with the main good's materials, code in column 0 and
                // name in column 1; the codes are sorted before comparing because row order is not
                // fixed.
                Call(form, "queryData", "G-BOM-1", Project);
                DataGridView detail = Field<DataGridView>(form, "dgvDetail");
                Assert.Equal(new[] { "G-BOM-2", "G-BOM-3" }, detail.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).OrderBy(c => c));
                Assert.Equal("物料甲", detail.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "G-BOM-2").Cells[1].Value.ToString());
                detail.CurrentCell = detail.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "G-BOM-3").Cells[0];
                // Both the current cell and the row's Selected flag are set before the delete
                // handler runs.
                detail.CurrentRow.Selected = true;
                AnsweringYes(() => Call(form, "btnDel_Click"));
                // After the deletion the detail grid must list only G-BOM-2.
                Assert.Equal(new[] { "G-BOM-2" }, detail.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            }
        }

        [Fact]
        public void BomManagerAddsAChildPickedFromTheSelectorShowsItAndDeletesIt()
        {
            PutGoodInBase("G-TREE-1", "树主件", 0m);
            PutGoodInBase("G-TREE-2", "树子件", 0m);
            // The selector sends gLeiBie back as the spec, so this value is expected in
            // txtCodeSpec.
            TDBManager.ExeSQL("update T_Good set gLeiBie='子件规格' where gNo='G-TREE-2'");
            TGood main = new TGoodsManage().GetGoodDataAllInfo("G-TREE-1");
            using (JXC.Forms.frmGoodDBomDispManage page = Opened(new JXC.Forms.frmGoodDBomDispManage(), f => f.SetInfo(main, new System.Collections.ArrayList { main.gNo })))
            {
                TreeView tree = Field<TreeView>(page, "tvBOM");
                using (JXC.Forms.frmGoodDBomAdd add = new JXC.Forms.frmGoodDBomAdd())
                using (JXC.Forms.frmGoodDBomSelect select = new JXC.Forms.frmGoodDBomSelect())
                {
                    add.SetUserInfo(Admin());
                    add.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                    add.setInfo(main.gNo, tree.Nodes[0].Text, main.gNo, new System.Collections.ArrayList { main.gNo });
                    add.Show();
                    // “选择物料”：选中一行后“确定”把编码、规格、名称传回
                    select.SetUserInfo(Admin());
                    select.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                    select.setInfo(main.gNo);
                    // The add form's private TransfData is subscribed to the selector's
                    // TransfEvent, so the value sent on confirm reaches the add form.
                    select.TransfEvent += value => add.GetType().GetMethod("TransfData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(add, new object[] { value });
                    select.Show();
                    Application.DoEvents();
                    // 首次激活时载入的物品列表
                    Call(select, "PassToDGV", main.gNo);
                    DataGridView units = Field<DataGridView>(select, "dgGoodsUnits");
                    units.CurrentCell = units.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "G-TREE-2").Cells[0];
                    // Confirming the selection fills the add form's spec and name boxes from the
                    // chosen row.
                    Call(select, "btniBomAdd_Click");
                    Assert.Equal("子件规格", Field<TextBox>(add, "txtCodeSpec").Text);
                    Assert.Equal("树子件", Field<TextBox>(add, "txtProductName").Text);
                    // The quantity of 4 is saved with btnOK_Click and later shows up at the end of
                    // the tree node's text.
                    Field<NumericUpDown>(add, "numGoodQty").Value = 4;
                    Call(add, "btnOK_Click");
                }
                // The refresh rebuilds the tree, in which the main good must have exactly one
                // child, tagged with the child code.
                Call(page, "btRefreshTv_Click");
                TreeNode child = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal("G-TREE-2", child.Tag.ToString());
                Assert.EndsWith(" 4", child.Text);
                tree.SelectedNode = child;
                // Deleting the selected child must leave the main good with no attached goods.
                AnsweringYes(() => Call(page, "btDBomGoodDelete_Click"));
            }
            Assert.False(TGoodsAttachManage.isGoodCodeHasAttachGoodCode("G-TREE-1"));
        }

        [Fact]
        public void PickersOfMaterialsListTheGoodsUsedAsMaterials()
        {
            PutGoodInBase("G-PKM-1", "拣选主件", 0m);
            PutGoodInBase("G-PKM-2", "拣选物料", 0m);
            SaveMaterial("G-PKM-1", "G-PKM-2", 1m);
            // frmGoodsBomAttachAdd 与 frmGoodsLoadAdd 载入时的物品列表
            string[] listed = new TGoodsManage().GetGoodsDataHasGoodAttachDGV(Project).Rows.Cast<System.Data.DataRow>().Select(r => r["GoodCode"].ToString()).ToArray();
            // The list must hold the good used as a material but not the main good that uses it.
            Assert.Contains("G-PKM-2", listed);
            Assert.DoesNotContain("G-PKM-1", listed);
        }

        [Fact]
        public void DeletingAGoodUsedAsAMaterialRemovesItFromItsMainGood()
        {
            PutGoodInBase("G-DMAT-1", "删物料主件", 0m);
            PutGoodInBase("G-DMAT-2", "删物料件", 0m);
            // G-DMAT-2 is used as a material of G-DMAT-1 before it is deleted from the goods list.
            SaveMaterial("G-DMAT-1", "G-DMAT-2", 1m);
            using (JXC.Forms.frmGoodsDisp page = Opened(new JXC.Forms.frmGoodsDisp()))
            {
                Field<ToolStripTextBox>(page, "toolStripTextBox1").Text = "删物料件";
                Call(page, "toolFind_Click");
                DataGridView grid = Field<DataGridView>(page, "dgv");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "G-DMAT-2").Cells[0];
                AnsweringYes(() => Call(page, "toolDelG_Click"));
            }
            Assert.Null(new TGoodsManage().GetGoodDataAllInfo("G-DMAT-2"));
            // Deleting the material good must also remove its link from the main good's material
            // list.
            Assert.Empty(new TGoodsAttachManage().GetGoodsAttachDataByGoodCode("G-DMAT-1", Project).Rows);
        }

        [Fact]
        public void ImportingAFileAddsItsGoodsWithStockRows()
        {
            // Project G10I gets its own warehouse and category, and the imported goods must end up
            // with stock rows in that warehouse, as the two rows asserted below show.
            string ck = new TBaseManage().CreateCode();
            TDBManager.ExeSQL("insert into T_BaseManage(Code,Name,ProjectCode,Type) values(@c,'导入仓','G10I','0')", new[] { "@c" }, new object[] { ck }, null);
            new TGoodFenLei { FenLeiNO = new TGoodFenLeiManage().CreateCode(), FenLeiName = "导入分类", ProjectCode = "G10I", ParentID = "" }.Add();
            string file = System.IO.Path.GetTempFileName();
            // The file has a nine-column header and two goods rows, with barcodes IM-001 and
            // IM-002, written in TConst.OutputEncoding.
            System.IO.File.WriteAllText(file, "备注,条码,名称,数量,单位,附件名,附件型号,附件重量,附件颜色\n导入甲,IM-001,导入物品甲,1,个,,,,\n导入乙,IM-002,导入物品乙,1,件,,,,\n", TConst.OutputEncoding);
            using (JXC.Forms.frmGoodImport form = new JXC.Forms.frmGoodImport())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(new TProject { ProjectCode = "G10I", ProjectName = "导入账套" });
                form.Show();
                Application.DoEvents();
                // “选择文件”对话框选中的文件
                Field<DataGridView>(form, "dgv").DataSource = TCUtil.ReadCsvFileToDataTable(file);
                Application.DoEvents();
                // Saving asks for confirmation before it imports, and the timer answers Yes.
                AnsweringYes(() => Call(form, "cmdSave_Click"));
            }
            TGoodsManage manage = new TGoodsManage();
            // ExistsGoodTiaoMa looks for the barcode within the given project.
            Assert.True(manage.ExistsGoodTiaoMa("IM-001", "G10I"));
            Assert.True(manage.ExistsGoodTiaoMa("IM-002", "G10I"));
            System.Data.DataTable offered = manage.GetGoodsDataForSelectWithoutPriceForDGV(ck);
            Assert.Equal(2, offered.Rows.Count);
        }

        // 导入文件中同组的后一行成为前一行的附件，附件数量取该行的“数量”列
        [Fact]
        public void ImportingAFileTakesTheAttachmentQuantityFromTheFile()
        {
            string ck = new TBaseManage().CreateCode();
            TDBManager.ExeSQL("insert into T_BaseManage(Code,Name,ProjectCode,Type) values(@c,'导入仓','G10J','0')", new[] { "@c" }, new object[] { ck }, null);
            new TGoodFenLei { FenLeiNO = new TGoodFenLeiManage().CreateCode(), FenLeiName = "导入分类", ProjectCode = "G10J", ParentID = "" }.Add();
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "备注,条码,名称,数量,单位,附件名,附件型号,附件重量,附件颜色\n导入主,IM-101,导入主件,1,台,,,,\n导入附,IM-102,导入附件,3,个,,,,\n", TConst.OutputEncoding);
            using (JXC.Forms.frmGoodImport form = new JXC.Forms.frmGoodImport())
            {
                form.SetUserInfo(Admin());
                form.SetProjectInfo(new TProject { ProjectCode = "G10J", ProjectName = "导入账套" });
                form.Show();
                Application.DoEvents();
                Field<DataGridView>(form, "dgv").DataSource = TCUtil.ReadCsvFileToDataTable(file);
                Application.DoEvents();
                AnsweringYes(() => Call(form, "cmdSave_Click"));
            }
            // The attachment table is joined to T_Good twice, once for the main good and once for
            // the attached good, both found by barcode. Exactly one link is expected, holding 3
            // from the 数量 column of the second row.
            System.Data.DataTable attach = TDBManager.GetDataTable("select a.GoodAttachGoodNum from 张 a join T_Good m on m.gNo = a.GoodCode join T_Good c on c.gNo = a.GoodAttachGoodCode where m.gTiaoMa = 'IM-101' and c.gTiaoMa = 'IM-102' and a.ProjectCode = 'G10J'");
            Assert.Single(attach.Rows);
            Assert.Equal(3m, Convert.ToDecimal(attach.Rows[0][0]));
        }

        // 委外出库、入库按 BOM 展开（getBomDataToSingalGoodDataForBomAddNew，一次读全部物料关系）：
        // 2 套主件，物料乙自有物料丙，得到物料甲 2×3、物料丙 2×2×4
        [Fact]
        public void BomExpandsInMemoryToItsSingleMaterials()
        {
            // Only the attachment links are written, with quantities stored as text; no goods rows
            // are needed for the expansion.
            foreach (string[] link in new[] { new[] { "G-EXP-M", "G-EXP-1", "3" }, new[] { "G-EXP-M", "G-EXP-2", "2" }, new[] { "G-EXP-2", "G-EXP-3", "4" } })
            {
                new TGoodAttach { gGoodCode = link[0], gGoodAttachGoodCode = link[1], gGoodAttachGoodNum = link[2], gGoodAttachIsOK = "1", ProjectCode = Project, gIsCaiGou = "是", gSupplyNo = "" }.Add();
            }
            // G-EXP-2 has materials of its own, so it is replaced by G-EXP-3 and does not appear
            // itself. Amounts come back with two decimals, 6.00 and 16.00, and are sorted so that
            // row order does not matter.
            System.Data.DataTable parts = new TGoodsAttachManage().getBomDataToSingalGoodDataForBomAddNew("G-EXP-M", Project, "", 2m);
            Assert.Equal(new[] { "G-EXP-1|6.00", "G-EXP-3|16.00" }, parts.Rows.Cast<System.Data.DataRow>().Select(r => r["gGoodAttachCode"] + "|" + r["gAttachAmount"]).OrderBy(x => x).ToArray());
        }

        // 库存预警按型号查找、未选仓库：与其他查找一样带限制时间与上架各列
        [Fact]
        public void WarningSearchByModelWithoutAWarehouseHasTheColumnsOfTheOtherSearches()
        {
            // Project G10X holds only this good, and its model is set to XH-77 by SQL.
            PutGoodInBase("G-XH-1", "型号预警物品", 1m, "G10X");
            TDBManager.ExeSQL("update T_Good set gSizeGuiGe='XH-77' where gNo='G-XH-1'");
            TGoodsManage manage = new TGoodsManage();
            System.Data.DataTable byName = manage.GetGoodPageDataForWaring("", TSearchDataType.SearchName, "型号预警", "", "", "", "", "", "", "", false, "G10X", true, 1, 20);
            // The model value goes in the fifth search string, which SearchXingHao reads.
            System.Data.DataTable byModel = manage.GetGoodPageDataForWaring("", TSearchDataType.SearchXingHao, "", "", "", "", "XH-77", "", "", "", false, "G10X", true, 1, 20);
            Assert.Equal("G-XH-1", byModel.Rows.Cast<System.Data.DataRow>().Single()["货品编号"]);
            // The model search must return the same column names, in the same order, as the name
            // search.
            Assert.Equal(byName.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName), byModel.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
        }
    }
}
