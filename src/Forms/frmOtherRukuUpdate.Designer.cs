using JXC.Controls;
using JXC.Properties;
using System.ComponentModel;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmOtherRukuUpdate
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmOtherRukuUpdate));
            this.splitContainer1 = new SplitContainer();
            this.gbInput = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.lblCode = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label7 = new Label();
            this.groupBox2 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.label5 = new Label();
            this.dtpRukuDate = new DateTimePicker();
            this.label9 = new Label();
            this.tbRukuDanhao = new DLenTextBox();
            this.label8 = new Label();
            this.cbKuweiName = new ComboBox();
            this.label3 = new Label();
            this.cbSupplyName = new ComboBox();
            this.btnADD = new Button();
            this.btnDelRukuGoods = new Button();
            this.btnUpdateGood = new Button();
            this.btnDelGoods = new Button();
            this.gbDetail = new GroupBox();
            this.splitContainer2 = new SplitContainer();
            this.gbGoodsList = new GroupBox();
            this.dgvGoodsList = new DataGridView();
            this.gbBoard = new GroupBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.tbMemo = new DLenTextBox();
            this.label11 = new Label();
            this.numRukuZongjia = new NumericUpDown();
            this.label10 = new Label();
            this.cbCaiGouYuan = new ComboBox();
            this.btnUpdate = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbInput.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gbGoodsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsList)).BeginInit();
            this.gbBoard.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRukuZongjia)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbInput);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1047, 475);
            this.splitContainer1.SplitterDistance = 134;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // gbInput
            // 
            this.gbInput.Controls.Add(this.tableLayoutPanel1);
            this.gbInput.Dock = DockStyle.Fill;
            this.gbInput.Location = new System.Drawing.Point(0, 0);
            this.gbInput.Name = "gbInput";
            this.gbInput.Size = new System.Drawing.Size(1047, 134);
            this.gbInput.TabIndex = 0;
            this.gbInput.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 43.80165F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 56.19835F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1041, 114);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1035, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.Location = new System.Drawing.Point(50, 20);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(15, 14);
            this.lblCode.TabIndex = 22;
            this.lblCode.Text = "--";
            // 
            // label6
            // 
            this.label6.Anchor =  AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "单  号：";
            // 
            // label4
            // 
            this.label4.Anchor =  AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(412, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(216, 29);
            this.label4.TabIndex = 0;
            this.label4.Text = "入库商品清单";
            // 
            // label7
            // 
            this.label7.Anchor =  AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(782, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 12);
            this.label7.TabIndex = 21;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1035, 59);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.dtpRukuDate);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.tbRukuDanhao);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.cbKuweiName);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.cbSupplyName);
            this.flowLayoutPanel1.Controls.Add(this.btnADD);
            this.flowLayoutPanel1.Controls.Add(this.btnDelRukuGoods);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdateGood);
            this.flowLayoutPanel1.Controls.Add(this.btnDelGoods);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1029, 39);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor =  AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "入库日期";
            // 
            // dtpRukuDate
            // 
            this.dtpRukuDate.Format = DateTimePickerFormat.Custom;
            this.dtpRukuDate.Location = new System.Drawing.Point(50, 3);
            this.dtpRukuDate.Name = "dtpRukuDate";
            this.dtpRukuDate.Size = new System.Drawing.Size(109, 21);
            this.dtpRukuDate.TabIndex = 0;
            this.dtpRukuDate.ValueChanged += new System.EventHandler(this.Selection_Change);
            // 
            // label9
            // 
            this.label9.Anchor =  AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(165, 8);
            this.label9.Margin = new Padding(3, 0, 0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "单据号";
            // 
            // tbRukuDanhao
            // 
            this.tbRukuDanhao.Location = new System.Drawing.Point(209, 3);
            this.tbRukuDanhao.MaxLength = 32;
            this.tbRukuDanhao.Name = "tbRukuDanhao";
            this.tbRukuDanhao.Size = new System.Drawing.Size(131, 21);
            this.tbRukuDanhao.TabIndex = 1;
            this.tbRukuDanhao.TextChanged += new System.EventHandler(this.Selection_Change);
            // 
            // label8
            // 
            this.label8.Anchor =  AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(346, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "库位：";
            // 
            // cbKuweiName
            // 
            this.cbKuweiName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbKuweiName.FormattingEnabled = true;
            this.cbKuweiName.Location = new System.Drawing.Point(393, 3);
            this.cbKuweiName.Name = "cbKuweiName";
            this.cbKuweiName.Size = new System.Drawing.Size(121, 20);
            this.cbKuweiName.TabIndex = 2;
            this.cbKuweiName.SelectedIndexChanged += new System.EventHandler(this.Selection_Change);
            // 
            // label3
            // 
            this.label3.Anchor =  AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(520, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "供  应  商：";
            // 
            // cbSupplyName
            // 
            this.cbSupplyName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSupplyName.FormattingEnabled = true;
            this.cbSupplyName.Location = new System.Drawing.Point(591, 3);
            this.cbSupplyName.Name = "cbSupplyName";
            this.cbSupplyName.Size = new System.Drawing.Size(107, 20);
            this.cbSupplyName.TabIndex = 3;
            // 
            // btnADD
            // 
            this.btnADD.Image = Resources.icon_add;
            this.btnADD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnADD.Location = new System.Drawing.Point(704, 3);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(80, 23);
            this.btnADD.TabIndex = 4;
            this.btnADD.Text = "增加商品";
            this.btnADD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnADD.UseVisualStyleBackColor = true;
            this.btnADD.Click += new System.EventHandler(this.btnADD_Click);
            // 
            // btnDelRukuGoods
            // 
            this.btnDelRukuGoods.Image = Resources.delete;
            this.btnDelRukuGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelRukuGoods.Location = new System.Drawing.Point(790, 3);
            this.btnDelRukuGoods.Name = "btnDelRukuGoods";
            this.btnDelRukuGoods.Size = new System.Drawing.Size(75, 23);
            this.btnDelRukuGoods.TabIndex = 5;
            this.btnDelRukuGoods.Text = "删除入库";
            this.btnDelRukuGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelRukuGoods.UseVisualStyleBackColor = true;
            this.btnDelRukuGoods.Visible = false;
            this.btnDelRukuGoods.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnUpdateGood
            // 
            this.btnUpdateGood.Image = Resources.edit;
            this.btnUpdateGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateGood.Location = new System.Drawing.Point(871, 3);
            this.btnUpdateGood.Name = "btnUpdateGood";
            this.btnUpdateGood.Size = new System.Drawing.Size(70, 23);
            this.btnUpdateGood.TabIndex = 6;
            this.btnUpdateGood.Text = "修改商品";
            this.btnUpdateGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateGood.UseVisualStyleBackColor = true;
            this.btnUpdateGood.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnDelGoods
            // 
            this.btnDelGoods.Image = Resources.delete;
            this.btnDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelGoods.Location = new System.Drawing.Point(947, 3);
            this.btnDelGoods.Name = "btnDelGoods";
            this.btnDelGoods.Size = new System.Drawing.Size(70, 23);
            this.btnDelGoods.TabIndex = 7;
            this.btnDelGoods.Text = "删除商品";
            this.btnDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelGoods.UseVisualStyleBackColor = true;
            this.btnDelGoods.Click += new System.EventHandler(this.btnDelGoods_Click);
            // 
            // gbDetail
            // 
            this.gbDetail.Controls.Add(this.splitContainer2);
            this.gbDetail.Dock = DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 0);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(1047, 340);
            this.gbDetail.TabIndex = 0;
            this.gbDetail.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 17);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gbGoodsList);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gbBoard);
            this.splitContainer2.Size = new System.Drawing.Size(1041, 320);
            this.splitContainer2.SplitterDistance = 261;
            this.splitContainer2.TabIndex = 21;
            // 
            // gbGoodsList
            // 
            this.gbGoodsList.Controls.Add(this.dgvGoodsList);
            this.gbGoodsList.Dock = DockStyle.Fill;
            this.gbGoodsList.Location = new System.Drawing.Point(0, 0);
            this.gbGoodsList.Name = "gbGoodsList";
            this.gbGoodsList.Size = new System.Drawing.Size(1041, 261);
            this.gbGoodsList.TabIndex = 0;
            this.gbGoodsList.TabStop = false;
            this.gbGoodsList.Text = "入库商品列表";
            // 
            // dgvGoodsList
            // 
            this.dgvGoodsList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsList.Dock = DockStyle.Fill;
            this.dgvGoodsList.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodsList.Name = "dgvGoodsList";
            this.dgvGoodsList.RowTemplate.Height = 23;
            this.dgvGoodsList.Size = new System.Drawing.Size(1035, 241);
            this.dgvGoodsList.TabIndex = 8;
            this.dgvGoodsList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvGoodsList_DataBindingComplete);
            this.dgvGoodsList.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvGoodsList_RowStateChanged);
            this.dgvGoodsList.MouseDoubleClick += new MouseEventHandler(this.dgvGoodsList_MouseDoubleClick);
            // 
            // gbBoard
            // 
            this.gbBoard.Controls.Add(this.flowLayoutPanel2);
            this.gbBoard.Dock = DockStyle.Fill;
            this.gbBoard.Location = new System.Drawing.Point(0, 0);
            this.gbBoard.Name = "gbBoard";
            this.gbBoard.Size = new System.Drawing.Size(1041, 55);
            this.gbBoard.TabIndex = 0;
            this.gbBoard.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label1);
            this.flowLayoutPanel2.Controls.Add(this.tbMemo);
            this.flowLayoutPanel2.Controls.Add(this.label11);
            this.flowLayoutPanel2.Controls.Add(this.numRukuZongjia);
            this.flowLayoutPanel2.Controls.Add(this.label10);
            this.flowLayoutPanel2.Controls.Add(this.cbCaiGouYuan);
            this.flowLayoutPanel2.Controls.Add(this.btnUpdate);
            this.flowLayoutPanel2.Controls.Add(this.btnCancel);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1035, 35);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor =  AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "备注：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMemo
            // 
            this.tbMemo.Location = new System.Drawing.Point(50, 3);
            this.tbMemo.MaxLength = 128;
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.Size = new System.Drawing.Size(270, 21);
            this.tbMemo.TabIndex = 9;
            this.tbMemo.TextChanged += new System.EventHandler(this.Content_Change);
            // 
            // label11
            // 
            this.label11.Anchor =  AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(326, 8);
            this.label11.Margin = new Padding(3, 0, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "入库总价";
            // 
            // numRukuZongjia
            // 
            this.numRukuZongjia.DecimalPlaces = 2;
            this.numRukuZongjia.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numRukuZongjia.Location = new System.Drawing.Point(382, 3);
            this.numRukuZongjia.Name = "numRukuZongjia";
            this.numRukuZongjia.ReadOnly = true;
            this.numRukuZongjia.Size = new System.Drawing.Size(120, 21);
            this.numRukuZongjia.TabIndex = 17;
            this.numRukuZongjia.ValueChanged += new System.EventHandler(this.numRukuZongjia_ValueChanged);
            // 
            // label10
            // 
            this.label10.Anchor =  AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(508, 8);
            this.label10.Margin = new Padding(3, 0, 0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "经  办  人";
            // 
            // cbCaiGouYuan
            // 
            this.cbCaiGouYuan.FormattingEnabled = true;
            this.cbCaiGouYuan.Location = new System.Drawing.Point(564, 3);
            this.cbCaiGouYuan.Name = "cbCaiGouYuan";
            this.cbCaiGouYuan.Size = new System.Drawing.Size(121, 20);
            this.cbCaiGouYuan.TabIndex = 15;
            this.cbCaiGouYuan.SelectedIndexChanged += new System.EventHandler(this.Content_Change);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = Resources.save;
            this.btnUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new System.Drawing.Point(691, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(80, 23);
            this.btnUpdate.TabIndex = 10;
            this.btnUpdate.Text = "保存修改";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Resources.exit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(777, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "退出";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOtherRukuUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 475);
            this.Controls.Add(this.splitContainer1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimizeBox = false;
            this.Name = "frmOtherRukuUpdate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改入库单";
            this.FormClosing += new FormClosingEventHandler(this.frmOtherRukuUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmOtherRukuGoodsUpdate_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbInput.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.gbGoodsList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsList)).EndInit();
            this.gbBoard.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRukuZongjia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private SplitContainer splitContainer1;
        private GroupBox gbInput;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private Label label4;
        private Label label6;
        private Label label7;
        private Label lblCode;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label5;
        private DateTimePicker dtpRukuDate;
        private Label label9;
        private DLenTextBox tbRukuDanhao;
        private Label label8;
        private ComboBox cbKuweiName;
        private Label label3;
        private ComboBox cbSupplyName;
        private Button btnADD;
        private Button btnDelRukuGoods;
        private Button btnUpdateGood;
        private Button btnDelGoods;
        private GroupBox gbDetail;
        private SplitContainer splitContainer2;
        private GroupBox gbGoodsList;
        private DataGridView dgvGoodsList;
        private GroupBox gbBoard;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label label1;
        private DLenTextBox tbMemo;
        private Label label11;
        private NumericUpDown numRukuZongjia;
        private Label label10;
        private ComboBox cbCaiGouYuan;
        private Button btnUpdate;
        private Button btnCancel;
    }
}
