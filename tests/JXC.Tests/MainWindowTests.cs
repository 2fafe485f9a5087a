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
    }
}
