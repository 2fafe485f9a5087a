namespace JXC.Forms
{
    partial class frmXiaoshouManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmXiaoshouManage));
            this.TopTool = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cbx_CangKu = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cbx_IsShenhe = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnRefrush = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.BktnKun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnCancelShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtndelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnHide = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.dcoumentOption = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiExport2L = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport2C = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.ButtomTool = new System.Windows.Forms.ToolStrip();
            this.tsbtnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrePage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNextPage = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.lbPage = new System.Windows.Forms.ToolStripLabel();
            this.tSingleTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.lbPageSplit = new System.Windows.Forms.ToolStripLabel();
            this.txtbPageYu = new System.Windows.Forms.ToolStripTextBox();
            this.lbPageUnit = new System.Windows.Forms.ToolStripLabel();
            this.tbGotoPage = new System.Windows.Forms.ToolStripTextBox();
            this.tsbtnGotoPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lbAll = new System.Windows.Forms.ToolStripLabel();
            this.BtnHide1 = new System.Windows.Forms.ToolStripButton();
            this.BtnOpen = new System.Windows.Forms.ToolStripButton();
            this.dgv2 = new System.Windows.Forms.DataGridView();
            this.TopSearchTool = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsSearchText = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.BktnDHao = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tscbQueryType = new System.Windows.Forms.ToolStripComboBox();
            this.tlbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.TopTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.ButtomTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.TopSearchTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopTool
            // 
            this.TopTool.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.TopTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.cbx_CangKu,
            this.toolStripSeparator16,
            this.toolStripLabel3,
            this.cbx_IsShenhe,
            this.toolStripSeparator24,
            this.tbtnRefrush,
            this.toolStripSeparator2,
            this.tbtnEdit,
            this.toolStripSeparator18,
            this.tbtnPrint,
            this.toolStripSeparator8,
            this.BtnAdd,
            this.toolStripSeparator9,
            this.BktnKun,
            this.toolStripSeparator4,
            this.tbtnCancelShenHe,
            this.toolStripSeparator5,
            this.tsbtndelete,
            this.toolStripSeparator1,
            this.tbtnFile,
            this.toolStripSeparator23,
            this.tbtnHide,
            this.toolStripSeparator11,
            this.dcoumentOption,
            this.tbtnImport,
            this.toolStripSeparator22});
            this.TopTool.Location = new System.Drawing.Point(0, 0);
            this.TopTool.Name = "TopTool";
            this.TopTool.Size = new System.Drawing.Size(1281, 49);
            this.TopTool.TabIndex = 3;
            this.TopTool.Text = "TopTool";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(44, 46);
            this.toolStripLabel4.Text = "仓库名称：";
            // 
            // cbx_CangKu
            // 
            this.cbx_CangKu.Name = "cbx_CangKu";
            this.cbx_CangKu.Size = new System.Drawing.Size(121, 49);
            this.cbx_CangKu.SelectedIndexChanged += new System.EventHandler(this.cbx_CangKu_SelectedIndexChanged);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabel3.Text = "检索类型";
            // 
            // cbx_IsShenhe
            // 
            this.cbx_IsShenhe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_IsShenhe.Items.AddRange(new object[] {
            "已审核",
            "待审核"});
            this.cbx_IsShenhe.Name = "cbx_IsShenhe";
            this.cbx_IsShenhe.Size = new System.Drawing.Size(121, 49);
            this.cbx_IsShenhe.SelectedIndexChanged += new System.EventHandler(this.cbx_IsShenhe_SelectedIndexChanged);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnRefrush
            // 
            this.tbtnRefrush.Image = global::JXC.Properties.Resources.RefreshIcon;
            this.tbtnRefrush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRefrush.Name = "tbtnRefrush";
            this.tbtnRefrush.Size = new System.Drawing.Size(60, 46);
            this.tbtnRefrush.Text = "刷新F5";
            this.tbtnRefrush.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnRefrush.ToolTipText = "刷新F5";
            this.tbtnRefrush.Click += new System.EventHandler(this.tsbtnRefrush_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Image = global::JXC.Properties.Resources.EditBillIcon;
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(60, 46);
            this.tbtnEdit.Text = "编辑单据";
            this.tbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = global::JXC.Properties.Resources.PrintIcon;
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(60, 46);
            this.tbtnPrint.Text = "打印单据";
            this.tbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Image = global::JXC.Properties.Resources.AddStockOutIcon;
            this.BtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(60, 46);
            this.BtnAdd.Text = "添加出库";
            this.BtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // BktnKun
            // 
            this.BktnKun.Image = global::JXC.Properties.Resources.ViewStockIcon;
            this.BktnKun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BktnKun.Name = "BktnKun";
            this.BktnKun.Size = new System.Drawing.Size(60, 46);
            this.BktnKun.Text = "查看库存";
            this.BktnKun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BktnKun.Click += new System.EventHandler(this.BktnKun_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnCancelShenHe
            // 
            this.tbtnCancelShenHe.Image = global::JXC.Properties.Resources.CancelApprovalIcon;
            this.tbtnCancelShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnCancelShenHe.Name = "tbtnCancelShenHe";
            this.tbtnCancelShenHe.Size = new System.Drawing.Size(60, 46);
            this.tbtnCancelShenHe.Text = "取消审核";
            this.tbtnCancelShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnCancelShenHe.Click += new System.EventHandler(this.tbtnCancelShenHe_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // tsbtndelete
            // 
            this.tsbtndelete.Image = global::JXC.Properties.Resources.DeleteIcon;
            this.tsbtndelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtndelete.Name = "tsbtndelete";
            this.tsbtndelete.Size = new System.Drawing.Size(60, 46);
            this.tsbtndelete.Text = "删除单据";
            this.tsbtndelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtndelete.Click += new System.EventHandler(this.XiaoshouDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnFile
            // 
            this.tbtnFile.Image = global::JXC.Properties.Resources.SignatureFileIcon;
            this.tbtnFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnFile.Name = "tbtnFile";
            this.tbtnFile.Size = new System.Drawing.Size(60, 46);
            this.tbtnFile.Text = "签章资料";
            this.tbtnFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnFile.Click += new System.EventHandler(this.tbtnFile_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 49);
            // 
            // tbtnHide
            // 
            this.tbtnHide.Image = global::JXC.Properties.Resources.SV0bUApCfm;
            this.tbtnHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHide.Name = "tbtnHide";
            this.tbtnHide.Size = new System.Drawing.Size(60, 46);
            this.tbtnHide.Text = "工具";
            this.tbtnHide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnHide.Click += new System.EventHandler(this.tsbtnHide_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // dcoumentOption
            // 
            this.dcoumentOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExport2L,
            this.tsmiExport2C});
            this.dcoumentOption.Image = global::JXC.Properties.Resources.eUqbwlpBCo;
            this.dcoumentOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dcoumentOption.Name = "dcoumentOption";
            this.dcoumentOption.Size = new System.Drawing.Size(69, 46);
            this.dcoumentOption.Text = "一些工具";
            this.dcoumentOption.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsmiExport2L
            // 
            this.tsmiExport2L.Image = global::JXC.Properties.Resources.ColumnFillIcon;
            this.tsmiExport2L.Name = "tsmiExport2L";
            this.tsmiExport2L.Size = new System.Drawing.Size(148, 22);
            this.tsmiExport2L.Text = "刷新列宽度展示";
            this.tsmiExport2L.Click += new System.EventHandler(this.tsmiExport2L_Click);
            // 
            // tsmiExport2C
            // 
            this.tsmiExport2C.Image = global::JXC.Properties.Resources.ColumnAutoWidthIcon;
            this.tsmiExport2C.Name = "tsmiExport2C";
            this.tsmiExport2C.Size = new System.Drawing.Size(148, 22);
            this.tsmiExport2C.Text = "列宽自适应展示";
            this.tsmiExport2C.Click += new System.EventHandler(this.tsmiExport2C_Click);
            // 
            // tbtnImport
            // 
            this.tbtnImport.Image = global::JXC.Properties.Resources.xI5YNLaaul;
            this.tbtnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnImport.Name = "tbtnImport";
            this.tbtnImport.Size = new System.Drawing.Size(60, 46);
            this.tbtnImport.Text = "导入";
            this.tbtnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnImport.Visible = false;
            this.tbtnImport.Click += new System.EventHandler(this.tbtnImport_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 49);
            this.toolStripSeparator22.Visible = false;
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.Location = new System.Drawing.Point(0, 81);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.dgv1);
            this.SplitContainer1.Panel1.Controls.Add(this.ButtomTool);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.dgv2);
            this.SplitContainer1.Size = new System.Drawing.Size(1281, 446);
            this.SplitContainer1.SplitterDistance = 254;
            this.SplitContainer1.TabIndex = 4;
            // 
            // dgv1
            // 
            this.dgv1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1281, 229);
            this.dgv1.TabIndex = 0;
            this.dgv1.CurrentCellChanged += new System.EventHandler(this.dgv1_CurrentCellChanged);
            this.dgv1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv1_DataBindingComplete);
            this.dgv1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv1_RowStateChanged);
            this.dgv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv1_KeyDown);
            this.dgv1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv1_MouseClick);
            this.dgv1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv1_MouseDoubleClick);
            // 
            // ButtomTool
            // 
            this.ButtomTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtomTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnFirstPage,
            this.tsbtnPrePage,
            this.tsbtnNextPage,
            this.tsbtnLastPage,
            this.toolStripSeparator15,
            this.lbPage,
            this.tSingleTextBox1,
            this.lbPageSplit,
            this.txtbPageYu,
            this.lbPageUnit,
            this.tbGotoPage,
            this.tsbtnGotoPage,
            this.toolStripSeparator7,
            this.lbAll,
            this.BtnHide1,
            this.BtnOpen});
            this.ButtomTool.Location = new System.Drawing.Point(0, 229);
            this.ButtomTool.Name = "ButtomTool";
            this.ButtomTool.Size = new System.Drawing.Size(1281, 25);
            this.ButtomTool.TabIndex = 7;
            this.ButtomTool.Text = "ButtomTool";
            // 
            // tsbtnFirstPage
            // 
            this.tsbtnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFirstPage.Image")));
            this.tsbtnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFirstPage.Name = "tsbtnFirstPage";
            this.tsbtnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnFirstPage.Text = "首页";
            this.tsbtnFirstPage.Click += new System.EventHandler(this.tsbtnCurrentPage_Click);
            // 
            // tsbtnPrePage
            // 
            this.tsbtnPrePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnPrePage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrePage.Image")));
            this.tsbtnPrePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrePage.Name = "tsbtnPrePage";
            this.tsbtnPrePage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnPrePage.Text = "前页";
            this.tsbtnPrePage.Click += new System.EventHandler(this.tsbtnPrePage_Click);
            // 
            // tsbtnNextPage
            // 
            this.tsbtnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNextPage.Image")));
            this.tsbtnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNextPage.Name = "tsbtnNextPage";
            this.tsbtnNextPage.Size = new System.Drawing.Size(48, 22);
            this.tsbtnNextPage.Text = "后页";
            this.tsbtnNextPage.Click += new System.EventHandler(this.tsbtnNextPage_Click);
            // 
            // tsbtnLastPage
            // 
            this.tsbtnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLastPage.Image")));
            this.tsbtnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLastPage.Name = "tsbtnLastPage";
            this.tsbtnLastPage.Size = new System.Drawing.Size(60, 22);
            this.tsbtnLastPage.Text = "尾页";
            this.tsbtnLastPage.Click += new System.EventHandler(this.tsbtnLastPage_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // lbPage
            // 
            this.lbPage.Name = "lbPage";
            this.lbPage.Size = new System.Drawing.Size(44, 22);
            this.lbPage.Text = "当前页";
            // 
            // tSingleTextBox1
            // 
            this.tSingleTextBox1.BackColor = System.Drawing.Color.White;
            this.tSingleTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tSingleTextBox1.Name = "tSingleTextBox1";
            this.tSingleTextBox1.ReadOnly = true;
            this.tSingleTextBox1.Size = new System.Drawing.Size(50, 25);
            // 
            // lbPageSplit
            // 
            this.lbPageSplit.Name = "lbPageSplit";
            this.lbPageSplit.Size = new System.Drawing.Size(13, 22);
            this.lbPageSplit.Text = "/";
            // 
            // txtbPageYu
            // 
            this.txtbPageYu.BackColor = System.Drawing.Color.White;
            this.txtbPageYu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtbPageYu.Name = "txtbPageYu";
            this.txtbPageYu.ReadOnly = true;
            this.txtbPageYu.Size = new System.Drawing.Size(50, 25);
            // 
            // lbPageUnit
            // 
            this.lbPageUnit.Name = "lbPageUnit";
            this.lbPageUnit.Size = new System.Drawing.Size(20, 22);
            this.lbPageUnit.Text = "页";
            // 
            // tbGotoPage
            // 
            this.tbGotoPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbGotoPage.Name = "tbGotoPage";
            this.tbGotoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // tsbtnGotoPage
            // 
            this.tsbtnGotoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnGotoPage.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel6.Image")));
            this.tsbtnGotoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGotoPage.Name = "tsbtnGotoPage";
            this.tsbtnGotoPage.Size = new System.Drawing.Size(36, 22);
            this.tsbtnGotoPage.Text = "跳转";
            this.tsbtnGotoPage.Click += new System.EventHandler(this.GotoPage_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // lbAll
            // 
            this.lbAll.Name = "lbAll";
            this.lbAll.Size = new System.Drawing.Size(0, 22);
            // 
            // BtnHide1
            // 
            this.BtnHide1.Image = global::JXC.Properties.Resources.xI5YNLaaul;
            this.BtnHide1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnHide1.Name = "BtnHide1";
            this.BtnHide1.Size = new System.Drawing.Size(76, 22);
            this.BtnHide1.Text = "明细信息";
            this.BtnHide1.Click += new System.EventHandler(this.BtnEditGoods_Click);
            // 
            // BtnOpen
            // 
            this.BtnOpen.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnOpen.Image = global::JXC.Properties.Resources.SV0bUApCfm;
            this.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOpen.Name = "BtnOpen";
            this.BtnOpen.Size = new System.Drawing.Size(23, 22);
            this.BtnOpen.Text = "工具";
            this.BtnOpen.Click += new System.EventHandler(this.tsbtnHide_Click);
            // 
            // dgv2
            // 
            this.dgv2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Location = new System.Drawing.Point(0, 0);
            this.dgv2.Name = "dgv2";
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.Size = new System.Drawing.Size(1281, 188);
            this.dgv2.TabIndex = 0;
            this.dgv2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv2_DataBindingComplete);
            this.dgv2.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv2_RowStateChanged);
            this.dgv2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv2_MouseDoubleClick);
            // 
            // TopSearchTool
            // 
            this.TopSearchTool.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.TopSearchTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.tsSearchText,
            this.toolStripSeparator6,
            this.toolStripLabel12,
            this.toolStripLabel13,
            this.toolStripSeparator10,
            this.toolStripLabel5,
            this.BktnDHao,
            this.toolStripSeparator13,
            this.tscbQueryType,
            this.tlbtnSearch});
            this.TopSearchTool.Location = new System.Drawing.Point(0, 49);
            this.TopSearchTool.Name = "TopSearchTool";
            this.TopSearchTool.Size = new System.Drawing.Size(1281, 32);
            this.TopSearchTool.TabIndex = 5;
            this.TopSearchTool.Text = "TopSearchTool";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(44, 29);
            this.toolStripLabel2.Text = "搜索";
            // 
            // tsSearchText
            // 
            this.tsSearchText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tsSearchText.MaxLength = 32;
            this.tsSearchText.Name = "tsSearchText";
            this.tsSearchText.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(80, 29);
            this.toolStripLabel12.Text = "时间段:";
            // 
            // toolStripLabel13
            // 
            this.toolStripLabel13.Name = "toolStripLabel13";
            this.toolStripLabel13.Size = new System.Drawing.Size(20, 29);
            this.toolStripLabel13.Text = "至    ";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(44, 29);
            this.toolStripLabel5.Text = "单号：";
            // 
            // BktnDHao
            // 
            this.BktnDHao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.BktnDHao.MaxLength = 20;
            this.BktnDHao.Name = "BktnDHao";
            this.BktnDHao.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 32);
            // 
            // tscbQueryType
            // 
            this.tscbQueryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbQueryType.Items.AddRange(new object[] {
            "关键字查询",
            "时间段查询",
            "单号查询"});
            this.tscbQueryType.MaxLength = 20;
            this.tscbQueryType.Name = "tscbQueryType";
            this.tscbQueryType.Size = new System.Drawing.Size(121, 32);
            // 
            // tlbtnSearch
            // 
            this.tlbtnSearch.Image = global::JXC.Properties.Resources.QueryIcon;
            this.tlbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlbtnSearch.Name = "tlbtnSearch";
            this.tlbtnSearch.Size = new System.Drawing.Size(85, 29);
            this.tlbtnSearch.Text = "(按enter键搜索)";
            this.tlbtnSearch.ToolTipText = "可按enter键来搜索";
            this.tlbtnSearch.Click += new System.EventHandler(this.tlbtnSearch_Click);
            // 
            // frmXiaoshouManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1281, 527);
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.TopSearchTool);
            this.Controls.Add(this.TopTool);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmXiaoshouManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售管理";
            this.Load += new System.EventHandler(this.frmXiaoshouManage_Load);
            this.TopTool.ResumeLayout(false);
            this.TopTool.PerformLayout();
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ButtomTool.ResumeLayout(false);
            this.ButtomTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.TopSearchTool.ResumeLayout(false);
            this.TopSearchTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip TopTool;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox cbx_CangKu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox cbx_IsShenhe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton tbtnRefrush;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton tbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton BtnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton BktnKun;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbtnCancelShenHe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbtndelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbtnFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton tbtnHide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripDropDownButton dcoumentOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport2L;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport2C;
        private System.Windows.Forms.ToolStripButton tbtnImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.SplitContainer SplitContainer1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.ToolStrip ButtomTool;
        private System.Windows.Forms.ToolStripButton tsbtnFirstPage;
        private System.Windows.Forms.ToolStripButton tsbtnPrePage;
        private System.Windows.Forms.ToolStripButton tsbtnNextPage;
        private System.Windows.Forms.ToolStripButton tsbtnLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripLabel lbPage;
        private System.Windows.Forms.ToolStripTextBox tSingleTextBox1;
        private System.Windows.Forms.ToolStripLabel lbPageSplit;
        private System.Windows.Forms.ToolStripTextBox txtbPageYu;
        private System.Windows.Forms.ToolStripLabel lbPageUnit;
        private System.Windows.Forms.ToolStripTextBox tbGotoPage;
        private System.Windows.Forms.ToolStripButton tsbtnGotoPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel lbAll;
        private System.Windows.Forms.ToolStripButton BtnHide1;
        private System.Windows.Forms.ToolStripButton BtnOpen;
        private System.Windows.Forms.DataGridView dgv2;
        private System.Windows.Forms.ToolStrip TopSearchTool;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tsSearchText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox BktnDHao;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripComboBox tscbQueryType;
        private System.Windows.Forms.ToolStripButton tlbtnSearch;
    }
}
