namespace JXC.Forms
{
    partial class frmGoodsAttachAddEditBatch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsAttachAddEditBatch));
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.gbNewGoodCode = new System.Windows.Forms.GroupBox();
            this.tbNewGoodCodeModel = new JXC.Controls.DLenTextBox();
            this.tbNewGoodCode = new JXC.Controls.DLenTextBox();
            this.lblNewGoodCode = new System.Windows.Forms.Label();
            this.lblNewGoodCodeModel = new System.Windows.Forms.Label();
            this.btnSelectNewGoodCode = new System.Windows.Forms.Button();
            this.tbNewGoodCodeName = new JXC.Controls.DLenTextBox();
            this.lblNewGoodCodeName = new System.Windows.Forms.Label();
            this.lblTip = new System.Windows.Forms.Label();
            this.nudNum1 = new System.Windows.Forms.NumericUpDown();
            this.rdbIsBatchUpdateEditNumAndCode = new System.Windows.Forms.RadioButton();
            this.rdbNo2 = new System.Windows.Forms.RadioButton();
            this.rdbIsBatchUpdateEdit1 = new System.Windows.Forms.RadioButton();
            this.rdbIsBatchUpdateAdd1 = new System.Windows.Forms.RadioButton();
            this.lblOperation = new System.Windows.Forms.Label();
            this.tbMainBoardSlotFenLei = new JXC.Controls.DLenTextBox();
            this.lblMainBoardSlotFenLei = new System.Windows.Forms.Label();
            this.lblNum = new System.Windows.Forms.Label();
            this.btnSelectCable = new System.Windows.Forms.Button();
            this.tbMainBoardSlotFrom = new JXC.Controls.DLenTextBox();
            this.lblMainBoardSlotFrom = new System.Windows.Forms.Label();
            this.tbIsLend1 = new JXC.Controls.DLenTextBox();
            this.lblIsLend1 = new System.Windows.Forms.Label();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbMain.SuspendLayout();
            this.gbNewGoodCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum1)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.gbNewGoodCode);
            this.gbMain.Controls.Add(this.lblTip);
            this.gbMain.Controls.Add(this.nudNum1);
            this.gbMain.Controls.Add(this.rdbIsBatchUpdateEditNumAndCode);
            this.gbMain.Controls.Add(this.rdbNo2);
            this.gbMain.Controls.Add(this.rdbIsBatchUpdateEdit1);
            this.gbMain.Controls.Add(this.rdbIsBatchUpdateAdd1);
            this.gbMain.Controls.Add(this.lblOperation);
            this.gbMain.Controls.Add(this.tbMainBoardSlotFenLei);
            this.gbMain.Controls.Add(this.lblMainBoardSlotFenLei);
            this.gbMain.Controls.Add(this.lblNum);
            this.gbMain.Controls.Add(this.btnSelectCable);
            this.gbMain.Controls.Add(this.tbMainBoardSlotFrom);
            this.gbMain.Controls.Add(this.lblMainBoardSlotFrom);
            this.gbMain.Controls.Add(this.tbIsLend1);
            this.gbMain.Controls.Add(this.lblIsLend1);
            this.gbMain.Location = new System.Drawing.Point(10, 9);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(376, 312);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "线缆信息";
            // 
            // gbNewGoodCode
            // 
            this.gbNewGoodCode.Controls.Add(this.tbNewGoodCodeModel);
            this.gbNewGoodCode.Controls.Add(this.tbNewGoodCode);
            this.gbNewGoodCode.Controls.Add(this.lblNewGoodCode);
            this.gbNewGoodCode.Controls.Add(this.lblNewGoodCodeModel);
            this.gbNewGoodCode.Controls.Add(this.btnSelectNewGoodCode);
            this.gbNewGoodCode.Controls.Add(this.tbNewGoodCodeName);
            this.gbNewGoodCode.Controls.Add(this.lblNewGoodCodeName);
            this.gbNewGoodCode.Location = new System.Drawing.Point(7, 187);
            this.gbNewGoodCode.Name = "gbNewGoodCode";
            this.gbNewGoodCode.Size = new System.Drawing.Size(363, 115);
            this.gbNewGoodCode.TabIndex = 23;
            this.gbNewGoodCode.TabStop = false;
            this.gbNewGoodCode.Text = "替换为";
            // 
            // tbNewGoodCodeModel
            // 
            this.tbNewGoodCodeModel.BackColor = System.Drawing.Color.White;
            this.tbNewGoodCodeModel.Location = new System.Drawing.Point(101, 81);
            this.tbNewGoodCodeModel.MaxLength = 28;
            this.tbNewGoodCodeModel.Name = "tbNewGoodCodeModel";
            this.tbNewGoodCodeModel.ReadOnly = true;
            this.tbNewGoodCodeModel.Size = new System.Drawing.Size(176, 21);
            this.tbNewGoodCodeModel.TabIndex = 17;
            // 
            // tbNewGoodCode
            // 
            this.tbNewGoodCode.BackColor = System.Drawing.Color.White;
            this.tbNewGoodCode.Location = new System.Drawing.Point(101, 15);
            this.tbNewGoodCode.Name = "tbNewGoodCode";
            this.tbNewGoodCode.ReadOnly = true;
            this.tbNewGoodCode.Size = new System.Drawing.Size(176, 21);
            this.tbNewGoodCode.TabIndex = 16;
            this.tbNewGoodCode.TabStop = false;
            // 
            // lblNewGoodCode
            // 
            this.lblNewGoodCode.AutoSize = true;
            this.lblNewGoodCode.Location = new System.Drawing.Point(8, 21);
            this.lblNewGoodCode.Name = "lblNewGoodCode";
            this.lblNewGoodCode.Size = new System.Drawing.Size(101, 12);
            this.lblNewGoodCode.TabIndex = 18;
            this.lblNewGoodCode.Text = "新附属板编码：";
            // 
            // lblNewGoodCodeModel
            // 
            this.lblNewGoodCodeModel.AutoSize = true;
            this.lblNewGoodCodeModel.Location = new System.Drawing.Point(8, 87);
            this.lblNewGoodCodeModel.Name = "lblNewGoodCodeModel";
            this.lblNewGoodCodeModel.Size = new System.Drawing.Size(101, 12);
            this.lblNewGoodCodeModel.TabIndex = 19;
            this.lblNewGoodCodeModel.Text = "物料型号：";
            // 
            // btnSelectNewGoodCode
            // 
            this.btnSelectNewGoodCode.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectNewGoodCode.FlatAppearance.BorderSize = 0;
            this.btnSelectNewGoodCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectNewGoodCode.Location = new System.Drawing.Point(283, 14);
            this.btnSelectNewGoodCode.Name = "btnSelectNewGoodCode";
            this.btnSelectNewGoodCode.Size = new System.Drawing.Size(70, 23);
            this.btnSelectNewGoodCode.TabIndex = 22;
            this.btnSelectNewGoodCode.Text = "选择";
            this.btnSelectNewGoodCode.UseVisualStyleBackColor = false;
            this.btnSelectNewGoodCode.Click += new System.EventHandler(this.btnSelectNewGoodCode_Click);
            // 
            // tbNewGoodCodeName
            // 
            this.tbNewGoodCodeName.BackColor = System.Drawing.Color.White;
            this.tbNewGoodCodeName.Location = new System.Drawing.Point(101, 48);
            this.tbNewGoodCodeName.MaxLength = 28;
            this.tbNewGoodCodeName.Name = "tbNewGoodCodeName";
            this.tbNewGoodCodeName.ReadOnly = true;
            this.tbNewGoodCodeName.Size = new System.Drawing.Size(176, 21);
            this.tbNewGoodCodeName.TabIndex = 20;
            // 
            // lblNewGoodCodeName
            // 
            this.lblNewGoodCodeName.AutoSize = true;
            this.lblNewGoodCodeName.Location = new System.Drawing.Point(8, 54);
            this.lblNewGoodCodeName.Name = "lblNewGoodCodeName";
            this.lblNewGoodCodeName.Size = new System.Drawing.Size(101, 12);
            this.lblNewGoodCodeName.TabIndex = 21;
            this.lblNewGoodCodeName.Text = "物料名称：";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(97, 139);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(197, 12);
            this.lblTip.TabIndex = 5;
            this.lblTip.Text = "删除时不需要输入数量";
            // 
            // nudNum1
            // 
            this.nudNum1.DecimalPlaces = 3;
            this.nudNum1.Location = new System.Drawing.Point(99, 158);
            this.nudNum1.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.nudNum1.Name = "nudNum1";
            this.nudNum1.Size = new System.Drawing.Size(185, 21);
            this.nudNum1.TabIndex = 2;
            // 
            // rdbIsBatchUpdateEditNumAndCode
            // 
            this.rdbIsBatchUpdateEditNumAndCode.AutoSize = true;
            this.rdbIsBatchUpdateEditNumAndCode.Location = new System.Drawing.Point(267, 116);
            this.rdbIsBatchUpdateEditNumAndCode.Name = "rdbIsBatchUpdateEditNumAndCode";
            this.rdbIsBatchUpdateEditNumAndCode.Size = new System.Drawing.Size(47, 16);
            this.rdbIsBatchUpdateEditNumAndCode.TabIndex = 15;
            this.rdbIsBatchUpdateEditNumAndCode.Text = "替换";
            this.rdbIsBatchUpdateEditNumAndCode.UseVisualStyleBackColor = true;
            // 
            // rdbNo2
            // 
            this.rdbNo2.AutoSize = true;
            this.rdbNo2.Location = new System.Drawing.Point(214, 116);
            this.rdbNo2.Name = "rdbNo2";
            this.rdbNo2.Size = new System.Drawing.Size(47, 16);
            this.rdbNo2.TabIndex = 14;
            this.rdbNo2.Text = "删除";
            this.rdbNo2.UseVisualStyleBackColor = true;
            // 
            // rdbIsBatchUpdateEdit1
            // 
            this.rdbIsBatchUpdateEdit1.AutoSize = true;
            this.rdbIsBatchUpdateEdit1.Location = new System.Drawing.Point(161, 116);
            this.rdbIsBatchUpdateEdit1.Name = "rdbIsBatchUpdateEdit1";
            this.rdbIsBatchUpdateEdit1.Size = new System.Drawing.Size(47, 16);
            this.rdbIsBatchUpdateEdit1.TabIndex = 13;
            this.rdbIsBatchUpdateEdit1.Text = "修改";
            this.rdbIsBatchUpdateEdit1.UseVisualStyleBackColor = true;
            // 
            // rdbIsBatchUpdateAdd1
            // 
            this.rdbIsBatchUpdateAdd1.AutoSize = true;
            this.rdbIsBatchUpdateAdd1.Checked = true;
            this.rdbIsBatchUpdateAdd1.Location = new System.Drawing.Point(108, 116);
            this.rdbIsBatchUpdateAdd1.Name = "rdbIsBatchUpdateAdd1";
            this.rdbIsBatchUpdateAdd1.Size = new System.Drawing.Size(47, 16);
            this.rdbIsBatchUpdateAdd1.TabIndex = 12;
            this.rdbIsBatchUpdateAdd1.TabStop = true;
            this.rdbIsBatchUpdateAdd1.Text = "新增";
            this.rdbIsBatchUpdateAdd1.UseVisualStyleBackColor = true;
            // 
            // lblOperation
            // 
            this.lblOperation.AutoSize = true;
            this.lblOperation.Location = new System.Drawing.Point(5, 120);
            this.lblOperation.Name = "lblOperation";
            this.lblOperation.Size = new System.Drawing.Size(107, 12);
            this.lblOperation.TabIndex = 11;
            this.lblOperation.Text = "操作类型：";
            // 
            // tbMainBoardSlotFenLei
            // 
            this.tbMainBoardSlotFenLei.BackColor = System.Drawing.Color.White;
            this.tbMainBoardSlotFenLei.Location = new System.Drawing.Point(99, 52);
            this.tbMainBoardSlotFenLei.MaxLength = 28;
            this.tbMainBoardSlotFenLei.Name = "tbMainBoardSlotFenLei";
            this.tbMainBoardSlotFenLei.ReadOnly = true;
            this.tbMainBoardSlotFenLei.Size = new System.Drawing.Size(185, 21);
            this.tbMainBoardSlotFenLei.TabIndex = 9;
            // 
            // lblMainBoardSlotFenLei
            // 
            this.lblMainBoardSlotFenLei.AutoSize = true;
            this.lblMainBoardSlotFenLei.Location = new System.Drawing.Point(6, 58);
            this.lblMainBoardSlotFenLei.Name = "lblMainBoardSlotFenLei";
            this.lblMainBoardSlotFenLei.Size = new System.Drawing.Size(101, 12);
            this.lblMainBoardSlotFenLei.TabIndex = 10;
            this.lblMainBoardSlotFenLei.Text = "物料规格：";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(5, 164);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(101, 12);
            this.lblNum.TabIndex = 7;
            this.lblNum.Text = "数量：";
            // 
            // btnSelectCable
            // 
            this.btnSelectCable.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectCable.FlatAppearance.BorderSize = 0;
            this.btnSelectCable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectCable.Location = new System.Drawing.Point(290, 18);
            this.btnSelectCable.Name = "btnSelectCable";
            this.btnSelectCable.Size = new System.Drawing.Size(70, 23);
            this.btnSelectCable.TabIndex = 1;
            this.btnSelectCable.Text = "选择";
            this.btnSelectCable.UseVisualStyleBackColor = false;
            this.btnSelectCable.Click += new System.EventHandler(this.btnSelectCable_Click);
            // 
            // tbMainBoardSlotFrom
            // 
            this.tbMainBoardSlotFrom.BackColor = System.Drawing.Color.White;
            this.tbMainBoardSlotFrom.Location = new System.Drawing.Point(99, 85);
            this.tbMainBoardSlotFrom.MaxLength = 28;
            this.tbMainBoardSlotFrom.Name = "tbMainBoardSlotFrom";
            this.tbMainBoardSlotFrom.ReadOnly = true;
            this.tbMainBoardSlotFrom.Size = new System.Drawing.Size(185, 21);
            this.tbMainBoardSlotFrom.TabIndex = 1;
            // 
            // lblMainBoardSlotFrom
            // 
            this.lblMainBoardSlotFrom.AutoSize = true;
            this.lblMainBoardSlotFrom.Location = new System.Drawing.Point(6, 91);
            this.lblMainBoardSlotFrom.Name = "lblMainBoardSlotFrom";
            this.lblMainBoardSlotFrom.Size = new System.Drawing.Size(101, 12);
            this.lblMainBoardSlotFrom.TabIndex = 3;
            this.lblMainBoardSlotFrom.Text = "图号：";
            // 
            // tbIsLend1
            // 
            this.tbIsLend1.BackColor = System.Drawing.Color.White;
            this.tbIsLend1.Location = new System.Drawing.Point(99, 19);
            this.tbIsLend1.Name = "tbIsLend1";
            this.tbIsLend1.ReadOnly = true;
            this.tbIsLend1.Size = new System.Drawing.Size(185, 21);
            this.tbIsLend1.TabIndex = 0;
            this.tbIsLend1.TabStop = false;
            // 
            // lblIsLend1
            // 
            this.lblIsLend1.AutoSize = true;
            this.lblIsLend1.Location = new System.Drawing.Point(6, 25);
            this.lblIsLend1.Name = "lblIsLend1";
            this.lblIsLend1.Size = new System.Drawing.Size(101, 12);
            this.lblIsLend1.TabIndex = 2;
            this.lblIsLend1.Text = "线缆编码：";
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.btnCancel);
            this.gbButtons.Controls.Add(this.btnOK);
            this.gbButtons.Location = new System.Drawing.Point(10, 323);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(366, 46);
            this.gbButtons.TabIndex = 1;
            this.gbButtons.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(290, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(209, 17);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmGoodsAttachAddEditBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(398, 377);
            this.Controls.Add(this.gbButtons);
            this.Controls.Add(this.gbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsAttachAddEditBatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置线缆";
            this.Load += new System.EventHandler(this.Frm_Load);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.gbNewGoodCode.ResumeLayout(false);
            this.gbNewGoodCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum1)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbMain;
        private JXC.Controls.DLenTextBox tbMainBoardSlotFrom;
        private System.Windows.Forms.Label lblMainBoardSlotFrom;
        private JXC.Controls.DLenTextBox tbIsLend1;
        private System.Windows.Forms.Label lblIsLend1;
        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelectCable;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.NumericUpDown nudNum1;
        private JXC.Controls.DLenTextBox tbMainBoardSlotFenLei;
        private System.Windows.Forms.Label lblMainBoardSlotFenLei;
        private System.Windows.Forms.Label lblOperation;
        private System.Windows.Forms.RadioButton rdbIsBatchUpdateAdd1;
        private System.Windows.Forms.RadioButton rdbNo2;
        private System.Windows.Forms.RadioButton rdbIsBatchUpdateEdit1;
        private System.Windows.Forms.RadioButton rdbIsBatchUpdateEditNumAndCode;
        private JXC.Controls.DLenTextBox tbNewGoodCodeName;
        private System.Windows.Forms.Label lblNewGoodCodeName;
        private JXC.Controls.DLenTextBox tbNewGoodCodeModel;
        private System.Windows.Forms.Label lblNewGoodCodeModel;
        private JXC.Controls.DLenTextBox tbNewGoodCode;
        private System.Windows.Forms.Label lblNewGoodCode;
        private System.Windows.Forms.Button btnSelectNewGoodCode;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.GroupBox gbNewGoodCode;
    }
}
