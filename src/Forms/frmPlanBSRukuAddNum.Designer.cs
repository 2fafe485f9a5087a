namespace JXC.Forms
{
    partial class frmPlanBSRukuAddNum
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanBSRukuAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCode5 = new JXC.Controls.DLenTextBox();
            this.lblCode5 = new System.Windows.Forms.Label();
            this.txtCode4 = new JXC.Controls.DLenTextBox();
            this.lblCode4 = new System.Windows.Forms.Label();
            this.txtGoodColor = new JXC.Controls.DLenTextBox();
            this.lblGoodColor = new System.Windows.Forms.Label();
            this.txtGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGoodGuiGe = new System.Windows.Forms.Label();
            this.txtRukuMemo = new JXC.Controls.DLenTextBox();
            this.lblRukuMemo = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.txtCode6 = new JXC.Controls.DLenTextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblCode6 = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.txtGoodType = new JXC.Controls.DLenTextBox();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.txtDate = new JXC.Controls.DLenTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGoodPic4 = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCode5);
            this.groupBox1.Controls.Add(this.lblCode5);
            this.groupBox1.Controls.Add(this.txtCode4);
            this.groupBox1.Controls.Add(this.lblCode4);
            this.groupBox1.Controls.Add(this.txtGoodColor);
            this.groupBox1.Controls.Add(this.lblGoodColor);
            this.groupBox1.Controls.Add(this.txtGoodGuiGe);
            this.groupBox1.Controls.Add(this.lblGoodGuiGe);
            this.groupBox1.Controls.Add(this.txtRukuMemo);
            this.groupBox1.Controls.Add(this.lblRukuMemo);
            this.groupBox1.Controls.Add(this.numCount);
            this.groupBox1.Controls.Add(this.txtCode6);
            this.groupBox1.Controls.Add(this.lblCount);
            this.groupBox1.Controls.Add(this.lblCode6);
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.lblGoodName);
            this.groupBox1.Controls.Add(this.txtGoodType);
            this.groupBox1.Controls.Add(this.lblGoodType);
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(598, 148);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtCode5
            // 
            this.txtCode5.BackColor = System.Drawing.Color.White;
            this.txtCode5.Location = new System.Drawing.Point(75, 51);
            this.txtCode5.Name = "txtCode5";
            this.txtCode5.ReadOnly = true;
            this.txtCode5.Size = new System.Drawing.Size(132, 21);
            this.txtCode5.TabIndex = 47;
            this.txtCode5.TabStop = false;
            // 
            // lblCode5
            // 
            this.lblCode5.AutoSize = true;
            this.lblCode5.Location = new System.Drawing.Point(13, 57);
            this.lblCode5.Name = "lblCode5";
            this.lblCode5.Size = new System.Drawing.Size(65, 12);
            this.lblCode5.TabIndex = 46;
            // 
            // txtCode4
            // 
            this.txtCode4.BackColor = System.Drawing.Color.White;
            this.txtCode4.Location = new System.Drawing.Point(444, 19);
            this.txtCode4.Name = "txtCode4";
            this.txtCode4.ReadOnly = true;
            this.txtCode4.Size = new System.Drawing.Size(148, 21);
            this.txtCode4.TabIndex = 45;
            this.txtCode4.TabStop = false;
            // 
            // lblCode4
            // 
            this.lblCode4.AutoSize = true;
            this.lblCode4.Location = new System.Drawing.Point(382, 25);
            this.lblCode4.Name = "lblCode4";
            this.lblCode4.Size = new System.Drawing.Size(65, 12);
            this.lblCode4.TabIndex = 44;
            // 
            // txtGoodColor
            // 
            this.txtGoodColor.BackColor = System.Drawing.Color.White;
            this.txtGoodColor.Location = new System.Drawing.Point(444, 84);
            this.txtGoodColor.Name = "txtGoodColor";
            this.txtGoodColor.ReadOnly = true;
            this.txtGoodColor.Size = new System.Drawing.Size(148, 21);
            this.txtGoodColor.TabIndex = 29;
            this.txtGoodColor.TabStop = false;
            // 
            // lblGoodColor
            // 
            this.lblGoodColor.AutoSize = true;
            this.lblGoodColor.Location = new System.Drawing.Point(380, 90);
            this.lblGoodColor.Name = "lblGoodColor";
            this.lblGoodColor.Size = new System.Drawing.Size(65, 12);
            this.lblGoodColor.TabIndex = 28;
            // 
            // txtGoodGuiGe
            // 
            this.txtGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.txtGoodGuiGe.Location = new System.Drawing.Point(271, 84);
            this.txtGoodGuiGe.Name = "txtGoodGuiGe";
            this.txtGoodGuiGe.ReadOnly = true;
            this.txtGoodGuiGe.Size = new System.Drawing.Size(107, 21);
            this.txtGoodGuiGe.TabIndex = 21;
            this.txtGoodGuiGe.TabStop = false;
            // 
            // lblGoodGuiGe
            // 
            this.lblGoodGuiGe.AutoSize = true;
            this.lblGoodGuiGe.Location = new System.Drawing.Point(209, 90);
            this.lblGoodGuiGe.Name = "lblGoodGuiGe";
            this.lblGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGoodGuiGe.TabIndex = 20;
            // 
            // txtRukuMemo
            // 
            this.txtRukuMemo.Location = new System.Drawing.Point(271, 117);
            this.txtRukuMemo.MaxLength = 128;
            this.txtRukuMemo.Name = "txtRukuMemo";
            this.txtRukuMemo.Size = new System.Drawing.Size(321, 21);
            this.txtRukuMemo.TabIndex = 5;
            // 
            // lblRukuMemo
            // 
            this.lblRukuMemo.AutoSize = true;
            this.lblRukuMemo.Location = new System.Drawing.Point(209, 123);
            this.lblRukuMemo.Name = "lblRukuMemo";
            this.lblRukuMemo.Size = new System.Drawing.Size(65, 12);
            this.lblRukuMemo.TabIndex = 19;
            // 
            // numCount
            // 
            this.numCount.DecimalPlaces = 3;
            this.numCount.Location = new System.Drawing.Point(75, 117);
            this.numCount.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(132, 21);
            this.numCount.TabIndex = 1;
            this.numCount.ValueChanged += new System.EventHandler(this.numCount_ValueChanged);
            this.numCount.Enter += new System.EventHandler(this.numCount_GotFocus);
            this.numCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCode4_KeyPress);
            // 
            // txtCode6
            // 
            this.txtCode6.BackColor = System.Drawing.Color.White;
            this.txtCode6.Location = new System.Drawing.Point(445, 51);
            this.txtCode6.Name = "txtCode6";
            this.txtCode6.ReadOnly = true;
            this.txtCode6.Size = new System.Drawing.Size(147, 21);
            this.txtCode6.TabIndex = 12;
            this.txtCode6.TabStop = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(13, 123);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(65, 12);
            this.lblCount.TabIndex = 14;
            // 
            // lblCode6
            // 
            this.lblCode6.AutoSize = true;
            this.lblCode6.Location = new System.Drawing.Point(381, 57);
            this.lblCode6.Name = "lblCode6";
            this.lblCode6.Size = new System.Drawing.Size(65, 12);
            this.lblCode6.TabIndex = 11;
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Location = new System.Drawing.Point(271, 51);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(107, 21);
            this.txtGoodName.TabIndex = 10;
            this.txtGoodName.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(210, 57);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 10;
            // 
            // txtGoodType
            // 
            this.txtGoodType.BackColor = System.Drawing.Color.White;
            this.txtGoodType.Location = new System.Drawing.Point(75, 84);
            this.txtGoodType.Name = "txtGoodType";
            this.txtGoodType.ReadOnly = true;
            this.txtGoodType.Size = new System.Drawing.Size(132, 21);
            this.txtGoodType.TabIndex = 11;
            this.txtGoodType.TabStop = false;
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(13, 90);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(65, 12);
            this.lblGoodType.TabIndex = 6;
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.Location = new System.Drawing.Point(271, 19);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(107, 21);
            this.txtDate.TabIndex = 8;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(210, 25);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 2;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(75, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(132, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 25);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGoodPic4);
            this.groupBox2.Controls.Add(this.lblMsg);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(598, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnGoodPic4
            // 
            this.btnGoodPic4.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodPic4.FlatAppearance.BorderSize = 0;
            this.btnGoodPic4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodPic4.Location = new System.Drawing.Point(365, 13);
            this.btnGoodPic4.Name = "btnGoodPic4";
            this.btnGoodPic4.Size = new System.Drawing.Size(75, 23);
            this.btnGoodPic4.TabIndex = 12;
            this.btnGoodPic4.UseVisualStyleBackColor = false;
            this.btnGoodPic4.Click += new System.EventHandler(this.btnGoodPic4_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(7, 18);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 12);
            this.lblMsg.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(522, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.OK;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(446, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmPlanBSRukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(622, 218);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanBSRukuAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRukuAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCode6;
        private JXC.Controls.DLenTextBox txtGoodName;
        private System.Windows.Forms.Label lblGoodName;
        private JXC.Controls.DLenTextBox txtCode6;
        private JXC.Controls.DLenTextBox txtGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private JXC.Controls.DLenTextBox txtDate;
        private System.Windows.Forms.Label lblDate;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.NumericUpDown numCount;
        private JXC.Controls.DLenTextBox txtRukuMemo;
        private System.Windows.Forms.Label lblRukuMemo;
        private System.Windows.Forms.Label lblMsg;
        private JXC.Controls.DLenTextBox txtGoodGuiGe;
        private System.Windows.Forms.Label lblGoodGuiGe;
        private JXC.Controls.DLenTextBox txtGoodColor;
        private System.Windows.Forms.Label lblGoodColor;
        private JXC.Controls.DLenTextBox txtCode5;
        private System.Windows.Forms.Label lblCode5;
        private JXC.Controls.DLenTextBox txtCode4;
        private System.Windows.Forms.Label lblCode4;
        private System.Windows.Forms.Button btnGoodPic4;
    }
}
