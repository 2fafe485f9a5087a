namespace JXC.Forms
{
    public partial class frmOrderSAddNum
    {
        private System.Windows.Forms.Label labelTip;

        private JXC.Controls.DLenTextBox textGoodCode;

        private System.Windows.Forms.Label labelGoodCode;

        private System.Windows.Forms.Label labelGoodCategory;

        private System.Windows.Forms.NumericUpDown numPrice;

        private System.Windows.Forms.Label labelNum;

        private System.Windows.Forms.Label labelPrice;

        private System.Windows.Forms.Button btnViewPic;

        private System.Windows.Forms.Label labelGuiGe;

        private System.Windows.Forms.Label labelTotal;

        private System.Windows.Forms.NumericUpDown numTotal;

        private System.Windows.Forms.Label labelOrderDate;

        private JXC.Controls.DLenTextBox textGuiGe;

        private System.Windows.Forms.Label labelGoodType;

        private JXC.Controls.DLenTextBox textOrderDate;

        private JXC.Controls.DLenTextBox textGoodType;

        private JXC.Controls.DLenTextBox textGoodDanWei;

        private JXC.Controls.DLenTextBox textOrderCode;

        private JXC.Controls.DLenTextBox textMemo;

        private System.Windows.Forms.NumericUpDown numWeight;

        private System.Windows.Forms.Label labelWeight;

        private System.Windows.Forms.Label labelSize;

        private JXC.Controls.DLenTextBox textSizeUnit;

        private System.Windows.Forms.Label labelSizeUnit;

        private JXC.Controls.DLenTextBox textWeightUnit;

        private System.Windows.Forms.Label labelWeightUnit;

        private System.Windows.Forms.Label labelMemo;

        private System.Windows.Forms.Label labelColor;

        private System.Windows.Forms.Label labelHuoHao;

        private JXC.Controls.DLenTextBox textColor;

        private JXC.Controls.DLenTextBox textHuoHao;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labelGoodName;

        private JXC.Controls.DLenTextBox textGoodName;

        private System.Windows.Forms.Button btnSave;

        private System.Windows.Forms.Button btnReturn;

        private System.Windows.Forms.Label labelOrderCode;

        private System.Windows.Forms.NumericUpDown numQuantity;

        private System.Windows.Forms.GroupBox groupBoxButtons;

        private System.Windows.Forms.NumericUpDown numSize;

        private System.Windows.Forms.GroupBox groupBoxPurchase;

        private System.Windows.Forms.TextBox textSupplyNo;

        private ZenraTor.ComboBoxEx comboBumen;

        private System.Windows.Forms.Label labelBumen;

        private System.Windows.Forms.RadioButton radioNone;

        private System.Windows.Forms.RadioButton radioInternal;

        private System.Windows.Forms.RadioButton radioExternal;

        private System.Windows.Forms.Button btnSupplier;

        private System.Windows.Forms.TextBox textSupplierName;

        private System.Windows.Forms.Label labelSupplierName;

        private System.Windows.Forms.GroupBox groupBoxGoods;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderSAddNum));
            groupBoxGoods = new System.Windows.Forms.GroupBox();
            textHuoHao = new JXC.Controls.DLenTextBox();
            labelHuoHao = new System.Windows.Forms.Label();
            textGoodCode = new JXC.Controls.DLenTextBox();
            labelGoodCode = new System.Windows.Forms.Label();
            textColor = new JXC.Controls.DLenTextBox();
            labelColor = new System.Windows.Forms.Label();
            textSizeUnit = new JXC.Controls.DLenTextBox();
            labelSizeUnit = new System.Windows.Forms.Label();
            textWeightUnit = new JXC.Controls.DLenTextBox();
            labelWeightUnit = new System.Windows.Forms.Label();
            numSize = new System.Windows.Forms.NumericUpDown();
            labelSize = new System.Windows.Forms.Label();
            numWeight = new System.Windows.Forms.NumericUpDown();
            labelWeight = new System.Windows.Forms.Label();
            textGuiGe = new JXC.Controls.DLenTextBox();
            labelGuiGe = new System.Windows.Forms.Label();
            textMemo = new JXC.Controls.DLenTextBox();
            labelMemo = new System.Windows.Forms.Label();
            numQuantity = new System.Windows.Forms.NumericUpDown();
            numTotal = new System.Windows.Forms.NumericUpDown();
            labelTotal = new System.Windows.Forms.Label();
            numPrice = new System.Windows.Forms.NumericUpDown();
            labelPrice = new System.Windows.Forms.Label();
            textGoodDanWei = new JXC.Controls.DLenTextBox();
            labelNum = new System.Windows.Forms.Label();
            labelGoodName = new System.Windows.Forms.Label();
            textGoodName = new JXC.Controls.DLenTextBox();
            labelGoodCategory = new System.Windows.Forms.Label();
            textGoodType = new JXC.Controls.DLenTextBox();
            labelGoodType = new System.Windows.Forms.Label();
            textOrderDate = new JXC.Controls.DLenTextBox();
            labelOrderDate = new System.Windows.Forms.Label();
            textOrderCode = new JXC.Controls.DLenTextBox();
            labelOrderCode = new System.Windows.Forms.Label();
            groupBoxButtons = new System.Windows.Forms.GroupBox();
            btnViewPic = new System.Windows.Forms.Button();
            labelTip = new System.Windows.Forms.Label();
            btnReturn = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            groupBoxPurchase = new System.Windows.Forms.GroupBox();
            textSupplyNo = new System.Windows.Forms.TextBox();
            comboBumen = new ZenraTor.ComboBoxEx();
            labelBumen = new System.Windows.Forms.Label();
            radioNone = new System.Windows.Forms.RadioButton();
            radioInternal = new System.Windows.Forms.RadioButton();
            radioExternal = new System.Windows.Forms.RadioButton();
            btnSupplier = new System.Windows.Forms.Button();
            textSupplierName = new System.Windows.Forms.TextBox();
            labelSupplierName = new System.Windows.Forms.Label();
            groupBoxGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numWeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numQuantity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numPrice).BeginInit();
            groupBoxButtons.SuspendLayout();
            groupBoxPurchase.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxGoods
            // 
            groupBoxGoods.Controls.Add(textHuoHao);
            groupBoxGoods.Controls.Add(labelHuoHao);
            groupBoxGoods.Controls.Add(textGoodCode);
            groupBoxGoods.Controls.Add(labelGoodCode);
            groupBoxGoods.Controls.Add(textColor);
            groupBoxGoods.Controls.Add(labelColor);
            groupBoxGoods.Controls.Add(textSizeUnit);
            groupBoxGoods.Controls.Add(labelSizeUnit);
            groupBoxGoods.Controls.Add(textWeightUnit);
            groupBoxGoods.Controls.Add(labelWeightUnit);
            groupBoxGoods.Controls.Add(numSize);
            groupBoxGoods.Controls.Add(labelSize);
            groupBoxGoods.Controls.Add(numWeight);
            groupBoxGoods.Controls.Add(labelWeight);
            groupBoxGoods.Controls.Add(textGuiGe);
            groupBoxGoods.Controls.Add(labelGuiGe);
            groupBoxGoods.Controls.Add(textMemo);
            groupBoxGoods.Controls.Add(labelMemo);
            groupBoxGoods.Controls.Add(numQuantity);
            groupBoxGoods.Controls.Add(numTotal);
            groupBoxGoods.Controls.Add(labelTotal);
            groupBoxGoods.Controls.Add(numPrice);
            groupBoxGoods.Controls.Add(labelPrice);
            groupBoxGoods.Controls.Add(textGoodDanWei);
            groupBoxGoods.Controls.Add(labelNum);
            groupBoxGoods.Controls.Add(labelGoodName);
            groupBoxGoods.Controls.Add(textGoodName);
            groupBoxGoods.Controls.Add(labelGoodCategory);
            groupBoxGoods.Controls.Add(textGoodType);
            groupBoxGoods.Controls.Add(labelGoodType);
            groupBoxGoods.Controls.Add(textOrderDate);
            groupBoxGoods.Controls.Add(labelOrderDate);
            groupBoxGoods.Controls.Add(textOrderCode);
            groupBoxGoods.Controls.Add(labelOrderCode);
            groupBoxGoods.Location = new System.Drawing.Point(12, 12);
            groupBoxGoods.Name = "groupBoxGoods";
            groupBoxGoods.Size = new System.Drawing.Size(585, 218);
            groupBoxGoods.TabIndex = 0;
            groupBoxGoods.TabStop = false;
            groupBoxGoods.Text = "货物信息";
            // 
            // textHuoHao
            // 
            textHuoHao.BackColor = System.Drawing.Color.White;
            textHuoHao.Location = new System.Drawing.Point(71, 52);
            textHuoHao.Name = "textHuoHao";
            textHuoHao.ReadOnly = true;
            textHuoHao.Size = new System.Drawing.Size(139, 21);
            textHuoHao.TabIndex = 47;
            textHuoHao.TabStop = false;
            // 
            // labelHuoHao
            // 
            labelHuoHao.AutoSize = true;
            labelHuoHao.Location = new System.Drawing.Point(9, 58);
            labelHuoHao.Name = "labelHuoHao";
            labelHuoHao.Size = new System.Drawing.Size(65, 12);
            labelHuoHao.TabIndex = 46;
            labelHuoHao.Text = "物料批次:";
            // 
            // textGoodCode
            // 
            textGoodCode.BackColor = System.Drawing.Color.White;
            textGoodCode.Location = new System.Drawing.Point(447, 18);
            textGoodCode.Name = "textGoodCode";
            textGoodCode.ReadOnly = true;
            textGoodCode.Size = new System.Drawing.Size(132, 21);
            textGoodCode.TabIndex = 9;
            textGoodCode.TabStop = false;
            // 
            // labelGoodCode
            // 
            labelGoodCode.AutoSize = true;
            labelGoodCode.Location = new System.Drawing.Point(387, 26);
            labelGoodCode.Name = "labelGoodCode";
            labelGoodCode.Size = new System.Drawing.Size(65, 12);
            labelGoodCode.TabIndex = 4;
            labelGoodCode.Text = "物料编码:";
            // 
            // textColor
            // 
            textColor.BackColor = System.Drawing.Color.White;
            textColor.Location = new System.Drawing.Point(446, 84);
            textColor.Name = "textColor";
            textColor.ReadOnly = true;
            textColor.Size = new System.Drawing.Size(133, 21);
            textColor.TabIndex = 45;
            textColor.TabStop = false;
            // 
            // labelColor
            // 
            labelColor.AutoSize = true;
            labelColor.Location = new System.Drawing.Point(387, 90);
            labelColor.Name = "labelColor";
            labelColor.Size = new System.Drawing.Size(65, 12);
            labelColor.TabIndex = 44;
            labelColor.Text = "物料颜色:";
            // 
            // textSizeUnit
            // 
            textSizeUnit.BackColor = System.Drawing.Color.White;
            textSizeUnit.Location = new System.Drawing.Point(475, 152);
            textSizeUnit.Name = "textSizeUnit";
            textSizeUnit.ReadOnly = true;
            textSizeUnit.Size = new System.Drawing.Size(104, 21);
            textSizeUnit.TabIndex = 43;
            textSizeUnit.TabStop = false;
            // 
            // labelSizeUnit
            // 
            labelSizeUnit.AutoSize = true;
            labelSizeUnit.Location = new System.Drawing.Point(440, 158);
            labelSizeUnit.Name = "labelSizeUnit";
            labelSizeUnit.Size = new System.Drawing.Size(41, 12);
            labelSizeUnit.TabIndex = 42;
            labelSizeUnit.Text = "尺寸(";
            // 
            // textWeightUnit
            // 
            textWeightUnit.BackColor = System.Drawing.Color.White;
            textWeightUnit.Location = new System.Drawing.Point(205, 151);
            textWeightUnit.Name = "textWeightUnit";
            textWeightUnit.ReadOnly = true;
            textWeightUnit.Size = new System.Drawing.Size(74, 21);
            textWeightUnit.TabIndex = 41;
            textWeightUnit.TabStop = false;
            // 
            // labelWeightUnit
            // 
            labelWeightUnit.AutoSize = true;
            labelWeightUnit.Location = new System.Drawing.Point(170, 157);
            labelWeightUnit.Name = "labelWeightUnit";
            labelWeightUnit.Size = new System.Drawing.Size(41, 12);
            labelWeightUnit.TabIndex = 40;
            labelWeightUnit.Text = "重量(";
            // 
            // numSize
            // 
            numSize.DecimalPlaces = 3;
            numSize.Location = new System.Drawing.Point(347, 152);
            numSize.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            numSize.Name = "numSize";
            numSize.Size = new System.Drawing.Size(87, 21);
            numSize.TabIndex = 4;
            numSize.Enter += new System.EventHandler(numSize_Enter);
            // 
            // labelSize
            // 
            labelSize.AutoSize = true;
            labelSize.Location = new System.Drawing.Point(285, 158);
            labelSize.Name = "labelSize";
            labelSize.Size = new System.Drawing.Size(65, 12);
            labelSize.TabIndex = 39;
            labelSize.Text = "规格尺寸:";
            // 
            // numWeight
            // 
            numWeight.DecimalPlaces = 3;
            numWeight.Location = new System.Drawing.Point(71, 152);
            numWeight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            numWeight.Name = "numWeight";
            numWeight.Size = new System.Drawing.Size(95, 21);
            numWeight.TabIndex = 3;
            numWeight.Enter += new System.EventHandler(numWeight_Enter);
            // 
            // labelWeight
            // 
            labelWeight.AutoSize = true;
            labelWeight.Location = new System.Drawing.Point(9, 158);
            labelWeight.Name = "labelWeight";
            labelWeight.Size = new System.Drawing.Size(65, 12);
            labelWeight.TabIndex = 38;
            labelWeight.Text = "规格规格:";
            // 
            // textGuiGe
            // 
            textGuiGe.BackColor = System.Drawing.Color.White;
            textGuiGe.Location = new System.Drawing.Point(275, 85);
            textGuiGe.Name = "textGuiGe";
            textGuiGe.ReadOnly = true;
            textGuiGe.Size = new System.Drawing.Size(109, 21);
            textGuiGe.TabIndex = 21;
            textGuiGe.TabStop = false;
            // 
            // labelGuiGe
            // 
            labelGuiGe.AutoSize = true;
            labelGuiGe.Location = new System.Drawing.Point(214, 91);
            labelGuiGe.Name = "labelGuiGe";
            labelGuiGe.Size = new System.Drawing.Size(65, 12);
            labelGuiGe.TabIndex = 20;
            labelGuiGe.Text = "货物型号:";
            // 
            // textMemo
            // 
            textMemo.Location = new System.Drawing.Point(70, 184);
            textMemo.MaxLength = 128;
            textMemo.Name = "textMemo";
            textMemo.Size = new System.Drawing.Size(209, 21);
            textMemo.TabIndex = 5;
            // 
            // labelMemo
            // 
            labelMemo.AutoSize = true;
            labelMemo.Location = new System.Drawing.Point(9, 190);
            labelMemo.Name = "labelMemo";
            labelMemo.Size = new System.Drawing.Size(65, 12);
            labelMemo.TabIndex = 19;
            labelMemo.Text = "备    注:";
            // 
            // numQuantity
            // 
            numQuantity.DecimalPlaces = 3;
            numQuantity.Location = new System.Drawing.Point(72, 118);
            numQuantity.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            numQuantity.Name = "numQuantity";
            numQuantity.Size = new System.Drawing.Size(207, 21);
            numQuantity.TabIndex = 1;
            numQuantity.ValueChanged += new System.EventHandler(numQuantity_ValueChanged);
            numQuantity.Enter += new System.EventHandler(numQuantity_Enter);
            // 
            // numTotal
            // 
            numTotal.BackColor = System.Drawing.Color.White;
            numTotal.DecimalPlaces = 3;
            numTotal.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            numTotal.Location = new System.Drawing.Point(348, 185);
            numTotal.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            numTotal.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            numTotal.Name = "numTotal";
            numTotal.ReadOnly = true;
            numTotal.Size = new System.Drawing.Size(231, 21);
            numTotal.TabIndex = 5;
            numTotal.TabStop = false;
            numTotal.Visible = false;
            // 
            // labelTotal
            // 
            labelTotal.AutoSize = true;
            labelTotal.Location = new System.Drawing.Point(285, 190);
            labelTotal.Name = "labelTotal";
            labelTotal.Size = new System.Drawing.Size(65, 12);
            labelTotal.TabIndex = 18;
            labelTotal.Text = "总金额:";
            labelTotal.Visible = false;
            // 
            // numPrice
            // 
            numPrice.DecimalPlaces = 3;
            numPrice.Location = new System.Drawing.Point(348, 118);
            numPrice.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            numPrice.Name = "numPrice";
            numPrice.Size = new System.Drawing.Size(231, 21);
            numPrice.TabIndex = 2;
            numPrice.Visible = false;
            numPrice.ValueChanged += new System.EventHandler(numPrice_ValueChanged);
            numPrice.Enter += new System.EventHandler(numPrice_Enter);
            // 
            // labelPrice
            // 
            labelPrice.AutoSize = true;
            labelPrice.Location = new System.Drawing.Point(287, 124);
            labelPrice.Name = "labelPrice";
            labelPrice.Size = new System.Drawing.Size(65, 12);
            labelPrice.TabIndex = 16;
            labelPrice.Text = "单    价:";
            labelPrice.Visible = false;
            // 
            // textGoodDanWei
            // 
            textGoodDanWei.BackColor = System.Drawing.Color.White;
            textGoodDanWei.Location = new System.Drawing.Point(446, 52);
            textGoodDanWei.Name = "textGoodDanWei";
            textGoodDanWei.ReadOnly = true;
            textGoodDanWei.Size = new System.Drawing.Size(133, 21);
            textGoodDanWei.TabIndex = 12;
            textGoodDanWei.TabStop = false;
            // 
            // labelNum
            // 
            labelNum.AutoSize = true;
            labelNum.Location = new System.Drawing.Point(10, 124);
            labelNum.Name = "labelNum";
            labelNum.Size = new System.Drawing.Size(65, 12);
            labelNum.TabIndex = 14;
            labelNum.Text = "数    量:";
            // 
            // labelGoodName
            // 
            labelGoodName.AutoSize = true;
            labelGoodName.Location = new System.Drawing.Point(387, 58);
            labelGoodName.Name = "labelGoodName";
            labelGoodName.Size = new System.Drawing.Size(65, 12);
            labelGoodName.TabIndex = 11;
            labelGoodName.Text = "物料名称:";
            // 
            // textGoodName
            // 
            textGoodName.BackColor = System.Drawing.Color.White;
            textGoodName.Location = new System.Drawing.Point(275, 52);
            textGoodName.Name = "textGoodName";
            textGoodName.ReadOnly = true;
            textGoodName.Size = new System.Drawing.Size(109, 21);
            textGoodName.TabIndex = 10;
            textGoodName.TabStop = false;
            // 
            // labelGoodCategory
            // 
            labelGoodCategory.AutoSize = true;
            labelGoodCategory.Location = new System.Drawing.Point(214, 58);
            labelGoodCategory.Name = "labelGoodCategory";
            labelGoodCategory.Size = new System.Drawing.Size(65, 12);
            labelGoodCategory.TabIndex = 10;
            labelGoodCategory.Text = "物料类别:";
            // 
            // textGoodType
            // 
            textGoodType.BackColor = System.Drawing.Color.White;
            textGoodType.Location = new System.Drawing.Point(72, 85);
            textGoodType.Name = "textGoodType";
            textGoodType.ReadOnly = true;
            textGoodType.Size = new System.Drawing.Size(139, 21);
            textGoodType.TabIndex = 11;
            textGoodType.TabStop = false;
            // 
            // labelGoodType
            // 
            labelGoodType.AutoSize = true;
            labelGoodType.Location = new System.Drawing.Point(10, 91);
            labelGoodType.Name = "labelGoodType";
            labelGoodType.Size = new System.Drawing.Size(65, 12);
            labelGoodType.TabIndex = 6;
            labelGoodType.Text = "物料类型:";
            // 
            // textOrderDate
            // 
            textOrderDate.BackColor = System.Drawing.Color.White;
            textOrderDate.Location = new System.Drawing.Point(275, 20);
            textOrderDate.Name = "textOrderDate";
            textOrderDate.ReadOnly = true;
            textOrderDate.Size = new System.Drawing.Size(109, 21);
            textOrderDate.TabIndex = 8;
            textOrderDate.TabStop = false;
            // 
            // labelOrderDate
            // 
            labelOrderDate.AutoSize = true;
            labelOrderDate.Location = new System.Drawing.Point(214, 26);
            labelOrderDate.Name = "labelOrderDate";
            labelOrderDate.Size = new System.Drawing.Size(65, 12);
            labelOrderDate.TabIndex = 2;
            labelOrderDate.Text = "开单日期:";
            // 
            // textOrderCode
            // 
            textOrderCode.BackColor = System.Drawing.Color.White;
            textOrderCode.Location = new System.Drawing.Point(72, 20);
            textOrderCode.Name = "textOrderCode";
            textOrderCode.ReadOnly = true;
            textOrderCode.Size = new System.Drawing.Size(139, 21);
            textOrderCode.TabIndex = 7;
            textOrderCode.TabStop = false;
            // 
            // labelOrderCode
            // 
            labelOrderCode.AutoSize = true;
            labelOrderCode.Location = new System.Drawing.Point(10, 26);
            labelOrderCode.Name = "labelOrderCode";
            labelOrderCode.Size = new System.Drawing.Size(65, 12);
            labelOrderCode.TabIndex = 0;
            labelOrderCode.Text = "开单编号:";
            // 
            // groupBoxButtons
            // 
            groupBoxButtons.Controls.Add(btnViewPic);
            groupBoxButtons.Controls.Add(labelTip);
            groupBoxButtons.Controls.Add(btnReturn);
            groupBoxButtons.Controls.Add(btnSave);
            groupBoxButtons.Location = new System.Drawing.Point(11, 340);
            groupBoxButtons.Name = "groupBoxButtons";
            groupBoxButtons.Size = new System.Drawing.Size(586, 42);
            groupBoxButtons.TabIndex = 1;
            groupBoxButtons.TabStop = false;
            // 
            // btnViewPic
            // 
            btnViewPic.BackColor = System.Drawing.SystemColors.Control;
            btnViewPic.FlatAppearance.BorderSize = 0;
            btnViewPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnViewPic.Location = new System.Drawing.Point(353, 13);
            btnViewPic.Name = "btnViewPic";
            btnViewPic.Size = new System.Drawing.Size(75, 23);
            btnViewPic.TabIndex = 13;
            btnViewPic.Text = "查看图片";
            btnViewPic.UseVisualStyleBackColor = false;
            btnViewPic.Click += new System.EventHandler(btnViewPic_Click);
            // 
            // labelTip
            // 
            labelTip.AutoSize = true;
            labelTip.ForeColor = System.Drawing.Color.Red;
            labelTip.Location = new System.Drawing.Point(7, 18);
            labelTip.Name = "labelTip";
            labelTip.Size = new System.Drawing.Size(0, 12);
            labelTip.TabIndex = 6;
            // 
            // btnReturn
            // 
            btnReturn.BackColor = System.Drawing.SystemColors.Control;
            btnReturn.FlatAppearance.BorderSize = 0;
            btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnReturn.Image = Properties.Resources.CancelIcon;
            btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnReturn.Location = new System.Drawing.Point(510, 13);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new System.Drawing.Size(70, 23);
            btnReturn.TabIndex = 12;
            btnReturn.Text = "返回(F6)";
            btnReturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnReturn.UseVisualStyleBackColor = false;
            btnReturn.Click += new System.EventHandler(btnReturn_Click);
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.SystemColors.Control;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Image = Properties.Resources.ConfirmImage;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(434, 13);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(70, 23);
            btnSave.TabIndex = 11;
            btnSave.Text = "保存(F5)";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // groupBoxPurchase
            // 
            groupBoxPurchase.Controls.Add(textSupplyNo);
            groupBoxPurchase.Controls.Add(comboBumen);
            groupBoxPurchase.Controls.Add(labelBumen);
            groupBoxPurchase.Controls.Add(radioNone);
            groupBoxPurchase.Controls.Add(radioInternal);
            groupBoxPurchase.Controls.Add(radioExternal);
            groupBoxPurchase.Controls.Add(btnSupplier);
            groupBoxPurchase.Controls.Add(textSupplierName);
            groupBoxPurchase.Controls.Add(labelSupplierName);
            groupBoxPurchase.Location = new System.Drawing.Point(12, 236);
            groupBoxPurchase.Name = "groupBoxPurchase";
            groupBoxPurchase.Size = new System.Drawing.Size(585, 100);
            groupBoxPurchase.TabIndex = 73;
            groupBoxPurchase.TabStop = false;
            groupBoxPurchase.Text = "采购信息";
            // 
            // textSupplyNo
            // 
            textSupplyNo.Location = new System.Drawing.Point(163, 75);
            textSupplyNo.Name = "textSupplyNo";
            textSupplyNo.Size = new System.Drawing.Size(85, 21);
            textSupplyNo.TabIndex = 4;
            textSupplyNo.Visible = false;
            // 
            // comboBumen
            // 
            comboBumen.FormattingEnabled = true;
            comboBumen.Location = new System.Drawing.Point(163, 49);
            comboBumen.Name = "comboBumen";
            comboBumen.Size = new System.Drawing.Size(354, 20);
            comboBumen.TabIndex = 9;
            comboBumen.SelectedIndexChanged += new System.EventHandler(comboBumen_SelectedIndexChanged);
            // 
            // labelBumen
            // 
            labelBumen.AutoSize = true;
            labelBumen.Location = new System.Drawing.Point(96, 54);
            labelBumen.Name = "labelBumen";
            labelBumen.Size = new System.Drawing.Size(65, 12);
            labelBumen.TabIndex = 70;
            labelBumen.Text = "采购部门:";
            // 
            // radioNone
            // 
            radioNone.AutoSize = true;
            radioNone.Location = new System.Drawing.Point(15, 78);
            radioNone.Name = "radioNone";
            radioNone.Size = new System.Drawing.Size(71, 16);
            radioNone.TabIndex = 10;
            radioNone.TabStop = true;
            radioNone.Text = "无关联";
            radioNone.UseVisualStyleBackColor = true;
            // 
            // radioInternal
            // 
            radioInternal.AutoSize = true;
            radioInternal.Location = new System.Drawing.Point(15, 50);
            radioInternal.Name = "radioInternal";
            radioInternal.Size = new System.Drawing.Size(71, 16);
            radioInternal.TabIndex = 8;
            radioInternal.TabStop = true;
            radioInternal.Text = "内部领用";
            radioInternal.UseVisualStyleBackColor = true;
            // 
            // radioExternal
            // 
            radioExternal.AutoSize = true;
            radioExternal.Location = new System.Drawing.Point(15, 20);
            radioExternal.Name = "radioExternal";
            radioExternal.Size = new System.Drawing.Size(71, 16);
            radioExternal.TabIndex = 6;
            radioExternal.TabStop = true;
            radioExternal.Text = "对外采购";
            radioExternal.UseVisualStyleBackColor = true;
            // 
            // btnSupplier
            // 
            btnSupplier.BackColor = System.Drawing.SystemColors.Control;
            btnSupplier.FlatAppearance.BorderSize = 0;
            btnSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSupplier.Image = Properties.Resources.SelectIcon;
            btnSupplier.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSupplier.Location = new System.Drawing.Point(524, 13);
            btnSupplier.Name = "btnSupplier";
            btnSupplier.Size = new System.Drawing.Size(55, 23);
            btnSupplier.TabIndex = 7;
            btnSupplier.Text = "供应商";
            btnSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSupplier.UseVisualStyleBackColor = false;
            btnSupplier.Click += new System.EventHandler(btnSupplier_Click);
            // 
            // textSupplierName
            // 
            textSupplierName.BackColor = System.Drawing.Color.White;
            textSupplierName.Location = new System.Drawing.Point(163, 14);
            textSupplierName.Name = "textSupplierName";
            textSupplierName.ReadOnly = true;
            textSupplierName.Size = new System.Drawing.Size(354, 21);
            textSupplierName.TabIndex = 69;
            textSupplierName.TabStop = false;
            // 
            // labelSupplierName
            // 
            labelSupplierName.AutoSize = true;
            labelSupplierName.Location = new System.Drawing.Point(96, 20);
            labelSupplierName.Name = "labelSupplierName";
            labelSupplierName.Size = new System.Drawing.Size(65, 12);
            labelSupplierName.TabIndex = 66;
            labelSupplierName.Text = "供应商称:";
            // 
            // frmOrderSAddNum
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(609, 392);
            Controls.Add(groupBoxPurchase);
            Controls.Add(groupBoxButtons);
            Controls.Add(groupBoxGoods);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmOrderSAddNum";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "开单数量";
            Load += new System.EventHandler(frmOrderSAddNum_Load);
            groupBoxGoods.ResumeLayout(false);
            groupBoxGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)numWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)numQuantity).EndInit();
            ((System.ComponentModel.ISupportInitialize)numTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)numPrice).EndInit();
            groupBoxButtons.ResumeLayout(false);
            groupBoxButtons.PerformLayout();
            groupBoxPurchase.ResumeLayout(false);
            groupBoxPurchase.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
