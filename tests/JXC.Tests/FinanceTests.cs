using System;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 日常收支(yDaily)、发票(faPiao)、应付(JXC_YingFu)、应收(JXC_YingShou)：各一次写入、一次经 Manage 类读回。
    /// </summary>
    public class FinanceTests
    {
        private const string Project = "001";

        public FinanceTests()
        {
            TestDb.Ensure();
        }

        // 表单的保存：事务内写入，出错时回滚，免得留下未提交的事务
        internal static void InTransaction(Action save)
        {
            TDBTransation.BeginTransation();
            try
            {
                save();
                TDBTransation.CommitTransation();
            }
            catch
            {
                TDBTransation.RollBackTransation();
                throw;
            }
        }

        internal static string AddSupplier(string name)
        {
            TSupplyManage manage = new TSupplyManage();
            TSupply supply = new TSupply { sSupplyName = name, sPhone = "", ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            supply.sNO = manage.CreateCode();
            InTransaction(() => supply.Add());
            return supply.sNO;
        }

        // frmDailyAdd 新增：CreateCode，事务内 Add 和操作日志；账户名由账户编号取得
        [Fact]
        public void DailyEntryIsWrittenAndReadBackWithItsAccountName()
        {
            string account = new TAccountManage().CreateCode();
            new TAccount { dNO = account, dName = "日常账户", dAccountNumber = "", dMemo = "", ProjectCode = Project, dUpdateUser = "admin", dUpdateDate = "2026-12-13", CreateUser = "admin", CreateDate = "2026-12-13" }.Add();
            TDailyManage manage = new TDailyManage();
            TDaily daily = new TDaily { yCode = manage.CreateCode(), yName = "RC-1", yShuoMing = "", yDate = "2026-12-13 10:00", yJingBanUser = "admin", yMemo = "", yleibie = "支出", yZong = -45.5m, yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin", yType = "差旅", ProjectCode = Project, AccountNo = account };
            InTransaction(() =>
            {
                daily.Add();
                TLogHelper.LogInfo("admin", "frmDailyAdd", Project, daily.yCode, TConst.LogActionNameInsert, "0");
            });

            Assert.True(manage.Exists(daily.yCode));
            TDaily read = TDailyManage.GetDailyData(daily.yCode);
            Assert.Equal(-45.5m, read.yZong);
            Assert.Equal("差旅", read.yType);
            Assert.Equal("日常账户", read.AccountName);
        }

        // frmFPAdd 新增：供应商发票，读回时名称来自供应商
        [Fact]
        public void SupplierInvoiceIsWrittenAndReadBackWithTheSupplierName()
        {
            string supplier = AddSupplier("开票供应商");
            TFaPiaoManage manage = new TFaPiaoManage();
            TFaPiao invoice = new TFaPiao { fNo = manage.CreateCode(), fDate = "2026-12-13", fHaoMa = "FP-001", fZong = 300m, fType = "增值税", fJingbanren = "admin", fMemo = "", ProjectCode = Project, fCSNo = supplier, fIsSupply = "是" };
            InTransaction(() => invoice.Add());

            Assert.True(manage.Exists(invoice.fNo));
            TFaPiao read = TFaPiaoManage.GetSupplyFaPiaoData(invoice.fNo);
            Assert.Equal("开票供应商", read.Name);
            Assert.Equal("FP-001", read.fHaoMa);
            Assert.Equal(300m, read.fZong);
        }

        // frmKuanYingfuAdd 新增：yName 是供应商编号
        [Fact]
        public void PayableIsWrittenAndReadBackWithTheSupplierName()
        {
            string supplier = AddSupplier("应付供应商");
            TYingfuManage manage = new TYingfuManage();
            TYingFu payable = new TYingFu { yCode = manage.CreateCode(), yDate = "2026-12-13", yJingBanUser = "admin", yMemo = "", yZong = 88m, yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin", ProjectCode = Project, yName = supplier };
            InTransaction(() => payable.Add());

            Assert.True(manage.Exists(payable.yCode));
            TYingFu read = TYingfuManage.GetYingFuData(payable.yCode);
            Assert.Equal("应付供应商", read.SupplyName);
            Assert.Equal(88m, read.yZong);
            Assert.Equal(supplier, read.yName);
        }

        // frmKuanYingshouAdd 新增：yName 是客户编号
        [Fact]
        public void ReceivableIsWrittenAndReadBackWithTheCustomerName()
        {
            TCustomerManage customers = new TCustomerManage();
            TCustomer customer = new TCustomer { sSupplyName = "应收客户", sPhone = "", ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin", sFenLeiNo = "", AreaNo = "", innerNo = "" };
            customer.sNO = customers.CreateCode();
            InTransaction(() => customer.Add());

            TYingshouManage manage = new TYingshouManage();
            TYingShou receivable = new TYingShou { yCode = manage.CreateCode(), yDate = "2026-12-13", yJingBanUser = "admin", yMemo = "", yZong = 66m, yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin", ProjectCode = Project, yName = customer.sNO };
            InTransaction(() => receivable.Add());

            Assert.True(manage.Exists(receivable.yCode));
            TYingShou read = TYingshouManage.GetYingShouData(receivable.yCode);
            Assert.Equal("应收客户", read.CustomerName);
            Assert.Equal(66m, read.yZong);
        }
    }
}
