using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;
namespace JXC.Forms
{
    partial class frmSysServerInfoSet
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox txtUserName;
        private Label lblUserName;
        private DLenTextBox txtServerIP;
        private Label lblServerIP;
        private GroupBox groupBox2;
        private Button btnOk;
        private Button btnExit;
        private DLenTextBox txtPassword;
        private Label lblPassword;
        private DLenTextBox txtConnSid;
        private Label lblConnSid;
        private Label lblStarServerIP;
        private Label lblStarPassword;
        private Label lblStarUserName;
        private Label lblStarConnSid;
        private Label lblTip1;
        private CheckBox cbAutoLogin;
        private DLenTextBox txtServerIP1;
        private Label lblServerIP1;
        private Label lblStarServerIP1;
        private Label lblTip2;
        private PictureBox pictureBox1;
        private Button btnSqlBack;
        private Label lblTip3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSysServerInfoSet));
            this.groupBox1 = new GroupBox();
            this.lblTip3 = new Label();
            this.lblTip2 = new Label();
            this.lblStarServerIP1 = new Label();
            this.txtServerIP1 = new DLenTextBox();
            this.lblServerIP1 = new Label();
            this.cbAutoLogin = new CheckBox();
            this.lblTip1 = new Label();
            this.lblStarPassword = new Label();
            this.lblStarUserName = new Label();
            this.lblStarConnSid = new Label();
            this.lblStarServerIP = new Label();
            this.txtPassword = new DLenTextBox();
            this.lblPassword = new Label();
            this.txtConnSid = new DLenTextBox();
            this.lblConnSid = new Label();
            this.txtUserName = new DLenTextBox();
            this.lblUserName = new Label();
            this.txtServerIP = new DLenTextBox();
            this.lblServerIP = new Label();
            this.groupBox2 = new GroupBox();
            this.btnSqlBack = new Button();
            this.btnExit = new Button();
            this.btnOk = new Button();
            this.pictureBox1 = new PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblTip3);
            this.groupBox1.Controls.Add(this.lblTip2);
            this.groupBox1.Controls.Add(this.lblStarServerIP1);
            this.groupBox1.Controls.Add(this.txtServerIP1);
            this.groupBox1.Controls.Add(this.lblServerIP1);
            this.groupBox1.Controls.Add(this.cbAutoLogin);
            this.groupBox1.Controls.Add(this.lblTip1);
            this.groupBox1.Controls.Add(this.lblStarPassword);
            this.groupBox1.Controls.Add(this.lblStarUserName);
            this.groupBox1.Controls.Add(this.lblStarConnSid);
            this.groupBox1.Controls.Add(this.lblStarServerIP);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.lblPassword);
            this.groupBox1.Controls.Add(this.txtConnSid);
            this.groupBox1.Controls.Add(this.lblConnSid);
            this.groupBox1.Controls.Add(this.txtUserName);
            this.groupBox1.Controls.Add(this.lblUserName);
            this.groupBox1.Controls.Add(this.txtServerIP);
            this.groupBox1.Controls.Add(this.lblServerIP);
            this.groupBox1.Location = new Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(277, 248);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "服务器信息";
            // 
            // lblTip3
            // 
            this.lblTip3.AutoSize = true;
            this.lblTip3.ForeColor = Color.Red;
            this.lblTip3.Location = new Point(4, 226);
            this.lblTip3.Name = "lblTip3";
            this.lblTip3.Size = new Size(245, 12);
            this.lblTip3.TabIndex = 68;
            this.lblTip3.Text = "修改设置后请重新启动软件";
            // 
            // lblTip2
            // 
            this.lblTip2.AutoSize = true;
            this.lblTip2.ForeColor = Color.Red;
            this.lblTip2.Location = new Point(4, 206);
            this.lblTip2.Name = "lblTip2";
            this.lblTip2.Size = new Size(233, 12);
            this.lblTip2.TabIndex = 67;
            this.lblTip2.Text = "备用服务器在主服务器无法连接时使用";
            // 
            // lblStarServerIP1
            // 
            this.lblStarServerIP1.AutoSize = true;
            this.lblStarServerIP1.ForeColor = Color.Red;
            this.lblStarServerIP1.Location = new Point(255, 55);
            this.lblStarServerIP1.Name = "lblStarServerIP1";
            this.lblStarServerIP1.Size = new Size(11, 12);
            this.lblStarServerIP1.TabIndex = 66;
            this.lblStarServerIP1.Text = "*";
            // 
            // txtServerIP1
            // 
            this.txtServerIP1.Location = new Point(68, 49);
            this.txtServerIP1.Name = "txtServerIP1";
            this.txtServerIP1.Size = new Size(184, 21);
            this.txtServerIP1.TabIndex = 2;
            // 
            // lblServerIP1
            // 
            this.lblServerIP1.AutoSize = true;
            this.lblServerIP1.Location = new Point(4, 55);
            this.lblServerIP1.Name = "lblServerIP1";
            this.lblServerIP1.Size = new Size(65, 12);
            this.lblServerIP1.TabIndex = 65;
            this.lblServerIP1.Text = "备用服务器:";
            // 
            // cbAutoLogin
            // 
            this.cbAutoLogin.AutoSize = true;
            this.cbAutoLogin.Checked = true;
            this.cbAutoLogin.CheckState = CheckState.Checked;
            this.cbAutoLogin.Location = new Point(70, 165);
            this.cbAutoLogin.Name = "cbAutoLogin";
            this.cbAutoLogin.Size = new Size(156, 16);
            this.cbAutoLogin.TabIndex = 6;
            this.cbAutoLogin.Text = "启动时自动登录";
            this.cbAutoLogin.UseVisualStyleBackColor = true;
            // 
            // lblTip1
            // 
            this.lblTip1.AutoSize = true;
            this.lblTip1.ForeColor = Color.Red;
            this.lblTip1.Location = new Point(4, 186);
            this.lblTip1.Name = "lblTip1";
            this.lblTip1.Size = new Size(269, 12);
            this.lblTip1.TabIndex = 62;
            this.lblTip1.Text = "注：带 * 号的为必填项";
            // 
            // lblStarPassword
            // 
            this.lblStarPassword.AutoSize = true;
            this.lblStarPassword.ForeColor = Color.Red;
            this.lblStarPassword.Location = new Point(254, 142);
            this.lblStarPassword.Name = "lblStarPassword";
            this.lblStarPassword.Size = new Size(11, 12);
            this.lblStarPassword.TabIndex = 61;
            this.lblStarPassword.Text = "*";
            // 
            // lblStarUserName
            // 
            this.lblStarUserName.AutoSize = true;
            this.lblStarUserName.ForeColor = Color.Red;
            this.lblStarUserName.Location = new Point(254, 114);
            this.lblStarUserName.Name = "lblStarUserName";
            this.lblStarUserName.Size = new Size(11, 12);
            this.lblStarUserName.TabIndex = 60;
            this.lblStarUserName.Text = "*";
            // 
            // lblStarConnSid
            // 
            this.lblStarConnSid.AutoSize = true;
            this.lblStarConnSid.ForeColor = Color.Red;
            this.lblStarConnSid.Location = new Point(255, 84);
            this.lblStarConnSid.Name = "lblStarConnSid";
            this.lblStarConnSid.Size = new Size(11, 12);
            this.lblStarConnSid.TabIndex = 59;
            this.lblStarConnSid.Text = "*";
            // 
            // lblStarServerIP
            // 
            this.lblStarServerIP.AutoSize = true;
            this.lblStarServerIP.ForeColor = Color.Red;
            this.lblStarServerIP.Location = new Point(255, 27);
            this.lblStarServerIP.Name = "lblStarServerIP";
            this.lblStarServerIP.Size = new Size(11, 12);
            this.lblStarServerIP.TabIndex = 58;
            this.lblStarServerIP.Text = "*";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(68, 135);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(184, 21);
            this.txtPassword.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(5, 141);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(65, 12);
            this.lblPassword.TabIndex = 55;
            this.lblPassword.Text = "密    码:";
            // 
            // txtConnSid
            // 
            this.txtConnSid.Location = new Point(68, 78);
            this.txtConnSid.Name = "txtConnSid";
            this.txtConnSid.Size = new Size(184, 21);
            this.txtConnSid.TabIndex = 3;
            // 
            // lblConnSid
            // 
            this.lblConnSid.AutoSize = true;
            this.lblConnSid.Location = new Point(5, 84);
            this.lblConnSid.Name = "lblConnSid";
            this.lblConnSid.Size = new Size(65, 12);
            this.lblConnSid.TabIndex = 54;
            this.lblConnSid.Text = "数 据 库:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(68, 107);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(184, 21);
            this.txtUserName.TabIndex = 4;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(5, 113);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(65, 12);
            this.lblUserName.TabIndex = 3;
            this.lblUserName.Text = "用 户 名:";
            // 
            // txtServerIP
            // 
            this.txtServerIP.Location = new Point(68, 21);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.Size = new Size(184, 21);
            this.txtServerIP.TabIndex = 1;
            // 
            // lblServerIP
            // 
            this.lblServerIP.AutoSize = true;
            this.lblServerIP.Location = new Point(4, 27);
            this.lblServerIP.Name = "lblServerIP";
            this.lblServerIP.Size = new Size(65, 12);
            this.lblServerIP.TabIndex = 2;
            this.lblServerIP.Text = "服 务 器:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSqlBack);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Location = new Point(12, 324);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(277, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnSqlBack
            // 
            this.btnSqlBack.BackColor = SystemColors.Control;
            this.btnSqlBack.FlatAppearance.BorderSize = 0;
            this.btnSqlBack.FlatStyle = FlatStyle.Flat;
            this.btnSqlBack.Location = new Point(7, 17);
            this.btnSqlBack.Name = "btnSqlBack";
            this.btnSqlBack.Size = new Size(75, 23);
            this.btnSqlBack.TabIndex = 7;
            this.btnSqlBack.Text = "测试连接";
            this.btnSqlBack.UseVisualStyleBackColor = false;
            this.btnSqlBack.Click += new EventHandler(this.btnSqlBack_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = SystemColors.Control;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = FlatStyle.Flat;
            this.btnExit.Image = Resources.exit;
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(191, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(70, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Image = Resources.ok;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(115, 17);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.serverSetBanner;
            this.pictureBox1.Location = new Point(12, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(277, 60);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // frmSysServerInfoSet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(298, 380);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysServerInfoSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmSysServerInfoSet";
            this.Load += new EventHandler(this.FrmLogin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
