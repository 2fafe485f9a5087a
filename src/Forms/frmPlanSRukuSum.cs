/*
 * Shows goods-record summaries and plan lists for the current project over a chosen date range,
 * either for one department or without a department filter, in a paged grid. Each query handler
 * fetches a DataTable through the model classes. Goods queries then add a totals row and drop two
 * columns. The result is stored in DGVTableAll, and SetTotalPageValue with AddIndexData copies one
 * page of it into a fresh table bound to the grid. isPlanView and the grid's context menu record
 * which kind of view is showing: only plan views open a detail window on double-click. Export
 * handlers run the query again and write the result to a file instead of the grid.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using JXC.Models;
using JXC.Properties;
using ZenraTor;
using com.PelraVo.Common;



namespace JXC.Forms
{
    /// <summary>
    /// 计划管理
    /// </summary>
    public class frmPlanSRukuSum : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared configuration instance, taken in the constructor; it supplies renderer and input
        /// colours, the page size read in Load, and the settings used by the grid formatter.
        /// </summary>
        private com.PelraVo.Common.TConfigFile m_configFile;

        /// <summary>
        /// Owns the context menus created with it in InitializeComponent, so disposing it in
        /// Dispose also releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupSearch;
        private System.Windows.Forms.GroupBox groupResult;

        /// <summary>
        /// Rows per page, read from the configuration's GoodsPageSize in Load. It is zero until
        /// then, and SetTotalPageValue divides by it.
        /// </summary>
        private int rowsIndex;
        /// <summary>
        /// Row count of DGVTableAll, including the totals row when one was added; refreshed by
        /// every SetTotalPageValue call.
        /// </summary>
        private int RowsCount;
        /// <summary>
        /// Page count rounded up: 45 rows at 20 per page gives 45 / 20 = 2, plus one for the 5 left
        /// over, so 3.
        /// </summary>
        private int PagesCount;
        /// <summary>
        /// Current page, one-based. The constructor sets it to 1, queries reset it to 1, and the
        /// navigation handlers keep it between 1 and PagesCount.
        /// </summary>
        private int PagesIndex;
        /// <summary>
        /// Index in DGVTableAll of the first row AddIndexData copies. Each caller sets it to
        /// (PagesIndex - 1) * rowsIndex beforehand, because AddIndexData moves it forward as it
        /// copies.
        /// </summary>
        private int rowIn;

        /// <summary>
        /// Full result of the latest query. The grid shows a page-sized copy of it, except for an
        /// empty result, which is bound directly. It starts as an empty table, so the paging
        /// buttons do nothing before the first query.
        /// </summary>
        private System.Data.DataTable DGVTableAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DataGridView dataGridView1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripBtnFirst;
        private ToolStripButton toolStripBtnPrev;
        private ToolStripButton toolStripBtnNext;
        private ToolStripButton toolStripBtnLast;
        private Button btMore;
        private Button btMore2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel labelPPSize;
        private ToolStripTextBox toolStripTextBoxPage;
        private ToolStripLabel tslPageCount;
        private ToolStripLabel tslGoPage;
        private ToolStripTextBox toolStripTextBoxGoPage;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel labelRecordsCount;
        private System.Windows.Forms.ContextMenuStrip DGVMoreMenuStrip;
        private ToolStripMenuItem menuForD;
        private ToolStripMenuItem menuForDExcl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuViewDetail;
        private ToolStripMenuItem menuForCSV;
        private System.Windows.Forms.ContextMenuStrip GoodMenuStrip;
        private Button btSearch;
        private System.Windows.Forms.ContextMenuStrip GoodAllMenuStrip;
        private ToolStripMenuItem menuForGA;
        private ToolStripMenuItem menuForGC;
        private ToolStripMenuItem menuForBumen;
        private ToolStripMenuItem menuForAll;
        private ToolStripTextBox toolStripTextBoxPPSize;
        private ToolStripButton toolStripBtnPPSize;
        private Button btMore2All;
        private ToolStripMenuItem menuForGCAll;
        private ToolStripMenuItem menuForGCAllExcl;
        private ZenraTor.DateTimePickerColor StartDateTimePicker;
        private ZenraTor.DateTimePickerColor EndDateTimePicker;
        private Button btMoreAll;
        private ZenraTor.ComboBoxEx Result_bumenCBX;
        private TUser currentUser;
        private TProject currentProject;
        /// <summary>
        /// Department codes in the same order as the items of Result_bumenCBX. FillBumenComboBox
        /// fills both together, and each department query reads the code at the combo's
        /// SelectedIndex.
        /// </summary>
        private ArrayList bumenCodeList;
        private ArrayList otherList;
        /// <summary>
        /// Set true only by menuForGCAll_Click and btMore2All_Click, which show plan lists. Goods
        /// views set it false. The double-click handler opens a detail window only while it is
        /// true.
        /// </summary>
        private Boolean isPlanView;

        /// <summary>
        /// Several click wirings differ from what the names suggest. menuForD runs btSearch_Click,
        /// menuForBumen runs Result_bumendetail_SelectedIndexChanged, menuForGA runs
        /// btSearchT_Click, menuForGC runs btnQueryMonthMore_Click, and the btSearch button runs
        /// btSearch2_Click. btSearch's Tag starts at "1" for that toggle.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanSRukuSum));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupSearch = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.StartDateTimePicker = new ZenraTor.DateTimePickerColor();
            this.label2 = new System.Windows.Forms.Label();
            this.EndDateTimePicker = new ZenraTor.DateTimePickerColor();
            this.btMore2All = new System.Windows.Forms.Button();
            this.btMoreAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Result_bumenCBX = new ZenraTor.ComboBoxEx();
            this.btMore = new System.Windows.Forms.Button();
            this.btMore2 = new System.Windows.Forms.Button();
            this.btSearch = new System.Windows.Forms.Button();
            this.groupResult = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnPrev = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.labelPPSize = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxPage = new System.Windows.Forms.ToolStripTextBox();
            this.tslPageCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxPPSize = new System.Windows.Forms.ToolStripTextBox();
            this.tslGoPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxGoPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripBtnPPSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.labelRecordsCount = new System.Windows.Forms.ToolStripLabel();
            this.DGVMoreMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuForD = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForDExcl = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuViewDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.GoodMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuForGA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForGC = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForBumen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForAll = new System.Windows.Forms.ToolStripMenuItem();
            this.GoodAllMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuForGCAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuForGCAllExcl = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupSearch.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.DGVMoreMenuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.GoodMenuStrip.SuspendLayout();
            this.GoodAllMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupSearch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupResult);
            this.splitContainer1.Size = new System.Drawing.Size(973, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupSearch
            // 
            this.groupSearch.Controls.Add(this.flowLayoutPanel1);
            this.groupSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSearch.Location = new System.Drawing.Point(0, 0);
            this.groupSearch.Name = "groupSearch";
            this.groupSearch.Size = new System.Drawing.Size(973, 50);
            this.groupSearch.TabIndex = 0;
            this.groupSearch.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.StartDateTimePicker);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.EndDateTimePicker);
            this.flowLayoutPanel1.Controls.Add(this.btMore2All);
            this.flowLayoutPanel1.Controls.Add(this.btMoreAll);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.Result_bumenCBX);
            this.flowLayoutPanel1.Controls.Add(this.btMore);
            this.flowLayoutPanel1.Controls.Add(this.btMore2);
            this.flowLayoutPanel1.Controls.Add(this.btSearch);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(967, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始日期：";
            // 
            // StartDateTimePicker
            // 
            this.StartDateTimePicker.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.StartDateTimePicker.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.StartDateTimePicker.BorderColor = System.Drawing.Color.Gray;
            this.StartDateTimePicker.FColor = System.Drawing.Color.White;
            this.StartDateTimePicker.Location = new System.Drawing.Point(74, 3);
            this.StartDateTimePicker.Name = "StartDateTimePicker";
            this.StartDateTimePicker.Padding = new System.Windows.Forms.Padding(1);
            this.StartDateTimePicker.Size = new System.Drawing.Size(125, 24);
            this.StartDateTimePicker.TabIndex = 50;
            this.StartDateTimePicker.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "到";
            // 
            // EndDateTimePicker
            // 
            this.EndDateTimePicker.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.EndDateTimePicker.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.EndDateTimePicker.BorderColor = System.Drawing.Color.Gray;
            this.EndDateTimePicker.FColor = System.Drawing.Color.White;
            this.EndDateTimePicker.Location = new System.Drawing.Point(228, 3);
            this.EndDateTimePicker.Name = "EndDateTimePicker";
            this.EndDateTimePicker.Padding = new System.Windows.Forms.Padding(1);
            this.EndDateTimePicker.Size = new System.Drawing.Size(118, 24);
            this.EndDateTimePicker.TabIndex = 51;
            this.EndDateTimePicker.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // btMore2All
            // 
            this.btMore2All.BackColor = System.Drawing.SystemColors.Control;
            this.btMore2All.FlatAppearance.BorderSize = 0;
            this.btMore2All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMore2All.Image = global::JXC.Properties.Resources.cqmBMhdd5p;
            this.btMore2All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMore2All.Location = new System.Drawing.Point(352, 3);
            this.btMore2All.Name = "btMore2All";
            this.btMore2All.Size = new System.Drawing.Size(105, 23);
            this.btMore2All.TabIndex = 29;
            this.btMore2All.Text = "全部明细按类别";
            this.btMore2All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btMore2All.UseVisualStyleBackColor = false;
            this.btMore2All.Click += new System.EventHandler(this.btMore2All_Click);
            // 
            // btMoreAll
            // 
            this.btMoreAll.BackColor = System.Drawing.SystemColors.Control;
            this.btMoreAll.FlatAppearance.BorderSize = 0;
            this.btMoreAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMoreAll.Image = global::JXC.Properties.Resources.ruxBQVoaEc;
            this.btMoreAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMoreAll.Location = new System.Drawing.Point(463, 3);
            this.btMoreAll.Name = "btMoreAll";
            this.btMoreAll.Size = new System.Drawing.Size(105, 23);
            this.btMoreAll.TabIndex = 30;
            this.btMoreAll.Text = "全部按月小计";
            this.btMoreAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btMoreAll.UseVisualStyleBackColor = false;
            this.btMoreAll.Click += new System.EventHandler(this.btMoreAll_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(572, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "选择部门：";
            // 
            // Result_bumenCBX
            // 
            this.Result_bumenCBX.BackColor = System.Drawing.Color.White;
            this.Result_bumenCBX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Result_bumenCBX.FormattingEnabled = true;
            this.Result_bumenCBX.Location = new System.Drawing.Point(637, 3);
            this.Result_bumenCBX.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Result_bumenCBX.Name = "Result_bumenCBX";
            this.Result_bumenCBX.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.Result_bumenCBX.Size = new System.Drawing.Size(105, 20);
            this.Result_bumenCBX.TabIndex = 10;
            // 
            // btMore
            // 
            this.btMore.BackColor = System.Drawing.SystemColors.Control;
            this.btMore.FlatAppearance.BorderSize = 0;
            this.btMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMore.Image = global::JXC.Properties.Resources.cqmBMhdd5p;
            this.btMore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMore.Location = new System.Drawing.Point(745, 3);
            this.btMore.Name = "btMore";
            this.btMore.Size = new System.Drawing.Size(80, 23);
            this.btMore.TabIndex = 28;
            this.btMore.Text = "部门明细";
            this.btMore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btMore.UseVisualStyleBackColor = false;
            this.btMore.Click += new System.EventHandler(this.btMore_Click);
            // 
            // btMore2
            // 
            this.btMore2.BackColor = System.Drawing.SystemColors.Control;
            this.btMore2.FlatAppearance.BorderSize = 0;
            this.btMore2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMore2.Image = global::JXC.Properties.Resources.ruxBQVoaEc;
            this.btMore2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btMore2.Location = new System.Drawing.Point(831, 3);
            this.btMore2.Name = "btMore2";
            this.btMore2.Size = new System.Drawing.Size(80, 23);
            this.btMore2.TabIndex = 6;
            this.btMore2.Text = "部门明细";
            this.btMore2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btMore2.UseVisualStyleBackColor = false;
            this.btMore2.Click += new System.EventHandler(this.btMore2_Click);
            // 
            // btSearch
            // 
            this.btSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btSearch.FlatAppearance.BorderSize = 0;
            this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSearch.Image = global::JXC.Properties.Resources.ColumnModeImage;
            this.btSearch.Location = new System.Drawing.Point(917, 3);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(28, 23);
            this.btSearch.TabIndex = 32;
            this.btSearch.Tag = "1";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new System.EventHandler(this.btSearch2_Click);
            // 
            // groupResult
            // 
            this.groupResult.Controls.Add(this.dataGridView1);
            this.groupResult.Controls.Add(this.toolStrip1);
            this.groupResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupResult.Location = new System.Drawing.Point(0, 0);
            this.groupResult.Name = "groupResult";
            this.groupResult.Size = new System.Drawing.Size(973, 419);
            this.groupResult.TabIndex = 0;
            this.groupResult.TabStop = false;
            this.groupResult.Text = "统计结果";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(967, 374);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtnFirst,
            this.toolStripBtnPrev,
            this.toolStripBtnNext,
            this.toolStripBtnLast,
            this.toolStripSeparator1,
            this.labelPPSize,
            this.toolStripTextBoxPage,
            this.tslPageCount,
            this.toolStripTextBoxPPSize,
            this.tslGoPage,
            this.toolStripTextBoxGoPage,
            this.toolStripBtnPPSize,
            this.toolStripSeparator2,
            this.labelRecordsCount});
            this.toolStrip1.Location = new System.Drawing.Point(3, 391);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(967, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripBtnFirst
            // 
            this.toolStripBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnFirst.Image")));
            this.toolStripBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnFirst.Name = "toolStripBtnFirst";
            this.toolStripBtnFirst.Size = new System.Drawing.Size(48, 22);
            this.toolStripBtnFirst.Text = "首 页";
            this.toolStripBtnFirst.Click += new System.EventHandler(this.toolStripBtnFirst_Click);
            // 
            // toolStripBtnPrev
            // 
            this.toolStripBtnPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnPrev.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnPrev.Image")));
            this.toolStripBtnPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnPrev.Name = "toolStripBtnPrev";
            this.toolStripBtnPrev.Size = new System.Drawing.Size(48, 22);
            this.toolStripBtnPrev.Text = "上一页";
            this.toolStripBtnPrev.Click += new System.EventHandler(this.toolStripBtnPrev_Click);
            // 
            // toolStripBtnNext
            // 
            this.toolStripBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnNext.Image")));
            this.toolStripBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnNext.Name = "toolStripBtnNext";
            this.toolStripBtnNext.Size = new System.Drawing.Size(48, 22);
            this.toolStripBtnNext.Text = "下一页";
            this.toolStripBtnNext.Click += new System.EventHandler(this.toolStripBtnNext_Click);
            // 
            // toolStripBtnLast
            // 
            this.toolStripBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnLast.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnLast.Image")));
            this.toolStripBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnLast.Name = "toolStripBtnLast";
            this.toolStripBtnLast.Size = new System.Drawing.Size(60, 22);
            this.toolStripBtnLast.Text = "尾 页";
            this.toolStripBtnLast.Click += new System.EventHandler(this.toolStripBtnLast_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // labelPPSize
            // 
            this.labelPPSize.Name = "labelPPSize";
            this.labelPPSize.Size = new System.Drawing.Size(44, 22);
            this.labelPPSize.Text = "转到第";
            // 
            // toolStripTextBoxPage
            // 
            this.toolStripTextBoxPage.BackColor = System.Drawing.Color.White;
            this.toolStripTextBoxPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripTextBoxPage.Name = "toolStripTextBoxPage";
            this.toolStripTextBoxPage.ReadOnly = true;
            this.toolStripTextBoxPage.Size = new System.Drawing.Size(50, 25);
            // 
            // tslPageCount
            // 
            this.tslPageCount.Name = "tslPageCount";
            this.tslPageCount.Size = new System.Drawing.Size(13, 22);
            this.tslPageCount.Text = "页";
            // 
            // toolStripTextBoxPPSize
            // 
            this.toolStripTextBoxPPSize.BackColor = System.Drawing.Color.White;
            this.toolStripTextBoxPPSize.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripTextBoxPPSize.Name = "toolStripTextBoxPPSize";
            this.toolStripTextBoxPPSize.ReadOnly = true;
            this.toolStripTextBoxPPSize.Size = new System.Drawing.Size(50, 25);
            // 
            // tslGoPage
            // 
            this.tslGoPage.Name = "tslGoPage";
            this.tslGoPage.Size = new System.Drawing.Size(20, 22);
            this.tslGoPage.Text = "转到";
            // 
            // toolStripTextBoxGoPage
            // 
            this.toolStripTextBoxGoPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripTextBoxGoPage.Name = "toolStripTextBoxGoPage";
            this.toolStripTextBoxGoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripBtnPPSize
            // 
            this.toolStripBtnPPSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripBtnPPSize.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnPPSize.Image")));
            this.toolStripBtnPPSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnPPSize.Name = "toolStripBtnPPSize";
            this.toolStripBtnPPSize.Size = new System.Drawing.Size(36, 22);
            this.toolStripBtnPPSize.Text = "设定";
            this.toolStripBtnPPSize.Click += new System.EventHandler(this.toolStripBtnPPSize_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // labelRecordsCount
            // 
            this.labelRecordsCount.Name = "labelRecordsCount";
            this.labelRecordsCount.Size = new System.Drawing.Size(0, 22);
            // 
            // DGVMoreMenuStrip
            // 
            this.DGVMoreMenuStrip.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.DGVMoreMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuForD,
            this.menuForDExcl});
            this.DGVMoreMenuStrip.Name = "contextMenuStrip1";
            this.DGVMoreMenuStrip.Size = new System.Drawing.Size(259, 68);
            // 
            // menuForD
            // 
            this.menuForD.Image = global::JXC.Properties.Resources.FbyxQc91jG;
            this.menuForD.Name = "menuForD";
            this.menuForD.Size = new System.Drawing.Size(258, 32);
            this.menuForD.Text = "选择行，删除已勾行...";
            this.menuForD.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // menuForDExcl
            // 
            this.menuForDExcl.Image = global::JXC.Properties.Resources.ExportDataIcon;
            this.menuForDExcl.Name = "menuForDExcl";
            this.menuForDExcl.Size = new System.Drawing.Size(258, 32);
            this.menuForDExcl.Text = "导出Excl";
            this.menuForDExcl.Click += new System.EventHandler(this.ExportDataGridtoCSV);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewDetail,
            this.menuForCSV});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(223, 68);
            // 
            // menuViewDetail
            // 
            this.menuViewDetail.Image = global::JXC.Properties.Resources.ViewDetailIcon;
            this.menuViewDetail.Name = "menuViewDetail";
            this.menuViewDetail.Size = new System.Drawing.Size(222, 32);
            this.menuViewDetail.Text = "查看当前行详情";
            this.menuViewDetail.Click += new System.EventHandler(this.menuViewDetail_Click);
            // 
            // menuForCSV
            // 
            this.menuForCSV.Image = global::JXC.Properties.Resources.ExportDataIcon;
            this.menuForCSV.Name = "menuForCSV";
            this.menuForCSV.Size = new System.Drawing.Size(222, 32);
            this.menuForCSV.Text = "导出Excl";
            this.menuForCSV.Click += new System.EventHandler(this.menuForCSV_Click);
            // 
            // GoodMenuStrip
            // 
            this.GoodMenuStrip.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.GoodMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuForGA,
            this.menuForGC,
            this.menuForBumen,
            this.menuForAll});
            this.GoodMenuStrip.Name = "contextMenuStrip1";
            this.GoodMenuStrip.Size = new System.Drawing.Size(250, 132);
            // 
            // menuForGA
            // 
            this.menuForGA.Name = "menuForGA";
            this.menuForGA.Size = new System.Drawing.Size(249, 32);
            this.menuForGA.Text = "查看当前明细单号小计";
            this.menuForGA.Click += new System.EventHandler(this.btSearchT_Click);
            // 
            // menuForGC
            // 
            this.menuForGC.Name = "menuForGC";
            this.menuForGC.Size = new System.Drawing.Size(249, 32);
            this.menuForGC.Text = "查看当前明细单号";
            this.menuForGC.Click += new System.EventHandler(this.btnQueryMonthMore_Click);
            // 
            // menuForBumen
            // 
            this.menuForBumen.Image = global::JXC.Properties.Resources.FbyxQc91jG;
            this.menuForBumen.Name = "menuForBumen";
            this.menuForBumen.Size = new System.Drawing.Size(249, 32);
            this.menuForBumen.Text = "返回部门入库统计";
            this.menuForBumen.Click += new System.EventHandler(this.Result_bumendetail_SelectedIndexChanged);
            // 
            // menuForAll
            // 
            this.menuForAll.Name = "menuForAll";
            this.menuForAll.Size = new System.Drawing.Size(249, 32);
            this.menuForAll.Text = "返回全部入库统计";
            this.menuForAll.Click += new System.EventHandler(this.menuForAll_Click);
            // 
            // GoodAllMenuStrip
            // 
            this.GoodAllMenuStrip.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.GoodAllMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuForGCAll,
            this.menuForGCAllExcl});
            this.GoodAllMenuStrip.Name = "GoodAllMenuStrip";
            this.GoodAllMenuStrip.Size = new System.Drawing.Size(259, 68);
            // 
            // menuForGCAll
            // 
            this.menuForGCAll.Image = global::JXC.Properties.Resources.BatchRecordsIcon;
            this.menuForGCAll.Name = "menuForGCAll";
            this.menuForGCAll.Size = new System.Drawing.Size(258, 32);
            this.menuForGCAll.Text = "查看当前明细单号";
            this.menuForGCAll.Click += new System.EventHandler(this.menuForGCAll_Click);
            // 
            // menuForGCAllExcl
            // 
            this.menuForGCAllExcl.Image = global::JXC.Properties.Resources.ExportDataIcon;
            this.menuForGCAllExcl.Name = "menuForGCAllExcl";
            this.menuForGCAllExcl.Size = new System.Drawing.Size(258, 32);
            this.menuForGCAllExcl.Text = "导出Excl";
            this.menuForGCAllExcl.Click += new System.EventHandler(this.menuForGCAllExcl_Click);
            // 
            // frmPlanSRukuSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(973, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPlanSRukuJE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库金额统计";
            this.Load += new System.EventHandler(this.frmPlanSRukuSum_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupSearch.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupResult.ResumeLayout(false);
            this.groupResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.DGVMoreMenuStrip.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.GoodMenuStrip.ResumeLayout(false);
            this.GoodAllMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the component container, and with it the context menus, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every data field before InitializeComponent, so DGVTableAll, the lists, the user
        /// and the project are never null when handlers run. The menu renderers are assigned
        /// afterwards because the menus only exist once InitializeComponent has run.
        /// </summary>
        public frmPlanSRukuSum()
        {
            m_configFile = com.PelraVo.Common.TConfigFile.Instance;

            PagesIndex = 1;

            DGVTableAll = new System.Data.DataTable();
            // These empty objects stay in place unless SetUserInfo and SetProjectInfo replace them
            // before Load, which reads the project code and user name.
            currentUser = new TUser();
            currentProject = new TProject();

            bumenCodeList = new System.Collections.ArrayList();
            otherList = new System.Collections.ArrayList();

            InitializeComponent();

            //菜单样式
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, m_configFile);
            // Each renderer is built around a strip that InitializeComponent has already created,
            // together with the shared configuration.
            DGVMoreMenuStrip.Renderer = new YWContextMenuRenderer(DGVMoreMenuStrip, m_configFile);

            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, m_configFile);
            contextMenuStrip1.Renderer = new YWContextMenuRenderer(contextMenuStrip1, m_configFile);

            //菜单样式
            GoodMenuStrip.Renderer = new YWContextMenuRenderer(GoodMenuStrip, m_configFile);
            //菜单样式
            GoodAllMenuStrip.Renderer = new YWContextMenuRenderer(GoodAllMenuStrip, m_configFile);


        }

        /// <summary>
        /// Recomputes the page count from DGVTableAll and shows the page selected by PagesIndex.
        /// Example: 45 rows at 20 per page on page 2 shows "2" in toolStripTextBoxPage and "3" in
        /// toolStripTextBoxPPSize, and the go-to-page handler later checks input against that
        /// second value. rowIn must already point at the page's first row.
        /// </summary>
        private void SetTotalPageValue()
        {
            RowsCount = DGVTableAll.Rows.Count;//总数据数
            PagesCount = RowsCount / rowsIndex;//总页数 

            labelRecordsCount.Text = "再查找到记录数：" + RowsCount.ToString() + "条";

            // A remainder means one partly filled last page.
            if (RowsCount % rowsIndex > 0)
            {
                PagesCount++;
            }
            toolStripTextBoxPage.Text = PagesIndex.ToString();
            toolStripTextBoxPPSize.Text = PagesCount.ToString();

            // This runs after PagesCount is updated because AddIndexData compares PagesIndex with
            // it to find the last page.
            AddIndexData();
        }
        //开始分页
        private void AddIndexData()
        {
            // Copies rows from rowIn up to, but not including, Start into a new table and binds
            // that table to the grid. Start is the end of the page: rowsIndex * PagesIndex, or
            // RowsCount on the last page. Example with 45 rows at 20 per page: page 2 copies rows
            // 20 to 39, and page 3 copies rows 40 to 44.
            int Start = 0;
            // Clone copies only the column schema, so the bound table holds just this page's rows.
            System.Data.DataTable dt = DGVTableAll.Clone();

            //分页显示

            if (PagesIndex == PagesCount)
            {
                Start = RowsCount;

            }
            else
            {
                Start = rowsIndex * (PagesIndex);
            }
            for (int i = rowIn; i < Start; i++)
            {
                dt.ImportRow(DGVTableAll.Rows[i]);
                // After the loop rowIn equals Start, which is why every caller resets it before
                // the next page is built.
                rowIn++;
            }
            // Rebinding raises DataBindingComplete, which sizes the columns again for this page.
            dataGridView1.DataSource = dt;
        }
        /// <summary>
        /// 设置页面用户信息
        /// </summary>
        /// <param name="userInfo"></param>
        public void SetUserInfo(TUser userInfo)
        {
            // Stored for the log entry written in Load and passed on to the detail window opened
            // by double-click.
            currentUser = userInfo;
        }
        public void SetProjectInfo(TProject _tp)
        {
            // Load uses ProjectCode to fill the department list, so this must be called before the
            // form is shown.
            this.currentProject = _tp;
        }
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // Reading the base parameters first means the flag is OR-ed onto the styles the
                // framework already set rather than replacing them.
                System.Windows.Forms.CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;//注意这句的作用，这是为了双缓冲，当窗体有子控件时，防止闪烁
                return createParams;
            }
        }

        private void frmPlanSRukuSum_Load(object sender, System.EventArgs e)
        {
            // Runs in this order: colours, page size, grid style, default dates, departments,
            // placeholder table, log entry. If any step throws, the catch shows and logs the error
            // and skips the later steps. If the failure comes before rowsIndex is set, rowsIndex
            // stays zero.
            try
            {
                //设置页体属性
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, m_configFile);
                //显示标题;
                this.Text = com.PelraVo.Common.TConst.ProgramName + "--计划详情统计（入库汇总）";

                // The configuration stores colours as integer strings passed to Color.FromArgb. A
                // value that does not parse throws FormatException and jumps to the catch below.
                StartDateTimePicker.BgColor = System.Drawing.Color.FromArgb(System.Int32.Parse(m_configFile.InputBgColor));
                StartDateTimePicker.FColor = System.Drawing.Color.FromArgb(System.Int32.Parse(m_configFile.HomeForeColor));
                EndDateTimePicker.BgColor = System.Drawing.Color.FromArgb(System.Int32.Parse(m_configFile.InputBgColor));
                EndDateTimePicker.FColor = System.Drawing.Color.FromArgb(System.Int32.Parse(m_configFile.HomeForeColor));
                // Pressing Enter clicks btMore, which opens the GoodAllMenuStrip menu rather than
                // running a query directly.
                this.AcceptButton = btMore;
                //设置每页大小
                rowsIndex = m_configFile.GoodsPageSize;

                //设置表样式
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dataGridView1, m_configFile, false);

                //初始化日期
                StartDateTimePicker.Value = System.DateTime.Now.AddMonths(-3);
                // With the line above, the default range runs from three months back to now.
                // Queries send only the date part, formatted yyyy-MM-dd.
                EndDateTimePicker.Value = System.DateTime.Now;

                //初始化部门combobox
                com.PelraVo.Common.TFormUtil.FillBumenComboBox(Result_bumenCBX, ref bumenCodeList, currentProject.ProjectCode);

                //初始化DataGridView
                System.Data.DataTable dt = new System.Data.DataTable();
                // Eight string columns give the grid headers before any query. The first query's
                // table replaces this one.
                dt.Columns.Add("单据编号", System.Type.GetType("System.String"));
                dt.Columns.Add("商品代码", System.Type.GetType("System.String"));
                dt.Columns.Add("商品名称", System.Type.GetType("System.String"));
                dt.Columns.Add("品牌", System.Type.GetType("System.String"));
                dt.Columns.Add("规格", System.Type.GetType("System.String"));
                dt.Columns.Add("单位", System.Type.GetType("System.String"));
                dt.Columns.Add("数量", System.Type.GetType("System.String"));
                dt.Columns.Add("入库单价", System.Type.GetType("System.String"));


                dataGridView1.DataSource = dt;
                // Fill applies until the first DataBindingComplete picks a mode from the measured
                // widths.
                dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                //保存日志
                com.PelraVo.Common.TLogHelper.LogInfo(currentUser.username, this.Name, currentProject.ProjectCode, (com.PelraVo.Common.TConst.LogActionNameEnter + this.Text.Replace(com.PelraVo.Common.TConst.ProgramName, "")), currentProject.isStartLog);
            }
            catch (Exception ex)
            {
                // The form stays open after a load error. The message is shown and also written to
                // the log file named in TConst.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        //更多
        private void btMore_Click(object sender, System.EventArgs e)
        {
            // Opens the menu just below the button's bottom-left corner, offset by the button's
            // height.
            this.GoodAllMenuStrip.Show(this.btMore, 0, this.btMore.Height);
        }
        //更多
        private void btMore2_Click(object sender, System.EventArgs e)
        {
            // Same placement as btMore_Click, but opens the menu whose items run the department
            // summary and its export.
            this.DGVMoreMenuStrip.Show(this.btMore2, 0, this.btMore2.Height);
        }
        private void dataGridView1_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content to measure the total width. If the total is wider
            // than the grid, DisplayedCells keeps those widths and the grid scrolls sideways;
            // otherwise Fill stretches the columns across. This runs on every rebind, including
            // each page change, and assigns AutoSizeColumnsMode each time over whatever mode was
            // set before.
            int widths = 0;
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
                //计算列宽度之和
                widths += dataGridView1.Columns[i].Width;
            }
            if (widths > dataGridView1.Size.Width)
            {
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        //查询并分页
        private void toolStripBtnFirst_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With an empty result there is nothing to page, so the page index stays as it is.
                if (DGVTableAll.Rows.Count > 0)
                {
                    int olderPageIndex = PagesIndex;
                    PagesIndex = 1;
                    // rowIn is recomputed because AddIndexData left it at the end of the last page
                    // shown. For page 1 it is 0.
                    rowIn = (PagesIndex - 1) * rowsIndex;
                    // The grid is rebuilt only when the page actually changes, so clicking First
                    // while already on page 1 does nothing.
                    if (olderPageIndex != PagesIndex)
                    {
                        SetTotalPageValue();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        private void toolStripBtnNext_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DGVTableAll.Rows.Count > 0)
                {
                    int olderPageIndex = PagesIndex;
                    PagesIndex++;
                    // Clamps at the last page, so Next on the last page leaves the index unchanged
                    // and skips the rebuild.
                    if (PagesIndex > PagesCount)
                    {
                        PagesIndex = PagesCount;
                    }
                    // Example at 20 per page, moving to page 3: (3 - 1) * 20 = 40.
                    rowIn = (PagesIndex - 1) * rowsIndex;
                    if (olderPageIndex != PagesIndex)
                    {
                        SetTotalPageValue();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        private void toolStripBtnLast_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DGVTableAll.Rows.Count > 0)
                {
                    int olderPageIndex = PagesIndex;
                    // PagesCount comes from the last SetTotalPageValue call for the current
                    // DGVTableAll.
                    PagesIndex = PagesCount;
                    rowIn = (PagesIndex - 1) * rowsIndex;
                    if (olderPageIndex != PagesIndex)
                    {
                        SetTotalPageValue();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        private void toolStripBtnPrev_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DGVTableAll.Rows.Count > 0)
                {
                    int olderPageIndex = PagesIndex;
                    PagesIndex--;
                    // Clamps at page 1, so Prev on the first page skips the rebuild.
                    if (PagesIndex < 1)
                    {
                        PagesIndex = 1;
                    }
                    rowIn = (PagesIndex - 1) * rowsIndex;
                    if (olderPageIndex != PagesIndex)
                    {
                        SetTotalPageValue();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        //查询--入库统计
        private void btSearch_Click(object sender, System.EventArgs e)
        {
            // Runs the goods summary for the selected department and date range, adds a totals
            // row, and shows it paged. menuForD and menuForBumen also trigger it. Nothing is
            // queried when the department list is empty or the combo text is blank.
            if (Result_bumenCBX.Items.Count > 0)
            {
                string ygxmbpr = Result_bumenCBX.Text;
                // The code sent to the query comes from bumenCodeList at the same index as the
                // selected combo item, not from the displayed text.
                string str_ygxmbpr = bumenCodeList[Result_bumenCBX.SelectedIndex].ToString();

                string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
                string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");
                if (ygxmbpr == "")
                {

                    com.PelraVo.Common.TMsgBox.showMsg("请选择要查询的项目部！");
                }

                else
                {
                    try
                    {
                        // The loading screen is closed in finally, so it goes away whether the
                        // query succeeds or fails.
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                        JXC.Models.TPlanGoodManage k = new TPlanGoodManage();
                        System.Data.DataTable dtAll = k.GetPlanSRukuGoodDataAll(str_ygxmbpr, startTime, endTime, currentProject.ProjectCode);

                        decimal goodsNumSum = 0;
                        decimal lingshouTotalSum = 0;
                        decimal pifaTotalSum = 0;

                        decimal v = 0;
                        // For each row, the amounts in columns 14 and 16 are multiplied by the
                        // absolute value of the quantity in column 10 and added up. Example: a
                        // price of 2.5 with quantity -4 adds 10. Blank cells in 14 or 16,
                        // including DBNull, whose ToString is empty, are skipped. Column 10 is
                        // parsed without that check, so a blank quantity throws FormatException
                        // into the catch.
                        for (int i = 0; i < dtAll.Rows.Count; i++)
                        {
                            v = decimal.Parse(dtAll.Rows[i][10].ToString());
                            if (dtAll.Rows[i][14].ToString() != "")
                            {
                                lingshouTotalSum += decimal.Parse(dtAll.Rows[i][14].ToString()) * System.Math.Abs(v);
                            }
                            if (dtAll.Rows[i][16].ToString() != "")
                            {
                                pifaTotalSum += decimal.Parse(dtAll.Rows[i][16].ToString()) * System.Math.Abs(v);
                            }

                        }

                        // A totals row is added only when there is data, so an empty result stays
                        // empty and takes the else branch below. The array holds 18 values, so the
                        // table needs at least that many columns. Its first cell holds the same
                        // label the double-click handler skips.
                        if (dtAll.Rows.Count > 0)
                        {
                            //新增一行，保存总金额等数据
                            dtAll.Rows.Add(new object[]
                            {"合计：", "", "", "", "", "", "", "", "", "",
                            "0", "0", goodsNumSum.ToString("0.00.##"), "",
                            lingshouTotalSum.ToString("0.00.##"), "",
                            pifaTotalSum.ToString("0.00.##"),
                            ""});
                        }

                        //没有这两行
                        dtAll.Columns.RemoveAt(11);
                        // The second removal at index 11 takes the column that moved into that
                        // slot, so the original columns 11 and 12 both go, along with the totals
                        // row's values in them.
                        dtAll.Columns.RemoveAt(11);

                        // Removes the previous view's columns before a table with a different
                        // column set is bound.
                        dataGridView1.Columns.Clear();

                        DGVTableAll = dtAll;
                        dtAll = null;

                        // A non-empty result goes to page 1. An empty one sets both page boxes to
                        // "0" and binds the empty table directly, which the paging handlers then
                        // ignore because of their Rows.Count checks.
                        if (DGVTableAll.Rows.Count > 0)
                        {
                            PagesIndex = 1;
                            rowIn = (PagesIndex - 1) * rowsIndex;
                            SetTotalPageValue();
                        }
                        else
                        {
                            labelRecordsCount.Text = "";
                            toolStripTextBoxPage.Text = "0";
                            toolStripTextBoxPPSize.Text = "0";
                            dataGridView1.DataSource = DGVTableAll;
                        }

                        // Marks this as a goods view: double-click no longer opens a detail
                        // window, and right-click offers the goods menu.
                        isPlanView = false;
                        dataGridView1.ContextMenuStrip = GoodMenuStrip;
                    }
                    catch (Exception ex)
                    {
                        // The loading screen is closed before the error box appears. finally calls
                        // CloseForm again on every path.
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);
                        com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
                    }
                    finally
                    {
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                    }

                }
            }
            else
            {
                com.PelraVo.Common.TMsgBox.showMsg("请选择经办部门！");
            }

        }
        //导出--入库统计
        private void ExportDataGridtoCSV(object sender, System.EventArgs e)
        {
            // Runs the same department query and totals as btSearch_Click again, rather than
            // reading the grid, so the file holds every row, not just the current page.
            if (Result_bumenCBX.Items.Count > 0)
            {
                string fileName = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("保存入库统计Excel表", com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
                // An empty file name means no file was chosen, and nothing is queried or written.
                if (fileName != "")
                {
                    System.IO.FileStream fs = null;
                    System.IO.StreamWriter sw = null;
                    try
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                        string str_ygxmbpr = bumenCodeList[Result_bumenCBX.SelectedIndex].ToString();
                        string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
                        string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");

                        JXC.Models.TPlanGoodManage k = new TPlanGoodManage();
                        System.Data.DataTable dtAll = k.GetPlanSRukuGoodDataAll(str_ygxmbpr, startTime, endTime, currentProject.ProjectCode);

                        decimal goodsNumSum = 0;
                        decimal lingshouTotalSum = 0;
                        decimal pifaTotalSum = 0;

                        decimal v = 0;
                        for (int i = 0; i < dtAll.Rows.Count; i++)
                        {
                            v = decimal.Parse(dtAll.Rows[i][10].ToString());
                            if (dtAll.Rows[i][14].ToString() != "")
                            {
                                lingshouTotalSum += decimal.Parse(dtAll.Rows[i][14].ToString()) * System.Math.Abs(v);
                            }
                            if (dtAll.Rows[i][16].ToString() != "")
                            {
                                pifaTotalSum += decimal.Parse(dtAll.Rows[i][16].ToString()) * System.Math.Abs(v);
                            }

                        }

                        if (dtAll.Rows.Count > 0)
                        {
                            //新增一行，保存总金额等数据
                            dtAll.Rows.Add(new object[]
                            {"合计：", "", "", "", "", "", "", "", "", "",
                            "0", "0", goodsNumSum.ToString("0.00.##"), "",
                            lingshouTotalSum.ToString("0.00.##"), "",
                            pifaTotalSum.ToString("0.00.##"),
                            ""});
                        }

                        //没有这两行
                        dtAll.Columns.RemoveAt(11);
                        dtAll.Columns.RemoveAt(11);

                        #region 导出数据到报表
                        // FileMode.Create replaces an existing file of the same name.
                        fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        sw = new System.IO.StreamWriter(fs, com.PelraVo.Common.TConst.OutputEncoding);
                        // Three header lines (title, department text, date range) come before the
                        // table rows written by ExportDataTableToEXCEL.
                        sw.WriteLine("入库统计");
                        sw.WriteLine("经办人：" + Result_bumenCBX.Text);
                        sw.WriteLine("开始日期：" + startTime + "到" + endTime);
                        com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dtAll, sw);
                        sw.Flush();
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);
                        com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
                    }
                    finally
                    {
                        // The writer is closed before its stream. The stream is still closed if
                        // the exception came after it was opened but before the writer existed.
                        if (sw != null)
                        {
                            sw.Close();
                        }
                        if (fs != null)
                        {
                            fs.Close();
                        }
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                    }
                }
            }
            else
            {
                com.PelraVo.Common.TMsgBox.showMsg("请选择经办部门！");
            }
        }

        private void menuViewDetail_Click(object sender, System.EventArgs e)
        {
        }

        private void menuForCSV_Click(object sender, System.EventArgs e)
        {
        }

        //查看入库明细
        private void dataGridView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                //只有计划列表才可以进入
                if (dataGridView1.Rows.Count > 0 && isPlanView)
                {
                    // Column 0 of the current row holds the document number in plan views.
                    string bianhao = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    // Skips blank cells and the totals label, which is not a document number.
                    if (bianhao != "" && bianhao != "合计：")
                    {
                        // The detail window receives the same project and user before SetInfo, and
                        // stays out of the taskbar.
                        JXC.Forms.frmDanJuGoodsDetail frmDD = new frmDanJuGoodsDetail();
                        frmDD.ShowInTaskbar = false;
                        frmDD.SetProjectInfo(currentProject);
                        frmDD.SetUserInfo(currentUser);
                        // 区分入库计划
                        frmDD.SetInfo(JXC.Models.TDataAddType.Plan, bianhao, true, true);
                        // Shown modally, so this handler waits until the detail window closes.
                        frmDD.ShowDialog();
                    }           

                   
                }
              
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        /// <summary>
        /// Wired to the menuForBumen item: it runs the department summary again with the current
        /// combo selection and dates.
        /// </summary>
        private void Result_bumendetail_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btSearch_Click(sender, e);
        }

        /// <summary>
        /// Shows the goods records for the document number in column 2 of the current row, filtered
        /// by the selected department and date range. Unlike the summaries, it also totals the
        /// quantity. It needs at least one grid row and a non-empty department list.
        /// </summary>
        private void btSearchT_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                if (Result_bumenCBX.Items.Count <= 0)
                {
                    return;
                }
                else
                {
                    // isPlanView is cleared before the department check, so it stays false even
                    // when that check stops the query.
                    isPlanView = false;
                    string str_ygxmbpr = bumenCodeList[Result_bumenCBX.SelectedIndex].ToString();


                    if (str_ygxmbpr == "")
                    {

                        com.PelraVo.Common.TMsgBox.showMsg("请选择要查询的项目部！");
                    }
                    else
                    {
                        dataGridView1.ContextMenuStrip = GoodMenuStrip;
                        // Column 2 of the current row is read from the grid before the query
                        // replaces the table.
                        string bianhao = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                        try
                        {
                            com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                            string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
                            string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");
                            JXC.Models.TPlanGoodManage k = new TPlanGoodManage();
                            System.Data.DataTable dt = k.GetPlanSRukuGoodData(bianhao, str_ygxmbpr, startTime, endTime);

                            decimal totalSum = 0;
                            decimal goodsNumSum = 0;
                            decimal pre = 0;
                            decimal lingshouTotalSum = 0;
                            decimal pifaTotalSum = 0;

                            decimal v = 0;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // The quantity is added with its sign, while the amounts use its
                                // absolute value. Example: quantities 5 and -2 give goodsNumSum 3,
                                // but the amounts are multiplied by 5 and 2.
                                v = decimal.Parse(dt.Rows[i][10].ToString());
                                goodsNumSum += v;
                                if (dt.Rows[i][14].ToString() != "")
                                {
                                    lingshouTotalSum += decimal.Parse(dt.Rows[i][14].ToString()) * System.Math.Abs(v);
                                }
                                if (dt.Rows[i][16].ToString() != "")
                                {
                                    pifaTotalSum += decimal.Parse(dt.Rows[i][16].ToString()) * System.Math.Abs(v);
                                }

                            }

                            if (dt.Rows.Count > 0)
                            {
                                // Dividing only when goodsNumSum is non-zero avoids a
                                // DivideByZeroException, for example when quantities cancel out to
                                // 0.
                                if (goodsNumSum != 0)
                                {
                                    pre = totalSum / goodsNumSum;
                                }
                                //新增一行，保存总金额等数据
                                dt.Rows.Add(new object[]
                            {"合计：", "", "", "", "", "", "", "", "", "",
                            goodsNumSum.ToString("0.00.##"), pre.ToString("0.00.##"), totalSum.ToString("0.00.##"), "",
                            lingshouTotalSum.ToString("0.00.##"), "",
                            pifaTotalSum.ToString("0.00.##"),
                            ""});
                            }
                            dataGridView1.Columns.Clear();
                            //没有这两行
                            dt.Columns.RemoveAt(11);
                            dt.Columns.RemoveAt(11);

                            // Replacing DGVTableAll switches the paging buttons to this result.
                            DGVTableAll = dt;
                            dt = null;

                            if (DGVTableAll.Rows.Count > 0)
                            {
                                PagesIndex = 1;
                                rowIn = (PagesIndex - 1) * rowsIndex;
                                SetTotalPageValue();
                            }
                            else
                            {
                                labelRecordsCount.Text = "";
                                toolStripTextBoxPage.Text = "0";
                                toolStripTextBoxPPSize.Text = "0";
                                dataGridView1.DataSource = DGVTableAll;
                            }
                        }
                        catch (Exception ex)
                        {
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                            com.PelraVo.Common.TMsgBox.showError(ex.Message);
                            com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
                        }
                        finally
                        {
                            com.PelraVo.Common.TLoadingHelper.CloseForm();
                        }

                    }
                }
            }


        }

        //查看部门计划列表
        private void menuForGCAll_Click(object sender, System.EventArgs e)
        {
            // Shows the plan list for the selected department and date range, without a totals
            // row. It then switches to plan-view mode, where double-click opens details and there
            // is no context menu.
            if (Result_bumenCBX.Items.Count > 0)
            {
                string str_ygxmbpr = bumenCodeList[Result_bumenCBX.SelectedIndex].ToString();
                string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
                string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");
                // A blank code at the selected index stops here before any query or loading
                // screen.
                if (str_ygxmbpr == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请选择要查询的项目部！");
                    return;
                }
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TPlanManage k = new JXC.Models.TPlanManage();
                    System.Data.DataTable dt = k.GetPlanData(false, str_ygxmbpr, currentProject.ProjectCode, "", startTime, endTime);
                    // Only column 5 of the returned table is dropped, so the remaining indexes
                    // shift by one from there on.
                    dt.Columns.RemoveAt(5);
                    DGVTableAll = dt;
                    if (DGVTableAll.Rows.Count > 0)
                    {
                        PagesIndex = 1;
                        rowIn = (PagesIndex - 1) * rowsIndex;
                        SetTotalPageValue();
                    }
                    else
                    {
                        labelRecordsCount.Text = "";
                        toolStripTextBoxPPSize.Text = "0";
                        toolStripTextBoxPage.Text = "0";
                        dataGridView1.DataSource = DGVTableAll;
                    }
                    isPlanView = true;
                    // Plan views have no right-click menu. The goods menus act on column 2 of a
                    // goods row, which plan rows do not provide in the same way.
                    dataGridView1.ContextMenuStrip = null;
                }
                catch (Exception ex)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
                }
                finally
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }
            }
            else
            {
                com.PelraVo.Common.TMsgBox.showMsg("请选择经办部门！");
            }
        }

        //导出部门计划列表
        private void menuForGCAllExcl_Click(object sender, System.EventArgs e)
        {
            // Writes the same plan list as menuForGCAll_Click to a file, querying it again with
            // the current department and dates. It does not change the grid or isPlanView.
            if (Result_bumenCBX.Items.Count > 0)
            {
                string str_ygxmbpr = bumenCodeList[Result_bumenCBX.SelectedIndex].ToString();
                string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
                string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");
                if (str_ygxmbpr == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请选择要查询的项目部！");
                    return;
                }
                string fileName = com.PelraVo.Common.TDialog.ShowSaveFileDialogs("查看当前明细单号", com.PelraVo.Common.TConst.CSVDefaultExt, com.PelraVo.Common.TConst.CSVFileFilter);
                if (fileName != "")
                {
                    System.IO.FileStream fs = null;
                    System.IO.StreamWriter sw = null;
                    try
                    {
                        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                        JXC.Models.TPlanManage k = new JXC.Models.TPlanManage();
                        // Same query and column removal as the on-screen plan list, so the file
                        // matches what that view would show.
                        System.Data.DataTable dt = k.GetPlanData(false, str_ygxmbpr, currentProject.ProjectCode, "", startTime, endTime);
                        dt.Columns.RemoveAt(5);

                        #region 导出数据到报表
                        fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        sw = new System.IO.StreamWriter(fs, com.PelraVo.Common.TConst.OutputEncoding);
                        sw.WriteLine("计划列表");
                        sw.WriteLine("选择部门：" + Result_bumenCBX.Text);
                        sw.WriteLine("开始日期：" + startTime + "到" + endTime);
                        com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dt, sw);
                        sw.Flush();
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);
                        com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
                    }
                    finally
                    {
                        if (sw != null)
                        {
                            sw.Close();
                        }
                        if (fs != null)
                        {
                            fs.Close();
                        }
                        com.PelraVo.Common.TLoadingHelper.CloseForm();
                    }
                }
            }
            else
            {
                com.PelraVo.Common.TMsgBox.showMsg("请选择经办部门！");
            }
        }

        private void dataGridView1_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Numbers each row header from its index plus one. Each page is bound as a new
                // table, so page 2 also starts at 1.
                e.Row.HeaderCell.Value = (e.Row.Index + 1).ToString();
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        //查看入库明细
        private void btnQueryMonthMore_Click(object sender, System.EventArgs e)
        {
            // Like btSearchT_Click, but it passes an empty department code and skips the
            // department-list checks. It needs only a current grid row whose column 2 holds the
            // document number.
            if (dataGridView1.Rows.Count > 0)
            {
                string bianhao = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                try
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
                    string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");

                    TPlanGoodManage k = new TPlanGoodManage();
                    // The department argument is an empty string here, where btSearchT_Click
                    // passes the selected department's code.
                    System.Data.DataTable dt = k.GetPlanSRukuGoodData(bianhao, "", startTime, endTime);
                    decimal totalSum = 0;
                    decimal goodsNumSum = 0;
                    decimal pre = 0;
                    decimal lingshouTotalSum = 0;
                    decimal pifaTotalSum = 0;
                    decimal vp = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        vp = decimal.Parse(dt.Rows[i][10].ToString());
                        goodsNumSum += vp;

                        if (dt.Rows[i][14].ToString() != "")
                        {
                            lingshouTotalSum += decimal.Parse(dt.Rows[i][14].ToString()) * System.Math.Abs(vp);
                        }
                        if (dt.Rows[i][16].ToString() != "")
                        {
                            pifaTotalSum += decimal.Parse(dt.Rows[i][16].ToString()) * System.Math.Abs(vp);
                        }

                    }
                    if (dt.Rows.Count > 0)
                    {
                        if (goodsNumSum != 0)
                        {
                            // totalSum is divided only when goodsNumSum is non-zero, which avoids
                            // division by zero.
                            pre = totalSum / goodsNumSum;
                        }
                        //新增一行，保存总金额等数据
                        dt.Rows.Add(new object[]
                        {"合计：", "", "", "", "", "", "", "", "", "",
                            goodsNumSum.ToString("0.00.##"), pre.ToString("0.00.##"), totalSum.ToString("0.00.##"), "",
                            lingshouTotalSum.ToString("0.00.##"), "",
                            pifaTotalSum.ToString("0.00.##"),
                            ""});
                    }
                    dataGridView1.Columns.Clear();
                    //没有这两行
                    dt.Columns.RemoveAt(11);
                    dt.Columns.RemoveAt(11);
                    DGVTableAll = dt;
                    dt = null;
                    if (DGVTableAll.Rows.Count > 0)
                    {
                        PagesIndex = 1;
                        rowIn = (PagesIndex - 1) * rowsIndex;
                        SetTotalPageValue();
                    }
                    else
                    {
                        labelRecordsCount.Text = "";
                        toolStripTextBoxPage.Text = "0";
                        toolStripTextBoxPPSize.Text = "0";
                        dataGridView1.DataSource = DGVTableAll;
                    }
                    isPlanView = false;
                    dataGridView1.ContextMenuStrip = GoodMenuStrip;
                }

                catch (Exception ex)
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);
                    com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
                }
                finally
                {
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                }

            }

        }
        //查询并分页
        private void toolStripBtnPPSize_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Jumps to the page typed in toolStripTextBoxGoPage. The input must be an integer,
                // and the page count shown in toolStripTextBoxPPSize must be present and non-zero.
                // Anything else is ignored without a message.
                if (DGVTableAll.Rows.Count > 0 && toolStripTextBoxGoPage.Text.Trim() != "" && toolStripTextBoxPPSize.Text.Trim() != "" && toolStripTextBoxPPSize.Text.Trim() != "0" && com.PelraVo.TString.isInteger(toolStripTextBoxGoPage.Text.Trim()))
                {
                    int pageTemp = System.Int32.Parse(toolStripTextBoxGoPage.Text.Trim());
                    // The range check uses the displayed page count. Example with 3 pages: "5" is
                    // ignored, and "2" sets rowIn to 20 at 20 per page.
                    if (pageTemp >= 1 && pageTemp <= System.Int32.Parse(toolStripTextBoxPPSize.Text))
                    {
                        PagesIndex = pageTemp;
                        rowIn = (PagesIndex - 1) * rowsIndex;
                        SetTotalPageValue();
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
        }
        //查看全部计划列表
        private void btMore2All_Click(object sender, System.EventArgs e)
        {
            // The dates are read before the try block. The query is the five-argument GetPlanData
            // without a department code, so this works even when the department list is empty.
            string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
            string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                JXC.Models.TPlanManage k = new JXC.Models.TPlanManage();
                System.Data.DataTable dt = k.GetPlanData(false, currentProject.ProjectCode, "", startTime, endTime);
                // Drops column 5, as menuForGCAll_Click does for the department plan list.
                dt.Columns.RemoveAt(5);
                DGVTableAll = dt;
                dt = null;
                if (DGVTableAll.Rows.Count > 0)
                {
                    PagesIndex = 1;
                    rowIn = (PagesIndex - 1) * rowsIndex;
                    SetTotalPageValue();
                }
                else
                {
                    labelRecordsCount.Text = "";
                    toolStripTextBoxPPSize.Text = "0";
                    toolStripTextBoxPage.Text = "0";
                    dataGridView1.DataSource = DGVTableAll;
                }
                // Plan-view mode: double-click opens details and the context menu is removed.
                isPlanView = true;
                dataGridView1.ContextMenuStrip = null;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// Runs the goods summary with an empty department code, adds a totals row, and shows it as
        /// a goods view. Unlike btSearch_Click, it does not check the department list. menuForAll
        /// reaches it too.
        /// </summary>
        private void btMoreAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                JXC.Models.TPlanGoodManage k = new TPlanGoodManage();
                string startTime = StartDateTimePicker.Value.ToString("yyyy-MM-dd");
                string endTime = EndDateTimePicker.Value.ToString("yyyy-MM-dd");
                System.Data.DataTable dt = k.GetPlanSRukuGoodDataAll("", startTime, endTime, currentProject.ProjectCode);
                decimal goodsNumSum = 0;
                decimal lingshouTotalSum = 0;
                decimal pifaTotalSum = 0;

                decimal v = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Here goodsNumSum adds up column 12, skipping blanks, and goes into that
                    // column of the totals row. Column 12 is then removed along with 11 below.
                    if (dt.Rows[i][12].ToString() != "")
                    {
                        goodsNumSum += decimal.Parse(dt.Rows[i][12].ToString());
                    }

                    v = decimal.Parse(dt.Rows[i][10].ToString());

                    if (dt.Rows[i][14].ToString() != "")
                    {
                        lingshouTotalSum += decimal.Parse(dt.Rows[i][14].ToString()) * System.Math.Abs(v);
                    }
                    if (dt.Rows[i][16].ToString() != "")
                    {
                        pifaTotalSum += decimal.Parse(dt.Rows[i][16].ToString()) * System.Math.Abs(v);
                    }

                }

                if (dt.Rows.Count > 0)
                {
                    //新增一行，保存总金额等数据
                    dt.Rows.Add(new object[]
                    {"合计：", "", "", "", "", "", "", "", "", "",
                            "0", "0", goodsNumSum.ToString("0.00.##"), "",
                            lingshouTotalSum.ToString("0.00.##"), "",
                            pifaTotalSum.ToString("0.00.##"),
                            ""});
                }
                //没有这两行
                dt.Columns.RemoveAt(11);
                dt.Columns.RemoveAt(11);

                // The old columns are removed before the new table is bound, as in btSearch_Click.
                dataGridView1.Columns.Clear();
                DGVTableAll = dt;
                dt = null;

                if (DGVTableAll.Rows.Count > 0)
                {
                    PagesIndex = 1;
                    rowIn = (PagesIndex - 1) * rowsIndex;
                    SetTotalPageValue();
                }
                else
                {
                    labelRecordsCount.Text = "";
                    toolStripTextBoxPage.Text = "0";
                    toolStripTextBoxPPSize.Text = "0";
                    dataGridView1.DataSource = DGVTableAll;
                }
                isPlanView = false;
                dataGridView1.ContextMenuStrip = GoodMenuStrip;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                com.PelraVo.Common.TLog log = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName); log.PageName = this.Text; log.Message = ex.Message; log.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        private void menuForAll_Click(object sender, System.EventArgs e)
        {
            // Wired to the menuForAll item, so that menu entry and btMoreAll share one code path.
            btMoreAll_Click(sender, e);
        }

        //切换列宽显示方式
        private void btSearch2_Click(object sender, System.EventArgs e)
        {
            // Toggles the column sizing by the button's Tag string: "1" forces displayed-cell
            // widths and sets "2"; any other value forces fill and sets "1". The next
            // DataBindingComplete, such as a page change, assigns AutoSizeColumnsMode again from
            // its width test.
            if (btSearch.Tag.ToString() == "1")
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
                btSearch.Tag = "2";
            }
            else
            {
                com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dataGridView1);
                btSearch.Tag = "1";
            }

        }
    }
}
