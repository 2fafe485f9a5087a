/*
 * A Windows Forms dialog that collects a feedback entry and a four-character check code, then
 * writes the entry as a TBook record to a MySQL database. Load applies the saved form settings and
 * shows a new code in a label, and clicking that label makes a new one. OK checks the required
 * fields and the typed code, and confirms the network is reachable. It then fetches text from
 * TConst.IPAdress, puts it into a connection-string template, adds the record and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using JXC.Controls;
using JXC.Properties;
using com.PelraVo;
using com.PelraVo.Data;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public class frmIssueAdd : Form
    {

        private TProject FProjectInfo;

        /// <summary>
        /// Shared configuration instance, used only at load to apply the stored form settings.
        /// </summary>
        TConfigFile FConfigFile = null;

        private IContainer components = null;
        private DLenTextBox txtIssueTitle;
        private Label lblIssueTitle;
        private DLenTextBox txtIssueUser;
        private Label lblIssueUser;
        private DLenTextBox txtIssueContent;
        private Label lblIssueContent;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DLenTextBox txtIssueTel;
        private Label lblIssueTel;
        private Button btnCancel;
        private Button btnOk;
        private Label lblTip;
        private Label lblVerifyCode;
        private DLenTextBox txtVerifyCode;
        private Label lblRandCode;
        private Label lblRefresh;

        public frmIssueAdd()
        {
            InitializeComponent();
            FProjectInfo = new TProject();
            FConfigFile = TConfigFile.Instance;
        }

        public void SetProjectInfo(TProject _tp)
        {
            FProjectInfo = _tp;
        }

        #region 控件事件

        private void frmSetup_Load(object sender, EventArgs e)
        {
            TFormUtil.SetFormSetting(this, FConfigFile);
            this.Text = TConst.ProgramName + "-意见和建议";
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            // The expected code lives only in this label's text, which btnOk_Click compares
            // against.
            lblRandCode.Text = TUtil.GenerateRandomString(4);
            txtIssueUser.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The phone field is optional. A whitespace-only code passes this check because it
                // is not trimmed here, but it then fails the comparison below.
                if (txtIssueUser.Text.Trim() == "" || txtIssueTitle.Text.Trim() == "" || txtIssueContent.Text.Trim() == "" || txtVerifyCode.Text == "")
                {
                    TMsgBox.showMsg("输入内容有未输入项!");
                    return;
                }
                // The comparison ignores case, so typing "ab3x" matches a label showing "AB3X".
                if (txtVerifyCode.Text.Trim().ToLower() != lblRandCode.Text.ToLower())
                {
                    TMsgBox.showMsg("输入的验证码不正确!");
                    return;
                }
                if (TNetHelper.CheckNetIsOK())
                {
                    string _return = TNetHelper.GetUrlRequestContent(TConst.IPAdress);
                    // The fetched text replaces the "{0}" placeholder, so the target host depends
                    // on that response at submit time.
                    string _connstr = TConst.MySqlDBConectionStringOnlyIP.Replace("{0}", _return);
                    TBook _book = new TBook();
                    // Each typed field goes through ReplaceSQLSpecialChar before it is stored.
                    _book.bookAuthor = TUtil.ReplaceSQLSpecialChar(txtIssueUser.Text.Trim());
                    _book.bookContent = TUtil.ReplaceSQLSpecialChar(txtIssueContent.Text.Trim());
                    _book.bookPhone = TUtil.ReplaceSQLSpecialChar(txtIssueTel.Text.Trim());
                    _book.bookTitle = TUtil.ReplaceSQLSpecialChar(txtIssueTitle.Text.Trim());
                    _book.bookIp = TNetHelper.GetLocalIPAdress(false);
                    _book.bookPostTime = TDate.getNowDateTime();
                    _book.Add(_connstr, TDBType.MySql);
                    TMsgBox.showMsg("提交成功!");
                    // The dialog closes only after Add returns; otherwise the typed text stays in
                    // place for another attempt.
                    Close();
                }
                else
                {
                    TMsgBox.showMsg("无法连接到网络!");
                }
            }
            catch (Exception ex)
            {
                // Any failure from the network calls or Add is shown as a message, and the form
                // stays open.
                TMsgBox.showError(ex.Message);
            }
        }

        private void lblRandCode_Click(object sender, EventArgs e)
        {
            lblRandCode.Text = TUtil.GenerateRandomString(4);
        }
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs name, phone, title, content, then code.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmIssueAdd));
            lblIssueTitle = new Label();
            lblIssueUser = new Label();
            lblIssueContent = new Label();
            groupBox1 = new GroupBox();
            lblTip = new Label();
            btnCancel = new Button();
            btnOk = new Button();
            groupBox2 = new GroupBox();
            lblRefresh = new Label();
            lblRandCode = new Label();
            txtVerifyCode = new DLenTextBox();
            lblVerifyCode = new Label();
            txtIssueTel = new DLenTextBox();
            lblIssueTel = new Label();
            txtIssueTitle = new DLenTextBox();
            txtIssueUser = new DLenTextBox();
            txtIssueContent = new DLenTextBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIssueTitle
            // 
            lblIssueTitle.AutoSize = true;
            lblIssueTitle.Location = new Point(18, 90);
            lblIssueTitle.Name = "lblIssueTitle";
            lblIssueTitle.Size = new Size(89, 12);
            lblIssueTitle.TabIndex = 1;
            lblIssueTitle.Text = "*意见标题：";
            // 
            // lblIssueUser
            // 
            lblIssueUser.AutoSize = true;
            lblIssueUser.Location = new Point(6, 26);
            lblIssueUser.Name = "lblIssueUser";
            lblIssueUser.Size = new Size(101, 12);
            lblIssueUser.TabIndex = 3;
            lblIssueUser.Text = "*联系人姓名：";
            // 
            // lblIssueContent
            // 
            lblIssueContent.AutoSize = true;
            lblIssueContent.Location = new Point(18, 120);
            lblIssueContent.Name = "lblIssueContent";
            lblIssueContent.Size = new Size(89, 12);
            lblIssueContent.TabIndex = 5;
            lblIssueContent.Text = "*意见内容：";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblTip);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Controls.Add(btnOk);
            groupBox1.Location = new Point(11, 369);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(422, 48);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            // 
            // lblTip
            // 
            lblTip.AutoSize = true;
            lblTip.ForeColor = Color.Red;
            lblTip.Location = new Point(18, 21);
            lblTip.Name = "lblTip";
            lblTip.Size = new Size(173, 12);
            lblTip.TabIndex = 7;
            lblTip.Text = "带*号的为必填项";
            // 
            // btnCancel
            // 
            btnCancel.BackColor = SystemColors.Control;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Image = Resources.cancel;
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(346, 16);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "取消";
            btnCancel.TextAlign = ContentAlignment.MiddleRight;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.BackColor = SystemColors.Control;
            btnOk.FlatAppearance.BorderSize = 0;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Image = Resources.ok;
            btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            btnOk.Location = new Point(270, 16);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(70, 23);
            btnOk.TabIndex = 6;
            btnOk.Text = "确定";
            btnOk.TextAlign = ContentAlignment.MiddleRight;
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lblRefresh);
            groupBox2.Controls.Add(lblRandCode);
            groupBox2.Controls.Add(txtVerifyCode);
            groupBox2.Controls.Add(lblVerifyCode);
            groupBox2.Controls.Add(txtIssueTel);
            groupBox2.Controls.Add(lblIssueTel);
            groupBox2.Controls.Add(txtIssueTitle);
            groupBox2.Controls.Add(txtIssueUser);
            groupBox2.Controls.Add(lblIssueTitle);
            groupBox2.Controls.Add(txtIssueContent);
            groupBox2.Controls.Add(lblIssueContent);
            groupBox2.Controls.Add(lblIssueUser);
            groupBox2.Location = new Point(11, 5);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(422, 365);
            groupBox2.TabIndex = 7;
            groupBox2.TabStop = false;
            // 
            // lblRefresh
            // 
            lblRefresh.AutoSize = true;
            lblRefresh.ForeColor = Color.Red;
            lblRefresh.Location = new Point(285, 340);
            lblRefresh.Name = "lblRefresh";
            lblRefresh.Size = new Size(89, 12);
            lblRefresh.TabIndex = 11;
            lblRefresh.Text = "点击验证码刷新";
            // 
            // lblRandCode
            // 
            lblRandCode.AutoSize = true;
            lblRandCode.Location = new Point(255, 340);
            lblRandCode.Name = "lblRandCode";
            lblRandCode.Size = new Size(0, 12);
            lblRandCode.TabIndex = 10;
            lblRandCode.Click += new EventHandler(lblRandCode_Click);
            // 
            // txtVerifyCode
            // 
            txtVerifyCode.Location = new Point(105, 334);
            txtVerifyCode.MaxLength = 16;
            txtVerifyCode.Name = "txtVerifyCode";
            txtVerifyCode.Size = new Size(146, 21);
            txtVerifyCode.TabIndex = 5;
            // 
            // lblVerifyCode
            // 
            lblVerifyCode.AutoSize = true;
            lblVerifyCode.Location = new Point(54, 340);
            lblVerifyCode.Name = "lblVerifyCode";
            lblVerifyCode.Size = new Size(53, 12);
            lblVerifyCode.TabIndex = 8;
            lblVerifyCode.Text = "验证码：";
            // 
            // txtIssueTel
            // 
            txtIssueTel.Location = new Point(105, 52);
            txtIssueTel.MaxLength = 20;
            txtIssueTel.Name = "txtIssueTel";
            txtIssueTel.Size = new Size(311, 21);
            txtIssueTel.TabIndex = 2;
            // 
            // lblIssueTel
            // 
            lblIssueTel.AutoSize = true;
            lblIssueTel.Location = new Point(6, 58);
            lblIssueTel.Name = "lblIssueTel";
            lblIssueTel.Size = new Size(101, 12);
            lblIssueTel.TabIndex = 7;
            lblIssueTel.Text = " 联系人电话：";
            // 
            // txtIssueTitle
            // 
            txtIssueTitle.Location = new Point(105, 84);
            txtIssueTitle.MaxLength = 100;
            txtIssueTitle.Name = "txtIssueTitle";
            txtIssueTitle.Size = new Size(311, 21);
            txtIssueTitle.TabIndex = 3;
            // 
            // txtIssueUser
            // 
            txtIssueUser.Location = new Point(105, 20);
            txtIssueUser.MaxLength = 20;
            txtIssueUser.Name = "txtIssueUser";
            txtIssueUser.Size = new Size(311, 21);
            txtIssueUser.TabIndex = 1;
            // 
            // txtIssueContent
            // 
            txtIssueContent.AcceptsReturn = true;
            txtIssueContent.AcceptsTab = true;
            txtIssueContent.Location = new Point(105, 120);
            txtIssueContent.Multiline = true;
            txtIssueContent.Name = "txtIssueContent";
            txtIssueContent.ScrollBars = ScrollBars.Both;
            txtIssueContent.Size = new Size(311, 200);
            txtIssueContent.TabIndex = 4;
            // 
            // frmIssueAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(445, 439);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIssueAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmIssueAdd";
            this.Load += new EventHandler(frmSetup_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
