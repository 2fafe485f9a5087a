/*
 * Logs the admin user in through frmUserLogin's private fields and click handler. It also calls
 * UserLogin directly for a wrong password, a missing project and a user name in capitals.
 */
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

        /// <summary>
        /// Reads a private instance field by name through reflection; an unknown name makes
        /// GetField return null, and the call then throws.
        /// </summary>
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
                // The click handler is invoked directly, with the form as sender, instead of
                // through a real click.
                login.GetType().GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { login, EventArgs.Empty });

                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("admin", login.guser.username);
                Assert.Equal("001", login.gTP.ProjectCode);
            }
        }

        [Fact]
        public void WrongPasswordOrMissingProjectIsRefused()
        {
            // isSucc tells the form whether the chosen project exists; the user is null when the
            // name and password don't match.
            bool projectExists;
            // projectExists is set even when the login fails. The last call shows that the user
            // name match ignores case.
            Assert.Null(new TUserManage().UserLogin("admin", "1", "001", out projectExists));
            Assert.True(projectExists);
            Assert.Null(new TUserManage().UserLogin("admin", "0", "999", out projectExists));
            Assert.False(projectExists);
            Assert.NotNull(new TUserManage().UserLogin("ADMIN", "0", "001", out projectExists));
        }
    }
}
