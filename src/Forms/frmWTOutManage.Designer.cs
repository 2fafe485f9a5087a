namespace JXC.Forms
{
    partial class frmWTOutManage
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWTOutManage));
            this.toolStrip_Top = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripCombo_WareHouses = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton_Add = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_AddRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AddTuihuo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButton_MemoInput = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Report = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_DanJuView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_ShowKczkInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_CancelShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_ShenHe = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_Delete = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_FjShow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_ShowDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton_FiexButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuItem_DataGridFill = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DataGridDisplayedCells = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_Main = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButton_FirstPage = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_PrePage = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_NextPage = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_LastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBox_CurrPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBox_PageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBox_MoveToPage = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButton_MoveToPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.Label_AllPageAndRecord = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_EditPrice = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ShowDetail2 = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewGoods = new System.Windows.Forms.DataGridView();
            this.dataGridViewSrcGood = new System.Windows.Forms.DataGridView();
            this.toolStrip_SearchTop = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel_Danhao = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBox_SearchName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator_SearchName = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_Date = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel_To = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator_SearchDate = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_Supply = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripTextBox_SearchSupply = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator_SearchSupply = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCombo_SearchKeyType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton_Search = new System.Windows.Forms.ToolStripButton();
            this.tabControlColor1 = new ZenraTor.TabControlColor();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.toolStrip_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Main)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSrcGood)).BeginInit();
            this.toolStrip_SearchTop.SuspendLayout();
            this.tabControlColor1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip_Top
            // 
            this.toolStrip_Top.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip_Top.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripCombo_WareHouses,
            this.toolStripSeparator1,
            this.toolStripButton_Refresh,
            this.toolStripSeparator3,
            this.toolStripDropDownButton_Add,
            this.toolStripSeparator2,
            this.ToolStripButton_MemoInput,
            this.toolStripSeparator12,
            this.toolStripButton_Report,
            this.toolStripSeparator10,
            this.toolStripButton_DanJuView,
            this.toolStripSeparator9,
            this.toolStripButton_ShowKczkInfo,
            this.toolStripSeparator7,
            this.toolStripButton_CancelShenHe,
            this.toolStripSeparator_ShenHe,
            this.ToolStripButton_Delete,
            this.toolStripSeparator_Delete,
            this.toolStripButton_FjShow,
            this.toolStripSeparator11,
            this.toolStripButton_ShowDetail,
            this.toolStripSeparator13,
            this.toolStripDropDownButton_FiexButton});
            this.toolStrip_Top.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_Top.Name = "toolStrip_Top";
            this.toolStrip_Top.Size = new System.Drawing.Size(931, 49);
            this.toolStrip_Top.Stretch = true;
            this.toolStrip_Top.TabIndex = 3;
            this.toolStrip_Top.Text = "toolStrip_Top";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 46);
            this.toolStripLabel1.Text = "仓库：";
            // 
            // toolStripCombo_WareHouses
            // 
            this.toolStripCombo_WareHouses.Name = "toolStripCombo_WareHouses";
            this.toolStripCombo_WareHouses.Size = new System.Drawing.Size(121, 49);
            this.toolStripCombo_WareHouses.ToolTipText = "选择仓库后需要简单的单击[刷新]按钮";
            this.toolStripCombo_WareHouses.SelectedIndexChanged += new System.EventHandler(this.toolStripCombo_ckno_SelectedIndexChanged);
            this.toolStripCombo_WareHouses.Click += new System.EventHandler(this.toolStripCombo_WareHouses_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton_Refresh
            // 
            this.toolStripButton_Refresh.Image = global::JXC.Properties.Resources.Refresh;
            this.toolStripButton_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton_Refresh.Text = "刷新";
            this.toolStripButton_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Refresh.ToolTipText = "刷新";
            this.toolStripButton_Refresh.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton_Add
            // 
            this.toolStripDropDownButton_Add.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_AddRuku,
            this.toolStripMenuItem_AddTuihuo});
            this.toolStripDropDownButton_Add.Image = global::JXC.Properties.Resources.Add;
            this.toolStripDropDownButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_Add.Name = "toolStripDropDownButton_Add";
            this.toolStripDropDownButton_Add.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton_Add.Text = "新建";
            this.toolStripDropDownButton_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton_Add.Click += new System.EventHandler(this.toolStripDropDownButton_Add_Click);
            // 
            // toolStripMenuItem_AddRuku
            // 
            this.toolStripMenuItem_AddRuku.Image = global::JXC.Properties.Resources.Add;
            this.toolStripMenuItem_AddRuku.Name = "toolStripMenuItem_AddRuku";
            this.toolStripMenuItem_AddRuku.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_AddRuku.Text = ((int) 104526).ToString();
            this.toolStripMenuItem_AddRuku.Click += new System.EventHandler(this.toolStripMenuItem_AddRuku_Click);
            // 
            // toolStripMenuItem_AddTuihuo
            // 
            this.toolStripMenuItem_AddTuihuo.Name = "toolStripMenuItem_AddTuihuo";
            this.toolStripMenuItem_AddTuihuo.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem_AddTuihuo.Text = ((int) 104590).ToString();
            this.toolStripMenuItem_AddTuihuo.Click += new System.EventHandler(this.toolStripMenuItem_AddTuihuo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // ToolStripButton_MemoInput
            // 
            this.ToolStripButton_MemoInput.Image = global::JXC.Properties.Resources.Memo;
            this.ToolStripButton_MemoInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_MemoInput.Name = "ToolStripButton_MemoInput";
            this.ToolStripButton_MemoInput.Size = new System.Drawing.Size(60, 46);
            this.ToolStripButton_MemoInput.Text = "备注";
            this.ToolStripButton_MemoInput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButton_MemoInput.Click += new System.EventHandler(this.ToolStripButton_MemoInput_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton_Report
            // 
            this.toolStripButton_Report.Image = global::JXC.Properties.Resources.Report;
            this.toolStripButton_Report.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Report.Name = "toolStripButton_Report";
            this.toolStripButton_Report.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton_Report.Text = "企业";
            this.toolStripButton_Report.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Report.Click += new System.EventHandler(this.toolStripButton_Report_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton_DanJuView
            // 
            this.toolStripButton_DanJuView.Image = global::JXC.Properties.Resources.DanJuView;
            this.toolStripButton_DanJuView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_DanJuView.Name = "toolStripButton_DanJuView";
            this.toolStripButton_DanJuView.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton_DanJuView.Text = "双模版";
            this.toolStripButton_DanJuView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_DanJuView.Click += new System.EventHandler(this.toolStripButton_DanJuView_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton_ShowKczkInfo
            // 
            this.toolStripButton_ShowKczkInfo.Image = global::JXC.Properties.Resources.KunCun;
            this.toolStripButton_ShowKczkInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ShowKczkInfo.Name = "toolStripButton_ShowKczkInfo";
            this.toolStripButton_ShowKczkInfo.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton_ShowKczkInfo.Text = "库存";
            this.toolStripButton_ShowKczkInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_ShowKczkInfo.Click += new System.EventHandler(this.toolStripButton_ShowKczkInfo_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton_CancelShenHe
            // 
            this.toolStripButton_CancelShenHe.Image = global::JXC.Properties.Resources.CancelShenHe;
            this.toolStripButton_CancelShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CancelShenHe.Name = "toolStripButton_CancelShenHe";
            this.toolStripButton_CancelShenHe.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton_CancelShenHe.Text = "审批";
            this.toolStripButton_CancelShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_CancelShenHe.Click += new System.EventHandler(this.toolStripButton_CancelShenHe_Click);
            // 
            // toolStripSeparator_ShenHe
            // 
            this.toolStripSeparator_ShenHe.Name = "toolStripSeparator_ShenHe";
            this.toolStripSeparator_ShenHe.Size = new System.Drawing.Size(6, 49);
            // 
            // ToolStripButton_Delete
            // 
            this.ToolStripButton_Delete.Image = global::JXC.Properties.Resources.Delete;
            this.ToolStripButton_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_Delete.Name = "ToolStripButton_Delete";
            this.ToolStripButton_Delete.Size = new System.Drawing.Size(60, 46);
            this.ToolStripButton_Delete.Text = "删除";
            this.ToolStripButton_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButton_Delete.Click += new System.EventHandler(this.ToolStripButton_Delete_Click);
            // 
            // toolStripSeparator_Delete
            // 
            this.toolStripSeparator_Delete.Name = "toolStripSeparator_Delete";
            this.toolStripSeparator_Delete.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton_FjShow
            // 
            this.toolStripButton_FjShow.Image = global::JXC.Properties.Resources.Attach;
            this.toolStripButton_FjShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FjShow.Name = "toolStripButton_FjShow";
            this.toolStripButton_FjShow.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton_FjShow.Text = "附件";
            this.toolStripButton_FjShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_FjShow.Click += new System.EventHandler(this.toolStripButton_FjShow_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton_ShowDetail
            // 
            this.toolStripButton_ShowDetail.Image = global::JXC.Properties.Resources.Detail;
            this.toolStripButton_ShowDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ShowDetail.Name = "toolStripButton_ShowDetail";
            this.toolStripButton_ShowDetail.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton_ShowDetail.Text = "详细";
            this.toolStripButton_ShowDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_ShowDetail.Click += new System.EventHandler(this.toolStripButton_ShowDetail_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton_FiexButton
            // 
            this.toolStripDropDownButton_FiexButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_DataGridFill,
            this.ToolStripMenuItem_DataGridDisplayedCells});
            this.toolStripDropDownButton_FiexButton.Image = global::JXC.Properties.Resources.GridSet;
            this.toolStripDropDownButton_FiexButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_FiexButton.Name = "toolStripDropDownButton_FiexButton";
            this.toolStripDropDownButton_FiexButton.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton_FiexButton.Text = "表格展开";
            this.toolStripDropDownButton_FiexButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolStripMenuItem_DataGridFill
            // 
            this.ToolStripMenuItem_DataGridFill.Image = global::JXC.Properties.Resources.GridFill;
            this.ToolStripMenuItem_DataGridFill.Name = "ToolStripMenuItem_DataGridFill";
            this.ToolStripMenuItem_DataGridFill.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_DataGridFill.Text = "尽量填满列宽(&K)";
            this.ToolStripMenuItem_DataGridFill.Click += new System.EventHandler(this.ToolStripMenuItem_DataGridFill_Click);
            // 
            // ToolStripMenuItem_DataGridDisplayedCells
            // 
            this.ToolStripMenuItem_DataGridDisplayedCells.Image = global::JXC.Properties.Resources.GridDisplayedCells;
            this.ToolStripMenuItem_DataGridDisplayedCells.Name = "ToolStripMenuItem_DataGridDisplayedCells";
            this.ToolStripMenuItem_DataGridDisplayedCells.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_DataGridDisplayedCells.Text = "尽量紧凑列宽(&T)";
            this.ToolStripMenuItem_DataGridDisplayedCells.Click += new System.EventHandler(this.ToolStripMenuItem_DataGridDisplayedCells_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 81);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_Main);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControlColor1);
            this.splitContainer1.Size = new System.Drawing.Size(931, 433);
            this.splitContainer1.SplitterDistance = 235;
            this.splitContainer1.TabIndex = 4;
            // 
            // dataGridView_Main
            // 
            this.dataGridView_Main.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Main.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Main.Name = "dataGridView_Main";
            this.dataGridView_Main.RowTemplate.Height = 23;
            this.dataGridView_Main.Size = new System.Drawing.Size(931, 210);
            this.dataGridView_Main.TabIndex = 0;
            this.dataGridView_Main.CurrentCellChanged += new System.EventHandler(this.dataGridView_Main_CurrentCellChanged);
            this.dataGridView_Main.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_Main_DataBindingComplete);
            this.dataGridView_Main.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView_Main_RowStateChanged);
            this.dataGridView_Main.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataGridView_Test_KeyDown);
            this.dataGridView_Main.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_Main_MouseClick);
            this.dataGridView_Main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_Main_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton_FirstPage,
            this.ToolStripButton_PrePage,
            this.ToolStripButton_NextPage,
            this.ToolStripButton_LastPage,
            this.toolStripSeparator4,
            this.toolStripLabel2,
            this.ToolStripTextBox_CurrPage,
            this.toolStripLabel3,
            this.ToolStripTextBox_PageCount,
            this.toolStripLabel4,
            this.ToolStripTextBox_MoveToPage,
            this.ToolStripButton_MoveToPage,
            this.toolStripSeparator5,
            this.Label_AllPageAndRecord,
            this.toolStripButton_EditPrice,
            this.toolStripButton_ShowDetail2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 210);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(931, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ToolStripButton_FirstPage
            // 
            this.ToolStripButton_FirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton_FirstPage.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_FirstPage.Image")));
            this.ToolStripButton_FirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_FirstPage.Name = "ToolStripButton_FirstPage";
            this.ToolStripButton_FirstPage.Size = new System.Drawing.Size(48, 22);
            this.ToolStripButton_FirstPage.Text = "第一页";
            this.ToolStripButton_FirstPage.Click += new System.EventHandler(this.ToolStripButton_FirstPage_Click);
            // 
            // ToolStripButton_PrePage
            // 
            this.ToolStripButton_PrePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton_PrePage.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_PrePage.Image")));
            this.ToolStripButton_PrePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_PrePage.Name = "ToolStripButton_PrePage";
            this.ToolStripButton_PrePage.Size = new System.Drawing.Size(48, 22);
            this.ToolStripButton_PrePage.Text = "上一页";
            this.ToolStripButton_PrePage.Click += new System.EventHandler(this.ToolStripButton_PrePage_Click);
            // 
            // ToolStripButton_NextPage
            // 
            this.ToolStripButton_NextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton_NextPage.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_NextPage.Image")));
            this.ToolStripButton_NextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_NextPage.Name = "ToolStripButton_NextPage";
            this.ToolStripButton_NextPage.Size = new System.Drawing.Size(48, 22);
            this.ToolStripButton_NextPage.Text = "下一页";
            this.ToolStripButton_NextPage.Click += new System.EventHandler(this.ToolStripButton_NextPage_Click);
            // 
            // ToolStripButton_LastPage
            // 
            this.ToolStripButton_LastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton_LastPage.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_LastPage.Image")));
            this.ToolStripButton_LastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_LastPage.Name = "ToolStripButton_LastPage";
            this.ToolStripButton_LastPage.Size = new System.Drawing.Size(60, 22);
            this.ToolStripButton_LastPage.Text = "最后一页";
            this.ToolStripButton_LastPage.Click += new System.EventHandler(this.ToolStripButton_LastPage_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel2.Text = "当前第";
            // 
            // ToolStripTextBox_CurrPage
            // 
            this.ToolStripTextBox_CurrPage.BackColor = System.Drawing.Color.White;
            this.ToolStripTextBox_CurrPage.Font = new System.Drawing.Font("华文彩云", 9F);
            this.ToolStripTextBox_CurrPage.Name = "ToolStripTextBox_CurrPage";
            this.ToolStripTextBox_CurrPage.ReadOnly = true;
            this.ToolStripTextBox_CurrPage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel3.Text = "/";
            // 
            // ToolStripTextBox_PageCount
            // 
            this.ToolStripTextBox_PageCount.BackColor = System.Drawing.Color.White;
            this.ToolStripTextBox_PageCount.Font = new System.Drawing.Font("华文彩云", 9F);
            this.ToolStripTextBox_PageCount.Name = "ToolStripTextBox_PageCount";
            this.ToolStripTextBox_PageCount.ReadOnly = true;
            this.ToolStripTextBox_PageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel4.Text = "页";
            // 
            // ToolStripTextBox_MoveToPage
            // 
            this.ToolStripTextBox_MoveToPage.Font = new System.Drawing.Font(((int) 78046).ToString(), 9F);
            this.ToolStripTextBox_MoveToPage.Name = "ToolStripTextBox_MoveToPage";
            this.ToolStripTextBox_MoveToPage.Size = new System.Drawing.Size(100, 25);
            // 
            // ToolStripButton_MoveToPage
            // 
            this.ToolStripButton_MoveToPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton_MoveToPage.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton_MoveToPage.Image")));
            this.ToolStripButton_MoveToPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton_MoveToPage.Name = "ToolStripButton_MoveToPage";
            this.ToolStripButton_MoveToPage.Size = new System.Drawing.Size(36, 22);
            this.ToolStripButton_MoveToPage.Text = "跳转";
            this.ToolStripButton_MoveToPage.Click += new System.EventHandler(this.ToolStripButton_MoveToPage_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // Label_AllPageAndRecord
            // 
            this.Label_AllPageAndRecord.Name = "Label_AllPageAndRecord";
            this.Label_AllPageAndRecord.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripButton_EditPrice
            // 
            this.toolStripButton_EditPrice.Image = global::JXC.Properties.Resources.EditPrice;
            this.toolStripButton_EditPrice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_EditPrice.Name = "toolStripButton_EditPrice";
            this.toolStripButton_EditPrice.Size = new System.Drawing.Size(88, 22);
            this.toolStripButton_EditPrice.Text = ((int) 104644).ToString();
            this.toolStripButton_EditPrice.Click += new System.EventHandler(this.toolStripButton_EditPrice_Click);
            // 
            // toolStripButton_ShowDetail2
            // 
            this.toolStripButton_ShowDetail2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton_ShowDetail2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ShowDetail2.Image = global::JXC.Properties.Resources.Detail;
            this.toolStripButton_ShowDetail2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ShowDetail2.Name = "toolStripButton_ShowDetail2";
            this.toolStripButton_ShowDetail2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_ShowDetail2.Text = "详细";
            this.toolStripButton_ShowDetail2.Click += new System.EventHandler(this.toolStripButton_ShowDetail_Click);
            // 
            // dataGridViewGoods
            // 
            this.dataGridViewGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGoods.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewGoods.Name = "dataGridViewGoods";
            this.dataGridViewGoods.RowTemplate.Height = 23;
            this.dataGridViewGoods.Size = new System.Drawing.Size(444, 141);
            this.dataGridViewGoods.TabIndex = 0;
            // 
            // dataGridViewSrcGood
            // 
            this.dataGridViewSrcGood.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewSrcGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSrcGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSrcGood.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewSrcGood.Name = "dataGridViewSrcGood";
            this.dataGridViewSrcGood.RowTemplate.Height = 23;
            this.dataGridViewSrcGood.Size = new System.Drawing.Size(923, 166);
            this.dataGridViewSrcGood.TabIndex = 0;
            this.dataGridViewSrcGood.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewSrcGood_DataBindingComplete);
            this.dataGridViewSrcGood.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewSrcGood_RowStateChanged);
            // 
            // toolStrip_SearchTop
            // 
            this.toolStrip_SearchTop.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip_SearchTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel_Danhao,
            this.ToolStripTextBox_SearchName,
            this.toolStripSeparator_SearchName,
            this.toolStripLabel_Date,
            this.toolStripLabel_To,
            this.toolStripSeparator_SearchDate,
            this.toolStripLabel_Supply,
            this.ToolStripTextBox_SearchSupply,
            this.toolStripSeparator_SearchSupply,
            this.toolStripCombo_SearchKeyType,
            this.toolStripButton_Search});
            this.toolStrip_SearchTop.Location = new System.Drawing.Point(0, 49);
            this.toolStrip_SearchTop.Name = "toolStrip_SearchTop";
            this.toolStrip_SearchTop.Size = new System.Drawing.Size(931, 32);
            this.toolStrip_SearchTop.TabIndex = 6;
            this.toolStrip_SearchTop.Text = "toolStrip_SearchTop";
            // 
            // toolStripLabel_Danhao
            // 
            this.toolStripLabel_Danhao.Name = "toolStripLabel_Danhao";
            this.toolStripLabel_Danhao.Size = new System.Drawing.Size(44, 29);
            this.toolStripLabel_Danhao.Text = ((int) 78382).ToString();
            // 
            // ToolStripTextBox_SearchName
            // 
            this.ToolStripTextBox_SearchName.Font = new System.Drawing.Font("华文彩云", 9F);
            this.ToolStripTextBox_SearchName.MaxLength = 32;
            this.ToolStripTextBox_SearchName.Name = "ToolStripTextBox_SearchName";
            this.ToolStripTextBox_SearchName.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator_SearchName
            // 
            this.toolStripSeparator_SearchName.Name = "toolStripSeparator_SearchName";
            this.toolStripSeparator_SearchName.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabel_Date
            // 
            this.toolStripLabel_Date.Name = "toolStripLabel_Date";
            this.toolStripLabel_Date.Size = new System.Drawing.Size(80, 29);
            this.toolStripLabel_Date.Text = ((int) 83058).ToString();
            // 
            // toolStripLabel_To
            // 
            this.toolStripLabel_To.Name = "toolStripLabel_To";
            this.toolStripLabel_To.Size = new System.Drawing.Size(20, 29);
            this.toolStripLabel_To.Text = ((int) 78498).ToString();
            // 
            // toolStripSeparator_SearchDate
            // 
            this.toolStripSeparator_SearchDate.Name = "toolStripSeparator_SearchDate";
            this.toolStripSeparator_SearchDate.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabel_Supply
            // 
            this.toolStripLabel_Supply.Name = "toolStripLabel_Supply";
            this.toolStripLabel_Supply.Size = new System.Drawing.Size(44, 29);
            this.toolStripLabel_Supply.Text = ((int) 72444).ToString();
            // 
            // ToolStripTextBox_SearchSupply
            // 
            this.ToolStripTextBox_SearchSupply.Font = new System.Drawing.Font("华文彩云", 9F);
            this.ToolStripTextBox_SearchSupply.MaxLength = 20;
            this.ToolStripTextBox_SearchSupply.Name = "ToolStripTextBox_SearchSupply";
            this.ToolStripTextBox_SearchSupply.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator_SearchSupply
            // 
            this.toolStripSeparator_SearchSupply.Name = "toolStripSeparator_SearchSupply";
            this.toolStripSeparator_SearchSupply.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripCombo_SearchKeyType
            // 
            this.toolStripCombo_SearchKeyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripCombo_SearchKeyType.Items.AddRange(new object[] {
            "单号",
            "日期",
            "供应商名称"});
            this.toolStripCombo_SearchKeyType.MaxLength = 32;
            this.toolStripCombo_SearchKeyType.Name = "toolStripCombo_SearchKeyType";
            this.toolStripCombo_SearchKeyType.Size = new System.Drawing.Size(121, 32);
            // 
            // toolStripButton_Search
            // 
            this.toolStripButton_Search.Image = global::JXC.Properties.Resources.Search;
            this.toolStripButton_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Search.Name = "toolStripButton_Search";
            this.toolStripButton_Search.Size = new System.Drawing.Size(85, 29);
            this.toolStripButton_Search.Text = "搜索";
            this.toolStripButton_Search.ToolTipText = ((int) 78670).ToString();
            this.toolStripButton_Search.Click += new System.EventHandler(this.toolStripButton_Search_Click);
            // 
            // tabControlColor1
            // 
            this.tabControlColor1.Controls.Add(this.tabPage1);
            this.tabControlColor1.Controls.Add(this.tabPage2);
            this.tabControlColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlColor1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControlColor1.Location = new System.Drawing.Point(0, 0);
            this.tabControlColor1.Name = "tabControlColor1";
            this.tabControlColor1.Padding = new System.Drawing.Point(6, 0);
            this.tabControlColor1.SelectedIndex = 0;
            this.tabControlColor1.Size = new System.Drawing.Size(931, 194);
            this.tabControlColor1.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControlColor1.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(230)))));
            this.tabControlColor1.TabIndex = 3;
            this.tabControlColor1.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControlColor1.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControlColor1.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewGoods);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(444, 141);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "数据详单";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewSrcGood);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(923, 166);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "送货明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // frmWTOutManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(931, 514);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip_SearchTop);
            this.Controls.Add(this.toolStrip_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWTOutManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出库管理";
            this.Load += new System.EventHandler(this.frmWTOutManage_Load);
            this.toolStrip_Top.ResumeLayout(false);
            this.toolStrip_Top.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Main)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSrcGood)).EndInit();
            this.toolStrip_SearchTop.ResumeLayout(false);
            this.toolStrip_SearchTop.PerformLayout();
            this.tabControlColor1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
