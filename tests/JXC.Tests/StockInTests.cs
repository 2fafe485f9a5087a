using System;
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
    /// 采购入库：frmRukuAddNum 录入明细，frmRuku 保存(不需审核、不付款)，frmRukuUpdate 修改，frmRukuManage 查询。
    /// </summary>
    public class StockInTests
    {
        private const string Project = "001";
        private const string Base = "R01";

        public StockInTests()
        {
            TestDb.Ensure();
        }

        // 入库单要选一个供应商(frmSupplyAdd 新增的)
        private static string AddSupplier(string name)
        {
            TSupply supply = new TSupply { sSupplyName = name, ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            supply.sNO = new TSupplyManage().CreateCode();
            supply.Add();
            return supply.sNO;
        }

        // 明细行 + 单据头 + 库存增加，与 frmRuku.DoAdd 的顺序相同
        private static string AddStockIn(string goodCode, decimal num, decimal price, string danhao)
        {
            string supplyNo = AddSupplier("入库供应商" + goodCode);
            TBaseGoodNum.SetGoodNumNew(Base, goodCode, 0, Project);
            string code = new TRukuManage().CreateCGCode();
            string date = System.DateTime.Now.ToString(TConst.Date_Format_Date);
            TRukuGood line = new TRukuGood { rgCode = code, rgGoodCode = goodCode, rgGoodDate = date, rgGoodMemo = "", rgGoodBuyPrice = price, Rate = 1, rgGoodNum = num, rgGoodZongJia = num * price, rgGoodIsOk = TConst.GoodIsNotOk, ProjectCode = Project, BatchNo = "", rgGoodIsCaigou = TConst.GoodIsCaigou, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" };
            line.Add();

            TRuku ruku = new TRuku { rCode = code, rDanhao = danhao, rDate = date, rMemo = "", rShenHeDate = TDate.getNowDateTime(), rShenHeMark = TConst.ShenHeMARK, rShenHeUser = "admin", jingbanren = "admin", rSupplyNo = supplyNo, rBaseNo = Base, rTuihuoMark = TConst.UnTuihuoMark, rIsCaigou = TConst.IsCaigou, rUpdateDate = TDate.getNowDateTime(), rUpdateUser = "admin", rZongJia = num * price, ProjectCode = Project, Rate = 1 };
            TDBTransation.BeginTransation();
            Assert.True(ruku.Add() > 0);
            new TRukuGood { rgCode = code, rgGoodDate = date }.UpdateRukuDate();
            TGoodsManage.SetGoodCurrentNum(goodCode, num);
            TBaseGoodNum.SetGoodNum(Base, goodCode, num, Project);
            TDBTransation.CommitTransation();
            return code;
        }

        private static T SRukuField<T>(frmSRuku form, string name)
        {
            return (T)typeof(frmSRuku).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // frmOtherRukuAddNum 新增的一行(其他出库的数量存为负数)
        private static void AddOtherLine(string code, string goodCode, decimal num, decimal price)
        {
            new TOtherRukuGood { rgCode = code, rgGoodCode = goodCode, rgGoodDate = DateTime.Now.ToString(TConst.Date_Format_Date), rgGoodMemo = "", rgGoodNum = num, rgGoodBuyPrice = price, rgGoodZongJia = num * price, rgGoodIsOk = TConst.GoodIsNotOk, rgGoodIsCaigou = TConst.GoodIsNotCaigou, ProjectCode = Project, Rate = 1, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
        }

        // frmOtherRuku(stRuku)：录入的明细(tOtherRukuGood)出现在表格里，合计是各行总价；
        // 保存后库存按第 0 列(物品)和第 7 列(数量)增加
        [Fact]
        public void OtherStockInShowsItsLinesAndSavingRaisesTheStock()
        {
            string store = SalesTests.AddStore("其他入库仓");
            TBaseGoodNum.SetGoodNumNew(store, "QT-G1", 1m, Project);
            TBaseGoodNum.SetGoodNumNew(store, "QT-G2", 0m, Project);
            TBumen dept = new TBumen { dName = "其他入库部", dContactName = "", dPhone = "", dMemo = "", ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" };
            TDBTransation.BeginTransation();
            dept.dNO = new TBumenManage().CreateCode();
            dept.Add();
            TDBTransation.CommitTransation();
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmOtherRuku form = new frmOtherRuku())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.SetInfo(new TOtherRuku { rShenHeMark = TConst.UnShenHeMark, rTuihuoMark = TConst.UnTuihuoMark });
                form.Show();
                Application.DoEvents();
                string code = SRukuField<Label>(form, "lblCode").Text;
                AddOtherLine(code, "QT-G1", 5m, 2m);
                AddOtherLine(code, "QT-G2", 1m, 3m);
                typeof(frmSRuku).GetMethod("LoadGoodsData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });

                DataGridView grid = SRukuField<DataGridView>(form, "dgvGoods");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(13m, SRukuField<NumericUpDown>(form, "numZongJia").Value);

                SRukuField<ComboBox>(form, "cmbCangKu").SelectedIndex = SRukuField<System.Collections.ArrayList>(form, "m_CangKu").IndexOf(store);
                SRukuField<ComboBox>(form, "cmbBumen").SelectedIndex = SRukuField<System.Collections.ArrayList>(form, "m_Bumen").IndexOf(dept.dNO);
                ComboBox pep = SRukuField<ComboBox>(form, "cmbJingBanRen");
                pep.SelectedIndex = pep.Items.Add("admin");
                string said = SalesTests.Answer(DialogResult.Yes, () => typeof(frmSRuku).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                Assert.True(grid.Rows.Count == 0, said);
            }
            Assert.Equal(6m, TBaseGoodNum.GetGoodNum(store, "QT-G1"));
            Assert.Equal(1m, TBaseGoodNum.GetGoodNum(store, "QT-G2"));
        }

        // frmPreRuku(tsmiPreRuku)：录入的行在表格里；保存的预入库单在 frmPreRukuManage(tsmiPreRukuSum)的列表里
        [Fact]
        public void PreStockInSavedInTheFormIsListedInItsManager()
        {
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            string code;
            using (frmPreRuku form = new frmPreRuku())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                form.Show();
                Application.DoEvents();
                code = PreField<Label>(form, "lblCode").Text;
                foreach (string good in new[] { "YR-G1", "YR-G2" })
                {
                    new TPreRukuGood { rgCode = code, rgGoodCode = good, rgGoodDate = DateTime.Now.ToString(TConst.Date_Format_Date), rgGoodMemo = "", rgGoodNum = 2m, rgGoodNumSrc = 2m, rgGoodIsCaigou = TConst.GoodIsCaigou, rgGoodIsOk = TConst.GoodIsNotOk, rgGoodBuyPrice = 0m, rgGoodZongJia = 0m, ProjectCode = Project, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin" }.Add();
                }
                typeof(frmPreRuku).GetMethod("fill", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { code });
                Assert.Equal(2, PreField<DataGridView>(form, "dgvPriceSetItemsList").Rows.Count);

                PreField<TextBox>(form, "txtSupplyNo").Text = "GYS-YR";
                ComboBox person = PreField<ComboBox>(form, "cbSetPerson");
                person.SelectedIndex = person.Items.Add("admin");
                string said = SalesTests.Answer(DialogResult.Yes, () => typeof(frmPreRuku).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                Assert.NotEqual(code, PreField<Label>(form, "lblCode").Text);
            }
            System.Data.DataTable list = TPreRukuManage.GetPreRukuPageData(true, Project, "", TSearchDataType.Refresh, "", "", "", "", 1, 50);
            Assert.Contains(list.Rows.Cast<System.Data.DataRow>(), r => r[0].ToString() == code && r[4].ToString() == "GYS-YR");
            Assert.Equal("GYS-YR", TPreRukuManage.GetPreRukuDataByCode(code, true).rSupplyNo);
            Assert.Equal(2, TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(code).Rows.Count);
        }

        private static T PreField<T>(frmPreRuku form, string name)
        {
            return (T)typeof(frmPreRuku).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // frmGoodsLoad 保存的进料单(T_Load 一个主物品 + rgGood 附属物料行)；frmGoodsLoadManage 按仓库列出，
        // 读回单据并显示物料行
        [Fact]
        public void GoodsLoadDocumentIsListedWithItsMaterialLines()
        {
            string store = SalesTests.AddStore("进料仓");
            string code = new TLoadManage().CreateCode();
            string date = DateTime.Now.ToString(TConst.DateFormat);
            TLoad load = new TLoad { rCode = code, rDanhao = "JL-1", rDate = date, rMemo = "", rSupplyNo = "", rShenHeDate = TDate.getNowDateTime(), rShenHeMark = TConst.ShenHeMARK, rShenHeUser = "admin", jingbanren = "admin", rBaseNo = store, rUpdateDate = TDate.getNowDateTime(), rUpdateUser = "admin", ProjectCode = Project, Rate = 1m, GoodCode = "JL-P", GoodNum = 3m, rIsCaigou = TConst.IsCaigou, rTuihuoMark = TConst.UnTuihuoMark };
            TDBTransation.BeginTransation();
            load.Add();
            foreach (string material in new[] { "JL-M1", "JL-M2" })
            {
                new TLoadGood { rgGoodCode = material, rgCode = code, rgGoodDate = date, rgGoodIsOk = TConst.GoodIsOk, rgGoodIsCaigou = load.rIsCaigou, UpdateDate = TDate.getNowDateTime(), UpdateUser = "admin", ProjectCode = Project, Rate = 1m, rgGoodNum = 6m, rgGoodMemo = "" }.Add();
            }
            TDBTransation.CommitTransation();

            TLoadManage manage = new TLoadManage();
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.Refresh, store, "", "", date, date, Project));
            System.Data.DataTable page = manage.GetPageData(TSearchDataType.Refresh, store, "", "", date, date, Project, 1, 20);
            Assert.Equal(code, page.Rows[0][0].ToString());
            Assert.Equal("JL-P", page.Rows[0][1].ToString());
            Assert.Equal(3m, decimal.Parse(page.Rows[0][2].ToString()));
            Assert.Equal("进料仓", manage.GetLoadData(code).BaseName);
            Assert.Equal(2, new TLoadGoodsManage().GetLoadGoodsDataByCodeForDGV(code, true).Rows.Count);
        }

        [Fact]
        public void SavedStockInIsReadBackAndRaisesTheStock()
        {
            string code = AddStockIn("RK-G1", 4m, 2.5m, "D-RK1");
            TRuku read = new TRukuManage().GetRukuData(code, true);
            Assert.Equal(10m, read.rZongJia);
            Assert.Equal("D-RK1", read.rDanhao);
            Assert.Equal("入库供应商RK-G1", read.SupplyName);
            Assert.Equal(Base, read.rBaseNo);
            Assert.Equal(4m, TBaseGoodNum.GetGoodNum(Base, "RK-G1"));
        }

        // frmRukuSum(StockInSummaryMenu)：按供应商和日期段列出入库单
        [Fact]
        public void StockInSummaryListsTheSuppliersStockIns()
        {
            string code = AddStockIn("RK-S1", 2m, 3m, "D-RK-SUM");
            TRuku ruku = new TRukuManage().GetRukuData(code, true);
            string date = System.DateTime.Now.ToString("yyyy-MM-dd");
            System.Data.DataTable list = new TRukuManage().GetRkAllDataForDGV(ruku.rSupplyNo, date, date);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(code, list.Rows[0][0].ToString());
            Assert.Equal(6m, decimal.Parse(list.Rows[0][3].ToString()));
        }

        [Fact]
        public void ChangingAStockInRewritesItsHeader()
        {
            string code = AddStockIn("RK-G2", 1m, 1m, "D-RK2");
            TRukuManage manage = new TRukuManage();
            TRuku ruku = manage.GetRukuData(code, true);
            ruku.rMemo = "改过";
            ruku.rZongJia = 3m;
            ruku.rUpdateDate = TDate.getNowDateTime();
            ruku.rUpdateUser = "admin";
            Assert.True(ruku.Update() > 0);

            TRuku read = manage.GetRukuData(code, true);
            Assert.Equal("改过", read.rMemo);
            Assert.Equal(3m, read.rZongJia);
        }

        [Fact]
        public void SearchingByDanhaoFindsTheStockIn()
        {
            string code = AddStockIn("RK-G3", 1m, 1m, "D-RK-FIND");
            TRukuManage manage = new TRukuManage();
            System.Data.DataTable page = manage.GetPageData(TSearchDataType.SearchDanhao, true, Base, "", "RK-FIND", "", "", Project, 1, 20);
            Assert.Equal(1, page.Rows.Count);
            Assert.Equal(code, page.Rows[0][0].ToString());
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.SearchDanhao, true, Base, "", "RK-FIND", "", "", Project));
        }
    }
}
