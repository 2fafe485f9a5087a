namespace JXC.Forms
{
    partial class frmBatchNoInputAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchNoInputAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMainSerialNo = new System.Windows.Forms.Label();
            this.txtMainSerialNo = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.lstSerialNo = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMainSerialNo);
            this.groupBox1.Controls.Add(this.txtMainSerialNo);
            this.groupBox1.Controls.Add(this.lblSerialNo);
            this.groupBox1.Controls.Add(this.txtSerialNo);
            this.groupBox1.Controls.Add(this.lstSerialNo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " 批号录入 ";
            // 
            // lblMainSerialNo
            // 
            this.lblMainSerialNo.AutoSize = true;
            this.lblMainSerialNo.Location = new System.Drawing.Point(12, 27);
            this.lblMainSerialNo.Name = "lblMainSerialNo";
            this.lblMainSerialNo.Size = new System.Drawing.Size(65, 12);
            this.lblMainSerialNo.Text = "大 箱 号：";
            // 
            // txtMainSerialNo
            // 
            this.txtMainSerialNo.BackColor = System.Drawing.Color.White;
            this.txtMainSerialNo.Location = new System.Drawing.Point(83, 23);
            this.txtMainSerialNo.Name = "txtMainSerialNo";
            this.txtMainSerialNo.ReadOnly = true;
            this.txtMainSerialNo.Size = new System.Drawing.Size(265, 21);
            this.txtMainSerialNo.TabStop = false;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(12, 58);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(65, 12);
            this.lblSerialNo.Text = "扫描批号：";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(83, 54);
            this.txtSerialNo.MaxLength = 128;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(265, 21);
            this.txtSerialNo.TabIndex = 0;
            // 
            // lstSerialNo
            // 
            this.lstSerialNo.ItemHeight = 12;
            this.lstSerialNo.Location = new System.Drawing.Point(83, 84);
            this.lstSerialNo.Name = "lstSerialNo";
            this.lstSerialNo.Size = new System.Drawing.Size(265, 100);
            this.lstSerialNo.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Image = JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(220, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认(&S)";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = JXC.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(299, 220);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 25);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmBatchNoInputAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 256);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchNoInputAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批号录入";
            this.Load += new System.EventHandler(this.frmBatchNoInputAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMainSerialNo;
        private System.Windows.Forms.TextBox txtMainSerialNo;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.ListBox lstSerialNo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
    }
}
