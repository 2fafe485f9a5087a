using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmDictionaryDataAddBatch
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private DLenTextBox txtType;
        private Label lbl_txtType;
        private TextBox txtContents;
        private Label lbl_txtContents;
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
            this.txtType = new DLenTextBox();
            this.lbl_txtType = new Label();
            this.txtContents = new TextBox();
            this.lbl_txtContents = new Label();
            this.groupBox2 = new GroupBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtType);
            this.groupBox1.Controls.Add(this.lbl_txtType);
            this.groupBox1.Controls.Add(this.txtContents);
            this.groupBox1.Controls.Add(this.lbl_txtContents);
            this.groupBox1.Location = new Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(325, 267);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbl_txtType
            // 
            this.lbl_txtType.AutoSize = true;
            this.lbl_txtType.Location = new Point(8, 26);
            this.lbl_txtType.Name = "lbl_txtType";
            this.lbl_txtType.Size = new Size(65, 12);
            this.lbl_txtType.Text = "明细类别：";
            // 
            // txtType
            // 
            this.txtType.Location = new Point(90, 22);
            this.txtType.Name = "txtType";
            this.txtType.Size = new Size(220, 21);
            this.txtType.TabIndex = 0;
            this.txtType.ReadOnly = true;
            this.txtType.TabStop = false;
            this.txtType.BackColor = Color.White;
            // 
            // lbl_txtContents
            // 
            this.lbl_txtContents.AutoSize = true;
            this.lbl_txtContents.Location = new Point(8, 57);
            this.lbl_txtContents.Name = "lbl_txtContents";
            this.lbl_txtContents.Size = new Size(65, 12);
            this.lbl_txtContents.Text = "明细内容：\r\n(一行一个)";
            // 
            // txtContents
            // 
            this.txtContents.Location = new Point(90, 53);
            this.txtContents.Name = "txtContents";
            this.txtContents.Size = new Size(220, 200);
            this.txtContents.TabIndex = 1;
            this.txtContents.Multiline = true;
            this.txtContents.ScrollBars = ScrollBars.Vertical;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new Point(10, 279);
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
            this.btnSave.TabIndex = 2;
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
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDictionaryDataAddBatch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(345, 335);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDictionaryDataAddBatch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "基础资料明细批量新增";
            this.Load += new System.EventHandler(this.frmDictionaryDataAddBatch_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
