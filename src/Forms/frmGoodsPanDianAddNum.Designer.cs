namespace JXC.Forms
{
    partial class frmGoodsPanDianAddNum
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsPanDianAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBase = new System.Windows.Forms.Label();
            this.txtBase = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGuiGe = new System.Windows.Forms.Label();
            this.txtGuiGe = new JXC.Controls.DLenTextBox();
            this.lblDanWei = new System.Windows.Forms.Label();
            this.txtDanWei = new JXC.Controls.DLenTextBox();
            this.lblZhangMian = new System.Windows.Forms.Label();
            this.txtZhangMian = new JXC.Controls.DLenTextBox();
            this.lblShiPan = new System.Windows.Forms.Label();
            this.numShiPan = new System.Windows.Forms.NumericUpDown();
            this.lblChaYi = new System.Windows.Forms.Label();
            this.txtChaYi = new JXC.Controls.DLenTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShiPan)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblBase);
            this.groupBox1.Controls.Add(this.txtBase);
            this.groupBox1.Controls.Add(this.lblGoodCode);
            this.groupBox1.Controls.Add(this.txtGoodCode);
            this.groupBox1.Controls.Add(this.lblGoodName);
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.lblGuiGe);
            this.groupBox1.Controls.Add(this.txtGuiGe);
            this.groupBox1.Controls.Add(this.lblDanWei);
            this.groupBox1.Controls.Add(this.txtDanWei);
            this.groupBox1.Controls.Add(this.lblZhangMian);
            this.groupBox1.Controls.Add(this.txtZhangMian);
            this.groupBox1.Controls.Add(this.lblShiPan);
            this.groupBox1.Controls.Add(this.numShiPan);
            this.groupBox1.Controls.Add(this.lblChaYi);
            this.groupBox1.Controls.Add(this.txtChaYi);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 270);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " 盘点商品 ";
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.Location = new System.Drawing.Point(14, 26);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(65, 12);
            this.lblBase.Text = "仓　　库：";
            // 
            // txtBase
            // 
            this.txtBase.BackColor = System.Drawing.Color.White;
            this.txtBase.Location = new System.Drawing.Point(85, 22);
            this.txtBase.Name = "txtBase";
            this.txtBase.ReadOnly = true;
            this.txtBase.Size = new System.Drawing.Size(220, 21);
            this.txtBase.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(14, 56);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.Text = "商品编号：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(85, 52);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(220, 21);
            this.txtGoodCode.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(14, 86);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.Text = "商品名称：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Location = new System.Drawing.Point(85, 82);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(220, 21);
            this.txtGoodName.TabStop = false;
            // 
            // lblGuiGe
            // 
            this.lblGuiGe.AutoSize = true;
            this.lblGuiGe.Location = new System.Drawing.Point(14, 116);
            this.lblGuiGe.Name = "lblGuiGe";
            this.lblGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGuiGe.Text = "规格型号：";
            // 
            // txtGuiGe
            // 
            this.txtGuiGe.BackColor = System.Drawing.Color.White;
            this.txtGuiGe.Location = new System.Drawing.Point(85, 112);
            this.txtGuiGe.Name = "txtGuiGe";
            this.txtGuiGe.ReadOnly = true;
            this.txtGuiGe.Size = new System.Drawing.Size(220, 21);
            this.txtGuiGe.TabStop = false;
            // 
            // lblDanWei
            // 
            this.lblDanWei.AutoSize = true;
            this.lblDanWei.Location = new System.Drawing.Point(14, 146);
            this.lblDanWei.Name = "lblDanWei";
            this.lblDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblDanWei.Text = "单　　位：";
            // 
            // txtDanWei
            // 
            this.txtDanWei.BackColor = System.Drawing.Color.White;
            this.txtDanWei.Location = new System.Drawing.Point(85, 142);
            this.txtDanWei.Name = "txtDanWei";
            this.txtDanWei.ReadOnly = true;
            this.txtDanWei.Size = new System.Drawing.Size(220, 21);
            this.txtDanWei.TabStop = false;
            // 
            // lblZhangMian
            // 
            this.lblZhangMian.AutoSize = true;
            this.lblZhangMian.Location = new System.Drawing.Point(14, 176);
            this.lblZhangMian.Name = "lblZhangMian";
            this.lblZhangMian.Size = new System.Drawing.Size(65, 12);
            this.lblZhangMian.Text = "账面数量：";
            // 
            // txtZhangMian
            // 
            this.txtZhangMian.BackColor = System.Drawing.Color.White;
            this.txtZhangMian.Location = new System.Drawing.Point(85, 172);
            this.txtZhangMian.Name = "txtZhangMian";
            this.txtZhangMian.ReadOnly = true;
            this.txtZhangMian.Size = new System.Drawing.Size(220, 21);
            this.txtZhangMian.TabStop = false;
            // 
            // lblShiPan
            // 
            this.lblShiPan.AutoSize = true;
            this.lblShiPan.Location = new System.Drawing.Point(14, 206);
            this.lblShiPan.Name = "lblShiPan";
            this.lblShiPan.Size = new System.Drawing.Size(65, 12);
            this.lblShiPan.Text = "实盘数量：";
            // 
            // numShiPan
            // 
            this.numShiPan.DecimalPlaces = 3;
            this.numShiPan.Location = new System.Drawing.Point(85, 202);
            this.numShiPan.Name = "numShiPan";
            this.numShiPan.Size = new System.Drawing.Size(220, 21);
            this.numShiPan.TabIndex = 0;
            this.numShiPan.ValueChanged += new System.EventHandler(this.numShiPan_ValueChanged);
            this.numShiPan.Enter += new System.EventHandler(this.numShiPan_Enter);
            // 
            // lblChaYi
            // 
            this.lblChaYi.AutoSize = true;
            this.lblChaYi.Location = new System.Drawing.Point(14, 236);
            this.lblChaYi.Name = "lblChaYi";
            this.lblChaYi.Size = new System.Drawing.Size(65, 12);
            this.lblChaYi.Text = "盘点差异：";
            // 
            // txtChaYi
            // 
            this.txtChaYi.BackColor = System.Drawing.Color.White;
            this.txtChaYi.Location = new System.Drawing.Point(85, 232);
            this.txtChaYi.Name = "txtChaYi";
            this.txtChaYi.ReadOnly = true;
            this.txtChaYi.Size = new System.Drawing.Size(220, 21);
            this.txtChaYi.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Image = JXC.Properties.Resources.ok;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(180, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = JXC.Properties.Resources.exit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(259, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmGoodsPanDianAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(344, 326);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsPanDianAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点数量";
            this.Load += new System.EventHandler(this.frmGoodsPanDianAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShiPan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblBase;
        private JXC.Controls.DLenTextBox txtBase;
        private System.Windows.Forms.Label lblGoodCode;
        private JXC.Controls.DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label lblGoodName;
        private JXC.Controls.DLenTextBox txtGoodName;
        private System.Windows.Forms.Label lblGuiGe;
        private JXC.Controls.DLenTextBox txtGuiGe;
        private System.Windows.Forms.Label lblDanWei;
        private JXC.Controls.DLenTextBox txtDanWei;
        private System.Windows.Forms.Label lblZhangMian;
        private JXC.Controls.DLenTextBox txtZhangMian;
        private System.Windows.Forms.Label lblShiPan;
        private System.Windows.Forms.NumericUpDown numShiPan;
        private System.Windows.Forms.Label lblChaYi;
        private JXC.Controls.DLenTextBox txtChaYi;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
