using com.PelraVo;
using com.PelraVo.Security;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 用户(User_Internal)：frmUserAdd 的新增/修改，登录时的查找。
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
            Assert.False(manage.ExistsUserName(name));
            TUser user = new TUser { username = name, usertype = "nothing", ProjectCode = Project, userUpdateDate = TDate.getNowDateTime(), userUpdateUser = "admin" };
            user.usercode = manage.CreateCode();
            user.userpswsalt = TUtil.GenerateRandomString(6);
            user.userpsw = TMd5.MD5(password + user.userpswsalt);
            user.Add();
            return user;
        }

        [Fact]
        public void AddedUserCanLogIn()
        {
            TUser user = AddUser("tester1", "pw1");
            bool ok;
            TUser found = new TUserManage().UserLogin("TESTER1", "pw1", Project, out ok);
            Assert.Equal(user.usercode, found.usercode);
            Assert.Null(new TUserManage().UserLogin("tester1", "wrong", Project, out ok));
        }

        [Fact]
        public void ChangingThePasswordReplacesTheOldOne()
        {
            TUser user = AddUser("tester2", "old");
            user.userpswsalt = TUtil.GenerateRandomString(6);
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
            user.UpdateExceptPSW();

            TUserManage manage = new TUserManage();
            Assert.False(manage.ExistsUserName("tester3"));
            Assert.True(manage.ExistsUserName("TESTER3B"));
            bool ok;
            Assert.NotNull(manage.UserLogin("tester3b", "pw3", Project, out ok));
        }
    }
}
