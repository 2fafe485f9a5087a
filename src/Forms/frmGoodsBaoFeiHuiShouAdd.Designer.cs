namespace JXC.Forms
{
    partial class frmGoodsBaoFeiHuiShouAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBaoFeiHuiShouAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbGoodLeft = new System.Windows.Forms.GroupBox();
            this.dgvGoodLeft = new System.Windows.Forms.DataGridView();
            this.gbQuery = new System.Windows.Forms.GroupBox();
            this.txtGoodsBarCode = new JXC.Controls.DLenTextBox();
            this.lblGoodsBarCode = new System.Windows.Forms.Label();
            this.btAllGood = new System.Windows.Forms.Button();
            this.btGoodFenLeiXuanZhe = new System.Windows.Forms.Button();
            this.txtHuohao = new JXC.Controls.DLenTextBox();
            this.txtGoodTiaoMa = new JXC.Controls.DLenTextBox();
            this.lblGoodTiaoMa = new System.Windows.Forms.Label();
            this.cmbGoodFenlei = new ZenraTor.ComboBoxEx();
            this.lblGoodFenlei = new System.Windows.Forms.Label();
            this.txtGoodMingCheng = new JXC.Controls.DLenTextBox();
            this.lblHuohao = new System.Windows.Forms.Label();
            this.lblGoodMingCheng = new System.Windows.Forms.Label();
            this.btLeftRefresh = new System.Windows.Forms.Button();
            this.btnGoodFenLei = new System.Windows.Forms.Button();
            this.ebcloud = new JXC.Controls.DLenTextBox();
            this.lblBaseName = new System.Windows.Forms.Label();
            this.eBillCode = new JXC.Controls.DLenTextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.eBillCodeName = new JXC.Controls.DLenTextBox();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.gbGoodRight = new System.Windows.Forms.GroupBox();
            this.dgvGoodRight = new System.Windows.Forms.DataGridView();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btDel = new System.Windows.Forms.Button();
            this.btRightSel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbGoodLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodLeft)).BeginInit();
            this.gbQuery.SuspendLayout();
            this.gbGoodRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodRight)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbGoodLeft);
            this.splitContainer1.Panel1.Controls.Add(this.gbQuery);
            this.splitContainer1.Panel2.Controls.Add(this.gbGoodRight);
            this.splitContainer1.Panel2.Controls.Add(this.gbButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 594;
            this.splitContainer1.TabIndex = 0;
            // 
            // gbGoodLeft
            // 
            this.gbGoodLeft.Controls.Add(this.dgvGoodLeft);
            this.gbGoodLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoodLeft.Location = new System.Drawing.Point(0, 185);
            this.gbGoodLeft.Name = "gbGoodLeft";
            this.gbGoodLeft.Size = new System.Drawing.Size(594, 526);
            this.gbGoodLeft.TabIndex = 0;
            this.gbGoodLeft.TabStop = false;
            this.gbGoodLeft.Text = "商品列表";
            // 
            // dgvGoodLeft
            // 
            this.dgvGoodLeft.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodLeft.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodLeft.Name = "dgvGoodLeft";
            this.dgvGoodLeft.RowTemplate.Height = 23;
            this.dgvGoodLeft.Size = new System.Drawing.Size(588, 506);
            this.dgvGoodLeft.TabIndex = 7;
            this.dgvGoodLeft.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoodLeft_DataBindingComplete);
            this.dgvGoodLeft.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoodLeft_RowStateChanged);
            this.dgvGoodLeft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoodLeft_MouseDoubleClick);
            // 
            // gbQuery
            // 
            this.gbQuery.Controls.Add(this.txtGoodsBarCode);
            this.gbQuery.Controls.Add(this.lblGoodsBarCode);
            this.gbQuery.Controls.Add(this.btAllGood);
            this.gbQuery.Controls.Add(this.btGoodFenLeiXuanZhe);
            this.gbQuery.Controls.Add(this.txtHuohao);
            this.gbQuery.Controls.Add(this.txtGoodTiaoMa);
            this.gbQuery.Controls.Add(this.lblGoodTiaoMa);
            this.gbQuery.Controls.Add(this.cmbGoodFenlei);
            this.gbQuery.Controls.Add(this.lblGoodFenlei);
            this.gbQuery.Controls.Add(this.txtGoodMingCheng);
            this.gbQuery.Controls.Add(this.lblHuohao);
            this.gbQuery.Controls.Add(this.lblGoodMingCheng);
            this.gbQuery.Controls.Add(this.btLeftRefresh);
            this.gbQuery.Controls.Add(this.btnGoodFenLei);
            this.gbQuery.Controls.Add(this.ebcloud);
            this.gbQuery.Controls.Add(this.lblBaseName);
            this.gbQuery.Controls.Add(this.eBillCode);
            this.gbQuery.Controls.Add(this.lblBillDate);
            this.gbQuery.Controls.Add(this.eBillCodeName);
            this.gbQuery.Controls.Add(this.lblBillCode);
            this.gbQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbQuery.Location = new System.Drawing.Point(0, 0);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(594, 185);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            this.gbQuery.Enter += new System.EventHandler(this.gbQuery_Enter);
            // 
            // txtGoodsBarCode
            // 
            this.txtGoodsBarCode.Location = new System.Drawing.Point(364, 115);
            this.txtGoodsBarCode.MaxLength = 32;
            this.txtGoodsBarCode.Name = "txtGoodsBarCode";
            this.txtGoodsBarCode.Size = new System.Drawing.Size(104, 21);
            this.txtGoodsBarCode.TabIndex = 139;
            this.txtGoodsBarCode.TextChanged += new System.EventHandler(this.txtGoodsBarCode_TextChanged);
            // 
            // lblGoodsBarCode
            // 
            this.lblGoodsBarCode.AutoSize = true;
            this.lblGoodsBarCode.Location = new System.Drawing.Point(297, 121);
            this.lblGoodsBarCode.Name = "lblGoodsBarCode";
            this.lblGoodsBarCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsBarCode.TabIndex = 140;
            this.lblGoodsBarCode.Text = "商品编码:";
            // 
            // btAllGood
            // 
            this.btAllGood.BackColor = System.Drawing.SystemColors.Control;
            this.btAllGood.FlatAppearance.BorderSize = 0;
            this.btAllGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAllGood.Image = global::JXC.Properties.Resources.query;
            this.btAllGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAllGood.Location = new System.Drawing.Point(429, 146);
            this.btAllGood.Name = "btAllGood";
            this.btAllGood.Size = new System.Drawing.Size(153, 23);
            this.btAllGood.TabIndex = 121;
            this.btAllGood.Text = "查询所有商品";
            this.btAllGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btAllGood.UseVisualStyleBackColor = false;
            this.btAllGood.Click += new System.EventHandler(this.btAllGood_Click);
            // 
            // btGoodFenLeiXuanZhe
            // 
            this.btGoodFenLeiXuanZhe.BackColor = System.Drawing.SystemColors.Control;
            this.btGoodFenLeiXuanZhe.FlatAppearance.BorderSize = 0;
            this.btGoodFenLeiXuanZhe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGoodFenLeiXuanZhe.Location = new System.Drawing.Point(280, 146);
            this.btGoodFenLeiXuanZhe.Name = "btGoodFenLeiXuanZhe";
            this.btGoodFenLeiXuanZhe.Size = new System.Drawing.Size(32, 23);
            this.btGoodFenLeiXuanZhe.TabIndex = 110;
            this.btGoodFenLeiXuanZhe.Text = "...";
            this.btGoodFenLeiXuanZhe.UseVisualStyleBackColor = false;
            this.btGoodFenLeiXuanZhe.Click += new System.EventHandler(this.btGoodFenLeiXuanZhe_Click);
            // 
            // txtHuohao
            // 
            this.txtHuohao.Location = new System.Drawing.Point(364, 83);
            this.txtHuohao.MaxLength = 32;
            this.txtHuohao.Name = "txtHuohao";
            this.txtHuohao.Size = new System.Drawing.Size(218, 21);
            this.txtHuohao.TabIndex = 1;
            this.txtHuohao.TextChanged += new System.EventHandler(this.txtHuohao_TextChanged);
            // 
            // txtGoodTiaoMa
            // 
            this.txtGoodTiaoMa.Location = new System.Drawing.Point(82, 115);
            this.txtGoodTiaoMa.MaxLength = 32;
            this.txtGoodTiaoMa.Name = "txtGoodTiaoMa";
            this.txtGoodTiaoMa.Size = new System.Drawing.Size(192, 21);
            this.txtGoodTiaoMa.TabIndex = 2;
            this.txtGoodTiaoMa.TextChanged += new System.EventHandler(this.txtGoodTiaoMa_TextChanged);
            // 
            // lblGoodTiaoMa
            // 
            this.lblGoodTiaoMa.AutoSize = true;
            this.lblGoodTiaoMa.Location = new System.Drawing.Point(20, 121);
            this.lblGoodTiaoMa.Name = "lblGoodTiaoMa";
            this.lblGoodTiaoMa.Size = new System.Drawing.Size(65, 12);
            this.lblGoodTiaoMa.TabIndex = 40;
            this.lblGoodTiaoMa.Text = "商品条码:";
            // 
            // cmbGoodFenlei
            // 
            this.cmbGoodFenlei.BackColor = System.Drawing.Color.White;
            this.cmbGoodFenlei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodFenlei.FormattingEnabled = true;
            this.cmbGoodFenlei.Location = new System.Drawing.Point(81, 148);
            this.cmbGoodFenlei.Name = "cmbGoodFenlei";
            this.cmbGoodFenlei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbGoodFenlei.Size = new System.Drawing.Size(193, 20);
            this.cmbGoodFenlei.TabIndex = 3;
            // 
            // lblGoodFenlei
            // 
            this.lblGoodFenlei.AutoSize = true;
            this.lblGoodFenlei.Location = new System.Drawing.Point(19, 153);
            this.lblGoodFenlei.Name = "lblGoodFenlei";
            this.lblGoodFenlei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodFenlei.TabIndex = 38;
            this.lblGoodFenlei.Text = "商品分类:";
            // 
            // txtGoodMingCheng
            // 
            this.txtGoodMingCheng.Location = new System.Drawing.Point(81, 83);
            this.txtGoodMingCheng.MaxLength = 32;
            this.txtGoodMingCheng.Name = "txtGoodMingCheng";
            this.txtGoodMingCheng.Size = new System.Drawing.Size(193, 21);
            this.txtGoodMingCheng.TabIndex = 0;
            this.txtGoodMingCheng.TextChanged += new System.EventHandler(this.txtGoodMingCheng_TextChanged);
            // 
            // lblHuohao
            // 
            this.lblHuohao.AutoSize = true;
            this.lblHuohao.Location = new System.Drawing.Point(297, 89);
            this.lblHuohao.Name = "lblHuohao";
            this.lblHuohao.Size = new System.Drawing.Size(65, 12);
            this.lblHuohao.TabIndex = 37;
            this.lblHuohao.Text = "商品货号:";
            // 
            // lblGoodMingCheng
            // 
            this.lblGoodMingCheng.AutoSize = true;
            this.lblGoodMingCheng.Location = new System.Drawing.Point(20, 89);
            this.lblGoodMingCheng.Name = "lblGoodMingCheng";
            this.lblGoodMingCheng.Size = new System.Drawing.Size(65, 12);
            this.lblGoodMingCheng.TabIndex = 36;
            this.lblGoodMingCheng.Text = "商品名称:";
            // 
            // btLeftRefresh
            // 
            this.btLeftRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.btLeftRefresh.FlatAppearance.BorderSize = 0;
            this.btLeftRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLeftRefresh.Image = global::JXC.Properties.Resources.query;
            this.btLeftRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLeftRefresh.Location = new System.Drawing.Point(474, 114);
            this.btLeftRefresh.Name = "btLeftRefresh";
            this.btLeftRefresh.Size = new System.Drawing.Size(108, 23);
            this.btLeftRefresh.TabIndex = 4;
            this.btLeftRefresh.Text = "刷新商品";
            this.btLeftRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btLeftRefresh.UseVisualStyleBackColor = false;
            this.btLeftRefresh.Click += new System.EventHandler(this.btLeftRefresh_Click);
            // 
            // btnGoodFenLei
            // 
            this.btnGoodFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodFenLei.FlatAppearance.BorderSize = 0;
            this.btnGoodFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodFenLei.Image = global::JXC.Properties.Resources.filter;
            this.btnGoodFenLei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoodFenLei.Location = new System.Drawing.Point(318, 146);
            this.btnGoodFenLei.Name = "btnGoodFenLei";
            this.btnGoodFenLei.Size = new System.Drawing.Size(105, 23);
            this.btnGoodFenLei.TabIndex = 3;
            this.btnGoodFenLei.Text = "分类查询";
            this.btnGoodFenLei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGoodFenLei.UseVisualStyleBackColor = false;
            this.btnGoodFenLei.Click += new System.EventHandler(this.btnGoodFenLei_Click);
            // 
            // ebcloud
            // 
            this.ebcloud.BackColor = System.Drawing.Color.White;
            this.ebcloud.Location = new System.Drawing.Point(82, 52);
            this.ebcloud.Name = "ebcloud";
            this.ebcloud.ReadOnly = true;
            this.ebcloud.Size = new System.Drawing.Size(192, 21);
            this.ebcloud.TabIndex = 12;
            this.ebcloud.TabStop = false;
            // 
            // lblBaseName
            // 
            this.lblBaseName.AutoSize = true;
            this.lblBaseName.Location = new System.Drawing.Point(21, 58);
            this.lblBaseName.Name = "lblBaseName";
            this.lblBaseName.Size = new System.Drawing.Size(65, 12);
            this.lblBaseName.TabIndex = 11;
            this.lblBaseName.Text = "仓库名称:";
            // 
            // eBillCode
            // 
            this.eBillCode.BackColor = System.Drawing.Color.White;
            this.eBillCode.Location = new System.Drawing.Point(364, 20);
            this.eBillCode.Name = "eBillCode";
            this.eBillCode.ReadOnly = true;
            this.eBillCode.Size = new System.Drawing.Size(218, 21);
            this.eBillCode.TabIndex = 10;
            this.eBillCode.TabStop = false;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(296, 26);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(65, 12);
            this.lblBillDate.TabIndex = 9;
            this.lblBillDate.Text = "单据日期:";
            // 
            // eBillCodeName
            // 
            this.eBillCodeName.BackColor = System.Drawing.Color.White;
            this.eBillCodeName.Location = new System.Drawing.Point(82, 20);
            this.eBillCodeName.Name = "eBillCodeName";
            this.eBillCodeName.ReadOnly = true;
            this.eBillCodeName.Size = new System.Drawing.Size(192, 21);
            this.eBillCodeName.TabIndex = 8;
            this.eBillCodeName.TabStop = false;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.Location = new System.Drawing.Point(22, 26);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(65, 12);
            this.lblBillCode.TabIndex = 7;
            this.lblBillCode.Text = "单据编号:";
            // 
            // gbGoodRight
            // 
            this.gbGoodRight.Controls.Add(this.dgvGoodRight);
            this.gbGoodRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoodRight.Location = new System.Drawing.Point(0, 0);
            this.gbGoodRight.Name = "gbGoodRight";
            this.gbGoodRight.Size = new System.Drawing.Size(686, 656);
            this.gbGoodRight.TabIndex = 1;
            this.gbGoodRight.TabStop = false;
            this.gbGoodRight.Text = "已选商品";
            // 
            // dgvGoodRight
            // 
            this.dgvGoodRight.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodRight.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodRight.Name = "dgvGoodRight";
            this.dgvGoodRight.RowTemplate.Height = 23;
            this.dgvGoodRight.Size = new System.Drawing.Size(680, 636);
            this.dgvGoodRight.TabIndex = 0;
            this.dgvGoodRight.TabStop = false;
            this.dgvGoodRight.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoodRight_DataBindingComplete);
            this.dgvGoodRight.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoodRight_RowStateChanged);
            this.dgvGoodRight.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoodRight_MouseDoubleClick);
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.flowLayoutPanel1);
            this.gbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbButtons.Location = new System.Drawing.Point(0, 656);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(686, 55);
            this.gbButtons.TabIndex = 3;
            this.gbButtons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnQuit);
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Controls.Add(this.btDel);
            this.flowLayoutPanel1.Controls.Add(this.btRightSel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(680, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.Image = global::JXC.Properties.Resources.quit;
            this.btnQuit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuit.Location = new System.Drawing.Point(607, 3);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(70, 23);
            this.btnQuit.TabIndex = 10;
            this.btnQuit.Text = "退出";
            this.btnQuit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btQuit_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.ok;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(531, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btDel
            // 
            this.btDel.BackColor = System.Drawing.SystemColors.Control;
            this.btDel.FlatAppearance.BorderSize = 0;
            this.btDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDel.Image = global::JXC.Properties.Resources.delete;
            this.btDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDel.Location = new System.Drawing.Point(455, 3);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(70, 23);
            this.btDel.TabIndex = 9;
            this.btDel.Text = "删除";
            this.btDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDel.UseVisualStyleBackColor = false;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btRightSel
            // 
            this.btRightSel.BackColor = System.Drawing.SystemColors.Control;
            this.btRightSel.FlatAppearance.BorderSize = 0;
            this.btRightSel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRightSel.Image = global::JXC.Properties.Resources.edit;
            this.btRightSel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRightSel.Location = new System.Drawing.Point(379, 3);
            this.btRightSel.Name = "btRightSel";
            this.btRightSel.Size = new System.Drawing.Size(70, 23);
            this.btRightSel.TabIndex = 8;
            this.btRightSel.Text = "修改";
            this.btRightSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRightSel.UseVisualStyleBackColor = false;
            this.btRightSel.Click += new System.EventHandler(this.btRightSel_Click);
            // 
            // frmGoodsBaoFeiHuiShouAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsBaoFeiHuiShouAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保废";
            this.Activated += new System.EventHandler(this.frmBill_Activated);
            this.Deactivate += new System.EventHandler(this.frmGoodsBaoFeiHuiShouAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBill_FormClosing);
            this.Load += new System.EventHandler(this.frmBill_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbGoodLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodLeft)).EndInit();
            this.gbQuery.ResumeLayout(false);
            this.gbQuery.PerformLayout();
            this.gbGoodRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodRight)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbGoodRight;
        private System.Windows.Forms.DataGridView dgvGoodRight;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btDel;
        private System.Windows.Forms.GroupBox gbQuery;
        private System.Windows.Forms.Button btLeftRefresh;
        private System.Windows.Forms.Button btnGoodFenLei;
        private JXC.Controls.DLenTextBox txtGoodMingCheng;
        private JXC.Controls.DLenTextBox ebcloud;
        private System.Windows.Forms.Label lblBaseName;
        private JXC.Controls.DLenTextBox eBillCode;
        private System.Windows.Forms.Label lblBillDate;
        private JXC.Controls.DLenTextBox eBillCodeName;
        private System.Windows.Forms.Label lblBillCode;
        private System.Windows.Forms.GroupBox gbGoodLeft;
        private System.Windows.Forms.DataGridView dgvGoodLeft;
        private System.Windows.Forms.Button btRightSel;
        private ZenraTor.ComboBoxEx cmbGoodFenlei;
        private JXC.Controls.DLenTextBox txtHuohao;
        private System.Windows.Forms.Label lblHuohao;
        private System.Windows.Forms.Label lblGoodMingCheng;
        private JXC.Controls.DLenTextBox txtGoodTiaoMa;
        private System.Windows.Forms.Label lblGoodTiaoMa;
        private System.Windows.Forms.Label lblGoodFenlei;
        private System.Windows.Forms.Button btGoodFenLeiXuanZhe;
        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button btAllGood;
        private JXC.Controls.DLenTextBox txtGoodsBarCode;
        private System.Windows.Forms.Label lblGoodsBarCode;
    }
}
