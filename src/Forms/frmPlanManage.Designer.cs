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
		/// Controls are added in reverse so toolStripMain docks topmost, then toolStripSearch.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlanManage));
			this.toolStripMain = new ToolStrip();
			this.toolStripLabel9 = new ToolStripLabel();
			this.cboPurchaseType = new ToolStripComboBox();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripLabel5 = new ToolStripLabel();
			this.cboState = new ToolStripComboBox();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.toolStripButton6 = new ToolStripButton();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.toolStripButton9 = new ToolStripButton();
			this.toolStripSeparator8 = new ToolStripSeparator();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.toolStripMenuItem9 = new ToolStripMenuItem();
			this.toolStripMenuItem10 = new ToolStripMenuItem();
			this.toolStripSeparator9 = new ToolStripSeparator();
			this.toolStripButton10 = new ToolStripButton();
			this.toolStripSeparator10 = new ToolStripSeparator();
			this.toolStripDropDownButton4 = new ToolStripDropDownButton();
			this.toolStripMenuItem15 = new ToolStripMenuItem();
			this.toolStripMenuItem16 = new ToolStripMenuItem();
			this.toolStripMenuItem17 = new ToolStripMenuItem();
			this.toolStripSeparator11 = new ToolStripSeparator();
			this.toolStripDropDownButton3 = new ToolStripDropDownButton();
			this.toolStripMenuItem13 = new ToolStripMenuItem();
			this.toolStripMenuItem14 = new ToolStripMenuItem();
			this.toolStripMenuItem18 = new ToolStripMenuItem();
			this.toolStripMenuItem19 = new ToolStripMenuItem();
			this.toolStripMenuItem20 = new ToolStripMenuItem();
			this.toolStripMenuItem21 = new ToolStripMenuItem();
			this.toolStripSeparator12 = new ToolStripSeparator();
			this.toolStripButton11 = new ToolStripButton();
			this.toolStripSeparator13 = new ToolStripSeparator();
			this.toolStripButton12 = new ToolStripButton();
			this.toolStripSeparator14 = new ToolStripSeparator();
			this.toolStripDropDownButton2 = new ToolStripDropDownButton();
			this.toolStripMenuItem11 = new ToolStripMenuItem();
			this.toolStripMenuItem12 = new ToolStripMenuItem();
			this.splitContainerMain = new SplitContainer();
			this.dgvPlan = new DataGridView();
			this.toolStripPaging = new ToolStrip();
			this.btnFirstPage = new ToolStripButton();
			this.btnPrevPage = new ToolStripButton();
			this.btnNextPage = new ToolStripButton();
			this.btnLastPage = new ToolStripButton();
			this.toolStripSeparator15 = new ToolStripSeparator();
			this.toolStripLabel6 = new ToolStripLabel();
			this.txtCurrentPage = new ToolStripTextBox();
			this.toolStripLabel7 = new ToolStripLabel();
			this.txtPageCount = new ToolStripTextBox();
			this.toolStripLabel8 = new ToolStripLabel();
			this.toolStripTextBox3 = new ToolStripTextBox();
			this.toolStripButton7 = new ToolStripButton();
			this.toolStripSeparator16 = new ToolStripSeparator();
			this.lblRecordCount = new ToolStripLabel();
			this.toolStripButton8 = new ToolStripButton();
			this.dgvPlanGoods = new DataGridView();
			this.contextMenuPlan = new ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.toolStripMenuItem6 = new ToolStripMenuItem();
			this.toolStripMenuItem7 = new ToolStripMenuItem();
			this.toolStripMenuItem8 = new ToolStripMenuItem();
			this.toolStripSearch = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.toolStripTextBox1 = new ToolStripTextBox();
			this.toolStripSeparator17 = new ToolStripSeparator();
			this.toolStripLabel2 = new ToolStripLabel();
			this.toolStripLabel3 = new ToolStripLabel();
			this.toolStripSeparator18 = new ToolStripSeparator();
			this.toolStripLabel4 = new ToolStripLabel();
			this.toolStripTextBox2 = new ToolStripTextBox();
			this.toolStripSeparator19 = new ToolStripSeparator();
			this.toolStripComboBox1 = new ToolStripComboBox();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripMain.SuspendLayout();
			((ISupportInitialize)(this.splitContainerMain)).BeginInit();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();
			((ISupportInitialize)(this.dgvPlan)).BeginInit();
			this.toolStripPaging.SuspendLayout();
			((ISupportInitialize)(this.dgvPlanGoods)).BeginInit();
			this.contextMenuPlan.SuspendLayout();
			this.toolStripSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripMain
			// 
			this.toolStripMain.BackColor = Color.White;
			this.toolStripMain.ImageScalingSize = new Size(28, 25);
			this.toolStripMain.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel9,
				this.cboPurchaseType,
				this.toolStripSeparator1,
				this.toolStripLabel5,
				this.cboState,
				this.toolStripSeparator2,
				this.toolStripButton1,
				this.toolStripSeparator3,
				this.toolStripButton2,
				this.toolStripSeparator4,
				this.toolStripButton4,
				this.toolStripSeparator5,
				this.toolStripButton5,
				this.toolStripSeparator6,
				this.toolStripButton6,
				this.toolStripSeparator7,
				this.toolStripButton9,
				this.toolStripSeparator8,
				this.toolStripDropDownButton1,
				this.toolStripSeparator9,
				this.toolStripButton10,
				this.toolStripSeparator10,
				this.toolStripDropDownButton4,
				this.toolStripSeparator11,
				this.toolStripDropDownButton3,
				this.toolStripSeparator12,
				this.toolStripButton11,
				this.toolStripSeparator13,
				this.toolStripButton12,
				this.toolStripSeparator14,
				this.toolStripDropDownButton2});
			this.toolStripMain.Location = new Point(0, 0);
			this.toolStripMain.Name = "tsMain";
			this.toolStripMain.Size = new Size(1293, 49);
			this.toolStripMain.TabIndex = 3;
			this.toolStripMain.Text = "tsMain";
			// 
			// toolStripLabel9
			// 
			this.toolStripLabel9.Name = "tslType";
			this.toolStripLabel9.Size = new Size(44, 46);
			this.toolStripLabel9.Text = "类型：";
			// 
			// cboPurchaseType
			// 
			this.cboPurchaseType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboPurchaseType.Items.AddRange(new object[] {
				"年度计划",
				"月度计划"});
			this.cboPurchaseType.Name = "tscbType";
			this.cboPurchaseType.Size = new Size(80, 49);
			this.cboPurchaseType.SelectedIndexChanged += new EventHandler(this.sd_distype_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "tss1";
			this.toolStripSeparator1.Size = new Size(6, 49);
			// 
			// toolStripLabel5
			// 
			this.toolStripLabel5.Name = "tslMonth";
			this.toolStripLabel5.Size = new Size(44, 46);
			this.toolStripLabel5.Text = "月份：";
			// 
			// cboState
			// 
			this.cboState.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboState.Items.AddRange(new object[] {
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
			this.cboState.Name = "tscbMonth";
			this.cboState.Size = new Size(135, 49);
			this.cboState.SelectedIndexChanged += new EventHandler(this.sd_status_Click);
			this.cboState.Click += new EventHandler(this.NoAction_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "tss2";
			this.toolStripSeparator2.Size = new Size(6, 49);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = Resources.New;
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "tsbNew";
			this.toolStripButton1.Size = new Size(60, 46);
			this.toolStripButton1.Text = "新增";
			this.toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton1.ToolTipText = "新增";
			this.toolStripButton1.Click += new EventHandler(this.tsbtn_addin_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "tss3";
			this.toolStripSeparator3.Size = new Size(6, 49);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = Resources.Copy;
			this.toolStripButton2.ImageTransparentColor = Color.Magenta;
			this.toolStripButton2.Name = "tsbCopy";
			this.toolStripButton2.Size = new Size(60, 46);
			this.toolStripButton2.Text = "复制";
			this.toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton2.Click += new EventHandler(this.CopyPlan_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "tss4";
			this.toolStripSeparator4.Size = new Size(6, 49);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.Image = Resources.Edit;
			this.toolStripButton4.ImageTransparentColor = Color.Magenta;
			this.toolStripButton4.Name = "tsbEdit";
			this.toolStripButton4.Size = new Size(60, 46);
			this.toolStripButton4.Text = "修改";
			this.toolStripButton4.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton4.Click += new EventHandler(this.kryButton7_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "tss5";
			this.toolStripSeparator5.Size = new Size(6, 49);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.Image = Resources.Delete;
			this.toolStripButton5.ImageTransparentColor = Color.Magenta;
			this.toolStripButton5.Name = "tsbDelete";
			this.toolStripButton5.Size = new Size(60, 46);
			this.toolStripButton5.Text = "删除";
			this.toolStripButton5.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton5.Click += new EventHandler(this.tsbtn_del_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "tss6";
			this.toolStripSeparator6.Size = new Size(6, 49);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.Image = Resources.Save;
			this.toolStripButton6.ImageTransparentColor = Color.Magenta;
			this.toolStripButton6.Name = "tsbSave";
			this.toolStripButton6.Size = new Size(60, 46);
			this.toolStripButton6.Text = "保存";
			this.toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton6.Click += new EventHandler(this.kryButton6_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "tss7";
			this.toolStripSeparator7.Size = new Size(6, 49);
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.Image = Resources.Cancel;
			this.toolStripButton9.ImageTransparentColor = Color.Magenta;
			this.toolStripButton9.Name = "tsbCancel";
			this.toolStripButton9.Size = new Size(60, 46);
			this.toolStripButton9.Text = "取消";
			this.toolStripButton9.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton9.Click += new EventHandler(this.kryButton2_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "tss8";
			this.toolStripSeparator8.Size = new Size(6, 49);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem9,
				this.toolStripMenuItem10});
			this.toolStripDropDownButton1.Image = Resources.Approve;
			this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripDropDownButton1.Name = "tsbApprove";
			this.toolStripDropDownButton1.Size = new Size(81, 46);
			this.toolStripDropDownButton1.Text = "审核";
			this.toolStripDropDownButton1.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripDropDownButton1.ToolTipText = "审核";
			this.toolStripDropDownButton1.Click += new EventHandler(this.NoAction2_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Image = Resources.Approve;
			this.toolStripMenuItem9.Name = "tsmiApprove";
			this.toolStripMenuItem9.Size = new Size(192, 32);
			this.toolStripMenuItem9.Text = "审核";
			this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem18红冲_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Image = Resources.Unapprove;
			this.toolStripMenuItem10.Name = "tsmiUnapprove";
			this.toolStripMenuItem10.Size = new Size(192, 32);
			this.toolStripMenuItem10.Text = "反审核";
			this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem18红冲_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "tss9";
			this.toolStripSeparator9.Size = new Size(6, 49);
			// 
			// toolStripButton10
			// 
			this.toolStripButton10.Image = Resources.View;
			this.toolStripButton10.ImageTransparentColor = Color.Magenta;
			this.toolStripButton10.Name = "tsbView";
			this.toolStripButton10.Size = new Size(60, 46);
			this.toolStripButton10.Text = "查看";
			this.toolStripButton10.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton10.Click += new EventHandler(this.kryButton5_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "tss10";
			this.toolStripSeparator10.Size = new Size(6, 49);
			// 
			// toolStripDropDownButton4
			// 
			this.toolStripDropDownButton4.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem15,
				this.toolStripMenuItem16,
				this.toolStripMenuItem17});
			this.toolStripDropDownButton4.Image = Resources.Status;
			this.toolStripDropDownButton4.ImageTransparentColor = Color.Magenta;
			this.toolStripDropDownButton4.Name = "tsddbStatus";
			this.toolStripDropDownButton4.Size = new Size(69, 46);
			this.toolStripDropDownButton4.Text = "状态";
			this.toolStripDropDownButton4.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Image = Resources.Settle;
			this.toolStripMenuItem15.Name = "tsmiSettle";
			this.toolStripMenuItem15.Size = new Size(192, 32);
			this.toolStripMenuItem15.Text = "结算";
			this.toolStripMenuItem15.Click += new EventHandler(this.kryButton3_Click);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Image = Resources.Execute;
			this.toolStripMenuItem16.Name = "tsmiExecute";
			this.toolStripMenuItem16.Size = new Size(192, 32);
			this.toolStripMenuItem16.Text = "执行";
			this.toolStripMenuItem16.Click += new EventHandler(this.ButtonApproved_Click);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.Image = Resources.Reset;
			this.toolStripMenuItem17.Name = "tsmiReset";
			this.toolStripMenuItem17.Size = new Size(192, 32);
			this.toolStripMenuItem17.Text = "重置";
			this.toolStripMenuItem17.Click += new EventHandler(this.ButtonAuth_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "tss11";
			this.toolStripSeparator11.Size = new Size(6, 49);
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem13,
				this.toolStripMenuItem14,
				this.toolStripMenuItem18,
				this.toolStripMenuItem19,
				this.toolStripMenuItem20,
				this.toolStripMenuItem21});
			this.toolStripDropDownButton3.Image = Resources.Print;
			this.toolStripDropDownButton3.ImageTransparentColor = Color.Magenta;
			this.toolStripDropDownButton3.Name = "tsddbnPrint";
			this.toolStripDropDownButton3.Size = new Size(69, 46);
			this.toolStripDropDownButton3.Text = "打印";
			this.toolStripDropDownButton3.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripDropDownButton3.Click += new EventHandler(this.timer1_Tick);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Image = Resources.PrintPreview;
			this.toolStripMenuItem13.Name = "tsmiPrintPreview";
			this.toolStripMenuItem13.Size = new Size(184, 22);
			this.toolStripMenuItem13.Text = "打印预览";
			this.toolStripMenuItem13.Click += new EventHandler(this.PrintPlan_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Image = Resources.Print;
			this.toolStripMenuItem14.Name = "tsmiPrint";
			this.toolStripMenuItem14.Size = new Size(184, 22);
			this.toolStripMenuItem14.Text = "打印计划";
			this.toolStripMenuItem14.Click += new EventHandler(this.ExportPlan_Click);
			// 
			// toolStripMenuItem18
			// 
			this.toolStripMenuItem18.Name = "tsmiPrintMaintainPlan";
			this.toolStripMenuItem18.Size = new Size(184, 22);
			this.toolStripMenuItem18.Text = "打印维修计划";
			this.toolStripMenuItem18.Click += new EventHandler(this.ButtonyemianFanKui_Click);
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Name = "tsmiPrintOilPlan";
			this.toolStripMenuItem19.Size = new Size(184, 22);
			this.toolStripMenuItem19.Text = "打印油料计划";
			this.toolStripMenuItem19.Click += new EventHandler(this.ButtonCaiGou_Click);
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.Name = "tsmiPrintDetail";
			this.toolStripMenuItem20.Size = new Size(184, 22);
			this.toolStripMenuItem20.Text = "打印明细";
			this.toolStripMenuItem20.Click += new EventHandler(this.toolStripMenuItem16_Click);
			// 
			// toolStripMenuItem21
			// 
			this.toolStripMenuItem21.Name = "tsmiPrintSummary";
			this.toolStripMenuItem21.Size = new Size(184, 22);
			this.toolStripMenuItem21.Text = "打印汇总";
			this.toolStripMenuItem21.Click += new EventHandler(this.toolStripMenuItem17_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "tss12";
			this.toolStripSeparator12.Size = new Size(6, 49);
			// 
			// toolStripButton11
			// 
			this.toolStripButton11.Image = Resources.Stat;
			this.toolStripButton11.ImageTransparentColor = Color.Magenta;
			this.toolStripButton11.Name = "tsbStat";
			this.toolStripButton11.Size = new Size(60, 46);
			this.toolStripButton11.Text = "统计";
			this.toolStripButton11.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton11.Click += new EventHandler(this.CreateLingYong_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "tss13";
			this.toolStripSeparator13.Size = new Size(6, 49);
			// 
			// toolStripButton12
			// 
			this.toolStripButton12.Image = Resources.Exit;
			this.toolStripButton12.ImageTransparentColor = Color.Magenta;
			this.toolStripButton12.Name = "tsbExit";
			this.toolStripButton12.Size = new Size(60, 46);
			this.toolStripButton12.Text = "退出";
			this.toolStripButton12.TextImageRelation = TextImageRelation.ImageAboveText;
			this.toolStripButton12.Click += new EventHandler(this.btnClose_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "tss14";
			this.toolStripSeparator14.Size = new Size(6, 49);
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem11,
				this.toolStripMenuItem12});
			this.toolStripDropDownButton2.Image = Resources.Excel;
			this.toolStripDropDownButton2.ImageTransparentColor = Color.Magenta;
			this.toolStripDropDownButton2.Name = "tsddbExcel";
			this.toolStripDropDownButton2.Size = new Size(69, 46);
			this.toolStripDropDownButton2.Text = "Excel";
			this.toolStripDropDownButton2.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Image = Resources.ImportExcel;
			this.toolStripMenuItem11.Name = "tsmiImportExcel";
			this.toolStripMenuItem11.Size = new Size(148, 22);
			this.toolStripMenuItem11.Text = "导入";
			this.toolStripMenuItem11.Click += new EventHandler(this.kryButton1_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Image = Resources.ExportExcel;
			this.toolStripMenuItem12.Name = "tsmiExportExcel";
			this.toolStripMenuItem12.Size = new Size(148, 22);
			this.toolStripMenuItem12.Text = "导出";
			this.toolStripMenuItem12.Click += new EventHandler(this.TogglePanel_Click);
			// 
			// splitContainerMain
			// 
			this.splitContainerMain.Dock = DockStyle.Fill;
			this.splitContainerMain.Location = new Point(0, 81);
			this.splitContainerMain.Name = "splitContainer1";
			this.splitContainerMain.Orientation = Orientation.Horizontal;
			// 
			// splitContainerMain.Panel1
			// 
			this.splitContainerMain.Panel1.Controls.Add(this.dgvPlan);
			this.splitContainerMain.Panel1.Controls.Add(this.toolStripPaging);
			// 
			// splitContainerMain.Panel2
			// 
			this.splitContainerMain.Panel2.Controls.Add(this.dgvPlanGoods);
			this.splitContainerMain.Size = new Size(1293, 446);
			this.splitContainerMain.SplitterDistance = 251;
			this.splitContainerMain.TabIndex = 4;
			// 
			// dgvPlan
			// 
			this.dgvPlan.BackgroundColor = SystemColors.Control;
			this.dgvPlan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPlan.Dock = DockStyle.Fill;
			this.dgvPlan.Location = new Point(0, 0);
			this.dgvPlan.Name = "dgvData";
			this.dgvPlan.RowTemplate.Height = 23;
			this.dgvPlan.Size = new Size(1293, 226);
			this.dgvPlan.TabIndex = 0;
			this.dgvPlan.CurrentCellChanged += new EventHandler(this.PlanGrid_SelectionChanged);
			this.dgvPlan.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvSearchRst_DataBindingComplete);
			this.dgvPlan.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.PlanGrid_RowStateChanged);
			this.dgvPlan.KeyDown += new KeyEventHandler(this.frmDanJuInfo_KeyDown);
			this.dgvPlan.MouseClick += new MouseEventHandler(this.dgvSearchRst_RowEnter);
			this.dgvPlan.MouseDoubleClick += new MouseEventHandler(this.dgvSearchRst_MouseDoubleClick);
			// 
			// toolStripPaging
			// 
			this.toolStripPaging.BackColor = Color.White;
			this.toolStripPaging.Dock = DockStyle.Bottom;
			this.toolStripPaging.Items.AddRange(new ToolStripItem[] {
				this.btnFirstPage,
				this.btnPrevPage,
				this.btnNextPage,
				this.btnLastPage,
				this.toolStripSeparator15,
				this.toolStripLabel6,
				this.txtCurrentPage,
				this.toolStripLabel7,
				this.txtPageCount,
				this.toolStripLabel8,
				this.toolStripTextBox3,
				this.toolStripButton7,
				this.toolStripSeparator16,
				this.lblRecordCount,
				this.toolStripButton8});
			this.toolStripPaging.Location = new Point(0, 226);
			this.toolStripPaging.Name = "tsPager";
			this.toolStripPaging.Size = new Size(1293, 25);
			this.toolStripPaging.TabIndex = 7;
			this.toolStripPaging.Text = "tsPager";
			// 
			// btnFirstPage
			// 
			this.btnFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnFirstPage.Image = ((Image)(resources.GetObject("tsbFirstPage.Image")));
			this.btnFirstPage.ImageTransparentColor = Color.Magenta;
			this.btnFirstPage.Name = "tsbFirstPage";
			this.btnFirstPage.Size = new Size(48, 22);
			this.btnFirstPage.Text = "首页";
			this.btnFirstPage.Click += new EventHandler(this.toolStripSplitButton3_ButtonClick);
			// 
			// btnPrevPage
			// 
			this.btnPrevPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnPrevPage.Image = ((Image)(resources.GetObject("tsbPrevPage.Image")));
			this.btnPrevPage.ImageTransparentColor = Color.Magenta;
			this.btnPrevPage.Name = "tsbPrevPage";
			this.btnPrevPage.Size = new Size(48, 22);
			this.btnPrevPage.Text = "上一页";
			this.btnPrevPage.Click += new EventHandler(this.toolStripSplitButton4_ButtonClick);
			// 
			// btnNextPage
			// 
			this.btnNextPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnNextPage.Image = ((Image)(resources.GetObject("tsbNextPage.Image")));
			this.btnNextPage.ImageTransparentColor = Color.Magenta;
			this.btnNextPage.Name = "tsbNextPage";
			this.btnNextPage.Size = new Size(48, 22);
			this.btnNextPage.Text = "下一页";
			this.btnNextPage.Click += new EventHandler(this.toolStripSplitButton2_ButtonClick);
			// 
			// btnLastPage
			// 
			this.btnLastPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnLastPage.Image = ((Image)(resources.GetObject("tsbLastPage.Image")));
			this.btnLastPage.ImageTransparentColor = Color.Magenta;
			this.btnLastPage.Name = "tsbLastPage";
			this.btnLastPage.Size = new Size(60, 22);
			this.btnLastPage.Text = "末页";
			this.btnLastPage.Click += new EventHandler(this.toolStripSplitButton7_ButtonClick);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "tss15";
			this.toolStripSeparator15.Size = new Size(6, 25);
			// 
			// toolStripLabel6
			// 
			this.toolStripLabel6.Name = "tslPage";
			this.toolStripLabel6.Size = new Size(44, 22);
			this.toolStripLabel6.Text = "当前页";
			// 
			// txtCurrentPage
			// 
			this.txtCurrentPage.BackColor = Color.White;
			this.txtCurrentPage.Font = new Font("宋体", 9F);
			this.txtCurrentPage.Name = "tstbPageIndex";
			this.txtCurrentPage.ReadOnly = true;
			this.txtCurrentPage.Size = new Size(50, 25);
			// 
			// toolStripLabel7
			// 
			this.toolStripLabel7.Name = "tslSlash";
			this.toolStripLabel7.Size = new Size(13, 22);
			this.toolStripLabel7.Text = "/";
			// 
			// txtPageCount
			// 
			this.txtPageCount.BackColor = Color.White;
			this.txtPageCount.Font = new Font("宋体", 9F);
			this.txtPageCount.Name = "tstbPageCount";
			this.txtPageCount.ReadOnly = true;
			this.txtPageCount.Size = new Size(50, 25);
			// 
			// toolStripLabel8
			// 
			this.toolStripLabel8.Name = "tslGoto";
			this.toolStripLabel8.Size = new Size(20, 22);
			this.toolStripLabel8.Text = "页";
			// 
			// toolStripTextBox3
			// 
			this.toolStripTextBox3.Font = new Font("微软雅黑", 9F);
			this.toolStripTextBox3.Name = "tstbGotoPage";
			this.toolStripTextBox3.Size = new Size(100, 25);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripButton7.Image = ((Image)(resources.GetObject("tsbGoPage.Image")));
			this.toolStripButton7.ImageTransparentColor = Color.Magenta;
			this.toolStripButton7.Name = "tsbGoPage";
			this.toolStripButton7.Size = new Size(36, 22);
			this.toolStripButton7.Text = "跳转";
			this.toolStripButton7.Click += new EventHandler(this.JumpPage_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "tss16";
			this.toolStripSeparator16.Size = new Size(6, 25);
			// 
			// lblRecordCount
			// 
			this.lblRecordCount.Name = "tslRecordInfo";
			this.lblRecordCount.Size = new Size(0, 22);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.Alignment = ToolStripItemAlignment.Right;
			this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Image = Resources.Exit;
			this.toolStripButton8.ImageTransparentColor = Color.Magenta;
			this.toolStripButton8.Name = "tsbExitSmall";
			this.toolStripButton8.Size = new Size(23, 22);
			this.toolStripButton8.Text = "退出";
			this.toolStripButton8.Click += new EventHandler(this.btnClose_Click);
			// 
			// dgvPlanGoods
			// 
			this.dgvPlanGoods.BackgroundColor = SystemColors.Control;
			this.dgvPlanGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPlanGoods.Dock = DockStyle.Fill;
			this.dgvPlanGoods.Location = new Point(0, 0);
			this.dgvPlanGoods.Name = "dgvDetail";
			this.dgvPlanGoods.RowTemplate.Height = 23;
			this.dgvPlanGoods.Size = new Size(1293, 191);
			this.dgvPlanGoods.TabIndex = 0;
			this.dgvPlanGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvDanJuGood_DataBindingComplete);
			this.dgvPlanGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.DetailGrid_RowStateChanged);
			// 
			// contextMenuPlan
			// 
			this.contextMenuPlan.Items.AddRange(new ToolStripItem[] {
				this.toolStripMenuItem1,
				this.toolStripMenuItem2,
				this.toolStripMenuItem3,
				this.toolStripMenuItem4,
				this.toolStripMenuItem5,
				this.toolStripMenuItem6,
				this.toolStripMenuItem7,
				this.toolStripMenuItem8});
			this.contextMenuPlan.Name = "cmsData";
			this.contextMenuPlan.Size = new Size(137, 180);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Image = Resources.New;
			this.toolStripMenuItem1.Name = "cmsiNew";
			this.toolStripMenuItem1.Size = new Size(136, 22);
			this.toolStripMenuItem1.Text = "新增";
			this.toolStripMenuItem1.Click += new EventHandler(this.tsbtn_addin_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = Resources.Edit;
			this.toolStripMenuItem2.Name = "cmsiEdit";
			this.toolStripMenuItem2.Size = new Size(136, 22);
			this.toolStripMenuItem2.Text = "修改";
			this.toolStripMenuItem2.Click += new EventHandler(this.kryButton7_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Image = Resources.Delete;
			this.toolStripMenuItem3.Name = "cmsiDelete";
			this.toolStripMenuItem3.Size = new Size(136, 22);
			this.toolStripMenuItem3.Text = "删除";
			this.toolStripMenuItem3.Click += new EventHandler(this.tsbtn_del_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Image = Resources.Cancel;
			this.toolStripMenuItem4.Name = "cmsiCancel";
			this.toolStripMenuItem4.Size = new Size(136, 22);
			this.toolStripMenuItem4.Text = "取消";
			this.toolStripMenuItem4.Click += new EventHandler(this.kryButton2_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Image = Resources.View;
			this.toolStripMenuItem5.Name = "cmsiView";
			this.toolStripMenuItem5.Size = new Size(136, 22);
			this.toolStripMenuItem5.Text = "查看";
			this.toolStripMenuItem5.Click += new EventHandler(this.kryButton5_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Image = Resources.Approve;
			this.toolStripMenuItem6.Name = "cmsiApprove";
			this.toolStripMenuItem6.Size = new Size(136, 22);
			this.toolStripMenuItem6.Text = "审核";
			this.toolStripMenuItem6.Click += new EventHandler(this.NoAction2_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Image = Resources.Settle;
			this.toolStripMenuItem7.Name = "cmsiSettle";
			this.toolStripMenuItem7.Size = new Size(136, 22);
			this.toolStripMenuItem7.Text = "结算";
			this.toolStripMenuItem7.Click += new EventHandler(this.kryButton3_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Image = Resources.Run;
			this.toolStripMenuItem8.Name = "cmsiExecute";
			this.toolStripMenuItem8.Size = new Size(136, 22);
			this.toolStripMenuItem8.Text = "执行";
			this.toolStripMenuItem8.Click += new EventHandler(this.ButtonApproved_Click);
			// 
			// toolStripSearch
			// 
			this.toolStripSearch.BackColor = Color.White;
			this.toolStripSearch.ImageScalingSize = new Size(25, 25);
			this.toolStripSearch.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel1,
				this.toolStripTextBox1,
				this.toolStripSeparator17,
				this.toolStripLabel2,
				this.toolStripLabel3,
				this.toolStripSeparator18,
				this.toolStripLabel4,
				this.toolStripTextBox2,
				this.toolStripSeparator19,
				this.toolStripComboBox1,
				this.toolStripButton3});
			this.toolStripSearch.Location = new Point(0, 49);
			this.toolStripSearch.Name = "tsQuery";
			this.toolStripSearch.Size = new Size(1293, 32);
			this.toolStripSearch.TabIndex = 5;
			this.toolStripSearch.Text = "tsQuery";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "tslCode";
			this.toolStripLabel1.Size = new Size(44, 29);
			this.toolStripLabel1.Text = "编码：";
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.Font = new Font("宋体", 9F);
			this.toolStripTextBox1.MaxLength = 32;
			this.toolStripTextBox1.Name = "tstbCode";
			this.toolStripTextBox1.Size = new Size(100, 32);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "tss17";
			this.toolStripSeparator17.Size = new Size(6, 32);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "tslCount";
			this.toolStripLabel2.Size = new Size(80, 29);
			this.toolStripLabel2.Text = "记录数：";
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "tslCountValue";
			this.toolStripLabel3.Size = new Size(20, 29);
			this.toolStripLabel3.Text = "0";
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "tss18";
			this.toolStripSeparator18.Size = new Size(6, 32);
			// 
			// toolStripLabel4
			// 
			this.toolStripLabel4.Name = "tslName";
			this.toolStripLabel4.Size = new Size(44, 29);
			this.toolStripLabel4.Text = "名称：";
			// 
			// toolStripTextBox2
			// 
			this.toolStripTextBox2.Font = new Font("宋体", 9F);
			this.toolStripTextBox2.MaxLength = 20;
			this.toolStripTextBox2.Name = "tstbName";
			this.toolStripTextBox2.Size = new Size(100, 32);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "tss19";
			this.toolStripSeparator19.Size = new Size(6, 32);
			// 
			// toolStripComboBox1
			// 
			this.toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripComboBox1.Items.AddRange(new object[] {
				"全部",
				"编码",
				"名称"});
			this.toolStripComboBox1.MaxLength = 20;
			this.toolStripComboBox1.Name = "tscbField";
			this.toolStripComboBox1.Size = new Size(121, 32);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = Resources.Query;
			this.toolStripButton3.ImageTransparentColor = Color.Magenta;
			this.toolStripButton3.Name = "tsbQuery";
			this.toolStripButton3.Size = new Size(85, 29);
			this.toolStripButton3.Text = "查询";
			this.toolStripButton3.ToolTipText = "按条件查询";
			this.toolStripButton3.Click += new EventHandler(this.tsbtn_search1_Click);
			// 
			// frmPlanManage
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(1293, 527);
			this.Controls.Add(this.splitContainerMain);
			this.Controls.Add(this.toolStripSearch);
			this.Controls.Add(this.toolStripMain);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmPlanManage";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "计划管理";
			this.Load += new EventHandler(this.frmPlanManage_Load);
			this.toolStripMain.ResumeLayout(false);
			this.toolStripMain.PerformLayout();
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel1.PerformLayout();
			this.splitContainerMain.Panel2.ResumeLayout(false);
			((ISupportInitialize)(this.splitContainerMain)).EndInit();
			this.splitContainerMain.ResumeLayout(false);
			((ISupportInitialize)(this.dgvPlan)).EndInit();
			this.toolStripPaging.ResumeLayout(false);
			this.toolStripPaging.PerformLayout();
			((ISupportInitialize)(this.dgvPlanGoods)).EndInit();
			this.contextMenuPlan.ResumeLayout(false);
			this.toolStripSearch.ResumeLayout(false);
			this.toolStripSearch.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
