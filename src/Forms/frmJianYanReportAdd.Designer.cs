namespace JXC.Forms
{
    partial class frmJianYanReportAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJianYanReportAdd));
            this.groupBox_Edit = new System.Windows.Forms.GroupBox();
            this.btnFileBrowser = new System.Windows.Forms.Button();
            this.txtReportFile = new JXC.Controls.DLenTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblTCode = new System.Windows.Forms.Label();
            this.groupBox_Edit_button = new System.Windows.Forms.GroupBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox_Edit.SuspendLayout();
            this.groupBox_Edit_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Edit
            // 
            this.groupBox_Edit.Controls.Add(this.btnFileBrowser);
            this.groupBox_Edit.Controls.Add(this.txtReportFile);
            this.groupBox_Edit.Controls.Add(this.label26);
            this.groupBox_Edit.Controls.Add(this.txtGoodCode);
            this.groupBox_Edit.Controls.Add(this.lblGoodCode);
            this.groupBox_Edit.Controls.Add(this.txtCode);
            this.groupBox_Edit.Controls.Add(this.lblTCode);
            this.groupBox_Edit.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Edit.Name = "groupBox_Edit";
            this.groupBox_Edit.Size = new System.Drawing.Size(486, 83);
            this.groupBox_Edit.TabIndex = 0;
            this.groupBox_Edit.TabStop = false;
            this.groupBox_Edit.Text = "检验报告";
            // 
            // btnFileBrowser
            // 
            this.btnFileBrowser.Location = new System.Drawing.Point(442, 50);
            this.btnFileBrowser.Name = "btnFileBrowser";
            this.btnFileBrowser.Size = new System.Drawing.Size(38, 23);
            this.btnFileBrowser.TabIndex = 1;
            this.btnFileBrowser.Text = "...";
            this.btnFileBrowser.UseVisualStyleBackColor = true;
            this.btnFileBrowser.Click += new System.EventHandler(this.btnFileBrowser_Click);
            // 
            // txtReportFile
            // 
            this.txtReportFile.BackColor = System.Drawing.Color.White;
            this.txtReportFile.Location = new System.Drawing.Point(76, 51);
            this.txtReportFile.MaxLength = 32128;
            this.txtReportFile.Name = "txtReportFile";
            this.txtReportFile.ReadOnly = true;
            this.txtReportFile.Size = new System.Drawing.Size(360, 21);
            this.txtReportFile.TabIndex = 5;
            this.txtReportFile.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 57);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.Text = "报告文件：";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(322, 20);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(158, 21);
            this.txtGoodCode.TabIndex = 4;
            this.txtGoodCode.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(255, 26);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.Text = "商品编码：";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(76, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(170, 21);
            this.txtCode.TabIndex = 3;
            this.txtCode.TabStop = false;
            // 
            // lblTCode
            // 
            this.lblTCode.AutoSize = true;
            this.lblTCode.Location = new System.Drawing.Point(5, 26);
            this.lblTCode.Name = "lblTCode";
            this.lblTCode.Size = new System.Drawing.Size(65, 12);
            this.lblTCode.Text = "单据编号：";
            // 
            // groupBox_Edit_button
            // 
            this.groupBox_Edit_button.Controls.Add(this.btnExit);
            this.groupBox_Edit_button.Controls.Add(this.btnSave);
            this.groupBox_Edit_button.Location = new System.Drawing.Point(12, 97);
            this.groupBox_Edit_button.Name = "groupBox_Edit_button";
            this.groupBox_Edit_button.Size = new System.Drawing.Size(486, 46);
            this.groupBox_Edit_button.TabIndex = 1;
            this.groupBox_Edit_button.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Image = JXC.Properties.Resources.exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(410, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = JXC.Properties.Resources.ok;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(334, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmJianYanReportAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(510, 152);
            this.Controls.Add(this.groupBox_Edit_button);
            this.Controls.Add(this.groupBox_Edit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJianYanReportAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检验报告";
            this.Load += new System.EventHandler(this.frmJianYanReportAdd_Load);
            this.groupBox_Edit.ResumeLayout(false);
            this.groupBox_Edit.PerformLayout();
            this.groupBox_Edit_button.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Edit;
        private System.Windows.Forms.Button btnFileBrowser;
        private JXC.Controls.DLenTextBox txtReportFile;
        private System.Windows.Forms.Label label26;
        private JXC.Controls.DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblTCode;
        private System.Windows.Forms.GroupBox groupBox_Edit_button;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
    }
}
