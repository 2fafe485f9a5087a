namespace JXC.Forms
{
    partial class frmRukuManageNoPrice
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRukuManageNoPrice));
            this.F1_1 = new System.Windows.Forms.ToolStrip();
            this.F1_Tool_CangKu = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.F1_RefreshBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dGV_Ruku = new System.Windows.Forms.DataGridView();
            this.KeepingForm_toolStrip = new System.Windows.Forms.ToolStrip();
            this.F1_btn_fistpage = new System.Windows.Forms.ToolStripButton();
            this.F1_preview = new System.Windows.Forms.ToolStripButton();
            this.F1_btn_nextpage = new System.Windows.Forms.ToolStripButton();
            this.F1_btn_lastpage = new System.Windows.Forms.ToolStripButton();
            this.F1_Tool_当前页_toolstrip = new System.Windows.Forms.ToolStripSeparator();
            this.F1_TOOL_当前页 = new System.Windows.Forms.ToolStripLabel();
            this.Tool_tbChaxunyema = new System.Windows.Forms.ToolStripTextBox();
            this.F1_TOOL_总页数 = new System.Windows.Forms.ToolStripLabel();
            this.Tool_Cb_chaxunyema = new System.Windows.Forms.ToolStripTextBox();
            this.F1_TOOL_页 = new System.Windows.Forms.ToolStripLabel();
            this.Tool_tbGotoPage = new System.Windows.Forms.ToolStripTextBox();
            this.F1_TOOL_GO = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.F1_Tool_PageInfo = new System.Windows.Forms.ToolStripLabel();
            this.F1_Tool_showChildGrid = new System.Windows.Forms.ToolStripButton();
            this.F1_referform = new System.Windows.Forms.ToolStripButton();
            this.dGV_Rukugoods = new System.Windows.Forms.DataGridView();
            this.F2_Toolstrip = new System.Windows.Forms.ToolStrip();
            this.Tool_chaxuntiaojian = new System.Windows.Forms.ToolStripLabel();
            this.Tool_txb_chaxunzhi = new System.Windows.Forms.ToolStripTextBox();
            this.F1_Tool_Sperator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Tool_lbQishiriqi = new System.Windows.Forms.ToolStripLabel();
            this.F1_Tool_chaxunzhi1 = new System.Windows.Forms.ToolStripLabel();
            this.F1_Tool_Sperator1 = new System.Windows.Forms.ToolStripSeparator();
            this.F1_Tool_chaxunzhi = new System.Windows.Forms.ToolStripLabel();
            this.Tool_txb_Danhao = new System.Windows.Forms.ToolStripTextBox();
            this.F1_Tool_Sperator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Tool_Cb_ChaxunTiaoJian = new System.Windows.Forms.ToolStripComboBox();
            this.Tool_BtnChaxun = new System.Windows.Forms.ToolStripButton();
            this.F1_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Ruku)).BeginInit();
            this.KeepingForm_toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Rukugoods)).BeginInit();
            this.F2_Toolstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // F1_1
            // 
            this.F1_1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.F1_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.F1_Tool_CangKu,
            this.toolStripComboBox1,
            this.toolStripSeparator15,
            this.F1_RefreshBtn,
            this.toolStripSeparator13,
            this.toolStripDropDownButton2,
            this.toolStripSeparator16,
            this.toolStripButton9,
            this.toolStripSeparator14,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripSeparator3,
            this.toolStripButton2,
            this.toolStripSeparator18,
            this.toolStripButton8,
            this.toolStripSeparator7,
            this.toolStripButton1,
            this.toolStripSeparator17,
            this.toolStripDropDownButton1});
            this.F1_1.Location = new System.Drawing.Point(0, 0);
            this.F1_1.Name = "F1_1";
            this.F1_1.Size = new System.Drawing.Size(931, 49);
            this.F1_1.Stretch = true;
            this.F1_1.TabIndex = 3;
            this.F1_1.Text = "F1_1";
            // 
            // F1_Tool_CangKu
            // 
            this.F1_Tool_CangKu.Name = "F1_Tool_CangKu";
            this.F1_Tool_CangKu.Size = new System.Drawing.Size(44, 46);
            this.F1_Tool_CangKu.Text = "选择仓库：";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 49);
            this.toolStripComboBox1.ToolTipText = "选择仓库";
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripComboBox1.Click += new System.EventHandler(this.toolStripComboBox1_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 49);
            // 
            // F1_RefreshBtn
            // 
            this.F1_RefreshBtn.Image = global::JXC.Properties.Resources.刷新_001;
            this.F1_RefreshBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_RefreshBtn.Name = "F1_RefreshBtn";
            this.F1_RefreshBtn.Size = new System.Drawing.Size(60, 46);
            this.F1_RefreshBtn.Text = "刷新F5";
            this.F1_RefreshBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.F1_RefreshBtn.ToolTipText = "刷新F5";
            this.F1_RefreshBtn.Click += new System.EventHandler(this.F1_RefreshBtn_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.toolStripDropDownButton2.Image = global::JXC.Properties.Resources.新建;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton2.Text = "新建";
            this.toolStripDropDownButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripDropDownButton2.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::JXC.Properties.Resources.新建;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem5.Text = "新建采购单";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem6.Text = "新建销售单";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::JXC.Properties.Resources.编辑_01;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton9.Text = "批注信息";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.Handle_btnMemoEdit_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::JXC.Properties.Resources.打印;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton3.Text = "打印";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::JXC.Properties.Resources.属性;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton5.Text = "高级搜索";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::JXC.Properties.Resources.销售;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(72, 46);
            this.toolStripButton2.Text = "制作销售单";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::JXC.Properties.Resources.上传_01;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton8.Text = "附件";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::JXC.Properties.Resources.子表格;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 46);
            this.toolStripButton1.Text = "子表格";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.F1_referform_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.toolStripDropDownButton1.Image = global::JXC.Properties.Resources.列宽;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton1.Text = "列宽";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::JXC.Properties.Resources.填满;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem2.Text = "数据表填满";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::JXC.Properties.Resources.数据宽度;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem3.Text = "按数据的宽度";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.dGV_Ruku);
            this.splitContainer1.Panel1.Controls.Add(this.KeepingForm_toolStrip);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dGV_Rukugoods);
            this.splitContainer1.Size = new System.Drawing.Size(931, 433);
            this.splitContainer1.SplitterDistance = 235;
            this.splitContainer1.TabIndex = 4;
            // 
            // dGV_Ruku
            // 
            this.dGV_Ruku.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGV_Ruku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_Ruku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_Ruku.Location = new System.Drawing.Point(0, 0);
            this.dGV_Ruku.Name = "dGV_Ruku";
            this.dGV_Ruku.RowTemplate.Height = 23;
            this.dGV_Ruku.Size = new System.Drawing.Size(931, 210);
            this.dGV_Ruku.TabIndex = 0;
            this.dGV_Ruku.CurrentCellChanged += new System.EventHandler(this.Handle_dGV_Ruku_CurrentChanged);
            this.dGV_Ruku.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGV_Rukugoods_DataBindingComplete);
            this.dGV_Ruku.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.Handle_DgvRowStateChanged);
            this.dGV_Ruku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Handle_dGV_RukuDetail_KeyDown);
            this.dGV_Ruku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Handle_dGV_RukuDetail_CellClicked);
            this.dGV_Ruku.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Handle_dataGridView_Production_CellDoubleClick);
            // 
            // KeepingForm_toolStrip
            // 
            this.KeepingForm_toolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.KeepingForm_toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.F1_btn_fistpage,
            this.F1_preview,
            this.F1_btn_nextpage,
            this.F1_btn_lastpage,
            this.F1_Tool_当前页_toolstrip,
            this.F1_TOOL_当前页,
            this.Tool_tbChaxunyema,
            this.F1_TOOL_总页数,
            this.Tool_Cb_chaxunyema,
            this.F1_TOOL_页,
            this.Tool_tbGotoPage,
            this.F1_TOOL_GO,
            this.toolStripSeparator10,
            this.F1_Tool_PageInfo,
            this.F1_Tool_showChildGrid,
            this.F1_referform});
            this.KeepingForm_toolStrip.Location = new System.Drawing.Point(0, 210);
            this.KeepingForm_toolStrip.Name = "KeepingForm_toolStrip";
            this.KeepingForm_toolStrip.Size = new System.Drawing.Size(931, 25);
            this.KeepingForm_toolStrip.TabIndex = 7;
            this.KeepingForm_toolStrip.Text = "KeepingForm_toolStrip";
            // 
            // F1_btn_fistpage
            // 
            this.F1_btn_fistpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.F1_btn_fistpage.Image = ((System.Drawing.Image)(resources.GetObject("F1_btn_fistpage.Image")));
            this.F1_btn_fistpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_btn_fistpage.Name = "F1_btn_fistpage";
            this.F1_btn_fistpage.Size = new System.Drawing.Size(48, 22);
            this.F1_btn_fistpage.Text = "首页";
            this.F1_btn_fistpage.Click += new System.EventHandler(this.F1_btn_fistpage_Click);
            // 
            // F1_preview
            // 
            this.F1_preview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.F1_preview.Image = ((System.Drawing.Image)(resources.GetObject("F1_preview.Image")));
            this.F1_preview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_preview.Name = "F1_preview";
            this.F1_preview.Size = new System.Drawing.Size(48, 22);
            this.F1_preview.Text = "上页";
            this.F1_preview.Click += new System.EventHandler(this.F1_preview_Click);
            // 
            // F1_btn_nextpage
            // 
            this.F1_btn_nextpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.F1_btn_nextpage.Image = ((System.Drawing.Image)(resources.GetObject("F1_btn_nextpage.Image")));
            this.F1_btn_nextpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_btn_nextpage.Name = "F1_btn_nextpage";
            this.F1_btn_nextpage.Size = new System.Drawing.Size(48, 22);
            this.F1_btn_nextpage.Text = "下页";
            this.F1_btn_nextpage.Click += new System.EventHandler(this.F1_btn_nextpage_Click);
            // 
            // F1_btn_lastpage
            // 
            this.F1_btn_lastpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.F1_btn_lastpage.Image = ((System.Drawing.Image)(resources.GetObject("F1_btn_lastpage.Image")));
            this.F1_btn_lastpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_btn_lastpage.Name = "F1_btn_lastpage";
            this.F1_btn_lastpage.Size = new System.Drawing.Size(60, 22);
            this.F1_btn_lastpage.Text = "尾页";
            this.F1_btn_lastpage.Click += new System.EventHandler(this.F1_btn_lastpage_Click);
            // 
            // F1_Tool_当前页_toolstrip
            // 
            this.F1_Tool_当前页_toolstrip.Name = "F1_Tool_当前页_toolstrip";
            this.F1_Tool_当前页_toolstrip.Size = new System.Drawing.Size(6, 25);
            // 
            // F1_TOOL_当前页
            // 
            this.F1_TOOL_当前页.Name = "F1_TOOL_当前页";
            this.F1_TOOL_当前页.Size = new System.Drawing.Size(44, 22);
            this.F1_TOOL_当前页.Text = "当前页";
            // 
            // Tool_tbChaxunyema
            // 
            this.Tool_tbChaxunyema.BackColor = System.Drawing.Color.White;
            this.Tool_tbChaxunyema.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Tool_tbChaxunyema.Name = "Tool_tbChaxunyema";
            this.Tool_tbChaxunyema.ReadOnly = true;
            this.Tool_tbChaxunyema.Size = new System.Drawing.Size(50, 25);
            // 
            // F1_TOOL_总页数
            // 
            this.F1_TOOL_总页数.Name = "F1_TOOL_总页数";
            this.F1_TOOL_总页数.Size = new System.Drawing.Size(13, 22);
            this.F1_TOOL_总页数.Text = "共";
            // 
            // Tool_Cb_chaxunyema
            // 
            this.Tool_Cb_chaxunyema.BackColor = System.Drawing.Color.White;
            this.Tool_Cb_chaxunyema.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Tool_Cb_chaxunyema.Name = "Tool_Cb_chaxunyema";
            this.Tool_Cb_chaxunyema.ReadOnly = true;
            this.Tool_Cb_chaxunyema.Size = new System.Drawing.Size(50, 25);
            // 
            // F1_TOOL_页
            // 
            this.F1_TOOL_页.Name = "F1_TOOL_页";
            this.F1_TOOL_页.Size = new System.Drawing.Size(20, 22);
            this.F1_TOOL_页.Text = "页";
            // 
            // Tool_tbGotoPage
            // 
            this.Tool_tbGotoPage.Font = new System.Drawing.Font("宋体", 9F);
            this.Tool_tbGotoPage.Name = "Tool_tbGotoPage";
            this.Tool_tbGotoPage.Size = new System.Drawing.Size(100, 25);
            // 
            // F1_TOOL_GO
            // 
            this.F1_TOOL_GO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.F1_TOOL_GO.Image = ((System.Drawing.Image)(resources.GetObject("F1_TOOL_GO.Image")));
            this.F1_TOOL_GO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_TOOL_GO.Name = "F1_TOOL_GO";
            this.F1_TOOL_GO.Size = new System.Drawing.Size(36, 22);
            this.F1_TOOL_GO.Text = "GO";
            this.F1_TOOL_GO.Click += new System.EventHandler(this.F1_TOOL_GO_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // F1_Tool_PageInfo
            // 
            this.F1_Tool_PageInfo.Name = "F1_Tool_PageInfo";
            this.F1_Tool_PageInfo.Size = new System.Drawing.Size(0, 22);
            // 
            // F1_Tool_showChildGrid
            // 
            this.F1_Tool_showChildGrid.Image = global::JXC.Properties.Resources.引用;
            this.F1_Tool_showChildGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_Tool_showChildGrid.Name = "F1_Tool_showChildGrid";
            this.F1_Tool_showChildGrid.Size = new System.Drawing.Size(76, 22);
            this.F1_Tool_showChildGrid.Text = "显示子表格";
            this.F1_Tool_showChildGrid.Visible = false;
            this.F1_Tool_showChildGrid.Click += new System.EventHandler(this.F1_Tool_showChildGrid_Click);
            // 
            // F1_referform
            // 
            this.F1_referform.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.F1_referform.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.F1_referform.Image = global::JXC.Properties.Resources.子表格;
            this.F1_referform.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.F1_referform.Name = "F1_referform";
            this.F1_referform.Size = new System.Drawing.Size(23, 22);
            this.F1_referform.Text = "子表格";
            this.F1_referform.Click += new System.EventHandler(this.F1_referform_Click);
            // 
            // dGV_Rukugoods
            // 
            this.dGV_Rukugoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGV_Rukugoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_Rukugoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_Rukugoods.Location = new System.Drawing.Point(0, 0);
            this.dGV_Rukugoods.Name = "dGV_Rukugoods";
            this.dGV_Rukugoods.RowTemplate.Height = 23;
            this.dGV_Rukugoods.Size = new System.Drawing.Size(931, 194);
            this.dGV_Rukugoods.TabIndex = 0;
            this.dGV_Rukugoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGV_Rukugoods_DataBindingComplete_1);
            this.dGV_Rukugoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.Handle_DgvSonRowStateChanged);
            this.dGV_Rukugoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Handle_dGV_Rukugoods_DoubleClick);
            // 
            // F2_Toolstrip
            // 
            this.F2_Toolstrip.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.F2_Toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tool_chaxuntiaojian,
            this.Tool_txb_chaxunzhi,
            this.F1_Tool_Sperator9,
            this.Tool_lbQishiriqi,
            this.F1_Tool_chaxunzhi1,
            this.F1_Tool_Sperator1,
            this.F1_Tool_chaxunzhi,
            this.Tool_txb_Danhao,
            this.F1_Tool_Sperator2,
            this.Tool_Cb_ChaxunTiaoJian,
            this.Tool_BtnChaxun});
            this.F2_Toolstrip.Location = new System.Drawing.Point(0, 49);
            this.F2_Toolstrip.Name = "F2_Toolstrip";
            this.F2_Toolstrip.Size = new System.Drawing.Size(931, 32);
            this.F2_Toolstrip.TabIndex = 6;
            this.F2_Toolstrip.Text = "F2_Toolstrip";
            // 
            // Tool_chaxuntiaojian
            // 
            this.Tool_chaxuntiaojian.Name = "Tool_chaxuntiaojian";
            this.Tool_chaxuntiaojian.Size = new System.Drawing.Size(44, 29);
            this.Tool_chaxuntiaojian.Text = "查询：";
            // 
            // Tool_txb_chaxunzhi
            // 
            this.Tool_txb_chaxunzhi.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Tool_txb_chaxunzhi.MaxLength = 32;
            this.Tool_txb_chaxunzhi.Name = "Tool_txb_chaxunzhi";
            this.Tool_txb_chaxunzhi.Size = new System.Drawing.Size(100, 32);
            // 
            // F1_Tool_Sperator9
            // 
            this.F1_Tool_Sperator9.Name = "F1_Tool_Sperator9";
            this.F1_Tool_Sperator9.Size = new System.Drawing.Size(6, 32);
            // 
            // Tool_lbQishiriqi
            // 
            this.Tool_lbQishiriqi.Name = "Tool_lbQishiriqi";
            this.Tool_lbQishiriqi.Size = new System.Drawing.Size(80, 29);
            this.Tool_lbQishiriqi.Text = "起始日期：";
            // 
            // F1_Tool_chaxunzhi1
            // 
            this.F1_Tool_chaxunzhi1.Name = "F1_Tool_chaxunzhi1";
            this.F1_Tool_chaxunzhi1.Size = new System.Drawing.Size(20, 29);
            this.F1_Tool_chaxunzhi1.Text = "至";
            // 
            // F1_Tool_Sperator1
            // 
            this.F1_Tool_Sperator1.Name = "F1_Tool_Sperator1";
            this.F1_Tool_Sperator1.Size = new System.Drawing.Size(6, 32);
            // 
            // F1_Tool_chaxunzhi
            // 
            this.F1_Tool_chaxunzhi.Name = "F1_Tool_chaxunzhi";
            this.F1_Tool_chaxunzhi.Size = new System.Drawing.Size(44, 29);
            this.F1_Tool_chaxunzhi.Text = "单据号：";
            // 
            // Tool_txb_Danhao
            // 
            this.Tool_txb_Danhao.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Tool_txb_Danhao.MaxLength = 20;
            this.Tool_txb_Danhao.Name = "Tool_txb_Danhao";
            this.Tool_txb_Danhao.Size = new System.Drawing.Size(100, 32);
            // 
            // F1_Tool_Sperator2
            // 
            this.F1_Tool_Sperator2.Name = "F1_Tool_Sperator2";
            this.F1_Tool_Sperator2.Size = new System.Drawing.Size(6, 32);
            // 
            // Tool_Cb_ChaxunTiaoJian
            // 
            this.Tool_Cb_ChaxunTiaoJian.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tool_Cb_ChaxunTiaoJian.Items.AddRange(new object[] {
            "按名称",
            "按日期",
            "按单据号"});
            this.Tool_Cb_ChaxunTiaoJian.MaxLength = 32;
            this.Tool_Cb_ChaxunTiaoJian.Name = "Tool_Cb_ChaxunTiaoJian";
            this.Tool_Cb_ChaxunTiaoJian.Size = new System.Drawing.Size(121, 32);
            // 
            // Tool_BtnChaxun
            // 
            this.Tool_BtnChaxun.Image = global::JXC.Properties.Resources.查询;
            this.Tool_BtnChaxun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tool_BtnChaxun.Name = "Tool_BtnChaxun";
            this.Tool_BtnChaxun.Size = new System.Drawing.Size(85, 29);
            this.Tool_BtnChaxun.Text = "查询(回车)";
            this.Tool_BtnChaxun.ToolTipText = "查询(回车)";
            this.Tool_BtnChaxun.Click += new System.EventHandler(this.Handle_BtnChaxun_Click);
            // 
            // frmRukuManageNoPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(931, 514);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.F2_Toolstrip);
            this.Controls.Add(this.F1_1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRukuManageNoPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库管理";
            this.Load += new System.EventHandler(this.frmRukuManageNoPrice_Load);
            this.F1_1.ResumeLayout(false);
            this.F1_1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Ruku)).EndInit();
            this.KeepingForm_toolStrip.ResumeLayout(false);
            this.KeepingForm_toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Rukugoods)).EndInit();
            this.F2_Toolstrip.ResumeLayout(false);
            this.F2_Toolstrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip F1_1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip F2_Toolstrip;
        private System.Windows.Forms.ToolStripLabel Tool_chaxuntiaojian;
        private System.Windows.Forms.ToolStripTextBox Tool_txb_chaxunzhi;
        private System.Windows.Forms.ToolStripSeparator F1_Tool_Sperator9;
        private System.Windows.Forms.ToolStripLabel Tool_lbQishiriqi;
        private System.Windows.Forms.ToolStripTextBox Tool_txb_Danhao;
        private System.Windows.Forms.ToolStripSeparator F1_Tool_Sperator1;
        private System.Windows.Forms.ToolStripLabel F1_Tool_chaxunzhi;
        private System.Windows.Forms.ToolStripLabel F1_Tool_chaxunzhi1;
        private System.Windows.Forms.ToolStripSeparator F1_Tool_Sperator2;
        private System.Windows.Forms.ToolStripComboBox Tool_Cb_ChaxunTiaoJian;
        private System.Windows.Forms.ToolStripButton Tool_BtnChaxun;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.DataGridView dGV_Ruku;
        private System.Windows.Forms.DataGridView dGV_Rukugoods;
        private System.Windows.Forms.ToolStrip KeepingForm_toolStrip;
        private System.Windows.Forms.ToolStripButton F1_btn_fistpage;
        private System.Windows.Forms.ToolStripButton F1_preview;
        private System.Windows.Forms.ToolStripButton F1_btn_nextpage;
        private System.Windows.Forms.ToolStripButton F1_btn_lastpage;
        private System.Windows.Forms.ToolStripSeparator F1_Tool_当前页_toolstrip;
        private System.Windows.Forms.ToolStripLabel F1_TOOL_当前页;
        private System.Windows.Forms.ToolStripTextBox Tool_tbChaxunyema;
        private System.Windows.Forms.ToolStripLabel F1_TOOL_总页数;
        private System.Windows.Forms.ToolStripTextBox Tool_Cb_chaxunyema;
        private System.Windows.Forms.ToolStripLabel F1_TOOL_页;
        private System.Windows.Forms.ToolStripTextBox Tool_tbGotoPage;
        private System.Windows.Forms.ToolStripButton F1_TOOL_GO;
        private System.Windows.Forms.ToolStripLabel F1_Tool_PageInfo;
        private System.Windows.Forms.ToolStripButton F1_referform;
        private System.Windows.Forms.ToolStripButton F1_Tool_showChildGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel F1_Tool_CangKu;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton F1_RefreshBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
    }
}
