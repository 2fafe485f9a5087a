using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 维修记录(TMaintain)、系统设置(tSysInfo)：各一次写入、一次读回。
    /// </summary>
    public class SystemTests
    {
        private const string Project = "001";

        public SystemTests()
        {
            TestDb.Ensure();
        }

        // frmMaintainAdd 新增：CreateCode，事务内 Add；frmMaintain 按单号取回
        [Fact]
        public void MaintenanceRecordIsWrittenAndReadBackById()
        {
            TMaintainManage manage = new TMaintainManage();
            TMaintain record = new TMaintain { mID = manage.CreateCode(), mDate = "2026-12-13", mCustomerNo = "C-M1", mContactMan = "张三", mPhone = "123", mAddress = "", mProductNo = "P-1", mProdectName = "打印机", mErrorContent = "卡纸", mMaintainContent = "", mOrderDate = "2026-12-14", mMaintainMan = "M-1", mStatus = "维修中", mMemo = "", mJingbanren = "admin", mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin", ProjectCode = Project };
            FinanceTests.InTransaction(() => record.Add());

            TMaintain read = manage.GetMaintainData(record.mID);
            Assert.NotNull(read);
            Assert.Equal("卡纸", read.mErrorContent);
            Assert.Equal("维修中", read.mStatus);
            Assert.Equal("2026-12-14", read.mOrderDate);
        }

        // frmSysSetAll 确定：载入本账套设置，改公司名后 Update（大于 0 才算成功），再读回
        [Fact]
        public void SettingsOfTheProjectAreSavedAndReadBack()
        {
            TSysInfo info = TSysInfo.GetSysInfo(Project);
            info.CompanyName = "测试公司";
            info.UpdateUser = "admin";
            info.ProjectCode = Project;
            Assert.True(info.Update() > 0);

            Assert.Equal("测试公司", TSysInfo.GetSysInfo(Project).CompanyName);
        }
    }
}
