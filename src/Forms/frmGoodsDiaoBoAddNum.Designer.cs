namespace JXC.Forms
{
    partial class frmGoodsDiaoBoAddNum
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsDiaoBoAddNum));
            this.gbxSearch = new System.Windows.Forms.GroupBox();
            this.textBoxGoodGuige = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxGoodCode = new JXC.Controls.DLenTextBox();
            this.textBoxCaiGouNo = new JXC.Controls.DLenTextBox();
            this.textSaleCode = new System.Windows.Forms.Label();
            this.textBoxTypeBefore = new JXC.Controls.DLenTextBox();
            this.labelgoodtype = new System.Windows.Forms.Label();
            this.textBoxGoodTypeNew = new JXC.Controls.DLenTextBox();
            this.textBoxGoodKuCun = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDanJia = new JXC.Controls.DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxGoodName = new JXC.Controls.DLenTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxGoodDanWei = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbxResult = new System.Windows.Forms.GroupBox();
            this.numeGoodJinE = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericPrice = new System.Windows.Forms.NumericUpDown();
            this.lblStockCode = new System.Windows.Forms.Label();
            this.numericGoodNum = new System.Windows.Forms.NumericUpDown();
            this.lblPrice = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonPic = new System.Windows.Forms.Button();
            this.comboBoxStockCode = new System.Windows.Forms.ComboBox();
            this.lblOutTypeStoreNo = new System.Windows.Forms.Label();
            this.gbxSearch.SuspendLayout();
            this.gbxResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeGoodJinE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGoodNum)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSearch
            // 
            this.gbxSearch.Controls.Add(this.textBoxGoodGuige);
            this.gbxSearch.Controls.Add(this.label1);
            this.gbxSearch.Controls.Add(this.textBoxGoodCode);
            this.gbxSearch.Controls.Add(this.textBoxCaiGouNo);
            this.gbxSearch.Controls.Add(this.textSaleCode);
            this.gbxSearch.Controls.Add(this.textBoxTypeBefore);
            this.gbxSearch.Controls.Add(this.labelgoodtype);
            this.gbxSearch.Controls.Add(this.textBoxGoodTypeNew);
            this.gbxSearch.Controls.Add(this.textBoxGoodKuCun);
            this.gbxSearch.Controls.Add(this.label3);
            this.gbxSearch.Controls.Add(this.label5);
            this.gbxSearch.Controls.Add(this.label4);
            this.gbxSearch.Controls.Add(this.textBoxDanJia);
            this.gbxSearch.Controls.Add(this.label8);
            this.gbxSearch.Controls.Add(this.textBoxGoodName);
            this.gbxSearch.Controls.Add(this.label22);
            this.gbxSearch.Controls.Add(this.textBoxGoodDanWei);
            this.gbxSearch.Controls.Add(this.label2);
            this.gbxSearch.Location = new System.Drawing.Point(12, 12);
            this.gbxSearch.Name = "gbxSearch";
            this.gbxSearch.Size = new System.Drawing.Size(615, 117);
            this.gbxSearch.TabIndex = 58;
            this.gbxSearch.TabStop = false;
            this.gbxSearch.Text = "查询条件";
            // 
            // textBoxGoodGuige
            // 
            this.textBoxGoodGuige.BackColor = System.Drawing.Color.White;
            this.textBoxGoodGuige.Location = new System.Drawing.Point(473, 52);
            this.textBoxGoodGuige.Name = "textBoxGoodGuige";
            this.textBoxGoodGuige.ReadOnly = true;
            this.textBoxGoodGuige.Size = new System.Drawing.Size(136, 21);
            this.textBoxGoodGuige.TabIndex = 19;
            this.textBoxGoodGuige.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(411, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "型号规格：";
            // 
            // textBoxGoodCode
            // 
            this.textBoxGoodCode.BackColor = System.Drawing.Color.White;
            this.textBoxGoodCode.Location = new System.Drawing.Point(473, 84);
            this.textBoxGoodCode.Name = "textBoxGoodCode";
            this.textBoxGoodCode.ReadOnly = true;
            this.textBoxGoodCode.Size = new System.Drawing.Size(134, 21);
            this.textBoxGoodCode.TabIndex = 10;
            this.textBoxGoodCode.TabStop = false;
            // 
            // textBoxCaiGouNo
            // 
            this.textBoxCaiGouNo.BackColor = System.Drawing.Color.White;
            this.textBoxCaiGouNo.Location = new System.Drawing.Point(285, 20);
            this.textBoxCaiGouNo.Name = "textBoxCaiGouNo";
            this.textBoxCaiGouNo.ReadOnly = true;
            this.textBoxCaiGouNo.Size = new System.Drawing.Size(118, 21);
            this.textBoxCaiGouNo.TabIndex = 17;
            this.textBoxCaiGouNo.TabStop = false;
            // 
            // textSaleCode
            // 
            this.textSaleCode.AutoSize = true;
            this.textSaleCode.Location = new System.Drawing.Point(223, 26);
            this.textSaleCode.Name = "textSaleCode";
            this.textSaleCode.Size = new System.Drawing.Size(65, 12);
            this.textSaleCode.TabIndex = 16;
            this.textSaleCode.Text = "入库单号：";
            // 
            // textBoxTypeBefore
            // 
            this.textBoxTypeBefore.BackColor = System.Drawing.Color.White;
            this.textBoxTypeBefore.Location = new System.Drawing.Point(285, 52);
            this.textBoxTypeBefore.Name = "textBoxTypeBefore";
            this.textBoxTypeBefore.ReadOnly = true;
            this.textBoxTypeBefore.Size = new System.Drawing.Size(118, 21);
            this.textBoxTypeBefore.TabIndex = 15;
            this.textBoxTypeBefore.TabStop = false;
            // 
            // labelgoodtype
            // 
            this.labelgoodtype.AutoSize = true;
            this.labelgoodtype.Location = new System.Drawing.Point(223, 58);
            this.labelgoodtype.Name = "labelgoodtype";
            this.labelgoodtype.Size = new System.Drawing.Size(65, 12);
            this.labelgoodtype.TabIndex = 14;
            this.labelgoodtype.Text = "调整前库：";
            // 
            // textBoxGoodTypeNew
            // 
            this.textBoxGoodTypeNew.BackColor = System.Drawing.Color.White;
            this.textBoxGoodTypeNew.Location = new System.Drawing.Point(76, 84);
            this.textBoxGoodTypeNew.Name = "textBoxGoodTypeNew";
            this.textBoxGoodTypeNew.ReadOnly = true;
            this.textBoxGoodTypeNew.Size = new System.Drawing.Size(134, 21);
            this.textBoxGoodTypeNew.TabIndex = 7;
            this.textBoxGoodTypeNew.TabStop = false;
            // 
            // textBoxGoodKuCun
            // 
            this.textBoxGoodKuCun.BackColor = System.Drawing.Color.White;
            this.textBoxGoodKuCun.Location = new System.Drawing.Point(285, 84);
            this.textBoxGoodKuCun.Name = "textBoxGoodKuCun";
            this.textBoxGoodKuCun.ReadOnly = true;
            this.textBoxGoodKuCun.Size = new System.Drawing.Size(118, 21);
            this.textBoxGoodKuCun.TabIndex = 9;
            this.textBoxGoodKuCun.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(411, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "单号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(223, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "调整后库：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "仓库：";
            // 
            // textBoxDanJia
            // 
            this.textBoxDanJia.BackColor = System.Drawing.Color.White;
            this.textBoxDanJia.Location = new System.Drawing.Point(76, 52);
            this.textBoxDanJia.Name = "textBoxDanJia";
            this.textBoxDanJia.ReadOnly = true;
            this.textBoxDanJia.Size = new System.Drawing.Size(134, 21);
            this.textBoxDanJia.TabIndex = 5;
            this.textBoxDanJia.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "调拨单价：";
            // 
            // textBoxGoodName
            // 
            this.textBoxGoodName.BackColor = System.Drawing.Color.White;
            this.textBoxGoodName.Location = new System.Drawing.Point(473, 20);
            this.textBoxGoodName.Name = "textBoxGoodName";
            this.textBoxGoodName.ReadOnly = true;
            this.textBoxGoodName.Size = new System.Drawing.Size(136, 21);
            this.textBoxGoodName.TabIndex = 3;
            this.textBoxGoodName.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(411, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = "调拨数量：";
            // 
            // textBoxGoodDanWei
            // 
            this.textBoxGoodDanWei.BackColor = System.Drawing.Color.White;
            this.textBoxGoodDanWei.Location = new System.Drawing.Point(76, 20);
            this.textBoxGoodDanWei.Name = "textBoxGoodDanWei";
            this.textBoxGoodDanWei.ReadOnly = true;
            this.textBoxGoodDanWei.Size = new System.Drawing.Size(134, 21);
            this.textBoxGoodDanWei.TabIndex = 1;
            this.textBoxGoodDanWei.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "货品单位：";
            // 
            // gbxResult
            // 
            this.gbxResult.Controls.Add(this.numeGoodJinE);
            this.gbxResult.Controls.Add(this.label9);
            this.gbxResult.Controls.Add(this.numericPrice);
            this.gbxResult.Controls.Add(this.lblStockCode);
            this.gbxResult.Controls.Add(this.numericGoodNum);
            this.gbxResult.Controls.Add(this.lblPrice);
            this.gbxResult.Location = new System.Drawing.Point(12, 129);
            this.gbxResult.Name = "gbxResult";
            this.gbxResult.Size = new System.Drawing.Size(617, 48);
            this.gbxResult.TabIndex = 61;
            this.gbxResult.TabStop = false;
            // 
            // numeGoodJinE
            // 
            this.numeGoodJinE.BackColor = System.Drawing.Color.White;
            this.numeGoodJinE.DecimalPlaces = 3;
            this.numeGoodJinE.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numeGoodJinE.Location = new System.Drawing.Point(473, 17);
            this.numeGoodJinE.Name = "numeGoodJinE";
            this.numeGoodJinE.ReadOnly = true;
            this.numeGoodJinE.Size = new System.Drawing.Size(136, 21);
            this.numeGoodJinE.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(423, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "总价：";
            // 
            // numericPrice
            // 
            this.numericPrice.DecimalPlaces = 3;
            this.numericPrice.Location = new System.Drawing.Point(285, 17);
            this.numericPrice.Name = "numericPrice";
            this.numericPrice.Size = new System.Drawing.Size(118, 21);
            this.numericPrice.TabIndex = 10;
            this.numericPrice.ValueChanged += new System.EventHandler(this.numericPrice_ValueChanged);
            this.numericPrice.Enter += new System.EventHandler(this.numericPrice_Enter);
            // 
            // lblStockCode
            // 
            this.lblStockCode.AutoSize = true;
            this.lblStockCode.Location = new System.Drawing.Point(223, 24);
            this.lblStockCode.Name = "lblStockCode";
            this.lblStockCode.Size = new System.Drawing.Size(65, 12);
            this.lblStockCode.TabIndex = 11;
            this.lblStockCode.Text = "货品价格：";
            // 
            // numericGoodNum
            // 
            this.numericGoodNum.DecimalPlaces = 3;
            this.numericGoodNum.Location = new System.Drawing.Point(76, 17);
            this.numericGoodNum.Name = "numericGoodNum";
            this.numericGoodNum.Size = new System.Drawing.Size(118, 21);
            this.numericGoodNum.TabIndex = 0;
            this.numericGoodNum.ValueChanged += new System.EventHandler(this.numericGoodNum_ValueChanged_1);
            this.numericGoodNum.Enter += new System.EventHandler(this.numericGoodNum_Enter);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(15, 22);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(65, 12);
            this.lblPrice.TabIndex = 6;
            this.lblPrice.Text = "调拨数量：";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.取消;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(533, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.确定;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(457, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonPic);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.comboBoxStockCode);
            this.groupBox1.Controls.Add(this.lblOutTypeStoreNo);
            this.groupBox1.Location = new System.Drawing.Point(12, 183);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(615, 48);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            // 
            // buttonPic
            // 
            this.buttonPic.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPic.FlatAppearance.BorderSize = 0;
            this.buttonPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPic.Location = new System.Drawing.Point(376, 15);
            this.buttonPic.Name = "buttonPic";
            this.buttonPic.Size = new System.Drawing.Size(75, 23);
            this.buttonPic.TabIndex = 14;
            this.buttonPic.Text = "图片";
            this.buttonPic.UseVisualStyleBackColor = false;
            this.buttonPic.Click += new System.EventHandler(this.buttonPic_Click);
            // 
            // comboBoxStockCode
            // 
            this.comboBoxStockCode.FormattingEnabled = true;
            this.comboBoxStockCode.Location = new System.Drawing.Point(76, 17);
            this.comboBoxStockCode.Name = "comboBoxStockCode";
            this.comboBoxStockCode.Size = new System.Drawing.Size(134, 20);
            this.comboBoxStockCode.TabIndex = 9;
            this.comboBoxStockCode.Visible = false;
            // 
            // lblOutTypeStoreNo
            // 
            this.lblOutTypeStoreNo.AutoSize = true;
            this.lblOutTypeStoreNo.Location = new System.Drawing.Point(25, 22);
            this.lblOutTypeStoreNo.Name = "lblOutTypeStoreNo";
            this.lblOutTypeStoreNo.Size = new System.Drawing.Size(53, 12);
            this.lblOutTypeStoreNo.TabIndex = 9;
            this.lblOutTypeStoreNo.Text = "仓库：";
            this.lblOutTypeStoreNo.Visible = false;
            // 
            // frmGoodsDiaoBoAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(639, 239);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxResult);
            this.Controls.Add(this.gbxSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsDiaoBoAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调拨单货品增加";
            this.Load += new System.EventHandler(this.frmGoodsDiaoBoAddNum_Load);
            this.gbxSearch.ResumeLayout(false);
            this.gbxSearch.PerformLayout();
            this.gbxResult.ResumeLayout(false);
            this.gbxResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeGoodJinE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGoodNum)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxSearch;
        private JXC.Controls.DLenTextBox textBoxGoodKuCun;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private JXC.Controls.DLenTextBox textBoxDanJia;
        private System.Windows.Forms.Label label8;
        private JXC.Controls.DLenTextBox textBoxGoodName;
        private System.Windows.Forms.Label label22;
        private JXC.Controls.DLenTextBox textBoxGoodDanWei;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbxResult;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonPic;
        private JXC.Controls.DLenTextBox textBoxGoodCode;
        private JXC.Controls.DLenTextBox textBoxCaiGouNo;
        private System.Windows.Forms.Label textSaleCode;
        private JXC.Controls.DLenTextBox textBoxTypeBefore;
        private System.Windows.Forms.Label labelgoodtype;
        private JXC.Controls.DLenTextBox textBoxGoodTypeNew;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericPrice;
        private System.Windows.Forms.Label lblStockCode;
        private System.Windows.Forms.NumericUpDown numericGoodNum;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.ComboBox comboBoxStockCode;
        private JXC.Controls.DLenTextBox textBoxGoodGuige;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numeGoodJinE;
        private System.Windows.Forms.Label lblOutTypeStoreNo;
    }
}
