namespace JXC.Forms
{
    partial class frmXiaoshouSum
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnGoodsSum = new System.Windows.Forms.Button();
            this.lblRecordCount = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 36);
            this.panelTop.TabIndex = 0;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lblStart
            // 
            this.lblStart.Name = "lblStart";
            this.lblStart.Location = new System.Drawing.Point(10, 11);
            this.lblStart.AutoSize = true;
            this.lblStart.Text = "从：";
            this.lblStart.TabIndex = 1;
            this.panelTop.Controls.Add(this.lblStart);
            // 
            // dtpStart
            // 
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Location = new System.Drawing.Point(40, 7);
            this.dtpStart.Size = new System.Drawing.Size(120, 21);
            this.dtpStart.TabIndex = 2;
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panelTop.Controls.Add(this.dtpStart);
            // 
            // lblEnd
            // 
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Location = new System.Drawing.Point(170, 11);
            this.lblEnd.AutoSize = true;
            this.lblEnd.Text = "到：";
            this.lblEnd.TabIndex = 3;
            this.panelTop.Controls.Add(this.lblEnd);
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(200, 7);
            this.dtpEnd.Size = new System.Drawing.Size(120, 21);
            this.dtpEnd.TabIndex = 4;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panelTop.Controls.Add(this.dtpEnd);
            // 
            // btnQuery
            // 
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Location = new System.Drawing.Point(340, 6);
            this.btnQuery.Size = new System.Drawing.Size(80, 23);
            this.btnQuery.Text = "单据汇总";
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.panelTop.Controls.Add(this.btnQuery);
            // 
            // btnGoodsSum
            // 
            this.btnGoodsSum.Name = "btnGoodsSum";
            this.btnGoodsSum.Location = new System.Drawing.Point(430, 6);
            this.btnGoodsSum.Size = new System.Drawing.Size(80, 23);
            this.btnGoodsSum.Text = "商品汇总";
            this.btnGoodsSum.TabIndex = 6;
            this.btnGoodsSum.Click += new System.EventHandler(this.btnGoodsSum_Click);
            this.panelTop.Controls.Add(this.btnGoodsSum);
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Location = new System.Drawing.Point(530, 11);
            this.lblRecordCount.AutoSize = true;
            this.lblRecordCount.TabIndex = 7;
            this.panelTop.Controls.Add(this.lblRecordCount);
            // 
            // dgvData
            // 
            this.dgvData.Name = "dgvData";
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.TabIndex = 8;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // frmXiaoshouSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panelTop);
            this.Name = "frmXiaoshouSum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售汇总";
            this.Load += new System.EventHandler(this.frmXiaoshouSum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnGoodsSum;
        private System.Windows.Forms.Label lblRecordCount;
        private System.Windows.Forms.DataGridView dgvData;
    }
}
