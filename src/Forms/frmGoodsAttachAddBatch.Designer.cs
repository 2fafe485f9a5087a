using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmGoodsAttachAddBatch
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlTop;
        private Label lblGoodCode;
        private TextBox txtGoodCode;
        private DataGridView dgvAttach;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colNum;
        private Panel pnlBottom;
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
            this.pnlTop = new Panel();
            this.lblGoodCode = new Label();
            this.txtGoodCode = new TextBox();
            this.dgvAttach = new DataGridView();
            this.colCode = new DataGridViewTextBoxColumn();
            this.colNum = new DataGridViewTextBoxColumn();
            this.pnlBottom = new Panel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttach)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtGoodCode);
            this.pnlTop.Controls.Add(this.lblGoodCode);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(424, 34);
            this.pnlTop.TabIndex = 0;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new Point(8, 11);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new Size(65, 12);
            this.lblGoodCode.TabIndex = 0;
            this.lblGoodCode.Text = "主商品编码：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = Color.White;
            this.txtGoodCode.Location = new Point(84, 7);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new Size(200, 21);
            this.txtGoodCode.TabIndex = 1;
            this.txtGoodCode.TabStop = false;
            // 
            // dgvAttach
            // 
            this.dgvAttach.BackgroundColor = Color.White;
            this.dgvAttach.Columns.AddRange(new DataGridViewColumn[] {
            this.colCode,
            this.colNum});
            this.dgvAttach.Dock = DockStyle.Fill;
            this.dgvAttach.Location = new Point(0, 34);
            this.dgvAttach.Name = "dgvAttach";
            this.dgvAttach.RowTemplate.Height = 23;
            this.dgvAttach.Size = new Size(424, 291);
            this.dgvAttach.TabIndex = 1;
            // 
            // colCode
            // 
            this.colCode.HeaderText = "附件物料编码";
            this.colCode.Name = "colCode";
            this.colCode.Width = 200;
            // 
            // colNum
            // 
            this.colNum.HeaderText = "数量";
            this.colNum.Name = "colNum";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 325);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(424, 36);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Image = Resources.ok;
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(266, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(70, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Image = Resources.cancel;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(342, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmGoodsAttachAddBatch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 361);
            this.Controls.Add(this.dgvAttach);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.MinimizeBox = false;
            this.Name = "frmGoodsAttachAddBatch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "批量添加附件";
            this.Load += new System.EventHandler(this.frmGoodsAttachAddBatch_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAttach)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
