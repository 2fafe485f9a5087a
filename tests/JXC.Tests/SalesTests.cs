/*
 * Exercises sales, sales returns and issue slips against the test database, either through the
 * models or through the real WinForms windows. The helpers write goods, stores, lines and headers
 * through the models, in the same order the forms save them. The form tests open a window, reach
 * its private controls and handlers by reflection, and let a timer answer the message boxes the
 * handlers raise. Each test reads stock through TBaseGoodNum.GetGoodNum before and after a save,
 * so that the expected counts can be traced from a starting 10 units.
 */
using System;
using System.Data;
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
    /// 销售：frmXiaoshouAddNum 录入明细，frmXiaoshou 保存(不需审核)，frmXiaoshouUpdate 修改，frmXiaoshouManage 查询。
    /// </summary>
    public class SalesTests
    {
        /// <summary>
        /// Project is the account book every helper and form here is given. Base is the store used
        /// whenever a test does not create its own.
        /// </summary>
        private const string Project = "001";
        private const string Base = "X01";

        public SalesTests()
        {
            // xUnit builds a new instance for every test, so the database is prepared before each
            // test touches any model.
            TestDb.Ensure();
        }

        // 明细行 + 单据头 + 库存减少，与 frmXiaoshou 保存的顺序相同
        private static string AddSale(string goodCode, decimal num, decimal price, string customer = "C1")
        {
            // Sets the good's stock in Base to 10 before the sale. A sale of 3 therefore always
            // leaves 7, whatever earlier tests did to the same code.
            TBaseGoodNum.SetGoodNumNew(Base, goodCode, 10m, Project);
            // The line and the header below share this code, and the code is the only thing that
            // ties them together.
            string code = new TXiaoshouManage().CreateXSCode();
            string date = System.DateTime.Now.ToString(TConst.DateFormatStr);
            // The line is written first, outside the transaction, and still marked GoodIsNotOk.
            // Its total is num * price, for example 3 × 2 = 6.
            TXiaoShouGood line = new TXiaoShouGood { xCode = code, xGoodCode = goodCode, xGoodLeibie = "", xGoodSellPrice = price, Rate = 1, xGoodNum = num, xGoodZongJia = num * price, xGoodDate = date, xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, ProjectCode = Project, xGoodIsXiaoshou = TConst.GoodIsXiaoshou, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" };
            line.Add();

            // The header repeats num * price as its total, so read-back tests can compare xZongJia
            // with the line. ShenHeMARK stores the sale as already approved, as a save with
            // approval turned off would.
            TXiaoShou sale = new TXiaoShou { xCode = code, xDanhao = "", xDate = date, xMemo = "", xShenHeDate = TDate.getNowDateTime(), xShenHeMark = TConst.ShenHeMARK, xShenHeUser = "admin", jingbanren = "admin", xCustomerNo = customer, xCustomerName = "客户", xIsXiaoshou = TConst.IsXiaoshou, xTuihuoMark = TConst.UnTuihuoMark, xUpdateDate = TDate.getNowDateTime(), xUpdateUser = "admin", xZongJia = num * price, xBaseNo = Base, ProjectCode = Project, Rate = 1 };
            // The header insert, the line date rewrite and both stock decrements commit together.
            // Stock falls by num both in the good's current count and in the per-store count.
            TDBTransation.BeginTransation();
            // Add returns the number of rows written, so zero means the header is missing.
            Assert.True(sale.Add() > 0);
            // Rewrites the line date for this code through a model that carries only xCode and
            // xGoodDate.
            new TXiaoShouGood { xCode = code, xGoodDate = date }.UpdateXiaoshouDate();
            TGoodsManage.SetGoodCurrentNum(goodCode, -num);
            TBaseGoodNum.SetGoodNum(Base, goodCode, -num, Project);
            TDBTransation.CommitTransation();
            return code;
        }

        /// <summary>
        /// Looks the field up on the object's own runtime type, so private fields of base classes
        /// are not found. A wrong name makes GetField return null, and the call then throws
        /// NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// args must match the private method's parameters. An exception thrown inside the method
        /// arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        // 窗体里的确认框(TMsgBox)由计时器按 answer 关掉；返回出现过的提示文字
        internal static string Answer(DialogResult answer, Action act)
        {
            // The text of every box is collected here, and the caller uses it as the failure
            // message of its asserts.
            System.Text.StringBuilder seen = new System.Text.StringBuilder();
            // act runs its own modal loop, so this timer ticks on the UI thread every 50 ms while
            // a box is showing.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Only a modal form whose type name contains "MessageBox" is answered; any
                    // other dialog is left open.
                    if (f.Modal && f.GetType().Name.Contains("MessageBox"))
                    {
                        foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                        {
                            if (fi.FieldType == typeof(string))
                            {
                                // Every private string field is recorded, each followed by '|',
                                // because the box keeps its text in an unnamed field.
                                seen.Append(fi.GetValue(f)).Append('|');
                            }
                        }
                        // Setting DialogResult on a modal form ends its ShowDialog, and act
                        // continues as if the user had chosen answer.
                        f.DialogResult = answer;
                        // One box is answered per tick, so a box opened by the answer waits for
                        // the next tick.
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // The timer is stopped even when act throws, so it cannot go on closing boxes
                // during later tests.
                timer.Stop();
                timer.Dispose();
            }
            return seen.ToString();
        }

        // frmBaseAdd 新增的仓库
        internal static string AddStore(string name)
        {
            TBase store = new TBase { bBaseName = name, bPhone = "", bAddress = "", bContactName = "", bMemo = "", ProjectCode = Project, bUpdateDate = TDate.getNowDateTime(), bUpdateUser = "admin" };
            TDBTransation.BeginTransation();
            // The store code is generated inside the transaction, just before Add, in the same
            // order as the store form.
            store.bNo = new TBaseManage().CreateCode();
            store.Add();
            TDBTransation.CommitTransation();
            // The generated bNo is returned because PutGood and the store combo lookups need the
            // code, not the name.
            return store.bNo;
        }

        private static void PutGood(string code, string name, decimal stock, string store = Base)
        {
            // Writes the good straight to T_Good with the code as both gNo and gTiaoMa, a fixed
            // spec and unit, and the starting stock as gCurrentNum. The names array and the values
            // array pair up by position.
            TDBManager.ExeSQL("insert into T_Good(gNo,gTiaoMa,gName,gLeiBie,gDanWei,gBaseNo,ProjectCode,gCurrentNum) values(@no,@no,@name,'规格X','个',@base,@p,@n)",
                new[] { "@no", "@name", "@base", "@p", "@n" }, new object[] { code, name, store, Project, stock }, null);
            // Gives the per-store table the same amount, so the global count and the store count
            // start equal (10 and 10 here).
            TBaseGoodNum.SetGoodNumNew(store, code, stock, Project);
        }

        // frmXiaoshouAddNum 新增的一行(销售或领用)
        private static void AddLine(string code, string goodCode, decimal num, decimal price, bool isSale)
        {
            // isSale chooses the sale or the issue flag. The line is stored as not complete and
            // outside any transaction, so the save or approval under test is what marks it done.
            new TXiaoShouGood { xCode = code, xGoodCode = goodCode, xGoodLeibie = "", xGoodSellPrice = price, Rate = 1, xGoodNum = num, xGoodZongJia = num * price, xGoodDate = DateTime.Now.ToString(TConst.DateFormatStr), xGoodMemo = "", xGoodIsOk = TConst.GoodIsNotOk, ProjectCode = Project, xGoodIsXiaoshou = isSale ? TConst.GoodIsXiaoshou : TConst.GoodIsNotXiaoshou, BatchNo = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
        }

        // frmXiaoshou(销售 SalesMenu / 退货 SalesReturnMenu)：打开窗体，录入两行(frmXiaoshouAdd 写的行)，
        // 刷新表格，选仓库、客户、经办人，点保存并确认
        private static string SaveThroughSalesForm(string tuihuoMark, string store, string good, string customerName, decimal num1, decimal num2, out decimal total, out string said)
        {
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmXiaoshou form = new frmXiaoshou())
            {
                // A header carrying only xTuihuoMark is enough to put the form into sale mode or
                // return mode.
                form.SetInfo(new TXiaoShou { xTuihuoMark = tuihuoMark });
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                // DoEvents lets the form's load handling run before lblCode is read.
                Application.DoEvents();
                string code = Field<Label>(form, "lblCode").Text;
                // The prices are 3 and 0.5. For a sale of 2 and 4 the grid total is 2×3 + 4×0.5 =
                // 8. For a return of -1 and -2 it is -3 + -1 = -4.
                AddLine(code, good + "1", num1, 3m, true);
                AddLine(code, good + "2", num2, 0.5m, true);
                // Reloads dgvDetail from the database, which is the only way the lines written by
                // AddLine reach the grid.
                Call(form, "getOneCodeGoodDetail", code);

                DataGridView grid = Field<DataGridView>(form, "dgvDetail");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(good + "1", grid.Rows[0].Cells[0].Value.ToString());
                Assert.Equal("销售物品甲", grid.Rows[0].Cells["品名"].Value.ToString());
                // Column 10 holds the quantity that the save subtracts from stock.
                Assert.Equal(num1, decimal.Parse(grid.Rows[0].Cells[10].Value.ToString()));
                // The total is read before saving because a successful save empties the grid.
                total = Field<NumericUpDown>(form, "number1").Value;

                // cangkuNameList holds store codes in the same order as the combo items. A store
                // that is not listed gives IndexOf -1, which leaves no store selected.
                Field<ComboBox>(form, "cbxIndex").SelectedIndex = Field<System.Collections.ArrayList>(form, "cangkuNameList").IndexOf(store);
                // A fresh customer is created for each call. It is handed to the form as code +
                // splitMark + name, the form that SetCustomerCode takes.
                TCustomer customer = new TCustomer { sSupplyName = customerName, sPhone = "", ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin", sFenLeiNo = "", AreaNo = "", innerNo = "" };
                customer.sNO = new TCustomerManage().CreateCode();
                TDBTransation.BeginTransation();
                customer.Add();
                TDBTransation.CommitTransation();
                Call(form, "SetCustomerCode", customer.sNO + TConst.splitMark + customer.sSupplyName);
                ComboBox jingbanren = Field<ComboBox>(form, "txtjingbanren");
                // Items.Add returns the new item's index, so this line both adds "admin" and
                // selects it.
                jingbanren.SelectedIndex = jingbanren.Items.Add("admin");
                // The save asks for confirmation, and the answer is Yes. said keeps the box text
                // for the failure message below.
                said = Answer(DialogResult.Yes, () => Call(form, "btnSave_Click", form, EventArgs.Empty));
                // An emptied grid is the form's sign that the save went through.
                Assert.True(grid.Rows.Count == 0, said);
                return code;
            }
        }

        // 销售单：表格合计是各行总价；保存后单据头带客户和仓库名，库存按第 10 列(数量)减少
        [Fact]
        public void SalesFormSavesASaleAndLowersTheStock()
        {
            string store = AddStore("销售仓");
            PutGood("XS-F1", "销售物品甲", 10m, store);
            PutGood("XS-F2", "销售物品乙", 10m, store);
            decimal total;
            string said;
            // Both goods start at 10. After a sale of 2 and 4 they should read 8 and 6, with a
            // total of 8.
            string code = SaveThroughSalesForm(TConst.UnTuihuoMark, store, "XS-F", "销售客户甲", 2m, 4m, out total, out said);

            // 2 × 3 + 4 × 0.5 = 8, taken from the form's total box.
            Assert.Equal(8m, total);
            TXiaoShou saved = new TXiaoshouManage().GetOneXiaoshouData(code, true);
            Assert.Equal(8m, saved.xZongJia);
            Assert.Equal("销售客户甲", saved.CustomerName);
            Assert.Equal("销售仓", saved.BaseName);
            Assert.Equal(8m, TBaseGoodNum.GetGoodNum(store, "XS-F1"));
            Assert.Equal(6m, TBaseGoodNum.GetGoodNum(store, "XS-F2"));
            // 保存按表格最后一列(行号)把每行标为完成
            Assert.Equal(0L, TDBManager.GetDataTable("select count(*) from T_XiaoShouGood where xCode=@c and xGoodIsOk<>@ok", new[] { "@c", "@ok" }, new object[] { code, TConst.GoodIsOk }, null).Rows[0][0]);

            // 商品选择(frmXiaoshouAdd)未预载商品时：品名框按品名查，货号框按货号查
            TDBManager.ProjectCodeis = "'" + Project + "'";
            // Setting Text fires the picker's filter straight away, so each Single sees the
            // filtered list and fails on zero matches or on more than one.
            using (frmXiaoshouAdd picker = new frmXiaoshouAdd())
            {
                // The picker gets the saved sale's code, store and return mark, with no goods
                // loaded in advance.
                picker.setInfo(new TXiaoShou { xCode = code, xBaseNo = store, xTuihuoMark = TConst.UnTuihuoMark }, "销售仓", true, true);
                picker.Show();
                Application.DoEvents();
                DataGridView goods = Field<DataGridView>(picker, "dgvGoodsForBeiHuo");
                Field<TextBox>(picker, "textBoxGoodName").Text = "物品甲";
                Assert.Equal("XS-F1", goods.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value.ToString());
                Field<TextBox>(picker, "textBoxHuohao").Text = "XS-F2";
                Assert.Equal("XS-F2", goods.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value.ToString());
            }
        }

        // frmXiaoshou 删除选中行：按表格最后一列(行号)删除，只删选中的那一行
        [Fact]
        public void SalesFormDeletesTheSelectedLine()
        {
            PutGood("XS-L1", "销售物品甲", 10m);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmXiaoshou form = new frmXiaoshou())
            {
                form.SetInfo(new TXiaoShou { xTuihuoMark = TConst.UnTuihuoMark });
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                string code = Field<Label>(form, "lblCode").Text;
                // Both lines use the same good. Only the last grid column, the line number, tells
                // them apart.
                AddLine(code, "XS-L1", 1m, 1m, true);
                AddLine(code, "XS-L1", 2m, 1m, true);
                Call(form, "getOneCodeGoodDetail", code);
                DataGridView grid = Field<DataGridView>(form, "dgvDetail");
                // The selection is cleared first, and row 1 is made both current and selected, so
                // that the delete can only pick the second line.
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[1].Cells[0];
                grid.Rows[1].Selected = true;
                // The key of row 0 is kept so the test can check that the surviving row is that
                // line.
                string kept = grid.Rows[0].Cells[grid.Columns.Count - 1].Value.ToString();
                // The handler asks for confirmation, and the answer is Yes. The asserts require
                // that exactly one row remains and that it is row 0.
                string said = Answer(DialogResult.Yes, () => Call(form, "M_ClearAll_Event", form, EventArgs.Empty));
                Assert.True(grid.Rows.Count == 1, said);
                Assert.Equal(kept, grid.Rows[0].Cells[grid.Columns.Count - 1].Value.ToString());
            }
        }

        // 销售退货单：行数量为负(frmXiaoshouAdd 的固定数量录入)，保存后库存增加，单据记为退货
        [Fact]
        public void SalesReturnFormSavesAndRaisesTheStock()
        {
            string store = AddStore("退货仓");
            PutGood("XS-R1", "销售物品甲", 10m, store);
            PutGood("XS-R2", "销售物品乙", 10m, store);
            decimal total;
            string said;
            // Negative quantities make the save raise stock: 10 - (-1) = 11 and 10 - (-2) = 12.
            // The grid total is -1×3 + -2×0.5 = -4.
            string code = SaveThroughSalesForm(TConst.TuihuoMark, store, "XS-R", "退货客户乙", -1m, -2m, out total, out said);

            Assert.Equal(-4m, total);
            // The return mark of the saved header must read back as the string "1".
            Assert.Equal("1", new TXiaoshouManage().GetOneXiaoshouData(code, true).xTuihuoMark);
            Assert.Equal(11m, TBaseGoodNum.GetGoodNum(store, "XS-R1"));
            Assert.Equal(12m, TBaseGoodNum.GetGoodNum(store, "XS-R2"));
        }

        // frmLingyong：领用单的明细(领用清单号)在表格里，合计是各行总价，保存时按第 10 列(数量)扣库存。
        // 保存本身停在 TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(由隐藏字符串拼成的 SQL)，这里不点保存。
        [Fact]
        public void IssueFormShowsItsLinesWithTotal()
        {
            PutGood("LY-F1", "领用物品甲", 10m);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmLingyong form = new frmLingyong())
            {
                form.SetInfo(new TXiaoShou { xTuihuoMark = TConst.UnTuihuoMark });
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                string code = Field<Label>(form, "lbxcode").Text;
                // false writes issue lines rather than sale lines: 3 × 2 and 1 × 2.
                AddLine(code, "LY-F1", 3m, 2m, false);
                AddLine(code, "LY-F1", 1m, 2m, false);
                // GetDetailInfo reloads dataGrid1 from the database for this code.
                Call(form, "GetDetailInfo", code);

                DataGridView grid = Field<DataGridView>(form, "dataGrid1");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("LY-F1", grid.Rows[0].Cells[0].Value.ToString());
                Assert.Equal(3m, decimal.Parse(grid.Rows[0].Cells[10].Value.ToString()));
                // 3 × 2 + 1 × 2 = 8 in the form's total box.
                Assert.Equal(8m, Field<NumericUpDown>(form, "nudZongJia").Value);
            }
        }

        // frmLingyong 保存停在 TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(隐藏字符串拼成的 SQL)：
        // 出错的语句回滚整个保存，单据头和库存都不留下，也没有未结束的事务
        [Fact]
        public void FailedIssueSaveLeavesNothingBehind()
        {
            string store = AddStore("领用仓");
            PutGood("LY-X1", "领用物品丙", 10m, store);
            // The department has to exist so that mBumenArrayList can give cboBeizhu an index for
            // "BM-LX".
            new TBumen { dNO = "BM-LX", dName = "领用部门", ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" }.Add();
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmLingyong form = new frmLingyong())
            {
                form.SetInfo(new TXiaoShou { xTuihuoMark = TConst.UnTuihuoMark });
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                string code = Field<Label>(form, "lbxcode").Text;
                AddLine(code, "LY-X1", 3m, 2m, false);
                Call(form, "GetDetailInfo", code);
                // Store and department are chosen by their index in the form's code lists, which
                // follow the combo order.
                Field<ComboBox>(form, "cboCangKu").SelectedIndex = Field<System.Collections.ArrayList>(form, "mCangkuArrayList").IndexOf(store);
                Field<ComboBox>(form, "cboBeizhu").SelectedIndex = Field<System.Collections.ArrayList>(form, "mBumenArrayList").IndexOf("BM-LX");
                ComboBox pep = Field<ComboBox>(form, "cboPep");
                pep.SelectedIndex = pep.Items.Add("admin");
                // The save confirmation is answered Yes, and every box shown along the way is
                // collected in said.
                string said = Answer(DialogResult.Yes, () => Call(form, "SaveDanJu_Click", form, EventArgs.Empty));

                // The grid still holds its line, so the save did not get as far as clearing it.
                Assert.Equal(1, Field<DataGridView>(form, "dataGrid1").Rows.Count);
                // No header was written for the code.
                Assert.Null(new TXiaoshouManage().GetOneXiaoshouData(code, false));
                // Stock is still the starting 10.
                Assert.Equal(10m, TBaseGoodNum.GetGoodNum(store, "LY-X1"));
                // The test expects the commit to return false, meaning the failed save left no
                // transaction open.
                Assert.False(TDBTransation.CommitTransation(), said);
                Assert.Contains("448068", said);
            }
        }

        // frmLingyong 保存的单据头和库存变动(部门记在 xCustomerNo)；frmLingyongSum 按部门+仓库列出领用单和领用物品，frmLingyongDetail 按日期段列出
        [Fact]
        public void SavedIssueLowersTheStockAndIsListedByDepartment()
        {
            PutGood("LY-S1", "领用物品乙", 10m);
            string code = new TXiaoshouManage().CreateLYCode();
            string date = DateTime.Now.ToString(TConst.DateFormatStr);
            AddLine(code, "LY-S1", 4m, 1.5m, false);
            // An issue keeps its department in xCustomerNo and is flagged NotXiaoshou. Its total
            // is 4 × 1.5 = 6.
            TXiaoShou issue = new TXiaoShou { xCode = code, xDanhao = "", xDate = date, xMemo = "", xShenHeDate = TDate.getNowDateTime(), xShenHeMark = TConst.ShenHeMARK, xShenHeUser = "admin", jingbanren = "admin", xCustomerNo = "BM-LY", xIsXiaoshou = TConst.NotXiaoshou, xTuihuoMark = TConst.UnTuihuoMark, xUpdateDate = TDate.getNowDateTime(), xUpdateUser = "admin", xZongJia = 6m, xBaseNo = Base, ProjectCode = Project, Rate = 1 };
            TDBTransation.BeginTransation();
            Assert.True(issue.Add() > 0);
            // Stock falls in both counts: 10 - 4 = 6.
            TGoodsManage.SetGoodCurrentNum("LY-S1", -4m);
            TBaseGoodNum.SetGoodNum(Base, "LY-S1", -4m, Project);
            TDBTransation.CommitTransation();
            Assert.Equal(6m, TBaseGoodNum.GetGoodNum(Base, "LY-S1"));

            // The four-argument lookup filters by date range, store and department. It must return
            // exactly this slip.
            DataTable slips = new TXiaoshouManage().GetLyAllDataForDGV(date, date, Base, "BM-LY");
            Assert.Equal(1, slips.Rows.Count);
            Assert.Equal(code, slips.Rows[0]["xCode"].ToString());
            // frmLingyongDetail：本账套日期段内的单据
            Assert.Contains(new TXiaoshouManage().GetLyAllDataForDGV(date, date, Project).Rows.Cast<DataRow>(), r => r["xCode"].ToString() == code);
            // The goods list filters by department, store and date range. It must give one row
            // carrying the slip code and the good's name.
            DataTable goods = new TXiaoshouGoodsManage().GetOneBumenOneBaseAllLingyongGoodsDataForDGV("BM-LY", Base, date, date);
            Assert.Equal(1, goods.Rows.Count);
            Assert.Equal(code, goods.Rows[0]["领用清单号"].ToString());
            Assert.Equal("领用物品乙", goods.Rows[0]["品名"].ToString());
        }

        // 改一行：frmXiaoshouManage(mnuXiaoShouChuKu)按单号查出销售单，选明细行点编辑，frmDanJuGoodEdit 改数量和单价；
        // 按表格最后一列(行号)找到这一行，行和单据总价一起改，库存按单据的仓库减少(列表的仓库选的是全部)。
        // frmXiaoshou/frmLingyong 的改行按行号+仓库找同一行
        [Fact]
        public void SalesManagerChangesTheSelectedLine()
        {
            PutGood("XS-E1", "销售物品甲", 10m);
            // PutGood sets 10 and AddSale sells 3, so the stock is 7 and the line total is 3 × 2 =
            // 6 before the edit.
            string code = AddSale("XS-E1", 3m, 2m);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmXiaoshouManage form = new frmXiaoshouManage())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                // Query type 2 together with the code in BktnDHao must bring back exactly this
                // sale's single line in dgv2.
                Field<ToolStripComboBox>(form, "tscbQueryType").SelectedIndex = 2;
                Field<ToolStripTextBox>(form, "BktnDHao").Text = code;
                Call(form, "tlbtnSearch_Click", form, EventArgs.Empty);
                DataGridView lines = Field<DataGridView>(form, "dgv2");
                Assert.Equal(1, lines.Rows.Count);
                // The last column is the line key, which is used later to fetch the line.
                string guid = lines.Rows[0].Cells[lines.Columns.Count - 1].Value.ToString();

                // The edit dialog is an ordinary form, which Answer ignores, so a second timer
                // polls for it. It stops itself on the first visible dialog so the dialog is
                // edited only once, sets quantity 4 and price 5, clicks OK and closes it.
                Timer edit = new Timer { Interval = 50 };
                edit.Tick += (o, e) =>
                {
                    frmDanJuGoodEdit dlg = Application.OpenForms.OfType<frmDanJuGoodEdit>().FirstOrDefault(f => f.Visible);
                    if (dlg != null)
                    {
                        edit.Stop();
                        Field<NumericUpDown>(dlg, "txCurrentNum").Value = 4m;
                        Field<NumericUpDown>(dlg, "txPrice").Value = 5m;
                        Call(dlg, "btOK_Click", dlg, EventArgs.Empty);
                        dlg.Close();
                    }
                };
                edit.Start();
                // Runs the edit, with OK answering any message box shown around it.
                string said = Answer(DialogResult.OK, () => Call(form, "BtnEditGoods_Click", form, EventArgs.Empty));
                edit.Dispose();
                // The line total and the header total both become 4 × 5 = 20.
                Assert.Equal(20m, decimal.Parse(lines.Rows[0].Cells["销售总价"].Value.ToString()));
                Assert.Equal(20m, new TXiaoshouManage().GetOneXiaoshouData(code, true).xZongJia);
                // The edit subtracts only the change in quantity from the sale's store: 7 - (4 -
                // 3) = 6.
                Assert.Equal(6m, TBaseGoodNum.GetGoodNum(Base, "XS-E1"));

                // The lookup by key and store returns the line with that store's stock, 6. The
                // same key with a store that does not exist returns null.
                TXiaoShouGood line = TXiaoshouGoodsManage.GetXiaoShouGoodByID(guid, Base);
                Assert.True(line != null, said);
                Assert.Equal(guid, line.xGuid);
                Assert.Equal(code, line.xCode);
                Assert.Equal(6m, decimal.Parse(line.GoodStorageNum));
                Assert.Null(TXiaoshouGoodsManage.GetXiaoShouGoodByID(guid, "X-NONE"));
            }
        }

        // 未审核的单据头(审核开启时保存的，仓库记在单据头)
        private static void AddUnapprovedHead(string code, decimal total, bool isSale)
        {
            // The approval date and user are empty and the mark is UnShenHeMark. Only the header
            // is written, so stock stays untouched until approval.
            TXiaoShou head = new TXiaoShou { xCode = code, xDanhao = "", xDate = DateTime.Now.ToString(TConst.DateFormatStr), xMemo = "", xShenHeDate = "", xShenHeMark = TConst.UnShenHeMark, xShenHeUser = "", jingbanren = "admin", xCustomerNo = "C1", xCustomerName = "客户", xIsXiaoshou = isSale ? TConst.IsXiaoshou : TConst.NotXiaoshou, xTuihuoMark = TConst.UnTuihuoMark, xUpdateDate = TDate.getNowDateTime(), xUpdateUser = "admin", xZongJia = total, xBaseNo = Base, ProjectCode = Project, Rate = 1 };
            TDBTransation.BeginTransation();
            Assert.True(head.Add() > 0);
            TDBTransation.CommitTransation();
        }

        // frmLingyongAdd(IssueMenu → frmLingyong → 新增明细)：换行时数量框取该行的 销售数量(不显示价格时去掉两列后在第 8 列)，
        // 修改数量按它比较，改写这一行和表格里的数量
        [Fact]
        public void IssueAddFormChangesTheQuantityOfTheSelectedLine()
        {
            PutGood("LY-Q1", "领用物品甲", 10m);
            PutGood("LY-Q2", "领用物品乙", 10m);
            string code = new TXiaoshouManage().CreateLYCode();
            AddLine(code, "LY-Q1", 3m, 2m, false);
            AddLine(code, "LY-Q2", 1m, 2m, false);
            // Two lines, 3 × 2 and 1 × 2, under an unapproved issue header with a total of 8.
            AddUnapprovedHead(code, 8m, false);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmLingyongAdd form = new frmLingyongAdd())
            {
                // The last argument false runs the form without prices, which changes the column
                // where the quantity sits.
                form.setInfo(new TXiaoShou { xCode = code, xBaseNo = Base, xTuihuoMark = TConst.UnTuihuoMark, xDate = DateTime.Now.ToString(TConst.DateFormatStr) }, "仓库", false);
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(form, "dgvLingyongHad");
                NumericUpDown box = Field<NumericUpDown>(form, "nudNumberAdded");
                // Loading and moving to row 1 happen inside Answer so any box they raise is
                // answered. The row change must fill the quantity box with row 1's quantity, 1.
                string said = Answer(DialogResult.OK, () =>
                {
                    Call(form, "dataGridViewInfo_goodadded", code);
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                });
                Assert.True(box.Value == 1m, said);

                box.Value = 2m;
                // The update compares the box value 2 with the row's 1 and rewrites both the
                // stored line and the grid cell.
                said = Answer(DialogResult.OK, () => Call(form, "btn_update_Click", form, EventArgs.Empty));
                string guid = grid.Rows[1].Cells[grid.Columns.Count - 1].Value.ToString();
                Assert.True(TXiaoshouGoodsManage.GetXiaoShouGoodByID(guid, Base).xGoodNum == 2m, said);
                Assert.Equal(2m, decimal.Parse(grid.Rows[1].Cells["销售数量"].Value.ToString()));
            }
        }

        // 销售审核(cmdXiaoshouShenHeManageHavePrice → frmXiaoshouShenHeManageNoPrice，审核)：数量取 NoPrice 明细的第 1 列，
        // 按它扣单据仓库的库存和现存量，行标为完成，单据记为已审核
        [Fact]
        public void SalesApprovalLowersTheStockOfTheSale()
        {
            PutGood("XS-H1", "审核物品甲", 10m);
            string code = new TXiaoshouManage().CreateXSCode();
            // A line of 3 × 2 under an unapproved header of 6. Stock stays at 10 until approval.
            AddLine(code, "XS-H1", 3m, 2m, true);
            AddUnapprovedHead(code, 6m, true);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmXiaoshouShenHeManageNoPrice form = new frmXiaoshouShenHeManageNoPrice())
            {
                form.SetInfo(true, true);
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                DataGridView list = Field<DataGridView>(form, "dgvMainList");
                // Selects the row whose first cell is this code. Single fails if the list shows
                // the code zero times or twice.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == code).Cells[0];
                string said = Answer(DialogResult.Yes, () => Call(form, "btnShenHe_Click", form, EventArgs.Empty));

                // Approval takes 3 from the store: 10 - 3 = 7.
                Assert.True(TBaseGoodNum.GetGoodNum(Base, "XS-H1") == 7m, said);
                // The global count was also set to 10 by PutGood, so it must read 7 as well.
                Assert.Equal(7m, decimal.Parse(TDBManager.GetDataTable("select gCurrentNum from T_Good where gNo='XS-H1'").Rows[0][0].ToString()));
                Assert.Equal(TConst.ShenHeMARK, TDBManager.GetDataTable("select xShenHeMark from TXiaoShou where xCode=@c", new[] { "@c" }, new object[] { code }, null).Rows[0][0].ToString());
                // Every line of the sale must be marked complete after approval.
                Assert.Equal(0L, TDBManager.GetDataTable("select count(*) from T_XiaoShouGood where xCode=@c and xGoodIsOk<>@ok", new[] { "@c", "@ok" }, new object[] { code, TConst.GoodIsOk }, null).Rows[0][0]);
            }
        }

        // frmGoodDSum 按货号查出货明细：货号带引号(O'Neil 式)的销售行照样查出，数量取负
        [Fact]
        public void GoodsDetailFindsTheSaleOfACodeWithAQuote()
        {
            // The good code contains an apostrophe, and AddSale stores it through the models
            // unchanged.
            string code = AddSale("XS-O'N2", 2m, 3m);
            string date = DateTime.Now.ToString(TConst.DateFormatStr);
            // Exactly one row for this code and date must come back. Its quantity is outgoing and
            // shown negative with two decimals, "-2.00".
            DataRow row = Assert.Single(new TXiaoshouGoodsManage().GetAllGoodsDataForDGV("XS-O'N2", date, date).Rows.Cast<DataRow>());
            Assert.Equal(code, row["单号"].ToString());
            Assert.Equal("-2.00", row["数量"].ToString());
        }

        // frmGoodDSum 按货号 + 仓库查出货明细：仓库代码是文字，货号带引号，销售行记在销售数量下
        [Fact]
        public void GoodsDetailOfAStoreFindsTheSaleOfACodeWithAQuote()
        {
            AddSale("XS-O'N8", 2m, 3m);
            string date = DateTime.Now.ToString(TConst.DateFormatStr);
            // The overload with a store and an account book must also find the single line and
            // show a sold quantity of 2.
            DataRow row = Assert.Single(new TXiaoshouGoodsManage().GetAllGoodsDataForDGV("XS-O'N8", date, date, Base, Project).Rows.Cast<DataRow>());
            Assert.Equal("XS-O'N8", row["原条码"].ToString());
            Assert.Equal(2m, decimal.Parse(row["销售数量"].ToString()));
        }

        // 客户销售统计：客户代码带引号，按货号合计数量和总价
        [Fact]
        public void CustomerSalesSumFindsACustomerCodeWithAQuote()
        {
            // The customer code contains an apostrophe. The per-good sum must give 3 units and 3 ×
            // 2 = 6.
            AddSale("XS-C5", 3m, 2m, "O'Neil-5");
            string date = DateTime.Now.ToString(TConst.DateFormatStr);
            DataRow row = Assert.Single(new TXiaoshouGoodsManage().GetOneCustomerAllXiaoshouGoodsTypeNum("O'Neil-5", date, date).Rows.Cast<DataRow>());
            Assert.Equal("XS-C5", row["货号"].ToString());
            Assert.Equal(3m, decimal.Parse(row["出货数量"].ToString()));
            Assert.Equal(6m, decimal.Parse(row["总价"].ToString()));
        }

        // frmGoodDSum 按货号 + 仓库 + 日期合计销售数量：货号带引号
        [Fact]
        public void SoldQuantityOfACodeWithAQuoteIsSummed()
        {
            AddSale("XS-O'N7", 4m, 1m);
            string date = DateTime.Now.ToString(TConst.DateFormatStr);
            // The date-range sum for one code in Base must be 4.
            DataTable sum = new TXiaoshouGoodsManage().GetOneXiaoshouGoodsAllGoodNum("XS-O'N7", Base, date, date);
            Assert.Equal(4m, decimal.Parse(sum.Rows[0]["数量"].ToString()));
        }

        [Fact]
        public void SavedSaleIsReadBackAndLowersTheStock()
        {
            // 3 × 2 = 6 as the total, and stock 10 - 3 = 7.
            string code = AddSale("XS-G1", 3m, 2m);
            TXiaoShou read = new TXiaoshouManage().GetOneXiaoshouData(code, true);
            Assert.Equal(6m, read.xZongJia);
            Assert.Equal("C1", read.xCustomerNo);
            Assert.Equal(Base, read.xBaseNo);
            Assert.Equal(7m, TBaseGoodNum.GetGoodNum(Base, "XS-G1"));
        }

        // frmXiaoshouManage 删除：先删单据头，按 GetXiaoshouGoodNum 的(物品, 数量)把库存加回，再删明细
        [Fact]
        public void DeletingASaleInTheManagerGivesItsStockBack()
        {
            string code = AddSale("XS-D1", 3m, 2m);
            Assert.Equal(7m, TBaseGoodNum.GetGoodNum(Base, "XS-D1"));
            TDBTransation.BeginTransation();
            // The header goes first. GetXiaoshouGoodNum can still read the lines because they are
            // deleted last.
            Assert.True(new TXiaoShou { xCode = code }.Delete() > 0);
            DataTable lines = new TXiaoshouGoodsManage().GetXiaoshouGoodNum(code);
            Assert.Equal(1, lines.Rows.Count);
            for (int i = 0; i < lines.Rows.Count; i++)
            {
                // Each row gives the good code in column 0 and the quantity in column 1. Adding
                // the quantity back restores 7 + 3 = 10.
                decimal num = decimal.Parse(lines.Rows[i][1].ToString());
                TGoodsManage.SetGoodCurrentNum(lines.Rows[i][0].ToString(), num);
                TBaseGoodNum.SetGoodNum(Base, lines.Rows[i][0].ToString(), num, Project);
            }
            // The lines are removed only after their quantities have been returned to stock.
            new TXiaoShouGood { xCode = code }.DeleteOnlyXiaohouCode();
            TDBTransation.CommitTransation();

            Assert.Equal(10m, TBaseGoodNum.GetGoodNum(Base, "XS-D1"));
            Assert.Null(new TXiaoshouManage().GetOneXiaoshouData(code, true));
            Assert.Equal(0, new TXiaoshouGoodsManage().GetXiaoshouGoodsByxCodeForDGV(code, true).Rows.Count);
        }

        // frmXiaoshouSum：本账套日期段内的销售单，和各单的销售物品
        [Fact]
        public void SalesSummaryListsTheSaleAndItsGoods()
        {
            string code = AddSale("XS-S1", 2m, 5m);
            string date = DateTime.Now.ToString(TConst.DateFormatStr);
            DataTable slips = new TXiaoshouManage().GetDefineProjectCodeXsAllDataForDGV(date, date, Project);
            // The summary must list this sale together with the customer name that AddSale gave
            // it.
            Assert.Contains(slips.Rows.Cast<DataRow>(), r => r["xCode"].ToString() == code && r["CustomerName"].ToString() == "客户");
            DataTable goods = new TXiaoshouGoodsManage().GetDefineProjectCodeAllXiaoshouGoodsDataForDGV(date, date, Project);
            DataRow line = goods.Rows.Cast<DataRow>().Single(r => r["销售清单号"].ToString() == code);
            Assert.Equal("XS-S1", line["货号"].ToString());
            // The line total is 2 × 5 = 10.
            Assert.Equal(10m, decimal.Parse(line["销售总价"].ToString()));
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
            // Update writes the changed memo and total back over the same code.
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
            // The last 8 characters of the code are used as the search text, so the search must
            // match on part of the code.
            string part = code.Substring(code.Length - 8);
            // Page 1 with 20 rows per page. The count method must agree with the page's single
            // row.
            System.Data.DataTable page = manage.GetPageData(TSearchDataType.SearchDanhao, true, Base, "", part, "", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(code, page.Rows[0][0].ToString());
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.SearchDanhao, true, Base, "", part, "", "", Project));
            // 销售报表(frmXiaoshouManageNoPrice，不显示价格的默认)：同一张单去掉金额，备注留着
            page = manage.GetPageDataNoPrice(TSearchDataType.SearchDanhao, true, Base, "", part, "", "", Project, 1, 20);
            // The no-price report keeps only the code, date, customer name and memo columns, in
            // that order.
            Assert.Equal(new[] { "xCode", "xDate", "CustomerName", "xMemo" }, page.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            Assert.Equal(code, page.Rows[0][0].ToString());
        }
    }
}
