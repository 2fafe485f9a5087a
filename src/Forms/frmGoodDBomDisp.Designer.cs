using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmGoodDBomDisp
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblGood;
        private TreeView tvBOM;
        private Panel pnlBottom;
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
            this.lblGood = new Label();
            this.tvBOM = new TreeView();
            this.pnlBottom = new Panel();
            this.btnClose = new Button();
                        this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGood
            // 
            this.lblGood.Dock = DockStyle.Top;
            this.lblGood.Location = new Point(0, 0);
            this.lblGood.Name = "lblGood";
            this.lblGood.Padding = new Padding(6, 0, 0, 0);
            this.lblGood.Size = new Size(484, 28);
            this.lblGood.TabIndex = 0;
            this.lblGood.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tvBOM
            // 
            this.tvBOM.Dock = DockStyle.Fill;
            this.tvBOM.ItemHeight = 20;
            this.tvBOM.Location = new Point(0, 28);
            this.tvBOM.Name = "tvBOM";
            this.tvBOM.Size = new Size(484, 297);
            this.tvBOM.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 325);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(484, 36);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Image = Resources.cancel;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(402, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(70, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGoodDBomDisp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 361);
            this.Controls.Add(this.tvBOM);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblGood);
            this.MinimizeBox = false;
            this.Name = "frmGoodDBomDisp";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BOM商品明细";
            this.Load += new System.EventHandler(this.frmGoodDBomDisp_Load);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
