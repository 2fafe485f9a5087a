using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 部门(TBumen)、职员(T_MemberInfo)、仓库(T_BaseManage)、计量单位：各一次写入、一次经 Manage 类读回。
    /// </summary>
    public class OrganisationTests
    {
        private const string Project = "001";

        public OrganisationTests()
        {
            TestDb.Ensure();
        }

        // frmBumenAdd 新增：HasBumenName 查重，事务内 CreateCode 和 Add
        [Fact]
        public void DepartmentIsWrittenAndFoundByCodeAndName()
        {
            TBumenManage manage = new TBumenManage();
            Assert.False(manage.HasBumenName("仓储部", Project));
            TBumen dept = new TBumen { dName = "仓储部", dContactName = "", dPhone = "", dMemo = "", ProjectCode = Project, dUpdateDate = TDate.getNowDateTime(), dUpdateUser = "admin" };
            FinanceTests.InTransaction(() =>
            {
                dept.dNO = manage.CreateCode();
                dept.Add();
            });

            Assert.NotEqual("", dept.dNO);
            Assert.True(manage.HasBumenName("仓储部", Project));
            Assert.Equal("仓储部", manage.GetBumenName(dept.dNO));
        }

        // frmMemberAdd 新增：ExistsMemberName 查重，事务内 CreateCode 和 Add；frmMember 列出本账套职员
        [Fact]
        public void MemberIsWrittenAndListedForItsProject()
        {
            TMemberManage manage = new TMemberManage();
            Assert.False(manage.ExistsMemberName("职员甲", Project));
            TMember member = new TMember { mName = "职员甲", mBumenNo = "1", mPhone = "555", mAddress = "", mMemo = "", ProjectCode = Project, mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin" };
            FinanceTests.InTransaction(() =>
            {
                member.mNo = manage.CreateCode();
                member.Add();
            });

            Assert.True(manage.ExistsMemberName("职员甲", Project));
            Assert.True(manage.Exists(member.mNo));
            System.Data.DataTable list = manage.GetMemberDataForSelectForDGV(Project);
            Assert.Contains(list.Select(), r => r["MemberID"].ToString() == member.mNo && r["MemberName"].ToString() == "职员甲");
        }

        // frmBaseAdd 新增：HasBaseName 查重，事务内 CreateCode 和 Add；三个仓库各得其码，码长不变
        [Fact]
        public void ThreeWarehousesGetTheirOwnCodesAndAreListed()
        {
            TBaseManage manage = new TBaseManage();
            string[] names = { "仓库甲", "仓库乙", "仓库丙" };
            string[] codes = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                Assert.False(manage.HasBaseName(names[i], Project));
                TBase store = new TBase { bBaseName = names[i], bPhone = "", bAddress = "", bContactName = "", bMemo = "", ProjectCode = Project, bUpdateDate = TDate.getNowDateTime(), bUpdateUser = "admin" };
                FinanceTests.InTransaction(() =>
                {
                    store.bNo = new TBaseManage().CreateCode();
                    Assert.Equal(1, store.Add());
                });
                codes[i] = store.bNo;
            }

            Assert.Equal(3, new System.Collections.Generic.HashSet<string>(codes).Count);
            Assert.Equal(codes[0].Length, codes[2].Length);
            Assert.True(manage.HasBaseName("仓库丙", Project));
            System.Data.DataTable list = manage.GetBaseDataForDGV("仓库乙", Project);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(codes[1], list.Rows[0][0].ToString());
        }

        // frmDanWeiAdd 新增：Exists 查重后 Add；frmDanwei 列出全部单位
        [Fact]
        public void UnitIsWrittenThenCountsAsExistingAndIsListed()
        {
            TDanweiManage manage = new TDanweiManage();
            Assert.False(manage.Exists("卷"));
            Assert.Equal(1, new TDanWei { dName = "卷" }.Add());

            Assert.True(manage.Exists("卷"));
            Assert.Contains(manage.GetAllDanWeiDataForDGV().Select(), r => r[1].ToString() == "卷");
        }
    }
}
