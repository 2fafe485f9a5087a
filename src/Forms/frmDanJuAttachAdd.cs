/*
 * Lets the user pick a file from disk and stores its bytes as an attachment record tied to a
 * document code, project and type. Callers set it up before showing it: SetUserInfo,
 * SetProjectInfo and SetInfo fill the fields that the Load handler copies into the read-only code
 * box and that btnSave_Click copies into a TAttachFileManage record. The path box is read-only, so
 * a path can only come from the browse button. Saving validates the file, reads it whole into
 * memory, then calls Add for a new record or Update with the stored id.
 */
#region

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;

#endregion

namespace JXC.Forms
{
    public class frmDanJuAttachAdd : Form
    {
        /// <summary>
        /// Holds an empty TUser until SetUserInfo replaces it; its username becomes the record's
        /// updateuser.
        /// </summary>
        private TUser user;
        private TProject project;
        private string code;
        /// <summary>
        /// Starts true, so the form adds a new record unless SetInfo says otherwise.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// Read only when isNew is false, as the id of the record to update.
        /// </summary>
        private int id;
        private TDanJuType danJuType;
        private readonly TConfigFile config;

        public frmDanJuAttachAdd()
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
        /// Must run before the form loads, because the Load handler copies code into txtCode at
        /// that point.
        /// </summary>
        public void SetInfo(string _code, bool _isNew, int _id, TDanJuType _danJuType)
        {
            code = _code;
            isNew = _isNew;
            id = _id;
            danJuType = _danJuType;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDanJuAttachAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // An exception here is shown and logged, but the form still opens.
                TFormUtil.SetFormSetting(this, config);
                Text = TConst.ProgramName + Strings.GetString("100854");
                AcceptButton = btnSave;
                CancelButton = btnExit;
                txtCode.Text = code;
            }
            catch (Exception _e)
            {
                TMsgBox.showError(_e.Message);
                var _tlog = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = _e.Message
                };
                _tlog.ErrorLog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FileStream fs = null;
            try
            {
                var __fileName = txtAttachFile.Text;
                // An empty path means no file has been picked yet, since the text box cannot be
                // typed into.
                if (__fileName == "")
                {
                    TMsgBox.showMsg(Strings.GetString("100882"));
                    return;
                }

                var __file = new FileInfo(__fileName);
                if (!__file.Exists)
                {
                    TMsgBox.showMsg(Strings.GetString("100910"));
                    return;
                }

                // A file whose length equals TConst.AttachFileSize is accepted; one byte more is
                // rejected before anything is read.
                if (__file.Length > TConst.AttachFileSize)
                {
                    TMsgBox.showMsg(Strings.GetString("100932") + TConst.AttachFileSize +
                                    Strings.GetString("100958"));
                    return;
                }

                var _attach = new TAttachFileManage();
                _attach.code = code;
                _attach.goodcode = danJuType.ToString();
                _attach.projectcode = project.ProjectCode;
                _attach.updatedate = TDate.getNowDateTime();
                _attach.updateuser = user.username;
                // Only the bare file name is stored, not its directory, with SQL special
                // characters replaced.
                _attach.filename = TDirFiles.getFileNameFromPath(__fileName);
                _attach.filename = TUtil.ReplaceSQLSpecialChar(_attach.filename);
                // The loading screen opens only after every check has passed, so the early returns
                // never leave it on screen.
                TLoadingHelper.ShowLoadingScreen();
                fs = new FileStream(__fileName, FileMode.Open, FileAccess.Read);
                var __fileLength = fs.Length;
                _attach.filesize = (int) __fileLength;
                // The buffer is sized to the stream's length, and that same length is stored as
                // filesize.
                _attach.filecontent = new byte[__fileLength];
                fs.Read(_attach.filecontent, 0, (int) __fileLength);
                if (isNew)
                {
                    _attach.Add();
                }
                else
                {
                    _attach.id = this.id;
                    _attach.Update();
                }

                TLoadingHelper.CloseForm();
                // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
                // caller; after an error the form stays open so the user can retry.
                DialogResult = DialogResult.OK;
            }
            catch (Exception _e)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_e.Message);
                var _tlog = new TLog(TConst.LogFileName)
                {
                    PageName = Text,
                    Message = _e.Message
                };
                _tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Runs on success, failure and early return; fs is still null when validation
                // returned before the stream was opened.
                fs?.Close();
            }
        }

        private void btnFileBrowser_Click(object sender, EventArgs e)
        {
            var __fileName =
                TDialog.ShowOpenFileDialogs(TConst.AttachDefaultExt, TConst.AttachFileFilter, false);
            // Only the first returned path is used; a null result leaves the current path
            // unchanged.
            if (__fileName != null) txtAttachFile.Text = __fileName[0].ToString();
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also wires the Load and button Click handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmDanJuAttachAdd));
            groupBox_Edit = new GroupBox();
            btnFileBrowser = new Button();
            txtAttachFile = new Controls.DLenTextBox();
            label26 = new Label();
            txtCode = new Controls.DLenTextBox();
            lblTCode = new Label();
            groupBox_Edit_button = new GroupBox();
            btnExit = new Button();
            btnSave = new Button();
            pictureBox1 = new PictureBox();
            groupBox_Edit.SuspendLayout();
            groupBox_Edit_button.SuspendLayout();
            ((ISupportInitialize) pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // groupBox_Edit
            // 
            groupBox_Edit.Controls.Add(btnFileBrowser);
            groupBox_Edit.Controls.Add(txtAttachFile);
            groupBox_Edit.Controls.Add(label26);
            groupBox_Edit.Controls.Add(txtCode);
            groupBox_Edit.Controls.Add(lblTCode);
            groupBox_Edit.Location = new System.Drawing.Point(12, 70);
            groupBox_Edit.Name = "groupBox_Edit";
            groupBox_Edit.Size = new System.Drawing.Size(486, 83);
            groupBox_Edit.TabIndex = 0;
            groupBox_Edit.TabStop = false;
            groupBox_Edit.Text = "编辑";
            // 
            // btnFileBrowser
            // 
            btnFileBrowser.BackColor = System.Drawing.SystemColors.Control;
            btnFileBrowser.FlatAppearance.BorderSize = 0;
            btnFileBrowser.FlatStyle = FlatStyle.Flat;
            btnFileBrowser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnFileBrowser.Location = new System.Drawing.Point(442, 50);
            btnFileBrowser.Name = "btnFileBrowser";
            btnFileBrowser.Size = new System.Drawing.Size(38, 23);
            btnFileBrowser.TabIndex = 1;
            btnFileBrowser.Text = "...";
            btnFileBrowser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnFileBrowser.UseVisualStyleBackColor = false;
            btnFileBrowser.Click += btnFileBrowser_Click;
            // 
            // txtAttachFile
            // 
            txtAttachFile.BackColor = System.Drawing.Color.White;
            txtAttachFile.Location = new System.Drawing.Point(63, 51);
            txtAttachFile.MaxLength = 32128;
            txtAttachFile.Name = "txtAttachFile";
            txtAttachFile.ReadOnly = true;
            txtAttachFile.Size = new System.Drawing.Size(373, 21);
            txtAttachFile.TabIndex = 59;
            txtAttachFile.TabStop = false;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(5, 57);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(65, 12);
            label26.TabIndex = 60;
            label26.Text = "附件路径：";
            // 
            // txtCode
            // 
            txtCode.BackColor = System.Drawing.Color.White;
            txtCode.Location = new System.Drawing.Point(63, 20);
            txtCode.MaxLength = 32;
            txtCode.Name = "txtCode";
            txtCode.ReadOnly = true;
            txtCode.Size = new System.Drawing.Size(186, 21);
            txtCode.TabIndex = 1;
            txtCode.TabStop = false;
            // 
            // lblTCode
            // 
            lblTCode.AutoSize = true;
            lblTCode.Location = new System.Drawing.Point(5, 26);
            lblTCode.Name = "lblTCode";
            lblTCode.Size = new System.Drawing.Size(65, 12);
            lblTCode.TabIndex = 3;
            lblTCode.Text = "单据编号：";
            // 
            // groupBox_Edit_button
            // 
            groupBox_Edit_button.Controls.Add(btnExit);
            groupBox_Edit_button.Controls.Add(btnSave);
            groupBox_Edit_button.Location = new System.Drawing.Point(12, 155);
            groupBox_Edit_button.Name = "groupBox_Edit_button";
            groupBox_Edit_button.Size = new System.Drawing.Size(486, 46);
            groupBox_Edit_button.TabIndex = 1;
            groupBox_Edit_button.TabStop = false;
            // 
            // btnExit
            // 
            btnExit.BackColor = System.Drawing.SystemColors.Control;
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatStyle = FlatStyle.Flat;
            btnExit.Image = Resources.退出;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(410, 14);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(70, 23);
            btnExit.TabIndex = 3;
            btnExit.Text = "退出";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.SystemColors.Control;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Image = Resources.保存;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(334, 14);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(70, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = "保存";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += btnSave_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Resources.添加附件;
            pictureBox1.Location = new System.Drawing.Point(12, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(486, 60);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // frmDanJuAttachAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(510, 208);
            Controls.Add(pictureBox1);
            Controls.Add(groupBox_Edit_button);
            Controls.Add(groupBox_Edit);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDanJuAttachAdd";
            StartPosition = FormStartPosition.CenterScreen;
            Text = Strings.GetString("101092");
            Load += frmDanJuAttachAdd_Load;
            groupBox_Edit.ResumeLayout(false);
            groupBox_Edit.PerformLayout();
            groupBox_Edit_button.ResumeLayout(false);
            ((ISupportInitialize) pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region 变量声明

        private IContainer components;
        private GroupBox groupBox_Edit;
        private Controls.DLenTextBox txtCode;
        private Label lblTCode;
        private GroupBox groupBox_Edit_button;
        private Button btnFileBrowser;
        private Controls.DLenTextBox txtAttachFile;
        private Label label26;
        private Button btnExit;
        private Button btnSave;
        private PictureBox pictureBox1;

        #endregion
    }
}
