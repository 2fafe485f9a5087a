using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmBumenAdd
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox tb_no;
        private Label lbl_tb_no;
        private DLenTextBox tb_name;
        private Label lbl_tb_name;
        private DLenTextBox tb_contactname;
        private Label lbl_tb_contactname;
        private DLenTextBox tb_phone;
        private Label lbl_tb_phone;
        private DLenTextBox tb_memo;
        private Label lbl_tb_memo;
        private GroupBox groupBox2;
        private Button btnSave;
        private Button btnCancel;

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
            this.groupBox1 = new GroupBox();
            this.tb_no = new DLenTextBox();
            this.lbl_tb_no = new Label();
            this.tb_name = new DLenTextBox();
            this.lbl_tb_name = new Label();
            this.tb_contactname = new DLenTextBox();
            this.lbl_tb_contactname = new Label();
            this.tb_phone = new DLenTextBox();
            this.lbl_tb_phone = new Label();
            this.tb_memo = new DLenTextBox();
            this.lbl_tb_memo = new Label();
            this.groupBox2 = new GroupBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_no);
            this.groupBox1.Controls.Add(this.lbl_tb_no);
            this.groupBox1.Controls.Add(this.tb_name);
            this.groupBox1.Controls.Add(this.lbl_tb_name);
            this.groupBox1.Controls.Add(this.tb_contactname);
            this.groupBox1.Controls.Add(this.lbl_tb_contactname);
            this.groupBox1.Controls.Add(this.tb_phone);
            this.groupBox1.Controls.Add(this.lbl_tb_phone);
            this.groupBox1.Controls.Add(this.tb_memo);
            this.groupBox1.Controls.Add(this.lbl_tb_memo);
            this.groupBox1.Location = new Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(325, 210);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbl_tb_no
            // 
            this.lbl_tb_no.AutoSize = true;
            this.lbl_tb_no.Location = new Point(8, 26);
            this.lbl_tb_no.Name = "lbl_tb_no";
            this.lbl_tb_no.Size = new Size(65, 12);
            this.lbl_tb_no.Text = "部门编号：";
            // 
            // tb_no
            // 
            this.tb_no.Location = new Point(90, 22);
            this.tb_no.Name = "tb_no";
            this.tb_no.Size = new Size(220, 21);
            this.tb_no.TabIndex = 0;
            this.tb_no.ReadOnly = true;
            this.tb_no.TabStop = false;
            this.tb_no.BackColor = Color.White;
            // 
            // lbl_tb_name
            // 
            this.lbl_tb_name.AutoSize = true;
            this.lbl_tb_name.Location = new Point(8, 57);
            this.lbl_tb_name.Name = "lbl_tb_name";
            this.lbl_tb_name.Size = new Size(65, 12);
            this.lbl_tb_name.Text = "部门单位名称：";
            // 
            // tb_name
            // 
            this.tb_name.Location = new Point(90, 53);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new Size(220, 21);
            this.tb_name.TabIndex = 1;
            this.tb_name.MaxLength = 50;
            // 
            // lbl_tb_contactname
            // 
            this.lbl_tb_contactname.AutoSize = true;
            this.lbl_tb_contactname.Location = new Point(8, 88);
            this.lbl_tb_contactname.Name = "lbl_tb_contactname";
            this.lbl_tb_contactname.Size = new Size(65, 12);
            this.lbl_tb_contactname.Text = "联系人姓名：";
            // 
            // tb_contactname
            // 
            this.tb_contactname.Location = new Point(90, 84);
            this.tb_contactname.Name = "tb_contactname";
            this.tb_contactname.Size = new Size(220, 21);
            this.tb_contactname.TabIndex = 2;
            this.tb_contactname.MaxLength = 50;
            // 
            // lbl_tb_phone
            // 
            this.lbl_tb_phone.AutoSize = true;
            this.lbl_tb_phone.Location = new Point(8, 119);
            this.lbl_tb_phone.Name = "lbl_tb_phone";
            this.lbl_tb_phone.Size = new Size(65, 12);
            this.lbl_tb_phone.Text = "联系电话：";
            // 
            // tb_phone
            // 
            this.tb_phone.Location = new Point(90, 115);
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new Size(220, 21);
            this.tb_phone.TabIndex = 3;
            this.tb_phone.MaxLength = 50;
            // 
            // lbl_tb_memo
            // 
            this.lbl_tb_memo.AutoSize = true;
            this.lbl_tb_memo.Location = new Point(8, 150);
            this.lbl_tb_memo.Name = "lbl_tb_memo";
            this.lbl_tb_memo.Size = new Size(65, 12);
            this.lbl_tb_memo.Text = "备注：";
            // 
            // tb_memo
            // 
            this.tb_memo.Location = new Point(90, 146);
            this.tb_memo.Name = "tb_memo";
            this.tb_memo.Size = new Size(220, 50);
            this.tb_memo.TabIndex = 4;
            this.tb_memo.Multiline = true;
            this.tb_memo.ScrollBars = ScrollBars.Vertical;
            this.tb_memo.MaxLength = 200;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new Point(10, 222);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(325, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.SaveIcon;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(150, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Resources.CancelIcon;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(235, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmBumenAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(345, 278);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBumenAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "部门单位";
            this.Load += new System.EventHandler(this.frmBumenAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
