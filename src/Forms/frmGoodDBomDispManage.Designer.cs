using JXC.Controls;

namespace JXC.Forms
{
    partial class frmGoodDBomDispManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；otherwise, false。</param>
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
        /// 初始化窗体组件
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodDBomDispManage));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtGoodDanWei = new JXC.Controls.DLenTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGoodColor = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGoodType2 = new JXC.Controls.DLenTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGoodModel = new JXC.Controls.DLenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGoodBarcode = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tvBOM = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btChange = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btBomAddBatGood = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btDBomGoodDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btRefreshTv = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_export_bom = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bt_Ok = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtGoodDanWei);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtGoodColor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtGoodType2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtGoodModel);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtGoodBarcode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtGoodName);
            this.groupBox1.Controls.Add(this.txtGoodCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 81);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "部品信息";
            // 
            // txtGoodDanWei
            // 
            this.txtGoodDanWei.BackColor = System.Drawing.Color.White;
            this.txtGoodDanWei.Location = new System.Drawing.Point(706, 48);
            this.txtGoodDanWei.MaxLength = 40;
            this.txtGoodDanWei.Name = "txtGoodDanWei";
            this.txtGoodDanWei.ReadOnly = true;
            this.txtGoodDanWei.Size = new System.Drawing.Size(40, 21);
            this.txtGoodDanWei.TabIndex = 11;
            this.txtGoodDanWei.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(645, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "商品单位：";
            // 
            // txtGoodColor
            // 
            this.txtGoodColor.BackColor = System.Drawing.Color.White;
            this.txtGoodColor.Location = new System.Drawing.Point(510, 51);
            this.txtGoodColor.MaxLength = 40;
            this.txtGoodColor.Name = "txtGoodColor";
            this.txtGoodColor.ReadOnly = true;
            this.txtGoodColor.Size = new System.Drawing.Size(129, 21);
            this.txtGoodColor.TabIndex = 9;
            this.txtGoodColor.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(449, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "商品颜色：";
            // 
            // txtGoodType2
            // 
            this.txtGoodType2.BackColor = System.Drawing.Color.White;
            this.txtGoodType2.Location = new System.Drawing.Point(295, 51);
            this.txtGoodType2.Name = "txtGoodType2";
            this.txtGoodType2.ReadOnly = true;
            this.txtGoodType2.Size = new System.Drawing.Size(148, 21);
            this.txtGoodType2.TabIndex = 8;
            this.txtGoodType2.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(238, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "商品种类：";
            // 
            // txtGoodModel
            // 
            this.txtGoodModel.BackColor = System.Drawing.Color.White;
            this.txtGoodModel.Location = new System.Drawing.Point(67, 51);
            this.txtGoodModel.MaxLength = 40;
            this.txtGoodModel.Name = "txtGoodModel";
            this.txtGoodModel.ReadOnly = true;
            this.txtGoodModel.Size = new System.Drawing.Size(162, 21);
            this.txtGoodModel.TabIndex = 5;
            this.txtGoodModel.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "商品型号：";
            // 
            // txtGoodBarcode
            // 
            this.txtGoodBarcode.BackColor = System.Drawing.Color.White;
            this.txtGoodBarcode.Location = new System.Drawing.Point(296, 18);
            this.txtGoodBarcode.Name = "txtGoodBarcode";
            this.txtGoodBarcode.ReadOnly = true;
            this.txtGoodBarcode.Size = new System.Drawing.Size(147, 21);
            this.txtGoodBarcode.TabIndex = 4;
            this.txtGoodBarcode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(235, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "商品条码：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.BackColor = System.Drawing.Color.White;
            this.txtGoodName.Location = new System.Drawing.Point(510, 18);
            this.txtGoodName.MaxLength = 40;
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(236, 21);
            this.txtGoodName.TabIndex = 1;
            this.txtGoodName.TabStop = false;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(67, 18);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(162, 21);
            this.txtGoodCode.TabIndex = 2;
            this.txtGoodCode.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(449, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "商品名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "商品编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tvBOM);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Location = new System.Drawing.Point(12, 95);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(752, 581);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "商品内容";
            // 
            // tvBOM
            // 
            this.tvBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBOM.Location = new System.Drawing.Point(3, 42);
            this.tvBOM.Name = "tvBOM";
            this.tvBOM.Size = new System.Drawing.Size(746, 536);
            this.tvBOM.TabIndex = 2;
            this.tvBOM.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvBOM_AfterCheck);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAdd,
            this.toolStripSeparator1,
            this.btChange,
            this.toolStripSeparator2,
            this.btBomAddBatGood,
            this.toolStripSeparator4,
            this.btDBomGoodDelete,
            this.toolStripSeparator3,
            this.btRefreshTv,
            this.toolStripSeparator5,
            this.btClose,
            this.toolStripSeparator6,
            this.btOpen,
            this.toolStripSeparator7,
            this.btn_export_bom});
            this.toolStrip1.Location = new System.Drawing.Point(3, 17);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(746, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btAdd
            // 
            this.btAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btAdd.Image = global::JXC.Properties.Resources._4;
            this.btAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(23, 22);
            this.btAdd.Text = "toolStripButton3";
            this.btAdd.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btAdd.Click += new System.EventHandler(this.btDBomGoodChildAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btChange
            // 
            this.btChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btChange.Image = global::JXC.Properties.Resources._5;
            this.btChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btChange.Name = "btChange";
            this.btChange.Size = new System.Drawing.Size(23, 22);
            this.btChange.Text = "toolStripButton2";
            this.btChange.Click += new System.EventHandler(this.btChange_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btBomAddBatGood
            // 
            this.btBomAddBatGood.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBomAddBatGood.Image = global::JXC.Properties.Resources._1;
            this.btBomAddBatGood.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBomAddBatGood.Name = "btBomAddBatGood";
            this.btBomAddBatGood.Size = new System.Drawing.Size(23, 22);
            this.btBomAddBatGood.Text = "toolStripButton1";
            this.btBomAddBatGood.Click += new System.EventHandler(this.btBomAddBatGood_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btDBomGoodDelete
            // 
            this.btDBomGoodDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDBomGoodDelete.Image = global::JXC.Properties.Resources._9;
            this.btDBomGoodDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDBomGoodDelete.Name = "btDBomGoodDelete";
            this.btDBomGoodDelete.Size = new System.Drawing.Size(23, 22);
            this.btDBomGoodDelete.Text = "toolStripButton6";
            this.btDBomGoodDelete.Click += new System.EventHandler(this.btDBomGoodDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btRefreshTv
            // 
            this.btRefreshTv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRefreshTv.Image = global::JXC.Properties.Resources._12;
            this.btRefreshTv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRefreshTv.Name = "btRefreshTv";
            this.btRefreshTv.Size = new System.Drawing.Size(23, 22);
            this.btRefreshTv.Text = "toolStripButton1";
            this.btRefreshTv.ToolTipText = "toolStripButton1";
            this.btRefreshTv.Click += new System.EventHandler(this.btRefreshTv_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btClose
            // 
            this.btClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btClose.Image = global::JXC.Properties.Resources._13;
            this.btClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(23, 22);
            this.btClose.Text = "toolStripButton7";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btOpen
            // 
            this.btOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btOpen.Image = global::JXC.Properties.Resources._0;
            this.btOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(23, 22);
            this.btOpen.Text = "toolStripButton1";
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_export_bom
            // 
            this.btn_export_bom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_export_bom.Image = global::JXC.Properties.Resources._2;
            this.btn_export_bom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_export_bom.Name = "btn_export_bom";
            this.btn_export_bom.Size = new System.Drawing.Size(23, 22);
            this.btn_export_bom.Text = "toolStripButton1";
            this.btn_export_bom.Click += new System.EventHandler(this.btn_export_bom_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bt_Ok);
            this.groupBox3.Controls.Add(this.btn_Exit);
            this.groupBox3.Location = new System.Drawing.Point(12, 678);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(752, 44);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // bt_Ok
            // 
            this.bt_Ok.BackColor = System.Drawing.SystemColors.Control;
            this.bt_Ok.FlatAppearance.BorderSize = 0;
            this.bt_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_Ok.Image = global::JXC.Properties.Resources.yes;
            this.bt_Ok.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Ok.Location = new System.Drawing.Point(603, 15);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(70, 23);
            this.bt_Ok.TabIndex = 4;
            this.bt_Ok.Text = "确认(&Y)";
            this.bt_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_Ok.UseVisualStyleBackColor = false;
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Exit.FlatAppearance.BorderSize = 0;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Image = global::JXC.Properties.Resources.close;
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(679, 15);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(70, 23);
            this.btn_Exit.TabIndex = 5;
            this.btn_Exit.Text = "退出(&D)";
            this.btn_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // frmGoodDBomDispManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(776, 731);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodDBomDispManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGoodDBomDispManage";
            this.Load += new System.EventHandler(this.frmDBomGoodAttachManage_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DLenTextBox txtGoodName;
        private DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView tvBOM;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bt_Ok;
        private System.Windows.Forms.Button btn_Exit;
        private DLenTextBox txtGoodBarcode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btChange;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btBomAddBatGood;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btDBomGoodDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btRefreshTv;
        private DLenTextBox txtGoodDanWei;
        private System.Windows.Forms.Label label5;
        private DLenTextBox txtGoodColor;
        private System.Windows.Forms.Label label4;
        private DLenTextBox txtGoodType2;
        private System.Windows.Forms.Label label6;
        private DLenTextBox txtGoodModel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btn_export_bom;
    }
}
