/*
 * Exercises the maintenance, settings, data-set list, picture-size, compression, backup and
 * menu-rights paths against the shared test database. Some tests call the model classes directly.
 * Others drive the forms: each form is shown and pumped once with Application.DoEvents so its load
 * code runs, and its private controls and handlers are then reached through the Dialogs reflection
 * helpers. Handler calls are wrapped in Dialogs.Answer, which answers any message box and returns
 * the message texts for assertion. The database is shared by all tests, so the codes here, such as
 * the P16 pages and the UG-P16 group, are not used by other tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Forms;
using JXC.Models;
using Xunit;

namespace JXC.Tests
{
    /// <summary>
    /// 维修记录(TMaintain)、系统设置(tSysInfo)：各一次写入、一次读回；账套列表、图片打印设置、
    /// 数据库压缩和备份、菜单页面与用户组权限树。
    /// </summary>
    public class SystemTests
    {
        /// <summary>
        /// Data-set code that every record here is written under and read back with; frmProject is
        /// also expected to list it under the name 默认账套.
        /// </summary>
        private const string Project = "001";

        public SystemTests()
        {
            // xUnit creates a new instance for each test, so this runs before every test; only the
            // first call builds the database, and later calls return at once.
            TestDb.Ensure();
        }

        // frmMaintainAdd 新增：CreateCode，事务内 Add；frmMaintain 按单号取回
        [Fact]
        public void MaintenanceRecordIsWrittenAndReadBackById()
        {
            TMaintainManage manage = new TMaintainManage();
            // The ID comes from CreateCode before Add, and GetMaintainData looks the record up by
            // that same ID below.
            TMaintain record = new TMaintain { mID = manage.CreateCode(), mDate = "2026-12-13", mCustomerNo = "C-M1", mContactMan = "张三", mPhone = "123", mAddress = "", mProductNo = "P-1", mProdectName = "打印机", mErrorContent = "卡纸", mMaintainContent = "", mOrderDate = "2026-12-14", mMaintainMan = "M-1", mStatus = "维修中", mMemo = "", mJingbanren = "admin", mUpdateDate = TDate.getNowDateTime(), mUpdateUser = "admin", ProjectCode = Project };
            FinanceTests.InTransaction(() => record.Add());

            TMaintain read = manage.GetMaintainData(record.mID);
            // Three fields with different values are compared, so reading the wrong row or the
            // wrong columns would fail.
            Assert.NotNull(read);
            Assert.Equal("卡纸", read.mErrorContent);
            Assert.Equal("维修中", read.mStatus);
            Assert.Equal("2026-12-14", read.mOrderDate);
        }

        // frmSysSetAll 确定：载入本账套设置，改公司名后 Update（大于 0 才算成功），再读回
        [Fact]
        public void SettingsOfTheProjectAreSavedAndReadBack()
        {
            // Starting from the stored settings means Update writes them back with only the
            // company name and updater changed.
            TSysInfo info = TSysInfo.GetSysInfo(Project);
            info.CompanyName = "测试公司";
            info.UpdateUser = "admin";
            info.ProjectCode = Project;
            Assert.True(info.Update() > 0);

            // A fresh GetSysInfo reads from the database, not from the object edited above.
            Assert.Equal("测试公司", TSysInfo.GetSysInfo(Project).CompanyName);
        }

        // frmProject：列出全部账套（新建账套在代码里没有）
        [Fact]
        public void ProjectListShowsTheDataSets()
        {
            using (frmProject form = new frmProject())
            {
                form.Show();
                // One DoEvents pass lets the form's load code fill the grid before its rows are
                // read.
                Application.DoEvents();
                DataGridView list = Dialogs.Field<DataGridView>(form, "dgvProject");
                // Column 0 is compared with the data-set code and column 1 with its name.
                Assert.Contains(list.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == Project && r.Cells[1].Value.ToString() == "默认账套");
            }
        }

        // frmSysPicSizeSet 确定：自定义尺寸写进 lightinfo.xml，重新打开时显示
        [Fact]
        public void PictureSizeSettingIsSavedAndShownWhenReopened()
        {
            using (frmSysPicSizeSet form = new frmSysPicSizeSet())
            {
                form.Show();
                Application.DoEvents();
                // Checking rbSelf selects the custom size, so the handler saves the width and
                // height set next.
                Dialogs.Field<RadioButton>(form, "rbSelf").Checked = true;
                Dialogs.Field<NumericUpDown>(form, "nudWidth").Value = 321;
                Dialogs.Field<NumericUpDown>(form, "nudHeight").Value = 123;
                // Assert.Empty means btnOK_Click raised no message box.
                Assert.Empty(Dialogs.Answer(() => Dialogs.Call(form, "btnOK_Click", form, EventArgs.Empty)));
            }
            // The configuration file is TConst.configFileName in the current directory; the raw
            // XML is searched for the width element holding 321.
            string saved = File.ReadAllText(TSystemInfo.getCurrentDir() + TConst.configFileName);
            Assert.Contains("<PicdefineWidth>321</PicdefineWidth>", saved);
            // A second instance has to load the size from the file, so the checked radio button
            // and the height of 123 here come from what was saved.
            using (frmSysPicSizeSet form = new frmSysPicSizeSet())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(Dialogs.Field<RadioButton>(form, "rbSelf").Checked);
                Assert.Equal(123, Dialogs.Field<NumericUpDown>(form, "nudHeight").Value);
            }
        }

        // 数据库压缩(stUpate)：清空事件日志后 VACUUM，资料仍在
        [Fact]
        public void CompressingTheDatabaseKeepsItsData()
        {
            TDBUtil.ClearAndZipDBData();
            bool ok;
            // Logging in with admin and password 0 after compression shows the user rows can still
            // be read.
            Assert.NotNull(new TUserManage().UserLogin("admin", "0", Project, out ok));
        }

        // frmBackup 确定：把数据库文件复制到所选文件夹；文件夹不存在时先提示
        [Fact]
        public void BackupCopiesTheDatabaseFileIntoTheChosenFolder()
        {
            // A GUID-named folder under the temp path that does not exist yet, so the first OK
            // click takes the missing-folder branch.
            string dir = Path.Combine(Path.GetTempPath(), "jxc-backup-" + Guid.NewGuid().ToString("N"));
            using (frmBackup form = new frmBackup())
            {
                form.Show();
                Application.DoEvents();
                Dialogs.Field<TextBox>(form, "txtPath").Text = dir;
                Dialogs.Field<TextBox>(form, "txtFileName").Text = "jxc.db";
                // The first click must raise exactly this one message.
                Assert.Equal(new[] { "备份文件夹不存在，请重新选择！" }, Dialogs.Answer(() => Dialogs.Call(form, "btnOK_Click", form, EventArgs.Empty)));

                // With the folder created, a second click on the same open form should succeed.
                Directory.CreateDirectory(dir);
                Assert.Equal(new[] { "数据备份成功！" }, Dialogs.Answer(() => Dialogs.Call(form, "btnOK_Click", form, EventArgs.Empty)));
            }
            // Equal sizes of the database at TConst.DBPath and of the copy show that the whole
            // file was copied.
            Assert.Equal(new FileInfo(TConst.DBPath).Length, new FileInfo(Path.Combine(dir, "jxc.db")).Length);
            Directory.Delete(dir, true);
        }

        // 菜单管理(frmUserPageManage)加的页面：列表里有，用户组权限树里按上级挂好，已有权限的页面打勾
        [Fact]
        public void MenuPagesFormTheRightsTreeOfAUserGroup()
        {
            // P16 has an empty ParentID, so it becomes a top-level node; P16A names P16 as its
            // parent and should appear beneath it.
            new TUserPage { PageID = "P16", PageName = "测试菜单", ParentID = "" }.Add();
            new TUserPage { PageID = "P16A", PageName = "测试页面", ParentID = "P16" }.Add();
            Assert.Contains(TUserPagesManage.GetUserPageForDGV().Rows.Cast<DataRow>(), r => r["PageID"].ToString() == "P16A");
            // Looking up p16a in lower case expects getPageName to match page IDs regardless of
            // case.
            Assert.Equal("测试页面", TUserPagesManage.getPageName("p16a"));
            // The group is given a right to the child page only, and child.Checked checks this at
            // the end.
            TUserRights.Add("UG-P16", new System.Collections.ArrayList { "P16A" });

            bool ok;
            using (frmUserGroupAdd form = new frmUserGroupAdd())
            {
                form.SetInfo(new TUserGroup { GroupID = "UG-P16", GroupName = "菜单组" });
                form.SetUserInfo(new TUserManage().UserLogin("admin", "0", Project, out ok));
                form.SetProjectInfo(new TProject { ProjectCode = Project });
                // Show runs inside Answer so that any message box raised while the form loads is
                // captured; the empty list asserted next means none was raised.
                List<string> shown = Dialogs.Answer(() =>
                {
                    form.Show();
                    Application.DoEvents();
                });
                Assert.Empty(shown);
                // Top-level nodes carry the page ID in Tag; Single fails if P16 appears more than
                // once or not at all.
                TreeNode parent = Dialogs.Field<TreeView>(form, "treeViewFunctions").Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "P16");
                // Single also requires P16 to have exactly one child node.
                TreeNode child = parent.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("测试页面", child.Text);
                Assert.True(child.Checked);
            }
        }
    }
}
