using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmSupplyFenLeiTreeAdd
    {
        private System.ComponentModel.IContainer components = null;
        protected GroupBox groupBox1;
        private DLenTextBox tbParentID;
        private Label lblParentID;
        private DLenTextBox tbNo;
        private Label lblNo;
        private DLenTextBox tbName;
        private Label lblName;
        private GroupBox groupBox2;
        private Button btnOk;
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
            this.tbParentID = new DLenTextBox();
            this.lblParentID = new Label();
            this.tbNo = new DLenTextBox();
            this.lblNo = new Label();
            this.tbName = new DLenTextBox();
            this.lblName = new Label();
            this.groupBox2 = new GroupBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbParentID);
            this.groupBox1.Controls.Add(this.lblParentID);
            this.groupBox1.Controls.Add(this.tbNo);
            this.groupBox1.Controls.Add(this.lblNo);
            this.groupBox1.Controls.Add(this.tbName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(238, 123);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "供应商分类";
            // 
            // tbParentID
            // 
            this.tbParentID.BackColor = Color.White;
            this.tbParentID.Location = new Point(63, 20);
            this.tbParentID.Name = "tbParentID";
            this.tbParentID.ReadOnly = true;
            this.tbParentID.Size = new Size(169, 21);
            this.tbParentID.TabIndex = 4;
            this.tbParentID.TabStop = false;
            // 
            // lblParentID
            // 
            this.lblParentID.AutoSize = true;
            this.lblParentID.Location = new Point(1, 26);
            this.lblParentID.Name = "lblParentID";
            this.lblParentID.Size = new Size(65, 12);
            this.lblParentID.TabIndex = 5;
            this.lblParentID.Text = "上级分类：";
            // 
            // tbNo
            // 
            this.tbNo.BackColor = Color.White;
            this.tbNo.Location = new Point(63, 55);
            this.tbNo.Name = "tbNo";
            this.tbNo.ReadOnly = true;
            this.tbNo.Size = new Size(169, 21);
            this.tbNo.TabIndex = 0;
            this.tbNo.TabStop = false;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new Point(1, 61);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new Size(65, 12);
            this.lblNo.TabIndex = 2;
            this.lblNo.Text = "分类编号：";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(63, 89);
            this.tbName.MaxLength = 28;
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(169, 21);
            this.tbName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(1, 95);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(65, 12);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "分类名称：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Location = new Point(10, 132);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(238, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Image = Resources.ok;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(81, 17);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Resources.cancel;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(162, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSupplyFenLeiTreeAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(257, 188);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplyFenLeiTreeAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "供应商分类";
            this.Load += new System.EventHandler(this.frmSupplyFenLeiTreeAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
