namespace JXC.Forms
{
    partial class frmGoodDBomSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodDBomSelect));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgGoodsUnits = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGoodFenLeiTreeSelect = new System.Windows.Forms.Button();
            this.txtGoodsTiaoMa = new JXC.Controls.DLenTextBox();
            this.lblGoodsTiaoMa = new System.Windows.Forms.Label();
            this.cmbGoodsFenLei = new ZenraTor.ComboBoxEx();
            this.lblGoodsFenLei = new System.Windows.Forms.Label();
            this.txtTongKuCunHuoHao = new JXC.Controls.DLenTextBox();
            this.txtGoodsNameOrGoodsGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGoodsNameOrGoodsGuiGe = new System.Windows.Forms.Label();
            this.lblTongKuCunHuoHao = new System.Windows.Forms.Label();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.btnSearchByFenLei = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btniBomAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsUnits)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgGoodsUnits);
            this.groupBox1.Location = new System.Drawing.Point(12, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(593, 440);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物品列表";
            // 
            // dgGoodsUnits
            // 
            this.dgGoodsUnits.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgGoodsUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGoodsUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGoodsUnits.Location = new System.Drawing.Point(3, 17);
            this.dgGoodsUnits.Name = "dgGoodsUnits";
            this.dgGoodsUnits.RowTemplate.Height = 23;
            this.dgGoodsUnits.Size = new System.Drawing.Size(587, 420);
            this.dgGoodsUnits.TabIndex = 7;
            this.dgGoodsUnits.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgGoodsUnits_DataBindingComplete);
            this.dgGoodsUnits.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgGoodsUnits_RowStateChanged);
            this.dgGoodsUnits.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgGoodsUnits_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGoodFenLeiTreeSelect);
            this.groupBox2.Controls.Add(this.txtGoodsTiaoMa);
            this.groupBox2.Controls.Add(this.lblGoodsTiaoMa);
            this.groupBox2.Controls.Add(this.cmbGoodsFenLei);
            this.groupBox2.Controls.Add(this.lblGoodsFenLei);
            this.groupBox2.Controls.Add(this.txtTongKuCunHuoHao);
            this.groupBox2.Controls.Add(this.txtGoodsNameOrGoodsGuiGe);
            this.groupBox2.Controls.Add(this.lblGoodsNameOrGoodsGuiGe);
            this.groupBox2.Controls.Add(this.lblTongKuCunHuoHao);
            this.groupBox2.Controls.Add(this.btnSearchAll);
            this.groupBox2.Controls.Add(this.btnSearchByFenLei);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(590, 80);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            // 
            // btnGoodFenLeiTreeSelect
            // 
            this.btnGoodFenLeiTreeSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodFenLeiTreeSelect.FlatAppearance.BorderSize = 0;
            this.btnGoodFenLeiTreeSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodFenLeiTreeSelect.Location = new System.Drawing.Point(472, 44);
            this.btnGoodFenLeiTreeSelect.Name = "btnGoodFenLeiTreeSelect";
            this.btnGoodFenLeiTreeSelect.Size = new System.Drawing.Size(32, 23);
            this.btnGoodFenLeiTreeSelect.TabIndex = 110;
            this.btnGoodFenLeiTreeSelect.Text = "...";
            this.btnGoodFenLeiTreeSelect.UseVisualStyleBackColor = false;
            this.btnGoodFenLeiTreeSelect.Click += new System.EventHandler(this.btnGoodFenLeiTreeSelect_Click);
            // 
            // txtGoodsTiaoMa
            // 
            this.txtGoodsTiaoMa.Location = new System.Drawing.Point(71, 47);
            this.txtGoodsTiaoMa.MaxLength = 32;
            this.txtGoodsTiaoMa.Name = "txtGoodsTiaoMa";
            this.txtGoodsTiaoMa.Size = new System.Drawing.Size(214, 21);
            this.txtGoodsTiaoMa.TabIndex = 2;
            this.txtGoodsTiaoMa.TextChanged += new System.EventHandler(this.btnSearchByTiaoMa_Click);
            // 
            // lblGoodsTiaoMa
            // 
            this.lblGoodsTiaoMa.AutoSize = true;
            this.lblGoodsTiaoMa.Location = new System.Drawing.Point(9, 53);
            this.lblGoodsTiaoMa.Name = "lblGoodsTiaoMa";
            this.lblGoodsTiaoMa.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsTiaoMa.TabIndex = 37;
            this.lblGoodsTiaoMa.Text = "物品条码：";
            // 
            // cmbGoodsFenLei
            // 
            this.cmbGoodsFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsFenLei.FormattingEnabled = true;
            this.cmbGoodsFenLei.Location = new System.Drawing.Point(353, 46);
            this.cmbGoodsFenLei.Name = "cmbGoodsFenLei";
            this.cmbGoodsFenLei.Size = new System.Drawing.Size(113, 20);
            this.cmbGoodsFenLei.TabIndex = 3;
            // 
            // lblGoodsFenLei
            // 
            this.lblGoodsFenLei.AutoSize = true;
            this.lblGoodsFenLei.Location = new System.Drawing.Point(291, 52);
            this.lblGoodsFenLei.Name = "lblGoodsFenLei";
            this.lblGoodsFenLei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsFenLei.TabIndex = 35;
            this.lblGoodsFenLei.Text = "物品分类：";
            // 
            // txtTongKuCunHuoHao
            // 
            this.txtTongKuCunHuoHao.Location = new System.Drawing.Point(71, 18);
            this.txtTongKuCunHuoHao.MaxLength = 32;
            this.txtTongKuCunHuoHao.Name = "txtTongKuCunHuoHao";
            this.txtTongKuCunHuoHao.Size = new System.Drawing.Size(214, 21);
            this.txtTongKuCunHuoHao.TabIndex = 0;
            this.txtTongKuCunHuoHao.TextChanged += new System.EventHandler(this.btnKuCunHuoHao_Click);
            // 
            // txtGoodsNameOrGoodsGuiGe
            // 
            this.txtGoodsNameOrGoodsGuiGe.Location = new System.Drawing.Point(352, 18);
            this.txtGoodsNameOrGoodsGuiGe.MaxLength = 32;
            this.txtGoodsNameOrGoodsGuiGe.Name = "txtGoodsNameOrGoodsGuiGe";
            this.txtGoodsNameOrGoodsGuiGe.Size = new System.Drawing.Size(152, 21);
            this.txtGoodsNameOrGoodsGuiGe.TabIndex = 1;
            this.txtGoodsNameOrGoodsGuiGe.TextChanged += new System.EventHandler(this.btnSearchByNameOrGGXH_Click);
            // 
            // lblGoodsNameOrGoodsGuiGe
            // 
            this.lblGoodsNameOrGoodsGuiGe.AutoSize = true;
            this.lblGoodsNameOrGoodsGuiGe.Location = new System.Drawing.Point(291, 24);
            this.lblGoodsNameOrGoodsGuiGe.Name = "lblGoodsNameOrGoodsGuiGe";
            this.lblGoodsNameOrGoodsGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGoodsNameOrGoodsGuiGe.TabIndex = 34;
            this.lblGoodsNameOrGoodsGuiGe.Text = "名称规格：";
            // 
            // lblTongKuCunHuoHao
            // 
            this.lblTongKuCunHuoHao.AutoSize = true;
            this.lblTongKuCunHuoHao.Location = new System.Drawing.Point(10, 24);
            this.lblTongKuCunHuoHao.Name = "lblTongKuCunHuoHao";
            this.lblTongKuCunHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblTongKuCunHuoHao.TabIndex = 33;
            this.lblTongKuCunHuoHao.Text = "库存货号：";
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchAll.FlatAppearance.BorderSize = 0;
            this.btnSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchAll.Image = global::JXC.Properties.Resources.SearchAll;
            this.btnSearchAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchAll.Location = new System.Drawing.Point(510, 16);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(70, 23);
            this.btnSearchAll.TabIndex = 4;
            this.btnSearchAll.Text = "全部";
            this.btnSearchAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchAll.UseVisualStyleBackColor = false;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // btnSearchByFenLei
            // 
            this.btnSearchByFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchByFenLei.FlatAppearance.BorderSize = 0;
            this.btnSearchByFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchByFenLei.Image = global::JXC.Properties.Resources.Search;
            this.btnSearchByFenLei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchByFenLei.Location = new System.Drawing.Point(510, 44);
            this.btnSearchByFenLei.Name = "btnSearchByFenLei";
            this.btnSearchByFenLei.Size = new System.Drawing.Size(70, 23);
            this.btnSearchByFenLei.TabIndex = 3;
            this.btnSearchByFenLei.Text = "查询";
            this.btnSearchByFenLei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchByFenLei.UseVisualStyleBackColor = false;
            this.btnSearchByFenLei.Click += new System.EventHandler(this.btnSearchByFenLei_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btniBomAdd);
            this.groupBox3.Controls.Add(this.btnClose);
            this.groupBox3.Location = new System.Drawing.Point(12, 544);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(593, 44);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // btniBomAdd
            // 
            this.btniBomAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btniBomAdd.FlatAppearance.BorderSize = 0;
            this.btniBomAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btniBomAdd.Image = global::JXC.Properties.Resources.Ok;
            this.btniBomAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btniBomAdd.Location = new System.Drawing.Point(444, 15);
            this.btniBomAdd.Name = "btniBomAdd";
            this.btniBomAdd.Size = new System.Drawing.Size(70, 23);
            this.btniBomAdd.TabIndex = 4;
            this.btniBomAdd.Text = "确定";
            this.btniBomAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btniBomAdd.UseVisualStyleBackColor = false;
            this.btniBomAdd.Click += new System.EventHandler(this.btniBomAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::JXC.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(520, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGoodDBomSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(619, 595);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodDBomSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "物品BOM选择";
            this.Activated += new System.EventHandler(this.frmGoodsUnitsSelect_Activated);
            this.Deactivate += new System.EventHandler(this.frmGoodDBomSelect_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsUnitsSelect_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsUnitsSelect_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsUnits)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgGoodsUnits;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGoodFenLeiTreeSelect;
        private JXC.Controls.DLenTextBox txtGoodsTiaoMa;
        private System.Windows.Forms.Label lblGoodsTiaoMa;
        private ZenraTor.ComboBoxEx cmbGoodsFenLei;
        private System.Windows.Forms.Label lblGoodsFenLei;
        private JXC.Controls.DLenTextBox txtTongKuCunHuoHao;
        private JXC.Controls.DLenTextBox txtGoodsNameOrGoodsGuiGe;
        private System.Windows.Forms.Label lblGoodsNameOrGoodsGuiGe;
        private System.Windows.Forms.Label lblTongKuCunHuoHao;
        private System.Windows.Forms.Button btnSearchAll;
        private System.Windows.Forms.Button btnSearchByFenLei;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btniBomAdd;
        private System.Windows.Forms.Button btnClose;
    }
}
