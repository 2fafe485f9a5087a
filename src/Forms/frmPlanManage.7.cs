using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JXC.Properties;

namespace JXC.Forms
{
	/// <summary>
	/// 计划管理窗体
	/// </summary>
	public partial class frmPlanManage : Form
	{
		/// <summary>
		/// Controls are added in reverse so tsMain docks topmost, then tsQuery.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlanManage));
			this.tsMain = new ToolStrip();
			this.tslType = new ToolStripLabel();
			this.tscbType = new ToolStripComboBox();
			this.tss1 = new ToolStripSeparator();
			this.tslMonth = new ToolStripLabel();
			this.tscbMonth = new ToolStripComboBox();
			this.tss2 = new ToolStripSeparator();
			this.tsbNew = new ToolStripButton();
			this.tss3 = new ToolStripSeparator();
			this.tsbCopy = new ToolStripButton();
			this.tss4 = new ToolStripSeparator();
			this.tsbEdit = new ToolStripButton();
			this.tss5 = new ToolStripSeparator();
			this.tsbDelete = new ToolStripButton();
			this.tss6 = new ToolStripSeparator();
			this.tsbSave = new ToolStripButton();
			this.tss7 = new ToolStripSeparator();
			this.tsbCancel = new ToolStripButton();
			this.tss8 = new ToolStripSeparator();
			this.tsbApprove = new ToolStripDropDownButton();
			this.tsmiApprove = new ToolStripMenuItem();
			this.tsmiUnapprove = new ToolStripMenuItem();
			this.tss9 = new ToolStripSeparator();
			this.tsbView = new ToolStripButton();
			this.tss10 = new ToolStripSeparator();
			this.tsddbStatus = new ToolStripDropDownButton();
			this.tsmiSettle = new ToolStripMenuItem();
			this.tsmiExecute = new ToolStripMenuItem();
			this.tsmiReset = new ToolStripMenuItem();
			this.tss11 = new ToolStripSeparator();
			this.tsddbnPrint = new ToolStripDropDownButton();
			this.tsmiPrintPreview = new ToolStripMenuItem();
			this.tsmiPrint = new ToolStripMenuItem();
			this.tsmiPrintMaintainPlan = new ToolStripMenuItem();
			this.tsmiPrintOilPlan = new ToolStripMenuItem();
			this.tsmiPrintDetail = new ToolStripMenuItem();
			this.tsmiPrintSummary = new ToolStripMenuItem();
			this.tss12 = new ToolStripSeparator();
			this.tsbStat = new ToolStripButton();
			this.tss13 = new ToolStripSeparator();
			this.tsbExit = new ToolStripButton();
			this.tss14 = new ToolStripSeparator();
			this.tsddbExcel = new ToolStripDropDownButton();
			this.tsmiImportExcel = new ToolStripMenuItem();
			this.tsmiExportExcel = new ToolStripMenuItem();
			this.splitContainer1 = new SplitContainer();
			this.dgvData = new DataGridView();
			this.tsPager = new ToolStrip();
			this.tsbFirstPage = new ToolStripButton();
			this.tsbPrevPage = new ToolStripButton();
			this.tsbNextPage = new ToolStripButton();
			this.tsbLastPage = new ToolStripButton();
			this.tss15 = new ToolStripSeparator();
			this.tslPage = new ToolStripLabel();
			this.tstbPageIndex = new ToolStripTextBox();
			this.tslSlash = new ToolStripLabel();
			this.tstbPageCount = new ToolStripTextBox();
			this.tslGoto = new ToolStripLabel();
			this.tstbGotoPage = new ToolStripTextBox();
			this.tsbGoPage = new ToolStripButton();
			this.tss16 = new ToolStripSeparator();
			this.tslRecordInfo = new ToolStripLabel();
			this.tsbExitSmall = new ToolStripButton();
			this.dgvDetail = new DataGridView();
			this.cmsData = new ContextMenuStrip(this.components);
			this.cmsiNew = new ToolStripMenuItem();
			this.cmsiEdit = new ToolStripMenuItem();
			this.cmsiDelete = new ToolStripMenuItem();
			this.cmsiCancel = new ToolStripMenuItem();
			this.cmsiView = new ToolStripMenuItem();
			this.cmsiApprove = new ToolStripMenuItem();
			this.cmsiSettle = new ToolStripMenuItem();
			this.cmsiExecute = new ToolStripMenuItem();
			this.tsQuery = new ToolStrip();
			this.tslCode = new ToolStripLabel();
			this.tstbCode = new ToolStripTextBox();
			this.tss17 = new ToolStripSeparator();
			this.tslCount = new ToolStripLabel();
			this.tslCountValue = new ToolStripLabel();
			this.tss18 = new ToolStripSeparator();
			this.tslName = new ToolStripLabel();
			this.tstbName = new ToolStripTextBox();
			this.tss19 = new ToolStripSeparator();
			this.tscbField = new ToolStripComboBox();
			this.tsbQuery = new ToolStripButton();
			this.tsMain.SuspendLayout();
			((ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((ISupportInitialize)(this.dgvData)).BeginInit();
			this.tsPager.SuspendLayout();
			((ISupportInitialize)(this.dgvDetail)).BeginInit();
			this.cmsData.SuspendLayout();
			this.tsQuery.SuspendLayout();
			this.SuspendLayout();
			// 
			// tsMain
			// 
			this.tsMain.BackColor = Color.White;
			this.tsMain.ImageScalingSize = new Size(28, 25);
			this.tsMain.Items.AddRange(new ToolStripItem[] {
				this.tslType,
				this.tscbType,
				this.tss1,
				this.tslMonth,
				this.tscbMonth,
				this.tss2,
				this.tsbNew,
				this.tss3,
				this.tsbCopy,
				this.tss4,
				this.tsbEdit,
				this.tss5,
				this.tsbDelete,
				this.tss6,
				this.tsbSave,
				this.tss7,
				this.tsbCancel,
				this.tss8,
				this.tsbApprove,
				this.tss9,
				this.tsbView,
				this.tss10,
				this.tsddbStatus,
				this.tss11,
				this.tsddbnPrint,
				this.tss12,
				this.tsbStat,
				this.tss13,
				this.tsbExit,
				this.tss14,
				this.tsddbExcel});
			this.tsMain.Location = new Point(0, 0);
			this.tsMain.Name = "tsMain";
			this.tsMain.Size = new Size(1293, 49);
			this.tsMain.TabIndex = 3;
			this.tsMain.Text = "tsMain";
			// 
			// tslType
			// 
			this.tslType.Name = "tslType";
			this.tslType.Size = new Size(44, 46);
			this.tslType.Text = "类型：";
			// 
			// tscbType
			// 
			this.tscbType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscbType.Items.AddRange(new object[] {
				"年度计划",
				"月度计划"});
			this.tscbType.Name = "tscbType";
			this.tscbType.Size = new Size(80, 49);
			this.tscbType.SelectedIndexChanged += new EventHandler(this.tscbType_SelectedIndexChanged);
			// 
			// tss1
			// 
			this.tss1.Name = "tss1";
			this.tss1.Size = new Size(6, 49);
			// 
			// tslMonth
			// 
			this.tslMonth.Name = "tslMonth";
			this.tslMonth.Size = new Size(44, 46);
			this.tslMonth.Text = "月份：";
			// 
			// tscbMonth
			// 
			this.tscbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscbMonth.Items.AddRange(new object[] {
				"1月",
				"2月",
				"3月",
				"4月",
				"5月",
				"6月",
				"7月",
				"8月",
				"9月",
				"10月",
				"11月",
				"12月"});
			this.tscbMonth.Name = "tscbMonth";
			this.tscbMonth.Size = new Size(135, 49);
			this.tscbMonth.SelectedIndexChanged += new EventHandler(this.tscbMonth_SelectedIndexChanged);
			this.tscbMonth.Click += new EventHandler(this.tscbMonth_Click);
			// 
			// tss2
			// 
			this.tss2.Name = "tss2";
			this.tss2.Size = new Size(6, 49);
			// 
			// tsbNew
			// 
			this.tsbNew.Image = Resources.New;
			this.tsbNew.ImageTransparentColor = Color.Magenta;
			this.tsbNew.Name = "tsbNew";
			this.tsbNew.Size = new Size(60, 46);
			this.tsbNew.Text = "新增";
			this.tsbNew.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbNew.ToolTipText = "新增";
			this.tsbNew.Click += new EventHandler(this.tsbNew_Click);
			// 
			// tss3
			// 
			this.tss3.Name = "tss3";
			this.tss3.Size = new Size(6, 49);
			// 
			// tsbCopy
			// 
			this.tsbCopy.Image = Resources.Copy;
			this.tsbCopy.ImageTransparentColor = Color.Magenta;
			this.tsbCopy.Name = "tsbCopy";
			this.tsbCopy.Size = new Size(60, 46);
			this.tsbCopy.Text = "复制";
			this.tsbCopy.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbCopy.Click += new EventHandler(this.tsbCopy_Click);
			// 
			// tss4
			// 
			this.tss4.Name = "tss4";
			this.tss4.Size = new Size(6, 49);
			// 
			// tsbEdit
			// 
			this.tsbEdit.Image = Resources.Edit;
			this.tsbEdit.ImageTransparentColor = Color.Magenta;
			this.tsbEdit.Name = "tsbEdit";
			this.tsbEdit.Size = new Size(60, 46);
			this.tsbEdit.Text = "修改";
			this.tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
			// 
			// tss5
			// 
			this.tss5.Name = "tss5";
			this.tss5.Size = new Size(6, 49);
			// 
			// tsbDelete
			// 
			this.tsbDelete.Image = Resources.Delete;
			this.tsbDelete.ImageTransparentColor = Color.Magenta;
			this.tsbDelete.Name = "tsbDelete";
			this.tsbDelete.Size = new Size(60, 46);
			this.tsbDelete.Text = "删除";
			this.tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
			// 
			// tss6
			// 
			this.tss6.Name = "tss6";
			this.tss6.Size = new Size(6, 49);
			// 
			// tsbSave
			// 
			this.tsbSave.Image = Resources.Save;
			this.tsbSave.ImageTransparentColor = Color.Magenta;
			this.tsbSave.Name = "tsbSave";
			this.tsbSave.Size = new Size(60, 46);
			this.tsbSave.Text = "保存";
			this.tsbSave.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
			// 
			// tss7
			// 
			this.tss7.Name = "tss7";
			this.tss7.Size = new Size(6, 49);
			// 
			// tsbCancel
			// 
			this.tsbCancel.Image = Resources.Cancel;
			this.tsbCancel.ImageTransparentColor = Color.Magenta;
			this.tsbCancel.Name = "tsbCancel";
			this.tsbCancel.Size = new Size(60, 46);
			this.tsbCancel.Text = "取消";
			this.tsbCancel.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbCancel.Click += new EventHandler(this.tsbCancel_Click);
			// 
			// tss8
			// 
			this.tss8.Name = "tss8";
			this.tss8.Size = new Size(6, 49);
			// 
			// tsbApprove
			// 
			this.tsbApprove.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsmiApprove,
				this.tsmiUnapprove});
			this.tsbApprove.Image = Resources.Approve;
			this.tsbApprove.ImageTransparentColor = Color.Magenta;
			this.tsbApprove.Name = "tsbApprove";
			this.tsbApprove.Size = new Size(81, 46);
			this.tsbApprove.Text = "审核";
			this.tsbApprove.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbApprove.ToolTipText = "审核";
			this.tsbApprove.Click += new EventHandler(this.tsbApprove_Click);
			// 
			// tsmiApprove
			// 
			this.tsmiApprove.Image = Resources.Approve;
			this.tsmiApprove.Name = "tsmiApprove";
			this.tsmiApprove.Size = new Size(192, 32);
			this.tsmiApprove.Text = "审核";
			this.tsmiApprove.Click += new EventHandler(this.tsmiApprove_Click);
			// 
			// tsmiUnapprove
			// 
			this.tsmiUnapprove.Image = Resources.Unapprove;
			this.tsmiUnapprove.Name = "tsmiUnapprove";
			this.tsmiUnapprove.Size = new Size(192, 32);
			this.tsmiUnapprove.Text = "反审核";
			this.tsmiUnapprove.Click += new EventHandler(this.tsmiUnapprove_Click);
			// 
			// tss9
			// 
			this.tss9.Name = "tss9";
			this.tss9.Size = new Size(6, 49);
			// 
			// tsbView
			// 
			this.tsbView.Image = Resources.View;
			this.tsbView.ImageTransparentColor = Color.Magenta;
			this.tsbView.Name = "tsbView";
			this.tsbView.Size = new Size(60, 46);
			this.tsbView.Text = "查看";
			this.tsbView.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbView.Click += new EventHandler(this.tsbView_Click);
			// 
			// tss10
			// 
			this.tss10.Name = "tss10";
			this.tss10.Size = new Size(6, 49);
			// 
			// tsddbStatus
			// 
			this.tsddbStatus.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsmiSettle,
				this.tsmiExecute,
				this.tsmiReset});
			this.tsddbStatus.Image = Resources.Status;
			this.tsddbStatus.ImageTransparentColor = Color.Magenta;
			this.tsddbStatus.Name = "tsddbStatus";
			this.tsddbStatus.Size = new Size(69, 46);
			this.tsddbStatus.Text = "状态";
			this.tsddbStatus.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// tsmiSettle
			// 
			this.tsmiSettle.Image = Resources.Settle;
			this.tsmiSettle.Name = "tsmiSettle";
			this.tsmiSettle.Size = new Size(192, 32);
			this.tsmiSettle.Text = "结算";
			this.tsmiSettle.Click += new EventHandler(this.tsmiSettle_Click);
			// 
			// tsmiExecute
			// 
			this.tsmiExecute.Image = Resources.Execute;
			this.tsmiExecute.Name = "tsmiExecute";
			this.tsmiExecute.Size = new Size(192, 32);
			this.tsmiExecute.Text = "执行";
			this.tsmiExecute.Click += new EventHandler(this.tsmiExecute_Click);
			// 
			// tsmiReset
			// 
			this.tsmiReset.Image = Resources.Reset;
			this.tsmiReset.Name = "tsmiReset";
			this.tsmiReset.Size = new Size(192, 32);
			this.tsmiReset.Text = "重置";
			this.tsmiReset.Click += new EventHandler(this.tsmiReset_Click);
			// 
			// tss11
			// 
			this.tss11.Name = "tss11";
			this.tss11.Size = new Size(6, 49);
			// 
			// tsddbnPrint
			// 
			this.tsddbnPrint.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsmiPrintPreview,
				this.tsmiPrint,
				this.tsmiPrintMaintainPlan,
				this.tsmiPrintOilPlan,
				this.tsmiPrintDetail,
				this.tsmiPrintSummary});
			this.tsddbnPrint.Image = Resources.Print;
			this.tsddbnPrint.ImageTransparentColor = Color.Magenta;
			this.tsddbnPrint.Name = "tsddbnPrint";
			this.tsddbnPrint.Size = new Size(69, 46);
			this.tsddbnPrint.Text = "打印";
			this.tsddbnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsddbnPrint.Click += new EventHandler(this.tsddbnPrint_Click);
			// 
			// tsmiPrintPreview
			// 
			this.tsmiPrintPreview.Image = Resources.PrintPreview;
			this.tsmiPrintPreview.Name = "tsmiPrintPreview";
			this.tsmiPrintPreview.Size = new Size(184, 22);
			this.tsmiPrintPreview.Text = "打印预览";
			this.tsmiPrintPreview.Click += new EventHandler(this.tsmiPrintPreview_Click);
			// 
			// tsmiPrint
			// 
			this.tsmiPrint.Image = Resources.Print;
			this.tsmiPrint.Name = "tsmiPrint";
			this.tsmiPrint.Size = new Size(184, 22);
			this.tsmiPrint.Text = "打印计划";
			this.tsmiPrint.Click += new EventHandler(this.tsmiPrint_Click);
			// 
			// tsmiPrintMaintainPlan
			// 
			this.tsmiPrintMaintainPlan.Name = "tsmiPrintMaintainPlan";
			this.tsmiPrintMaintainPlan.Size = new Size(184, 22);
			this.tsmiPrintMaintainPlan.Text = "打印维修计划";
			this.tsmiPrintMaintainPlan.Click += new EventHandler(this.tsmiPrintMaintainPlan_Click);
			// 
			// tsmiPrintOilPlan
			// 
			this.tsmiPrintOilPlan.Name = "tsmiPrintOilPlan";
			this.tsmiPrintOilPlan.Size = new Size(184, 22);
			this.tsmiPrintOilPlan.Text = "打印油料计划";
			this.tsmiPrintOilPlan.Click += new EventHandler(this.tsmiPrintOilPlan_Click);
			// 
			// tsmiPrintDetail
			// 
			this.tsmiPrintDetail.Name = "tsmiPrintDetail";
			this.tsmiPrintDetail.Size = new Size(184, 22);
			this.tsmiPrintDetail.Text = "打印明细";
			this.tsmiPrintDetail.Click += new EventHandler(this.tsmiPrintDetail_Click);
			// 
			// tsmiPrintSummary
			// 
			this.tsmiPrintSummary.Name = "tsmiPrintSummary";
			this.tsmiPrintSummary.Size = new Size(184, 22);
			this.tsmiPrintSummary.Text = "打印汇总";
			this.tsmiPrintSummary.Click += new EventHandler(this.tsmiPrintSummary_Click);
			// 
			// tss12
			// 
			this.tss12.Name = "tss12";
			this.tss12.Size = new Size(6, 49);
			// 
			// tsbStat
			// 
			this.tsbStat.Image = Resources.Stat;
			this.tsbStat.ImageTransparentColor = Color.Magenta;
			this.tsbStat.Name = "tsbStat";
			this.tsbStat.Size = new Size(60, 46);
			this.tsbStat.Text = "统计";
			this.tsbStat.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbStat.Click += new EventHandler(this.tsbStat_Click);
			// 
			// tss13
			// 
			this.tss13.Name = "tss13";
			this.tss13.Size = new Size(6, 49);
			// 
			// tsbExit
			// 
			this.tsbExit.Image = Resources.Exit;
			this.tsbExit.ImageTransparentColor = Color.Magenta;
			this.tsbExit.Name = "tsbExit";
			this.tsbExit.Size = new Size(60, 46);
			this.tsbExit.Text = "退出";
			this.tsbExit.TextImageRelation = TextImageRelation.ImageAboveText;
			this.tsbExit.Click += new EventHandler(this.tsbExit_Click);
			// 
			// tss14
			// 
			this.tss14.Name = "tss14";
			this.tss14.Size = new Size(6, 49);
			// 
			// tsddbExcel
			// 
			this.tsddbExcel.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsmiImportExcel,
				this.tsmiExportExcel});
			this.tsddbExcel.Image = Resources.Excel;
			this.tsddbExcel.ImageTransparentColor = Color.Magenta;
			this.tsddbExcel.Name = "tsddbExcel";
			this.tsddbExcel.Size = new Size(69, 46);
			this.tsddbExcel.Text = "Excel";
			this.tsddbExcel.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// tsmiImportExcel
			// 
			this.tsmiImportExcel.Image = Resources.ImportExcel;
			this.tsmiImportExcel.Name = "tsmiImportExcel";
			this.tsmiImportExcel.Size = new Size(148, 22);
			this.tsmiImportExcel.Text = "导入";
			this.tsmiImportExcel.Click += new EventHandler(this.tsmiImportExcel_Click);
			// 
			// tsmiExportExcel
			// 
			this.tsmiExportExcel.Image = Resources.ExportExcel;
			this.tsmiExportExcel.Name = "tsmiExportExcel";
			this.tsmiExportExcel.Size = new Size(148, 22);
			this.tsmiExportExcel.Text = "导出";
			this.tsmiExportExcel.Click += new EventHandler(this.tsmiExportExcel_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 81);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.dgvData);
			this.splitContainer1.Panel1.Controls.Add(this.tsPager);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.dgvDetail);
			this.splitContainer1.Size = new Size(1293, 446);
			this.splitContainer1.SplitterDistance = 251;
			this.splitContainer1.TabIndex = 4;
			// 
			// dgvData
			// 
			this.dgvData.BackgroundColor = SystemColors.Control;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvData.Dock = DockStyle.Fill;
			this.dgvData.Location = new Point(0, 0);
			this.dgvData.Name = "dgvData";
			this.dgvData.RowTemplate.Height = 23;
			this.dgvData.Size = new Size(1293, 226);
			this.dgvData.TabIndex = 0;
			this.dgvData.CurrentCellChanged += new EventHandler(this.dgvData_CurrentCellChanged);
			this.dgvData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
			this.dgvData.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
			this.dgvData.KeyDown += new KeyEventHandler(this.dgvData_KeyDown);
			this.dgvData.MouseClick += new MouseEventHandler(this.dgvData_MouseClick);
			this.dgvData.MouseDoubleClick += new MouseEventHandler(this.dgvData_MouseDoubleClick);
			// 
			// tsPager
			// 
			this.tsPager.BackColor = Color.White;
			this.tsPager.Dock = DockStyle.Bottom;
			this.tsPager.Items.AddRange(new ToolStripItem[] {
				this.tsbFirstPage,
				this.tsbPrevPage,
				this.tsbNextPage,
				this.tsbLastPage,
				this.tss15,
				this.tslPage,
				this.tstbPageIndex,
				this.tslSlash,
				this.tstbPageCount,
				this.tslGoto,
				this.tstbGotoPage,
				this.tsbGoPage,
				this.tss16,
				this.tslRecordInfo,
				this.tsbExitSmall});
			this.tsPager.Location = new Point(0, 226);
			this.tsPager.Name = "tsPager";
			this.tsPager.Size = new Size(1293, 25);
			this.tsPager.TabIndex = 7;
			this.tsPager.Text = "tsPager";
			// 
			// tsbFirstPage
			// 
			this.tsbFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbFirstPage.Image = ((Image)(resources.GetObject("tsbFirstPage.Image")));
			this.tsbFirstPage.ImageTransparentColor = Color.Magenta;
			this.tsbFirstPage.Name = "tsbFirstPage";
			this.tsbFirstPage.Size = new Size(48, 22);
			this.tsbFirstPage.Text = "首页";
			this.tsbFirstPage.Click += new EventHandler(this.tsbFirstPage_Click);
			// 
			// tsbPrevPage
			// 
			this.tsbPrevPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbPrevPage.Image = ((Image)(resources.GetObject("tsbPrevPage.Image")));
			this.tsbPrevPage.ImageTransparentColor = Color.Magenta;
			this.tsbPrevPage.Name = "tsbPrevPage";
			this.tsbPrevPage.Size = new Size(48, 22);
			this.tsbPrevPage.Text = "上一页";
			this.tsbPrevPage.Click += new EventHandler(this.tsbPrevPage_Click);
			// 
			// tsbNextPage
			// 
			this.tsbNextPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbNextPage.Image = ((Image)(resources.GetObject("tsbNextPage.Image")));
			this.tsbNextPage.ImageTransparentColor = Color.Magenta;
			this.tsbNextPage.Name = "tsbNextPage";
			this.tsbNextPage.Size = new Size(48, 22);
			this.tsbNextPage.Text = "下一页";
			this.tsbNextPage.Click += new EventHandler(this.tsbNextPage_Click);
			// 
			// tsbLastPage
			// 
			this.tsbLastPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbLastPage.Image = ((Image)(resources.GetObject("tsbLastPage.Image")));
			this.tsbLastPage.ImageTransparentColor = Color.Magenta;
			this.tsbLastPage.Name = "tsbLastPage";
			this.tsbLastPage.Size = new Size(60, 22);
			this.tsbLastPage.Text = "末页";
			this.tsbLastPage.Click += new EventHandler(this.tsbLastPage_Click);
			// 
			// tss15
			// 
			this.tss15.Name = "tss15";
			this.tss15.Size = new Size(6, 25);
			// 
			// tslPage
			// 
			this.tslPage.Name = "tslPage";
			this.tslPage.Size = new Size(44, 22);
			this.tslPage.Text = "当前页";
			// 
			// tstbPageIndex
			// 
			this.tstbPageIndex.BackColor = Color.White;
			this.tstbPageIndex.Font = new Font("宋体", 9F);
			this.tstbPageIndex.Name = "tstbPageIndex";
			this.tstbPageIndex.ReadOnly = true;
			this.tstbPageIndex.Size = new Size(50, 25);
			// 
			// tslSlash
			// 
			this.tslSlash.Name = "tslSlash";
			this.tslSlash.Size = new Size(13, 22);
			this.tslSlash.Text = "/";
			// 
			// tstbPageCount
			// 
			this.tstbPageCount.BackColor = Color.White;
			this.tstbPageCount.Font = new Font("宋体", 9F);
			this.tstbPageCount.Name = "tstbPageCount";
			this.tstbPageCount.ReadOnly = true;
			this.tstbPageCount.Size = new Size(50, 25);
			// 
			// tslGoto
			// 
			this.tslGoto.Name = "tslGoto";
			this.tslGoto.Size = new Size(20, 22);
			this.tslGoto.Text = "页";
			// 
			// tstbGotoPage
			// 
			this.tstbGotoPage.Font = new Font("微软雅黑", 9F);
			this.tstbGotoPage.Name = "tstbGotoPage";
			this.tstbGotoPage.Size = new Size(100, 25);
			// 
			// tsbGoPage
			// 
			this.tsbGoPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbGoPage.Image = ((Image)(resources.GetObject("tsbGoPage.Image")));
			this.tsbGoPage.ImageTransparentColor = Color.Magenta;
			this.tsbGoPage.Name = "tsbGoPage";
			this.tsbGoPage.Size = new Size(36, 22);
			this.tsbGoPage.Text = "跳转";
			this.tsbGoPage.Click += new EventHandler(this.tsbGoPage_Click);
			// 
			// tss16
			// 
			this.tss16.Name = "tss16";
			this.tss16.Size = new Size(6, 25);
			// 
			// tslRecordInfo
			// 
			this.tslRecordInfo.Name = "tslRecordInfo";
			this.tslRecordInfo.Size = new Size(0, 22);
			// 
			// tsbExitSmall
			// 
			this.tsbExitSmall.Alignment = ToolStripItemAlignment.Right;
			this.tsbExitSmall.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbExitSmall.Image = Resources.Exit;
			this.tsbExitSmall.ImageTransparentColor = Color.Magenta;
			this.tsbExitSmall.Name = "tsbExitSmall";
			this.tsbExitSmall.Size = new Size(23, 22);
			this.tsbExitSmall.Text = "退出";
			this.tsbExitSmall.Click += new EventHandler(this.tsbExit_Click);
			// 
			// dgvDetail
			// 
			this.dgvDetail.BackgroundColor = SystemColors.Control;
			this.dgvDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDetail.Dock = DockStyle.Fill;
			this.dgvDetail.Location = new Point(0, 0);
			this.dgvDetail.Name = "dgvDetail";
			this.dgvDetail.RowTemplate.Height = 23;
			this.dgvDetail.Size = new Size(1293, 191);
			this.dgvDetail.TabIndex = 0;
			this.dgvDetail.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
			this.dgvDetail.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
			// 
			// cmsData
			// 
			this.cmsData.Items.AddRange(new ToolStripItem[] {
				this.cmsiNew,
				this.cmsiEdit,
				this.cmsiDelete,
				this.cmsiCancel,
				this.cmsiView,
				this.cmsiApprove,
				this.cmsiSettle,
				this.cmsiExecute});
			this.cmsData.Name = "cmsData";
			this.cmsData.Size = new Size(137, 180);
			// 
			// cmsiNew
			// 
			this.cmsiNew.Image = Resources.New;
			this.cmsiNew.Name = "cmsiNew";
			this.cmsiNew.Size = new Size(136, 22);
			this.cmsiNew.Text = "新增";
			this.cmsiNew.Click += new EventHandler(this.tsbNew_Click);
			// 
			// cmsiEdit
			// 
			this.cmsiEdit.Image = Resources.Edit;
			this.cmsiEdit.Name = "cmsiEdit";
			this.cmsiEdit.Size = new Size(136, 22);
			this.cmsiEdit.Text = "修改";
			this.cmsiEdit.Click += new EventHandler(this.tsbEdit_Click);
			// 
			// cmsiDelete
			// 
			this.cmsiDelete.Image = Resources.Delete;
			this.cmsiDelete.Name = "cmsiDelete";
			this.cmsiDelete.Size = new Size(136, 22);
			this.cmsiDelete.Text = "删除";
			this.cmsiDelete.Click += new EventHandler(this.tsbDelete_Click);
			// 
			// cmsiCancel
			// 
			this.cmsiCancel.Image = Resources.Cancel;
			this.cmsiCancel.Name = "cmsiCancel";
			this.cmsiCancel.Size = new Size(136, 22);
			this.cmsiCancel.Text = "取消";
			this.cmsiCancel.Click += new EventHandler(this.tsbCancel_Click);
			// 
			// cmsiView
			// 
			this.cmsiView.Image = Resources.View;
			this.cmsiView.Name = "cmsiView";
			this.cmsiView.Size = new Size(136, 22);
			this.cmsiView.Text = "查看";
			this.cmsiView.Click += new EventHandler(this.tsbView_Click);
			// 
			// cmsiApprove
			// 
			this.cmsiApprove.Image = Resources.Approve;
			this.cmsiApprove.Name = "cmsiApprove";
			this.cmsiApprove.Size = new Size(136, 22);
			this.cmsiApprove.Text = "审核";
			this.cmsiApprove.Click += new EventHandler(this.tsbApprove_Click);
			// 
			// cmsiSettle
			// 
			this.cmsiSettle.Image = Resources.Settle;
			this.cmsiSettle.Name = "cmsiSettle";
			this.cmsiSettle.Size = new Size(136, 22);
			this.cmsiSettle.Text = "结算";
			this.cmsiSettle.Click += new EventHandler(this.tsmiSettle_Click);
			// 
			// cmsiExecute
			// 
			this.cmsiExecute.Image = Resources.Run;
			this.cmsiExecute.Name = "cmsiExecute";
			this.cmsiExecute.Size = new Size(136, 22);
			this.cmsiExecute.Text = "执行";
			this.cmsiExecute.Click += new EventHandler(this.tsmiExecute_Click);
			// 
			// tsQuery
			// 
			this.tsQuery.BackColor = Color.White;
			this.tsQuery.ImageScalingSize = new Size(25, 25);
			this.tsQuery.Items.AddRange(new ToolStripItem[] {
				this.tslCode,
				this.tstbCode,
				this.tss17,
				this.tslCount,
				this.tslCountValue,
				this.tss18,
				this.tslName,
				this.tstbName,
				this.tss19,
				this.tscbField,
				this.tsbQuery});
			this.tsQuery.Location = new Point(0, 49);
			this.tsQuery.Name = "tsQuery";
			this.tsQuery.Size = new Size(1293, 32);
			this.tsQuery.TabIndex = 5;
			this.tsQuery.Text = "tsQuery";
			// 
			// tslCode
			// 
			this.tslCode.Name = "tslCode";
			this.tslCode.Size = new Size(44, 29);
			this.tslCode.Text = "编码：";
			// 
			// tstbCode
			// 
			this.tstbCode.Font = new Font("宋体", 9F);
			this.tstbCode.MaxLength = 32;
			this.tstbCode.Name = "tstbCode";
			this.tstbCode.Size = new Size(100, 32);
			// 
			// tss17
			// 
			this.tss17.Name = "tss17";
			this.tss17.Size = new Size(6, 32);
			// 
			// tslCount
			// 
			this.tslCount.Name = "tslCount";
			this.tslCount.Size = new Size(80, 29);
			this.tslCount.Text = "记录数：";
			// 
			// tslCountValue
			// 
			this.tslCountValue.Name = "tslCountValue";
			this.tslCountValue.Size = new Size(20, 29);
			this.tslCountValue.Text = "0";
			// 
			// tss18
			// 
			this.tss18.Name = "tss18";
			this.tss18.Size = new Size(6, 32);
			// 
			// tslName
			// 
			this.tslName.Name = "tslName";
			this.tslName.Size = new Size(44, 29);
			this.tslName.Text = "名称：";
			// 
			// tstbName
			// 
			this.tstbName.Font = new Font("宋体", 9F);
			this.tstbName.MaxLength = 20;
			this.tstbName.Name = "tstbName";
			this.tstbName.Size = new Size(100, 32);
			// 
			// tss19
			// 
			this.tss19.Name = "tss19";
			this.tss19.Size = new Size(6, 32);
			// 
			// tscbField
			// 
			this.tscbField.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscbField.Items.AddRange(new object[] {
				"全部",
				"编码",
				"名称"});
			this.tscbField.MaxLength = 20;
			this.tscbField.Name = "tscbField";
			this.tscbField.Size = new Size(121, 32);
			// 
			// tsbQuery
			// 
			this.tsbQuery.Image = Resources.Query;
			this.tsbQuery.ImageTransparentColor = Color.Magenta;
			this.tsbQuery.Name = "tsbQuery";
			this.tsbQuery.Size = new Size(85, 29);
			this.tsbQuery.Text = "查询";
			this.tsbQuery.ToolTipText = "按条件查询";
			this.tsbQuery.Click += new EventHandler(this.tsbQuery_Click);
			// 
			// frmPlanManage
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(1293, 527);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.tsQuery);
			this.Controls.Add(this.tsMain);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmPlanManage";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "计划管理";
			this.Load += new EventHandler(this.frmPlanManage_Load);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((ISupportInitialize)(this.dgvData)).EndInit();
			this.tsPager.ResumeLayout(false);
			this.tsPager.PerformLayout();
			((ISupportInitialize)(this.dgvDetail)).EndInit();
			this.cmsData.ResumeLayout(false);
			this.tsQuery.ResumeLayout(false);
			this.tsQuery.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
