/*
 * Drives the main window through xUnit tests. Each test logs in as admin, gives frmMain that user
 * and project "001", shows it and pumps the message queue. It then fires menu items, toolbar
 * buttons and private handlers, and checks the tabs of tabControlMain, where each opened page
 * keeps its form in the tab's Tag. Field and Call reach private instance members by reflection,
 * and OpenMain bundles the setup plus a click on btnHome. Message boxes and dialogs are answered
 * by WinForms timers that poll Application.OpenForms while a handler waits, and the timers collect
 * the texts for later assertions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using Xunit;

namespace JXC.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so TestDb.Ensure runs before each test in
        /// this class.
        /// </summary>
        public MainWindowTests()
        {
            TestDb.Ensure();
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, and
        /// the test then fails with a NullReferenceException instead of an assertion message.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a private instance method by name with the given arguments. An overloaded name
        /// makes GetMethod throw AmbiguousMatchException, so this only suits handlers with a single
        /// signature.
        /// </summary>
        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void MainWindowOpensItsHomePagesAndClosesPageTabs()
        {
            bool ok;
            // Logs in with "0" on project "001". The ok flag is never checked, so a failed login
            // only shows up later, once frmMain receives the user.
            TUser admin = new TUserManage().UserLogin("admin", "0", "001", out ok);
            using (frmMain main = new frmMain())
            {
                main.SetUserInfo(admin);
                main.SetProjectInfo(new TProject { ProjectCode = "001", ProjectName = "默认账套" });
                main.Show();
                Application.DoEvents();
                TabControl tabs = Field<TabControl>(main, "tabControlMain");
                Assert.Equal("首页", tabs.TabPages[0].Text);
                // The page count after start-up is the baseline, so later counts hold however many
                // home pages the window opens.
                int homePages = tabs.TabPages.Count;

                // Calling the handler directly must add exactly one tab and select it.
                Call(main, "PartnerAccountsMenu_Click", main, EventArgs.Empty);
                Assert.Equal(homePages + 1, tabs.TabPages.Count);
                Assert.Equal("往来帐户", tabs.SelectedTab.Text);

                // a double click on the tab strip closes the current page
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                // OnMouseDoubleClick is protected, so it is reached through Control's MethodInfo.
                // The event carries two left clicks at (5, 5) inside the strip, and the count must
                // drop back to the baseline.
                Assert.Equal(homePages, tabs.TabPages.Count);

                Call(main, "PartnerAccountsMenu_Click", main, EventArgs.Empty);
                // Close-all runs through its menu item, and afterwards the assertion fixes the
                // remaining count at two, not relative to homePages.
                Field<ToolStripMenuItem>(main, "mnuCloseAll").PerformClick();
                Assert.Equal(2, tabs.TabPages.Count);

                // a page that cancels its closing (Cancel on "leave without saving?") is asked
                // once, stays open, and closing all ends
                Call(main, "PartnerAccountsMenu_Click", main, EventArgs.Empty);
                // asked counts FormClosing calls, and the handler cancels while the
                // pre-incremented count is below 3. The first call (asked = 1) cancels, and the
                // asserts require close-all to stop after that single refusal rather than retry.
                int asked = 0;
                ((Form)tabs.SelectedTab.Tag).FormClosing += (s, e) => e.Cancel = ++asked < 3;
                Field<ToolStripMenuItem>(main, "mnuCloseAll").PerformClick();
                Assert.Equal(1, asked);
                // The refusing page stays open: the two pages close-all leaves, plus this one.
                Assert.Equal(3, tabs.TabPages.Count);
            }
        }

        [Fact]
        public void ToolbarButtonOpensPreReceivingPage()
        {
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", "001", out ok);
            using (frmMain main = new frmMain())
            {
                main.SetUserInfo(admin);
                main.SetProjectInfo(new TProject { ProjectCode = "001", ProjectName = "默认账套" });
                main.Show();
                Application.DoEvents();
                TabControl tabs = Field<TabControl>(main, "tabControlMain");

                // 工具栏第5个按钮转到预入库菜单：页面编号同时是权限代码和标签标题
                Field<ToolStripButton>(main, "toolStripButton5").PerformClick();
                Assert.Equal(SwitchPages.预入库ToolStripMenuItem, tabs.SelectedTab.Text);
                // Tag holds the hosted form, so its type tells which page was opened.
                Assert.IsType<JXC.Forms.frmPreSRuku>(tabs.SelectedTab.Tag);
            }
        }

        // 成对的菜单项各开各的页：历史进出查询先开委外那一页，再点委内那一页的命令，两页都开着，当前页是委内的；
        // 客户欠款详情打开客户往来汇总（应收），供应商欠款详情打开供应商结余汇总（应付）；客户信息页以客户信息为标题
        [Fact]
        public void PairedMenuItemsOpenTheirOwnPages()
        {
            using (frmMain main = OpenMain())
            {
                TabControl tabs = Field<TabControl>(main, "tabControlMain");
                // Each paired item must open its own tab rather than reuse one, giving before + 2.
                int before = tabs.TabPages.Count;
                Field<ToolStripMenuItem>(main, "cmdWWChuRukuSum").PerformClick();
                Assert.IsType<JXC.Forms.frmWWChuRukuSum>(tabs.SelectedTab.Tag);
                Field<ToolStripMenuItem>(main, "cmdWNChuRukuSum").PerformClick();
                Assert.IsType<JXC.Forms.frmWNChuRukuSum>(tabs.SelectedTab.Tag);
                Assert.Equal(before + 2, tabs.TabPages.Count);
                // For the two arrears items, only the form type in the selected tab is checked,
                // not the tab count.
                Field<ToolStripMenuItem>(main, "m_quanxian_64Item").PerformClick();
                Assert.IsType<JXC.Forms.frmKuanYingShouDetailAll>(tabs.SelectedTab.Tag);
                Field<ToolStripMenuItem>(main, "m_quanxian_65Item").PerformClick();
                Assert.IsType<JXC.Forms.frmKuanYingFuDetailAll>(tabs.SelectedTab.Tag);
                Call(main, "CustomersMenu_Click", main, EventArgs.Empty);
                Assert.IsType<JXC.Forms.frmCustomer>(tabs.SelectedTab.Tag);
                Assert.Equal("客户信息", tabs.SelectedTab.Text);
            }
        }

        // G22 菜单：编钢入库申请(frmOrderB)录入一行并保存，编钢退货申请单管理(frmOrderBManage)列出它和它的行；
        // 生成发货入库申请单(frmPlanBSRuku)同样保存，发货入库申请单管理(frmPlanBManage)列出
        [Fact]
        public void BOrderAndBPlanSavedFromTheMainMenuAreListedInTheirManagers()
        {
            // The member name "B职员" created here is the one typed into both forms' handler combo
            // boxes below.
            TUser admin = OrderTests.Admin();
            OrderTests.AddBumenAndMember("BOB1", "B部门", "B职员");
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            // Every message box is answered OK and recorded. boxes must be empty at the end, so
            // any box during either save fails the test.
            using (Timer timer = OrderTests.AnswerMessageBoxes(DialogResult.OK, boxes))
            using (frmMain main = new frmMain())
            {
                main.SetUserInfo(admin);
                main.SetProjectInfo(OrderTests.CurrentProject());
                main.Show();
                Application.DoEvents();
                TabControl tabs = Field<TabControl>(main, "tabControlMain");
                string today = DateTime.Now.ToString("yyyy-MM-dd");

                Field<ToolStripMenuItem>(main, "btn_Out_Ruku_Add").PerformClick();
                JXC.Forms.frmOrderB order = (JXC.Forms.frmOrderB)tabs.SelectedTab.Tag;
                // The number frmOrderB generated is read from its label and reused for the line,
                // the reload and the manager check.
                string code = Field<Label>(order, "labelDH").Text;
                Field<TextBox>(order, "textBoxCustomerNo").Text = "BC1";
                Field<ComboBox>(order, "comboBoxJBR").Text = "B职员";
                using (JXC.Forms.frmOrderBAddNum num = new JXC.Forms.frmOrderBAddNum())
                {
                    num.SetProjectInfo(OrderTests.CurrentProject());
                    num.SetUserInfo(admin);
                    // frmOrderBAddNum gets a BOG1 line priced 3. Its quantity is set to 2 on
                    // numNum, and its OK handler is called. The using block disposes the dialog
                    // afterwards.
                    num.SetInfo(new TOrderB { OCode = code, ODate = today }, new TOrderGoodB { OCode = code, OGoodCode = "BOG1", GoodName = "B货", GoodDanWei = "个", OGoodPrice = 3m, OGoodDate = today, OIsBOM = "否", ProjectCode = "001" }, true, true);
                    num.Show();
                    Field<NumericUpDown>(num, "numNum").Value = 2m;
                    Call(num, "btnOK_Click", num, EventArgs.Empty);
                }
                // LoadOrderGoods reloads the order's lines onto frmOrderB before buttonSave_Click,
                // so the saved order includes the line added through the dialog.
                Call(order, "LoadOrderGoods", code);
                Call(order, "buttonSave_Click", order, EventArgs.Empty);
                Field<ToolStripMenuItem>(main, "btn_BackOrder_HT_BYtuihui_ManageB").PerformClick();
                JXC.Forms.frmOrderBManage orders = (JXC.Forms.frmOrderBManage)tabs.SelectedTab.Tag;
                // The manager's first order row must carry this code, and its goods grid must hold
                // exactly the one BOG1 line.
                Assert.Equal(code, Field<DataGridView>(orders, "dgvOrders").Rows[0].Cells[0].Value);
                Assert.Equal(1, Field<DataGridView>(orders, "dgvGoods").Rows.Count);

                Field<ToolStripMenuItem>(main, "btn_Item_Ruku").PerformClick();
                JXC.Forms.frmPlanBSRuku plan = (JXC.Forms.frmPlanBSRuku)tabs.SelectedTab.Tag;
                // The plan repeats the pattern: the number comes from lblDanHao, a BPG1 line with
                // quantity 3 is added through frmPlanBSRukuAddNum, bind_danhao reloads it and
                // btnOK_Click saves.
                string planCode = Field<Label>(plan, "lblDanHao").Text;
                Field<ComboBox>(plan, "cboJingBanRen").Text = "B职员";
                using (JXC.Forms.frmPlanBSRukuAddNum num = new JXC.Forms.frmPlanBSRukuAddNum())
                {
                    num.SetProjectInfo(OrderTests.CurrentProject());
                    num.SetUserInfo(admin);
                    num.SetInfo(new TPlanB { OCode = planCode, ODate = today }, new TPlanGoodB { OGoodCode = "BPG1", GoodName = "B计划货", GoodDanWei = "个", OGoodPrice = 4m }, true);
                    num.Show();
                    Field<NumericUpDown>(num, "numCount").Value = 3m;
                    Call(num, "btnOK_Click", num, EventArgs.Empty);
                }
                Call(plan, "bind_danhao", planCode);
                Call(plan, "btnOK_Click", plan, EventArgs.Empty);
                Field<ToolStripMenuItem>(main, "btn_Item_Ruku_Manage").PerformClick();
                JXC.Forms.frmPlanBManage plans = (JXC.Forms.frmPlanBManage)tabs.SelectedTab.Tag;
                Assert.Equal(planCode, Field<DataGridView>(plans, "dgvProjectSd").Rows[0].Cells[0].Value);
                Assert.Equal(1, Field<DataGridView>(plans, "dgvProjectSdD").Rows.Count);
            }
            // This is checked after both forms are disposed, so boxes raised while closing count
            // too.
            Assert.Empty(boxes);
        }

        /// <summary>
        /// Returns a shown main window for admin on the current project after a click on btnHome.
        /// The caller owns the form and must dispose it.
        /// </summary>
        private static frmMain OpenMain()
        {
            frmMain main = new frmMain();
            main.SetUserInfo(OrderTests.Admin());
            main.SetProjectInfo(OrderTests.CurrentProject());
            main.Show();
            Application.DoEvents();
            Field<Button>(main, "btnHome").PerformClick();
            Application.DoEvents();
            return main;
        }

        // 首页备忘录：两行，第一行用格式按钮加粗、第二行居中，经 G7 退出保存，再次启动时读回
        // (Mono 的 RichTextBox 存 RTF 时不写段落对齐，居中只在退出前可见；中文字存成 \'7B2C 之类，读回是乱码)
        [Fact]
        public void MemoTypedAndFormattedOnTheHomePageIsBackAfterExit()
        {
            // The memo file lives in the current directory under TConst.MemoFileName. Deleting it
            // first means the restart can only read what this exit writes.
            string file = TSystemInfo.getCurrentDir() + TConst.MemoFileName;
            File.Delete(file);
            List<string> boxes = new List<string>();
            // Every box in this block is answered No, and the last assertion allows exactly one.
            using (Timer timer = OrderTests.AnswerMessageBoxes(DialogResult.No, boxes))
            {
                frmMain main = OpenMain();
                RichTextBox memo = Field<RichTextBox>(main, "rtxtMemo");
                // 首页上，备忘录中央最上层的控件就是备忘录本身
                Control hit = main;
                // Hit-testing walks down from main: at each step the current control is asked for
                // its child under the memo's centre, converted to client coordinates. The walk
                // stops when there is none, leaving hit as the deepest control at that point.
                Point center = memo.PointToScreen(new Point(memo.Width / 2, memo.Height / 2));
                for (Control next = main; next != null; next = hit.GetChildAtPoint(hit.PointToClient(center)))
                {
                    hit = next;
                }
                Assert.Same(memo, hit);
                // In "one\ntwo", "one" covers indexes 0–2, the newline is 3 and "two" covers 4–6,
                // hence the selections (0, 3) and (4, 3).
                memo.Text = "one\ntwo";
                memo.Select(0, 3);
                Field<ToolStripButton>(main, "toolStripButton").PerformClick();
                memo.Select(4, 3);
                Field<ToolStripButton>(main, "toolStripButtonCenter").PerformClick();
                Assert.Equal(HorizontalAlignment.Center, memo.SelectionAlignment);
                // Exit goes through the menu item and must dispose the window, which is why main
                // has no using block.
                Field<ToolStripMenuItem>(main, "ExitMenu").PerformClick();
                Assert.True(main.IsDisposed);

                using (frmMain again = OpenMain())
                {
                    memo = Field<RichTextBox>(again, "rtxtMemo");
                    // TrimEnd tolerates trailing newlines the reload may add.
                    Assert.Equal("one\ntwo", memo.Text.TrimEnd('\n'));
                    memo.Select(0, 3);
                    // Bold must survive the round trip on the first line only.
                    Assert.True(memo.SelectionFont.Bold);
                    memo.Select(4, 3);
                    Assert.False(memo.SelectionFont.Bold);
                }
            }
            File.Delete(file);
            Assert.Single(boxes);
        }

        // 图片(G8)：选中的图片按设定尺寸放进剪贴板 (Mono 的 RichTextBox 不能粘贴位图)；
        // 打印按钮：打印对话框的“确定”在没有打印机时报 "No printers are installed."
        [Fact]
        public void MemoPictureGoesToTheClipboardAndPrintAsksForAPrinter()
        {
            // A 30×20 PNG is written to the temp folder, so the file dialog has a real picture to
            // open.
            string pic = Path.Combine(Path.GetTempPath(), "memo-pic.png");
            using (Bitmap bmp = new Bitmap(30, 20))
            {
                bmp.Save(pic, System.Drawing.Imaging.ImageFormat.Png);
            }
            List<string> dialogs = new List<string>();
            using (frmMain main = OpenMain())
            using (Timer timer = new Timer { Interval = 100 })
            {
                // Answers one dialog per tick. It skips forms that are hidden or are neither a
                // message box nor a DialogForm, records the text, and types the picture path into
                // the empty combo box of the "Open" dialog. It then presses Open or OK and sets
                // DialogResult to OK.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!f.Visible || !(f.GetType().Name.Contains("MessageBox") || f.GetType().Name == "DialogForm"))
                        {
                            continue;
                        }
                        // When the form has a private msgbox_text field its value is recorded;
                        // otherwise the window caption is used.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        dialogs.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        foreach (Control c in f.Controls)
                        {
                            if (c is ComboBox && c.Text == "" && f.Text == "Open")
                            {
                                c.Text = pic;
                            }
                        }
                        foreach (Control c in f.Controls)
                        {
                            if (c is Button && (c.Text == "Open" || c.Text == "OK"))
                            {
                                ((Button)c).PerformClick();
                            }
                        }
                        f.DialogResult = DialogResult.OK;
                        break;
                    }
                };
                timer.Start();
                // With the clipboard cleared first, ContainsImage can only become true through the
                // picture menu item.
                Clipboard.Clear();
                Field<ToolStripMenuItem>(main, "menuItemPicText").PerformClick();
                Assert.True(Clipboard.ContainsImage());

                // The print button is clicked while the timer still runs, so the print dialog and
                // the error box after it are both answered and recorded.
                Field<ToolStripButton>(main, "toolStripButtonPrint").PerformClick();
            }
            // Dialog texts in order: the Open caption, the Print caption, then the error text.
            Assert.Equal(new[] { "Open", "Print" }, dialogs.GetRange(0, 2));
            Assert.Contains("No printers are installed.", dialogs[2]);
        }
    }
}
