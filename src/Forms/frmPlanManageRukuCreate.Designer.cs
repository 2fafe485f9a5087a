namespace JXC.Forms
{
    partial class frmPlanManageRukuCreate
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanManageRukuCreate));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labJingBanRen = new System.Windows.Forms.Label();
            this.txtrJingBanRen = new ZenraTor.ComboBoxEx();
            this.cmbrBaseCode = new ZenraTor.ComboBoxEx();
            this.labBaseCode = new System.Windows.Forms.Label();
            this.labDate = new System.Windows.Forms.Label();
            this.textCode = new JXC.Controls.DLenTextBox();
            this.labCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnC = new System.Windows.Forms.Button();
            this.btnO = new System.Windows.Forms.Button();
            this.dtTime = new ZenraTor.DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtTime);
            this.groupBox1.Controls.Add(this.labJingBanRen);
            this.groupBox1.Controls.Add(this.txtrJingBanRen);
            this.groupBox1.Controls.Add(this.cmbrBaseCode);
            this.groupBox1.Controls.Add(this.labBaseCode);
            this.groupBox1.Controls.Add(this.labDate);
            this.groupBox1.Controls.Add(this.textCode);
            this.groupBox1.Controls.Add(this.labCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库单信息";
            // 
            // labJingBanRen
            // 
            this.labJingBanRen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labJingBanRen.AutoSize = true;
            this.labJingBanRen.Location = new System.Drawing.Point(16, 116);
            this.labJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labJingBanRen.Name = "labJingBanRen";
            this.labJingBanRen.Size = new System.Drawing.Size(53, 12);
            this.labJingBanRen.TabIndex = 22;
            this.labJingBanRen.Text = "经办人：";
            // 
            // txtrJingBanRen
            // 
            this.txtrJingBanRen.BackColor = System.Drawing.Color.White;
            this.txtrJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtrJingBanRen.FormattingEnabled = true;
            this.txtrJingBanRen.Location = new System.Drawing.Point(72, 111);
            this.txtrJingBanRen.Name = "txtrJingBanRen";
            this.txtrJingBanRen.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.txtrJingBanRen.Size = new System.Drawing.Size(211, 20);
            this.txtrJingBanRen.TabIndex = 21;
            // 
            // cmbrBaseCode
            // 
            this.cmbrBaseCode.BackColor = System.Drawing.Color.White;
            this.cmbrBaseCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrBaseCode.FormattingEnabled = true;
            this.cmbrBaseCode.Location = new System.Drawing.Point(71, 82);
            this.cmbrBaseCode.Name = "cmbrBaseCode";
            this.cmbrBaseCode.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbrBaseCode.Size = new System.Drawing.Size(212, 20);
            this.cmbrBaseCode.TabIndex = 5;
            // 
            // labBaseCode
            // 
            this.labBaseCode.AutoSize = true;
            this.labBaseCode.Location = new System.Drawing.Point(5, 87);
            this.labBaseCode.Name = "labBaseCode";
            this.labBaseCode.Size = new System.Drawing.Size(65, 12);
            this.labBaseCode.TabIndex = 4;
            this.labBaseCode.Text = "入库仓库：";
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(5, 58);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(65, 12);
            this.labDate.TabIndex = 2;
            this.labDate.Text = "入库日期：";
            // 
            // textCode
            // 
            this.textCode.BackColor = System.Drawing.Color.White;
            this.textCode.Location = new System.Drawing.Point(71, 22);
            this.textCode.Name = "textCode";
            this.textCode.ReadOnly = true;
            this.textCode.Size = new System.Drawing.Size(212, 21);
            this.textCode.TabIndex = 1;
            this.textCode.TabStop = false;
            // 
            // labCode
            // 
            this.labCode.AutoSize = true;
            this.labCode.Location = new System.Drawing.Point(5, 28);
            this.labCode.Name = "labCode";
            this.labCode.Size = new System.Drawing.Size(65, 12);
            this.labCode.TabIndex = 0;
            this.labCode.Text = "计划单号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnC);
            this.groupBox2.Controls.Add(this.btnO);
            this.groupBox2.Location = new System.Drawing.Point(12, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 50);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnC
            // 
            this.btnC.BackColor = System.Drawing.SystemColors.Control;
            this.btnC.FlatAppearance.BorderSize = 0;
            this.btnC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnC.Image = global::JXC.Properties.Resources.btn_ok;
            this.btnC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnC.Location = new System.Drawing.Point(137, 16);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(70, 23);
            this.btnC.TabIndex = 3;
            this.btnC.Text = "生成";
            this.btnC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnC.UseVisualStyleBackColor = false;
            this.btnC.Click += new System.EventHandler(this.btnRuku_Click);
            // 
            // btnO
            // 
            this.btnO.BackColor = System.Drawing.SystemColors.Control;
            this.btnO.FlatAppearance.BorderSize = 0;
            this.btnO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnO.Image = global::JXC.Properties.Resources.btn_cancel;
            this.btnO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnO.Location = new System.Drawing.Point(213, 16);
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(70, 23);
            this.btnO.TabIndex = 4;
            this.btnO.Text = "取消";
            this.btnO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnO.UseVisualStyleBackColor = false;
            this.btnO.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtTime
            // 
            this.dtTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtTime.BorderColor = System.Drawing.Color.Gray;
            this.dtTime.FColor = System.Drawing.Color.White;
            this.dtTime.Location = new System.Drawing.Point(71, 49);
            this.dtTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtTime.Name = "dtTime";
            this.dtTime.Padding = new System.Windows.Forms.Padding(1);
            this.dtTime.Size = new System.Drawing.Size(212, 24);
            this.dtTime.TabIndex = 38;
            this.dtTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmPlanManageRukuCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(317, 214);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanManageRukuCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计划入库单生成";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private JXC.Controls.DLenTextBox textCode;
        private System.Windows.Forms.Label labCode;
        private System.Windows.Forms.Label labDate;
        private System.Windows.Forms.Label labBaseCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btnO;
        private ZenraTor.ComboBoxEx cmbrBaseCode;
        private System.Windows.Forms.Label labJingBanRen;
        private ZenraTor.ComboBoxEx txtrJingBanRen;
        private ZenraTor.DateTimePickerColor dtTime;
    }
}
