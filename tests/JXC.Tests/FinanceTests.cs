/*
 * Tests the finance side in two ways. Model objects are written and read back through their Manage
 * classes. Forms are opened, filled through private fields and clicked through their private
 * handlers with the Dialogs helpers, whose Answer returns the message texts a click shows. The
 * internal static helpers create suppliers, customers, accounts, receipts and payments, return the
 * new code or record, and are also called from other test classes. Writes made through
 * InTransaction roll back when they throw, and every form gets the admin user and project 001
 * before Show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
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
    /// 日常收支(yDaily)、发票(faPiao)、应付(JXC_YingFu)、应收(JXC_YingShou)：各一次写入、一次经 Manage 类读回；
    /// 收款单的列表、打印和删除，客户往来汇总，供应商付款合计，资金流水账。
    /// </summary>
    public class FinanceTests
    {
        private const string Project = "001";

        /// <summary>
        /// xUnit creates the class once per test, so this runs before every test.
        /// </summary>
        public FinanceTests()
        {
            TestDb.Ensure();
        }

        // 表单的保存：事务内写入，出错时回滚，免得留下未提交的事务
        internal static void InTransaction(Action save)
        {
            // Begin sits outside the try, so a failure to begin is not followed by a rollback. The
            // bare throw rethrows the original exception, so the test still fails with it.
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

        /// <summary>
        /// Creates a supplier in project 001 under a fresh code and returns that code for later
        /// writes that refer to the supplier.
        /// </summary>
        internal static string AddSupplier(string name)
        {
            TSupplyManage manage = new TSupplyManage();
            TSupply supply = new TSupply { sSupplyName = name, sPhone = "", ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin" };
            // The code is taken before the transaction starts, and only Add runs inside it.
            supply.sNO = manage.CreateCode();
            InTransaction(() => supply.Add());
            return supply.sNO;
        }

        // frmDailyAdd 新增：CreateCode，事务内 Add 和操作日志；账户名由账户编号取得
        [Fact]
        public void DailyEntryIsWrittenAndReadBackWithItsAccountName()
        {
            // The account is added outside a transaction. The daily entry refers to it only by
            // AccountNo, and the read-back AccountName comes through that link.
            string account = new TAccountManage().CreateCode();
            new TAccount { dNO = account, dName = "日常账户", dAccountNumber = "", dMemo = "", ProjectCode = Project, dUpdateUser = "admin", dUpdateDate = "2026-12-13", CreateUser = "admin", CreateDate = "2026-12-13" }.Add();
            TDailyManage manage = new TDailyManage();
            // An expense is stored with a negative yZong, here -45.5, and is read back with its
            // sign kept.
            TDaily daily = new TDaily { yCode = manage.CreateCode(), yName = "RC-1", yShuoMing = "", yDate = "2026-12-13 10:00", yJingBanUser = "admin", yMemo = "", yleibie = "支出", yZong = -45.5m, yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin", yType = "差旅", ProjectCode = Project, AccountNo = account };
            // Add and the log entry share one transaction, so a failing log call also undoes the
            // entry.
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
            // frmDaily 的列表：默认分页与按日期段分页都列出这一条
            Assert.Contains(manage.GetPageData(TSearchDataType.Refresh, "", "", "", Project, 1, 20).Select(), r => r[6].ToString() == daily.yCode);
            // The default page finds the code in column 6, while the date-interval page is read by
            // the yCode column name.
            Assert.Contains(manage.GetPageData(TSearchDataType.SearchDateInterval, "", "2026-12-13", "2026-12-14", Project, 1, 20).Select(), r => r["yCode"].ToString() == daily.yCode);
        }

        // frmFPAdd 新增：供应商发票，读回时名称来自供应商
        [Fact]
        public void SupplierInvoiceIsWrittenAndReadBackWithTheSupplierName()
        {
            string supplier = AddSupplier("开票供应商");
            TFaPiaoManage manage = new TFaPiaoManage();
            // fCSNo holds the supplier code, and read.Name is expected to carry the supplier's
            // name rather than that code.
            TFaPiao invoice = new TFaPiao { fNo = manage.CreateCode(), fDate = "2026-12-13", fHaoMa = "FP-001", fZong = 300m, fType = "增值税", fJingbanren = "admin", fMemo = "", ProjectCode = Project, fCSNo = supplier, fIsSupply = "是" };
            InTransaction(() => invoice.Add());

            Assert.True(manage.Exists(invoice.fNo));
            TFaPiao read = TFaPiaoManage.GetSupplyFaPiaoData(invoice.fNo);
            Assert.Equal("开票供应商", read.Name);
            Assert.Equal("FP-001", read.fHaoMa);
            Assert.Equal(300m, read.fZong);
        }

        // frmFPCaiGouSum 查询：所选供应商期内的发票，末行是金额合计；未选供应商时先提示
        [Fact]
        public void PurchaseInvoiceSummaryListsTheSuppliersInvoicesWithATotal()
        {
            string supplier = AddSupplier("汇总开票供应商");
            TFaPiaoManage manage = new TFaPiaoManage();
            foreach (decimal amount in new[] { 30m, 12.5m })
            {
                // Both invoices are dated Today, and each amount gives a distinct fHaoMa.
                TFaPiao invoice = new TFaPiao { fNo = manage.CreateCode(), fDate = Today, fHaoMa = "FPS-" + amount, fZong = amount, fType = "普通", fJingbanren = "admin", fMemo = "", ProjectCode = Project, fCSNo = supplier, fIsSupply = "是" };
                InTransaction(() => invoice.Add());
            }
            bool ok;
            // The using block disposes the form when the test ends, even after a failed assertion.
            using (frmFPCaiGouSum form = new frmFPCaiGouSum())
            {
                // UserLogin's project flag goes into ok and is not checked; the returned admin
                // user is passed straight to the form.
                form.SetUserInfo(new TUserManage().UserLogin("admin", "0", Project, out ok));
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                form.Show();
                Application.DoEvents();
                // With no supplier chosen, the click must show exactly one message and nothing
                // else.
                Assert.Equal(new[] { "供应商代码不能为空" }, Dialogs.Answer(() => Dialogs.Call(form, "tsbfyprint_Click", form, EventArgs.Empty)));

                Dialogs.Field<TextBox>(form, "tbSpreadCode").Text = "汇总开票供应商";
                // The name goes into tbSpreadCode and the supplier code into tbsupplynamenum, as
                // the form's fields stand.
                Dialogs.Field<TextBox>(form, "tbsupplynamenum").Text = supplier;
                Assert.Empty(Dialogs.Answer(() => Dialogs.Call(form, "tsbfyprint_Click", form, EventArgs.Empty)));
                // The grid's blank new row is skipped so that only data rows are counted.
                DataGridViewRow[] rows = Dialogs.Field<DataGridView>(form, "dgMain").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
                // There are three rows: the two invoices, then the total row last.
                Assert.Equal(3, rows.Length);
                Assert.Equal("合计", rows[2].Cells[0].Value.ToString());
                // Column 4 of the total row holds 30 + 12.5 = 42.5.
                Assert.Equal(42.5m, decimal.Parse(rows[2].Cells[4].Value.ToString()));
            }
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
            // SupplyName comes back as the supplier's name, while yName still holds its code.
            Assert.Equal("应付供应商", read.SupplyName);
            Assert.Equal(88m, read.yZong);
            Assert.Equal(supplier, read.yName);

            // frmKuanYingfu 按日期查询：起止日期 yyyy-MM-dd
            Assert.Equal(1, manage.GetPageDataRecordCount(TSearchDataType.SearchDateInterval, "", "2026-12-01", "2026-12-31", Project));
            // The count and the first row of page 1 (20 rows per page) both expect this payable to
            // be the only one in the interval.
            Assert.Equal(payable.yCode, manage.GetPageData(TSearchDataType.SearchDateInterval, "", "2026-12-01", "2026-12-31", Project, 1, 20).Rows[0]["yCode"].ToString());
        }

        // frmKuanYingshouAdd 新增：yName 是客户编号
        [Fact]
        public void ReceivableIsWrittenAndReadBackWithTheCustomerName()
        {
            TCustomerManage customers = new TCustomerManage();
            TCustomer customer = new TCustomer { sSupplyName = "应收客户", sPhone = "", ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin", sFenLeiNo = "", AreaNo = "", innerNo = "" };
            customer.sNO = customers.CreateCode();
            // The customer must exist before the receivable that names it is written.
            InTransaction(() => customer.Add());

            TYingshouManage manage = new TYingshouManage();
            TYingShou receivable = new TYingShou { yCode = manage.CreateCode(), yDate = "2026-12-13", yJingBanUser = "admin", yMemo = "", yZong = 66m, yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin", ProjectCode = Project, yName = customer.sNO };
            InTransaction(() => receivable.Add());

            Assert.True(manage.Exists(receivable.yCode));
            TYingShou read = TYingshouManage.GetYingShouData(receivable.yCode);
            Assert.Equal("应收客户", read.CustomerName);
            Assert.Equal(66m, read.yZong);
        }

        /// <summary>
        /// This is computed once, in yyyy-MM-dd, when the class is first used; the helpers below
        /// date their rows with it.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// opening becomes sShangQiJieYu, which the customer list shows in column 3.
        /// </summary>
        internal static string AddCustomer(string name, decimal opening)
        {
            TCustomerManage customers = new TCustomerManage();
            TCustomer customer = new TCustomer { sSupplyName = name, sPhone = "", ProjectCode = Project, sUpdateDate = TDate.getNowDateTime(), sUpdateUser = "admin", sFenLeiNo = "", AreaNo = "", innerNo = "", sShangQiJieYu = opening };
            customer.sNO = customers.CreateCode();
            InTransaction(() => customer.Add());
            return customer.sNO;
        }

        /// <summary>
        /// Unlike the other helpers, this one adds the account without InTransaction.
        /// </summary>
        internal static string AddAccount(string name)
        {
            string account = new TAccountManage().CreateCode();
            new TAccount { dNO = account, dName = name, dAccountNumber = "", dMemo = "", ProjectCode = Project, dUpdateUser = "admin", dUpdateDate = Today, CreateUser = "admin", CreateDate = Today }.Add();
            return account;
        }

        /// <summary>
        /// Returns the whole receipt so that tests can compare its code and amount with what the
        /// forms show.
        /// </summary>
        internal static TShouKuan AddReceipt(string customer, string account, decimal amount)
        {
            TShouKuan receipt = new TShouKuan { yCode = new TShoukuanManage().CreateCode(), yDate = Today, yName = customer, yZong = amount, AccountNo = account, yJingBanUser = "admin", yType = "", yMemo = "收款备注", ProjectCode = Project, yShenHeUser = "", yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin" };
            InTransaction(() => receipt.Add());
            return receipt;
        }

        internal static TFuKuan AddPayment(string supplier, string account, decimal amount)
        {
            TFuKuan payment = new TFuKuan { yCode = new TFukuanManage().CreateCode(), yDate = Today, yName = supplier, yZong = amount, AccountNo = account, yJingBanUser = "admin", yType = "", yMemo = "付款备注", ProjectCode = Project, yShenHeUser = "", yUpdateDate = TDate.getNowDateTime(), yUpdateUser = "admin" };
            InTransaction(() => payment.Add());
            return payment;
        }

        // frmKuanShou：列表里选中的收款单可打印（凭证参数取自该行），再删除
        [Fact]
        public void ReceiptInTheListIsPrintedAndDeleted()
        {
            // The customer and the account are created first, so the receipt names existing
            // records.
            TShouKuan receipt = AddReceipt(AddCustomer("收款客户", 0m), AddAccount("收款账户"), 120m);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmKuanShou form = new frmKuanShou())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                form.Show();
                Application.DoEvents();
                DataGridView list = Dialogs.Field<DataGridView>(form, "dgvList");
                // Column 1 of the list holds the receipt code. Setting CurrentCell picks the row
                // that the print and delete handlers act on.
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == receipt.yCode);
                list.CurrentCell = row.Cells[1];

                Dialogs.Answer(() => Dialogs.Call(form, "btnPrint_Click", form, EventArgs.Empty));
                // Printing opens a frmReport. The last open one is taken, and its paraTable is
                // read before Close.
                frmReport report = Application.OpenForms.OfType<frmReport>().Last();
                Hashtable printed = Dialogs.Field<Hashtable>(report, "paraTable");
                report.Close();
                Assert.Equal(receipt.yCode, printed["yCode"]);
                Assert.Equal(120m, printed["yZong"]);
                Assert.Equal("收款客户", printed["yName"]);
                // The AccountNo parameter carries the account name, and yName carries the customer
                // name, not their codes.
                Assert.Equal("收款账户", printed["AccountNo"]);

                List<string> shown = Dialogs.Answer(() => Dialogs.Call(form, "btnDelete_Click", form, EventArgs.Empty));
                // Exactly one message appears, the delete confirmation. The receipt being gone
                // afterwards shows that the delete went ahead.
                Assert.Equal(new[] { "确定要删除该单据吗？" }, shown);
            }
            Assert.False(new TShoukuanManage().Exists(receipt.yCode));
        }

        // frmKuanYingShouDetailAll 查询：期初欠款是客户列表的第 3 列；查询出错时先关闭等待画面再报错
        [Fact]
        public void CustomerTotalsReadTheOpeningBalanceAndReportErrorsAboveTheLoadingScreen()
        {
            string customer = AddCustomer("汇总客户", 500m);
            // GetCustomerDataForDGV lists the customer with its code in column 0 and the opening
            // balance 500 in column 3.
            DataRow listed = new TCustomerManage().GetCustomerDataForDGV(Project).Rows.Cast<DataRow>().First(r => r[0].ToString() == customer);
            Assert.Equal(500m, decimal.Parse(listed[3].ToString()));

            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmKuanYingShouDetailAll form = new frmKuanYingShouDetailAll())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                form.Show();
                Application.DoEvents();
                // 往来款合计(TWTOutManage.getOneCustomerDefineDateZong)的 SQL 在隐藏字符串里，这里总是出错
                List<bool> splashShown = new List<bool>();
                // The third argument is called with each message text and records whether the
                // loading screen is open at that moment.
                List<string> shown = Dialogs.Answer(() => Dialogs.Call(form, "btnS_Click", form, EventArgs.Empty), null, text => splashShown.Add(Dialogs.SplashOpen));
                Assert.Equal(2, shown.Count);
                // Two messages are expected, and the loading screen must already be closed when
                // the second one shows.
                Assert.False(splashShown[1]);
            }
        }

        // 供应商往来汇总(frmKuanYingFuDetailAll)的付款合计：付款单的金额
        [Fact]
        public void SupplierPaymentTotalIsThePaidAmount()
        {
            string supplier = AddSupplier("付款供应商");
            // The second payment has no account. The total 75 + 25 = 100 therefore holds only if
            // payments without an account are counted too.
            AddPayment(supplier, AddAccount("付款账户"), 75m);
            AddPayment(supplier, "", 25m);

            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmKuanYingFuDetailAll form = new frmKuanYingFuDetailAll())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                form.Show();
                Application.DoEvents();
                List<string> shown = Dialogs.Answer(() => Dialogs.Call(form, "btnRefreshDGV_Click", form, EventArgs.Empty));
                // The refresh must show exactly one message; its text is not checked.
                Assert.Single(shown);

                // The supplier's row is found by the code in column 0, and column 7 holds its
                // payment total.
                DataGridViewRow row = Dialogs.Field<DataGridView>(form, "dataGridViewDetailAll").Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == supplier);
                Assert.Equal(100m, decimal.Parse(row.Cells[7].Value.ToString()));
            }
        }

        // frmKuanLiuShui 查询：账户上的收款和付款都列出；有收付款的账户不能删除
        [Fact]
        public void CashJournalListsReceiptsAndPaymentsOfTheAccount()
        {
            string account = AddAccount("流水账户");
            TShouKuan receipt = AddReceipt(AddCustomer("流水客户", 0m), account, 90m);
            TFuKuan payment = AddPayment(AddSupplier("流水供应商"), account, 40m);
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmKuanLiuShui form = new frmKuanLiuShui())
            {
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                form.Show();
                Application.DoEvents();
                // The test relies on _ListAccountNo listing account codes in the order of the
                // combo box items. A missing code gives IndexOf -1 and leaves nothing selected.
                ArrayList accounts = Dialogs.Field<ArrayList>(form, "_ListAccountNo");
                Dialogs.Field<ComboBox>(form, "cboAccount").SelectedIndex = accounts.IndexOf(account);
                Assert.Empty(Dialogs.Answer(() => Dialogs.Call(form, "btnSearch_Click", form, EventArgs.Empty)));

                DataTable rows = (DataTable)Dialogs.Field<DataGridView>(form, "dgvList").DataSource;
                // The receipt must come before the payment, matched by dMakeNo.
                Assert.Equal(new[] { receipt.yCode, payment.yCode }, rows.Rows.Cast<DataRow>().Select(r => r["dMakeNo"].ToString()));
                // The receipt's 90 appears in the 收入 column of its row.
                Assert.Equal(90m, decimal.Parse(rows.Rows[0]["收入"].ToString()));
            }
            // Once the account has receipts and payments, CanDelete must refuse it.
            Assert.False(new TAccountManage().CanDelete(account));
        }
    }
}
