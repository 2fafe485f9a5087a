using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmUserReg
    {
        private IContainer components = null;
        private Label lblProgram;
        private Label lblEdition;
        private Label lblKey;
        private TextBox txtInfo;
        private Label lblContact;
        private LinkLabel lnkHomePage;
        private Button btnClose;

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
            this.lblProgram = new Label();
            this.lblEdition = new Label();
            this.lblKey = new Label();
            this.txtInfo = new TextBox();
            this.lblContact = new Label();
            this.lnkHomePage = new LinkLabel();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblProgram
            // 
            this.lblProgram.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblProgram.Location = new Point(12, 12);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new Size(376, 24);
            this.lblProgram.TabIndex = 0;
            this.lblProgram.Text = "lblProgram";
            // 
            // lblEdition
            // 
            this.lblEdition.Location = new Point(12, 44);
            this.lblEdition.Name = "lblEdition";
            this.lblEdition.Size = new Size(376, 18);
            this.lblEdition.TabIndex = 1;
            this.lblEdition.Text = "lblEdition";
            // 
            // lblKey
            // 
            this.lblKey.Location = new Point(12, 66);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new Size(376, 18);
            this.lblKey.TabIndex = 2;
            this.lblKey.Text = "lblKey";
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = SystemColors.Window;
            this.txtInfo.Location = new Point(14, 90);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = ScrollBars.Vertical;
            this.txtInfo.Size = new Size(374, 80);
            this.txtInfo.TabIndex = 3;
            this.txtInfo.TabStop = false;
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new Point(12, 182);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new Size(65, 12);
            this.lblContact.TabIndex = 4;
            this.lblContact.Text = "联系方式：";
            // 
            // lnkHomePage
            // 
            this.lnkHomePage.AutoSize = true;
            this.lnkHomePage.Location = new Point(80, 182);
            this.lnkHomePage.Name = "lnkHomePage";
            this.lnkHomePage.Size = new Size(71, 12);
            this.lnkHomePage.TabIndex = 5;
            this.lnkHomePage.TabStop = true;
            this.lnkHomePage.Text = "lnkHomePage";
            this.lnkHomePage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkHomePage_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(313, 206);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmUserReg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 241);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkHomePage);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.lblEdition);
            this.Controls.Add(this.lblProgram);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserReg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户注册";
            this.Load += new EventHandler(this.frmUserReg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
