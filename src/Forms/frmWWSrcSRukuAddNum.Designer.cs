using JXC.Controls;
using JXC.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmWWSrcSRukuAddNum
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWSrcSRukuAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBatchNo = new JXC.Controls.DLenTextBox();
            this.lblBatchNo = new System.Windows.Forms.Label();
            this.txtGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.lblGoodHuoHao = new System.Windows.Forms.Label();
            this.txtSizeDanWei = new JXC.Controls.DLenTextBox();
            this.lblSizeDanWei = new System.Windows.Forms.Label();
            this.txtWeightDanWei = new JXC.Controls.DLenTextBox();
            this.lblWeightDanWei = new System.Windows.Forms.Label();
            this.numSize = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.numWeight = new System.Windows.Forms.NumericUpDown();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtGoodColor = new JXC.Controls.DLenTextBox();
            this.lblGoodColor = new System.Windows.Forms.Label();
            this.numBuyPrice = new System.Windows.Forms.NumericUpDown();
            this.lblBuyPrice = new System.Windows.Forms.Label();
            this.numZongJia = new System.Windows.Forms.NumericUpDown();
            this.lblZongJia = new System.Windows.Forms.Label();
            this.txtGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGoodGuiGe = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.numGoodNum = new System.Windows.Forms.NumericUpDown();
            this.txtGoodDanWei = new JXC.Controls.DLenTextBox();
            this.lblGoodNum = new System.Windows.Forms.Label();
            this.lblGoodDanWei = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodType = new JXC.Controls.DLenTextBox();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtDate = new JXC.Controls.DLenTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPic = new System.Windows.Forms.Button();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBatchNo);
            this.groupBox1.Controls.Add(this.lblBatchNo);
            this.groupBox1.Controls.Add(this.txtGoodHuoHao);
            this.groupBox1.Controls.Add(this.lblGoodHuoHao);
            this.groupBox1.Controls.Add(this.txtSizeDanWei);
            this.groupBox1.Controls.Add(this.lblSizeDanWei);
            this.groupBox1.Controls.Add(this.txtWeightDanWei);
            this.groupBox1.Controls.Add(this.lblWeightDanWei);
            this.groupBox1.Controls.Add(this.numSize);
            this.groupBox1.Controls.Add(this.lblSize);
            this.groupBox1.Controls.Add(this.numWeight);
            this.groupBox1.Controls.Add(this.lblWeight);
            this.groupBox1.Controls.Add(this.txtGoodColor);
            this.groupBox1.Controls.Add(this.lblGoodColor);
            this.groupBox1.Controls.Add(this.numBuyPrice);
            this.groupBox1.Controls.Add(this.lblBuyPrice);
            this.groupBox1.Controls.Add(this.numZongJia);
            this.groupBox1.Controls.Add(this.lblZongJia);
            this.groupBox1.Controls.Add(this.txtGoodGuiGe);
            this.groupBox1.Controls.Add(this.lblGoodGuiGe);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.numGoodNum);
            this.groupBox1.Controls.Add(this.txtGoodDanWei);
            this.groupBox1.Controls.Add(this.lblGoodNum);
            this.groupBox1.Controls.Add(this.lblGoodDanWei);
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.lblGoodName);
            this.groupBox1.Controls.Add(this.txtGoodType);
            this.groupBox1.Controls.Add(this.lblGoodType);
            this.groupBox1.Controls.Add(this.txtGoodCode);
            this.groupBox1.Controls.Add(this.lblGoodCode);
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库水贝单";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(72, 177);
            this.txtBatchNo.MaxLength = 64;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(207, 21);
            this.txtBatchNo.TabIndex = 5;
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.Location = new System.Drawing.Point(10, 183);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(65, 12);
            this.lblBatchNo.TabIndex = 61;
            this.lblBatchNo.Text = "原料批次：";
            // 
            // txtGoodHuoHao
            // 
            this.txtGoodHuoHao.BackColor = System.Drawing.Color.White;
            this.txtGoodHuoHao.Location = new System.Drawing.Point(72, 49);
            this.txtGoodHuoHao.Name = "txtGoodHuoHao";
            this.txtGoodHuoHao.ReadOnly = true;
            this.txtGoodHuoHao.Size = new System.Drawing.Size(133, 21);
            this.txtGoodHuoHao.TabIndex = 53;
            this.txtGoodHuoHao.TabStop = false;
            // 
            // lblGoodHuoHao
            // 
            this.lblGoodHuoHao.AutoSize = true;
            this.lblGoodHuoHao.Location = new System.Drawing.Point(12, 55);
            this.lblGoodHuoHao.Name = "lblGoodHuoHao";
            this.lblGoodHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblGoodHuoHao.TabIndex = 52;
            this.lblGoodHuoHao.Text = "商品货号：";
            // 
            // txtSizeDanWei
            // 
            this.txtSizeDanWei.BackColor = System.Drawing.Color.White;
            this.txtSizeDanWei.Location = new System.Drawing.Point(511, 145);
            this.txtSizeDanWei.Name = "txtSizeDanWei";
            this.txtSizeDanWei.ReadOnly = true;
            this.txtSizeDanWei.Size = new System.Drawing.Size(73, 21);
            this.txtSizeDanWei.TabIndex = 51;
            this.txtSizeDanWei.TabStop = false;
            // 
            // lblSizeDanWei
            // 
            this.lblSizeDanWei.AutoSize = true;
            this.lblSizeDanWei.Location = new System.Drawing.Point(474, 152);
            this.lblSizeDanWei.Name = "lblSizeDanWei";
            this.lblSizeDanWei.Size = new System.Drawing.Size(41, 12);
            this.lblSizeDanWei.TabIndex = 50;
            this.lblSizeDanWei.Text = "计量：";
            // 
            // txtWeightDanWei
            // 
            this.txtWeightDanWei.BackColor = System.Drawing.Color.White;
            this.txtWeightDanWei.Location = new System.Drawing.Point(221, 144);
            this.txtWeightDanWei.Name = "txtWeightDanWei";
            this.txtWeightDanWei.ReadOnly = true;
            this.txtWeightDanWei.Size = new System.Drawing.Size(58, 21);
            this.txtWeightDanWei.TabIndex = 49;
            this.txtWeightDanWei.TabStop = false;
            // 
            // lblWeightDanWei
            // 
            this.lblWeightDanWei.AutoSize = true;
            this.lblWeightDanWei.Location = new System.Drawing.Point(180, 150);
            this.lblWeightDanWei.Name = "lblWeightDanWei";
            this.lblWeightDanWei.Size = new System.Drawing.Size(41, 12);
            this.lblWeightDanWei.TabIndex = 48;
            this.lblWeightDanWei.Text = "计量：";
            // 
            // numSize
            // 
            this.numSize.DecimalPlaces = 3;
            this.numSize.Location = new System.Drawing.Point(347, 145);
            this.numSize.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numSize.Name = "numSize";
            this.numSize.Size = new System.Drawing.Size(121, 21);
            this.numSize.TabIndex = 4;
            this.numSize.Enter += new System.EventHandler(this.numSize_Enter);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(286, 151);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(65, 12);
            this.lblSize.TabIndex = 47;
            this.lblSize.Text = "尺寸重量：";
            // 
            // numWeight
            // 
            this.numWeight.DecimalPlaces = 3;
            this.numWeight.Location = new System.Drawing.Point(72, 145);
            this.numWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numWeight.Name = "numWeight";
            this.numWeight.Size = new System.Drawing.Size(98, 21);
            this.numWeight.TabIndex = 3;
            this.numWeight.Enter += new System.EventHandler(this.numWeight_Enter);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(10, 151);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(65, 12);
            this.lblWeight.TabIndex = 46;
            this.lblWeight.Text = "总量重量：";
            // 
            // txtGoodColor
            // 
            this.txtGoodColor.BackColor = System.Drawing.Color.White;
            this.txtGoodColor.Location = new System.Drawing.Point(430, 79);
            this.txtGoodColor.Name = "txtGoodColor";
            this.txtGoodColor.ReadOnly = true;
            this.txtGoodColor.Size = new System.Drawing.Size(154, 21);
            this.txtGoodColor.TabIndex = 31;
            this.txtGoodColor.TabStop = false;
            // 
            // lblGoodColor
            // 
            this.lblGoodColor.AutoSize = true;
            this.lblGoodColor.Location = new System.Drawing.Point(371, 85);
            this.lblGoodColor.Name = "lblGoodColor";
            this.lblGoodColor.Size = new System.Drawing.Size(65, 12);
            this.lblGoodColor.TabIndex = 30;
            this.lblGoodColor.Text = "商品颜色：";
            // 
            // numBuyPrice
            // 
            this.numBuyPrice.DecimalPlaces = 3;
            this.numBuyPrice.Location = new System.Drawing.Point(347, 112);
            this.numBuyPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numBuyPrice.Name = "numBuyPrice";
            this.numBuyPrice.Size = new System.Drawing.Size(237, 21);
            this.numBuyPrice.TabIndex = 2;
            this.numBuyPrice.ValueChanged += new System.EventHandler(this.numBuyPrice_ValueChanged);
            this.numBuyPrice.Enter += new System.EventHandler(this.numBuyPrice_Enter);
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.AutoSize = true;
            this.lblBuyPrice.Location = new System.Drawing.Point(286, 118);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(65, 12);
            this.lblBuyPrice.TabIndex = 25;
            this.lblBuyPrice.Text = "单位毛价：";
            // 
            // numZongJia
            // 
            this.numZongJia.BackColor = System.Drawing.Color.White;
            this.numZongJia.DecimalPlaces = 3;
            this.numZongJia.Location = new System.Drawing.Point(347, 177);
            this.numZongJia.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.ReadOnly = true;
            this.numZongJia.Size = new System.Drawing.Size(237, 21);
            this.numZongJia.TabIndex = 5;
            this.numZongJia.TabStop = false;
            // 
            // lblZongJia
            // 
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Location = new System.Drawing.Point(285, 183);
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Size = new System.Drawing.Size(65, 12);
            this.lblZongJia.TabIndex = 23;
            this.lblZongJia.Text = "单位金额：";
            // 
            // txtGoodGuiGe
            // 
            this.txtGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.txtGoodGuiGe.Location = new System.Drawing.Point(270, 79);
            this.txtGoodGuiGe.Name = "txtGoodGuiGe";
            this.txtGoodGuiGe.ReadOnly = true;
            this.txtGoodGuiGe.Size = new System.Drawing.Size(99, 21);
            this.txtGoodGuiGe.TabIndex = 21;
            this.txtGoodGuiGe.TabStop = false;
            // 
            // lblGoodGuiGe
            // 
            this.lblGoodGuiGe.AutoSize = true;
            this.lblGoodGuiGe.Location = new System.Drawing.Point(210, 85);
            this.lblGoodGuiGe.Name = "lblGoodGuiGe";
            this.lblGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGoodGuiGe.TabIndex = 20;
            this.lblGoodGuiGe.Text = "规格说明：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(71, 209);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(513, 21);
            this.txtMemo.TabIndex = 6;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(10, 215);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(65, 12);
            this.lblMemo.TabIndex = 19;
            this.lblMemo.Text = "采购备注：";
            // 
            // numGoodNum
            // 
            this.numGoodNum.DecimalPlaces = 3;
            this.numGoodNum.Location = new System.Drawing.Point(72, 112);
            this.numGoodNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodNum.Name = "numGoodNum";
            this.numGoodNum.Size = new System.Drawing.Size(207, 21);
            this.numGoodNum.TabIndex = 1;
            this.numGoodNum.ValueChanged += new System.EventHandler(this.numGoodNum_ValueChanged);
            this.numGoodNum.Enter += new System.EventHandler(this.numGoodNum_Enter);
            this.numGoodNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numGoodNum_KeyUp);
            // 
            // txtGoodDanWei
            // 
            this.txtGoodDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodDanWei.Location = new System.Drawing.Point(430, 49);
            this.txtGoodDanWei.Name = "txtGoodDanWei";
            this.txtGoodDanWei.ReadOnly = true;
            this.txtGoodDanWei.Size = new System.Drawing.Size(154, 21);
            this.txtGoodDanWei.TabIndex = 12;
            this.txtGoodDanWei.TabStop = false;
            // 
            // lblGoodNum
            // 
            this.lblGoodNum.AutoSize = true;
            this.lblGoodNum.Location = new System.Drawing.Point(10, 118);
            this.lblGoodNum.Name = "lblGoodNum";
            this.lblGoodNum.Size = new System.Drawing.Size(65, 12);
            this.lblGoodNum.TabIndex = 14;
            this.lblGoodNum.Text = "入库数量：";
            // 
            // lblGoodDanWei
            // 
            this.lblGoodDanWei.AutoSize = true;
            this.lblGoodDanWei.Location = new System.Drawing.Point(371, 55);
            this.lblGoodDanWei.Name = "lblGoodDanWei";
            this.lblGoodDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodDanWei.TabIndex = 11;
            this.lblGoodDanWei.Text = "商品计量：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Location = new System.Drawing.Point(270, 49);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(99, 21);
            this.txtGoodName.TabIndex = 10;
            this.txtGoodName.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(209, 55);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 10;
            this.lblGoodName.Text = "商品名称：";
            // 
            // txtGoodType
            // 
            this.txtGoodType.BackColor = System.Drawing.Color.White;
            this.txtGoodType.Location = new System.Drawing.Point(72, 79);
            this.txtGoodType.Name = "txtGoodType";
            this.txtGoodType.ReadOnly = true;
            this.txtGoodType.Size = new System.Drawing.Size(133, 21);
            this.txtGoodType.TabIndex = 11;
            this.txtGoodType.TabStop = false;
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(10, 85);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(65, 12);
            this.lblGoodType.TabIndex = 6;
            this.lblGoodType.Text = "商品类型：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(430, 17);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(154, 21);
            this.txtGoodCode.TabIndex = 9;
            this.txtGoodCode.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(370, 23);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.TabIndex = 4;
            this.lblGoodCode.Text = "商品编码：";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.Location = new System.Drawing.Point(270, 17);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(99, 21);
            this.txtDate.TabIndex = 8;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(209, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "单据日期：";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(72, 17);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(133, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(10, 23);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "单据编码：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnPic);
            this.groupBox2.Controls.Add(this.lblTip);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new System.Drawing.Point(12, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(590, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnPic
            // 
            this.btnPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnPic.FlatAppearance.BorderSize = 0;
            this.btnPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPic.Location = new System.Drawing.Point(357, 13);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(75, 23);
            this.btnPic.TabIndex = 10;
            this.btnPic.Text = "商品图片";
            this.btnPic.UseVisualStyleBackColor = false;
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(7, 18);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(0, 12);
            this.lblTip.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::JXC.Properties.Resources.CloseImage;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(514, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.SaveImage;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(438, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmWWSrcSRukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(614, 301);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWWSrcSRukuAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "水贝单添加";
            this.Load += new System.EventHandler(this.frmAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBox1;
        private Label lblGoodDanWei;
        private DLenTextBox txtGoodName;
        private Label lblGoodName;
        private DLenTextBox txtGoodDanWei;
        private DLenTextBox txtGoodType;
        private Label lblGoodType;
        private DLenTextBox txtGoodCode;
        private Label lblGoodCode;
        private DLenTextBox txtDate;
        private Label lblDate;
        private DLenTextBox txtCode;
        private Label lblCode;
        private Label lblGoodNum;
        private GroupBox groupBox2;
        private Button btnClose;
        private Button btnSave;
        private NumericUpDown numGoodNum;
        private DLenTextBox txtMemo;
        private Label lblMemo;
        private Label lblTip;
        private DLenTextBox txtGoodGuiGe;
        private Label lblGoodGuiGe;
        private NumericUpDown numBuyPrice;
        private Label lblBuyPrice;
        private NumericUpDown numZongJia;
        private Label lblZongJia;
        private DLenTextBox txtGoodColor;
        private Label lblGoodColor;
        private DLenTextBox txtSizeDanWei;
        private Label lblSizeDanWei;
        private DLenTextBox txtWeightDanWei;
        private Label lblWeightDanWei;
        private NumericUpDown numSize;
        private Label lblSize;
        private NumericUpDown numWeight;
        private Label lblWeight;
        private DLenTextBox txtGoodHuoHao;
        private Label lblGoodHuoHao;
        private Button btnPic;
        private DLenTextBox txtBatchNo;
        private Label lblBatchNo;
    }
}
