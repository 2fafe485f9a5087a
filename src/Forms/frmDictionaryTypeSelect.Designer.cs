using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmDictionaryTypeSelect
    {
        private System.ComponentModel.IContainer components = null;
        private TreeView tvDicType;
        private Label lblTip;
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
            this.tvDicType = new TreeView();
            this.lblTip = new Label();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // tvDicType
            // 
            this.tvDicType.HideSelection = false;
            this.tvDicType.Location = new Point(10, 30);
            this.tvDicType.Name = "tvDicType";
            this.tvDicType.Size = new Size(300, 340);
            this.tvDicType.TabIndex = 0;
            this.tvDicType.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvDicType_NodeMouseDoubleClick);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new Point(10, 10);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(173, 12);
            this.lblTip.Text = "双击字典类型选择：";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Resources.CancelIcon;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(235, 378);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmDictionaryTypeSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(320, 410);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.tvDicType);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDictionaryTypeSelect";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "字典类型选择";
            this.Load += new System.EventHandler(this.frmDictionaryTypeSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
