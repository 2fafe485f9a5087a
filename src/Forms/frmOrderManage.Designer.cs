using JXC.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JXC.Forms
{
	public partial class frmOrderManage : global::System.Windows.Forms.Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderManage));
			tsMain = new System.Windows.Forms.ToolStrip();
			lblOrderDate = new System.Windows.Forms.ToolStripLabel();
			cboOrderDate = new System.Windows.Forms.ToolStripComboBox();
			sepOrderDate = new System.Windows.Forms.ToolStripSeparator();
			lblPrinter = new System.Windows.Forms.ToolStripLabel();
			cboPaperSize = new System.Windows.Forms.ToolStripComboBox();
			sepPrinter = new System.Windows.Forms.ToolStripSeparator();
			btnQuickPrint = new System.Windows.Forms.ToolStripButton();
			sepQuickPrint = new System.Windows.Forms.ToolStripSeparator();
			btnPrintPreview = new System.Windows.Forms.ToolStripButton();
			sepPrintPreview = new System.Windows.Forms.ToolStripSeparator();
			btnPrintSetup = new System.Windows.Forms.ToolStripButton();
			sepPrintSetup = new System.Windows.Forms.ToolStripSeparator();
			btnRefresh = new System.Windows.Forms.ToolStripButton();
			sepRefresh = new System.Windows.Forms.ToolStripSeparator();
			btnFirst = new System.Windows.Forms.ToolStripButton();
			sepFirst = new System.Windows.Forms.ToolStripSeparator();
			btnPrevious = new System.Windows.Forms.ToolStripButton();
			sepPrevious = new System.Windows.Forms.ToolStripSeparator();
			btnNext = new System.Windows.Forms.ToolStripButton();
			sepNext = new System.Windows.Forms.ToolStripSeparator();
			ddbExport = new System.Windows.Forms.ToolStripDropDownButton();
			miExportExcel = new System.Windows.Forms.ToolStripMenuItem();
			miExportPdf = new System.Windows.Forms.ToolStripMenuItem();
			miExportPng = new System.Windows.Forms.ToolStripMenuItem();
			sepExport = new System.Windows.Forms.ToolStripSeparator();
			ddbPrint = new System.Windows.Forms.ToolStripDropDownButton();
			miPrintCurrent = new System.Windows.Forms.ToolStripMenuItem();
			miPrintAll = new System.Windows.Forms.ToolStripMenuItem();
			miPrintFiltered = new System.Windows.Forms.ToolStripMenuItem();
			miPrintConfig = new System.Windows.Forms.ToolStripMenuItem();
			miPrintAlt = new System.Windows.Forms.ToolStripMenuItem();
			sepPrint = new System.Windows.Forms.ToolStripSeparator();
			btnMoveTo = new System.Windows.Forms.ToolStripButton();
			sepMoveTo = new System.Windows.Forms.ToolStripSeparator();
			btnDeleteOrder = new System.Windows.Forms.ToolStripButton();
			sepDeleteOrder = new System.Windows.Forms.ToolStripSeparator();
			btnExit = new System.Windows.Forms.ToolStripButton();
			sepExit = new System.Windows.Forms.ToolStripSeparator();
			ddbHelp = new System.Windows.Forms.ToolStripDropDownButton();
			miInstructions = new System.Windows.Forms.ToolStripMenuItem();
			miAbout = new System.Windows.Forms.ToolStripMenuItem();
			splitContainer = new System.Windows.Forms.SplitContainer();
			dgvOrders = new System.Windows.Forms.DataGridView();
			tsNavigation = new System.Windows.Forms.ToolStrip();
			btnNavFirst = new System.Windows.Forms.ToolStripButton();
			btnNavPrevious = new System.Windows.Forms.ToolStripButton();
			btnNavNext = new System.Windows.Forms.ToolStripButton();
			btnNavLast = new System.Windows.Forms.ToolStripButton();
			sepNav = new System.Windows.Forms.ToolStripSeparator();
			lblFrom = new System.Windows.Forms.ToolStripLabel();
			txtCurrentRow = new System.Windows.Forms.ToolStripTextBox();
			lblRowUnit = new System.Windows.Forms.ToolStripLabel();
			txtTotalRows = new System.Windows.Forms.ToolStripTextBox();
			lblRowsOf = new System.Windows.Forms.ToolStripLabel();
			txtGoToRow = new System.Windows.Forms.ToolStripTextBox();
			btnGoTo = new System.Windows.Forms.ToolStripButton();
			sepGoTo = new System.Windows.Forms.ToolStripSeparator();
			lblStatus = new System.Windows.Forms.ToolStripLabel();
			btnCloseOrder = new System.Windows.Forms.ToolStripButton();
			dgvOrderDetails = new System.Windows.Forms.DataGridView();
			cmsOrders = new System.Windows.Forms.ContextMenuStrip(components);
			cmiQuickPrint = new System.Windows.Forms.ToolStripMenuItem();
			cmiPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
			cmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
			cmiPrevious = new System.Windows.Forms.ToolStripMenuItem();
			cmiNext = new System.Windows.Forms.ToolStripMenuItem();
			cmiSelectRecord = new System.Windows.Forms.ToolStripMenuItem();
			cmiMove = new System.Windows.Forms.ToolStripMenuItem();
			cmiFirst = new System.Windows.Forms.ToolStripMenuItem();
			tsSearch = new System.Windows.Forms.ToolStrip();
			lblFind = new System.Windows.Forms.ToolStripLabel();
			txtFind = new System.Windows.Forms.ToolStripTextBox();
			sepFind = new System.Windows.Forms.ToolStripSeparator();
			lblUpdateStock = new System.Windows.Forms.ToolStripLabel();
			lblStockCount = new System.Windows.Forms.ToolStripLabel();
			sepStock = new System.Windows.Forms.ToolStripSeparator();
			lblFilter = new System.Windows.Forms.ToolStripLabel();
			txtFilter = new System.Windows.Forms.ToolStripTextBox();
			sepFilter = new System.Windows.Forms.ToolStripSeparator();
			cboOrderType = new System.Windows.Forms.ToolStripComboBox();
			btnSearch = new System.Windows.Forms.ToolStripButton();
			tsMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
			splitContainer.Panel1.SuspendLayout();
			splitContainer.Panel2.SuspendLayout();
			splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgvOrders).BeginInit();
			tsNavigation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgvOrderDetails).BeginInit();
			cmsOrders.SuspendLayout();
			tsSearch.SuspendLayout();
			SuspendLayout();
			tsMain.BackColor = System.Drawing.Color.White;
			tsMain.ImageScalingSize = new System.Drawing.Size(28, 25);
			tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[31]
			{
				lblOrderDate, cboOrderDate, sepOrderDate, lblPrinter, cboPaperSize, sepPrinter, btnQuickPrint, sepQuickPrint, btnPrintPreview, sepPrintPreview,
				btnPrintSetup, sepPrintSetup, btnRefresh, sepRefresh, btnFirst, sepFirst, btnPrevious, sepPrevious, btnNext, sepNext,
				ddbExport, sepExport, ddbPrint, sepPrint, btnMoveTo, sepMoveTo, btnDeleteOrder, sepDeleteOrder, btnExit, sepExit,
				ddbHelp
			});
			tsMain.Location = new System.Drawing.Point(0, 0);
			tsMain.Name = "toolStrip1";
			tsMain.Size = new System.Drawing.Size(1301, 49);
			tsMain.TabIndex = 3;
			tsMain.Text = "toolStrip1";
			lblOrderDate.Name = "krFiCv0Zy";
			lblOrderDate.Size = new System.Drawing.Size(68, 46);
			lblOrderDate.Text = "单据日期:";
			cboOrderDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboOrderDate.Items.AddRange(new object[2]
			{
				"今天",
				"全部"
			});
			cboOrderDate.Name = "e6miASyyv";
			cboOrderDate.Size = new System.Drawing.Size(85, 49);
			cboOrderDate.SelectedIndexChanged += new System.EventHandler(cboOrderDate_SelectedIndexChanged);
			sepOrderDate.Name = "X4oiy5sSR";
			sepOrderDate.Size = new System.Drawing.Size(6, 49);
			lblPrinter.Name = "OoAiZsw5W";
			lblPrinter.Size = new System.Drawing.Size(44, 46);
			lblPrinter.Text = "打印机:";
			cboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboPaperSize.Items.AddRange(new object[10]
			{
				"A4 横向 210-297mm",
				"A4 纵向 297-210mm",
				"A5 横向 210-148mm",
				"A5 纵向 148-210mm",
				"A6 横向 148-105mm",
				"A6 纵向 105-148mm",
				"A7横向 105-74mm",
				"A7 纵向 74-105mm",
				"",
				""
			});
			cboPaperSize.Name = "iRMic2siv";
			cboPaperSize.Size = new System.Drawing.Size(110, 49);
			cboPaperSize.SelectedIndexChanged += new System.EventHandler(cboPaperSize_SelectedIndexChanged);
			cboPaperSize.Click += new System.EventHandler(cboPaperSize_Click);
			sepPrinter.Name = "IbKicYaga";
			sepPrinter.Size = new System.Drawing.Size(6, 49);
			btnQuickPrint.Image = Resources.N9BbVWonK4;
			btnQuickPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnQuickPrint.Name = "zrIiCX9Nc";
			btnQuickPrint.Size = new System.Drawing.Size(60, 46);
			btnQuickPrint.Text = "快速打印";
			btnQuickPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnQuickPrint.ToolTipText = "快速打印";
			btnQuickPrint.Click += new System.EventHandler(btnQuickPrint_Click);
			sepQuickPrint.Name = "PBxi3cBZ3";
			sepQuickPrint.Size = new System.Drawing.Size(6, 49);
			btnPrintPreview.Image = Resources.aChxnBx6UW;
			btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnPrintPreview.Name = "OeUiZUVaf";
			btnPrintPreview.Size = new System.Drawing.Size(60, 46);
			btnPrintPreview.Text = "打印预览";
			btnPrintPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnPrintPreview.Click += new System.EventHandler(btnPrintPreview_Click);
			sepPrintPreview.Name = "ROJitxuE2";
			sepPrintPreview.Size = new System.Drawing.Size(6, 49);
			btnPrintSetup.Image = Resources.GdCT9BtKgI;
			btnPrintSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnPrintSetup.Name = "dtLiITUOe";
			btnPrintSetup.Size = new System.Drawing.Size(60, 46);
			btnPrintSetup.Text = "打印设置";
			btnPrintSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnPrintSetup.Click += new System.EventHandler(btnPrintSetup_Click);
			sepPrintSetup.Name = "e3iiSOspE";
			sepPrintSetup.Size = new System.Drawing.Size(6, 49);
			btnRefresh.Image = Resources.vJJbMKNiaV;
			btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnRefresh.Name = "rOwiRZluG";
			btnRefresh.Size = new System.Drawing.Size(60, 46);
			btnRefresh.Text = "查询/刷新";
			btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
			sepRefresh.Name = "PFNiJKttF";
			sepRefresh.Size = new System.Drawing.Size(6, 49);
			btnFirst.Image = Resources.intv0OoMpb;
			btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnFirst.Name = "EhaiPfn0g";
			btnFirst.Size = new System.Drawing.Size(60, 46);
			btnFirst.Text = "首记录";
			btnFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnFirst.Click += new System.EventHandler(btnFirst_Click);
			sepFirst.Name = "hT8iYUKG9";
			sepFirst.Size = new System.Drawing.Size(6, 49);
			btnPrevious.Image = Resources.SfQbgdi9BY;
			btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnPrevious.Name = "wlhi0EBVT";
			btnPrevious.Size = new System.Drawing.Size(60, 46);
			btnPrevious.Text = "前记录";
			btnPrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnPrevious.Click += new System.EventHandler(btnPrevious_Click);
			sepPrevious.Name = "OLHiTjkcs";
			sepPrevious.Size = new System.Drawing.Size(6, 49);
			btnNext.Image = Resources.C2cbZduFIK;
			btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnNext.Name = "Btyi4CK0y";
			btnNext.Size = new System.Drawing.Size(60, 46);
			btnNext.Text = "下记录";
			btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnNext.Click += new System.EventHandler(btnNext_Click);
			sepNext.Name = "QQ3iMouqf";
			sepNext.Size = new System.Drawing.Size(6, 49);
			ddbExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				miExportExcel, miExportPdf, miExportPng
			});
			ddbExport.Image = Resources.PQfY32gtMS;
			ddbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			ddbExport.Name = "Q6yiSKbm5";
			ddbExport.Size = new System.Drawing.Size(81, 46);
			ddbExport.Text = "I.数据转出";
			ddbExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			miExportExcel.Image = Resources.PQfY32gtMS;
			miExportExcel.Name = "JiMiioYnY";
			miExportExcel.Size = new System.Drawing.Size(282, 32);
			miExportExcel.Text = "转出为EXCEL表格文件（当前单据内容）";
			miExportExcel.Click += new System.EventHandler(miExportExcel_Click);
			miExportPdf.Image = Resources.mBlTrjEPbg;
			miExportPdf.Name = "j2aiQZY9s";
			miExportPdf.Size = new System.Drawing.Size(282, 32);
			miExportPdf.Text = "转出为PDF文档文件（当前单据内容）";
			miExportPdf.Click += new System.EventHandler(miExportPdf_Click);
			miExportPng.Image = Resources.FT1ToDAM66;
			miExportPng.Name = "OpTi2eMjO";
			miExportPng.Size = new System.Drawing.Size(282, 32);
			miExportPng.Text = "转出为PNG图片文件（当前单据内容）";
			miExportPng.Click += new System.EventHandler(miExportPng_Click);
			sepExport.Name = "Fw7iYGJTY";
			sepExport.Size = new System.Drawing.Size(6, 49);
			ddbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[5]
			{
				miPrintCurrent, miPrintAll, miPrintFiltered, miPrintConfig, miPrintAlt
			});
			ddbPrint.Image = Resources.MSnYRf8BCf;
			ddbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			ddbPrint.Name = "FfliUugDO";
			ddbPrint.Size = new System.Drawing.Size(69, 46);
			ddbPrint.Text = "II.  打印";
			ddbPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			miPrintCurrent.Name = "Ew7iA42Bu";
			miPrintCurrent.Size = new System.Drawing.Size(196, 32);
			miPrintCurrent.Text = "打印（当前单据内容）";
			miPrintCurrent.Click += new System.EventHandler(miPrintCurrent_Click);
			miPrintAll.Name = "hBUiDdZjJ";
			miPrintAll.Size = new System.Drawing.Size(196, 32);
			miPrintAll.Text = "批量打印（全部单据）";
			miPrintAll.Click += new System.EventHandler(miPrintAll_Click);
			miPrintFiltered.Name = "F6JiI5lgL";
			miPrintFiltered.Size = new System.Drawing.Size(196, 32);
			miPrintFiltered.Text = "批量打印（筛选单据）";
			miPrintFiltered.Click += new System.EventHandler(miPrintFiltered_Click);
			miPrintConfig.Name = "yy5iN3nND";
			miPrintConfig.Size = new System.Drawing.Size(196, 32);
			miPrintConfig.Text = "打印配置";
			miPrintConfig.Click += new System.EventHandler(miPrintConfig_Click);
			miPrintAlt.Image = Resources.MSnYRf8BCf;
			miPrintAlt.Name = "tEQibTkYK";
			miPrintAlt.Size = new System.Drawing.Size(196, 32);
			miPrintAlt.Text = "III.  打印";
			miPrintAlt.Click += new System.EventHandler(miPrintAlt_Click);
			sepPrint.Name = "qJEirCBbo";
			sepPrint.Size = new System.Drawing.Size(6, 49);
			btnMoveTo.Image = Resources.mCjlNFHdBO;
			btnMoveTo.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnMoveTo.Name = "hO1iZbuAo";
			btnMoveTo.Size = new System.Drawing.Size(72, 46);
			btnMoveTo.Text = "移动至...";
			btnMoveTo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnMoveTo.Click += new System.EventHandler(btnMoveTo_Click);
			sepMoveTo.Name = "pTjiPUxXL";
			sepMoveTo.Size = new System.Drawing.Size(6, 49);
			btnDeleteOrder.Image = Resources.ev2b3b5M6I;
			btnDeleteOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnDeleteOrder.Name = "ZgCiZHGoi";
			btnDeleteOrder.Size = new System.Drawing.Size(60, 46);
			btnDeleteOrder.Text = "删除单据";
			btnDeleteOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnDeleteOrder.Click += new System.EventHandler(btnDeleteOrder_Click);
			sepDeleteOrder.Name = "r4XiaNZur";
			sepDeleteOrder.Size = new System.Drawing.Size(6, 49);
			btnExit.Image = Resources.SV0bUApCfm;
			btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnExit.Name = "hPqixZGpk";
			btnExit.Size = new System.Drawing.Size(60, 46);
			btnExit.Text = "退出菜单";
			btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnExit.Click += new System.EventHandler(btnExit_Click);
			sepExit.Name = "KZsiqc8bw";
			sepExit.Size = new System.Drawing.Size(6, 49);
			ddbHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				miInstructions, miAbout
			});
			ddbHelp.Image = Resources.eUqbwlpBCo;
			ddbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			ddbHelp.Name = "wpaisT7jj";
			ddbHelp.Size = new System.Drawing.Size(69, 46);
			ddbHelp.Text = "帮助";
			ddbHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			ddbHelp.Click += new System.EventHandler(ddbHelp_Click);
			miInstructions.Image = Resources.B5jbrVNDng;
			miInstructions.Name = "FlViaqHvi";
			miInstructions.Size = new System.Drawing.Size(148, 22);
			miInstructions.Text = "操作说明...";
			miInstructions.Click += new System.EventHandler(miInstructions_Click);
			miAbout.Image = Resources.RKKbLpuAMH;
			miAbout.Name = "CVCiqFIZ2";
			miAbout.Size = new System.Drawing.Size(148, 22);
			miAbout.Text = "关于...";
			miAbout.Click += new System.EventHandler(miAbout_Click);
			splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer.Location = new System.Drawing.Point(0, 81);
			splitContainer.Name = "NW6iPXe4X";
			splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer.Panel1.Controls.Add(dgvOrders);
			splitContainer.Panel1.Controls.Add(tsNavigation);
			splitContainer.Panel2.Controls.Add(dgvOrderDetails);
			splitContainer.Size = new System.Drawing.Size(1301, 446);
			splitContainer.SplitterDistance = 253;
			splitContainer.TabIndex = 4;
			dgvOrders.BackgroundColor = System.Drawing.SystemColors.Control;
			dgvOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
			dgvOrders.Location = new System.Drawing.Point(0, 0);
			dgvOrders.Name = "RWViK9nK5";
			dgvOrders.RowTemplate.Height = 23;
			dgvOrders.Size = new System.Drawing.Size(1301, 228);
			dgvOrders.TabIndex = 0;
			dgvOrders.CurrentCellChanged += new System.EventHandler(dgvOrders_CurrentCellChanged);
			dgvOrders.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dgvOrders_DataBindingComplete);
			dgvOrders.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(dgvOrders_RowStateChanged);
			dgvOrders.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvOrders_KeyDown);
			dgvOrders.MouseClick += new System.Windows.Forms.MouseEventHandler(dgvOrders_MouseClick);
			dgvOrders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(dgvOrders_MouseDoubleClick);
			tsNavigation.BackColor = System.Drawing.Color.White;
			tsNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
			tsNavigation.Items.AddRange(new System.Windows.Forms.ToolStripItem[15]
			{
				btnNavFirst, btnNavPrevious, btnNavNext, btnNavLast, sepNav, lblFrom, txtCurrentRow, lblRowUnit, txtTotalRows, lblRowsOf,
				txtGoToRow, btnGoTo, sepGoTo, lblStatus, btnCloseOrder
			});
			tsNavigation.Location = new System.Drawing.Point(0, 228);
			tsNavigation.Name = "toolStrip2";
			tsNavigation.Size = new System.Drawing.Size(1301, 25);
			tsNavigation.TabIndex = 7;
			tsNavigation.Text = "toolStrip2";
			tsNavigation.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsNavigation_ItemClicked);
			btnNavFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnNavFirst.Image = (System.Drawing.Image)componentResourceManager.GetObject("qIKiOEAmC.Image");
			btnNavFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnNavFirst.Name = "qIKiOEAmC";
			btnNavFirst.Size = new System.Drawing.Size(48, 22);
			btnNavFirst.Text = "《首";
			btnNavFirst.Click += new System.EventHandler(btnNavFirst_Click);
			btnNavPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnNavPrevious.Image = (System.Drawing.Image)componentResourceManager.GetObject("HdmiWBFdD.Image");
			btnNavPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnNavPrevious.Name = "HdmiWBFdD";
			btnNavPrevious.Size = new System.Drawing.Size(48, 22);
			btnNavPrevious.Text = "〈前";
			btnNavPrevious.Click += new System.EventHandler(btnNavPrevious_Click);
			btnNavNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnNavNext.Image = (System.Drawing.Image)componentResourceManager.GetObject("q81iFrOxg.Image");
			btnNavNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnNavNext.Name = "q81iFrOxg";
			btnNavNext.Size = new System.Drawing.Size(48, 22);
			btnNavNext.Text = "后〉";
			btnNavNext.Click += new System.EventHandler(btnNavNext_Click);
			btnNavLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnNavLast.Image = (System.Drawing.Image)componentResourceManager.GetObject("fN0iLc2WG.Image");
			btnNavLast.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnNavLast.Name = "fN0iLc2WG";
			btnNavLast.Size = new System.Drawing.Size(60, 22);
			btnNavLast.Text = "末记录》";
			btnNavLast.Click += new System.EventHandler(btnNavLast_Click);
			sepNav.Name = "ce7iYzQEB";
			sepNav.Size = new System.Drawing.Size(6, 25);
			lblFrom.Name = "bhRiXZ41K";
			lblFrom.Size = new System.Drawing.Size(44, 22);
			lblFrom.Text = "自第：";
			txtCurrentRow.BackColor = System.Drawing.Color.White;
			txtCurrentRow.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtCurrentRow.Name = "akhiGAeyH";
			txtCurrentRow.ReadOnly = true;
			txtCurrentRow.Size = new System.Drawing.Size(50, 25);
			lblRowUnit.Name = "SJ3iOc8ch";
			lblRowUnit.Size = new System.Drawing.Size(13, 22);
			lblRowUnit.Text = "条";
			txtTotalRows.BackColor = System.Drawing.Color.White;
			txtTotalRows.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtTotalRows.Name = "zZSiU0lw8";
			txtTotalRows.ReadOnly = true;
			txtTotalRows.Size = new System.Drawing.Size(50, 25);
			lblRowsOf.Name = "iMHi6mkaV";
			lblRowsOf.Size = new System.Drawing.Size(20, 22);
			lblRowsOf.Text = "条/";
			txtGoToRow.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtGoToRow.Name = "uQpiaW96E";
			txtGoToRow.Size = new System.Drawing.Size(100, 25);
			btnGoTo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnGoTo.Image = (System.Drawing.Image)componentResourceManager.GetObject("qUQicolTI.Image");
			btnGoTo.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnGoTo.Name = "qUQicolTI";
			btnGoTo.Size = new System.Drawing.Size(36, 22);
			btnGoTo.Text = "转向";
			btnGoTo.Click += new System.EventHandler(btnGoTo_Click);
			sepGoTo.Name = "w1xifGCOf";
			sepGoTo.Size = new System.Drawing.Size(6, 25);
			lblStatus.Name = "WhMiQkUQa";
			lblStatus.Size = new System.Drawing.Size(0, 22);
			btnCloseOrder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			btnCloseOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			btnCloseOrder.Image = Resources.SV0bUApCfm;
			btnCloseOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnCloseOrder.Name = "Yiu1i6GbeD4";
			btnCloseOrder.Size = new System.Drawing.Size(23, 22);
			btnCloseOrder.Text = "退出菜单";
			btnCloseOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnCloseOrder.Click += new System.EventHandler(btnExit_Click);
			dgvOrderDetails.BackgroundColor = System.Drawing.SystemColors.Control;
			dgvOrderDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvOrderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			dgvOrderDetails.Location = new System.Drawing.Point(0, 0);
			dgvOrderDetails.Name = "kqGiVH3Z9";
			dgvOrderDetails.RowTemplate.Height = 23;
			dgvOrderDetails.Size = new System.Drawing.Size(1301, 189);
			dgvOrderDetails.TabIndex = 0;
			dgvOrderDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dgvOrderDetails_DataBindingComplete);
			dgvOrderDetails.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(dgvOrderDetails_RowStateChanged);
			cmsOrders.Items.AddRange(new System.Windows.Forms.ToolStripItem[8]
			{
				cmiQuickPrint, cmiPrintSetup, cmiRefresh, cmiPrevious, cmiNext, cmiSelectRecord, cmiMove, cmiFirst
			});
			cmsOrders.Name = "ak8i8uNAG";
			cmsOrders.Size = new System.Drawing.Size(137, 180);
			cmiQuickPrint.Image = Resources.N9BbVWonK4;
			cmiQuickPrint.Name = "Oeb9EjZhq";
			cmiQuickPrint.Size = new System.Drawing.Size(136, 22);
			cmiQuickPrint.Text = "快速打印";
			cmiQuickPrint.Click += new System.EventHandler(btnQuickPrint_Click);
			cmiPrintSetup.Image = Resources.GdCT9BtKgI;
			cmiPrintSetup.Name = "f9vi8YDHJ";
			cmiPrintSetup.Size = new System.Drawing.Size(136, 22);
			cmiPrintSetup.Text = "打印设置";
			cmiPrintSetup.Click += new System.EventHandler(btnPrintSetup_Click);
			cmiRefresh.Image = Resources.vJJbMKNiaV;
			cmiRefresh.Name = "NOaiVM7yU";
			cmiRefresh.Size = new System.Drawing.Size(136, 22);
			cmiRefresh.Text = "查询/刷新";
			cmiRefresh.Click += new System.EventHandler(btnRefresh_Click);
			cmiPrevious.Image = Resources.SfQbgdi9BY;
			cmiPrevious.Name = "s2wiufXKy";
			cmiPrevious.Size = new System.Drawing.Size(136, 22);
			cmiPrevious.Text = "前记录";
			cmiPrevious.Click += new System.EventHandler(btnPrevious_Click);
			cmiNext.Image = Resources.C2cbZduFIK;
			cmiNext.Name = "qKDi9uNAU";
			cmiNext.Size = new System.Drawing.Size(136, 22);
			cmiNext.Text = "下记录";
			cmiNext.Click += new System.EventHandler(btnNext_Click);
			cmiSelectRecord.Image = Resources.cfJYZKpyU5;
			cmiSelectRecord.Name = "L7DiFGD2j";
			cmiSelectRecord.Size = new System.Drawing.Size(136, 22);
			cmiSelectRecord.Text = "选中记录";
			cmiSelectRecord.Click += new System.EventHandler(cmiSelectRecord_Click);
			cmiMove.Image = Resources.beilRyhxSE;
			cmiMove.Name = "CSPiSHbrt";
			cmiMove.Size = new System.Drawing.Size(136, 22);
			cmiMove.Text = "移动至...";
			cmiMove.Click += new System.EventHandler(btnMoveTo_Click);
			cmiFirst.Image = Resources.intv0OoMpb;
			cmiFirst.Name = "Yj8iB2EuZ";
			cmiFirst.Size = new System.Drawing.Size(136, 22);
			cmiFirst.Text = "首记录";
			cmiFirst.Click += new System.EventHandler(btnFirst_Click);
			tsSearch.ImageScalingSize = new System.Drawing.Size(25, 25);
			tsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[11]
			{
				lblFind, txtFind, sepFind, lblUpdateStock, lblStockCount, sepStock, lblFilter, txtFilter, sepFilter, cboOrderType,
				btnSearch
			});
			tsSearch.Location = new System.Drawing.Point(0, 49);
			tsSearch.Name = "toolStrip2";
			tsSearch.Size = new System.Drawing.Size(1301, 32);
			tsSearch.TabIndex = 5;
			tsSearch.Text = "toolStrip2";
			lblFind.Name = "oFoi3NXcz";
			lblFind.Size = new System.Drawing.Size(44, 29);
			lblFind.Text = "查找：";
			txtFind.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtFind.MaxLength = 32;
			txtFind.Name = "F29iDrBPg";
			txtFind.Size = new System.Drawing.Size(100, 32);
			sepFind.Name = "oexi7tyQ6";
			sepFind.Size = new System.Drawing.Size(6, 32);
			lblUpdateStock.Name = "vEJi1g7gl";
			lblUpdateStock.Size = new System.Drawing.Size(80, 29);
			lblUpdateStock.Text = "更新库存：";
			lblStockCount.Name = "nMZiqbKst";
			lblStockCount.Size = new System.Drawing.Size(20, 29);
			lblStockCount.Text = "个";
			sepStock.Name = "iA5iDEsb8";
			sepStock.Size = new System.Drawing.Size(6, 32);
			lblFilter.Name = "BsBiC1950";
			lblFilter.Size = new System.Drawing.Size(44, 29);
			lblFilter.Text = "过滤：";
			txtFilter.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtFilter.MaxLength = 20;
			txtFilter.Name = "wn9iDoLzm";
			txtFilter.Size = new System.Drawing.Size(100, 32);
			sepFilter.Name = "TYAiMmrW3";
			sepFilter.Size = new System.Drawing.Size(6, 32);
			cboOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboOrderType.Items.AddRange(new object[3]
			{
				"全部单据",
				"采购/调拨入库",
				"销售/调拨出库"
			});
			cboOrderType.MaxLength = 20;
			cboOrderType.Name = "B6wiDp0lj";
			cboOrderType.Size = new System.Drawing.Size(121, 32);
			btnSearch.Image = Resources.cfJYZKpyU5;
			btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnSearch.Name = "DjT1nqTdhUQ";
			btnSearch.Size = new System.Drawing.Size(85, 29);
			btnSearch.Text = "查询/刷新";
			btnSearch.ToolTipText = "查询/刷新";
			btnSearch.Click += new System.EventHandler(btnSearch_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(1301, 527);
			Controls.Add(splitContainer);
			Controls.Add(tsSearch);
			Controls.Add(tsMain);
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			MinimizeBox = false;
			Name = "frmOrderManage";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "                                                         查询单据";
			Load += new System.EventHandler(frmOrderManage_Load);
			tsMain.ResumeLayout(performLayout: false);
			tsMain.PerformLayout();
			splitContainer.Panel1.ResumeLayout(performLayout: false);
			splitContainer.Panel1.PerformLayout();
			splitContainer.Panel2.ResumeLayout(performLayout: false);
			((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
			splitContainer.ResumeLayout(performLayout: false);
			((System.ComponentModel.ISupportInitialize)dgvOrders).EndInit();
			tsNavigation.ResumeLayout(performLayout: false);
			tsNavigation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgvOrderDetails).EndInit();
			cmsOrders.ResumeLayout(performLayout: false);
			tsSearch.ResumeLayout(performLayout: false);
			tsSearch.PerformLayout();
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
