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

        // G22 菜单：编钢入库申请(frmOrderB)录入一行并保存，编钢退货申请单管理(frmOrderBManage)列出它和它的行；
        // 生成发货入库申请单(frmPlanBSRuku)同样保存，发货入库申请单管理(frmPlanBManage)列出
        [Fact]
        public void BOrderAndBPlanSavedFromTheMainMenuAreListedInTheirManagers()
        {
            TUser admin = OrderTests.Admin();
            OrderTests.AddBumenAndMember("BOB1", "B部门", "B职员");
            System.Collections.Generic.List<string> boxes = new System.Collections.Generic.List<string>();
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
                string code = Field<Label>(order, "labelDH").Text;
                Field<TextBox>(order, "textBoxCustomerNo").Text = "BC1";
                Field<ComboBox>(order, "comboBoxJBR").Text = "B职员";
                using (JXC.Forms.frmOrderBAddNum num = new JXC.Forms.frmOrderBAddNum())
                {
                    num.SetProjectInfo(OrderTests.CurrentProject());
                    num.SetUserInfo(admin);
                    num.SetInfo(new TOrderB { OCode = code, ODate = today }, new TOrderGoodB { OCode = code, OGoodCode = "BOG1", GoodName = "B货", GoodDanWei = "个", OGoodPrice = 3m, OGoodDate = today, OIsBOM = "否", ProjectCode = "001" }, true, true);
                    num.Show();
                    Field<NumericUpDown>(num, "numNum").Value = 2m;
                    Call(num, "btnOK_Click", num, EventArgs.Empty);
                }
                Call(order, "LoadOrderGoods", code);
                Call(order, "buttonSave_Click", order, EventArgs.Empty);
                Field<ToolStripMenuItem>(main, "btn_BackOrder_HT_BYtuihui_ManageB").PerformClick();
                JXC.Forms.frmOrderBManage orders = (JXC.Forms.frmOrderBManage)tabs.SelectedTab.Tag;
                Assert.Equal(code, Field<DataGridView>(orders, "dgvOrders").Rows[0].Cells[0].Value);
                Assert.Equal(1, Field<DataGridView>(orders, "dgvGoods").Rows.Count);

                Field<ToolStripMenuItem>(main, "btn_Item_Ruku").PerformClick();
                JXC.Forms.frmPlanBSRuku plan = (JXC.Forms.frmPlanBSRuku)tabs.SelectedTab.Tag;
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
            Assert.Empty(boxes);
        }
    }
}
