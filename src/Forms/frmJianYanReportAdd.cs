/*
 * Stores an inspection-report file in the database against a document code and goods code, either
 * as a new record or as a replacement for an existing one. The caller sets the user, the project
 * and the codes through the setters before showing the form. Load then copies the two codes into
 * read-only boxes, the browse button fills in the file path, and Save checks the file and reads it
 * into memory. Save then hands the bytes, file name, project code, user and timestamp to
 * TJianYanReport, which either adds the record or updates the record with the chosen id.
 */
using System;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 检验报告文件的添加与替换(保存在附件数据库SY_JIANYAN_REPORT)
    /// </summary>
    public partial class frmJianYanReportAdd : Form
    {
        private TUser user;
        private TProject project;
        private string code;
        private string goodCode;
        /// <summary>
        /// When true, Save adds a new record; when false, Save updates the record whose id came
        /// from SetInfo. The constructor starts it as true, so the form adds unless SetInfo says
        /// otherwise.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Read only on the update path, where it is copied into report.id before Update.
        /// </summary>
        private int id;
        private readonly TConfigFile config;

        public frmJianYanReportAdd()
        {
            InitializeComponent();
            user = new TUser();
            project = new TProject();
            isNew = true;
            config = TConfigFile.Instance;
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// 单据编号、商品编码;isNew为false时替换编号为id的报告文件
        /// </summary>
        public void SetInfo(string _code, string _goodCode, bool _isNew, int _id)
        {
            // Call this before the form loads, because Load copies code and goodCode into the text
            // boxes. Save reads these fields again, not the boxes.
            code = _code;
            goodCode = _goodCode;
            isNew = _isNew;
            id = _id;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmJianYanReportAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                AcceptButton = btnSave;
                CancelButton = btnExit;
                txtCode.Text = code;
                txtGoodCode.Text = goodCode;
            }
            catch (Exception _e)
            {
                TMsgBox.showError(_e.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = _e.Message;
                log.ErrorLog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FileStream fs = null;
            try
            {
                string fileName = txtReportFile.Text;
                // txtReportFile is read-only, so only btnFileBrowser can fill it; an empty box
                // means no file was picked yet.
                if (fileName == "")
                {
                    TMsgBox.showMsg("请选择检验报告文件！");
                    return;
                }

                FileInfo file = new FileInfo(fileName);
                if (!file.Exists)
                {
                    TMsgBox.showMsg("文件不存在！");
                    return;
                }

                // The size limit is checked before anything is read. A file one byte over
                // TConst.JianYanReportFileSize is rejected, and the message shows the limit in
                // bytes.
                if (file.Length > TConst.JianYanReportFileSize)
                {
                    TMsgBox.showMsg("文件不能大于" + TConst.JianYanReportFileSize + "字节！");
                    return;
                }

                TJianYanReport report = new TJianYanReport();
                report.code = code;
                report.goodcode = goodCode;
                report.projectcode = project.ProjectCode;
                report.updatedate = TDate.getNowDateTime();
                report.updateuser = user.username;
                // Only the name part of the path is stored, and it first passes through
                // TUtil.ReplaceSQLSpecialChar.
                report.filename = TUtil.ReplaceSQLSpecialChar(TDirFiles.getFileNameFromPath(fileName));
                TLoadingHelper.ShowLoadingScreen();
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                long length = fs.Length;
                report.filesize = (int)length;
                report.filecontent = new byte[length];
                fs.Read(report.filecontent, 0, (int)length);
                // A true isNew adds a record; otherwise the id from SetInfo picks which stored
                // record Update replaces.
                if (isNew)
                {
                    report.Add();
                }
                else
                {
                    report.id = this.id;
                    report.Update();
                }

                TLoadingHelper.CloseForm();
                // This is reached only if Add or Update did not throw. Setting DialogResult closes
                // a modal form and reports OK to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception _e)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_e.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = _e.Message;
                log.ErrorLog();
            }
            finally
            {
                // The finally block runs on every path, including the early returns, and it closes
                // the stream only if it was opened.
                TLoadingHelper.CloseForm();
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        private void btnFileBrowser_Click(object sender, EventArgs e)
        {
            // Only the first path in the returned list is used. A null result leaves the previous
            // path in the box.
            System.Collections.ArrayList files = TDialog.ShowOpenFileDialogs(TConst.AttachDefaultExt, TConst.AttachFileFilter, false);
            if (files != null)
            {
                txtReportFile.Text = files[0].ToString();
            }
        }
    }
}
