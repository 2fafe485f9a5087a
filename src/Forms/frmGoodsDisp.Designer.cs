using System;

namespace JXC.Forms
{
	public partial class frmGoodsDisp : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		///<summary>
		///Required method for Designer support - do not modify
		///the contents of this method with the code editor.
		///</summary>
		// This layout belongs to another form (its controls and handlers, e.g. frmSuppliers_Load, exist nowhere in frmGoodsDisp);
		// frmGoodsDisp is laid out by InitializeComponent in frmGoodsDisp.Layout.cs.
		private void InitializeComponentForeign()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsDisp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tl9 = new System.Windows.Forms.ToolStrip();
            this._ToolStripButton_1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_2 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_0 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_5 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmHead = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBody = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVouch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Label1 = new System.Windows.Forms.ToolStripLabel();
            this.textFind = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.Label2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbField = new System.Windows.Forms.ToolStripComboBox();
            this.cmbOperate = new System.Windows.Forms.ToolStripComboBox();
            this._ToolStripButton_6 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_7 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_8 = new System.Windows.Forms.ToolStripDropDownButton();
            this.Setting1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Setting2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_9 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_10 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_17 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_94 = new System.Windows.Forms.ToolStripButton();
            this._ToolStripButton_96 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.BordGroup = new System.Windows.Forms.GroupBox();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvSubName_Parent = new System.Windows.Forms.TreeView();
            this.ImageList2 = new System.Windows.Forms.ImageList(this.components);
            this.TlsTree = new System.Windows.Forms.ToolStrip();
            this._ToolStripButton_23 = new System.Windows.Forms.ToolStripButton();
            this.Tree_ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_24 = new System.Windows.Forms.ToolStripButton();
            this.Tree_ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_25 = new System.Windows.Forms.ToolStripButton();
            this.Tree_ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_26 = new System.Windows.Forms.ToolStripButton();
            this.Tree_ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_27 = new System.Windows.Forms.ToolStripButton();
            this.Tree_ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_28 = new System.Windows.Forms.ToolStripButton();
            this.Tree_ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButton_30 = new System.Windows.Forms.ToolStripButton();
            this.dgvPar_List = new System.Windows.Forms.DataGridView();
            this.tlsData = new System.Windows.Forms.ToolStrip();
            this._ToolStripButton_39 = new System.Windows.Forms.ToolStripButton();
            this._ToolStripButton_95 = new System.Windows.Forms.ToolStripButton();
            this._ToolStripButton_32 = new System.Windows.Forms.ToolStripButton();
            this._ToolStripButton_31 = new System.Windows.Forms.ToolStripButton();
            this.DG_ToolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.dgLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.dgLabel4 = new System.Windows.Forms.ToolStripTextBox();
            this.dgLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.dgLabel6 = new System.Windows.Forms.ToolStripTextBox();
            this.dgLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.dgSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgLabel7 = new System.Windows.Forms.ToolStripTextBox();
            this._ToolStripButton_38 = new System.Windows.Forms.ToolStripButton();
            this.dgLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tl9.SuspendLayout();
            this.BordGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.TlsTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPar_List)).BeginInit();
            this.tlsData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tl9
            // 
            this.tl9.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.tl9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripButton_1,
            this.ToolStripSeparator12,
            this._ToolStripButton_2,
            this.ToolStripSeparator1,
            this._ToolStripButton_0,
            this.ToolStripSeparator2,
            this._ToolStripButton_5,
            this.ToolStripSeparator4,
            this.toolPrint,
            this.ToolStripSeparator3,
            this._ToolStripButton_3,
            this.ToolStripSeparator6,
            this._ToolStripButton_4,
            this.ToolStripSeparator5,
            this.Label1,
            this.textFind,
            this.ToolStripSeparator7,
            this.Label2,
            this.cmbField,
            this.cmbOperate,
            this._ToolStripButton_6,
            this.ToolStripSeparator8,
            this._ToolStripButton_7,
            this.ToolStripSeparator13,
            this._ToolStripButton_8,
            this.ToolStripSeparator14,
            this._ToolStripButton_9,
            this.ToolStripSeparator9,
            this._ToolStripButton_10,
            this.ToolStripSeparator10,
            this._ToolStripButton_17,
            this.ToolStripSeparator36,
            this._ToolStripButton_94,
            this._ToolStripButton_96,
            this.ToolStripSeparator15});
            this.tl9.Location = new System.Drawing.Point(0, 0);
            this.tl9.Name = "tl9";
            this.tl9.Size = new System.Drawing.Size(1232, 49);
            this.tl9.TabIndex = 2;
            this.tl9.Text = "tl9";
            // 
            // _ToolStripButton_1
            // 
            this._ToolStripButton_1.Image = global::JXC.Properties.Resources.send_user;
            this._ToolStripButton_1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_1.Name = "_ToolStripButton_1";
            this._ToolStripButton_1.Size = new System.Drawing.Size(36, 46);
            this._ToolStripButton_1.Text = "增加产品";
            this._ToolStripButton_1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this._ToolStripButton_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_1.Click += new System.EventHandler(this.TlbAppend_Click);
            // 
            // ToolStripSeparator12
            // 
            this.ToolStripSeparator12.Name = "ToolStripSeparator12";
            this.ToolStripSeparator12.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_2
            // 
            this._ToolStripButton_2.Image = global::JXC.Properties.Resources.Admin_Properties;
            this._ToolStripButton_2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_2.Name = "_ToolStripButton_2";
            this._ToolStripButton_2.Size = new System.Drawing.Size(36, 46);
            this._ToolStripButton_2.Text = "编辑产品";
            this._ToolStripButton_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_2.Click += new System.EventHandler(this.TlbUpdate_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_0
            // 
            this._ToolStripButton_0.Image = global::JXC.Properties.Resources.User_delete;
            this._ToolStripButton_0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_0.Name = "_ToolStripButton_0";
            this._ToolStripButton_0.Size = new System.Drawing.Size(36, 46);
            this._ToolStripButton_0.Text = "删除产品";
            this._ToolStripButton_0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_0.Click += new System.EventHandler(this.TlbRemove1_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_5
            // 
            this._ToolStripButton_5.Image = global::JXC.Properties.Resources.Goods_Management;
            this._ToolStripButton_5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_5.Name = "_ToolStripButton_5";
            this._ToolStripButton_5.Size = new System.Drawing.Size(36, 46);
            this._ToolStripButton_5.Text = "概念管理";
            this._ToolStripButton_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_5.ToolTipText = "概念管理";
            this._ToolStripButton_5.Click += new System.EventHandler(this.TlbGoodsType_Click);
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // toolPrint
            // 
            this.toolPrint.Image = global::JXC.Properties.Resources.General_MFP_Printer_Enterprise_icon;
            this.toolPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(60, 46);
            this.toolPrint.Text = "报表打印";
            this.toolPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolPrint.Click += new System.EventHandler(this.tlbPrint_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_3
            // 
            this._ToolStripButton_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHead,
            this.tsmBody,
            this.tsmDetail,
            this.tsmTotal});
            this._ToolStripButton_3.Image = global::JXC.Properties.Resources.Printer;
            this._ToolStripButton_3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_3.Name = "_ToolStripButton_3";
            this._ToolStripButton_3.Size = new System.Drawing.Size(75, 46);
            this._ToolStripButton_3.Text = "账套打印";
            this._ToolStripButton_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_3.Click += new System.EventHandler(this.tlbPrintMenu_Click);
            // 
            // tsmHead
            // 
            this.tsmHead.Image = global::JXC.Properties.Resources.General_MFP_Printer_Enterprise_icon;
            this.tsmHead.Name = "tsmHead";
            this.tsmHead.Size = new System.Drawing.Size(202, 22);
            this.tsmHead.Text = "账套前4列";
            this.tsmHead.Click += new System.EventHandler(this.tsmHead_Click);
            // 
            // tsmBody
            // 
            this.tsmBody.Image = global::JXC.Properties.Resources.Printer;
            this.tsmBody.Name = "tsmBody";
            this.tsmBody.Size = new System.Drawing.Size(202, 22);
            this.tsmBody.Text = "账套中间3列";
            this.tsmBody.Click += new System.EventHandler(this.tsmBody_Click);
            // 
            // tsmDetail
            // 
            this.tsmDetail.Image = global::JXC.Properties.Resources.Printer;
            this.tsmDetail.Name = "tsmDetail";
            this.tsmDetail.Size = new System.Drawing.Size(202, 22);
            this.tsmDetail.Text = "账套中间3列*单价";
            this.tsmDetail.Click += new System.EventHandler(this.tsmDetail_Click);
            // 
            // tsmTotal
            // 
            this.tsmTotal.Image = global::JXC.Properties.Resources.printStock;
            this.tsmTotal.Name = "tsmTotal";
            this.tsmTotal.Size = new System.Drawing.Size(202, 22);
            this.tsmTotal.Text = "账套中间3列*合计";
            this.tsmTotal.Click += new System.EventHandler(this.tsmTotal_Click);
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_4
            // 
            this._ToolStripButton_4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReport,
            this.tsmBill,
            this.tsmVouch});
            this._ToolStripButton_4.Image = global::JXC.Properties.Resources.Shopping_bag_icon;
            this._ToolStripButton_4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_4.Name = "_ToolStripButton_4";
            this._ToolStripButton_4.Size = new System.Drawing.Size(69, 46);
            this._ToolStripButton_4.Text = "库存查询";
            this._ToolStripButton_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_4.Click += new System.EventHandler(this.tlbStock_Click);
            // 
            // tsmReport
            // 
            this.tsmReport.Image = global::JXC.Properties.Resources.Shopping_bag_icon;
            this.tsmReport.Name = "tsmReport";
            this.tsmReport.Size = new System.Drawing.Size(124, 22);
            this.tsmReport.Text = "Excel报表";
            this.tsmReport.Click += new System.EventHandler(this.tsmReport_Click);
            // 
            // tsmBill
            // 
            this.tsmBill.Image = global::JXC.Properties.Resources.Process_accept_icon;
            this.tsmBill.Name = "tsmBill";
            this.tsmBill.Size = new System.Drawing.Size(124, 22);
            this.tsmBill.Text = "单据查询";
            this.tsmBill.Click += new System.EventHandler(this.tsmBill_Click);
            // 
            // tsmVouch
            // 
            this.tsmVouch.Image = global::JXC.Properties.Resources.Process_completed_icon2;
            this.tsmVouch.Name = "tsmVouch";
            this.tsmVouch.Size = new System.Drawing.Size(124, 22);
            this.tsmVouch.Text = "凭证查询";
            this.tsmVouch.Click += new System.EventHandler(this.tsmVouch_Click);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // Label1
            // 
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(56, 46);
            this.Label1.Text = "关键词：";
            // 
            // textFind
            // 
            this.textFind.Font = new System.Drawing.Font("宋体", 9F);
            this.textFind.MaxLength = 32;
            this.textFind.Name = "textFind";
            this.textFind.Size = new System.Drawing.Size(80, 49);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // Label2
            // 
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(68, 46);
            this.Label2.Text = "过滤器：";
            // 
            // cmbField
            // 
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(85, 49);
            // 
            // cmbOperate
            // 
            this.cmbOperate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperate.Items.AddRange(new object[] {
            "高于...",
            "低于...",
            "等于...",
            "大于或等于...",
            "小于或等于...",
            "从...到...",
            "匹配表达式",
            "介于列表"});
            this.cmbOperate.Name = "cmbOperate";
            this.cmbOperate.Size = new System.Drawing.Size(85, 49);
            // 
            // _ToolStripButton_6
            // 
            this._ToolStripButton_6.Image = global::JXC.Properties.Resources.funnel_preferences;
            this._ToolStripButton_6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_6.Name = "_ToolStripButton_6";
            this._ToolStripButton_6.Size = new System.Drawing.Size(36, 46);
            this._ToolStripButton_6.Text = "过滤";
            this._ToolStripButton_6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_6.Click += new System.EventHandler(this.TlbFilter_Click);
            // 
            // ToolStripSeparator8
            // 
            this.ToolStripSeparator8.Name = "ToolStripSeparator8";
            this.ToolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_7
            // 
            this._ToolStripButton_7.Image = global::JXC.Properties.Resources.Check_icon;
            this._ToolStripButton_7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_7.Name = "_ToolStripButton_7";
            this._ToolStripButton_7.Size = new System.Drawing.Size(60, 46);
            this._ToolStripButton_7.Text = "筛选匹配";
            this._ToolStripButton_7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_7.Click += new System.EventHandler(this.TlbFind_Click);
            // 
            // ToolStripSeparator13
            // 
            this.ToolStripSeparator13.Name = "ToolStripSeparator13";
            this.ToolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_8
            // 
            this._ToolStripButton_8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Setting1,
            this.Setting2});
            this._ToolStripButton_8.Image = global::JXC.Properties.Resources.Setting_Tools_icon;
            this._ToolStripButton_8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_8.Name = "_ToolStripButton_8";
            this._ToolStripButton_8.Size = new System.Drawing.Size(69, 46);
            this._ToolStripButton_8.Text = "账套种类";
            this._ToolStripButton_8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_8.Click += new System.EventHandler(this.tlbSetting_Click);
            // 
            // Setting1
            // 
            this.Setting1.Image = global::JXC.Properties.Resources.Setting_Tools_icon;
            this.Setting1.Name = "Setting1";
            this.Setting1.Size = new System.Drawing.Size(223, 22);
            this.Setting1.Text = "1-4列账套";
            this.Setting1.Click += new System.EventHandler(this.Setting1_Click);
            // 
            // Setting2
            // 
            this.Setting2.Image = global::JXC.Properties.Resources.Setting_Maintenance_icon;
            this.Setting2.Name = "Setting2";
            this.Setting2.Size = new System.Drawing.Size(223, 22);
            this.Setting2.Text = "4-7列+单价账套";
            this.Setting2.Click += new System.EventHandler(this.Setting2_Click);
            // 
            // ToolStripSeparator14
            // 
            this.ToolStripSeparator14.Name = "ToolStripSeparator14";
            this.ToolStripSeparator14.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_9
            // 
            this._ToolStripButton_9.Image = global::JXC.Properties.Resources.Book_delete_icon;
            this._ToolStripButton_9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_9.Name = "_ToolStripButton_9";
            this._ToolStripButton_9.Size = new System.Drawing.Size(60, 46);
            this._ToolStripButton_9.Text = "删除账套";
            this._ToolStripButton_9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_9.Click += new System.EventHandler(this.TlbRemove2_Click);
            // 
            // ToolStripSeparator9
            // 
            this.ToolStripSeparator9.Name = "ToolStripSeparator9";
            this.ToolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_10
            // 
            this._ToolStripButton_10.Image = global::JXC.Properties.Resources.datebase;
            this._ToolStripButton_10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_10.Name = "_ToolStripButton_10";
            this._ToolStripButton_10.Size = new System.Drawing.Size(60, 46);
            this._ToolStripButton_10.Text = "数据库";
            this._ToolStripButton_10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_10.Click += new System.EventHandler(this.tlbDataSource_Click);
            // 
            // ToolStripSeparator10
            // 
            this.ToolStripSeparator10.Name = "ToolStripSeparator10";
            this.ToolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_17
            // 
            this._ToolStripButton_17.Image = global::JXC.Properties.Resources.Folder_Wallpaper_icon;
            this._ToolStripButton_17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_17.Name = "_ToolStripButton_17";
            this._ToolStripButton_17.Size = new System.Drawing.Size(60, 46);
            this._ToolStripButton_17.Text = "修改样式";
            this._ToolStripButton_17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_17.Click += new System.EventHandler(this.CommandButtonDgv_Theme_Click);
            // 
            // ToolStripSeparator36
            // 
            this.ToolStripSeparator36.Name = "ToolStripSeparator36";
            this.ToolStripSeparator36.Size = new System.Drawing.Size(6, 49);
            // 
            // _ToolStripButton_94
            // 
            this._ToolStripButton_94.Image = global::JXC.Properties.Resources.Folder_explore_icon;
            this._ToolStripButton_94.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_94.Name = "_ToolStripButton_94";
            this._ToolStripButton_94.Size = new System.Drawing.Size(60, 46);
            this._ToolStripButton_94.Text = "数据存盘";
            this._ToolStripButton_94.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_94.Click += new System.EventHandler(this.CommandButtonDgv_Save_Click);
            // 
            // _ToolStripButton_96
            // 
            this._ToolStripButton_96.Image = global::JXC.Properties.Resources.Folder_Open_icon;
            this._ToolStripButton_96.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_96.Name = "_ToolStripButton_96";
            this._ToolStripButton_96.Size = new System.Drawing.Size(60, 46);
            this._ToolStripButton_96.Text = "数据载入";
            this._ToolStripButton_96.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this._ToolStripButton_96.Visible = false;
            this._ToolStripButton_96.Click += new System.EventHandler(this.CommandButtonDgv_Load_Click);
            // 
            // ToolStripSeparator15
            // 
            this.ToolStripSeparator15.Name = "ToolStripSeparator15";
            this.ToolStripSeparator15.Size = new System.Drawing.Size(6, 49);
            this.ToolStripSeparator15.Visible = false;
            // 
            // BordGroup
            // 
            this.BordGroup.Controls.Add(this.SplitContainer1);
            this.BordGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BordGroup.Location = new System.Drawing.Point(0, 49);
            this.BordGroup.Name = "BordGroup";
            this.BordGroup.Size = new System.Drawing.Size(1232, 450);
            this.BordGroup.TabIndex = 3;
            this.BordGroup.TabStop = false;
            this.BordGroup.Text = "账套信息";
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.Location = new System.Drawing.Point(3, 17);
            this.SplitContainer1.Name = "SplitContainer1";
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.tvSubName_Parent);
            this.SplitContainer1.Panel1.Controls.Add(this.TlsTree);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.dgvPar_List);
            this.SplitContainer1.Panel2.Controls.Add(this.tlsData);
            this.SplitContainer1.Size = new System.Drawing.Size(1226, 430);
            this.SplitContainer1.SplitterDistance = 218;
            this.SplitContainer1.TabIndex = 7;
            // 
            // tvSubName_Parent
            // 
            this.tvSubName_Parent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSubName_Parent.ImageIndex = 0;
            this.tvSubName_Parent.ImageList = this.ImageList2;
            this.tvSubName_Parent.ItemHeight = 20;
            this.tvSubName_Parent.Location = new System.Drawing.Point(0, 25);
            this.tvSubName_Parent.Name = "tvSubName_Parent";
            this.tvSubName_Parent.SelectedImageIndex = 0;
            this.tvSubName_Parent.Size = new System.Drawing.Size(218, 405);
            this.tvSubName_Parent.TabIndex = 1;
            this.tvSubName_Parent.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvSubName_ItemDrag_Parent);
            this.tvSubName_Parent.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSubName_AfterSelect_Parent);
            this.tvSubName_Parent.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvSubName_DragDrop_Parent);
            this.tvSubName_Parent.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvSubName_DragEnter_Parent);
            // 
            // ImageList2
            // 
            this.ImageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList2.ImageStream")));
            this.ImageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList2.Images.SetKeyName(0, "UserGroup");
            // 
            // TlsTree
            // 
            this.TlsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripButton_23,
            this.Tree_ToolStripSeparator1,
            this._ToolStripButton_24,
            this.Tree_ToolStripSeparator2,
            this._ToolStripButton_25,
            this.Tree_ToolStripSeparator3,
            this._ToolStripButton_26,
            this.Tree_ToolStripSeparator10,
            this._ToolStripButton_27,
            this.Tree_ToolStripSeparator11,
            this._ToolStripButton_28,
            this.Tree_ToolStripSeparator12,
            this._ToolStripButton_30});
            this.TlsTree.Location = new System.Drawing.Point(0, 0);
            this.TlsTree.Name = "TlsTree";
            this.TlsTree.Size = new System.Drawing.Size(218, 25);
            this.TlsTree.TabIndex = 2;
            this.TlsTree.Text = "TlsTree";
            // 
            // _ToolStripButton_23
            // 
            this._ToolStripButton_23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton_23.Image = global::JXC.Properties.Resources.send_user;
            this._ToolStripButton_23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_23.Name = "_ToolStripButton_23";
            this._ToolStripButton_23.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButton_23.Text = "点击添加状态账套";
            this._ToolStripButton_23.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this._ToolStripButton_23.Click += new System.EventHandler(this.TlbAppendR_Click);
            // 
            // Tree_ToolStripSeparator1
            // 
            this.Tree_ToolStripSeparator1.Name = "Tree_ToolStripSeparator1";
            this.Tree_ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // _ToolStripButton_24
            // 
            this._ToolStripButton_24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton_24.Image = global::JXC.Properties.Resources.Admin_Properties;
            this._ToolStripButton_24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_24.Name = "_ToolStripButton_24";
            this._ToolStripButton_24.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButton_24.Text = "编辑账套";
            this._ToolStripButton_24.Click += new System.EventHandler(this.TlbUpdateR_Click);
            // 
            // Tree_ToolStripSeparator2
            // 
            this.Tree_ToolStripSeparator2.Name = "Tree_ToolStripSeparator2";
            this.Tree_ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // _ToolStripButton_25
            // 
            this._ToolStripButton_25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton_25.Image = global::JXC.Properties.Resources.User_delete;
            this._ToolStripButton_25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_25.Name = "_ToolStripButton_25";
            this._ToolStripButton_25.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButton_25.Text = "删除账套";
            this._ToolStripButton_25.Click += new System.EventHandler(this.TlbRemove2_Click);
            // 
            // Tree_ToolStripSeparator3
            // 
            this.Tree_ToolStripSeparator3.Name = "Tree_ToolStripSeparator3";
            this.Tree_ToolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // _ToolStripButton_26
            // 
            this._ToolStripButton_26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton_26.Image = global::JXC.Properties.Resources.Folder_Wallpaper_icon;
            this._ToolStripButton_26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_26.Name = "_ToolStripButton_26";
            this._ToolStripButton_26.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButton_26.Text = "修改皮肤";
            this._ToolStripButton_26.ToolTipText = "修改皮肤";
            this._ToolStripButton_26.Click += new System.EventHandler(this.CommandButtonTree_Skin_Click);
            // 
            // Tree_ToolStripSeparator10
            // 
            this.Tree_ToolStripSeparator10.Name = "Tree_ToolStripSeparator10";
            this.Tree_ToolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // _ToolStripButton_27
            // 
            this._ToolStripButton_27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton_27.Image = global::JXC.Properties.Resources.Folder_explore_icon;
            this._ToolStripButton_27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_27.Name = "_ToolStripButton_27";
            this._ToolStripButton_27.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButton_27.Text = "数据存盘";
            this._ToolStripButton_27.Click += new System.EventHandler(this.CommandButtonTree_Save_Click);
            // 
            // Tree_ToolStripSeparator11
            // 
            this.Tree_ToolStripSeparator11.Name = "Tree_ToolStripSeparator11";
            this.Tree_ToolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // _ToolStripButton_28
            // 
            this._ToolStripButton_28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton_28.Image = global::JXC.Properties.Resources.Folder_Open_icon;
            this._ToolStripButton_28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_28.Name = "_ToolStripButton_28";
            this._ToolStripButton_28.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButton_28.Text = "数据载入";
            this._ToolStripButton_28.Click += new System.EventHandler(this.CommandButtonTree_Load_Click);
            // 
            // Tree_ToolStripSeparator12
            // 
            this.Tree_ToolStripSeparator12.Name = "Tree_ToolStripSeparator12";
            this.Tree_ToolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // _ToolStripButton_30
            // 
            this._ToolStripButton_30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton_30.Image = global::JXC.Properties.Resources.Hide_DrawingRegion_icon;
            this._ToolStripButton_30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_30.Name = "_ToolStripButton_30";
            this._ToolStripButton_30.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButton_30.Text = "删除产品";
            this._ToolStripButton_30.Click += new System.EventHandler(this.TlbRemove1_Click);
            // 
            // dgvPar_List
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgvPar_List.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPar_List.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPar_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPar_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPar_List.Location = new System.Drawing.Point(0, 0);
            this.dgvPar_List.Name = "dgvPar_List";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dgvPar_List.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPar_List.RowTemplate.Height = 23;
            this.dgvPar_List.Size = new System.Drawing.Size(1004, 405);
            this.dgvPar_List.TabIndex = 0;
            this.dgvPar_List.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvPar_List_DataBindingComplete);
            this.dgvPar_List.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvPar_List_RowStateChanged);
            this.dgvPar_List.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPar_List_KeyDown);
            this.dgvPar_List.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvPar_List_MouseDoubleClick);
            // 
            // tlsData
            // 
            this.tlsData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlsData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripButton_39,
            this._ToolStripButton_95,
            this._ToolStripButton_32,
            this._ToolStripButton_31,
            this.DG_ToolStripSeparator42,
            this.dgLabel3,
            this.dgLabel4,
            this.dgLabel5,
            this.dgLabel6,
            this.dgLabel8,
            this.dgSeparator1,
            this.dgLabel7,
            this._ToolStripButton_38,
            this.dgLabel1});
            this.tlsData.Location = new System.Drawing.Point(0, 405);
            this.tlsData.Name = "tlsData";
            this.tlsData.Size = new System.Drawing.Size(1004, 25);
            this.tlsData.TabIndex = 6;
            this.tlsData.Text = "tlsData";
            // 
            // _ToolStripButton_39
            // 
            this._ToolStripButton_39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._ToolStripButton_39.Image = ((System.Drawing.Image)(resources.GetObject("_ToolStripButton_39.Image")));
            this._ToolStripButton_39.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_39.Name = "_ToolStripButton_39";
            this._ToolStripButton_39.Size = new System.Drawing.Size(48, 22);
            this._ToolStripButton_39.Text = "确定";
            this._ToolStripButton_39.Click += new System.EventHandler(this.cmdDataOk_Click);
            // 
            // _ToolStripButton_95
            // 
            this._ToolStripButton_95.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._ToolStripButton_95.Image = ((System.Drawing.Image)(resources.GetObject("_ToolStripButton_95.Image")));
            this._ToolStripButton_95.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_95.Name = "_ToolStripButton_95";
            this._ToolStripButton_95.Size = new System.Drawing.Size(48, 22);
            this._ToolStripButton_95.Text = "插入";
            this._ToolStripButton_95.Click += new System.EventHandler(this.cmdDataInsert_Click);
            // 
            // _ToolStripButton_32
            // 
            this._ToolStripButton_32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._ToolStripButton_32.Image = ((System.Drawing.Image)(resources.GetObject("_ToolStripButton_32.Image")));
            this._ToolStripButton_32.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_32.Name = "_ToolStripButton_32";
            this._ToolStripButton_32.Size = new System.Drawing.Size(48, 22);
            this._ToolStripButton_32.Text = "删除";
            this._ToolStripButton_32.Click += new System.EventHandler(this.cmdDataDel_Click);
            // 
            // _ToolStripButton_31
            // 
            this._ToolStripButton_31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._ToolStripButton_31.Image = ((System.Drawing.Image)(resources.GetObject("_ToolStripButton_31.Image")));
            this._ToolStripButton_31.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_31.Name = "_ToolStripButton_31";
            this._ToolStripButton_31.Size = new System.Drawing.Size(60, 22);
            this._ToolStripButton_31.Text = "取消修改";
            this._ToolStripButton_31.Click += new System.EventHandler(this.cmdDataCancel_Click);
            // 
            // DG_ToolStripSeparator42
            // 
            this.DG_ToolStripSeparator42.Name = "DG_ToolStripSeparator42";
            this.DG_ToolStripSeparator42.Size = new System.Drawing.Size(6, 25);
            // 
            // dgLabel3
            // 
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(44, 22);
            this.dgLabel3.Text = "总重：";
            // 
            // dgLabel4
            // 
            this.dgLabel4.BackColor = System.Drawing.Color.White;
            this.dgLabel4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgLabel4.Name = "dgLabel4";
            this.dgLabel4.ReadOnly = true;
            this.dgLabel4.Size = new System.Drawing.Size(50, 25);
            // 
            // dgLabel5
            // 
            this.dgLabel5.Name = "dgLabel5";
            this.dgLabel5.Size = new System.Drawing.Size(13, 22);
            this.dgLabel5.Text = "Q";
            // 
            // dgLabel6
            // 
            this.dgLabel6.BackColor = System.Drawing.Color.White;
            this.dgLabel6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgLabel6.Name = "dgLabel6";
            this.dgLabel6.ReadOnly = true;
            this.dgLabel6.Size = new System.Drawing.Size(50, 25);
            // 
            // dgLabel8
            // 
            this.dgLabel8.Name = "dgLabel8";
            this.dgLabel8.Size = new System.Drawing.Size(20, 22);
            this.dgLabel8.Text = "条)";
            // 
            // dgSeparator1
            // 
            this.dgSeparator1.Name = "dgSeparator1";
            this.dgSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // dgLabel7
            // 
            this.dgLabel7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dgLabel7.Name = "dgLabel7";
            this.dgLabel7.Size = new System.Drawing.Size(100, 25);
            // 
            // _ToolStripButton_38
            // 
            this._ToolStripButton_38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._ToolStripButton_38.Image = ((System.Drawing.Image)(resources.GetObject("_ToolStripButton_38.Image")));
            this._ToolStripButton_38.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton_38.Name = "_ToolStripButton_38";
            this._ToolStripButton_38.Size = new System.Drawing.Size(36, 22);
            this._ToolStripButton_38.Text = "刷新";
            this._ToolStripButton_38.Click += new System.EventHandler(this.cmdDataCount_Click);
            // 
            // dgLabel1
            // 
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // frmGoodsDisp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1232, 499);
            this.Controls.Add(this.BordGroup);
            this.Controls.Add(this.tl9);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsDisp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点拆单-销售-进销存管理系统(样例软件-微信号demo0001为你答疑解惑)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSuppliers_FormClosing);
            this.Load += new System.EventHandler(this.frmSuppliers_Load);
            this.tl9.ResumeLayout(false);
            this.tl9.PerformLayout();
            this.BordGroup.ResumeLayout(false);
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            this.SplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.TlsTree.ResumeLayout(false);
            this.TlsTree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPar_List)).EndInit();
            this.tlsData.ResumeLayout(false);
            this.tlsData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
