using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;

namespace JXC.Forms
{
    partial class frmBatchNoSearchAdd
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox tbSerialNo;
        private Label lblSerialNo;
        private GroupBox groupBox2;
        private Button btnOK;
        private Button btnClose;
        private DLenTextBox tbMainSerialNo;
        private Label lblMainSerialNo;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBatchNoSearchAdd));
            groupBox1 = new GroupBox();
            tbMainSerialNo = new DLenTextBox();
            lblMainSerialNo = new Label();
            tbSerialNo = new DLenTextBox();
            lblSerialNo = new Label();
            groupBox2 = new GroupBox();
            btnClose = new Button();
            btnOK = new Button();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // groupBox1
            groupBox1.Controls.Add(tbMainSerialNo);
            groupBox1.Controls.Add(lblMainSerialNo);
            groupBox1.Controls.Add(tbSerialNo);
            groupBox1.Controls.Add(lblSerialNo);
            groupBox1.Location = new Point(10, 9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(273, 87);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "序列号";
            // tbMainSerialNo
            tbMainSerialNo.BackColor = Color.White;
            tbMainSerialNo.Location = new Point(69, 20);
            tbMainSerialNo.MaxLength = 18;
            tbMainSerialNo.Name = "tbMainSerialNo";
            tbMainSerialNo.ReadOnly = true;
            tbMainSerialNo.Size = new Size(198, 21);
            tbMainSerialNo.TabIndex = 4;
            // lblMainSerialNo
            lblMainSerialNo.AutoSize = true;
            lblMainSerialNo.Location = new Point(7, 26);
            lblMainSerialNo.Name = "lblMainSerialNo";
            lblMainSerialNo.Size = new Size(65, 12);
            lblMainSerialNo.TabIndex = 5;
            lblMainSerialNo.Text = "主序列号：";
            // tbSerialNo
            tbSerialNo.Location = new Point(69, 55);
            tbSerialNo.MaxLength = 18;
            tbSerialNo.Name = "tbSerialNo";
            tbSerialNo.Size = new Size(198, 21);
            tbSerialNo.TabIndex = 1;
            // lblSerialNo
            lblSerialNo.AutoSize = true;
            lblSerialNo.Location = new Point(7, 61);
            lblSerialNo.Name = "lblSerialNo";
            lblSerialNo.Size = new Size(65, 12);
            lblSerialNo.TabIndex = 3;
            lblSerialNo.Text = "附属序列号：";
            // groupBox2
            groupBox2.Controls.Add(btnClose);
            groupBox2.Controls.Add(btnOK);
            groupBox2.Location = new Point(10, 97);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(273, 46);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            // btnClose
            btnClose.BackColor = SystemColors.Control;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Image = JXC.Properties.Resources.CloseImage;
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(197, 17);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(70, 23);
            btnClose.TabIndex = 3;
            btnClose.Text = "关闭";
            btnClose.TextAlign = ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            // btnOK
            btnOK.BackColor = SystemColors.Control;
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Image = JXC.Properties.Resources.OkImage;
            btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            btnOK.Location = new Point(121, 17);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(70, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "确定";
            btnOK.TextAlign = ContentAlignment.MiddleRight;
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += new EventHandler(btnOK_Click);
            // frmBatchNoSearchAdd
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(295, 152);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchNoSearchAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "附件查询录入";
            this.Load += new EventHandler(TfrmBatchNoSearch_Add_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
