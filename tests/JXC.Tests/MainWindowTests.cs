using System;
using System.Reflection;
using System.Windows.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            TestDb.Ensure();
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void MainWindowOpensItsHomePagesAndClosesPageTabs()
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
                Assert.Equal("首页", tabs.TabPages[0].Text);
                int homePages = tabs.TabPages.Count;

                Call(main, "barButtonItem1_ItemClick", main, EventArgs.Empty);
                Assert.Equal(homePages + 1, tabs.TabPages.Count);
                Assert.Equal("往来帐户", tabs.SelectedTab.Text);

                // a double click on the tab strip closes the current page
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                Assert.Equal(homePages, tabs.TabPages.Count);

                Call(main, "barButtonItem1_ItemClick", main, EventArgs.Empty);
                Field<ToolStripMenuItem>(main, "mnuCloseAll").PerformClick();
                Assert.Equal(2, tabs.TabPages.Count);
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
                Assert.IsType<JXC.Forms.frmPreSRuku>(tabs.SelectedTab.Tag);
            }
        }

        [Fact]
        public void ScratchBOrderAndPlan()
        {
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
            TUser admin = OrderTests.Admin();
            OrderTests.AddBumenAndMember("BOB1", "B部门", "B职员");
            Timer t2 = new Timer { Interval = 50 };
            t2.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.GetType().Name.Contains("MessageBox") && f.Visible) foreach (var fi in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)) if (fi.FieldType == typeof(string)) Console.WriteLine("MB " + fi.Name + "=" + fi.GetValue(f)); };
            t2.Start();
            using (Timer timer = OrderTests.AnswerMessageBoxes(DialogResult.OK, boxes))
            using (frmMain main = new frmMain())
            {
                main.SetUserInfo(admin);
                main.SetProjectInfo(OrderTests.CurrentProject());
                main.Show();
                Application.DoEvents();
                TabControl tabs = Field<TabControl>(main, "tabControlMain");

                Field<ToolStripMenuItem>(main, "btn_Out_Ruku_Add").PerformClick();
                JXC.Forms.frmOrderB order = (JXC.Forms.frmOrderB)tabs.SelectedTab.Tag;
                string code = Field<Label>(order, "labelDH").Text;
                Field<TextBox>(order, "textBoxCustomerName").Text = "B客户";
                Field<TextBox>(order, "textBoxCustomerNo").Text = "BC1";
                Field<ZenraTor.ComboBoxEx>(order, "comboBoxJBR").Text = "B职员";
                using (JXC.Forms.frmOrderBAddNum num = new JXC.Forms.frmOrderBAddNum())
                {
                    num.SetProjectInfo(OrderTests.CurrentProject());
                    num.SetUserInfo(admin);
                    num.SetInfo(new TOrderB { OCode = code, ODate = DateTime.Now.ToString("yyyy-MM-dd") }, new TOrderGoodB { OCode = code, OGoodCode = "BOG1", GoodName = "B货", OGoodPrice = 3m, OGoodDate = "", OIsBOM = "否", ProjectCode = "001", OGoodIsOk = "", GoodHuoHao = "", GoodType = "", GoodGuiGe = "", GoodColor = "", GoodDanWei = "个", GoodWeightDanWei = "", GoodSizeDanWei = "" }, true, true);
                    num.Show();
                    Application.DoEvents();
                    Field<NumericUpDown>(num, "numNum").Value = 2m;
                    Call(num, "btnOK_Click", num, EventArgs.Empty);
                }
                Call(order, "LoadOrderGoods", code);
                Call(order, "buttonSave_Click", order, EventArgs.Empty);
                Console.WriteLine("BOXES1 " + string.Join(" / ", boxes));

                Field<ToolStripMenuItem>(main, "btn_BackOrder_HT_BYtuihui_ManageB").PerformClick();
                JXC.Forms.frmOrderBManage manager = (JXC.Forms.frmOrderBManage)tabs.SelectedTab.Tag;
                DataGridView orders = Field<DataGridView>(manager, "dgvOrders");
                DataGridView goods = Field<DataGridView>(manager, "dgvGoods");
                Console.WriteLine("ORDERS " + orders.Rows.Count + " " + (orders.Rows.Count > 0 ? orders.Rows[0].Cells[0].Value : "") + " code " + code + " goods " + goods.Rows.Count);
                Console.WriteLine("BOXES2 " + string.Join(" / ", boxes));

                Field<ToolStripMenuItem>(main, "btn_Item_Ruku").PerformClick();
                JXC.Forms.frmPlanBSRuku plan = (JXC.Forms.frmPlanBSRuku)tabs.SelectedTab.Tag;
                string pcode = Field<Label>(plan, "lblDanHao").Text;
                Field<ZenraTor.ComboBoxEx>(plan, "cboJingBanRen").Text = "B职员";
                using (JXC.Forms.frmPlanBSRukuAddNum num = new JXC.Forms.frmPlanBSRukuAddNum())
                {
                    num.SetProjectInfo(OrderTests.CurrentProject());
                    num.SetUserInfo(admin);
                    num.SetInfo(new TPlanB { OCode = pcode, ODate = DateTime.Now.ToString("yyyy-MM-dd") }, new TPlanGoodB { OGoodCode = "BPG1", GoodName = "B计划货", OGoodPrice = 4m, GoodHuoHao = "", GoodType = "", GoodGuiGe = "", GoodColor = "", GoodDanWei = "个", GoodWeightDanWei = "", GoodSizeDanWei = "" }, true);
                    num.Show();
                    Application.DoEvents();
                    Field<NumericUpDown>(num, "numCount").Value = 3m;
                    Call(num, "btnOK_Click", num, EventArgs.Empty);
                }
                Call(plan, "bind_danhao", pcode);
                Call(plan, "btnOK_Click", plan, EventArgs.Empty);
                Console.WriteLine("BOXES3 " + string.Join(" / ", boxes));
                Field<ToolStripMenuItem>(main, "btn_Item_Ruku_Manage").PerformClick();
                JXC.Forms.frmPlanBManage pm = (JXC.Forms.frmPlanBManage)tabs.SelectedTab.Tag;
                DataGridView plans = Field<DataGridView>(pm, "dgvProjectSd");
                DataGridView pgoods = Field<DataGridView>(pm, "dgvProjectSdD");
                Console.WriteLine("PLANS " + plans.Rows.Count + " " + (plans.Rows.Count > 0 ? plans.Rows[0].Cells[0].Value : "") + " code " + pcode + " goods " + pgoods.Rows.Count);
                Console.WriteLine("BOXES4 " + string.Join(" / ", boxes));
            }
        }
    }
}
