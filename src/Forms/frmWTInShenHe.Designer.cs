namespace JXC.Forms
{
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenraTor;

    partial class frmWTInShenHe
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWTInShenHe));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSearchFilter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemWW = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAttach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonDataGridView = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemDataGridView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAutoFitHeight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dtlShenHeUn = new System.Windows.Forms.DataGridView();
            this.ctlMyRuKu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReport = new System.Windows.Forms.ToolStripMenuItem();
            this.dtlGoodsUn = new System.Windows.Forms.DataGridView();
            this.dtlRuKuSrc = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new ZenraTor.TabControlColor();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtlShenHeUn)).BeginInit();
            this.ctlMyRuKu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtlGoodsUn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtlRuKuSrc)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSearchFilter,
            this.toolStripSeparator5,
            this.toolStripButtonFilter,
            this.toolStripSeparator8,
            this.toolStripDropDownButton3,
            this.toolStripSeparator3,
            this.toolStripButtonEdit,
            this.toolStripSeparator4,
            this.toolStripButtonDelete,
            this.toolStripSeparator9,
            this.toolStripButtonReport,
            this.toolStripSeparator13,
            this.toolStripButtonView,
            this.toolStripSeparator14,
            this.toolStripButtonShenHe,
            this.toolStripSeparator15,
            this.toolStripButtonAttach,
            this.toolStripSeparator19,
            this.toolStripButtonDetail,
            this.toolStripSeparator20,
            this.toolStripDropDownButtonDataGridView,
            this.toolStripSeparator16,
            this.toolStripLabel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(931, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 46);
            this.toolStripLabel1.Text = "仓库：";
            // 
            // toolStripSearchFilter
            // 
            this.toolStripSearchFilter.Name = "toolStripSearchFilter";
            this.toolStripSearchFilter.Size = new System.Drawing.Size(121, 49);
            this.toolStripSearchFilter.ToolTipText = "仓库选择";
            this.toolStripSearchFilter.SelectedIndexChanged += new System.EventHandler(this.toolStripSearchFilter_SelectedIndexChanged);
            this.toolStripSearchFilter.Click += new System.EventHandler(this.toolStripSearchFilter_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonFilter
            // 
            this.toolStripButtonFilter.Image = global::JXC.Properties.Resources.Filter;
            this.toolStripButtonFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFilter.Name = "toolStripButtonFilter";
            this.toolStripButtonFilter.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonFilter.Text = "刷新";
            this.toolStripButtonFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonFilter.ToolTipText = "刷新";
            this.toolStripButtonFilter.Click += new System.EventHandler(this.toolStripButtonFilter_Click_1);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemWW,
            this.toolStripMenuItemWN});
            this.toolStripDropDownButton3.Image = global::JXC.Properties.Resources.add;
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton3.Text = "新增";
            this.toolStripDropDownButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton3.Click += new System.EventHandler(this.toolStripDropDownButton3_Click);
            // 
            // toolStripMenuItemWW
            // 
            this.toolStripMenuItemWW.Image = global::JXC.Properties.Resources.add;
            this.toolStripMenuItemWW.Name = "toolStripMenuItemWW";
            this.toolStripMenuItemWW.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemWW.Text = "新增未完成";
            this.toolStripMenuItemWW.Click += new System.EventHandler(this.toolStripMenuItemWW_Click);
            // 
            // toolStripMenuItemWN
            // 
            this.toolStripMenuItemWN.Name = "toolStripMenuItemWN";
            this.toolStripMenuItemWN.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItemWN.Text = "新增已完成";
            this.toolStripMenuItemWN.Click += new System.EventHandler(this.toolStripMenuItemWN_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = global::JXC.Properties.Resources.edit;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonEdit.Text = "编辑";
            this.toolStripButtonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.Image = global::JXC.Properties.Resources.delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonDelete.Text = "删除";
            this.toolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonReport
            // 
            this.toolStripButtonReport.Image = global::JXC.Properties.Resources.report;
            this.toolStripButtonReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReport.Name = "toolStripButtonReport";
            this.toolStripButtonReport.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonReport.Text = "报表";
            this.toolStripButtonReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonReport.Click += new System.EventHandler(this.toolStripButtonReport_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonView
            // 
            this.toolStripButtonView.Image = global::JXC.Properties.Resources.KunCunNum;
            this.toolStripButtonView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonView.Name = "toolStripButtonView";
            this.toolStripButtonView.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonView.Text = "库存";
            this.toolStripButtonView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonView.Click += new System.EventHandler(this.toolStripButtonView_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonShenHe
            // 
            this.toolStripButtonShenHe.Image = global::JXC.Properties.Resources.check;
            this.toolStripButtonShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShenHe.Name = "toolStripButtonShenHe";
            this.toolStripButtonShenHe.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonShenHe.Text = "审核";
            this.toolStripButtonShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonShenHe.Click += new System.EventHandler(this.toolStripButtonShenHe_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonAttach
            // 
            this.toolStripButtonAttach.Image = global::JXC.Properties.Resources.attach;
            this.toolStripButtonAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAttach.Name = "toolStripButtonAttach";
            this.toolStripButtonAttach.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonAttach.Text = "附件";
            this.toolStripButtonAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAttach.Click += new System.EventHandler(this.toolStripButtonAttach_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonDetail
            // 
            this.toolStripButtonDetail.Image = global::JXC.Properties.Resources.detail;
            this.toolStripButtonDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDetail.Name = "toolStripButtonDetail";
            this.toolStripButtonDetail.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonDetail.Text = "明细";
            this.toolStripButtonDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDetail.Click += new System.EventHandler(this.toolStripButtonDetail_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButtonDataGridView
            // 
            this.toolStripDropDownButtonDataGridView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDataGridView,
            this.toolStripMenuItemAutoFitHeight});
            this.toolStripDropDownButtonDataGridView.Image = global::JXC.Properties.Resources.Columns;
            this.toolStripDropDownButtonDataGridView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonDataGridView.Name = "toolStripDropDownButtonDataGridView";
            this.toolStripDropDownButtonDataGridView.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButtonDataGridView.Text = "列宽";
            this.toolStripDropDownButtonDataGridView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItemDataGridView
            // 
            this.toolStripMenuItemDataGridView.Image = global::JXC.Properties.Resources.ColumnsFill;
            this.toolStripMenuItemDataGridView.Name = "toolStripMenuItemDataGridView";
            this.toolStripMenuItemDataGridView.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemDataGridView.Text = "Fill 自动填充";
            this.toolStripMenuItemDataGridView.Click += new System.EventHandler(this.toolStripMenuItemDataGridView_Click_1);
            // 
            // toolStripMenuItemAutoFitHeight
            // 
            this.toolStripMenuItemAutoFitHeight.Image = global::JXC.Properties.Resources.ColumnsAutoFit;
            this.toolStripMenuItemAutoFitHeight.Name = "toolStripMenuItemAutoFitHeight";
            this.toolStripMenuItemAutoFitHeight.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemAutoFitHeight.Text = "自适应正文列宽";
            this.toolStripMenuItemAutoFitHeight.Click += new System.EventHandler(this.toolStripMenuItemAutoFitHeight_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(0, 46);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dtlShenHeUn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(931, 465);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 4;
            // 
            // dtlShenHeUn
            // 
            this.dtlShenHeUn.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtlShenHeUn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtlShenHeUn.ContextMenuStrip = this.ctlMyRuKu;
            this.dtlShenHeUn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtlShenHeUn.Location = new System.Drawing.Point(0, 0);
            this.dtlShenHeUn.Name = "dtlShenHeUn";
            this.dtlShenHeUn.RowTemplate.Height = 23;
            this.dtlShenHeUn.Size = new System.Drawing.Size(931, 253);
            this.dtlShenHeUn.TabIndex = 0;
            this.dtlShenHeUn.CurrentCellChanged += new System.EventHandler(this.dtlShenHeUn_CurrentCellChanged);
            this.dtlShenHeUn.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dtlShenHeUn_RowStateChanged);
            this.dtlShenHeUn.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtlShenHeUn_DataBindingComplete);
            this.dtlShenHeUn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtlShenHeUn_MouseClick);
            this.dtlShenHeUn.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtlShenHeUn_MouseDoubleClick);
            this.dtlShenHeUn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtlShenHeUn_KeyDown);
            // 
            // ctlMyRuKu
            // 
            this.ctlMyRuKu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRefresh,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemDelete,
            this.toolStripMenuItemReport});
            this.ctlMyRuKu.Name = "contextMenuStrip1";
            this.ctlMyRuKu.Size = new System.Drawing.Size(125, 92);
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Image = global::JXC.Properties.Resources.Filter;
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemRefresh.Text = "刷新";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripButtonFilter_Click_1);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Image = global::JXC.Properties.Resources.edit;
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemEdit.Text = "编辑";
            this.toolStripMenuItemEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click_1);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Image = global::JXC.Properties.Resources.delete;
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemDelete.Text = "删除";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripMenuItemReport
            // 
            this.toolStripMenuItemReport.Image = global::JXC.Properties.Resources.report;
            this.toolStripMenuItemReport.Name = "toolStripMenuItemReport";
            this.toolStripMenuItemReport.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemReport.Text = "报表";
            this.toolStripMenuItemReport.Click += new System.EventHandler(this.toolStripMenuItemReport_Click);
            // 
            // dtlGoodsUn
            // 
            this.dtlGoodsUn.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtlGoodsUn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtlGoodsUn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtlGoodsUn.Location = new System.Drawing.Point(0, 0);
            this.dtlGoodsUn.Name = "dtlGoodsUn";
            this.dtlGoodsUn.RowTemplate.Height = 23;
            this.dtlGoodsUn.Size = new System.Drawing.Size(524, 151);
            this.dtlGoodsUn.TabIndex = 0;
            this.dtlGoodsUn.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtlGoodsUn_DataBindingComplete);
            this.dtlGoodsUn.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dtlGoodsUn_RowStateChanged);
            this.dtlGoodsUn.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtlGoodsUn_MouseDoubleClick);
            // 
            // dtlRuKuSrc
            // 
            this.dtlRuKuSrc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dtlRuKuSrc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtlRuKuSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtlRuKuSrc.Location = new System.Drawing.Point(0, 0);
            this.dtlRuKuSrc.Name = "dtlRuKuSrc";
            this.dtlRuKuSrc.RowTemplate.Height = 23;
            this.dtlRuKuSrc.Size = new System.Drawing.Size(923, 180);
            this.dtlRuKuSrc.TabIndex = 0;
            this.dtlRuKuSrc.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dtlRuKuSrc_RowStateChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(6, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(931, 208);
            this.tabControl1.TabBackNormalColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.tabControl1.TabBackSelectedColor = System.Drawing.Color.FromArgb(224, 227, 230);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControl1.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControl1.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dtlGoodsUn);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(524, 151);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "商品信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dtlRuKuSrc);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(923, 180);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "基地商品数量";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmWTInShenHe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(931, 514);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWTInShenHe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "委托入库审核";
            this.Load += new System.EventHandler(this.frmWTInShenHe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtlShenHeUn)).EndInit();
            this.ctlMyRuKu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtlGoodsUn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtlRuKuSrc)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripSearchFilter;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButtonFilter;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButtonEdit;
        private SplitContainer splitContainer1;
        private DataGridView dtlShenHeUn;
        private DataGridView dtlGoodsUn;
        private DataGridView dtlRuKuSrc;
        private ContextMenuStrip ctlMyRuKu;
        private ToolStripMenuItem toolStripMenuItemRefresh;
        private ToolStripMenuItem toolStripMenuItemEdit;
        private ToolStripMenuItem toolStripMenuItemDelete;
        private ToolStripMenuItem toolStripMenuItemReport;
        private ToolStripButton toolStripButtonShenHe;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButtonReport;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButtonAttach;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton toolStripButtonDetail;
        private ToolStripSeparator toolStripSeparator20;
        private TabControlColor tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButtonView;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripDropDownButton toolStripDropDownButtonDataGridView;
        private ToolStripMenuItem toolStripMenuItemDataGridView;
        private ToolStripMenuItem toolStripMenuItemAutoFitHeight;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItemWW;
        private ToolStripMenuItem toolStripMenuItemWN;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
    }
}
