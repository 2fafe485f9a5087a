using JXC.Controls;

namespace JXC.Forms
{
    partial class frmPlanRukuAdd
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

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvSelected;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butDelete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button butRefresh;
        private System.Windows.Forms.Button butQueryFenLei;
        private JXC.Controls.DLenTextBox txtName;
        private System.Windows.Forms.Button butJian;
        private JXC.Controls.DLenTextBox txtSupplyName;
        private System.Windows.Forms.Label labSupplyName;
        private JXC.Controls.DLenTextBox txtDate;
        private System.Windows.Forms.Label labDate;
        private JXC.Controls.DLenTextBox txtOCode;
        private System.Windows.Forms.Label labOCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.Button butEdit;
        private System.Windows.Forms.GroupBox groupBoxSetting;
        private System.Windows.Forms.Label labNote;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown numAdd;
        private System.Windows.Forms.Label labAddNum;
        private ZenraTor.ComboBoxEx cmbFenLei;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.NumericUpDown numEdit;
        private System.Windows.Forms.TextBox txtGuid;
        private System.Windows.Forms.Label labGuid;
        private System.Windows.Forms.Label labEditNum;
        private System.Windows.Forms.Button butConfirm;
        private System.Windows.Forms.Button butResetNum;
        private System.Windows.Forms.Button butSupply;
        private JXC.Controls.DLenTextBox txtLeiBie;
        private System.Windows.Forms.Label labLeiBie;
        private System.Windows.Forms.Label labName;
        private JXC.Controls.DLenTextBox txtTiaoMa;
        private System.Windows.Forms.Label labTiaoMa;
        private System.Windows.Forms.Label labFenLei;
        private System.Windows.Forms.Button butFenLeiSelect;
        private System.Windows.Forms.GroupBox groupBox4;
        private JXC.Controls.DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label labGoodCode;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanRukuAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butFenLeiSelect = new System.Windows.Forms.Button();
            this.cmbFenLei = new ZenraTor.ComboBoxEx();
            this.labFenLei = new System.Windows.Forms.Label();
            this.txtTiaoMa = new JXC.Controls.DLenTextBox();
            this.labTiaoMa = new System.Windows.Forms.Label();
            this.txtSupplyName = new JXC.Controls.DLenTextBox();
            this.txtName = new JXC.Controls.DLenTextBox();
            this.labSupplyName = new System.Windows.Forms.Label();
            this.txtLeiBie = new JXC.Controls.DLenTextBox();
            this.labLeiBie = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.butSupply = new System.Windows.Forms.Button();
            this.groupBoxSetting = new System.Windows.Forms.GroupBox();
            this.numAdd = new System.Windows.Forms.NumericUpDown();
            this.labAddNum = new System.Windows.Forms.Label();
            this.labNote = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.butRefresh = new System.Windows.Forms.Button();
            this.butQueryFenLei = new System.Windows.Forms.Button();
            this.butJian = new System.Windows.Forms.Button();
            this.txtDate = new JXC.Controls.DLenTextBox();
            this.labDate = new System.Windows.Forms.Label();
            this.txtOCode = new JXC.Controls.DLenTextBox();
            this.labOCode = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.numEdit = new System.Windows.Forms.NumericUpDown();
            this.txtGuid = new System.Windows.Forms.TextBox();
            this.labGuid = new System.Windows.Forms.Label();
            this.labEditNum = new System.Windows.Forms.Label();
            this.butConfirm = new System.Windows.Forms.Button();
            this.dgvSelected = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.butExit = new System.Windows.Forms.Button();
            this.butOK = new System.Windows.Forms.Button();
            this.butDelete = new System.Windows.Forms.Button();
            this.butEdit = new System.Windows.Forms.Button();
            this.butResetNum = new System.Windows.Forms.Button();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.labGoodCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBoxSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdd)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 566;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvGoods);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 221);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(566, 490);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可选商品列表【将鼠标移动到数据上,双击鼠标左键可以填加入库计划】";
            // 
            // dgvGoods
            // 
            this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.Location = new System.Drawing.Point(3, 17);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new System.Drawing.Size(560, 470);
            this.dgvGoods.TabIndex = 7;
            this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoods_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtGoodCode);
            this.groupBox2.Controls.Add(this.labGoodCode);
            this.groupBox2.Controls.Add(this.butFenLeiSelect);
            this.groupBox2.Controls.Add(this.cmbFenLei);
            this.groupBox2.Controls.Add(this.labFenLei);
            this.groupBox2.Controls.Add(this.txtTiaoMa);
            this.groupBox2.Controls.Add(this.labTiaoMa);
            this.groupBox2.Controls.Add(this.txtSupplyName);
            this.groupBox2.Controls.Add(this.txtName);
            this.groupBox2.Controls.Add(this.labSupplyName);
            this.groupBox2.Controls.Add(this.txtLeiBie);
            this.groupBox2.Controls.Add(this.labLeiBie);
            this.groupBox2.Controls.Add(this.labName);
            this.groupBox2.Controls.Add(this.butSupply);
            this.groupBox2.Controls.Add(this.groupBoxSetting);
            this.groupBox2.Controls.Add(this.butRefresh);
            this.groupBox2.Controls.Add(this.butQueryFenLei);
            this.groupBox2.Controls.Add(this.butJian);
            this.groupBox2.Controls.Add(this.txtDate);
            this.groupBox2.Controls.Add(this.labDate);
            this.groupBox2.Controls.Add(this.txtOCode);
            this.groupBox2.Controls.Add(this.labOCode);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(566, 221);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询商品条件";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // butFenLeiSelect
            // 
            this.butFenLeiSelect.BackColor = System.Drawing.SystemColors.Control;
            this.butFenLeiSelect.FlatAppearance.BorderSize = 0;
            this.butFenLeiSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butFenLeiSelect.Location = new System.Drawing.Point(296, 139);
            this.butFenLeiSelect.Name = "butFenLeiSelect";
            this.butFenLeiSelect.Size = new System.Drawing.Size(32, 23);
            this.butFenLeiSelect.TabIndex = 110;
            this.butFenLeiSelect.Text = "…";
            this.butFenLeiSelect.UseVisualStyleBackColor = false;
            this.butFenLeiSelect.Click += new System.EventHandler(this.butFenLeiSelect_Click);
            // 
            // cmbFenLei
            // 
            this.cmbFenLei.BackColor = System.Drawing.Color.White;
            this.cmbFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFenLei.FormattingEnabled = true;
            this.cmbFenLei.Location = new System.Drawing.Point(82, 140);
            this.cmbFenLei.Name = "cmbFenLei";
            this.cmbFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbFenLei.Size = new System.Drawing.Size(194, 20);
            this.cmbFenLei.TabIndex = 3;
            // 
            // labFenLei
            // 
            this.labFenLei.AutoSize = true;
            this.labFenLei.Location = new System.Drawing.Point(21, 144);
            this.labFenLei.Name = "labFenLei";
            this.labFenLei.Size = new System.Drawing.Size(65, 12);
            this.labFenLei.TabIndex = 30;
            this.labFenLei.Text = "　　　种类：";
            // 
            // txtTiaoMa
            // 
            this.txtTiaoMa.Location = new System.Drawing.Point(82, 109);
            this.txtTiaoMa.MaxLength = 32;
            this.txtTiaoMa.Name = "txtTiaoMa";
            this.txtTiaoMa.Size = new System.Drawing.Size(194, 21);
            this.txtTiaoMa.TabIndex = 2;
            this.txtTiaoMa.TextChanged += new System.EventHandler(this.txtTiaoMa_TextChanged);
            // 
            // labTiaoMa
            // 
            this.labTiaoMa.AutoSize = true;
            this.labTiaoMa.Location = new System.Drawing.Point(21, 115);
            this.labTiaoMa.Name = "labTiaoMa";
            this.labTiaoMa.Size = new System.Drawing.Size(65, 12);
            this.labTiaoMa.TabIndex = 27;
            this.labTiaoMa.Text = "　　条　码：";
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.BackColor = System.Drawing.Color.White;
            this.txtSupplyName.Location = new System.Drawing.Point(82, 49);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.ReadOnly = true;
            this.txtSupplyName.Size = new System.Drawing.Size(474, 21);
            this.txtSupplyName.TabIndex = 12;
            this.txtSupplyName.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(82, 78);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(194, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // labSupplyName
            // 
            this.labSupplyName.AutoSize = true;
            this.labSupplyName.Location = new System.Drawing.Point(9, 55);
            this.labSupplyName.Name = "labSupplyName";
            this.labSupplyName.Size = new System.Drawing.Size(77, 12);
            this.labSupplyName.TabIndex = 11;
            this.labSupplyName.Text = "供 货 商 名：";
            // 
            // txtLeiBie
            // 
            this.txtLeiBie.Location = new System.Drawing.Point(340, 78);
            this.txtLeiBie.MaxLength = 32;
            this.txtLeiBie.Name = "txtLeiBie";
            this.txtLeiBie.Size = new System.Drawing.Size(120, 21);
            this.txtLeiBie.TabIndex = 1;
            this.txtLeiBie.TextChanged += new System.EventHandler(this.txtLeiBie_TextChanged);
            // 
            // labLeiBie
            // 
            this.labLeiBie.AutoSize = true;
            this.labLeiBie.Location = new System.Drawing.Point(279, 84);
            this.labLeiBie.Name = "labLeiBie";
            this.labLeiBie.Size = new System.Drawing.Size(65, 12);
            this.labLeiBie.TabIndex = 25;
            this.labLeiBie.Text = "物 料 简 称：";
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Location = new System.Drawing.Point(21, 84);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(65, 12);
            this.labName.TabIndex = 24;
            this.labName.Text = "　物料名称：";
            // 
            // butSupply
            // 
            this.butSupply.BackColor = System.Drawing.SystemColors.Control;
            this.butSupply.FlatAppearance.BorderSize = 0;
            this.butSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSupply.Image = global::JXC.Properties.Resources.查看;
            this.butSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSupply.Location = new System.Drawing.Point(446, 140);
            this.butSupply.Name = "butSupply";
            this.butSupply.Size = new System.Drawing.Size(105, 23);
            this.butSupply.TabIndex = 4;
            this.butSupply.Text = "按供货商选择";
            this.butSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSupply.UseVisualStyleBackColor = false;
            this.butSupply.Click += new System.EventHandler(this.butSupply_Click);
            // 
            // groupBoxSetting
            // 
            this.groupBoxSetting.Controls.Add(this.numAdd);
            this.groupBoxSetting.Controls.Add(this.labAddNum);
            this.groupBoxSetting.Controls.Add(this.labNote);
            this.groupBoxSetting.Controls.Add(this.checkBox1);
            this.groupBoxSetting.Location = new System.Drawing.Point(11, 170);
            this.groupBoxSetting.Name = "groupBoxSetting";
            this.groupBoxSetting.Size = new System.Drawing.Size(545, 45);
            this.groupBoxSetting.TabIndex = 14;
            this.groupBoxSetting.TabStop = false;
            this.groupBoxSetting.Text = "入库设置：";
            // 
            // numAdd
            // 
            this.numAdd.DecimalPlaces = 3;
            this.numAdd.Location = new System.Drawing.Point(432, 12);
            this.numAdd.Name = "numAdd";
            this.numAdd.Size = new System.Drawing.Size(108, 21);
            this.numAdd.TabIndex = 6;
            // 
            // labAddNum
            // 
            this.labAddNum.AutoSize = true;
            this.labAddNum.Location = new System.Drawing.Point(373, 18);
            this.labAddNum.Name = "labAddNum";
            this.labAddNum.Size = new System.Drawing.Size(65, 12);
            this.labAddNum.TabIndex = 0;
            this.labAddNum.Text = "添加数目：";
            // 
            // labNote
            // 
            this.labNote.AutoSize = true;
            this.labNote.Location = new System.Drawing.Point(83, 21);
            this.labNote.Name = "labNote";
            this.labNote.Size = new System.Drawing.Size(245, 12);
            this.labNote.TabIndex = 3;
            this.labNote.Text = "（说明：双击库存记录，可以增加进行入库操作。）";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(13, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "直接入库";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // butRefresh
            // 
            this.butRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.butRefresh.FlatAppearance.BorderSize = 0;
            this.butRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butRefresh.Image = global::JXC.Properties.Resources.查看;
            this.butRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butRefresh.Location = new System.Drawing.Point(453, 107);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(103, 23);
            this.butRefresh.TabIndex = 4;
            this.butRefresh.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74514);
            this.butRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butRefresh.UseVisualStyleBackColor = false;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // butQueryFenLei
            // 
            this.butQueryFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.butQueryFenLei.FlatAppearance.BorderSize = 0;
            this.butQueryFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butQueryFenLei.Image = global::JXC.Properties.Resources.search;
            this.butQueryFenLei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butQueryFenLei.Location = new System.Drawing.Point(334, 139);
            this.butQueryFenLei.Name = "butQueryFenLei";
            this.butQueryFenLei.Size = new System.Drawing.Size(106, 23);
            this.butQueryFenLei.TabIndex = 3;
            this.butQueryFenLei.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81332);
            this.butQueryFenLei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butQueryFenLei.UseVisualStyleBackColor = false;
            this.butQueryFenLei.Click += new System.EventHandler(this.butQueryFenLei_Click);
            // 
            // butJian
            // 
            this.butJian.BackColor = System.Drawing.SystemColors.Control;
            this.butJian.FlatAppearance.BorderSize = 0;
            this.butJian.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butJian.Image = global::JXC.Properties.Resources._add;
            this.butJian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butJian.Location = new System.Drawing.Point(466, 76);
            this.butJian.Name = "butJian";
            this.butJian.Size = new System.Drawing.Size(90, 23);
            this.butJian.TabIndex = 4;
            this.butJian.Text = "新 建";
            this.butJian.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butJian.UseVisualStyleBackColor = false;
            this.butJian.Click += new System.EventHandler(this.butJian_Click);
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.Location = new System.Drawing.Point(340, 20);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(216, 21);
            this.txtDate.TabIndex = 10;
            this.txtDate.TabStop = false;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(291, 26);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(53, 12);
            this.labDate.TabIndex = 9;
            this.labDate.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90490);
            // 
            // txtOCode
            // 
            this.txtOCode.BackColor = System.Drawing.Color.White;
            this.txtOCode.Location = new System.Drawing.Point(82, 20);
            this.txtOCode.Name = "txtOCode";
            this.txtOCode.ReadOnly = true;
            this.txtOCode.Size = new System.Drawing.Size(194, 21);
            this.txtOCode.TabIndex = 8;
            this.txtOCode.TabStop = false;
            // 
            // labOCode
            // 
            this.labOCode.AutoSize = true;
            this.labOCode.Location = new System.Drawing.Point(21, 26);
            this.labOCode.Name = "labOCode";
            this.labOCode.Size = new System.Drawing.Size(65, 12);
            this.labOCode.TabIndex = 7;
            this.labOCode.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74652);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panelEdit);
            this.groupBox3.Controls.Add(this.dgvSelected);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(714, 656);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "本次入库物料明细列表【双击一条记录，进行档案修改】";
            // 
            // panelEdit
            // 
            this.panelEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEdit.Controls.Add(this.picClose);
            this.panelEdit.Controls.Add(this.numEdit);
            this.panelEdit.Controls.Add(this.txtGuid);
            this.panelEdit.Controls.Add(this.labGuid);
            this.panelEdit.Controls.Add(this.labEditNum);
            this.panelEdit.Controls.Add(this.butConfirm);
            this.panelEdit.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panelEdit.Location = new System.Drawing.Point(109, 445);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(373, 36);
            this.panelEdit.TabIndex = 11;
            this.panelEdit.Visible = false;
            this.panelEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEdit_MouseDown);
            this.panelEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEdit_MouseMove);
            this.panelEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEdit_MouseUp);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picClose.Image = global::JXC.Properties.Resources.错误;
            this.picClose.Location = new System.Drawing.Point(362, 0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(10, 10);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 20;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // numEdit
            // 
            this.numEdit.DecimalPlaces = 3;
            this.numEdit.Location = new System.Drawing.Point(229, 7);
            this.numEdit.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numEdit.Name = "numEdit";
            this.numEdit.Size = new System.Drawing.Size(67, 21);
            this.numEdit.TabIndex = 18;
            // 
            // txtGuid
            // 
            this.txtGuid.BackColor = System.Drawing.Color.White;
            this.txtGuid.Location = new System.Drawing.Point(38, 7);
            this.txtGuid.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtGuid.Name = "txtGuid";
            this.txtGuid.ReadOnly = true;
            this.txtGuid.Size = new System.Drawing.Size(127, 21);
            this.txtGuid.TabIndex = 16;
            // 
            // labGuid
            // 
            this.labGuid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labGuid.Location = new System.Drawing.Point(2, 8);
            this.labGuid.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labGuid.Name = "labGuid";
            this.labGuid.Size = new System.Drawing.Size(47, 17);
            this.labGuid.TabIndex = 15;
            this.labGuid.Text = "注释：";
            this.labGuid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labEditNum
            // 
            this.labEditNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labEditNum.Location = new System.Drawing.Point(167, 12);
            this.labEditNum.Name = "labEditNum";
            this.labEditNum.Size = new System.Drawing.Size(65, 12);
            this.labEditNum.TabIndex = 17;
            this.labEditNum.Text = "添加数目：";
            // 
            // butConfirm
            // 
            this.butConfirm.BackColor = System.Drawing.SystemColors.Control;
            this.butConfirm.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.butConfirm.FlatAppearance.BorderSize = 0;
            this.butConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butConfirm.Image = global::JXC.Properties.Resources.ok;
            this.butConfirm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butConfirm.Location = new System.Drawing.Point(301, 6);
            this.butConfirm.Name = "butConfirm";
            this.butConfirm.Size = new System.Drawing.Size(55, 23);
            this.butConfirm.TabIndex = 19;
            this.butConfirm.Text = "确认";
            this.butConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butConfirm.UseVisualStyleBackColor = false;
            this.butConfirm.Click += new System.EventHandler(this.butConfirm_Click);
            // 
            // dgvSelected
            // 
            this.dgvSelected.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelected.Location = new System.Drawing.Point(3, 17);
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.RowTemplate.Height = 23;
            this.dgvSelected.Size = new System.Drawing.Size(708, 636);
            this.dgvSelected.TabIndex = 0;
            this.dgvSelected.TabStop = false;
            this.dgvSelected.CurrentCellChanged += new System.EventHandler(this.dgvSelected_CurrentCellChanged);
            this.dgvSelected.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv1_DataBindingComplete);
            this.dgvSelected.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvSelected_RowStateChanged);
            this.dgvSelected.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSelected_MouseDoubleClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.flowLayoutPanel3);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 656);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(714, 55);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.butExit);
            this.flowLayoutPanel3.Controls.Add(this.butOK);
            this.flowLayoutPanel3.Controls.Add(this.butDelete);
            this.flowLayoutPanel3.Controls.Add(this.butEdit);
            this.flowLayoutPanel3.Controls.Add(this.butResetNum);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(708, 35);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // butExit
            // 
            this.butExit.BackColor = System.Drawing.SystemColors.Control;
            this.butExit.FlatAppearance.BorderSize = 0;
            this.butExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butExit.Image = global::JXC.Properties.Resources.exit1;
            this.butExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExit.Location = new System.Drawing.Point(635, 3);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(70, 23);
            this.butExit.TabIndex = 10;
            this.butExit.Text = "退 出";
            this.butExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butExit.UseVisualStyleBackColor = false;
            this.butExit.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // butOK
            // 
            this.butOK.BackColor = System.Drawing.SystemColors.Control;
            this.butOK.FlatAppearance.BorderSize = 0;
            this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOK.Image = global::JXC.Properties.Resources.abort;
            this.butOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butOK.Location = new System.Drawing.Point(559, 3);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(70, 23);
            this.butOK.TabIndex = 10;
            this.butOK.Text = "完 成";
            this.butOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butOK.UseVisualStyleBackColor = false;
            this.butOK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // butDelete
            // 
            this.butDelete.BackColor = System.Drawing.SystemColors.Control;
            this.butDelete.FlatAppearance.BorderSize = 0;
            this.butDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butDelete.Image = global::JXC.Properties.Resources.Delete1;
            this.butDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelete.Location = new System.Drawing.Point(483, 3);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(70, 23);
            this.butDelete.TabIndex = 9;
            this.butDelete.Text = "删 除";
            this.butDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDelete.UseVisualStyleBackColor = false;
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butEdit
            // 
            this.butEdit.BackColor = System.Drawing.SystemColors.Control;
            this.butEdit.FlatAppearance.BorderSize = 0;
            this.butEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butEdit.Image = global::JXC.Properties.Resources.ok;
            this.butEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butEdit.Location = new System.Drawing.Point(407, 3);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(70, 23);
            this.butEdit.TabIndex = 8;
            this.butEdit.Text = "修 改";
            this.butEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butEdit.UseVisualStyleBackColor = false;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butResetNum
            // 
            this.butResetNum.BackColor = System.Drawing.SystemColors.Control;
            this.butResetNum.FlatAppearance.BorderSize = 0;
            this.butResetNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butResetNum.Location = new System.Drawing.Point(326, 3);
            this.butResetNum.Name = "butResetNum";
            this.butResetNum.Size = new System.Drawing.Size(75, 23);
            this.butResetNum.TabIndex = 29;
            this.butResetNum.Text = "重置数目";
            this.butResetNum.UseVisualStyleBackColor = false;
            this.butResetNum.Click += new System.EventHandler(this.butResetNum_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(340, 108);
            this.txtGoodCode.MaxLength = 32;
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(107, 21);
            this.txtGoodCode.TabIndex = 115;
            this.txtGoodCode.TextChanged += new System.EventHandler(this.txtGoodCode_TextChanged);
            // 
            // labGoodCode
            // 
            this.labGoodCode.AutoSize = true;
            this.labGoodCode.Location = new System.Drawing.Point(279, 114);
            this.labGoodCode.Name = "labGoodCode";
            this.labGoodCode.Size = new System.Drawing.Size(65, 12);
            this.labGoodCode.TabIndex = 116;
            this.labGoodCode.Text = "　库存编码：";
            // 
            // frmPlanRukuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPlanRukuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进行采购物料入库处理";
            this.Activated += new System.EventHandler(this.frmPlanRukuAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmRukuedAdd_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRukuedAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmRukuedAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxSetting.ResumeLayout(false);
            this.groupBoxSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdd)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
