using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using com.PelraVo.Common;

namespace JXC.Forms
{
	public class frmGoodsSunYiDetail : Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsSunYiDetail));
			this.splitContainerMain = new System.Windows.Forms.SplitContainer();
			this.groupBoxQuery = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanelQuery = new System.Windows.Forms.FlowLayoutPanel();
			this.labelDateRange = new System.Windows.Forms.Label();
			this.labelTo = new System.Windows.Forms.Label();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnKuanQuery = new System.Windows.Forms.Button();
			this.labelName = new System.Windows.Forms.Label();
			this.txtName = new JXC.Controls.DLenTextBox();
			this.cboSearchType = new ZenraTor.ComboBoxEx();
			this.btnExport = new System.Windows.Forms.Button();
			this.btnZoom = new System.Windows.Forms.Button();
			this.groupBoxData = new System.Windows.Forms.GroupBox();
			this.dgvData = new System.Windows.Forms.DataGridView();
			this.toolStripPager = new System.Windows.Forms.ToolStrip();
			this.tsbFirstPage = new System.Windows.Forms.ToolStripButton();
			this.tsbPrevPage = new System.Windows.Forms.ToolStripButton();
			this.tsbNextPage = new System.Windows.Forms.ToolStripButton();
			this.tsbLastPage = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tslPageLabel = new System.Windows.Forms.ToolStripLabel();
			this.tstCurrentPage = new System.Windows.Forms.ToolStripTextBox();
			this.tslSlash = new System.Windows.Forms.ToolStripLabel();
			this.tstPageCount = new System.Windows.Forms.ToolStripTextBox();
			this.tslPageUnit = new System.Windows.Forms.ToolStripLabel();
			this.tstGotoPage = new System.Windows.Forms.ToolStripTextBox();
			this.tsbGoto = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tslTotal = new System.Windows.Forms.ToolStripLabel();
			this.contextMenuExport = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiExportPage = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiExportAll = new System.Windows.Forms.ToolStripMenuItem();
			this.dtpBegin = new ZenraTor.DateTimePickerColor();
			this.dtpEnd = new ZenraTor.DateTimePickerColor();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();
			this.groupBoxQuery.SuspendLayout();
			this.flowLayoutPanelQuery.SuspendLayout();
			this.groupBoxData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			this.toolStripPager.SuspendLayout();
			this.contextMenuExport.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerMain
			// 
			this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainerMain.IsSplitterFixed = true;
			this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
			this.splitContainerMain.Name = "splitContainerMain";
			this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerMain.Panel1
			// 
			this.splitContainerMain.Panel1.Controls.Add(this.groupBoxQuery);
			// 
			// splitContainerMain.Panel2
			// 
			this.splitContainerMain.Panel2.Controls.Add(this.groupBoxData);
			this.splitContainerMain.Size = new System.Drawing.Size(978, 473);
			this.splitContainerMain.TabIndex = 0;
			// 
			// groupBoxQuery
			// 
			this.groupBoxQuery.Controls.Add(this.flowLayoutPanelQuery);
			this.groupBoxQuery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxQuery.Location = new System.Drawing.Point(0, 0);
			this.groupBoxQuery.Name = "groupBoxQuery";
			this.groupBoxQuery.Size = new System.Drawing.Size(978, 50);
			this.groupBoxQuery.TabIndex = 0;
			this.groupBoxQuery.TabStop = false;
			// 
			// flowLayoutPanelQuery
			// 
			this.flowLayoutPanelQuery.Controls.Add(this.labelDateRange);
			this.flowLayoutPanelQuery.Controls.Add(this.dtpBegin);
			this.flowLayoutPanelQuery.Controls.Add(this.labelTo);
			this.flowLayoutPanelQuery.Controls.Add(this.dtpEnd);
			this.flowLayoutPanelQuery.Controls.Add(this.btnQuery);
			this.flowLayoutPanelQuery.Controls.Add(this.btnKuanQuery);
			this.flowLayoutPanelQuery.Controls.Add(this.labelName);
			this.flowLayoutPanelQuery.Controls.Add(this.txtName);
			this.flowLayoutPanelQuery.Controls.Add(this.cboSearchType);
			this.flowLayoutPanelQuery.Controls.Add(this.btnExport);
			this.flowLayoutPanelQuery.Controls.Add(this.btnZoom);
			this.flowLayoutPanelQuery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanelQuery.Location = new System.Drawing.Point(3, 17);
			this.flowLayoutPanelQuery.Name = "flowLayoutPanelQuery";
			this.flowLayoutPanelQuery.Size = new System.Drawing.Size(972, 30);
			this.flowLayoutPanelQuery.TabIndex = 0;
			// 
			// labelDateRange
			// 
			this.labelDateRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelDateRange.AutoSize = true;
			this.labelDateRange.Location = new System.Drawing.Point(3, 9);
			this.labelDateRange.Name = "labelDateRange";
			this.labelDateRange.Size = new System.Drawing.Size(65, 12);
			this.labelDateRange.TabIndex = 0;
			this.labelDateRange.Text = "日期范围：";
			// 
			// labelTo
			// 
			this.labelTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelTo.AutoSize = true;
			this.labelTo.Location = new System.Drawing.Point(205, 9);
			this.labelTo.Name = "labelTo";
			this.labelTo.Size = new System.Drawing.Size(17, 12);
			this.labelTo.TabIndex = 2;
			this.labelTo.Text = "至";
			// 
			// btnQuery
			// 
			this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
			this.btnQuery.FlatAppearance.BorderSize = 0;
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnQuery.Image = global::JXC.Properties.Resources.查询;
			this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnQuery.Location = new System.Drawing.Point(352, 3);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(80, 23);
			this.btnQuery.TabIndex = 26;
			this.btnQuery.Text = "查询商客";
			this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnQuery.UseVisualStyleBackColor = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// btnKuanQuery
			// 
			this.btnKuanQuery.BackColor = System.Drawing.SystemColors.Control;
			this.btnKuanQuery.FlatAppearance.BorderSize = 0;
			this.btnKuanQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKuanQuery.Location = new System.Drawing.Point(438, 3);
			this.btnKuanQuery.Name = "btnKuanQuery";
			this.btnKuanQuery.Size = new System.Drawing.Size(90, 23);
			this.btnKuanQuery.TabIndex = 27;
			this.btnKuanQuery.Text = "连单查询商客";
			this.btnKuanQuery.UseVisualStyleBackColor = false;
			this.btnKuanQuery.Visible = false;
			this.btnKuanQuery.Click += new System.EventHandler(this.btnKuanQuery_Click);
			// 
			// labelName
			// 
			this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(534, 9);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(53, 12);
			this.labelName.TabIndex = 24;
			this.labelName.Text = "商客名：";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(593, 3);
			this.txtName.MaxLength = 32;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(100, 21);
			this.txtName.TabIndex = 25;
			// 
			// cboSearchType
			// 
			this.cboSearchType.BackColor = System.Drawing.Color.White;
			this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSearchType.FormattingEnabled = true;
			this.cboSearchType.Items.AddRange(new object[] {
									"按物品名称",
									"按货号"});
			this.cboSearchType.Location = new System.Drawing.Point(699, 3);
			this.cboSearchType.Name = "cboSearchType";
			this.cboSearchType.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cboSearchType.Size = new System.Drawing.Size(102, 20);
			this.cboSearchType.TabIndex = 30;
			// 
			// btnExport
			// 
			this.btnExport.BackColor = System.Drawing.SystemColors.Control;
			this.btnExport.FlatAppearance.BorderSize = 0;
			this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExport.Image = global::JXC.Properties.Resources.导出1;
			this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExport.Location = new System.Drawing.Point(807, 3);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(80, 23);
			this.btnExport.TabIndex = 6;
			this.btnExport.Text = "其它格式导出";
			this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExport.UseVisualStyleBackColor = false;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnZoom
			// 
			this.btnZoom.BackColor = System.Drawing.SystemColors.Control;
			this.btnZoom.FlatAppearance.BorderSize = 0;
			this.btnZoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZoom.Image = global::JXC.Properties.Resources.缩放;
			this.btnZoom.Location = new System.Drawing.Point(893, 3);
			this.btnZoom.Name = "btnZoom";
			this.btnZoom.Size = new System.Drawing.Size(28, 23);
			this.btnZoom.TabIndex = 33;
			this.btnZoom.Tag = "1";
			this.btnZoom.UseVisualStyleBackColor = false;
			this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
			// 
			// groupBoxData
			// 
			this.groupBoxData.Controls.Add(this.dgvData);
			this.groupBoxData.Controls.Add(this.toolStripPager);
			this.groupBoxData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxData.Location = new System.Drawing.Point(0, 0);
			this.groupBoxData.Name = "groupBoxData";
			this.groupBoxData.Size = new System.Drawing.Size(978, 419);
			this.groupBoxData.TabIndex = 0;
			this.groupBoxData.TabStop = false;
			this.groupBoxData.Text = "商客销售明细数据";
			// 
			// dgvData
			// 
			this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvData.Location = new System.Drawing.Point(3, 17);
			this.dgvData.Name = "dgvData";
			this.dgvData.RowTemplate.Height = 23;
			this.dgvData.Size = new System.Drawing.Size(972, 374);
			this.dgvData.TabIndex = 0;
			this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
			this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
			this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
			// 
			// toolStripPager
			// 
			this.toolStripPager.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStripPager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsbFirstPage,
									this.tsbPrevPage,
									this.tsbNextPage,
									this.tsbLastPage,
									this.toolStripSeparator1,
									this.tslPageLabel,
									this.tstCurrentPage,
									this.tslSlash,
									this.tstPageCount,
									this.tslPageUnit,
									this.tstGotoPage,
									this.tsbGoto,
									this.toolStripSeparator2,
									this.tslTotal});
			this.toolStripPager.Location = new System.Drawing.Point(3, 391);
			this.toolStripPager.Name = "toolStripPager";
			this.toolStripPager.Size = new System.Drawing.Size(972, 25);
			this.toolStripPager.TabIndex = 9;
			this.toolStripPager.Text = "toolStripPager";
			// 
			// tsbFirstPage
			// 
			this.tsbFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbFirstPage.Image")));
			this.tsbFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbFirstPage.Name = "tsbFirstPage";
			this.tsbFirstPage.Size = new System.Drawing.Size(48, 22);
			this.tsbFirstPage.Text = "首页";
			this.tsbFirstPage.Click += new System.EventHandler(this.tsbFirstPage_Click);
			// 
			// tsbPrevPage
			// 
			this.tsbPrevPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrevPage.Image")));
			this.tsbPrevPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPrevPage.Name = "tsbPrevPage";
			this.tsbPrevPage.Size = new System.Drawing.Size(48, 22);
			this.tsbPrevPage.Text = "上页";
			this.tsbPrevPage.Click += new System.EventHandler(this.tsbPrevPage_Click);
			// 
			// tsbNextPage
			// 
			this.tsbNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbNextPage.Image")));
			this.tsbNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbNextPage.Name = "tsbNextPage";
			this.tsbNextPage.Size = new System.Drawing.Size(48, 22);
			this.tsbNextPage.Text = "下页";
			this.tsbNextPage.Click += new System.EventHandler(this.tsbNextPage_Click);
			// 
			// tsbLastPage
			// 
			this.tsbLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbLastPage.Image")));
			this.tsbLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbLastPage.Name = "tsbLastPage";
			this.tsbLastPage.Size = new System.Drawing.Size(60, 22);
			this.tsbLastPage.Text = "尾  页";
			this.tsbLastPage.Click += new System.EventHandler(this.tsbLastPage_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tslPageLabel
			// 
			this.tslPageLabel.Name = "tslPageLabel";
			this.tslPageLabel.Size = new System.Drawing.Size(44, 22);
			this.tslPageLabel.Text = "第几页";
			// 
			// tstCurrentPage
			// 
			this.tstCurrentPage.BackColor = System.Drawing.Color.White;
			this.tstCurrentPage.Font = new System.Drawing.Font("宋体", 9F);
			this.tstCurrentPage.Name = "tstCurrentPage";
			this.tstCurrentPage.ReadOnly = true;
			this.tstCurrentPage.Size = new System.Drawing.Size(50, 25);
			// 
			// tslSlash
			// 
			this.tslSlash.Name = "tslSlash";
			this.tslSlash.Size = new System.Drawing.Size(13, 22);
			this.tslSlash.Text = "/";
			// 
			// tstPageCount
			// 
			this.tstPageCount.BackColor = System.Drawing.Color.White;
			this.tstPageCount.Font = new System.Drawing.Font("宋体", 9F);
			this.tstPageCount.Name = "tstPageCount";
			this.tstPageCount.ReadOnly = true;
			this.tstPageCount.Size = new System.Drawing.Size(50, 25);
			// 
			// tslPageUnit
			// 
			this.tslPageUnit.Name = "tslPageUnit";
			this.tslPageUnit.Size = new System.Drawing.Size(20, 22);
			this.tslPageUnit.Text = "页";
			// 
			// tstGotoPage
			// 
			this.tstGotoPage.Font = new System.Drawing.Font("宋体", 9F);
			this.tstGotoPage.Name = "tstGotoPage";
			this.tstGotoPage.Size = new System.Drawing.Size(100, 25);
			// 
			// tsbGoto
			// 
			this.tsbGoto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsbGoto.Image = ((System.Drawing.Image)(resources.GetObject("tsbGoto.Image")));
			this.tsbGoto.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbGoto.Name = "tsbGoto";
			this.tsbGoto.Size = new System.Drawing.Size(36, 22);
			this.tsbGoto.Text = "转到";
			this.tsbGoto.Click += new System.EventHandler(this.tsbGoto_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tslTotal
			// 
			this.tslTotal.Name = "tslTotal";
			this.tslTotal.Size = new System.Drawing.Size(0, 22);
			// 
			// contextMenuExport
			// 
			this.contextMenuExport.ImageScalingSize = new System.Drawing.Size(25, 25);
			this.contextMenuExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsmiExportPage,
									this.tsmiExportAll});
			this.contextMenuExport.Name = "contextMenuStrip1";
			this.contextMenuExport.Size = new System.Drawing.Size(283, 68);
			// 
			// tsmiExportPage
			// 
			this.tsmiExportPage.Image = global::JXC.Properties.Resources.导出当前页;
			this.tsmiExportPage.Name = "tsmiExportPage";
			this.tsmiExportPage.Size = new System.Drawing.Size(282, 32);
			this.tsmiExportPage.Text = "导出当前页数据到Excel(.CSV)";
			this.tsmiExportPage.Click += new System.EventHandler(this.tsmiExportPage_Click);
			// 
			// tsmiExportAll
			// 
			this.tsmiExportAll.Image = global::JXC.Properties.Resources.导出全部;
			this.tsmiExportAll.Name = "tsmiExportAll";
			this.tsmiExportAll.Size = new System.Drawing.Size(282, 32);
			this.tsmiExportAll.Text = "导出全部数据到Excel(.CSV)";
			this.tsmiExportAll.Click += new System.EventHandler(this.tsmiExportAll_Click);
			// 
			// dtpBegin
			// 
			this.dtpBegin.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dtpBegin.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dtpBegin.BorderColor = System.Drawing.Color.Gray;
			this.dtpBegin.FColor = System.Drawing.Color.White;
			this.dtpBegin.Location = new System.Drawing.Point(74, 3);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Padding = new System.Windows.Forms.Padding(1);
			this.dtpBegin.Size = new System.Drawing.Size(125, 24);
			this.dtpBegin.TabIndex = 50;
			this.dtpBegin.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			// 
			// dtpEnd
			// 
			this.dtpEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dtpEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dtpEnd.BorderColor = System.Drawing.Color.Gray;
			this.dtpEnd.FColor = System.Drawing.Color.White;
			this.dtpEnd.Location = new System.Drawing.Point(228, 3);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Padding = new System.Windows.Forms.Padding(1);
			this.dtpEnd.Size = new System.Drawing.Size(118, 24);
			this.dtpEnd.TabIndex = 51;
			this.dtpEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			// 
			// frmGoodsSunYiDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(978, 473);
			this.Controls.Add(this.splitContainerMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmGoodsSunYiDetail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "商客销售明细数据";
			this.Load += new System.EventHandler(this.frmGoodsSunYiDetail_Load);
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
			this.splitContainerMain.ResumeLayout(false);
			this.groupBoxQuery.ResumeLayout(false);
			this.flowLayoutPanelQuery.ResumeLayout(false);
			this.flowLayoutPanelQuery.PerformLayout();
			this.groupBoxData.ResumeLayout(false);
			this.groupBoxData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			this.toolStripPager.ResumeLayout(false);
			this.toolStripPager.PerformLayout();
			this.contextMenuExport.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private JXC.Models.TUser currentUser;
		private bool canOpenDetail;
		private JXC.Models.TProject currentProject;
		private com.PelraVo.Common.TConfigFile config;
		private int pageSize;
		private int totalRows;
		private int pageCount;
		private int currentPage;
		private int rowIndex;
		private System.Data.DataTable allData;
		private System.Windows.Forms.Button btnZoom;
		private System.Windows.Forms.Label labelDateRange;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ContextMenuStrip contextMenuExport;
		private ZenraTor.DateTimePickerColor dtpEnd;
		private ZenraTor.DateTimePickerColor dtpBegin;
		private System.Windows.Forms.Label labelTo;
		private System.Windows.Forms.ToolStripButton tsbPrevPage;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel tslPageUnit;
		private System.Windows.Forms.ToolStripButton tsbNextPage;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.DataGridView dgvData;
		private System.Windows.Forms.SplitContainer splitContainerMain;
		private System.Windows.Forms.ToolStripButton tsbGoto;
		private System.Windows.Forms.ToolStripTextBox tstGotoPage;
		private ZenraTor.ComboBoxEx cboSearchType;
		private System.Windows.Forms.ToolStripMenuItem tsmiExportAll;
		private System.Windows.Forms.ToolStripMenuItem tsmiExportPage;
		private System.Windows.Forms.Button btnKuanQuery;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.GroupBox groupBoxQuery;
		private System.Windows.Forms.ToolStripLabel tslTotal;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelQuery;
		private System.Windows.Forms.ToolStripLabel tslPageLabel;
		private System.Windows.Forms.ToolStripTextBox tstCurrentPage;
		private System.Windows.Forms.ToolStripLabel tslSlash;
		private System.Windows.Forms.ToolStripTextBox tstPageCount;
		private System.Windows.Forms.ToolStripButton tsbLastPage;
		private System.Windows.Forms.ToolStripButton tsbFirstPage;
		private System.Windows.Forms.ToolStrip toolStripPager;
		private System.Windows.Forms.GroupBox groupBoxData;
		private JXC.Controls.DLenTextBox txtName;
		public frmGoodsSunYiDetail()
		{
			currentUser = new JXC.Models.TUser();
			currentProject = new JXC.Models.TProject();
			config = com.PelraVo.Common.TConfigFile.Instance;
			currentPage = 1;
			allData = new System.Data.DataTable();
			InitializeComponent();
			toolStripPager.Renderer = new ZenraTor.ToolStripColorRenderer(toolStripPager, config);
			contextMenuExport.Renderer = new ZenraTor.YWContextMenuRenderer(contextMenuExport, config);
		}
		public void SetUserInfo(JXC.Models.TUser user)
		{
			currentUser = user;
		}
		public void SetProjectInfo(JXC.Models.TProject _tp)
		{
			currentProject = _tp;
		}
		private void InitPaging()
		{
			totalRows = allData.Rows.Count;
			pageCount = totalRows / pageSize;
			tslTotal.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75886) + totalRows.ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(83266);
			if (totalRows % pageSize > 0)
			{
				pageCount++;
			}
			tstCurrentPage.Text = currentPage.ToString();
			tstPageCount.Text = pageCount.ToString();
			LoadPageData();
		}
		private void LoadPageData()
		{
			int endIndex = 0;
			System.Data.DataTable dt = allData.Clone();
			if (currentPage == pageCount)
			{
				endIndex = totalRows;
			}
			else
			{
				endIndex = pageSize * currentPage;
			}
			for (int i = rowIndex; i < endIndex; i++)
			{
				dt.ImportRow(allData.Rows[i]);
				rowIndex++;
			}
			dgvData.DataSource = dt;
		}
		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
				System.Windows.Forms.CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x02000000;//双缓冲专业解决窗体闪烁
				return cp;
			}
		}
		private void frmGoodsSunYiDetail_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = TConst.ProgramName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(83276);
				pageSize = config.GoodsPageSize;
				TFormUtil.SetFormSetting(this, config);
				this.AcceptButton = this.btnExport;
				dtpBegin.BgColor = System.Drawing.Color.FromArgb(int.Parse(config.InputBgColor));
				dtpBegin.FColor = System.Drawing.Color.FromArgb(int.Parse(config.HomeForeColor));
				dtpEnd.BgColor = System.Drawing.Color.FromArgb(int.Parse(config.InputBgColor));
				dtpEnd.FColor = System.Drawing.Color.FromArgb(int.Parse(config.HomeForeColor));
				cboSearchType.SelectedIndex = 0;
				TFormUtil.FormatDataGridView(dgvData, config, false);
				dtpBegin.Value = System.DateTime.Now.AddMonths(-3);
				dtpEnd.Value = System.DateTime.Now;
				System.Data.DataTable dt = new System.Data.DataTable();
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75640), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81812), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75790), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75802), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75814), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75838), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(131726), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(156570), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75672), typeof(string));
				dt.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75702), typeof(string));
				dgvData.DataSource = dt;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				TLogHelper.LogInfo(currentUser.username, this.Name, currentProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), currentProject.isStartLog);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void btnExport_Click(object sender, EventArgs e)
		{
			contextMenuExport.Show(btnExport, 0, btnExport.Height);
		}
		private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int x = 0;
			for (int i = 0; i < dgvData.Columns.Count; i++)
			{
				dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				x += dgvData.Columns[i].Width;
			}
			if (x > (dgvData.Size.Width))
			{
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}
		private void ShowSumData(object sender, EventArgs e)
		{
			try
			{
				canOpenDetail = false;
				JXC.Models.TDataSumManage DataSumMG = new JXC.Models.TDataSumManage();
				allData = DataSumMG.GetSumData(JXC.Models.TDataAddType.SunYi, currentProject.ProjectCode);
				dgvData.Columns.Clear();
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				if (allData.Rows.Count > 0)
				{
					currentPage = 1;
					rowIndex = (currentPage - 1) * pageSize;
					InitPaging();
				}
				else
				{
					tslTotal.Text = "";
					tstPageCount.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732);
					tstCurrentPage.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732);
					dgvData.DataSource = allData;
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void tsbFirstPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (allData.Rows.Count > 0)
				{
					int pageTemp = currentPage;
					currentPage = 1;
					rowIndex = (currentPage - 1) * pageSize;
					if (pageTemp != currentPage)
					{
						InitPaging();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void tsbNextPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (allData.Rows.Count > 0)
				{
					int pageTemp = currentPage;
					currentPage++;
					if (currentPage > pageCount)
					{
						currentPage = pageCount;
					}
					rowIndex = (currentPage - 1) * pageSize;
					if (pageTemp != currentPage)
					{
						InitPaging();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void tsbLastPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (allData.Rows.Count > 0)
				{
					int pageTemp = currentPage;
					currentPage = pageCount;
					rowIndex = (currentPage - 1) * pageSize;
					if (pageTemp != currentPage)
					{
						InitPaging();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void tsbPrevPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (allData.Rows.Count > 0)
				{
					int pageTemp = currentPage;
					currentPage--;
					if (currentPage < 1)
					{
						currentPage = 1;
					}
					rowIndex = (currentPage - 1) * pageSize;
					if (pageTemp != currentPage)
					{
						InitPaging();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void btnQuery_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				canOpenDetail = true;
				string dateBeginTemp = dtpBegin.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
				string dateEndTemp = dtpEnd.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
				JXC.Models.TBaseSunYiMManage AccountMG = new JXC.Models.TBaseSunYiMManage();
				allData = AccountMG.GetSunYiMainDataForDGV(dateBeginTemp, dateEndTemp, currentProject.ProjectCode);
				dgvData.Columns.Clear();
				if (allData.Rows.Count > 0)
				{
					currentPage = 1;
					rowIndex = (currentPage - 1) * pageSize;
					InitPaging();
				}
				else
				{
					tslTotal.Text = "";
					tstPageCount.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732);
					tstCurrentPage.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732);
					dgvData.DataSource = allData;
				}
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				return;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
				return;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}
		private void btnKuanQuery_Click(object sender, EventArgs e)
		{
			try
			{
				canOpenDetail = false;
				JXC.Models.TKuanDataSumManage DataSumMG = new JXC.Models.TKuanDataSumManage();
				allData = DataSumMG.GetKuanDataSum(JXC.Models.TKuanDataType.SunYi, currentProject.ProjectCode);
				dgvData.Columns.Clear();
				if (allData.Rows.Count > 0)
				{
					currentPage = 1;
					rowIndex = (currentPage - 1) * pageSize;
					InitPaging();
				}
				else
				{
					tslTotal.Text = "";
					tstPageCount.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732);
					tstCurrentPage.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732);
					dgvData.DataSource = allData;
				}
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void tsmiExportPage_Click(object sender, EventArgs e)
		{
			ExportCsv((dateBegin, dateEnd) => ((System.Data.DataTable)dgvData.DataSource).Copy());
		}
		private void tsmiExportAll_Click(object sender, EventArgs e)
		{
			ExportCsv((dateBegin, dateEnd) =>
			{
				JXC.Models.TBaseSunYiManage AccountMG = new JXC.Models.TBaseSunYiManage();
				string tempName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
				System.Data.DataTable dt;
				if (txtName.Text.Trim() == "")
				{
					dt = AccountMG.GetSunYiDataForDGV(dateBegin, dateEnd, currentProject.ProjectCode);
				}
				else
				{
					if (cboSearchType.SelectedIndex == 0)
					{
						dt = AccountMG.GetSunYiDataForDGV(dateBegin, dateEnd, tempName, currentProject.ProjectCode);
					}
					else
					{
						dt = AccountMG.GetSunYiDataByHuoHaoForDGV(dateBegin, dateEnd, tempName, currentProject.ProjectCode);
					}
				}
				return dt;
			});
		}
		/// <summary>
		/// Writes the table getTable returns for the chosen dates to a CSV file, without its columns 0
		/// and 3, under the same title lines for both exports.
		/// </summary>
		private void ExportCsv(Func<string, string, System.Data.DataTable> getTable)
		{
			string fn = TDialog.ShowSaveFileDialogs(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(156582), TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (fn != "")
			{
				System.IO.FileStream sbFS = null;
				System.IO.StreamWriter swCSV = null;
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					string dateBegin = dtpBegin.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
					string dateEnd = dtpEnd.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
					System.Data.DataTable dt = getTable(dateBegin, dateEnd);
					dt.Columns.RemoveAt(0);
					dt.Columns.RemoveAt(2);
					sbFS = new System.IO.FileStream(fn, System.IO.FileMode.Create, System.IO.FileAccess.Write);
					swCSV = new System.IO.StreamWriter(sbFS, TConst.OutputEncoding);
					swCSV.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(156606));
					swCSV.WriteLine(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(83364) + dateBegin + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(83378) + dateEnd);
					TCUtil.ExportDataTableToEXCEL(dt, swCSV);
					swCSV.Flush();
					return;
				}
				catch (Exception ex)
				{
					TLoadingHelper.CloseForm();
					TMsgBox.showError(ex.Message);
					TLog lo = new TLog(TConst.LogFileName);
					lo.PageName = this.Text;
					lo.Message = ex.Message;
					lo.ErrorLog();
					return;
				}
				finally
				{
					if (swCSV != null)
					{
						swCSV.Close();
					}
					if (sbFS != null)
					{
						sbFS.Close();
					}
					TLoadingHelper.CloseForm();
				}
			}
		}
		private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (dgvData.Rows.Count > 0 && canOpenDetail)
				{
					string danNO = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
					if (danNO != "")
					{
						frmDanJuGoodsDetail frm = new frmDanJuGoodsDetail();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(currentUser);
						frm.SetInfo(JXC.Models.TDataAddType.SunYi, danNO, true, true);
						frm.SetProjectInfo(currentProject);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void tsbGoto_Click(object sender, EventArgs e)
		{
			try
			{
				if (allData.Rows.Count > 0
					&& tstGotoPage.Text.Trim() != ""
					&& tstPageCount.Text.Trim() != ""
					&& tstPageCount.Text.Trim() != amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732)
					&& com.PelraVo.TString.isInteger(tstGotoPage.Text.Trim()))
				{
					int pageTemp = int.Parse(tstGotoPage.Text.Trim());
					if (pageTemp >= 1 && pageTemp <= int.Parse(tstPageCount.Text))
					{
						currentPage = pageTemp;
						rowIndex = (currentPage - 1) * pageSize;
						InitPaging();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), (e.Row.Index + 1));
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog lo = new TLog(TConst.LogFileName);
				lo.PageName = this.Text;
				lo.Message = ex.Message;
				lo.ErrorLog();
			}
		}
		private void btnZoom_Click(object sender, EventArgs e)
		{
			if (btnZoom.Tag.ToString() == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210))
			{
				TFormUtil.ForceDGVColumDisplayedCells(dgvData);
				btnZoom.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72216);
			}
			else
			{
				TFormUtil.ForceDGVColumFill(dgvData);
				btnZoom.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210);
			}
		}
	}
}
