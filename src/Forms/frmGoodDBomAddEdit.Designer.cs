namespace JXC.Forms
{
	partial class frmGoodDBomAddEdit
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox gbMain;
		private JXC.Controls.DLenTextBox txtProductCode;
		private System.Windows.Forms.Label label1;
		private JXC.Controls.DLenTextBox txtProductName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox gbMain1;
		private System.Windows.Forms.Button btnSelGood;
		private JXC.Controls.DLenTextBox txtGoodCode;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numGoodQty;
		private System.Windows.Forms.Label label6;
		private JXC.Controls.DLenTextBox txtCodeSpec;
		private System.Windows.Forms.Label lblProjName;
		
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodDBomAddEdit));
			this.gbMain = new System.Windows.Forms.GroupBox();
			this.txtCodeSpec = new JXC.Controls.DLenTextBox();
			this.lblProjName = new System.Windows.Forms.Label();
			this.numGoodQty = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.btnSelGood = new System.Windows.Forms.Button();
			this.txtGoodCode = new JXC.Controls.DLenTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtProductName = new JXC.Controls.DLenTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtProductCode = new JXC.Controls.DLenTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.gbMain1 = new System.Windows.Forms.GroupBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.gbMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGoodQty)).BeginInit();
			this.gbMain1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbMain
			// 
			this.gbMain.Controls.Add(this.txtCodeSpec);
			this.gbMain.Controls.Add(this.lblProjName);
			this.gbMain.Controls.Add(this.numGoodQty);
			this.gbMain.Controls.Add(this.label6);
			this.gbMain.Controls.Add(this.btnSelGood);
			this.gbMain.Controls.Add(this.txtGoodCode);
			this.gbMain.Controls.Add(this.label4);
			this.gbMain.Controls.Add(this.txtProductName);
			this.gbMain.Controls.Add(this.label3);
			this.gbMain.Controls.Add(this.txtProductCode);
			this.gbMain.Controls.Add(this.label1);
			this.gbMain.Location = new System.Drawing.Point(10, 9);
			this.gbMain.Name = "gbMain";
			this.gbMain.Size = new System.Drawing.Size(366, 182);
			this.gbMain.TabIndex = 0;
			this.gbMain.TabStop = false;
			this.gbMain.Text = "物料选择";
			// 
			// txtCodeSpec
			// 
			this.txtCodeSpec.BackColor = System.Drawing.Color.White;
			this.txtCodeSpec.Location = new System.Drawing.Point(89, 83);
			this.txtCodeSpec.MaxLength = 28;
			this.txtCodeSpec.Name = "txtCodeSpec";
			this.txtCodeSpec.ReadOnly = true;
			this.txtCodeSpec.Size = new System.Drawing.Size(195, 21);
			this.txtCodeSpec.TabIndex = 9;
			// 
			// lblProjName
			// 
			this.lblProjName.AutoSize = true;
			this.lblProjName.Location = new System.Drawing.Point(6, 89);
			this.lblProjName.Name = "lblProjName";
			this.lblProjName.Size = new System.Drawing.Size(89, 12);
			this.lblProjName.TabIndex = 10;
			this.lblProjName.Text = "零件型号规格:";
			// 
			// numGoodQty
			// 
			this.numGoodQty.DecimalPlaces = 3;
			this.numGoodQty.Location = new System.Drawing.Point(89, 148);
			this.numGoodQty.Maximum = new decimal(new int[] {
																1410065408,
																2,
																0,
																0});
			this.numGoodQty.Name = "numGoodQty";
			this.numGoodQty.Size = new System.Drawing.Size(195, 21);
			this.numGoodQty.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 155);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(89, 12);
			this.label6.TabIndex = 7;
			this.label6.Text = "物料数量:";
			// 
			// btnSelGood
			// 
			this.btnSelGood.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelGood.FlatAppearance.BorderSize = 0;
			this.btnSelGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSelGood.Location = new System.Drawing.Point(290, 49);
			this.btnSelGood.Name = "btnSelGood";
			this.btnSelGood.Size = new System.Drawing.Size(70, 23);
			this.btnSelGood.TabIndex = 1;
			this.btnSelGood.Text = "选择物料";
			this.btnSelGood.UseVisualStyleBackColor = false;
			this.btnSelGood.Click += new System.EventHandler(this.btnSelGood_Click);
			// 
			// txtGoodCode
			// 
			this.txtGoodCode.BackColor = System.Drawing.Color.White;
			this.txtGoodCode.Location = new System.Drawing.Point(89, 18);
			this.txtGoodCode.Name = "txtGoodCode";
			this.txtGoodCode.ReadOnly = true;
			this.txtGoodCode.Size = new System.Drawing.Size(271, 21);
			this.txtGoodCode.TabIndex = 4;
			this.txtGoodCode.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "执行配置物料:";
			// 
			// txtProductName
			// 
			this.txtProductName.BackColor = System.Drawing.Color.White;
			this.txtProductName.Location = new System.Drawing.Point(89, 116);
			this.txtProductName.MaxLength = 28;
			this.txtProductName.Name = "txtProductName";
			this.txtProductName.ReadOnly = true;
			this.txtProductName.Size = new System.Drawing.Size(195, 21);
			this.txtProductName.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 122);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "零件名称:";
			// 
			// txtProductCode
			// 
			this.txtProductCode.BackColor = System.Drawing.Color.White;
			this.txtProductCode.Location = new System.Drawing.Point(89, 50);
			this.txtProductCode.Name = "txtProductCode";
			this.txtProductCode.ReadOnly = true;
			this.txtProductCode.Size = new System.Drawing.Size(195, 21);
			this.txtProductCode.TabIndex = 0;
			this.txtProductCode.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "零件编码:";
			// 
			// gbMain1
			// 
			this.gbMain1.Controls.Add(this.btnCancel);
			this.gbMain1.Controls.Add(this.btnOK);
			this.gbMain1.Location = new System.Drawing.Point(10, 193);
			this.gbMain1.Name = "gbMain1";
			this.gbMain1.Size = new System.Drawing.Size(366, 46);
			this.gbMain1.TabIndex = 1;
			this.gbMain1.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Image = JXC.Properties.Resources.Cancel;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(290, 17);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "返回   ";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.FlatAppearance.BorderSize = 0;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Image = JXC.Properties.Resources.OK;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(209, 17);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "选定    ";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmGoodDBomAddEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(388, 246);
			this.Controls.Add(this.gbMain1);
			this.Controls.Add(this.gbMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGoodDBomAddEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "修改BOM物料";
			this.Load += new System.EventHandler(this.frmGoodDBomAddEdit_Load);
			this.gbMain.ResumeLayout(false);
			this.gbMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGoodQty)).EndInit();
			this.gbMain1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
