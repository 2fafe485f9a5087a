/*
 * Tests user, user-group and rights handling, both through the model classes and by driving
 * frmUserAdd, frmUser, frmUserGroupAdd, frmMain and frmUserPswChange. The Dialogs helper used by
 * the form tests here and in SystemTests is also defined here. Dialogs.Answer runs an action while
 * a timer scans the open forms: it closes message boxes as Yes and records their texts, and it
 * passes each other visible modal form to a callback once. Field and Call reach private controls
 * and handlers by reflection. AddUser follows the add path of frmUserAdd: check that the name is
 * free, take a code, salt and hash the password, then Add. Results are confirmed by logging in
 * with UserLogin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using JXC;
using JXC.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// Answers the message boxes a form shows while an action runs (Yes, so confirmations go on)
    /// and hands every other modal dialog to a callback; returns the message texts in order.
    /// The loading screen (TLoadingHelper) is held by a splash made on this thread, so
    /// ShowLoadingScreen shows none and CloseForm closes this one: a splash on its own UI thread
    /// can deadlock with this thread in Mono's X11 driver.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Reflection handle on the private static field fm of TLoadingHelper; SplashOpen reads it,
        /// and Answer puts its own splash into it for the length of the action.
        /// </summary>
        private static readonly FieldInfo splash = typeof(TLoadingHelper).GetField("fm", BindingFlags.NonPublic | BindingFlags.Static);

        internal static bool SplashOpen
        {
            // True while TLoadingHelper holds any splash, including the one that Answer sets.
            get { return splash.GetValue(null) != null; }
        }

        internal static List<string> Answer(Action action, Action<Form> onDialog = null, Action<string> onMessage = null)
        {
            frmSplash held = new frmSplash();
            // Reading Handle creates the splash's native window on this thread without showing it.
            IntPtr handle = held.Handle;
            splash.SetValue(null, held);
            List<string> texts = new List<string>();
            // Forms already handed to onDialog; a modal dialog that stays open across several
            // ticks gets the callback only once.
            HashSet<Form> seen = new HashSet<Form>();
            // A Windows Forms timer ticks through this thread's message loop, so the scan runs
            // only while the action pumps messages, for example inside a modal ShowDialog or
            // MessageBox.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The open-forms list is copied with ToList because answering a form inside the
                // loop can change the collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is frmSplash)
                    {
                        continue;
                    }
                    // Message boxes are recognised by the type name; the body text is read from a
                    // private msgbox_text field when the type has one, and the form's Text is used
                    // otherwise.
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                        onMessage?.Invoke(texts.Last());
                        // Setting DialogResult ends the box's modal loop as if Yes were clicked,
                        // so confirmations let the action go on.
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (onDialog != null && f.Modal && f.Visible && seen.Add(f))
                    {
                        // The callback runs inside the dialog's modal loop, so it can fill in and
                        // submit the dialog while ShowDialog is still waiting.
                        onDialog(f);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                // The field is cleared only if it still holds this splash; if the action left
                // another value there, that value stays.
                if (splash.GetValue(null) == held)
                {
                    splash.SetValue(null, null);
                }
                held.Dispose();
            }
            return texts;
        }

        internal static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; if no field has that name, GetField returns
            // null and the call throws.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static void Call(object o, string name, params object[] args)
        {
            // Invokes a private instance method, passing sender and EventArgs for event handlers;
            // an exception thrown by the handler arrives wrapped in TargetInvocationException.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }
    }

    /// <summary>
    /// 用户(User_Internal)：frmUserAdd 的新增/修改，登录时的查找；用户组和权限；切换用户后改密码。
    /// </summary>
    public class UserTests
    {
        private const string Project = "001";

        public UserTests()
        {
            TestDb.Ensure();
        }

        // frmUserAdd 新增：ExistsUserName, CreateCode, 盐和 MD5 密码, Add
        private static TUser AddUser(string name, string password)
        {
            TUserManage manage = new TUserManage();
            // The name must still be free before the user is added, and each test passes its own
            // name.
            Assert.False(manage.ExistsUserName(name));
            // Tests that need a real group set usertype afterwards.
            TUser user = new TUser { username = name, usertype = "nothing", ProjectCode = Project, userUpdateDate = TDate.getNowDateTime(), userUpdateUser = "admin" };
            user.usercode = manage.CreateCode();
            user.userpswsalt = TUtil.GenerateRandomString(6);
            // The stored hash is MD5 of the password followed by the six-character salt; a login
            // with the plain password only matches if it is hashed with the same salt.
            user.userpsw = TMd5.MD5(password + user.userpswsalt);
            user.Add();
            return user;
        }

        [Fact]
        public void AddedUserCanLogIn()
        {
            TUser user = AddUser("tester1", "pw1");
            bool ok;
            // Logging in as TESTER1 expects the name lookup to ignore case; a wrong password must
            // return null.
            TUser found = new TUserManage().UserLogin("TESTER1", "pw1", Project, out ok);
            Assert.Equal(user.usercode, found.usercode);
            Assert.Null(new TUserManage().UserLogin("tester1", "wrong", Project, out ok));
        }

        [Fact]
        public void ChangingThePasswordReplacesTheOldOne()
        {
            TUser user = AddUser("tester2", "old");
            user.userpswsalt = TUtil.GenerateRandomString(6);
            // A new salt and a new hash are set together and saved by Update, so the old password
            // no longer matches.
            user.userpsw = TMd5.MD5("new" + user.userpswsalt);
            user.Update();

            bool ok;
            Assert.Null(new TUserManage().UserLogin("tester2", "old", Project, out ok));
            Assert.NotNull(new TUserManage().UserLogin("tester2", "new", Project, out ok));
        }

        [Fact]
        public void RenamingAUserKeepsThePassword()
        {
            TUser user = AddUser("tester3", "pw3");
            user.username = "tester3b";
            // UpdateExceptPSW saves the new name and keeps the stored hash and salt, so pw3 still
            // logs in.
            user.UpdateExceptPSW();

            TUserManage manage = new TUserManage();
            Assert.False(manage.ExistsUserName("tester3"));
            // The new name is checked in upper case, which expects ExistsUserName to ignore case.
            Assert.True(manage.ExistsUserName("TESTER3B"));
            bool ok;
            Assert.NotNull(manage.UserLogin("tester3b", "pw3", Project, out ok));
        }

        // frmUserAdd in a fresh database: the administrators' group is the one group offered; a name
        // already in use is refused with the dialog left open (not reported OK)
        [Fact]
        public void UserFormAddsAUserIntoTheOfferedGroup()
        {
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmUserAdd form = new frmUserAdd())
            {
                // A null user is passed, as for a new entry.
                form.SetInfo(null);
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                form.Show();
                Application.DoEvents();
                Assert.Contains("管理员", Dialogs.Field<ComboBox>(form, "typebox").Items.Cast<object>().Select(o => o.ToString()));
                // Both names are tried on the same open form: admin first, which is already taken,
                // then tester5, which is new.
                foreach (string name in new[] { "admin", "tester5" })
                {
                    Dialogs.Field<TextBox>(form, "Nametextbox").Text = name;
                    Dialogs.Field<TextBox>(form, "PSWtextbox").Text = "pw5";
                    Dialogs.Field<TextBox>(form, "PSWChrtextbox").Text = "pw5";
                    List<string> shown = Dialogs.Answer(() => Dialogs.Call(form, "Add_user", form, EventArgs.Empty));
                    // The taken name must raise exactly one message and leave DialogResult other
                    // than OK; the new name raises none and sets OK.
                    Assert.Equal(name == "admin" ? 1 : 0, shown.Count);
                    Assert.Equal(name == "admin", form.DialogResult != DialogResult.OK);
                }
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // tester5 got the first group the form offered, which is expected to be
            // TConst.AdminCode.
            Assert.Equal(TConst.AdminCode, new TUserManage().UserLogin("tester5", "pw5", Project, out ok).usertype);
        }

        // 登录用户管理(frmUser)修改一个用户、不改密码保存：用户组、账套和职员都不变
        // (这里和下面新建的组名都排在"管理员"之后，新增用户时第一个可选的组仍是管理员组)
        [Fact]
        public void EditingAUserKeepsItsGroupProjectAndMember()
        {
            TUserGroupManage groups = new TUserGroupManage();
            TUserGroup group = new TUserGroup { GroupName = "账务组", ProjectCode = Project, CreateUser = "admin", CreateDate = TDate.getNowDateTime() };
            group.GroupID = groups.CreateCode();
            group.Add();
            TMemberManage members = new TMemberManage();
            TMember member = new TMember { mName = "职员账务", mBumenNo = "1", mPhone = "", mAddress = "", mMemo = "", ProjectCode = Project, mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin" };
            // The member code is taken and the member added inside one transaction.
            FinanceTests.InTransaction(() =>
            {
                member.mNo = members.CreateCode();
                member.Add();
            });
            TUser user = AddUser("tester7", "pw7");
            user.usertype = group.GroupID;
            user.userRealNameID = member.mNo;
            // Group and member are attached with UpdateExceptPSW, so pw7 from AddUser still logs
            // in at the end.
            user.UpdateExceptPSW();

            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmUser list = new frmUser())
            {
                list.SetUserInfo(admin);
                list.SetProjectInfo(new TProject { ProjectCode = Project });
                list.Show();
                Application.DoEvents();
                DataGridView grid = Dialogs.Field<DataGridView>(list, "dgvUser");
                // Selecting the row whose column 0 holds this user's code makes it the current row
                // that tsbEdit_Click opens.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == user.usercode).Cells[0];
                // The edit dialog is modal, so the work happens in the callback: tick defpswbox,
                // save with Add_user, then close the dialog so that ShowDialog returns.
                Dialogs.Answer(() => Dialogs.Call(list, "tsbEdit_Click", list, EventArgs.Empty), dialog =>
                {
                    Dialogs.Field<CheckBox>(dialog, "defpswbox").Checked = true;
                    Dialogs.Call(dialog, "Add_user", dialog, EventArgs.Empty);
                    dialog.Close();
                });
            }
            // Logging in with the unchanged pw7 also shows that the password was kept.
            TUser saved = new TUserManage().UserLogin("tester7", "pw7", Project, out ok);
            Assert.Equal(group.GroupID, saved.usertype);
            Assert.Equal(Project, saved.ProjectCode);
            Assert.Equal(member.mNo, saved.userRealNameID);
        }

        // frmUserGroupAdd 修改一个有顶层页面权限的组后保存：顶层页面的权限留着
        [Fact]
        public void EditingAGroupKeepsItsTopLevelRights()
        {
            new TUserPage { PageID = "T900", PageName = "测试菜单", ParentID = "" }.Add();
            new TUserPage { PageID = "T900A", PageName = "测试页面", ParentID = "T900" }.Add();
            TUserGroupManage manage = new TUserGroupManage();
            TUserGroup group = new TUserGroup { GroupName = "质检组", ProjectCode = Project, CreateUser = "admin", CreateDate = TDate.getNowDateTime() };
            group.GroupID = manage.CreateCode();
            group.Add();
            // The group is given rights to both the top-level page T900 and its child T900A.
            TUserRights.Add(group.GroupID, new ArrayList { "T900", "T900A" });

            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmUserGroupAdd form = new frmUserGroupAdd())
            {
                form.SetInfo(new TUserGroup { GroupID = group.GroupID, GroupName = group.GroupName });
                form.SetUserInfo(admin);
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                form.Show();
                Application.DoEvents();
                // The group is saved from the tree as it was loaded, with no boxes changed, so a
                // missing right afterwards could only come from the save.
                Dialogs.Answer(() => Dialogs.Call(form, "btnSave_Click", form, EventArgs.Empty));
            }
            // UserRights returns a Hashtable keyed by page ID.
            Hashtable rights = TUserRightsManage.UserRights(group.GroupID);
            Assert.True(rights.ContainsKey("T900"));
            Assert.True(rights.ContainsKey("T900A"));
        }

        // frmUserGroupAdd 保存：组编码、组行和权限行；列表、权限检查、改名、删除都读同一组
        [Fact]
        public void UserGroupIsAddedRenamedAndDeletedWithItsRights()
        {
            TUserGroupManage manage = new TUserGroupManage();
            TUserGroup group = new TUserGroup { GroupName = "仓管组", ProjectCode = Project, CreateUser = "admin", CreateDate = TDate.getNowDateTime() };
            group.GroupID = manage.CreateCode();
            group.Add();
            TUserRights.Add(group.GroupID, new ArrayList { "frmKuanShou" });
            // A code taken after the first group exists must differ from it, so CreateCode moves
            // on.
            string second = manage.CreateCode();
            Assert.NotEqual(group.GroupID, second);

            Assert.True(manage.ExistsGroupName("仓管组", Project));
            Assert.Contains(group.GroupID, manage.getGroupForDGV(Project).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.True(TUserRightsManage.UserRights(group.GroupID).ContainsKey("frmKuanShou"));

            group.GroupName = "仓管二组";
            group.UpdateUser = "admin";
            group.UpdateDate = TDate.getNowDateTime();
            group.Update();
            Assert.False(manage.ExistsGroupName("仓管组", Project));
            // A search with the fragment 二组 must find exactly the renamed group.
            Assert.Equal(1, manage.getGroupForDGV("二组", Project).Rows.Count);

            group.Delete();
            // The rights rows are deleted separately, through a TUserRights that carries only the
            // GroupID, and then both the group and its rights are checked to be gone.
            new TUserRights { GroupID = group.GroupID }.Delete();
            Assert.False(manage.ExistsGroupName("仓管二组", Project));
            Assert.Equal(0, TUserRightsManage.UserRights(group.GroupID).Count);
        }

        // 切换用户(tsmiUserLog)后修改密码(frmUserPswChange)：核对并改写的是新登录用户
        [Fact]
        public void PasswordChangeAfterSwitchingUserChangesThatUser()
        {
            AddUser("tester6", "pw6");
            bool ok;
            TUser admin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            using (frmMain main = new frmMain())
            {
                main.SetUserInfo(admin);
                main.SetProjectInfo(new TProject { ProjectCode = Project, ProjectName = "默认账套" });
                main.Show();
                Application.DoEvents();
                // tsmiUserLog_Click opens frmUserLogin modally; the callback enters tester6's name
                // and password and presses login, and ignores any other dialog.
                Dialogs.Answer(() => Dialogs.Call(main, "tsmiUserLog_Click", main, EventArgs.Empty), dialog =>
                {
                    if (dialog is frmUserLogin)
                    {
                        Dialogs.Field<TextBox>(dialog, "txtUser").Text = "tester6";
                        Dialogs.Field<TextBox>(dialog, "txtPwd").Text = "pw6";
                        Dialogs.Call(dialog, "btnLogin_Click", dialog, EventArgs.Empty);
                    }
                });
                // The admin object passed to SetUserInfo is expected to be updated in place with
                // the new login, so the main form and this test share it.
                Assert.Equal("tester6", admin.username);

                using (frmUserPswChange change = new frmUserPswChange())
                {
                    // The same object, which now holds tester6, is both the user being changed and
                    // the acting user.
                    change.SetInfo(admin);
                    change.SetUserInfo(admin);
                    change.SetProjectInfo(new TProject { ProjectCode = Project });
                    change.Show();
                    Application.DoEvents();
                    Dialogs.Field<TextBox>(change, "txtOldPsw").Text = "pw6";
                    Dialogs.Field<TextBox>(change, "txtNewPsw").Text = "pw7";
                    Dialogs.Field<TextBox>(change, "txtNewPswChr").Text = "pw7";
                    List<string> shown = Dialogs.Answer(() => Dialogs.Call(change, "btnOK_Click", change, EventArgs.Empty));
                    // The old password pw6 must be accepted and exactly one success message shown.
                    Assert.Equal(new[] { "密码修改成功！" }, shown);
                }
            }
            // tester6 must now log in with pw7, and its data-set code must be unchanged.
            TUser changed = new TUserManage().UserLogin("tester6", "pw7", Project, out ok);
            Assert.Equal(Project, changed.ProjectCode);
            // The admin row must be left untouched: its ProjectCode stays TConst.ManageAllProject
            // and its memo stays 系统管理员.
            TUser stillAdmin = new TUserManage().UserLogin("admin", "0", Project, out ok);
            Assert.Equal(TConst.ManageAllProject, stillAdmin.ProjectCode);
            Assert.Equal("系统管理员", stillAdmin.usermemo);
        }
    }
}
