using com.PelraVo.Common;

namespace JXC.Forms
{
    partial class frmPreRukuManage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreRukuManage));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelType = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCreateRuku = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonViewMatchFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemColumnFill = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemColumnDisplayed = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.dataGridViewMain = new System.Windows.Forms.DataGridView();
            this.toolStripPage = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrev = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelCurrentPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabelSlash = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabelJump = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxJump = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonJump = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonViewFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDetail2 = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewDetail = new System.Windows.Forms.DataGridView();
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRukuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSearch = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelDateFrom = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelDateTo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelCode = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxCode = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).BeginInit();
            this.toolStripPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetail)).BeginInit();
            this.contextMenuStripMain.SuspendLayout();
            this.toolStripSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelType,
            this.toolStripComboBoxType,
            this.toolStripLabelStatus,
            this.toolStripComboBoxStatus,
            this.toolStripButtonRefresh,
            this.toolStripSeparator1,
            this.toolStripButtonAdd,
            this.toolStripSeparator2,
            this.toolStripButtonEdit,
            this.toolStripSeparator3,
            this.toolStripButtonDelete,
            this.toolStripSeparator4,
            this.toolStripButtonCopy,
            this.toolStripSeparator5,
            this.toolStripButtonPrint,
            this.toolStripSeparator6,
            this.toolStripButtonCheck,
            this.toolStripSeparator7,
            this.toolStripButtonCreateRuku,
            this.toolStripSeparator8,
            this.toolStripButtonViewMatchFile,
            this.toolStripSeparator9,
            this.toolStripButtonDetail,
            this.toolStripSeparator10,
            this.toolStripDropDownButtonColumn});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1167, 49);
            this.toolStripMain.Stretch = true;
            this.toolStripMain.TabIndex = 3;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // toolStripLabelType
            // 
            this.toolStripLabelType.Name = "toolStripLabelType";
            this.toolStripLabelType.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabelType.Text = "单据类型：";
            // 
            // toolStripComboBoxType
            // 
            this.toolStripComboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxType.Items.AddRange(new object[] {
            TConst.MenuPreRukuInput,
            TConst.MenuPreSRukuInput});
            this.toolStripComboBoxType.Name = "toolStripComboBoxType";
            this.toolStripComboBoxType.Size = new System.Drawing.Size(121, 49);
            this.toolStripComboBoxType.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxType_SelectedIndexChanged);
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabelStatus.Text = "单据状态：";
            // 
            // toolStripComboBoxStatus
            // 
            this.toolStripComboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxStatus.Items.AddRange(new object[] {
            "全部",
            "未审核",
            "已审核",
            "已转入库"});
            this.toolStripComboBoxStatus.Name = "toolStripComboBoxStatus";
            this.toolStripComboBoxStatus.Size = new System.Drawing.Size(121, 49);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.Image = global::JXC.Properties.Resources.refresh;
            this.toolStripButtonRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonRefresh.Text = "刷新";
            this.toolStripButtonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRefresh.ToolTipText = "刷新";
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.Image = global::JXC.Properties.Resources.add;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonAdd.Text = "新增";
            this.toolStripButtonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Image = global::JXC.Properties.Resources.edit;
            this.toolStripButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            this.toolStripButtonEdit.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonEdit.Text = "修改";
            this.toolStripButtonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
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
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.Image = global::JXC.Properties.Resources.copy;
            this.toolStripButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonCopy.Text = "复制";
            this.toolStripButtonCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCopy.Click += new System.EventHandler(this.toolStripButtonCopy_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Image = global::JXC.Properties.Resources.print;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonPrint.Text = "打印";
            this.toolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonCheck
            // 
            this.toolStripButtonCheck.Image = global::JXC.Properties.Resources.check;
            this.toolStripButtonCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCheck.Name = "toolStripButtonCheck";
            this.toolStripButtonCheck.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonCheck.Text = "审核";
            this.toolStripButtonCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCheck.Click += new System.EventHandler(this.toolStripButtonCheck_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonCreateRuku
            // 
            this.toolStripButtonCreateRuku.Image = global::JXC.Properties.Resources.createRuku;
            this.toolStripButtonCreateRuku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCreateRuku.Name = "toolStripButtonCreateRuku";
            this.toolStripButtonCreateRuku.Size = new System.Drawing.Size(72, 46);
            this.toolStripButtonCreateRuku.Text = "转入库单";
            this.toolStripButtonCreateRuku.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCreateRuku.Click += new System.EventHandler(this.toolStripButtonCreateRuku_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonViewMatchFile
            // 
            this.toolStripButtonViewMatchFile.Image = global::JXC.Properties.Resources.fileView;
            this.toolStripButtonViewMatchFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonViewMatchFile.Name = "toolStripButtonViewMatchFile";
            this.toolStripButtonViewMatchFile.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonViewMatchFile.Text = "查看文件";
            this.toolStripButtonViewMatchFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonViewMatchFile.Click += new System.EventHandler(this.toolStripButtonViewMatchFile_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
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
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButtonColumn
            // 
            this.toolStripDropDownButtonColumn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemColumnFill,
            this.toolStripMenuItemColumnDisplayed});
            this.toolStripDropDownButtonColumn.Image = global::JXC.Properties.Resources.column;
            this.toolStripDropDownButtonColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonColumn.Name = "toolStripDropDownButtonColumn";
            this.toolStripDropDownButtonColumn.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButtonColumn.Text = "列宽";
            this.toolStripDropDownButtonColumn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItemColumnFill
            // 
            this.toolStripMenuItemColumnFill.Image = global::JXC.Properties.Resources.columnFill;
            this.toolStripMenuItemColumnFill.Name = "toolStripMenuItemColumnFill";
            this.toolStripMenuItemColumnFill.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemColumnFill.Text = "填充显示";
            this.toolStripMenuItemColumnFill.Click += new System.EventHandler(this.toolStripMenuItemColumnFill_Click);
            // 
            // toolStripMenuItemColumnDisplayed
            // 
            this.toolStripMenuItemColumnDisplayed.Image = global::JXC.Properties.Resources.columnDisplayed;
            this.toolStripMenuItemColumnDisplayed.Name = "toolStripMenuItemColumnDisplayed";
            this.toolStripMenuItemColumnDisplayed.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemColumnDisplayed.Text = "自动列宽";
            this.toolStripMenuItemColumnDisplayed.Click += new System.EventHandler(this.toolStripMenuItemColumnDisplayed_Click);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 81);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.dataGridViewMain);
            this.splitContainerMain.Panel1.Controls.Add(this.toolStripPage);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.dataGridViewDetail);
            this.splitContainerMain.Size = new System.Drawing.Size(1167, 446);
            this.splitContainerMain.SplitterDistance = 252;
            this.splitContainerMain.TabIndex = 4;
            // 
            // dataGridViewMain
            // 
            this.dataGridViewMain.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMain.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMain.Name = "dataGridViewMain";
            this.dataGridViewMain.RowTemplate.Height = 23;
            this.dataGridViewMain.Size = new System.Drawing.Size(1167, 227);
            this.dataGridViewMain.TabIndex = 0;
            this.dataGridViewMain.CurrentCellChanged += new System.EventHandler(this.dataGridViewMain_CurrentCellChanged);
            this.dataGridViewMain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewMain_DataBindingComplete);
            this.dataGridViewMain.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewMain_RowStateChanged);
            this.dataGridViewMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewMain_KeyDown);
            this.dataGridViewMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridViewMain_KeyPress);
            this.dataGridViewMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMain_MouseClick);
            this.dataGridViewMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewMain_MouseDoubleClick);
            // 
            // toolStripPage
            // 
            this.toolStripPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFirst,
            this.toolStripButtonPrev,
            this.toolStripButtonNext,
            this.toolStripButtonLast,
            this.toolStripSeparator11,
            this.toolStripLabelCurrentPage,
            this.toolStripTextBoxCurrentPage,
            this.toolStripLabelSlash,
            this.toolStripTextBoxPageCount,
            this.toolStripLabelJump,
            this.toolStripTextBoxJump,
            this.toolStripButtonJump,
            this.toolStripSeparator12,
            this.toolStripLabelCount,
            this.toolStripSeparator13,
            this.toolStripButtonAddFile,
            this.toolStripSeparator14,
            this.toolStripButtonViewFile,
            this.toolStripButtonDetail2});
            this.toolStripPage.Location = new System.Drawing.Point(0, 227);
            this.toolStripPage.Name = "toolStripPage";
            this.toolStripPage.Size = new System.Drawing.Size(1167, 25);
            this.toolStripPage.TabIndex = 7;
            this.toolStripPage.Text = "toolStripPage";
            // 
            // toolStripButtonFirst
            // 
            this.toolStripButtonFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFirst.Image")));
            this.toolStripButtonFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFirst.Name = "toolStripButtonFirst";
            this.toolStripButtonFirst.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonFirst.Text = "首页";
            this.toolStripButtonFirst.Click += new System.EventHandler(this.toolStripButtonFirst_Click);
            // 
            // toolStripButtonPrev
            // 
            this.toolStripButtonPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPrev.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPrev.Image")));
            this.toolStripButtonPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrev.Name = "toolStripButtonPrev";
            this.toolStripButtonPrev.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonPrev.Text = "上一页";
            this.toolStripButtonPrev.Click += new System.EventHandler(this.toolStripButtonPrev_Click);
            // 
            // toolStripButtonNext
            // 
            this.toolStripButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNext.Image")));
            this.toolStripButtonNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNext.Name = "toolStripButtonNext";
            this.toolStripButtonNext.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonNext.Text = "下一页";
            this.toolStripButtonNext.Click += new System.EventHandler(this.toolStripButtonNext_Click);
            // 
            // toolStripButtonLast
            // 
            this.toolStripButtonLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLast.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLast.Image")));
            this.toolStripButtonLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLast.Name = "toolStripButtonLast";
            this.toolStripButtonLast.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonLast.Text = "末页";
            this.toolStripButtonLast.Click += new System.EventHandler(this.toolStripButtonLast_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelCurrentPage
            // 
            this.toolStripLabelCurrentPage.Name = "toolStripLabelCurrentPage";
            this.toolStripLabelCurrentPage.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabelCurrentPage.Text = "当前页";
            // 
            // toolStripTextBoxCurrentPage
            // 
            this.toolStripTextBoxCurrentPage.BackColor = System.Drawing.Color.White;
            this.toolStripTextBoxCurrentPage.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStripTextBoxCurrentPage.Name = "toolStripTextBoxCurrentPage";
            this.toolStripTextBoxCurrentPage.ReadOnly = true;
            this.toolStripTextBoxCurrentPage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabelSlash
            // 
            this.toolStripLabelSlash.Name = "toolStripLabelSlash";
            this.toolStripLabelSlash.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabelSlash.Text = "/";
            // 
            // toolStripTextBoxPageCount
            // 
            this.toolStripTextBoxPageCount.BackColor = System.Drawing.Color.White;
            this.toolStripTextBoxPageCount.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStripTextBoxPageCount.Name = "toolStripTextBoxPageCount";
            this.toolStripTextBoxPageCount.ReadOnly = true;
            this.toolStripTextBoxPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabelJump
            // 
            this.toolStripLabelJump.Name = "toolStripLabelJump";
            this.toolStripLabelJump.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabelJump.Text = "至";
            // 
            // toolStripTextBoxJump
            // 
            this.toolStripTextBoxJump.Font = new System.Drawing.Font("新宋体", 9F);
            this.toolStripTextBoxJump.Name = "toolStripTextBoxJump";
            this.toolStripTextBoxJump.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripButtonJump
            // 
            this.toolStripButtonJump.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonJump.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonJump.Image")));
            this.toolStripButtonJump.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonJump.Name = "toolStripButtonJump";
            this.toolStripButtonJump.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonJump.Text = "跳转";
            this.toolStripButtonJump.Click += new System.EventHandler(this.toolStripButtonJump_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelCount
            // 
            this.toolStripLabelCount.Name = "toolStripLabelCount";
            this.toolStripLabelCount.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddFile
            // 
            this.toolStripButtonAddFile.Image = global::JXC.Properties.Resources.fileAdd;
            this.toolStripButtonAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddFile.Name = "toolStripButtonAddFile";
            this.toolStripButtonAddFile.Size = new System.Drawing.Size(76, 22);
            this.toolStripButtonAddFile.Text = "添加文件";
            this.toolStripButtonAddFile.Click += new System.EventHandler(this.toolStripButtonAddFile_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonViewFile
            // 
            this.toolStripButtonViewFile.Image = global::JXC.Properties.Resources.fileView;
            this.toolStripButtonViewFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonViewFile.Name = "toolStripButtonViewFile";
            this.toolStripButtonViewFile.Size = new System.Drawing.Size(76, 22);
            this.toolStripButtonViewFile.Text = "查看文件";
            this.toolStripButtonViewFile.Click += new System.EventHandler(this.toolStripButtonViewFile_Click);
            // 
            // toolStripButtonDetail2
            // 
            this.toolStripButtonDetail2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonDetail2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDetail2.Image = global::JXC.Properties.Resources.detail;
            this.toolStripButtonDetail2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDetail2.Name = "toolStripButtonDetail2";
            this.toolStripButtonDetail2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDetail2.Text = "明细";
            this.toolStripButtonDetail2.Click += new System.EventHandler(this.toolStripButtonDetail_Click);
            // 
            // dataGridViewDetail
            // 
            this.dataGridViewDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDetail.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewDetail.Name = "dataGridViewDetail";
            this.dataGridViewDetail.RowTemplate.Height = 23;
            this.dataGridViewDetail.Size = new System.Drawing.Size(1167, 190);
            this.dataGridViewDetail.TabIndex = 0;
            this.dataGridViewDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewDetail_DataBindingComplete);
            this.dataGridViewDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewDetail_RowStateChanged);
            this.dataGridViewDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridViewDetail_MouseDoubleClick);
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.printToolStripMenuItem,
            this.checkToolStripMenuItem,
            this.createRukuToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            this.contextMenuStripMain.Size = new System.Drawing.Size(137, 136);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::JXC.Properties.Resources.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.refreshToolStripMenuItem.Text = "刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::JXC.Properties.Resources.edit;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.editToolStripMenuItem.Text = "修改";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::JXC.Properties.Resources.delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.deleteToolStripMenuItem.Text = "删除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Image = global::JXC.Properties.Resources.print;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.printToolStripMenuItem.Text = "打印";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // checkToolStripMenuItem
            // 
            this.checkToolStripMenuItem.Image = global::JXC.Properties.Resources.check;
            this.checkToolStripMenuItem.Name = "checkToolStripMenuItem";
            this.checkToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.checkToolStripMenuItem.Text = "审核";
            this.checkToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonCheck_Click);
            // 
            // createRukuToolStripMenuItem
            // 
            this.createRukuToolStripMenuItem.Image = global::JXC.Properties.Resources.createRukuMenu;
            this.createRukuToolStripMenuItem.Name = "createRukuToolStripMenuItem";
            this.createRukuToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.createRukuToolStripMenuItem.Text = "转入库单";
            this.createRukuToolStripMenuItem.Click += new System.EventHandler(this.toolStripButtonCreateRuku_Click);
            // 
            // toolStripSearch
            // 
            this.toolStripSearch.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelName,
            this.toolStripTextBoxName,
            this.toolStripSeparator15,
            this.toolStripLabelDateFrom,
            this.toolStripLabelDateTo,
            this.toolStripSeparator16,
            this.toolStripLabelCode,
            this.toolStripTextBoxCode,
            this.toolStripSeparator17,
            this.toolStripComboBoxSearchType,
            this.toolStripButtonSearch});
            this.toolStripSearch.Location = new System.Drawing.Point(0, 49);
            this.toolStripSearch.Name = "toolStripSearch";
            this.toolStripSearch.Size = new System.Drawing.Size(1167, 32);
            this.toolStripSearch.TabIndex = 5;
            this.toolStripSearch.Text = "toolStripSearch";
            // 
            // toolStripLabelName
            // 
            this.toolStripLabelName.Name = "toolStripLabelName";
            this.toolStripLabelName.Size = new System.Drawing.Size(44, 29);
            this.toolStripLabelName.Text = "名称：";
            // 
            // toolStripTextBoxName
            // 
            this.toolStripTextBoxName.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStripTextBoxName.MaxLength = 32;
            this.toolStripTextBoxName.Name = "toolStripTextBoxName";
            this.toolStripTextBoxName.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabelDateFrom
            // 
            this.toolStripLabelDateFrom.Name = "toolStripLabelDateFrom";
            this.toolStripLabelDateFrom.Size = new System.Drawing.Size(80, 29);
            this.toolStripLabelDateFrom.Text = "日期：从";
            // 
            // toolStripLabelDateTo
            // 
            this.toolStripLabelDateTo.Name = "toolStripLabelDateTo";
            this.toolStripLabelDateTo.Size = new System.Drawing.Size(20, 29);
            this.toolStripLabelDateTo.Text = "到";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabelCode
            // 
            this.toolStripLabelCode.Name = "toolStripLabelCode";
            this.toolStripLabelCode.Size = new System.Drawing.Size(44, 29);
            this.toolStripLabelCode.Text = "单号：";
            // 
            // toolStripTextBoxCode
            // 
            this.toolStripTextBoxCode.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStripTextBoxCode.MaxLength = 26;
            this.toolStripTextBoxCode.Name = "toolStripTextBoxCode";
            this.toolStripTextBoxCode.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripComboBoxSearchType
            // 
            this.toolStripComboBoxSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxSearchType.Items.AddRange(new object[] {
            "按名称",
            "按日期",
            "按单号"});
            this.toolStripComboBoxSearchType.MaxLength = 32;
            this.toolStripComboBoxSearchType.Name = "toolStripComboBoxSearchType";
            this.toolStripComboBoxSearchType.Size = new System.Drawing.Size(121, 32);
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.Image = global::JXC.Properties.Resources.search;
            this.toolStripButtonSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearch.Name = "toolStripButtonSearch";
            this.toolStripButtonSearch.Size = new System.Drawing.Size(85, 29);
            this.toolStripButtonSearch.Text = "查询";
            this.toolStripButtonSearch.ToolTipText = "查询";
            this.toolStripButtonSearch.Click += new System.EventHandler(this.toolStripButtonSearch_Click);
            // 
            // frmPreRukuManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1167, 527);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStripSearch);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPreRukuManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预入库管理";
            this.Load += new System.EventHandler(this.frmLaidEntryManage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVoucher_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPreRukuManage_KeyPress);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMain)).EndInit();
            this.toolStripPage.ResumeLayout(false);
            this.toolStripPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDetail)).EndInit();
            this.contextMenuStripMain.ResumeLayout(false);
            this.toolStripSearch.ResumeLayout(false);
            this.toolStripSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.DataGridView dataGridViewMain;
        private System.Windows.Forms.DataGridView dataGridViewDetail;
        private System.Windows.Forms.ToolStrip toolStripSearch;
        private System.Windows.Forms.ToolStripLabel toolStripLabelName;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDateFrom;
        private System.Windows.Forms.ToolStripLabel toolStripLabelDateTo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCode;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxCode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSearchType;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStrip toolStripPage;
        private System.Windows.Forms.ToolStripButton toolStripButtonFirst;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrev;
        private System.Windows.Forms.ToolStripButton toolStripButtonNext;
        private System.Windows.Forms.ToolStripButton toolStripButtonLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCurrentPage;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxCurrentPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabelSlash;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxPageCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabelJump;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonCheck;
        private System.Windows.Forms.ToolStripButton toolStripButtonCreateRuku;
        private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxStatus;
        private System.Windows.Forms.ToolStripLabel toolStripLabelType;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxType;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRukuToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxJump;
        private System.Windows.Forms.ToolStripButton toolStripButtonJump;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButtonDetail;
        private System.Windows.Forms.ToolStripButton toolStripButtonCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonViewFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButtonViewMatchFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonColumn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemColumnFill;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemColumnDisplayed;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDetail2;
    }
}
