using System.ComponentModel;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{					
	partial class frmGoodsAttachAddNum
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsAttachAddNum));
		    this.grpGoodInfo = new System.Windows.Forms.GroupBox();
		    this.txtGoodCategory = new JXC.Controls.DLenTextBox();
		    this.txtBarcode = new JXC.Controls.DLenTextBox();
		    this.lblBarcode = new System.Windows.Forms.Label();
		    this.grpPurchaseMode = new System.Windows.Forms.GroupBox();
		    this.txtSupplyNo = new System.Windows.Forms.TextBox();
		    this.cboProject = new ZenraTor.ComboBoxEx();
		    this.lblProject = new System.Windows.Forms.Label();
		    this.rdoProjectPurchase = new System.Windows.Forms.RadioButton();
		    this.rdoNotPurchase = new System.Windows.Forms.RadioButton();
		    this.rdoDirectPurchase = new System.Windows.Forms.RadioButton();
		    this.btnSelectSupplier = new System.Windows.Forms.Button();
		    this.txtSupplierName = new System.Windows.Forms.TextBox();
		    this.lblSupplier = new System.Windows.Forms.Label();
		    this.txtGoodColor = new JXC.Controls.DLenTextBox();
		    this.lblGoodColor = new System.Windows.Forms.Label();
		    this.lblGoodCategory = new System.Windows.Forms.Label();
		    this.numGoodNum = new System.Windows.Forms.NumericUpDown();
		    this.txtGoodType = new JXC.Controls.DLenTextBox();
		    this.lblGoodType = new System.Windows.Forms.Label();
		    this.lblGoodNum = new System.Windows.Forms.Label();
		    this.txtGoodUnit = new JXC.Controls.DLenTextBox();
		    this.txtGoodCode = new JXC.Controls.DLenTextBox();
		    this.lblGoodCode = new System.Windows.Forms.Label();
		    this.txtGoodName = new JXC.Controls.DLenTextBox();
		    this.lblGoodName = new System.Windows.Forms.Label();
		    this.lblGoodUnit = new System.Windows.Forms.Label();
		    this.grpButtons = new System.Windows.Forms.GroupBox();
		    this.btnGoodPic = new System.Windows.Forms.Button();
		    this.lblAttachHint = new System.Windows.Forms.Label();
		    this.btnCancel = new System.Windows.Forms.Button();
		    this.btnSave = new System.Windows.Forms.Button();
		    this.grpGoodInfo.SuspendLayout();
		    this.grpPurchaseMode.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).BeginInit();
		    this.grpButtons.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // grpGoodInfo
		    // 
		    this.grpGoodInfo.Controls.Add(this.txtGoodCategory);
		    this.grpGoodInfo.Controls.Add(this.txtBarcode);
		    this.grpGoodInfo.Controls.Add(this.lblBarcode);
		    this.grpGoodInfo.Controls.Add(this.grpPurchaseMode);
		    this.grpGoodInfo.Controls.Add(this.txtGoodColor);
		    this.grpGoodInfo.Controls.Add(this.lblGoodColor);
		    this.grpGoodInfo.Controls.Add(this.lblGoodCategory);
		    this.grpGoodInfo.Controls.Add(this.numGoodNum);
		    this.grpGoodInfo.Controls.Add(this.txtGoodType);
		    this.grpGoodInfo.Controls.Add(this.lblGoodType);
		    this.grpGoodInfo.Controls.Add(this.lblGoodNum);
		    this.grpGoodInfo.Controls.Add(this.txtGoodUnit);
		    this.grpGoodInfo.Controls.Add(this.txtGoodCode);
		    this.grpGoodInfo.Controls.Add(this.lblGoodCode);
		    this.grpGoodInfo.Controls.Add(this.txtGoodName);
		    this.grpGoodInfo.Controls.Add(this.lblGoodName);
		    this.grpGoodInfo.Controls.Add(this.lblGoodUnit);
		    this.grpGoodInfo.Location = new System.Drawing.Point(12, 12);
		    this.grpGoodInfo.Name = "grpGoodInfo";
		    this.grpGoodInfo.Size = new System.Drawing.Size(562, 226);
		    this.grpGoodInfo.TabIndex = 0;
		    this.grpGoodInfo.TabStop = false;
		    this.grpGoodInfo.Text = "物资信息";
		    // 
		    // txtGoodCategory
		    // 
		    this.txtGoodCategory.BackColor = System.Drawing.Color.White;
		    this.txtGoodCategory.Location = new System.Drawing.Point(275, 52);
		    this.txtGoodCategory.Name = "txtGoodCategory";
		    this.txtGoodCategory.ReadOnly = true;
		    this.txtGoodCategory.Size = new System.Drawing.Size(110, 21);
		    this.txtGoodCategory.TabIndex = 67;
		    this.txtGoodCategory.TabStop = false;
		    // 
		    // txtBarcode
		    // 
		    this.txtBarcode.BackColor = System.Drawing.Color.White;
		    this.txtBarcode.Location = new System.Drawing.Point(275, 20);
		    this.txtBarcode.Name = "txtBarcode";
		    this.txtBarcode.ReadOnly = true;
		    this.txtBarcode.Size = new System.Drawing.Size(110, 21);
		    this.txtBarcode.TabIndex = 73;
		    this.txtBarcode.TabStop = false;
		    // 
		    // lblBarcode
		    // 
		    this.lblBarcode.AutoSize = true;
		    this.lblBarcode.Location = new System.Drawing.Point(213, 26);
		    this.lblBarcode.Name = "lblBarcode";
		    this.lblBarcode.Size = new System.Drawing.Size(65, 12);
		    this.lblBarcode.TabIndex = 74;
		    this.lblBarcode.Text = "物资条码：";
		    // 
		    // grpPurchaseMode
		    // 
		    this.grpPurchaseMode.Controls.Add(this.txtSupplyNo);
		    this.grpPurchaseMode.Controls.Add(this.cboProject);
		    this.grpPurchaseMode.Controls.Add(this.lblProject);
		    this.grpPurchaseMode.Controls.Add(this.rdoProjectPurchase);
		    this.grpPurchaseMode.Controls.Add(this.rdoNotPurchase);
		    this.grpPurchaseMode.Controls.Add(this.rdoDirectPurchase);
		    this.grpPurchaseMode.Controls.Add(this.btnSelectSupplier);
		    this.grpPurchaseMode.Controls.Add(this.txtSupplierName);
		    this.grpPurchaseMode.Controls.Add(this.lblSupplier);
		    this.grpPurchaseMode.Location = new System.Drawing.Point(6, 120);
		    this.grpPurchaseMode.Name = "grpPurchaseMode";
		    this.grpPurchaseMode.Size = new System.Drawing.Size(549, 100);
		    this.grpPurchaseMode.TabIndex = 72;
		    this.grpPurchaseMode.TabStop = false;
		    this.grpPurchaseMode.Text = "采购方式：";
		    // 
		    // txtSupplyNo
		    // 
		    this.txtSupplyNo.Location = new System.Drawing.Point(163, 75);
		    this.txtSupplyNo.Name = "txtSupplyNo";
		    this.txtSupplyNo.Size = new System.Drawing.Size(85, 21);
		    this.txtSupplyNo.TabIndex = 4;
		    this.txtSupplyNo.Visible = false;
		    // 
		    // cboProject
		    // 
		    this.cboProject.FormattingEnabled = true;
		    this.cboProject.Location = new System.Drawing.Point(163, 45);
		    this.cboProject.Name = "cboProject";
		    this.cboProject.Size = new System.Drawing.Size(319, 20);
		    this.cboProject.TabIndex = 71;
		    this.cboProject.SelectedIndexChanged += new System.EventHandler(this.cboProject_SelectedIndexChanged);
		    // 
		    // lblProject
		    // 
		    this.lblProject.AutoSize = true;
		    this.lblProject.Location = new System.Drawing.Point(96, 50);
		    this.lblProject.Name = "lblProject";
		    this.lblProject.Size = new System.Drawing.Size(65, 12);
		    this.lblProject.TabIndex = 70;
		    this.lblProject.Text = "项目名称：";
		    // 
		    // rdoProjectPurchase
		    // 
		    this.rdoProjectPurchase.AutoSize = true;
		    this.rdoProjectPurchase.Location = new System.Drawing.Point(15, 78);
		    this.rdoProjectPurchase.Name = "rdoProjectPurchase";
		    this.rdoProjectPurchase.Size = new System.Drawing.Size(71, 16);
		    this.rdoProjectPurchase.TabIndex = 2;
		    this.rdoProjectPurchase.TabStop = true;
		    this.rdoProjectPurchase.Text = "项目采购";
		    this.rdoProjectPurchase.UseVisualStyleBackColor = true;
		    // 
		    // rdoNotPurchase
		    // 
		    this.rdoNotPurchase.AutoSize = true;
		    this.rdoNotPurchase.Location = new System.Drawing.Point(15, 48);
		    this.rdoNotPurchase.Name = "rdoNotPurchase";
		    this.rdoNotPurchase.Size = new System.Drawing.Size(71, 16);
		    this.rdoNotPurchase.TabIndex = 1;
		    this.rdoNotPurchase.TabStop = true;
		    this.rdoNotPurchase.Text = "非采购品";
		    this.rdoNotPurchase.UseVisualStyleBackColor = true;
		    // 
		    // rdoDirectPurchase
		    // 
		    this.rdoDirectPurchase.AutoSize = true;
		    this.rdoDirectPurchase.Location = new System.Drawing.Point(15, 19);
		    this.rdoDirectPurchase.Name = "rdoDirectPurchase";
		    this.rdoDirectPurchase.Size = new System.Drawing.Size(71, 16);
		    this.rdoDirectPurchase.TabIndex = 0;
		    this.rdoDirectPurchase.TabStop = true;
		    this.rdoDirectPurchase.Text = "直接采购";
		    this.rdoDirectPurchase.UseVisualStyleBackColor = true;
		    // 
		    // btnSelectSupplier
		    // 
		    this.btnSelectSupplier.BackColor = System.Drawing.SystemColors.Control;
		    this.btnSelectSupplier.FlatAppearance.BorderSize = 0;
		    this.btnSelectSupplier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    this.btnSelectSupplier.Image = global::JXC.Properties.Resources.SelectSupplyImage;
		    this.btnSelectSupplier.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    this.btnSelectSupplier.Location = new System.Drawing.Point(488, 13);
		    this.btnSelectSupplier.Name = "btnSelectSupplier";
		    this.btnSelectSupplier.Size = new System.Drawing.Size(55, 23);
		    this.btnSelectSupplier.TabIndex = 2;
		    this.btnSelectSupplier.Text = "供应商";
		    this.btnSelectSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    this.btnSelectSupplier.UseVisualStyleBackColor = false;
		    this.btnSelectSupplier.Click += new System.EventHandler(this.btnSelectSupplier_Click);
		    // 
		    // txtSupplierName
		    // 
		    this.txtSupplierName.BackColor = System.Drawing.Color.White;
		    this.txtSupplierName.Location = new System.Drawing.Point(163, 14);
		    this.txtSupplierName.Name = "txtSupplierName";
		    this.txtSupplierName.ReadOnly = true;
		    this.txtSupplierName.Size = new System.Drawing.Size(319, 21);
		    this.txtSupplierName.TabIndex = 69;
		    this.txtSupplierName.TabStop = false;
		    // 
		    // lblSupplier
		    // 
		    this.lblSupplier.AutoSize = true;
		    this.lblSupplier.Location = new System.Drawing.Point(96, 20);
		    this.lblSupplier.Name = "lblSupplier";
		    this.lblSupplier.Size = new System.Drawing.Size(65, 12);
		    this.lblSupplier.TabIndex = 66;
		    this.lblSupplier.Text = "供应商：";
		    // 
		    // txtGoodColor
		    // 
		    this.txtGoodColor.BackColor = System.Drawing.Color.White;
		    this.txtGoodColor.Location = new System.Drawing.Point(445, 52);
		    this.txtGoodColor.Name = "txtGoodColor";
		    this.txtGoodColor.ReadOnly = true;
		    this.txtGoodColor.Size = new System.Drawing.Size(110, 21);
		    this.txtGoodColor.TabIndex = 71;
		    this.txtGoodColor.TabStop = false;
		    // 
		    // lblGoodColor
		    // 
		    this.lblGoodColor.AutoSize = true;
		    this.lblGoodColor.Location = new System.Drawing.Point(386, 58);
		    this.lblGoodColor.Name = "lblGoodColor";
		    this.lblGoodColor.Size = new System.Drawing.Size(65, 12);
		    this.lblGoodColor.TabIndex = 70;
		    this.lblGoodColor.Text = "物资颜色：";
		    // 
		    // lblGoodCategory
		    // 
		    this.lblGoodCategory.AutoSize = true;
		    this.lblGoodCategory.Location = new System.Drawing.Point(212, 58);
		    this.lblGoodCategory.Name = "lblGoodCategory";
		    this.lblGoodCategory.Size = new System.Drawing.Size(65, 12);
		    this.lblGoodCategory.TabIndex = 68;
		    this.lblGoodCategory.Text = "物资类别：";
		    // 
		    // numGoodNum
		    // 
		    this.numGoodNum.DecimalPlaces = 3;
		    this.numGoodNum.Location = new System.Drawing.Point(275, 86);
		    this.numGoodNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
		    this.numGoodNum.Name = "numGoodNum";
		    this.numGoodNum.Size = new System.Drawing.Size(110, 21);
		    this.numGoodNum.TabIndex = 1;
		    this.numGoodNum.Enter += new System.EventHandler(this.numGoodNum_Enter);
		    // 
		    // txtGoodType
		    // 
		    this.txtGoodType.BackColor = System.Drawing.Color.White;
		    this.txtGoodType.Location = new System.Drawing.Point(72, 53);
		    this.txtGoodType.Name = "txtGoodType";
		    this.txtGoodType.ReadOnly = true;
		    this.txtGoodType.Size = new System.Drawing.Size(140, 21);
		    this.txtGoodType.TabIndex = 58;
		    this.txtGoodType.TabStop = false;
		    // 
		    // lblGoodType
		    // 
		    this.lblGoodType.AutoSize = true;
		    this.lblGoodType.Location = new System.Drawing.Point(13, 59);
		    this.lblGoodType.Name = "lblGoodType";
		    this.lblGoodType.Size = new System.Drawing.Size(65, 12);
		    this.lblGoodType.TabIndex = 60;
		    this.lblGoodType.Text = "物资型号：";
		    // 
		    // lblGoodNum
		    // 
		    this.lblGoodNum.AutoSize = true;
		    this.lblGoodNum.Location = new System.Drawing.Point(212, 92);
		    this.lblGoodNum.Name = "lblGoodNum";
		    this.lblGoodNum.Size = new System.Drawing.Size(65, 12);
		    this.lblGoodNum.TabIndex = 64;
		    this.lblGoodNum.Text = "执行数量：";
		    // 
		    // txtGoodUnit
		    // 
		    this.txtGoodUnit.BackColor = System.Drawing.Color.White;
		    this.txtGoodUnit.Location = new System.Drawing.Point(72, 86);
		    this.txtGoodUnit.Name = "txtGoodUnit";
		    this.txtGoodUnit.ReadOnly = true;
		    this.txtGoodUnit.Size = new System.Drawing.Size(138, 21);
		    this.txtGoodUnit.TabIndex = 63;
		    this.txtGoodUnit.TabStop = false;
		    // 
		    // txtGoodCode
		    // 
		    this.txtGoodCode.BackColor = System.Drawing.Color.White;
		    this.txtGoodCode.Location = new System.Drawing.Point(72, 20);
		    this.txtGoodCode.Name = "txtGoodCode";
		    this.txtGoodCode.ReadOnly = true;
		    this.txtGoodCode.Size = new System.Drawing.Size(140, 21);
		    this.txtGoodCode.TabIndex = 1;
		    this.txtGoodCode.TabStop = false;
		    // 
		    // lblGoodCode
		    // 
		    this.lblGoodCode.AutoSize = true;
		    this.lblGoodCode.Location = new System.Drawing.Point(14, 26);
		    this.lblGoodCode.Name = "lblGoodCode";
		    this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
		    this.lblGoodCode.TabIndex = 62;
		    this.lblGoodCode.Text = "物资编码：";
		    // 
		    // txtGoodName
		    // 
		    this.txtGoodName.BackColor = System.Drawing.Color.White;
		    this.txtGoodName.Location = new System.Drawing.Point(445, 20);
		    this.txtGoodName.Name = "txtGoodName";
		    this.txtGoodName.ReadOnly = true;
		    this.txtGoodName.Size = new System.Drawing.Size(110, 21);
		    this.txtGoodName.TabIndex = 57;
		    this.txtGoodName.TabStop = false;
		    // 
		    // lblGoodName
		    // 
		    this.lblGoodName.AutoSize = true;
		    this.lblGoodName.Location = new System.Drawing.Point(386, 26);
		    this.lblGoodName.Name = "lblGoodName";
		    this.lblGoodName.Size = new System.Drawing.Size(65, 12);
		    this.lblGoodName.TabIndex = 61;
		    this.lblGoodName.Text = "物资名称：";
		    // 
		    // lblGoodUnit
		    // 
		    this.lblGoodUnit.AutoSize = true;
		    this.lblGoodUnit.Location = new System.Drawing.Point(13, 92);
		    this.lblGoodUnit.Name = "lblGoodUnit";
		    this.lblGoodUnit.Size = new System.Drawing.Size(65, 12);
		    this.lblGoodUnit.TabIndex = 59;
		    this.lblGoodUnit.Text = "物资单位：";
		    // 
		    // grpButtons
		    // 
		    this.grpButtons.Controls.Add(this.btnGoodPic);
		    this.grpButtons.Controls.Add(this.lblAttachHint);
		    this.grpButtons.Controls.Add(this.btnCancel);
		    this.grpButtons.Controls.Add(this.btnSave);
		    this.grpButtons.Location = new System.Drawing.Point(12, 238);
		    this.grpButtons.Name = "grpButtons";
		    this.grpButtons.Size = new System.Drawing.Size(562, 48);
		    this.grpButtons.TabIndex = 1;
		    this.grpButtons.TabStop = false;
		    // 
		    // btnGoodPic
		    // 
		    this.btnGoodPic.BackColor = System.Drawing.SystemColors.Control;
		    this.btnGoodPic.FlatAppearance.BorderSize = 0;
		    this.btnGoodPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    this.btnGoodPic.Location = new System.Drawing.Point(317, 15);
		    this.btnGoodPic.Name = "btnGoodPic";
		    this.btnGoodPic.Size = new System.Drawing.Size(75, 23);
		    this.btnGoodPic.TabIndex = 10;
		    this.btnGoodPic.Text = "物资图片";
		    this.btnGoodPic.UseVisualStyleBackColor = false;
		    this.btnGoodPic.Click += new System.EventHandler(this.btnGoodPic_Click);
		    // 
		    // lblAttachHint
		    // 
		    this.lblAttachHint.AutoSize = true;
		    this.lblAttachHint.ForeColor = System.Drawing.Color.Red;
		    this.lblAttachHint.Location = new System.Drawing.Point(265, 20);
		    this.lblAttachHint.Name = "lblAttachHint";
		    this.lblAttachHint.Size = new System.Drawing.Size(0, 12);
		    this.lblAttachHint.TabIndex = 5;
		    // 
		    // btnCancel
		    // 
		    this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
		    this.btnCancel.FlatAppearance.BorderSize = 0;
		    this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    this.btnCancel.Image = global::JXC.Properties.Resources.CancelIcon;
		    this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    this.btnCancel.Location = new System.Drawing.Point(479, 15);
		    this.btnCancel.Name = "btnCancel";
		    this.btnCancel.Size = new System.Drawing.Size(70, 23);
		    this.btnCancel.TabIndex = 4;
		    this.btnCancel.Text = "取  消";
		    this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    this.btnCancel.UseVisualStyleBackColor = false;
		    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		    // 
		    // btnSave
		    // 
		    this.btnSave.BackColor = System.Drawing.SystemColors.Control;
		    this.btnSave.FlatAppearance.BorderSize = 0;
		    this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    this.btnSave.Image = global::JXC.Properties.Resources.SaveIcon;
		    this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    this.btnSave.Location = new System.Drawing.Point(398, 15);
		    this.btnSave.Name = "btnSave";
		    this.btnSave.Size = new System.Drawing.Size(75, 23);
		    this.btnSave.TabIndex = 3;
		    this.btnSave.Text = "保  存";
		    this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		    this.btnSave.UseVisualStyleBackColor = false;
		    this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		    // 
		    // frmGoodsAttachAddNum
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.BackColor = System.Drawing.Color.White;
		    this.ClientSize = new System.Drawing.Size(586, 295);
		    this.Controls.Add(this.grpButtons);
		    this.Controls.Add(this.grpGoodInfo);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.MaximizeBox = false;
		    this.MinimizeBox = false;
		    this.Name = "frmGoodsAttachAddNum";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "物资附件添加物资数量";
		    this.Load += new System.EventHandler(this.frmGoodsAttachAddNum_Load);
		    this.grpGoodInfo.ResumeLayout(false);
		    this.grpGoodInfo.PerformLayout();
		    this.grpPurchaseMode.ResumeLayout(false);
		    this.grpPurchaseMode.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).EndInit();
		    this.grpButtons.ResumeLayout(false);
		    this.grpButtons.PerformLayout();
		    this.ResumeLayout(false);

		}

		#endregion

		private GroupBox grpGoodInfo;
		private GroupBox grpButtons;
		private DLenTextBox txtGoodCode;
		private Label lblGoodCode;
		private DLenTextBox txtGoodName;
		private Label lblGoodName;
		private DLenTextBox txtGoodType;
		private Label lblGoodType;
		private Label lblGoodUnit;
		private NumericUpDown numGoodNum;
		private Label lblGoodNum;
		private DLenTextBox txtGoodUnit;
		private Button btnCancel;
		private Button btnSave;
		private Label lblSupplier;
		private DLenTextBox txtGoodCategory;
		private Label lblGoodCategory;
		private TextBox txtSupplierName;
		private Button btnSelectSupplier;
		private TextBox txtSupplyNo;
		private DLenTextBox txtGoodColor;
		private Label lblGoodColor;
		private GroupBox grpPurchaseMode;
		private ZenraTor.ComboBoxEx cboProject;
		private Label lblProject;
		private RadioButton rdoProjectPurchase;
		private RadioButton rdoNotPurchase;
		private RadioButton rdoDirectPurchase;
		private DLenTextBox txtBarcode;
		private Label lblBarcode;
		private Label lblAttachHint;
		private Button btnGoodPic;
	}
}
