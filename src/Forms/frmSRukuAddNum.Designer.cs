namespace JXC.Forms
{
    partial class frmSRukuAddNum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSRukuAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBatchNo = new JXC.Controls.DLenTextBox();
            this.lBatchNo = new System.Windows.Forms.Label();
            this.txtGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.lGoodHuoHao = new System.Windows.Forms.Label();
            this.txtGoodSizeDanWei = new JXC.Controls.DLenTextBox();
            this.lGoodSizeDanWei = new System.Windows.Forms.Label();
            this.txtGoodWeightDanWei = new JXC.Controls.DLenTextBox();
            this.lGoodWeightDanWei = new System.Windows.Forms.Label();
            this.nSize = new System.Windows.Forms.NumericUpDown();
            this.lSize = new System.Windows.Forms.Label();
            this.nWeight = new System.Windows.Forms.NumericUpDown();
            this.lWeight = new System.Windows.Forms.Label();
            this.txtGoodColor = new JXC.Controls.DLenTextBox();
            this.lGoodColor = new System.Windows.Forms.Label();
            this.nPrice = new System.Windows.Forms.NumericUpDown();
            this.lDanjia = new System.Windows.Forms.Label();
            this.nZongJia = new System.Windows.Forms.NumericUpDown();
            this.lZongjia = new System.Windows.Forms.Label();
            this.txtGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lGoodGuiGe = new System.Windows.Forms.Label();
            this.tMemo = new JXC.Controls.DLenTextBox();
            this.lMemo = new System.Windows.Forms.Label();
            this.nSLNum = new System.Windows.Forms.NumericUpDown();
            this.txtDanWei = new JXC.Controls.DLenTextBox();
            this.lSLNum = new System.Windows.Forms.Label();
            this.lDanWei = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lGoodName = new System.Windows.Forms.Label();
            this.txtGoodType = new JXC.Controls.DLenTextBox();
            this.lGoodType = new System.Windows.Forms.Label();
            this.txtGoodID = new JXC.Controls.DLenTextBox();
            this.lGoodID = new System.Windows.Forms.Label();
            this.txtDATANO = new JXC.Controls.DLenTextBox();
            this.lDATANO = new System.Windows.Forms.Label();
            this.txtDATABH = new JXC.Controls.DLenTextBox();
            this.lDATABH = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bLookPic = new System.Windows.Forms.Button();
            this.lWarring = new System.Windows.Forms.Label();
            this.pCancel = new System.Windows.Forms.Button();
            this.pOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSLNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBatchNo);
            this.groupBox1.Controls.Add(this.lBatchNo);
            this.groupBox1.Controls.Add(this.txtGoodHuoHao);
            this.groupBox1.Controls.Add(this.lGoodHuoHao);
            this.groupBox1.Controls.Add(this.txtGoodSizeDanWei);
            this.groupBox1.Controls.Add(this.lGoodSizeDanWei);
            this.groupBox1.Controls.Add(this.txtGoodWeightDanWei);
            this.groupBox1.Controls.Add(this.lGoodWeightDanWei);
            this.groupBox1.Controls.Add(this.nSize);
            this.groupBox1.Controls.Add(this.lSize);
            this.groupBox1.Controls.Add(this.nWeight);
            this.groupBox1.Controls.Add(this.lWeight);
            this.groupBox1.Controls.Add(this.txtGoodColor);
            this.groupBox1.Controls.Add(this.lGoodColor);
            this.groupBox1.Controls.Add(this.nPrice);
            this.groupBox1.Controls.Add(this.lDanjia);
            this.groupBox1.Controls.Add(this.nZongJia);
            this.groupBox1.Controls.Add(this.lZongjia);
            this.groupBox1.Controls.Add(this.txtGoodGuiGe);
            this.groupBox1.Controls.Add(this.lGoodGuiGe);
            this.groupBox1.Controls.Add(this.tMemo);
            this.groupBox1.Controls.Add(this.lMemo);
            this.groupBox1.Controls.Add(this.nSLNum);
            this.groupBox1.Controls.Add(this.txtDanWei);
            this.groupBox1.Controls.Add(this.lSLNum);
            this.groupBox1.Controls.Add(this.lDanWei);
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.lGoodName);
            this.groupBox1.Controls.Add(this.txtGoodType);
            this.groupBox1.Controls.Add(this.lGoodType);
            this.groupBox1.Controls.Add(this.txtGoodID);
            this.groupBox1.Controls.Add(this.lGoodID);
            this.groupBox1.Controls.Add(this.txtDATANO);
            this.groupBox1.Controls.Add(this.lDATANO);
            this.groupBox1.Controls.Add(this.txtDATABH);
            this.groupBox1.Controls.Add(this.lDATABH);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(72, 176);
            this.txtBatchNo.MaxLength = 64;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(207, 21);
            this.txtBatchNo.TabIndex = 5;
            // 
            // lBatchNo
            // 
            this.lBatchNo.AutoSize = true;
            this.lBatchNo.Location = new System.Drawing.Point(9, 182);
            this.lBatchNo.Name = "lBatchNo";
            this.lBatchNo.Size = new System.Drawing.Size(65, 12);
            this.lBatchNo.TabIndex = 55;
            this.lBatchNo.Text = "";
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
            // lGoodHuoHao
            // 
            this.lGoodHuoHao.AutoSize = true;
            this.lGoodHuoHao.Location = new System.Drawing.Point(12, 55);
            this.lGoodHuoHao.Name = "lGoodHuoHao";
            this.lGoodHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lGoodHuoHao.TabIndex = 52;
            this.lGoodHuoHao.Text = "";
            // 
            // txtGoodSizeDanWei
            // 
            this.txtGoodSizeDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodSizeDanWei.Location = new System.Drawing.Point(511, 145);
            this.txtGoodSizeDanWei.Name = "txtGoodSizeDanWei";
            this.txtGoodSizeDanWei.ReadOnly = true;
            this.txtGoodSizeDanWei.Size = new System.Drawing.Size(73, 21);
            this.txtGoodSizeDanWei.TabIndex = 51;
            this.txtGoodSizeDanWei.TabStop = false;
            // 
            // lGoodSizeDanWei
            // 
            this.lGoodSizeDanWei.AutoSize = true;
            this.lGoodSizeDanWei.Location = new System.Drawing.Point(474, 151);
            this.lGoodSizeDanWei.Name = "lGoodSizeDanWei";
            this.lGoodSizeDanWei.Size = new System.Drawing.Size(41, 12);
            this.lGoodSizeDanWei.TabIndex = 50;
            this.lGoodSizeDanWei.Text = "";
            // 
            // txtGoodWeightDanWei
            // 
            this.txtGoodWeightDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodWeightDanWei.Location = new System.Drawing.Point(221, 144);
            this.txtGoodWeightDanWei.Name = "txtGoodWeightDanWei";
            this.txtGoodWeightDanWei.ReadOnly = true;
            this.txtGoodWeightDanWei.Size = new System.Drawing.Size(58, 21);
            this.txtGoodWeightDanWei.TabIndex = 49;
            this.txtGoodWeightDanWei.TabStop = false;
            // 
            // lGoodWeightDanWei
            // 
            this.lGoodWeightDanWei.AutoSize = true;
            this.lGoodWeightDanWei.Location = new System.Drawing.Point(180, 150);
            this.lGoodWeightDanWei.Name = "lGoodWeightDanWei";
            this.lGoodWeightDanWei.Size = new System.Drawing.Size(41, 12);
            this.lGoodWeightDanWei.TabIndex = 48;
            this.lGoodWeightDanWei.Text = "";
            // 
            // nSize
            // 
            this.nSize.DecimalPlaces = 3;
            this.nSize.Location = new System.Drawing.Point(347, 145);
            this.nSize.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nSize.Name = "nSize";
            this.nSize.Size = new System.Drawing.Size(121, 21);
            this.nSize.TabIndex = 4;
            this.nSize.Enter += new System.EventHandler(this.nSize_Enter);
            // 
            // lSize
            // 
            this.lSize.AutoSize = true;
            this.lSize.Location = new System.Drawing.Point(286, 151);
            this.lSize.Name = "lSize";
            this.lSize.Size = new System.Drawing.Size(65, 12);
            this.lSize.TabIndex = 47;
            this.lSize.Text = "";
            // 
            // nWeight
            // 
            this.nWeight.DecimalPlaces = 3;
            this.nWeight.Location = new System.Drawing.Point(72, 145);
            this.nWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nWeight.Name = "nWeight";
            this.nWeight.Size = new System.Drawing.Size(98, 21);
            this.nWeight.TabIndex = 3;
            this.nWeight.Enter += new System.EventHandler(this.nWeight_Enter);
            // 
            // lWeight
            // 
            this.lWeight.AutoSize = true;
            this.lWeight.Location = new System.Drawing.Point(10, 151);
            this.lWeight.Name = "lWeight";
            this.lWeight.Size = new System.Drawing.Size(65, 12);
            this.lWeight.TabIndex = 46;
            this.lWeight.Text = "";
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
            // lGoodColor
            // 
            this.lGoodColor.AutoSize = true;
            this.lGoodColor.Location = new System.Drawing.Point(371, 85);
            this.lGoodColor.Name = "lGoodColor";
            this.lGoodColor.Size = new System.Drawing.Size(65, 12);
            this.lGoodColor.TabIndex = 30;
            this.lGoodColor.Text = "";
            // 
            // nPrice
            // 
            this.nPrice.DecimalPlaces = 3;
            this.nPrice.Location = new System.Drawing.Point(347, 112);
            this.nPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nPrice.Name = "nPrice";
            this.nPrice.Size = new System.Drawing.Size(237, 21);
            this.nPrice.TabIndex = 2;
            this.nPrice.ValueChanged += new System.EventHandler(this.nPrice_ValueChanged);
            this.nPrice.Enter += new System.EventHandler(this.nPrice_Enter);
            // 
            // lDanjia
            // 
            this.lDanjia.AutoSize = true;
            this.lDanjia.Location = new System.Drawing.Point(286, 118);
            this.lDanjia.Name = "lDanjia";
            this.lDanjia.Size = new System.Drawing.Size(65, 12);
            this.lDanjia.TabIndex = 25;
            this.lDanjia.Text = "";
            // 
            // nZongJia
            // 
            this.nZongJia.BackColor = System.Drawing.Color.White;
            this.nZongJia.DecimalPlaces = 3;
            this.nZongJia.Location = new System.Drawing.Point(347, 177);
            this.nZongJia.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nZongJia.Name = "nZongJia";
            this.nZongJia.ReadOnly = true;
            this.nZongJia.Size = new System.Drawing.Size(237, 21);
            this.nZongJia.TabIndex = 5;
            this.nZongJia.TabStop = false;
            // 
            // lZongjia
            // 
            this.lZongjia.AutoSize = true;
            this.lZongjia.Location = new System.Drawing.Point(285, 183);
            this.lZongjia.Name = "lZongjia";
            this.lZongjia.Size = new System.Drawing.Size(65, 12);
            this.lZongjia.TabIndex = 23;
            this.lZongjia.Text = "";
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
            // lGoodGuiGe
            // 
            this.lGoodGuiGe.AutoSize = true;
            this.lGoodGuiGe.Location = new System.Drawing.Point(208, 85);
            this.lGoodGuiGe.Name = "lGoodGuiGe";
            this.lGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lGoodGuiGe.TabIndex = 20;
            this.lGoodGuiGe.Text = "";
            // 
            // tMemo
            // 
            this.tMemo.Location = new System.Drawing.Point(71, 208);
            this.tMemo.MaxLength = 128;
            this.tMemo.Name = "tMemo";
            this.tMemo.Size = new System.Drawing.Size(513, 21);
            this.tMemo.TabIndex = 6;
            // 
            // lMemo
            // 
            this.lMemo.AutoSize = true;
            this.lMemo.Location = new System.Drawing.Point(10, 214);
            this.lMemo.Name = "lMemo";
            this.lMemo.Size = new System.Drawing.Size(65, 12);
            this.lMemo.TabIndex = 19;
            this.lMemo.Text = "";
            // 
            // nSLNum
            // 
            this.nSLNum.DecimalPlaces = 3;
            this.nSLNum.Location = new System.Drawing.Point(72, 112);
            this.nSLNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nSLNum.Name = "nSLNum";
            this.nSLNum.Size = new System.Drawing.Size(207, 21);
            this.nSLNum.TabIndex = 1;
            this.nSLNum.ValueChanged += new System.EventHandler(this.nSLNum_ValueChanged);
            this.nSLNum.Enter += new System.EventHandler(this.nSLNum_Enter);
            this.nSLNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nSLNum_KeyUp);
            // 
            // txtDanWei
            // 
            this.txtDanWei.BackColor = System.Drawing.Color.White;
            this.txtDanWei.Location = new System.Drawing.Point(430, 49);
            this.txtDanWei.Name = "txtDanWei";
            this.txtDanWei.ReadOnly = true;
            this.txtDanWei.Size = new System.Drawing.Size(154, 21);
            this.txtDanWei.TabIndex = 12;
            this.txtDanWei.TabStop = false;
            // 
            // lSLNum
            // 
            this.lSLNum.AutoSize = true;
            this.lSLNum.Location = new System.Drawing.Point(10, 118);
            this.lSLNum.Name = "lSLNum";
            this.lSLNum.Size = new System.Drawing.Size(65, 12);
            this.lSLNum.TabIndex = 14;
            this.lSLNum.Text = "";
            // 
            // lDanWei
            // 
            this.lDanWei.AutoSize = true;
            this.lDanWei.Location = new System.Drawing.Point(371, 55);
            this.lDanWei.Name = "lDanWei";
            this.lDanWei.Size = new System.Drawing.Size(65, 12);
            this.lDanWei.TabIndex = 11;
            this.lDanWei.Text = "";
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
            // lGoodName
            // 
            this.lGoodName.AutoSize = true;
            this.lGoodName.Location = new System.Drawing.Point(211, 55);
            this.lGoodName.Name = "lGoodName";
            this.lGoodName.Size = new System.Drawing.Size(65, 12);
            this.lGoodName.TabIndex = 10;
            this.lGoodName.Text = "";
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
            // lGoodType
            // 
            this.lGoodType.AutoSize = true;
            this.lGoodType.Location = new System.Drawing.Point(10, 85);
            this.lGoodType.Name = "lGoodType";
            this.lGoodType.Size = new System.Drawing.Size(65, 12);
            this.lGoodType.TabIndex = 6;
            this.lGoodType.Text = "";
            // 
            // txtGoodID
            // 
            this.txtGoodID.BackColor = System.Drawing.Color.White;
            this.txtGoodID.Location = new System.Drawing.Point(430, 17);
            this.txtGoodID.Name = "txtGoodID";
            this.txtGoodID.ReadOnly = true;
            this.txtGoodID.Size = new System.Drawing.Size(154, 21);
            this.txtGoodID.TabIndex = 9;
            this.txtGoodID.TabStop = false;
            // 
            // lGoodID
            // 
            this.lGoodID.AutoSize = true;
            this.lGoodID.Location = new System.Drawing.Point(370, 23);
            this.lGoodID.Name = "lGoodID";
            this.lGoodID.Size = new System.Drawing.Size(65, 12);
            this.lGoodID.TabIndex = 4;
            this.lGoodID.Text = "";
            // 
            // txtDATANO
            // 
            this.txtDATANO.BackColor = System.Drawing.Color.White;
            this.txtDATANO.Location = new System.Drawing.Point(270, 17);
            this.txtDATANO.Name = "txtDATANO";
            this.txtDATANO.ReadOnly = true;
            this.txtDATANO.Size = new System.Drawing.Size(99, 21);
            this.txtDATANO.TabIndex = 8;
            this.txtDATANO.TabStop = false;
            // 
            // lDATANO
            // 
            this.lDATANO.AutoSize = true;
            this.lDATANO.Location = new System.Drawing.Point(209, 23);
            this.lDATANO.Name = "lDATANO";
            this.lDATANO.Size = new System.Drawing.Size(65, 12);
            this.lDATANO.TabIndex = 2;
            this.lDATANO.Text = "";
            // 
            // txtDATABH
            // 
            this.txtDATABH.BackColor = System.Drawing.Color.White;
            this.txtDATABH.Location = new System.Drawing.Point(72, 17);
            this.txtDATABH.Name = "txtDATABH";
            this.txtDATABH.ReadOnly = true;
            this.txtDATABH.Size = new System.Drawing.Size(133, 21);
            this.txtDATABH.TabIndex = 7;
            this.txtDATABH.TabStop = false;
            // 
            // lDATABH
            // 
            this.lDATABH.AutoSize = true;
            this.lDATABH.Location = new System.Drawing.Point(10, 23);
            this.lDATABH.Name = "lDATABH";
            this.lDATABH.Size = new System.Drawing.Size(65, 12);
            this.lDATABH.TabIndex = 0;
            this.lDATABH.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bLookPic);
            this.groupBox2.Controls.Add(this.lWarring);
            this.groupBox2.Controls.Add(this.pCancel);
            this.groupBox2.Controls.Add(this.pOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(590, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // bLookPic
            // 
            this.bLookPic.BackColor = System.Drawing.SystemColors.Control;
            this.bLookPic.FlatAppearance.BorderSize = 0;
            this.bLookPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bLookPic.Location = new System.Drawing.Point(357, 13);
            this.bLookPic.Name = "bLookPic";
            this.bLookPic.Size = new System.Drawing.Size(75, 23);
            this.bLookPic.TabIndex = 10;
            this.bLookPic.Text = "";
            this.bLookPic.UseVisualStyleBackColor = false;
            this.bLookPic.Click += new System.EventHandler(this.bLookPic_Click);
            // 
            // lWarring
            // 
            this.lWarring.AutoSize = true;
            this.lWarring.ForeColor = System.Drawing.Color.Red;
            this.lWarring.Location = new System.Drawing.Point(7, 18);
            this.lWarring.Name = "lWarring";
            this.lWarring.Size = new System.Drawing.Size(0, 12);
            this.lWarring.TabIndex = 6;
            // 
            // pCancel
            // 
            this.pCancel.BackColor = System.Drawing.SystemColors.Control;
            this.pCancel.FlatAppearance.BorderSize = 0;
            this.pCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pCancel.Image = global::JXC.Properties.Resources.CancelIcon;
            this.pCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pCancel.Location = new System.Drawing.Point(514, 13);
            this.pCancel.Name = "pCancel";
            this.pCancel.Size = new System.Drawing.Size(70, 23);
            this.pCancel.TabIndex = 8;
            this.pCancel.Text = "";
            this.pCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pCancel.UseVisualStyleBackColor = false;
            this.pCancel.Click += new System.EventHandler(this.pCancel_Click);
            // 
            // pOK
            // 
            this.pOK.BackColor = System.Drawing.SystemColors.Control;
            this.pOK.FlatAppearance.BorderSize = 0;
            this.pOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pOK.Image = global::JXC.Properties.Resources.OkIcon;
            this.pOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pOK.Location = new System.Drawing.Point(438, 13);
            this.pOK.Name = "pOK";
            this.pOK.Size = new System.Drawing.Size(70, 23);
            this.pOK.TabIndex = 7;
            this.pOK.Text = "";
            this.pOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pOK.UseVisualStyleBackColor = false;
            this.pOK.Click += new System.EventHandler(this.pOK_Click);
            // 
            // frmSRukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(614, 303);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSRukuAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSRukuAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSLNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lDanWei;
        private JXC.Controls.DLenTextBox txtGoodName;
        private System.Windows.Forms.Label lGoodName;
        private JXC.Controls.DLenTextBox txtDanWei;
        private JXC.Controls.DLenTextBox txtGoodType;
        private System.Windows.Forms.Label lGoodType;
        private JXC.Controls.DLenTextBox txtGoodID;
        private System.Windows.Forms.Label lGoodID;
        private JXC.Controls.DLenTextBox txtDATANO;
        private System.Windows.Forms.Label lDATANO;
        private JXC.Controls.DLenTextBox txtDATABH;
        private System.Windows.Forms.Label lDATABH;
        private System.Windows.Forms.Label lSLNum;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button pCancel;
        private System.Windows.Forms.Button pOK;
        private System.Windows.Forms.NumericUpDown nSLNum;
        private JXC.Controls.DLenTextBox tMemo;
        private System.Windows.Forms.Label lMemo;
        private System.Windows.Forms.Label lWarring;
        private JXC.Controls.DLenTextBox txtGoodGuiGe;
        private System.Windows.Forms.Label lGoodGuiGe;
        private System.Windows.Forms.NumericUpDown nPrice;
        private System.Windows.Forms.Label lDanjia;
        private System.Windows.Forms.NumericUpDown nZongJia;
        private System.Windows.Forms.Label lZongjia;
        private JXC.Controls.DLenTextBox txtGoodColor;
        private System.Windows.Forms.Label lGoodColor;
        private JXC.Controls.DLenTextBox txtGoodSizeDanWei;
        private System.Windows.Forms.Label lGoodSizeDanWei;
        private JXC.Controls.DLenTextBox txtGoodWeightDanWei;
        private System.Windows.Forms.Label lGoodWeightDanWei;
        private System.Windows.Forms.NumericUpDown nSize;
        private System.Windows.Forms.Label lSize;
        private System.Windows.Forms.NumericUpDown nWeight;
        private System.Windows.Forms.Label lWeight;
        private JXC.Controls.DLenTextBox txtGoodHuoHao;
        private System.Windows.Forms.Label lGoodHuoHao;
        private System.Windows.Forms.Button bLookPic;
        private JXC.Controls.DLenTextBox txtBatchNo;
        private System.Windows.Forms.Label lBatchNo;
    }
}
