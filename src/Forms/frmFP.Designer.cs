namespace JXC.Forms
{
    partial class frmFP
    {
        /// <summary>
        /// 必需的设计器变量.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源.
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFP));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnFlush = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtqname = new System.Windows.Forms.ToolStripTextBox();
            this.tbtnQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tbtnDateQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiColumnFill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiColumnDisplayedCells = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvFP = new System.Windows.Forms.DataGridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tbtnFirst = new System.Windows.Forms.ToolStripButton();
            this.tbtnLast = new System.Windows.Forms.ToolStripButton();
            this.tbtnNext = new System.Windows.Forms.ToolStripButton();
            this.tbtnEnd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.gopage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.iPages = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.txtGoPage = new System.Windows.Forms.ToolStripTextBox();
            this.tbtnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.lbPageCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFP)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnNew,
            this.toolStripSeparator1,
            this.tbtnEdit,
            this.toolStripSeparator3,
            this.tbtnDelete,
            this.toolStripSeparator4,
            this.tbtnFlush,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.txtqname,
            this.tbtnQuery,
            this.toolStripSeparator6,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.tbtnDateQuery,
            this.toolStripSeparator7,
            this.tbtnPrint,
            this.toolStripSeparator8,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(938, 49);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbtnNew
            // 
            this.tbtnNew.Image = global::JXC.Properties.Resources.add;
            this.tbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnNew.Name = "tbtnNew";
            this.tbtnNew.Size = new System.Drawing.Size(36, 46);
            this.tbtnNew.Text = "新增";
            this.tbtnNew.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tbtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnNew.Click += new System.EventHandler(this.tbtnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = global::JXC.Properties.Resources.edit;
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(36, 46);
            this.tbtnEdit.Text = "修改";
            this.tbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Image = global::JXC.Properties.Resources.delete;
            this.tbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.Size = new System.Drawing.Size(36, 46);
            this.tbtnDelete.Text = "删除";
            this.tbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnDelete.Click += new System.EventHandler(this.tbtnDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnFlush
            // 
            this.tbtnFlush.Image = global::JXC.Properties.Resources.refresh;
            this.tbtnFlush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnFlush.Name = "tbtnFlush";
            this.tbtnFlush.Size = new System.Drawing.Size(36, 46);
            this.tbtnFlush.Text = "刷新";
            this.tbtnFlush.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnFlush.ToolTipText = "刷新";
            this.tbtnFlush.Click += new System.EventHandler(this.tbtnFlush_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabel1.Text = "查询内容：";
            // 
            // txtqname
            // 
            this.txtqname.Font = new System.Drawing.Font("宋体", 9F);
            this.txtqname.MaxLength = 32;
            this.txtqname.Name = "txtqname";
            this.txtqname.Size = new System.Drawing.Size(100, 49);
            // 
            // tbtnQuery
            // 
            this.tbtnQuery.Image = global::JXC.Properties.Resources.search;
            this.tbtnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnQuery.Name = "tbtnQuery";
            this.tbtnQuery.Size = new System.Drawing.Size(36, 46);
            this.tbtnQuery.Text = "查询";
            this.tbtnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnQuery.Click += new System.EventHandler(this.tbtnQuery_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(80, 46);
            this.toolStripLabel2.Text = "日期范围：";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 46);
            this.toolStripLabel3.Text = "至";
            // 
            // tbtnDateQuery
            // 
            this.tbtnDateQuery.Image = global::JXC.Properties.Resources.search;
            this.tbtnDateQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDateQuery.Name = "tbtnDateQuery";
            this.tbtnDateQuery.Size = new System.Drawing.Size(36, 46);
            this.tbtnDateQuery.Text = "查询";
            this.tbtnDateQuery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tbtnDateQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnDateQuery.Click += new System.EventHandler(this.tbtnDateQuery_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = global::JXC.Properties.Resources.export;
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(36, 46);
            this.tbtnPrint.Text = "导出";
            this.tbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnPrint.Click += new System.EventHandler(this.tbtnPrint_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiColumnFill,
            this.tsmiColumnDisplayedCells});
            this.toolStripDropDownButton1.Image = global::JXC.Properties.Resources.columns;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton1.Text = "列宽";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmiColumnFill
            // 
            this.tsmiColumnFill.Image = global::JXC.Properties.Resources.columnfill;
            this.tsmiColumnFill.Name = "tsmiColumnFill";
            this.tsmiColumnFill.Size = new System.Drawing.Size(148, 22);
            this.tsmiColumnFill.Text = "适应表格";
            this.tsmiColumnFill.Click += new System.EventHandler(this.forceDataGridViewColumFill);
            // 
            // tsmiColumnDisplayedCells
            // 
            this.tsmiColumnDisplayedCells.Image = global::JXC.Properties.Resources.columncells;
            this.tsmiColumnDisplayedCells.Name = "tsmiColumnDisplayedCells";
            this.tsmiColumnDisplayedCells.Size = new System.Drawing.Size(148, 22);
            this.tsmiColumnDisplayedCells.Text = "适应内容";
            this.tsmiColumnDisplayedCells.Click += new System.EventHandler(this.forceDataGridViewColumDisplayedCells);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::JXC.Properties.Resources.close;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 46);
            this.toolStripButton1.Text = "关闭";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.tbtnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvFP);
            this.groupBox1.Controls.Add(this.toolStrip3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(938, 471);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "采购发票列表";
            // 
            // dgvFP
            // 
            this.dgvFP.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvFP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFP.Location = new System.Drawing.Point(3, 17);
            this.dgvFP.Name = "dgvFP";
            this.dgvFP.RowTemplate.Height = 23;
            this.dgvFP.Size = new System.Drawing.Size(932, 426);
            this.dgvFP.TabIndex = 0;
            this.dgvFP.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.rpList_DataBindingComplete);
            this.dgvFP.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.rpList_RowStateChanged);
            this.dgvFP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rpList_KeyDown);
            this.dgvFP.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvFP_MouseDoubleClick);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnFirst,
            this.tbtnLast,
            this.tbtnNext,
            this.tbtnEnd,
            this.toolStripSeparator9,
            this.toolStripLabel4,
            this.gopage,
            this.toolStripLabel5,
            this.iPages,
            this.toolStripLabel6,
            this.txtGoPage,
            this.tbtnGo,
            this.toolStripSeparator10,
            this.lbPageCount});
            this.toolStrip3.Location = new System.Drawing.Point(3, 443);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(932, 25);
            this.toolStrip3.TabIndex = 7;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tbtnFirst
            // 
            this.tbtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnFirst.Image = ((System.Drawing.Image)(resources.GetObject("tbtnFirst.Image")));
            this.tbtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnFirst.Name = "tbtnFirst";
            this.tbtnFirst.Size = new System.Drawing.Size(48, 22);
            this.tbtnFirst.Text = "首页";
            this.tbtnFirst.Click += new System.EventHandler(this.tbtnFirst_Click);
            // 
            // tbtnLast
            // 
            this.tbtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnLast.Image = ((System.Drawing.Image)(resources.GetObject("tbtnLast.Image")));
            this.tbtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnLast.Name = "tbtnLast";
            this.tbtnLast.Size = new System.Drawing.Size(48, 22);
            this.tbtnLast.Text = "上一页";
            this.tbtnLast.Click += new System.EventHandler(this.tbtnLast_Click);
            // 
            // tbtnNext
            // 
            this.tbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnNext.Image = ((System.Drawing.Image)(resources.GetObject("tbtnNext.Image")));
            this.tbtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnNext.Name = "tbtnNext";
            this.tbtnNext.Size = new System.Drawing.Size(48, 22);
            this.tbtnNext.Text = "下一页";
            this.tbtnNext.Click += new System.EventHandler(this.tbtnNext_Click);
            // 
            // tbtnEnd
            // 
            this.tbtnEnd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnEnd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEnd.Image")));
            this.tbtnEnd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEnd.Name = "tbtnEnd";
            this.tbtnEnd.Size = new System.Drawing.Size(60, 22);
            this.tbtnEnd.Text = "最后一页";
            this.tbtnEnd.Click += new System.EventHandler(this.tbtnEnd_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel4.Text = "当前页";
            // 
            // gopage
            // 
            this.gopage.BackColor = System.Drawing.Color.White;
            this.gopage.Font = new System.Drawing.Font("宋体", 9F);
            this.gopage.Name = "gopage";
            this.gopage.ReadOnly = true;
            this.gopage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel5.Text = "/";
            // 
            // iPages
            // 
            this.iPages.BackColor = System.Drawing.Color.White;
            this.iPages.Font = new System.Drawing.Font("宋体", 9F);
            this.iPages.Name = "iPages";
            this.iPages.ReadOnly = true;
            this.iPages.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel6.Text = "页";
            // 
            // txtGoPage
            // 
            this.txtGoPage.Font = new System.Drawing.Font("宋体", 9F);
            this.txtGoPage.Name = "txtGoPage";
            this.txtGoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // tbtnGo
            // 
            this.tbtnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnGo.Image = ((System.Drawing.Image)(resources.GetObject("tbtnGo.Image")));
            this.tbtnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnGo.Name = "tbtnGo";
            this.tbtnGo.Size = new System.Drawing.Size(36, 22);
            this.tbtnGo.Text = "跳转";
            this.tbtnGo.Click += new System.EventHandler(this.gopage_Leave);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // lbPageCount
            // 
            this.lbPageCount.Name = "lbPageCount";
            this.lbPageCount.Size = new System.Drawing.Size(0, 22);
            // 
            // frmFP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(938, 520);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmFP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFP";
            this.Load += new System.EventHandler(this.frmFP_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFP)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbtnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbtnFlush;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripTextBox txtqname;
        private System.Windows.Forms.ToolStripButton tbtnQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridView dgvFP;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tbtnFirst;
        private System.Windows.Forms.ToolStripButton tbtnLast;
        private System.Windows.Forms.ToolStripButton tbtnNext;
        private System.Windows.Forms.ToolStripButton tbtnEnd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox gopage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox iPages;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel lbPageCount;
        private System.Windows.Forms.ToolStripTextBox txtGoPage;
        private System.Windows.Forms.ToolStripButton tbtnGo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton tbtnDateQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tbtnPrint;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem tsmiColumnFill;
        private System.Windows.Forms.ToolStripMenuItem tsmiColumnDisplayedCells;
    }
}
