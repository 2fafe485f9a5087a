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
    /// 物品：frmGoodsDisp 的查询。
    /// </summary>
    public class GoodsTests
    {
        private const string Project = "001";
        private const string Base = "B01";

        public GoodsTests()
        {
            TestDb.Ensure();
        }

        // TGood.Add, Update and Delete write "JXC.T_Good" (given SQL for another database), which
        // SQLite cannot reach, so the good is put in place directly and the search runs through
        // the program's own Manage class.
        private static void PutGood(string code, string name)
        {
            TDBManager.ExeSQL("insert into T_Good(gNo,gTiaoMa,gName,gBaseNo,ProjectCode,gCurrentNum,gLowNum,ghighnum,gBuyPrice,gSellPrice,gShangqijieyu,gWeight,gSize,gSubWeight,gWaiPeiBi,gFenLeiNo) values(@no,@no,@name,@base,@p,1,0,0,1,2,0,0,0,0,0,'')",
                new[] { "@no", "@name", "@base", "@p" }, new object[] { code, name, Base, Project }, null);
        }

        // frmGoodsAdd 保存后为每个仓库写一条库存(TBaseGoodNum.SetGoodNumNew)，登录后 frmMain 记下账套
        private static void PutGoodInBase(string code, string name, decimal num)
        {
            PutGood(code, name);
            TBaseGoodNum.SetGoodNumNew(Base, code, num, Project);
            using (frmMain main = new frmMain())
            {
                main.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
            }
        }

        private static TUser Admin()
        {
            bool ok;
            return new TUserManage().UserLogin("admin", "0", Project, out ok);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        private static void Call(object o, string name, params object[] args)
        {
            if (args.Length == 0)
            {
                args = new object[] { o, EventArgs.Empty };
            }
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void SearchingByNameFindsTheGoodAndCountsIt()
        {
            PutGood("G-SEARCH-1", "搜寻物品丁");
            TGoodsManage manage = new TGoodsManage();
            System.Data.DataTable page = manage.GetGoodPageData(TSearchDataType.SearchName, "寻物品", "", "", "", "", "", "", "", Project, true, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(1, manage.GetGoodPageDataRecordCount(TSearchDataType.SearchName, "寻物品", "", "", "", "", "", "", "", Project));
        }

        [Fact]
        public void GoodsListRowsStartWithTheGoodsCodeAndTheItemReadsItsCategoryName()
        {
            string fenlei = new TGoodFenLeiManage().CreateCode();
            new TGoodFenLei { FenLeiNO = fenlei, FenLeiName = "列表分类", ProjectCode = Project, ParentID = "" }.Add();
            PutGood("G-LIST-1", "列表物品");
            TDBManager.ExeSQL("update T_Good set gFenLeiNo=@f where gNo='G-LIST-1'", new[] { "@f" }, new object[] { fenlei }, null);
            TGoodsManage manage = new TGoodsManage();
            System.Data.DataTable page = manage.GetGoodPageData(TSearchDataType.SearchName, "列表物品", "", "", "", "", "", "", "", Project, true, 1, 20);
            Assert.Equal("G-LIST-1", page.Rows[0][0].ToString());
            TGood good = manage.GetGoodDataAllInfo("G-LIST-1");
            Assert.Equal("列表分类", good.gFenLeiName);
            Assert.Equal(fenlei, good.gFenLeiNo);
        }

        [Fact]
        public void PickersOfferTheGoodInItsWarehouseAndTheDoubleClickLookupFindsIt()
        {
            PutGoodInBase("G-PICK-1", "拣选物品", 0m);
            TGoodsManage manage = new TGoodsManage();
            // 入库/其他入库、销售、领用的选择列表：第 0 列是物品编码，新物品无库存也可入库
            foreach (System.Data.DataTable offered in new[] { manage.GetGoodsDataForRukuForSelectForDGV(Base), manage.GetGoodsDataForSRukuForSelectForDGV(Base), manage.GetGoodsDataForXiaoshouForSelectForDGV(Base), manage.GetGoodsDataForLingyongForSelectForDGV(Base) })
            {
                Assert.Contains("G-PICK-1", offered.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            }
            Assert.Empty(manage.GetGoodsDataForSRukuForSelectForDGV("OTHER-BASE").Rows);
            TGood good = TGoodsManage.GetGoodData("G-PICK-1", Base);
            Assert.Equal("拣选物品", good.gName);
            Assert.Null(TGoodsManage.GetGoodData("G-PICK-1", "OTHER-BASE"));
        }

        [Fact]
        public void StocktakingPickerShowsTheWarehouseStockInColumnSeven()
        {
            PutGoodInBase("G-PD-1", "盘点物品", 6m);
            System.Data.DataTable offered = new TGoodsManage().GetGoodsDataForSelectWithoutPriceForDGV(Base);
            System.Data.DataRow row = offered.Rows.Cast<System.Data.DataRow>().Single(r => r[0].ToString() == "G-PD-1");
            Assert.Equal(6m, decimal.Parse(row[7].ToString()));
        }

        [Fact]
        public void AGoodNoDocumentUsesCanBeDeletedAndOneOnAStockInLineCannot()
        {
            PutGood("G-DEL-1", "未用物品");
            PutGood("G-DEL-2", "已用物品");
            new TRukuGood { rgCode = "RK-DEL-2", rgGoodCode = "G-DEL-2", rgGoodDate = "2026-01-01", rgGoodMemo = "", rgGoodBuyPrice = 1m, Rate = 1, rgGoodNum = 1m, rgGoodZongJia = 1m, rgGoodIsOk = TConst.GoodIsNotOk, ProjectCode = Project, BatchNo = "", rgGoodIsCaigou = TConst.GoodIsCaigou, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
            TGoodsManage manage = new TGoodsManage();
            Assert.True(manage.CanDelete("G-DEL-1"));
            Assert.False(manage.CanDelete("G-DEL-2"));
        }

        [Fact]
        public void GoodsListSearchesByTheSearchBoxAndPages()
        {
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
                Assert.True(box.TextBox.Width >= 100);
                Set(page, "pageSize", 2);
                box.Text = "翻页物品";
                Call(page, "toolFind_Click");
                DataGridView grid = Field<DataGridView>(page, "dgv");
                Assert.Equal(new[] { "G-PAGE-1", "G-PAGE-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal("2", Field<ToolStripTextBox>(page, "txbTotalPageIndex").Text);
                Call(page, "toolnextpage_Click");
                Assert.Equal("G-PAGE-3", grid.Rows[0].Cells[0].Value.ToString());
                Assert.Equal("2", Field<ToolStripTextBox>(page, "txbGotoPageIndex").Text);
            }
        }

        [Fact]
        public void LowStockWarningListsAGoodBelowItsMinimum()
        {
            PutGoodInBase("G-LOW-1", "缺货物品", 2m);
            PutGoodInBase("G-LOW-2", "够货物品", 9m);
            TDBManager.ExeSQL("update T_Good set gLowNum=5 where gNo in ('G-LOW-1','G-LOW-2')");
            using (JXC.Forms.frmGoodDWarning page = new JXC.Forms.frmGoodDWarning())
            {
                page.SetUserInfo(Admin());
                page.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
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
                goods.CurrentCell = goods.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "G-QT-1").Cells[0];
                Field<NumericUpDown>(form, "nudCount").Value = 3;
                Call(form, "btnAdd_Click", form, null);
                Assert.True(new TOtherRukuGoodsManage().Exists("QTRK-G1", "G-QT-1"));
            }
        }
    }
}
