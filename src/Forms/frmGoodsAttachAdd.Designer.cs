namespace JXC.Forms
{
    partial class frmGoodsAttachAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsAttachAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpGoods = new System.Windows.Forms.GroupBox();
            this.dgvGood = new System.Windows.Forms.DataGridView();
            this.grpQuery = new System.Windows.Forms.GroupBox();
            this.btnAddAttachByBatch = new System.Windows.Forms.Button();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnAddCompGoods = new System.Windows.Forms.Button();
            this.btnGoodsFenLei = new System.Windows.Forms.Button();
            this.txtGoodsTiaoma = new JXC.Controls.DLenTextBox();
            this.lblTiaoma = new System.Windows.Forms.Label();
            this.cbboxGoodsFenLei = new ZenraTor.ComboBoxEx();
            this.lblFenLei = new System.Windows.Forms.Label();
            this.txtQueryGoodsNo = new JXC.Controls.DLenTextBox();
            this.txtQueryGoodsName = new JXC.Controls.DLenTextBox();
            this.lblQueryGoodsName = new System.Windows.Forms.Label();
            this.lblQueryGoodsNo = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnQueryByFenLei = new System.Windows.Forms.Button();
            this.txtGoodsName = new JXC.Controls.DLenTextBox();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.txtGoodsNo = new JXC.Controls.DLenTextBox();
            this.lblGoodsNo = new System.Windows.Forms.Label();
            this.grpAttach = new System.Windows.Forms.GroupBox();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCan = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAddAttach = new System.Windows.Forms.Button();
            this.txtGoodAttachId = new JXC.Controls.DLenTextBox();
            this.lblAttachId = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGood)).BeginInit();
            this.grpQuery.SuspendLayout();
            this.grpAttach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.grpButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpGoods);
            this.splitContainer1.Panel1.Controls.Add(this.grpQuery);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpAttach);
            this.splitContainer1.Panel2.Controls.Add(this.grpButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 539;
            this.splitContainer1.TabIndex = 2;
            // 
            // grpGoods
            // 
            this.grpGoods.Controls.Add(this.dgvGood);
            this.grpGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGoods.Location = new System.Drawing.Point(0, 166);
            this.grpGoods.Name = "grpGoods";
            this.grpGoods.Size = new System.Drawing.Size(539, 545);
            this.grpGoods.TabIndex = 0;
            this.grpGoods.TabStop = false;
            this.grpGoods.Text = "商品信息";
            // 
            // dgvGood
            // 
            this.dgvGood.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGood.Location = new System.Drawing.Point(3, 17);
            this.dgvGood.Name = "dgvGood";
            this.dgvGood.RowTemplate.Height = 23;
            this.dgvGood.Size = new System.Drawing.Size(533, 525);
            this.dgvGood.TabIndex = 4;
            this.dgvGood.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGood_BindingComplete);
            this.dgvGood.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGood_RowStateChanged);
            this.dgvGood.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGood_MouseDoubleClick);
            // 
            // grpQuery
            // 
            this.grpQuery.Controls.Add(this.txtGoodAttachId);
            this.grpQuery.Controls.Add(this.lblAttachId);
            this.grpQuery.Controls.Add(this.btnAddAttachByBatch);
            this.grpQuery.Controls.Add(this.lblTip);
            this.grpQuery.Controls.Add(this.btnAddCompGoods);
            this.grpQuery.Controls.Add(this.btnGoodsFenLei);
            this.grpQuery.Controls.Add(this.txtGoodsTiaoma);
            this.grpQuery.Controls.Add(this.lblTiaoma);
            this.grpQuery.Controls.Add(this.cbboxGoodsFenLei);
            this.grpQuery.Controls.Add(this.lblFenLei);
            this.grpQuery.Controls.Add(this.txtQueryGoodsNo);
            this.grpQuery.Controls.Add(this.txtQueryGoodsName);
            this.grpQuery.Controls.Add(this.lblQueryGoodsName);
            this.grpQuery.Controls.Add(this.lblQueryGoodsNo);
            this.grpQuery.Controls.Add(this.btnQuery);
            this.grpQuery.Controls.Add(this.btnQueryByFenLei);
            this.grpQuery.Controls.Add(this.txtGoodsName);
            this.grpQuery.Controls.Add(this.lblGoodsName);
            this.grpQuery.Controls.Add(this.txtGoodsNo);
            this.grpQuery.Controls.Add(this.lblGoodsNo);
            this.grpQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQuery.Location = new System.Drawing.Point(0, 0);
            this.grpQuery.Name = "grpQuery";
            this.grpQuery.Size = new System.Drawing.Size(539, 166);
            this.grpQuery.TabIndex = 0;
            this.grpQuery.TabStop = false;
            this.grpQuery.Text = "商品查询";
            this.grpQuery.Enter += new System.EventHandler(this.grpQuery_Enter);
            // 
            // btnAddAttachByBatch
            // 
            this.btnAddAttachByBatch.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddAttachByBatch.FlatAppearance.BorderSize = 0;
            this.btnAddAttachByBatch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAttachByBatch.Location = new System.Drawing.Point(459, 135);
            this.btnAddAttachByBatch.Name = "btnAddAttachByBatch";
            this.btnAddAttachByBatch.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttachByBatch.TabIndex = 113;
            this.btnAddAttachByBatch.Text = "批量绑定";
            this.btnAddAttachByBatch.UseVisualStyleBackColor = false;
            this.btnAddAttachByBatch.Click += new System.EventHandler(this.btnAddAttachByBatch_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(23, 140);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(347, 12);
            this.lblTip.TabIndex = 112;
            this.lblTip.Text = "提示：双击左侧商品添加配件，双击右侧配件修改数量";
            // 
            // btnAddCompGoods
            // 
            this.btnAddCompGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddCompGoods.FlatAppearance.BorderSize = 0;
            this.btnAddCompGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddCompGoods.Location = new System.Drawing.Point(383, 135);
            this.btnAddCompGoods.Name = "btnAddCompGoods";
            this.btnAddCompGoods.Size = new System.Drawing.Size(70, 23);
            this.btnAddCompGoods.TabIndex = 3;
            this.btnAddCompGoods.Text = "添加配件";
            this.btnAddCompGoods.UseVisualStyleBackColor = false;
            this.btnAddCompGoods.Click += new System.EventHandler(this.btnAddCompGoods_Click);
            // 
            // btnGoodsFenLei
            // 
            this.btnGoodsFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodsFenLei.FlatAppearance.BorderSize = 0;
            this.btnGoodsFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodsFenLei.Location = new System.Drawing.Point(207, 106);
            this.btnGoodsFenLei.Name = "btnGoodsFenLei";
            this.btnGoodsFenLei.Size = new System.Drawing.Size(32, 23);
            this.btnGoodsFenLei.TabIndex = 110;
            this.btnGoodsFenLei.Text = "...";
            this.btnGoodsFenLei.UseVisualStyleBackColor = false;
            this.btnGoodsFenLei.Click += new System.EventHandler(this.btnGoodsFenLei_Click);
            // 
            // txtGoodsTiaoma
            // 
            this.txtGoodsTiaoma.Location = new System.Drawing.Point(67, 77);
            this.txtGoodsTiaoma.MaxLength = 32;
            this.txtGoodsTiaoma.Name = "txtGoodsTiaoma";
            this.txtGoodsTiaoma.Size = new System.Drawing.Size(154, 21);
            this.txtGoodsTiaoma.TabIndex = 2;
            this.txtGoodsTiaoma.TextChanged += new System.EventHandler(this.btnQueryByTiaoMa_Click);
            // 
            // lblTiaoma
            // 
            this.lblTiaoma.AutoSize = true;
            this.lblTiaoma.Location = new System.Drawing.Point(10, 83);
            this.lblTiaoma.Name = "lblTiaoma";
            this.lblTiaoma.Size = new System.Drawing.Size(65, 12);
            this.lblTiaoma.TabIndex = 34;
            this.lblTiaoma.Text = "商品条码：";
            // 
            // cbboxGoodsFenLei
            // 
            this.cbboxGoodsFenLei.BackColor = System.Drawing.Color.White;
            this.cbboxGoodsFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbboxGoodsFenLei.FormattingEnabled = true;
            this.cbboxGoodsFenLei.Location = new System.Drawing.Point(66, 108);
            this.cbboxGoodsFenLei.Name = "cbboxGoodsFenLei";
            this.cbboxGoodsFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbboxGoodsFenLei.Size = new System.Drawing.Size(135, 20);
            this.cbboxGoodsFenLei.TabIndex = 2;
            // 
            // lblFenLei
            // 
            this.lblFenLei.AutoSize = true;
            this.lblFenLei.Location = new System.Drawing.Point(8, 113);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new System.Drawing.Size(65, 12);
            this.lblFenLei.TabIndex = 32;
            this.lblFenLei.Text = "商品分类：";
            // 
            // txtQueryGoodsNo
            // 
            this.txtQueryGoodsNo.Location = new System.Drawing.Point(67, 48);
            this.txtQueryGoodsNo.MaxLength = 32;
            this.txtQueryGoodsNo.Name = "txtQueryGoodsNo";
            this.txtQueryGoodsNo.Size = new System.Drawing.Size(154, 21);
            this.txtQueryGoodsNo.TabIndex = 0;
            this.txtQueryGoodsNo.TextChanged += new System.EventHandler(this.btnQueryByGoodsNo_Click);
            // 
            // txtQueryGoodsName
            // 
            this.txtQueryGoodsName.Location = new System.Drawing.Point(285, 48);
            this.txtQueryGoodsName.MaxLength = 32;
            this.txtQueryGoodsName.Name = "txtQueryGoodsName";
            this.txtQueryGoodsName.Size = new System.Drawing.Size(244, 21);
            this.txtQueryGoodsName.TabIndex = 1;
            this.txtQueryGoodsName.TextChanged += new System.EventHandler(this.btnQueryByName_Click);
            // 
            // lblQueryGoodsName
            // 
            this.lblQueryGoodsName.AutoSize = true;
            this.lblQueryGoodsName.Location = new System.Drawing.Point(227, 54);
            this.lblQueryGoodsName.Name = "lblQueryGoodsName";
            this.lblQueryGoodsName.Size = new System.Drawing.Size(65, 12);
            this.lblQueryGoodsName.TabIndex = 31;
            this.lblQueryGoodsName.Text = "商品名称：";
            // 
            // lblQueryGoodsNo
            // 
            this.lblQueryGoodsNo.AutoSize = true;
            this.lblQueryGoodsNo.Location = new System.Drawing.Point(10, 54);
            this.lblQueryGoodsNo.Name = "lblQueryGoodsNo";
            this.lblQueryGoodsNo.Size = new System.Drawing.Size(65, 12);
            this.lblQueryGoodsNo.TabIndex = 30;
            this.lblQueryGoodsNo.Text = "商品货号：";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Image = global::JXC.Properties.Resources.search;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(321, 106);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询";
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnQueryByFenLei
            // 
            this.btnQueryByFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnQueryByFenLei.FlatAppearance.BorderSize = 0;
            this.btnQueryByFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQueryByFenLei.Image = global::JXC.Properties.Resources.filter;
            this.btnQueryByFenLei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQueryByFenLei.Location = new System.Drawing.Point(245, 106);
            this.btnQueryByFenLei.Name = "btnQueryByFenLei";
            this.btnQueryByFenLei.Size = new System.Drawing.Size(70, 23);
            this.btnQueryByFenLei.TabIndex = 3;
            this.btnQueryByFenLei.Text = "分类";
            this.btnQueryByFenLei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryByFenLei.UseVisualStyleBackColor = false;
            this.btnQueryByFenLei.Click += new System.EventHandler(this.btnQueryByFenLei_Click);
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.BackColor = System.Drawing.Color.White;
            this.txtGoodsName.Location = new System.Drawing.Point(285, 17);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(245, 21);
            this.txtGoodsName.TabIndex = 12;
            this.txtGoodsName.TabStop = false;
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Location = new System.Drawing.Point(227, 23);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsName.TabIndex = 11;
            this.lblGoodsName.Text = "商品名称：";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Location = new System.Drawing.Point(67, 17);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.ReadOnly = true;
            this.txtGoodsNo.Size = new System.Drawing.Size(154, 21);
            this.txtGoodsNo.TabIndex = 10;
            this.txtGoodsNo.TabStop = false;
            // 
            // lblGoodsNo
            // 
            this.lblGoodsNo.AutoSize = true;
            this.lblGoodsNo.Location = new System.Drawing.Point(11, 23);
            this.lblGoodsNo.Name = "lblGoodsNo";
            this.lblGoodsNo.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsNo.TabIndex = 9;
            this.lblGoodsNo.Text = "商品编号：";
            // 
            // grpAttach
            // 
            this.grpAttach.Controls.Add(this.dgvDetail);
            this.grpAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAttach.Location = new System.Drawing.Point(0, 0);
            this.grpAttach.Name = "grpAttach";
            this.grpAttach.Size = new System.Drawing.Size(741, 656);
            this.grpAttach.TabIndex = 1;
            this.grpAttach.TabStop = false;
            this.grpAttach.Text = "配件信息";
            // 
            // dgvDetail
            // 
            this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Location = new System.Drawing.Point(3, 17);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.Size = new System.Drawing.Size(735, 636);
            this.dgvDetail.TabIndex = 0;
            this.dgvDetail.TabStop = false;
            this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetail_BindingComplete);
            this.dgvDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
            this.dgvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.btnAddAttach_MouseDoubleClick);
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.flowLayoutPanel1);
            this.grpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpButtons.Location = new System.Drawing.Point(0, 656);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(741, 55);
            this.grpButtons.TabIndex = 3;
            this.grpButtons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCan);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnAddAttach);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(735, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCan
            // 
            this.btnCan.BackColor = System.Drawing.SystemColors.Control;
            this.btnCan.FlatAppearance.BorderSize = 0;
            this.btnCan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCan.Image = global::JXC.Properties.Resources.cancel;
            this.btnCan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCan.Location = new System.Drawing.Point(662, 3);
            this.btnCan.Name = "btnCan";
            this.btnCan.Size = new System.Drawing.Size(70, 23);
            this.btnCan.TabIndex = 7;
            this.btnCan.Text = "取消";
            this.btnCan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCan.UseVisualStyleBackColor = false;
            this.btnCan.Click += new System.EventHandler(this.btnCan_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(586, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Image = global::JXC.Properties.Resources.delete;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(510, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(70, 23);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "删除";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAddAttach
            // 
            this.btnAddAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddAttach.FlatAppearance.BorderSize = 0;
            this.btnAddAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAttach.Image = global::JXC.Properties.Resources.edit;
            this.btnAddAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddAttach.Location = new System.Drawing.Point(434, 3);
            this.btnAddAttach.Name = "btnAddAttach";
            this.btnAddAttach.Size = new System.Drawing.Size(70, 23);
            this.btnAddAttach.TabIndex = 8;
            this.btnAddAttach.Text = "修改";
            this.btnAddAttach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddAttach.UseVisualStyleBackColor = false;
            this.btnAddAttach.Click += new System.EventHandler(this.btnAddAttach_Click);
            // 
            // txtGoodAttachId
            // 
            this.txtGoodAttachId.Location = new System.Drawing.Point(285, 77);
            this.txtGoodAttachId.MaxLength = 32;
            this.txtGoodAttachId.Name = "txtGoodAttachId";
            this.txtGoodAttachId.Size = new System.Drawing.Size(244, 21);
            this.txtGoodAttachId.TabIndex = 133;
            this.txtGoodAttachId.TextChanged += new System.EventHandler(this.btnQueryByAttachNo_Click);
            // 
            // lblAttachId
            // 
            this.lblAttachId.AutoSize = true;
            this.lblAttachId.Location = new System.Drawing.Point(226, 83);
            this.lblAttachId.Name = "lblAttachId";
            this.lblAttachId.Size = new System.Drawing.Size(65, 12);
            this.lblAttachId.TabIndex = 134;
            this.lblAttachId.Text = "商品编码：";
            // 
            // frmGoodsAttachAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsAttachAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品关联配件";
            this.Activated += new System.EventHandler(this.frmGoodsAttachAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmGoodsAttachAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsAttachAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsAttachAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grpGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGood)).EndInit();
            this.grpQuery.ResumeLayout(false);
            this.grpQuery.PerformLayout();
            this.grpAttach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox grpAttach;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCan;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.GroupBox grpQuery;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnQueryByFenLei;
        private JXC.Controls.DLenTextBox txtQueryGoodsNo;
        private JXC.Controls.DLenTextBox txtGoodsName;
        private System.Windows.Forms.Label lblGoodsName;
        private JXC.Controls.DLenTextBox txtGoodsNo;
        private System.Windows.Forms.Label lblGoodsNo;
        private System.Windows.Forms.GroupBox grpGoods;
        private System.Windows.Forms.DataGridView dgvGood;
        private System.Windows.Forms.Button btnAddAttach;
        private ZenraTor.ComboBoxEx cbboxGoodsFenLei;
        private JXC.Controls.DLenTextBox txtQueryGoodsName;
        private System.Windows.Forms.Label lblQueryGoodsName;
        private System.Windows.Forms.Label lblQueryGoodsNo;
        private System.Windows.Forms.Label lblFenLei;
        private JXC.Controls.DLenTextBox txtGoodsTiaoma;
        private System.Windows.Forms.Label lblTiaoma;
        private System.Windows.Forms.Button btnGoodsFenLei;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Button btnAddCompGoods;
        private System.Windows.Forms.Button btnAddAttachByBatch;
        private JXC.Controls.DLenTextBox txtGoodAttachId;
        private System.Windows.Forms.Label lblAttachId;
    }
}
