namespace JXC.Forms
{
    partial class frmGoodsPanDianAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsPanDianAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbGoods = new System.Windows.Forms.GroupBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.gbQuery = new System.Windows.Forms.GroupBox();
            this.btnBaseGoods = new System.Windows.Forms.Button();
            this.btnSelectLowGoods = new System.Windows.Forms.Button();
            this.btnSelectAllGoods = new System.Windows.Forms.Button();
            this.btnP = new System.Windows.Forms.Button();
            this.txtGoodHuo = new JXC.Controls.DLenTextBox();
            this.lblGoodHuo = new System.Windows.Forms.Label();
            this.cbPFFL = new ZenraTor.ComboBoxEx();
            this.lblPFFL = new System.Windows.Forms.Label();
            this.txtGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.lblGoodHuoHao = new System.Windows.Forms.Label();
            this.btnGoods = new System.Windows.Forms.Button();
            this.btnGoodDgh = new System.Windows.Forms.Button();
            this.txtBase = new JXC.Controls.DLenTextBox();
            this.lblBase = new System.Windows.Forms.Label();
            this.dtpDate = new JXC.Controls.DLenTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.gbSelected = new System.Windows.Forms.GroupBox();
            this.dgvBusiDetail = new System.Windows.Forms.DataGridView();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.gbQuery.SuspendLayout();
            this.gbSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusiDetail)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.gbGoods);
            this.splitContainer1.Panel1.Controls.Add(this.gbQuery);
            this.splitContainer1.Panel2.Controls.Add(this.gbSelected);
            this.splitContainer1.Panel2.Controls.Add(this.gbButtons);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 591;
            this.splitContainer1.TabIndex = 0;
            // 
            // gbGoods
            // 
            this.gbGoods.Controls.Add(this.dgvData);
            this.gbGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoods.Location = new System.Drawing.Point(0, 205);
            this.gbGoods.Name = "gbGoods";
            this.gbGoods.Size = new System.Drawing.Size(591, 506);
            this.gbGoods.TabIndex = 0;
            this.gbGoods.TabStop = false;
            this.gbGoods.Text = "";
            // 
            // dgvData
            // 
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 17);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(585, 486);
            this.dgvData.TabIndex = 7;
            this.dgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvData_DataBindingComplete);
            this.dgvData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvData_RowStateChanged);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvData_MouseDoubleClick);
            // 
            // gbQuery
            // 
            this.gbQuery.Controls.Add(this.txtGoodCode);
            this.gbQuery.Controls.Add(this.lblGoodCode);
            this.gbQuery.Controls.Add(this.btnBaseGoods);
            this.gbQuery.Controls.Add(this.btnSelectLowGoods);
            this.gbQuery.Controls.Add(this.btnSelectAllGoods);
            this.gbQuery.Controls.Add(this.btnP);
            this.gbQuery.Controls.Add(this.txtGoodHuo);
            this.gbQuery.Controls.Add(this.lblGoodHuo);
            this.gbQuery.Controls.Add(this.cbPFFL);
            this.gbQuery.Controls.Add(this.lblPFFL);
            this.gbQuery.Controls.Add(this.txtGoodHuoHao);
            this.gbQuery.Controls.Add(this.txtGoodName);
            this.gbQuery.Controls.Add(this.lblGoodName);
            this.gbQuery.Controls.Add(this.lblGoodHuoHao);
            this.gbQuery.Controls.Add(this.btnGoods);
            this.gbQuery.Controls.Add(this.btnGoodDgh);
            this.gbQuery.Controls.Add(this.txtBase);
            this.gbQuery.Controls.Add(this.lblBase);
            this.gbQuery.Controls.Add(this.dtpDate);
            this.gbQuery.Controls.Add(this.lblDate);
            this.gbQuery.Controls.Add(this.txtCode);
            this.gbQuery.Controls.Add(this.lblCode);
            this.gbQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbQuery.Location = new System.Drawing.Point(0, 0);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(591, 205);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "";
            // 
            // btnBaseGoods
            // 
            this.btnBaseGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnBaseGoods.FlatAppearance.BorderSize = 0;
            this.btnBaseGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaseGoods.Image = global::JXC.Properties.Resources.refresh;
            this.btnBaseGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaseGoods.Location = new System.Drawing.Point(335, 141);
            this.btnBaseGoods.Name = "btnBaseGoods";
            this.btnBaseGoods.Size = new System.Drawing.Size(153, 23);
            this.btnBaseGoods.TabIndex = 121;
            this.btnBaseGoods.Text = "";
            this.btnBaseGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBaseGoods.UseVisualStyleBackColor = false;
            this.btnBaseGoods.Click += new System.EventHandler(this.btnGoods_Click_1);
            // 
            // btnSelectLowGoods
            // 
            this.btnSelectLowGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectLowGoods.FlatAppearance.BorderSize = 0;
            this.btnSelectLowGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectLowGoods.Location = new System.Drawing.Point(331, 173);
            this.btnSelectLowGoods.Name = "btnSelectLowGoods";
            this.btnSelectLowGoods.Size = new System.Drawing.Size(120, 23);
            this.btnSelectLowGoods.TabIndex = 112;
            this.btnSelectLowGoods.Text = "";
            this.btnSelectLowGoods.UseVisualStyleBackColor = false;
            this.btnSelectLowGoods.Click += new System.EventHandler(this.btnSelectLowGoods_Click);
            // 
            // btnSelectAllGoods
            // 
            this.btnSelectAllGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectAllGoods.FlatAppearance.BorderSize = 0;
            this.btnSelectAllGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectAllGoods.Location = new System.Drawing.Point(459, 173);
            this.btnSelectAllGoods.Name = "btnSelectAllGoods";
            this.btnSelectAllGoods.Size = new System.Drawing.Size(120, 23);
            this.btnSelectAllGoods.TabIndex = 111;
            this.btnSelectAllGoods.Text = "";
            this.btnSelectAllGoods.UseVisualStyleBackColor = false;
            this.btnSelectAllGoods.Click += new System.EventHandler(this.btnSelectAllGoods_Click);
            // 
            // btnP
            // 
            this.btnP.BackColor = System.Drawing.SystemColors.Control;
            this.btnP.FlatAppearance.BorderSize = 0;
            this.btnP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnP.Location = new System.Drawing.Point(189, 141);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(32, 23);
            this.btnP.TabIndex = 110;
            this.btnP.Text = "";
            this.btnP.UseVisualStyleBackColor = false;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // txtGoodHuo
            // 
            this.txtGoodHuo.Location = new System.Drawing.Point(82, 111);
            this.txtGoodHuo.MaxLength = 32;
            this.txtGoodHuo.Name = "txtGoodHuo";
            this.txtGoodHuo.Size = new System.Drawing.Size(215, 21);
            this.txtGoodHuo.TabIndex = 2;
            this.txtGoodHuo.TextChanged += new System.EventHandler(this.txtTiaoMa_TextChanged);
            // 
            // lblGoodHuo
            // 
            this.lblGoodHuo.AutoSize = true;
            this.lblGoodHuo.Location = new System.Drawing.Point(20, 117);
            this.lblGoodHuo.Name = "lblGoodHuo";
            this.lblGoodHuo.Size = new System.Drawing.Size(65, 12);
            this.lblGoodHuo.TabIndex = 37;
            this.lblGoodHuo.Text = "";
            // 
            // cbPFFL
            // 
            this.cbPFFL.BackColor = System.Drawing.Color.White;
            this.cbPFFL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPFFL.FormattingEnabled = true;
            this.cbPFFL.Location = new System.Drawing.Point(82, 143);
            this.cbPFFL.Name = "cbPFFL";
            this.cbPFFL.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbPFFL.Size = new System.Drawing.Size(101, 20);
            this.cbPFFL.TabIndex = 3;
            // 
            // lblPFFL
            // 
            this.lblPFFL.AutoSize = true;
            this.lblPFFL.Location = new System.Drawing.Point(19, 148);
            this.lblPFFL.Name = "lblPFFL";
            this.lblPFFL.Size = new System.Drawing.Size(65, 12);
            this.lblPFFL.TabIndex = 35;
            this.lblPFFL.Text = "";
            // 
            // txtGoodHuoHao
            // 
            this.txtGoodHuoHao.Location = new System.Drawing.Point(82, 81);
            this.txtGoodHuoHao.MaxLength = 32;
            this.txtGoodHuoHao.Name = "txtGoodHuoHao";
            this.txtGoodHuoHao.Size = new System.Drawing.Size(215, 21);
            this.txtGoodHuoHao.TabIndex = 0;
            this.txtGoodHuoHao.TextChanged += new System.EventHandler(this.txtGoodHuoHao_TextChanged);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(364, 81);
            this.txtGoodName.MaxLength = 32;
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(215, 21);
            this.txtGoodName.TabIndex = 1;
            this.txtGoodName.TextChanged += new System.EventHandler(this.txtHuoHao_TextChanged);
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(305, 87);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 34;
            this.lblGoodName.Text = "";
            // 
            // lblGoodHuoHao
            // 
            this.lblGoodHuoHao.AutoSize = true;
            this.lblGoodHuoHao.Location = new System.Drawing.Point(21, 87);
            this.lblGoodHuoHao.Name = "lblGoodHuoHao";
            this.lblGoodHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblGoodHuoHao.TabIndex = 33;
            this.lblGoodHuoHao.Text = "";
            // 
            // btnGoods
            // 
            this.btnGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoods.FlatAppearance.BorderSize = 0;
            this.btnGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoods.Image = global::JXC.Properties.Resources.refresh;
            this.btnGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoods.Location = new System.Drawing.Point(476, 111);
            this.btnGoods.Name = "btnGoods";
            this.btnGoods.Size = new System.Drawing.Size(103, 23);
            this.btnGoods.TabIndex = 4;
            this.btnGoods.Text = "";
            this.btnGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGoods.UseVisualStyleBackColor = false;
            this.btnGoods.Click += new System.EventHandler(this.btnGoods_Click);
            // 
            // btnGoodDgh
            // 
            this.btnGoodDgh.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodDgh.FlatAppearance.BorderSize = 0;
            this.btnGoodDgh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodDgh.Image = global::JXC.Properties.Resources.search;
            this.btnGoodDgh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGoodDgh.Location = new System.Drawing.Point(227, 141);
            this.btnGoodDgh.Name = "btnGoodDgh";
            this.btnGoodDgh.Size = new System.Drawing.Size(102, 23);
            this.btnGoodDgh.TabIndex = 3;
            this.btnGoodDgh.Text = "";
            this.btnGoodDgh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGoodDgh.UseVisualStyleBackColor = false;
            this.btnGoodDgh.Click += new System.EventHandler(this.btnGoodDgh_Click);
            // 
            // txtBase
            // 
            this.txtBase.BackColor = System.Drawing.Color.White;
            this.txtBase.Location = new System.Drawing.Point(82, 51);
            this.txtBase.Name = "txtBase";
            this.txtBase.ReadOnly = true;
            this.txtBase.Size = new System.Drawing.Size(215, 21);
            this.txtBase.TabIndex = 12;
            this.txtBase.TabStop = false;
            this.txtBase.TextChanged += new System.EventHandler(this.txtBase_TextChanged);
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.Location = new System.Drawing.Point(21, 57);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(65, 12);
            this.lblBase.TabIndex = 11;
            this.lblBase.Text = "";
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.White;
            this.dtpDate.Location = new System.Drawing.Point(364, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ReadOnly = true;
            this.dtpDate.Size = new System.Drawing.Size(215, 21);
            this.dtpDate.TabIndex = 10;
            this.dtpDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(305, 26);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(82, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(215, 21);
            this.txtCode.TabIndex = 8;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(22, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 7;
            this.lblCode.Text = "";
            // 
            // gbSelected
            // 
            this.gbSelected.Controls.Add(this.dgvBusiDetail);
            this.gbSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSelected.Location = new System.Drawing.Point(0, 0);
            this.gbSelected.Name = "gbSelected";
            this.gbSelected.Size = new System.Drawing.Size(689, 656);
            this.gbSelected.TabIndex = 1;
            this.gbSelected.TabStop = false;
            this.gbSelected.Text = "";
            // 
            // dgvBusiDetail
            // 
            this.dgvBusiDetail.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvBusiDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBusiDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBusiDetail.Location = new System.Drawing.Point(3, 17);
            this.dgvBusiDetail.Name = "dgvBusiDetail";
            this.dgvBusiDetail.RowTemplate.Height = 23;
            this.dgvBusiDetail.Size = new System.Drawing.Size(683, 636);
            this.dgvBusiDetail.TabIndex = 0;
            this.dgvBusiDetail.TabStop = false;
            this.dgvBusiDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvBusiDetail_DataBindingComplete);
            this.dgvBusiDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvBusiDetail_RowStateChanged);
            this.dgvBusiDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvBusiDetail_MouseDoubleClick);
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.flowLayoutPanel1);
            this.gbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbButtons.Location = new System.Drawing.Point(0, 656);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(689, 55);
            this.gbButtons.TabIndex = 3;
            this.gbButtons.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnChange);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(683, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(610, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(534, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "";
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
            this.btnDel.Location = new System.Drawing.Point(458, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(70, 23);
            this.btnDel.TabIndex = 6;
            this.btnDel.Text = "";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnChange
            // 
            this.btnChange.BackColor = System.Drawing.SystemColors.Control;
            this.btnChange.FlatAppearance.BorderSize = 0;
            this.btnChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChange.Image = global::JXC.Properties.Resources.edit;
            this.btnChange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChange.Location = new System.Drawing.Point(382, 3);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(70, 23);
            this.btnChange.TabIndex = 5;
            this.btnChange.Text = "";
            this.btnChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(364, 111);
            this.txtGoodCode.MaxLength = 32;
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(106, 21);
            this.txtGoodCode.TabIndex = 137;
            this.txtGoodCode.TextChanged += new System.EventHandler(this.txtGoodCode_TextChanged);
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(305, 117);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.TabIndex = 138;
            this.lblGoodCode.Text = "";
            // 
            // frmGoodsPanDianAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsPanDianAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Activated += new System.EventHandler(this.frmGoodsPanDianAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmGoodsPanDianAdd_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodTypeSelect_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodTypeSelect_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.gbQuery.ResumeLayout(false);
            this.gbQuery.PerformLayout();
            this.gbSelected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBusiDetail)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox gbSelected;
        private System.Windows.Forms.DataGridView dgvBusiDetail;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.GroupBox gbQuery;
        private System.Windows.Forms.Button btnGoods;
        private System.Windows.Forms.Button btnGoodDgh;
        private JXC.Controls.DLenTextBox txtGoodHuoHao;
        private JXC.Controls.DLenTextBox txtBase;
        private System.Windows.Forms.Label lblBase;
        private JXC.Controls.DLenTextBox dtpDate;
        private System.Windows.Forms.Label lblDate;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.GroupBox gbGoods;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Button btnChange;
        private ZenraTor.ComboBoxEx cbPFFL;
        private JXC.Controls.DLenTextBox txtGoodName;
        private System.Windows.Forms.Label lblGoodName;
        private System.Windows.Forms.Label lblGoodHuoHao;
        private JXC.Controls.DLenTextBox txtGoodHuo;
        private System.Windows.Forms.Label lblGoodHuo;
        private System.Windows.Forms.Label lblPFFL;
        private System.Windows.Forms.Button btnP;
        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button btnSelectAllGoods;
        private System.Windows.Forms.Button btnSelectLowGoods;
        private System.Windows.Forms.Button btnBaseGoods;
        private JXC.Controls.DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
    }
}
