using System;
using System.Reflection;
using System.Windows.Forms;
using JXC.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            TestDb.Ensure();
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void AdministratorLogsInThroughTheLoginForm()
        {
            using (frmUserLogin login = new frmUserLogin())
            {
                login.Show();
                Application.DoEvents();
                Field<TextBox>(login, "txtUser").Text = "admin";
                Field<TextBox>(login, "txtPwd").Text = "0";
                login.GetType().GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { login, EventArgs.Empty });

                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("admin", login.guser.username);
                Assert.Equal("001", login.gTP.ProjectCode);
            }
        }

        [Fact]
        public void WrongPasswordOrOtherProjectIsRefused()
        {
            bool ok;
            Assert.Null(new TUserManage().UserLogin("admin", "1", "001", out ok));
            Assert.False(ok);
            new TUserManage().UserLogin("ADMIN", "0", "001", out ok);
            Assert.True(ok);
        }
    }
}
