namespace JXC.Forms
{
    partial class frmXiaoshouShenHeManageNoPrice
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXiaoshouShenHeManageNoPrice));
            this.uiToolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboCangKu = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShuaxin = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnYingyongTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnToolTuihuo = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToolCaigou = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKunCunCompare = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.bnToolView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnYingyongToolsMeasure = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnDataMeasureByXX = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDataMeasureByYY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.lbMsg = new System.Windows.Forms.ToolStripLabel();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.dgvMainList = new System.Windows.Forms.DataGridView();
            this.contextMenuStripCangKu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuReFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuXiuGai = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteDanJu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDanJuShenHe = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvDetailList = new System.Windows.Forms.DataGridView();
            this.uiToolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainList)).BeginInit();
            this.contextMenuStripCangKu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).BeginInit();
            this.SuspendLayout();
            // 
            // uiToolStripMain
            // 
            this.uiToolStripMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.uiToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cboCangKu,
            this.toolStripSeparator2,
            this.btnShuaxin,
            this.toolStripSeparator4,
            this.btnYingyongTools,
            this.toolStripSeparator1,
            this.btnModify,
            this.toolStripSeparator11,
            this.btnDelete,
            this.toolStripSeparator12,
            this.btnPrint,
            this.toolStripSeparator13,
            this.btnView,
            this.toolStripSeparator15,
            this.btnShenHe,
            this.toolStripSeparator16,
            this.btnKunCunCompare,
            this.toolStripSeparator17,
            this.bnToolView,
            this.toolStripSeparator18,
            this.btnYingyongToolsMeasure,
            this.toolStripSeparator19,
            this.lbMsg});
            this.uiToolStripMain.Location = new System.Drawing.Point(0, 0);
            this.uiToolStripMain.Name = "uiToolStripMain";
            this.uiToolStripMain.Size = new System.Drawing.Size(934, 49);
            this.uiToolStripMain.TabIndex = 3;
            this.uiToolStripMain.Text = "uiToolStripMain";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 46);
            this.toolStripLabel1.Text = "仓库：";
            // 
            // cboCangKu
            // 
            this.cboCangKu.Name = "cboCangKu";
            this.cboCangKu.Size = new System.Drawing.Size(121, 49);
            this.cboCangKu.SelectedIndexChanged += new System.EventHandler(this.cboCangKu_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShuaxin
            // 
            this.btnShuaxin.Image = global::JXC.Properties.Resources.kq_cw_blue_allorder_04;
            this.btnShuaxin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShuaxin.Name = "btnShuaxin";
            this.btnShuaxin.Size = new System.Drawing.Size(60, 46);
            this.btnShuaxin.Text = "刷新(F5)";
            this.btnShuaxin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShuaxin.ToolTipText = "刷新(F5)";
            this.btnShuaxin.Click += new System.EventHandler(this.btnShuaxin_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btnYingyongTools
            // 
            this.btnYingyongTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnToolTuihuo,
            this.btnToolCaigou});
            this.btnYingyongTools.Image = global::JXC.Properties.Resources.application_cascade;
            this.btnYingyongTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnYingyongTools.Name = "btnYingyongTools";
            this.btnYingyongTools.Size = new System.Drawing.Size(69, 46);
            this.btnYingyongTools.Text = "应用(&Y)";
            this.btnYingyongTools.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnYingyongTools.Click += new System.EventHandler(this.btnYingyongTools_Click);
            // 
            // btnToolTuihuo
            // 
            this.btnToolTuihuo.Image = global::JXC.Properties.Resources.application_cascade;
            this.btnToolTuihuo.Name = "btnToolTuihuo";
            this.btnToolTuihuo.Size = new System.Drawing.Size(136, 22);
            this.btnToolTuihuo.Text = "销售退货(&T)";
            this.btnToolTuihuo.Click += new System.EventHandler(this.btnToolTuihuo_Click);
            // 
            // btnToolCaigou
            // 
            this.btnToolCaigou.Name = "btnToolCaigou";
            this.btnToolCaigou.Size = new System.Drawing.Size(136, 22);
            this.btnToolCaigou.Text = "采购退货(&C)";
            this.btnToolCaigou.Click += new System.EventHandler(this.btnToolCaigou_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnModify
            // 
            this.btnModify.Image = global::JXC.Properties.Resources.book_edit;
            this.btnModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(60, 46);
            this.btnModify.Text = "修改(SHIFT+S)";
            this.btnModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("menuDeleteDanJu.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.menuDeleteDanJu_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 49);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JXC.Properties.Resources.application_edit1;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 46);
            this.btnPrint.Text = "打印(CTRL+P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // btnView
            // 
            this.btnView.Image = global::JXC.Properties.Resources.book_view;
            this.btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(60, 46);
            this.btnView.Text = "库存差异(F6)";
            this.btnView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShenHe
            // 
            this.btnShenHe.Image = global::JXC.Properties.Resources.card_pencil;
            this.btnShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShenHe.Name = "btnShenHe";
            this.btnShenHe.Size = new System.Drawing.Size(60, 46);
            this.btnShenHe.Text = "审核(F8)";
            this.btnShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShenHe.Click += new System.EventHandler(this.btnShenHe_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 49);
            // 
            // btnKunCunCompare
            // 
            this.btnKunCunCompare.Image = global::JXC.Properties.Resources.book_view;
            this.btnKunCunCompare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKunCunCompare.Name = "btnKunCunCompare";
            this.btnKunCunCompare.Size = new System.Drawing.Size(60, 46);
            this.btnKunCunCompare.Text = "附件(F10)";
            this.btnKunCunCompare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnKunCunCompare.Click += new System.EventHandler(this.btnKunCunCompare_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 49);
            // 
            // bnToolView
            // 
            this.bnToolView.Image = ((System.Drawing.Image)(resources.GetObject("bnToolView.Image")));
            this.bnToolView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnToolView.Name = "bnToolView";
            this.bnToolView.Size = new System.Drawing.Size(60, 46);
            this.bnToolView.Text = "查看(F11)";
            this.bnToolView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bnToolView.Click += new System.EventHandler(this.bnToolView_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 49);
            // 
            // btnYingyongToolsMeasure
            // 
            this.btnYingyongToolsMeasure.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDataMeasureByXX,
            this.btnDataMeasureByYY});
            this.btnYingyongToolsMeasure.Image = global::JXC.Properties.Resources.arrow_out;
            this.btnYingyongToolsMeasure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnYingyongToolsMeasure.Name = "btnYingyongToolsMeasure";
            this.btnYingyongToolsMeasure.Size = new System.Drawing.Size(69, 46);
            this.btnYingyongToolsMeasure.Text = "调整(&D)";
            this.btnYingyongToolsMeasure.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDataMeasureByXX
            // 
            this.btnDataMeasureByXX.Image = global::JXC.Properties.Resources.arrow_out;
            this.btnDataMeasureByXX.Name = "btnDataMeasureByXX";
            this.btnDataMeasureByXX.Size = new System.Drawing.Size(148, 22);
            this.btnDataMeasureByXX.Text = "按自然单位运算";
            this.btnDataMeasureByXX.Click += new System.EventHandler(this.btnDataMeasureByXX_Click);
            // 
            // btnDataMeasureByYY
            // 
            this.btnDataMeasureByYY.Image = ((System.Drawing.Image)(resources.GetObject("btnDataMeasureByYY.Image")));
            this.btnDataMeasureByYY.Name = "btnDataMeasureByYY";
            this.btnDataMeasureByYY.Size = new System.Drawing.Size(148, 22);
            this.btnDataMeasureByYY.Text = "按基本单位运算";
            this.btnDataMeasureByYY.Click += new System.EventHandler(this.btnDataMeasureByYY_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 49);
            // 
            // lbMsg
            // 
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(0, 46);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 49);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.dgvMainList);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.dgvDetailList);
            this.splitMain.Size = new System.Drawing.Size(934, 478);
            this.splitMain.SplitterDistance = 255;
            this.splitMain.TabIndex = 4;
            // 
            // dgvMainList
            // 
            this.dgvMainList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMainList.ContextMenuStrip = this.contextMenuStripCangKu;
            this.dgvMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMainList.Location = new System.Drawing.Point(0, 0);
            this.dgvMainList.Name = "dgvMainList";
            this.dgvMainList.RowTemplate.Height = 23;
            this.dgvMainList.Size = new System.Drawing.Size(934, 255);
            this.dgvMainList.TabIndex = 0;
            this.dgvMainList.CurrentCellChanged += new System.EventHandler(this.dgvMainList_CurrentCellChanged);
            this.dgvMainList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMainList_DataBindingComplete);
            this.dgvMainList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvMainList_RowStateChanged);
            this.dgvMainList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMainList_KeyDown);
            this.dgvMainList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvMainList_MouseClick);
            this.dgvMainList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvMainList_MouseDoubleClick);
            // 
            // contextMenuStripCangKu
            // 
            this.contextMenuStripCangKu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuReFresh,
            this.menuXiuGai,
            this.menuDeleteDanJu,
            this.menuDanJuShenHe});
            this.contextMenuStripCangKu.Name = "contextMenuStripCangKu";
            this.contextMenuStripCangKu.Size = new System.Drawing.Size(125, 92);
            // 
            // menuReFresh
            // 
            this.menuReFresh.Image = global::JXC.Properties.Resources.kq_cw_blue_allorder_04;
            this.menuReFresh.Name = "menuReFresh";
            this.menuReFresh.Size = new System.Drawing.Size(124, 22);
            this.menuReFresh.Text = "刷新(F5)";
            this.menuReFresh.Click += new System.EventHandler(this.btnShuaxin_Click);
            // 
            // menuXiuGai
            // 
            this.menuXiuGai.Image = global::JXC.Properties.Resources.book_edit;
            this.menuXiuGai.Name = "menuXiuGai";
            this.menuXiuGai.Size = new System.Drawing.Size(124, 22);
            this.menuXiuGai.Text = "修改(SHIFT+S)";
            this.menuXiuGai.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // menuDeleteDanJu
            // 
            this.menuDeleteDanJu.Image = ((System.Drawing.Image)(resources.GetObject("menuDeleteDanJu.Image")));
            this.menuDeleteDanJu.Name = "menuDeleteDanJu";
            this.menuDeleteDanJu.Size = new System.Drawing.Size(124, 22);
            this.menuDeleteDanJu.Text = "删除";
            this.menuDeleteDanJu.Click += new System.EventHandler(this.menuDeleteDanJu_Click);
            // 
            // menuDanJuShenHe
            // 
            this.menuDanJuShenHe.Image = global::JXC.Properties.Resources.application_edit1;
            this.menuDanJuShenHe.Name = "menuDanJuShenHe";
            this.menuDanJuShenHe.Size = new System.Drawing.Size(124, 22);
            this.menuDanJuShenHe.Text = "打印(CTRL+P)";
            this.menuDanJuShenHe.Click += new System.EventHandler(this.menuDanJuShenHe_Click);
            // 
            // dgvDetailList
            // 
            this.dgvDetailList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailList.Location = new System.Drawing.Point(0, 0);
            this.dgvDetailList.Name = "dgvDetailList";
            this.dgvDetailList.RowTemplate.Height = 23;
            this.dgvDetailList.Size = new System.Drawing.Size(934, 219);
            this.dgvDetailList.TabIndex = 0;
            this.dgvDetailList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetailList_DataBindingComplete);
            this.dgvDetailList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDetailList_RowStateChanged);
            this.dgvDetailList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDetailList_MouseDoubleClick);
            // 
            // frmXiaoshouShenHeManageNoPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(934, 527);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.uiToolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmXiaoshouShenHeManageNoPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售未审核单据";
            this.Load += new System.EventHandler(this.frmXiaoshouUnShenHeManageNoPrice_Load);
            this.uiToolStripMain.ResumeLayout(false);
            this.uiToolStripMain.PerformLayout();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainList)).EndInit();
            this.contextMenuStripCangKu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip uiToolStripMain;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnShuaxin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.DataGridView dgvMainList;
        private System.Windows.Forms.DataGridView dgvDetailList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cboCangKu;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCangKu;
        private System.Windows.Forms.ToolStripMenuItem menuXiuGai;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteDanJu;
        private System.Windows.Forms.ToolStripMenuItem menuReFresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel lbMsg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton btnKunCunCompare;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem menuDanJuShenHe;
        private System.Windows.Forms.ToolStripButton btnShenHe;
        private System.Windows.Forms.ToolStripButton btnModify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton bnToolView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripDropDownButton btnYingyongToolsMeasure;
        private System.Windows.Forms.ToolStripMenuItem btnDataMeasureByXX;
        private System.Windows.Forms.ToolStripMenuItem btnDataMeasureByYY;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripDropDownButton btnYingyongTools;
        private System.Windows.Forms.ToolStripMenuItem btnToolTuihuo;
        private System.Windows.Forms.ToolStripMenuItem btnToolCaigou;
    }
}
