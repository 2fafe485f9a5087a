namespace JXC.Forms
{
    partial class frmGoodFenLeiTreeSelect
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbGoodFenlei;
        private System.Windows.Forms.TreeView tvGoodFenLei;
        private System.Windows.Forms.ToolStrip tsOperation;
        private System.Windows.Forms.ToolStripButton tsbt_refresh;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodFenLeiTreeSelect));
            this.gbGoodFenlei = new System.Windows.Forms.GroupBox();
            this.tvGoodFenLei = new System.Windows.Forms.TreeView();
            this.tsOperation = new System.Windows.Forms.ToolStrip();
            this.tsbt_refresh = new System.Windows.Forms.ToolStripButton();
            this.gbGoodFenlei.SuspendLayout();
            this.tsOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbGoodFenlei
            // 
            this.gbGoodFenlei.Controls.Add(this.tvGoodFenLei);
            this.gbGoodFenlei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoodFenlei.Location = new System.Drawing.Point(0, 32);
            this.gbGoodFenlei.Name = "gbGoodFenlei";
            this.gbGoodFenlei.Size = new System.Drawing.Size(442, 476);
            this.gbGoodFenlei.TabIndex = 2;
            this.gbGoodFenlei.TabStop = false;
            this.gbGoodFenlei.Text = "商品分类（双击选择）";
            // 
            // tvGoodFenLei
            // 
            this.tvGoodFenLei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGoodFenLei.ItemHeight = 20;
            this.tvGoodFenLei.Location = new System.Drawing.Point(3, 17);
            this.tvGoodFenLei.Name = "tvGoodFenLei";
            this.tvGoodFenLei.Size = new System.Drawing.Size(436, 456);
            this.tvGoodFenLei.TabIndex = 0;
            this.tvGoodFenLei.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvGoodFenLei_MouseDoubleClick);
            // 
            // tsOperation
            // 
            this.tsOperation.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.tsOperation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbt_refresh});
            this.tsOperation.Location = new System.Drawing.Point(0, 0);
            this.tsOperation.Name = "tsOperation";
            this.tsOperation.Size = new System.Drawing.Size(442, 32);
            this.tsOperation.TabIndex = 4;
            this.tsOperation.Text = "tsOperation";
            // 
            // tsbt_refresh
            // 
            this.tsbt_refresh.Image = global::JXC.Properties.Resources.刷新分类;
            this.tsbt_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbt_refresh.Name = "tsbt_refresh";
            this.tsbt_refresh.Size = new System.Drawing.Size(109, 29);
            this.tsbt_refresh.Text = "刷新分类节点";
            this.tsbt_refresh.Click += new System.EventHandler(this.tsbt_refresh_Click);
            // 
            // frmGoodFenLeiTreeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(442, 508);
            this.Controls.Add(this.gbGoodFenlei);
            this.Controls.Add(this.tsOperation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodFenLeiTreeSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品分类";
            this.Load += new System.EventHandler(this.frmGoodFenLeiTreeSelect_Load);
            this.gbGoodFenlei.ResumeLayout(false);
            this.tsOperation.ResumeLayout(false);
            this.tsOperation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
