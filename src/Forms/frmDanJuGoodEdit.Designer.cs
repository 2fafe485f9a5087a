namespace JXC.Forms
{
    partial class frmDanJuGoodEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanJuGoodEdit));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txRate = new System.Windows.Forms.NumericUpDown();
            this.lbRate = new System.Windows.Forms.Label();
            this.txHuoHao = new JXC.Controls.DLenTextBox();
            this.lbHuoHao = new System.Windows.Forms.Label();
            this.txSizeDanWei = new JXC.Controls.DLenTextBox();
            this.lbSizeDanWei = new System.Windows.Forms.Label();
            this.txWeightDanWei = new JXC.Controls.DLenTextBox();
            this.lbWeightDanWei = new System.Windows.Forms.Label();
            this.txSize = new System.Windows.Forms.NumericUpDown();
            this.lbSize = new System.Windows.Forms.Label();
            this.txWeight = new System.Windows.Forms.NumericUpDown();
            this.lbWeight = new System.Windows.Forms.Label();
            this.txGoodColor = new JXC.Controls.DLenTextBox();
            this.lbGoodColor = new System.Windows.Forms.Label();
            this.txGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lbGoodGuiGe = new System.Windows.Forms.Label();
            this.txGoodMemo = new JXC.Controls.DLenTextBox();
            this.lbGoodMemo = new System.Windows.Forms.Label();
            this.txCurrentNum = new System.Windows.Forms.NumericUpDown();
            this.txZongJia = new System.Windows.Forms.NumericUpDown();
            this.lbZongJia = new System.Windows.Forms.Label();
            this.txPrice = new System.Windows.Forms.NumericUpDown();
            this.lbPrice = new System.Windows.Forms.Label();
            this.txDanWei = new JXC.Controls.DLenTextBox();
            this.lbCurrentNum = new System.Windows.Forms.Label();
            this.lbDanWei = new System.Windows.Forms.Label();
            this.txGoodName = new JXC.Controls.DLenTextBox();
            this.lbGoodName = new System.Windows.Forms.Label();
            this.txGoodType = new JXC.Controls.DLenTextBox();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.txGoodCode = new JXC.Controls.DLenTextBox();
            this.lbGoodCode = new System.Windows.Forms.Label();
            this.txRukuCode = new JXC.Controls.DLenTextBox();
            this.lbRukuCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbMessage = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txCurrentNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPrice)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txRate);
            this.groupBox1.Controls.Add(this.lbRate);
            this.groupBox1.Controls.Add(this.txHuoHao);
            this.groupBox1.Controls.Add(this.lbHuoHao);
            this.groupBox1.Controls.Add(this.txSizeDanWei);
            this.groupBox1.Controls.Add(this.lbSizeDanWei);
            this.groupBox1.Controls.Add(this.txWeightDanWei);
            this.groupBox1.Controls.Add(this.lbWeightDanWei);
            this.groupBox1.Controls.Add(this.txSize);
            this.groupBox1.Controls.Add(this.lbSize);
            this.groupBox1.Controls.Add(this.txWeight);
            this.groupBox1.Controls.Add(this.lbWeight);
            this.groupBox1.Controls.Add(this.txGoodColor);
            this.groupBox1.Controls.Add(this.lbGoodColor);
            this.groupBox1.Controls.Add(this.txGoodGuiGe);
            this.groupBox1.Controls.Add(this.lbGoodGuiGe);
            this.groupBox1.Controls.Add(this.txGoodMemo);
            this.groupBox1.Controls.Add(this.lbGoodMemo);
            this.groupBox1.Controls.Add(this.txCurrentNum);
            this.groupBox1.Controls.Add(this.txZongJia);
            this.groupBox1.Controls.Add(this.lbZongJia);
            this.groupBox1.Controls.Add(this.txPrice);
            this.groupBox1.Controls.Add(this.lbPrice);
            this.groupBox1.Controls.Add(this.txDanWei);
            this.groupBox1.Controls.Add(this.lbCurrentNum);
            this.groupBox1.Controls.Add(this.lbDanWei);
            this.groupBox1.Controls.Add(this.txGoodName);
            this.groupBox1.Controls.Add(this.lbGoodName);
            this.groupBox1.Controls.Add(this.txGoodType);
            this.groupBox1.Controls.Add(this.lbGoodType);
            this.groupBox1.Controls.Add(this.txGoodCode);
            this.groupBox1.Controls.Add(this.lbGoodCode);
            this.groupBox1.Controls.Add(this.txRukuCode);
            this.groupBox1.Controls.Add(this.lbRukuCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(608, 205);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品信息";
            // 
            // txRate
            // 
            this.txRate.DecimalPlaces = 3;
            this.txRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txRate.Location = new System.Drawing.Point(469, 111);
            this.txRate.Name = "txRate";
            this.txRate.Size = new System.Drawing.Size(133, 21);
            this.txRate.TabIndex = 2;
            this.txRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txRate.ValueChanged += new System.EventHandler(this.txRate_ValueChanged);
            this.txRate.Enter += new System.EventHandler(this.txRate_Enter);
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.Location = new System.Drawing.Point(411, 117);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(65, 12);
            this.lbRate.TabIndex = 51;
            this.lbRate.Text = "汇　　率：";
            // 
            // txHuoHao
            // 
            this.txHuoHao.BackColor = System.Drawing.Color.White;
            this.txHuoHao.Location = new System.Drawing.Point(469, 21);
            this.txHuoHao.Name = "txHuoHao";
            this.txHuoHao.ReadOnly = true;
            this.txHuoHao.Size = new System.Drawing.Size(133, 21);
            this.txHuoHao.TabIndex = 45;
            this.txHuoHao.TabStop = false;
            // 
            // lbHuoHao
            // 
            this.lbHuoHao.AutoSize = true;
            this.lbHuoHao.Location = new System.Drawing.Point(407, 27);
            this.lbHuoHao.Name = "lbHuoHao";
            this.lbHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lbHuoHao.TabIndex = 44;
            this.lbHuoHao.Text = "商品货号：";
            // 
            // txSizeDanWei
            // 
            this.txSizeDanWei.BackColor = System.Drawing.Color.White;
            this.txSizeDanWei.Location = new System.Drawing.Point(531, 138);
            this.txSizeDanWei.Name = "txSizeDanWei";
            this.txSizeDanWei.ReadOnly = true;
            this.txSizeDanWei.Size = new System.Drawing.Size(71, 21);
            this.txSizeDanWei.TabIndex = 43;
            this.txSizeDanWei.TabStop = false;
            // 
            // lbSizeDanWei
            // 
            this.lbSizeDanWei.AutoSize = true;
            this.lbSizeDanWei.Location = new System.Drawing.Point(469, 147);
            this.lbSizeDanWei.Name = "lbSizeDanWei";
            this.lbSizeDanWei.Size = new System.Drawing.Size(65, 12);
            this.lbSizeDanWei.TabIndex = 42;
            this.lbSizeDanWei.Text = "体积单位：";
            // 
            // txWeightDanWei
            // 
            this.txWeightDanWei.BackColor = System.Drawing.Color.White;
            this.txWeightDanWei.Location = new System.Drawing.Point(236, 141);
            this.txWeightDanWei.Name = "txWeightDanWei";
            this.txWeightDanWei.ReadOnly = true;
            this.txWeightDanWei.Size = new System.Drawing.Size(58, 21);
            this.txWeightDanWei.TabIndex = 41;
            this.txWeightDanWei.TabStop = false;
            // 
            // lbWeightDanWei
            // 
            this.lbWeightDanWei.AutoSize = true;
            this.lbWeightDanWei.Location = new System.Drawing.Point(174, 147);
            this.lbWeightDanWei.Name = "lbWeightDanWei";
            this.lbWeightDanWei.Size = new System.Drawing.Size(65, 12);
            this.lbWeightDanWei.TabIndex = 40;
            this.lbWeightDanWei.Text = "重量单位：";
            // 
            // txSize
            // 
            this.txSize.DecimalPlaces = 3;
            this.txSize.Location = new System.Drawing.Point(367, 141);
            this.txSize.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.txSize.Name = "txSize";
            this.txSize.Size = new System.Drawing.Size(96, 21);
            this.txSize.TabIndex = 4;
            this.txSize.Enter += new System.EventHandler(this.txSize_Enter);
            // 
            // lbSize
            // 
            this.lbSize.AutoSize = true;
            this.lbSize.Location = new System.Drawing.Point(300, 147);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(65, 12);
            this.lbSize.TabIndex = 39;
            this.lbSize.Text = "商品体积：";
            // 
            // txWeight
            // 
            this.txWeight.DecimalPlaces = 3;
            this.txWeight.Location = new System.Drawing.Point(71, 142);
            this.txWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.txWeight.Name = "txWeight";
            this.txWeight.Size = new System.Drawing.Size(97, 21);
            this.txWeight.TabIndex = 3;
            this.txWeight.Enter += new System.EventHandler(this.txWeight_Enter);
            // 
            // lbWeight
            // 
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(9, 148);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(65, 12);
            this.lbWeight.TabIndex = 38;
            this.lbWeight.Text = "商品重量：";
            // 
            // txGoodColor
            // 
            this.txGoodColor.BackColor = System.Drawing.Color.White;
            this.txGoodColor.Location = new System.Drawing.Point(72, 81);
            this.txGoodColor.Name = "txGoodColor";
            this.txGoodColor.ReadOnly = true;
            this.txGoodColor.Size = new System.Drawing.Size(138, 21);
            this.txGoodColor.TabIndex = 29;
            this.txGoodColor.TabStop = false;
            // 
            // lbGoodColor
            // 
            this.lbGoodColor.AutoSize = true;
            this.lbGoodColor.Location = new System.Drawing.Point(8, 87);
            this.lbGoodColor.Name = "lbGoodColor";
            this.lbGoodColor.Size = new System.Drawing.Size(65, 12);
            this.lbGoodColor.TabIndex = 28;
            this.lbGoodColor.Text = "商品颜色：";
            // 
            // txGoodGuiGe
            // 
            this.txGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.txGoodGuiGe.Location = new System.Drawing.Point(469, 51);
            this.txGoodGuiGe.Name = "txGoodGuiGe";
            this.txGoodGuiGe.ReadOnly = true;
            this.txGoodGuiGe.Size = new System.Drawing.Size(133, 21);
            this.txGoodGuiGe.TabIndex = 21;
            this.txGoodGuiGe.TabStop = false;
            // 
            // lbGoodGuiGe
            // 
            this.lbGoodGuiGe.AutoSize = true;
            this.lbGoodGuiGe.Location = new System.Drawing.Point(405, 57);
            this.lbGoodGuiGe.Name = "lbGoodGuiGe";
            this.lbGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lbGoodGuiGe.TabIndex = 20;
            this.lbGoodGuiGe.Text = "商品规格：";
            // 
            // txGoodMemo
            // 
            this.txGoodMemo.BackColor = System.Drawing.Color.White;
            this.txGoodMemo.Location = new System.Drawing.Point(367, 171);
            this.txGoodMemo.MaxLength = 128;
            this.txGoodMemo.Name = "txGoodMemo";
            this.txGoodMemo.ReadOnly = true;
            this.txGoodMemo.Size = new System.Drawing.Size(235, 21);
            this.txGoodMemo.TabIndex = 3;
            this.txGoodMemo.TabStop = false;
            // 
            // lbGoodMemo
            // 
            this.lbGoodMemo.AutoSize = true;
            this.lbGoodMemo.Location = new System.Drawing.Point(308, 178);
            this.lbGoodMemo.Name = "lbGoodMemo";
            this.lbGoodMemo.Size = new System.Drawing.Size(53, 12);
            this.lbGoodMemo.TabIndex = 19;
            this.lbGoodMemo.Text = "备　注：";
            // 
            // txCurrentNum
            // 
            this.txCurrentNum.DecimalPlaces = 3;
            this.txCurrentNum.Location = new System.Drawing.Point(72, 111);
            this.txCurrentNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.txCurrentNum.Name = "txCurrentNum";
            this.txCurrentNum.Size = new System.Drawing.Size(139, 21);
            this.txCurrentNum.TabIndex = 1;
            this.txCurrentNum.ValueChanged += new System.EventHandler(this.txCurrentNum_ValueChanged);
            this.txCurrentNum.Enter += new System.EventHandler(this.txCurrentNum_Enter);
            this.txCurrentNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txCurrentNum_KeyUp);
            // 
            // txZongJia
            // 
            this.txZongJia.BackColor = System.Drawing.Color.White;
            this.txZongJia.DecimalPlaces = 3;
            this.txZongJia.Location = new System.Drawing.Point(71, 172);
            this.txZongJia.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txZongJia.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.txZongJia.Name = "txZongJia";
            this.txZongJia.ReadOnly = true;
            this.txZongJia.Size = new System.Drawing.Size(223, 21);
            this.txZongJia.TabIndex = 5;
            this.txZongJia.TabStop = false;
            // 
            // lbZongJia
            // 
            this.lbZongJia.AutoSize = true;
            this.lbZongJia.Location = new System.Drawing.Point(19, 178);
            this.lbZongJia.Name = "lbZongJia";
            this.lbZongJia.Size = new System.Drawing.Size(53, 12);
            this.lbZongJia.TabIndex = 18;
            this.lbZongJia.Text = "总　价：";
            // 
            // txPrice
            // 
            this.txPrice.DecimalPlaces = 3;
            this.txPrice.Location = new System.Drawing.Point(278, 111);
            this.txPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.txPrice.Name = "txPrice";
            this.txPrice.Size = new System.Drawing.Size(123, 21);
            this.txPrice.TabIndex = 2;
            this.txPrice.ValueChanged += new System.EventHandler(this.txPrice_ValueChanged);
            this.txPrice.Enter += new System.EventHandler(this.txPrice_Enter);
            this.txPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txPrice_KeyUp);
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(217, 117);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(65, 12);
            this.lbPrice.TabIndex = 16;
            this.lbPrice.Text = "商品单价：";
            // 
            // txDanWei
            // 
            this.txDanWei.BackColor = System.Drawing.Color.White;
            this.txDanWei.Location = new System.Drawing.Point(278, 81);
            this.txDanWei.Name = "txDanWei";
            this.txDanWei.ReadOnly = true;
            this.txDanWei.Size = new System.Drawing.Size(123, 21);
            this.txDanWei.TabIndex = 12;
            this.txDanWei.TabStop = false;
            // 
            // lbCurrentNum
            // 
            this.lbCurrentNum.AutoSize = true;
            this.lbCurrentNum.Location = new System.Drawing.Point(10, 117);
            this.lbCurrentNum.Name = "lbCurrentNum";
            this.lbCurrentNum.Size = new System.Drawing.Size(65, 12);
            this.lbCurrentNum.TabIndex = 14;
            this.lbCurrentNum.Text = "商品数量：";
            // 
            // lbDanWei
            // 
            this.lbDanWei.AutoSize = true;
            this.lbDanWei.Location = new System.Drawing.Point(216, 87);
            this.lbDanWei.Name = "lbDanWei";
            this.lbDanWei.Size = new System.Drawing.Size(65, 12);
            this.lbDanWei.TabIndex = 11;
            this.lbDanWei.Text = "商品单位：";
            // 
            // txGoodName
            // 
            this.txGoodName.BackColor = System.Drawing.Color.White;
            this.txGoodName.Location = new System.Drawing.Point(73, 51);
            this.txGoodName.Name = "txGoodName";
            this.txGoodName.ReadOnly = true;
            this.txGoodName.Size = new System.Drawing.Size(137, 21);
            this.txGoodName.TabIndex = 10;
            this.txGoodName.TabStop = false;
            // 
            // lbGoodName
            // 
            this.lbGoodName.AutoSize = true;
            this.lbGoodName.Location = new System.Drawing.Point(9, 57);
            this.lbGoodName.Name = "lbGoodName";
            this.lbGoodName.Size = new System.Drawing.Size(65, 12);
            this.lbGoodName.TabIndex = 10;
            this.lbGoodName.Text = "商品名称：";
            // 
            // txGoodType
            // 
            this.txGoodType.BackColor = System.Drawing.Color.White;
            this.txGoodType.Location = new System.Drawing.Point(278, 51);
            this.txGoodType.Name = "txGoodType";
            this.txGoodType.ReadOnly = true;
            this.txGoodType.Size = new System.Drawing.Size(123, 21);
            this.txGoodType.TabIndex = 11;
            this.txGoodType.TabStop = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.AutoSize = true;
            this.lbGoodType.Location = new System.Drawing.Point(216, 57);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(65, 12);
            this.lbGoodType.TabIndex = 6;
            this.lbGoodType.Text = "商品类型：";
            // 
            // txGoodCode
            // 
            this.txGoodCode.BackColor = System.Drawing.Color.White;
            this.txGoodCode.Location = new System.Drawing.Point(278, 21);
            this.txGoodCode.Name = "txGoodCode";
            this.txGoodCode.ReadOnly = true;
            this.txGoodCode.Size = new System.Drawing.Size(123, 21);
            this.txGoodCode.TabIndex = 9;
            this.txGoodCode.TabStop = false;
            // 
            // lbGoodCode
            // 
            this.lbGoodCode.AutoSize = true;
            this.lbGoodCode.Location = new System.Drawing.Point(216, 27);
            this.lbGoodCode.Name = "lbGoodCode";
            this.lbGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lbGoodCode.TabIndex = 4;
            this.lbGoodCode.Text = "商品编号：";
            // 
            // txRukuCode
            // 
            this.txRukuCode.BackColor = System.Drawing.Color.White;
            this.txRukuCode.Location = new System.Drawing.Point(73, 21);
            this.txRukuCode.Name = "txRukuCode";
            this.txRukuCode.ReadOnly = true;
            this.txRukuCode.Size = new System.Drawing.Size(137, 21);
            this.txRukuCode.TabIndex = 7;
            this.txRukuCode.TabStop = false;
            // 
            // lbRukuCode
            // 
            this.lbRukuCode.AutoSize = true;
            this.lbRukuCode.Location = new System.Drawing.Point(10, 27);
            this.lbRukuCode.Name = "lbRukuCode";
            this.lbRukuCode.Size = new System.Drawing.Size(65, 12);
            this.lbRukuCode.TabIndex = 0;
            this.lbRukuCode.Text = "单据编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbMessage);
            this.groupBox2.Controls.Add(this.btCancel);
            this.groupBox2.Controls.Add(this.btOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 220);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(608, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // lbMessage
            // 
            this.lbMessage.AutoSize = true;
            this.lbMessage.ForeColor = System.Drawing.Color.Red;
            this.lbMessage.Location = new System.Drawing.Point(7, 18);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(0, 12);
            this.lbMessage.TabIndex = 6;
            // 
            // btCancel
            // 
            this.btCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btCancel.FlatAppearance.BorderSize = 0;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(531, 13);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(70, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "取消";
            this.btCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btCancel.UseVisualStyleBackColor = false;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.BackColor = System.Drawing.SystemColors.Control;
            this.btOK.FlatAppearance.BorderSize = 0;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Image = global::JXC.Properties.Resources.ok;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOK.Location = new System.Drawing.Point(455, 13);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(70, 23);
            this.btOK.TabIndex = 6;
            this.btOK.Text = "确定";
            this.btOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btOK.UseVisualStyleBackColor = false;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // frmDanJuGoodEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(632, 272);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDanJuGoodEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑商品";
            this.Load += new System.EventHandler(this.frmGoodsEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txCurrentNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPrice)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbDanWei;
        private JXC.Controls.DLenTextBox txGoodName;
        private System.Windows.Forms.Label lbGoodName;
        private JXC.Controls.DLenTextBox txDanWei;
        private JXC.Controls.DLenTextBox txGoodType;
        private System.Windows.Forms.Label lbGoodType;
        private JXC.Controls.DLenTextBox txGoodCode;
        private System.Windows.Forms.Label lbGoodCode;
        private JXC.Controls.DLenTextBox txRukuCode;
        private System.Windows.Forms.Label lbRukuCode;
        private System.Windows.Forms.NumericUpDown txPrice;
        private System.Windows.Forms.Label lbPrice;
        private System.Windows.Forms.Label lbCurrentNum;
        private System.Windows.Forms.NumericUpDown txZongJia;
        private System.Windows.Forms.Label lbZongJia;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.NumericUpDown txCurrentNum;
        private JXC.Controls.DLenTextBox txGoodMemo;
        private System.Windows.Forms.Label lbGoodMemo;
        private System.Windows.Forms.Label lbMessage;
        private JXC.Controls.DLenTextBox txGoodGuiGe;
        private System.Windows.Forms.Label lbGoodGuiGe;
        private JXC.Controls.DLenTextBox txGoodColor;
        private System.Windows.Forms.Label lbGoodColor;
        private JXC.Controls.DLenTextBox txSizeDanWei;
        private System.Windows.Forms.Label lbSizeDanWei;
        private JXC.Controls.DLenTextBox txWeightDanWei;
        private System.Windows.Forms.Label lbWeightDanWei;
        private System.Windows.Forms.NumericUpDown txSize;
        private System.Windows.Forms.Label lbSize;
        private System.Windows.Forms.NumericUpDown txWeight;
        private System.Windows.Forms.Label lbWeight;
        private JXC.Controls.DLenTextBox txHuoHao;
        private System.Windows.Forms.Label lbHuoHao;
        private System.Windows.Forms.NumericUpDown txRate;
        private System.Windows.Forms.Label lbRate;
    }
}
