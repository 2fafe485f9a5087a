namespace JXC.Forms
{
    partial class frmLingyongAddNum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLingyongAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBatchNo = new JXC.Controls.DLenTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHuoHao = new JXC.Controls.DLenTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGoodGuiGeUnit = new JXC.Controls.DLenTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGoodWeightUnit = new JXC.Controls.DLenTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nudGoodSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nudGoodGuiGee = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.txtColor = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.nudZongJia = new System.Windows.Forms.NumericUpDown();
            this.lblRation = new System.Windows.Forms.Label();
            this.nudPrice = new System.Windows.Forms.NumericUpDown();
            this.lblSellPrice = new System.Windows.Forms.Label();
            this.txtGuige = new JXC.Controls.DLenTextBox();
            this.lblGuige = new System.Windows.Forms.Label();
            this.txtRemark2 = new JXC.Controls.DLenTextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.nudNum = new System.Windows.Forms.NumericUpDown();
            this.txtUnit = new JXC.Controls.DLenTextBox();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblRation2 = new System.Windows.Forms.Label();
            this.txtGoodsName = new JXC.Controls.DLenTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtGoodsType = new JXC.Controls.DLenTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGoodsCode = new JXC.Controls.DLenTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBillDate = new JXC.Controls.DLenTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtBillCode = new JXC.Controls.DLenTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPicSelectByName = new System.Windows.Forms.Button();
            this.lblCurreny = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodGuiGee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBatchNo);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtHuoHao);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtGoodGuiGeUnit);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtGoodWeightUnit);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.nudGoodSize);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nudGoodGuiGee);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtColor);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.nudZongJia);
            this.groupBox1.Controls.Add(this.lblRation);
            this.groupBox1.Controls.Add(this.nudPrice);
            this.groupBox1.Controls.Add(this.lblSellPrice);
            this.groupBox1.Controls.Add(this.txtGuige);
            this.groupBox1.Controls.Add(this.lblGuige);
            this.groupBox1.Controls.Add(this.txtRemark2);
            this.groupBox1.Controls.Add(this.lblRemark);
            this.groupBox1.Controls.Add(this.nudNum);
            this.groupBox1.Controls.Add(this.txtUnit);
            this.groupBox1.Controls.Add(this.lblNum);
            this.groupBox1.Controls.Add(this.lblRation2);
            this.groupBox1.Controls.Add(this.txtGoodsName);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtGoodsType);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtGoodsCode);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtBillDate);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtBillCode);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 242);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "销售信息";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(70, 182);
            this.txtBatchNo.MaxLength = 64;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(214, 21);
            this.txtBatchNo.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 188);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 59;
            this.label13.Text = "批    号：";
            // 
            // txtHuoHao
            // 
            this.txtHuoHao.BackColor = System.Drawing.Color.White;
            this.txtHuoHao.Location = new System.Drawing.Point(70, 51);
            this.txtHuoHao.Name = "txtHuoHao";
            this.txtHuoHao.ReadOnly = true;
            this.txtHuoHao.Size = new System.Drawing.Size(120, 21);
            this.txtHuoHao.TabIndex = 36;
            this.txtHuoHao.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 37;
            this.label15.Text = "货    号：";
            // 
            // txtGoodGuiGeUnit
            // 
            this.txtGoodGuiGeUnit.BackColor = System.Drawing.Color.White;
            this.txtGoodGuiGeUnit.Location = new System.Drawing.Point(520, 149);
            this.txtGoodGuiGeUnit.Name = "txtGoodGuiGeUnit";
            this.txtGoodGuiGeUnit.ReadOnly = true;
            this.txtGoodGuiGeUnit.Size = new System.Drawing.Size(71, 21);
            this.txtGoodGuiGeUnit.TabIndex = 35;
            this.txtGoodGuiGeUnit.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(485, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 34;
            this.label12.Text = "单位：";
            // 
            // txtGoodWeightUnit
            // 
            this.txtGoodWeightUnit.BackColor = System.Drawing.Color.White;
            this.txtGoodWeightUnit.Location = new System.Drawing.Point(204, 149);
            this.txtGoodWeightUnit.Name = "txtGoodWeightUnit";
            this.txtGoodWeightUnit.ReadOnly = true;
            this.txtGoodWeightUnit.Size = new System.Drawing.Size(81, 21);
            this.txtGoodWeightUnit.TabIndex = 33;
            this.txtGoodWeightUnit.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(169, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 32;
            this.label11.Text = "单位：";
            // 
            // nudGoodSize
            // 
            this.nudGoodSize.DecimalPlaces = 3;
            this.nudGoodSize.Location = new System.Drawing.Point(359, 149);
            this.nudGoodSize.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudGoodSize.Name = "nudGoodSize";
            this.nudGoodSize.Size = new System.Drawing.Size(120, 21);
            this.nudGoodSize.TabIndex = 4;
            this.nudGoodSize.Enter += new System.EventHandler(this.nudGoodSize_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(291, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 31;
            this.label1.Text = "体    积：";
            // 
            // nudGoodGuiGee
            // 
            this.nudGoodGuiGee.DecimalPlaces = 3;
            this.nudGoodGuiGee.Location = new System.Drawing.Point(70, 150);
            this.nudGoodGuiGee.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudGoodGuiGee.Name = "nudGoodGuiGee";
            this.nudGoodGuiGee.Size = new System.Drawing.Size(95, 21);
            this.nudGoodGuiGee.TabIndex = 3;
            this.nudGoodGuiGee.Enter += new System.EventHandler(this.nudGoodGuiGee_Enter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 156);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 30;
            this.label14.Text = "重    量：";
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.White;
            this.txtColor.Location = new System.Drawing.Point(444, 85);
            this.txtColor.Name = "txtColor";
            this.txtColor.ReadOnly = true;
            this.txtColor.Size = new System.Drawing.Size(147, 21);
            this.txtColor.TabIndex = 27;
            this.txtColor.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(387, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "颜    色：";
            // 
            // nudZongJia
            // 
            this.nudZongJia.BackColor = System.Drawing.Color.White;
            this.nudZongJia.DecimalPlaces = 3;
            this.nudZongJia.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudZongJia.Location = new System.Drawing.Point(359, 183);
            this.nudZongJia.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudZongJia.Name = "nudZongJia";
            this.nudZongJia.ReadOnly = true;
            this.nudZongJia.Size = new System.Drawing.Size(232, 21);
            this.nudZongJia.TabIndex = 5;
            // 
            // lblRation
            // 
            this.lblRation.AutoSize = true;
            this.lblRation.Location = new System.Drawing.Point(291, 189);
            this.lblRation.Name = "lblRation";
            this.lblRation.Size = new System.Drawing.Size(65, 12);
            this.lblRation.TabIndex = 25;
            this.lblRation.Text = "总    价：";
            // 
            // nudPrice
            // 
            this.nudPrice.DecimalPlaces = 3;
            this.nudPrice.Location = new System.Drawing.Point(359, 118);
            this.nudPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudPrice.Name = "nudPrice";
            this.nudPrice.Size = new System.Drawing.Size(232, 21);
            this.nudPrice.TabIndex = 2;
            this.nudPrice.ValueChanged += new System.EventHandler(this.nudPrice_ValueChanged);
            this.nudPrice.Enter += new System.EventHandler(this.nudPrice_Enter);
            // 
            // lblSellPrice
            // 
            this.lblSellPrice.AutoSize = true;
            this.lblSellPrice.Location = new System.Drawing.Point(291, 124);
            this.lblSellPrice.Name = "lblSellPrice";
            this.lblSellPrice.Size = new System.Drawing.Size(65, 12);
            this.lblSellPrice.TabIndex = 23;
            this.lblSellPrice.Text = "单    价：";
            // 
            // txtGuige
            // 
            this.txtGuige.BackColor = System.Drawing.Color.White;
            this.txtGuige.Location = new System.Drawing.Point(254, 85);
            this.txtGuige.Name = "txtGuige";
            this.txtGuige.ReadOnly = true;
            this.txtGuige.Size = new System.Drawing.Size(131, 21);
            this.txtGuige.TabIndex = 21;
            this.txtGuige.TabStop = false;
            // 
            // lblGuige
            // 
            this.lblGuige.AutoSize = true;
            this.lblGuige.Location = new System.Drawing.Point(192, 91);
            this.lblGuige.Name = "lblGuige";
            this.lblGuige.Size = new System.Drawing.Size(65, 12);
            this.lblGuige.TabIndex = 20;
            this.lblGuige.Text = "规    格：";
            // 
            // txtRemark2
            // 
            this.txtRemark2.Location = new System.Drawing.Point(70, 214);
            this.txtRemark2.MaxLength = 128;
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.Size = new System.Drawing.Size(521, 21);
            this.txtRemark2.TabIndex = 6;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(9, 220);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(65, 12);
            this.lblRemark.TabIndex = 19;
            this.lblRemark.Text = "备    注：";
            // 
            // nudNum
            // 
            this.nudNum.DecimalPlaces = 3;
            this.nudNum.Location = new System.Drawing.Point(70, 118);
            this.nudNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nudNum.Name = "nudNum";
            this.nudNum.Size = new System.Drawing.Size(214, 21);
            this.nudNum.TabIndex = 1;
            this.nudNum.ValueChanged += new System.EventHandler(this.nudNum_ValueChanged);
            this.nudNum.Enter += new System.EventHandler(this.nudNum_Enter);
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.Color.White;
            this.txtUnit.Location = new System.Drawing.Point(444, 51);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(147, 21);
            this.txtUnit.TabIndex = 12;
            this.txtUnit.TabStop = false;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(8, 124);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 14;
            this.lblNum.Text = "数    量：";
            // 
            // lblRation2
            // 
            this.lblRation2.AutoSize = true;
            this.lblRation2.Location = new System.Drawing.Point(387, 57);
            this.lblRation2.Name = "lblRation2";
            this.lblRation2.Size = new System.Drawing.Size(65, 12);
            this.lblRation2.TabIndex = 11;
            this.lblRation2.Text = "单    位：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.BackColor = System.Drawing.Color.White;
            this.txtGoodsName.Location = new System.Drawing.Point(254, 51);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.ReadOnly = true;
            this.txtGoodsName.Size = new System.Drawing.Size(131, 21);
            this.txtGoodsName.TabIndex = 10;
            this.txtGoodsName.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(192, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "名    称：";
            // 
            // txtGoodsType
            // 
            this.txtGoodsType.BackColor = System.Drawing.Color.White;
            this.txtGoodsType.Location = new System.Drawing.Point(70, 85);
            this.txtGoodsType.Name = "txtGoodsType";
            this.txtGoodsType.ReadOnly = true;
            this.txtGoodsType.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsType.TabIndex = 11;
            this.txtGoodsType.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 6;
            this.label20.Text = "型    号：";
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.BackColor = System.Drawing.Color.White;
            this.txtGoodsCode.Location = new System.Drawing.Point(444, 19);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.ReadOnly = true;
            this.txtGoodsCode.Size = new System.Drawing.Size(147, 21);
            this.txtGoodsCode.TabIndex = 9;
            this.txtGoodsCode.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(386, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "助 记 符：";
            // 
            // txtBillDate
            // 
            this.txtBillDate.BackColor = System.Drawing.Color.White;
            this.txtBillDate.Location = new System.Drawing.Point(253, 19);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.ReadOnly = true;
            this.txtBillDate.Size = new System.Drawing.Size(132, 21);
            this.txtBillDate.TabIndex = 8;
            this.txtBillDate.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(192, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = "品    名：";
            // 
            // txtBillCode
            // 
            this.txtBillCode.BackColor = System.Drawing.Color.White;
            this.txtBillCode.Location = new System.Drawing.Point(70, 19);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(120, 21);
            this.txtBillCode.TabIndex = 7;
            this.txtBillCode.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "订 单 号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnPicSelectByName);
            this.groupBox2.Controls.Add(this.lblCurreny);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 256);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(597, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnPicSelectByName
            // 
            this.btnPicSelectByName.BackColor = System.Drawing.SystemColors.Control;
            this.btnPicSelectByName.FlatAppearance.BorderSize = 0;
            this.btnPicSelectByName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPicSelectByName.Location = new System.Drawing.Point(359, 13);
            this.btnPicSelectByName.Name = "btnPicSelectByName";
            this.btnPicSelectByName.Size = new System.Drawing.Size(75, 23);
            this.btnPicSelectByName.TabIndex = 7;
            this.btnPicSelectByName.Text = "查看图片";
            this.btnPicSelectByName.UseVisualStyleBackColor = false;
            this.btnPicSelectByName.Click += new System.EventHandler(this.btnPicSelectByName_Click);
            // 
            // lblCurreny
            // 
            this.lblCurreny.AutoSize = true;
            this.lblCurreny.ForeColor = System.Drawing.Color.Red;
            this.lblCurreny.Location = new System.Drawing.Point(7, 18);
            this.lblCurreny.Name = "lblCurreny";
            this.lblCurreny.Size = new System.Drawing.Size(0, 12);
            this.lblCurreny.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.close;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(521, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取    消";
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
            this.btnOK.Location = new System.Drawing.Point(440, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确    定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmLingyongAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(621, 304);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLingyongAddNum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2";
            this.Load += new System.EventHandler(this.frmLingyongAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodGuiGee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label15;
        private JXC.Controls.DLenTextBox txtGoodGuiGeUnit;
        private System.Windows.Forms.Label label12;
        private JXC.Controls.DLenTextBox txtGoodWeightUnit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudGoodGuiGee;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudGoodSize;
        private System.Windows.Forms.Label label1;
        private JXC.Controls.DLenTextBox txtColor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudZongJia;
        private System.Windows.Forms.Label lblRation;
        private System.Windows.Forms.NumericUpDown nudPrice;
        private System.Windows.Forms.Label lblSellPrice;
        private JXC.Controls.DLenTextBox txtGuige;
        private System.Windows.Forms.Label lblGuige;
        private JXC.Controls.DLenTextBox txtRemark2;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.NumericUpDown nudNum;
        private JXC.Controls.DLenTextBox txtUnit;
        private System.Windows.Forms.Label lblRation2;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label20;
        private JXC.Controls.DLenTextBox txtBillCode;
        private System.Windows.Forms.Label label21;
        private JXC.Controls.DLenTextBox txtBillDate;
        private JXC.Controls.DLenTextBox txtGoodsName;
        private System.Windows.Forms.Label label22;
        private JXC.Controls.DLenTextBox txtGoodsType;
        private System.Windows.Forms.Label label23;
        private JXC.Controls.DLenTextBox txtGoodsCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnPicSelectByName;
        private System.Windows.Forms.Label lblCurreny;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private JXC.Controls.DLenTextBox txtHuoHao;
        private Controls.DLenTextBox txtBatchNo;
        private System.Windows.Forms.Label label13;
    }
}
