/*
 * Backs up the local database by copying the file at TConst.DBPath to a folder and file name the
 * user picks. Load proposes the program's current directory and a file name stamped with the
 * current time. OK validates the folder and name, asks before overwriting an existing file,
 * copies, writes an operation log entry and returns OK. Exceptions in Load or during the copy are
 * shown to the user and written to the error log instead of propagating.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 数据备份: copies the local database file (TConst.DBPath) to a file in a chosen folder, the
    /// way frmDataTranlate backs it up before its initialisation.
    /// </summary>
    public partial class frmBackup : Form
    {
        private TConfigFile cfg = TConfigFile.Instance;
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();

        public frmBackup()
        {
            InitializeComponent();
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        private void frmBackup_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "数据备份";
                TFormUtil.SetFormSetting(this, cfg);
                this.txtPath.Text = TSystemInfo.getCurrentDir();
                // The yyyyMMddHHmmss stamp gives fourteen digits from year down to second, so
                // backups made in different seconds get different default names.
                this.txtFileName.Text = TConst.ProgramName + DateTime.Now.ToString("yyyyMMddHHmmss") + "备份.db";
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string path = TDialog.showFolderBrowse("请选择备份文件存放的文件夹", this.txtPath.Text);
            // An empty result leaves the current folder unchanged.
            if (path != "")
            {
                this.txtPath.Text = path;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string dir = this.txtPath.Text.Trim();
            string fileName = this.txtFileName.Text.Trim();
            // Both the folder and the file name are checked before any file access, so the copy
            // below only runs with an existing folder and a usable name.
            if (dir == "" || !Directory.Exists(dir))
            {
                TMsgBox.showMsg("备份文件夹不存在，请重新选择！");
                return;
            }
            // Rejects names containing characters Windows forbids in file names, such as a
            // backslash or a question mark, before Path.Combine builds the target path.
            if (fileName == "" || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                TMsgBox.showMsg("备份文件名不正确！");
                this.txtFileName.Focus();
                return;
            }
            try
            {
                string target = Path.Combine(dir, fileName);
                // Declining the overwrite prompt returns without copying; if the target does not
                // exist, no prompt is shown.
                if (File.Exists(target) && TMsgBox.showAskTip("该文件已存在，是否覆盖？") != DialogResult.Yes)
                {
                    return;
                }
                FileInfo objSourceInfo = new FileInfo(TConst.DBPath);
                // Overwrite is passed as true because the user has already confirmed replacing an
                // existing file.
                objSourceInfo.CopyTo(target, true);
                // The full target path is logged as the record key, with 备份 as the action name.
                TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, target, "备份", projectInfo.isStartLog);
                TMsgBox.showMsg("数据备份成功！");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
