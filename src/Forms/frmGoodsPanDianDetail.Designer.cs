namespace JXC.Forms
{
    partial class frmGoodsPanDianDetail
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsPanDianDetail));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnFinance = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPBillID = new JXC.Controls.DLenTextBox();
            this.cbContarctType = new ZenraTor.ComboBoxEx();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnColumnWith = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip_condition = new System.Windows.Forms.ToolStrip();
            this.btnfirstpage = new System.Windows.Forms.ToolStripButton();
            this.btnlastpage1 = new System.Windows.Forms.ToolStripButton();
            this.btnnextpage = new System.Windows.Forms.ToolStripButton();
            this.btnlastpage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtPageNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPageAll = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lbFoot = new System.Windows.Forms.ToolStripLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miQueryDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.miExport = new System.Windows.Forms.ToolStripMenuItem();
            this.dpStartTime = new ZenraTor.DateTimePickerColor();
            this.dpEndTime = new ZenraTor.DateTimePickerColor();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip_condition.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(978, 473);
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(978, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dpStartTime);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dpEndTime);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnFinance);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtPBillID);
            this.flowLayoutPanel1.Controls.Add(this.cbContarctType);
            this.flowLayoutPanel1.Controls.Add(this.btnSelect);
            this.flowLayoutPanel1.Controls.Add(this.btnColumnWith);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(972, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.ToolStripSeparator7_Paint);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查询时间段：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Image = global::JXC.Properties.Resources.search;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(352, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 23);
            this.btnQuery.TabIndex = 26;
            this.btnQuery.Text = "查询单据";
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnSelect_Click_1);
            // 
            // btnFinance
            // 
            this.btnFinance.BackColor = System.Drawing.SystemColors.Control;
            this.btnFinance.FlatAppearance.BorderSize = 0;
            this.btnFinance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinance.Location = new System.Drawing.Point(438, 3);
            this.btnFinance.Name = "btnFinance";
            this.btnFinance.Size = new System.Drawing.Size(86, 23);
            this.btnFinance.TabIndex = 27;
            this.btnFinance.Text = "款项汇总";
            this.btnFinance.UseVisualStyleBackColor = false;
            this.btnFinance.Visible = false;
            this.btnFinance.Click += new System.EventHandler(this.btnFinance_Click_1);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(530, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "关键字：";
            // 
            // txtPBillID
            // 
            this.txtPBillID.Location = new System.Drawing.Point(589, 3);
            this.txtPBillID.MaxLength = 32;
            this.txtPBillID.Name = "txtPBillID";
            this.txtPBillID.Size = new System.Drawing.Size(100, 21);
            this.txtPBillID.TabIndex = 25;
            // 
            // cbContarctType
            // 
            this.cbContarctType.BackColor = System.Drawing.Color.White;
            this.cbContarctType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContarctType.FormattingEnabled = true;
            this.cbContarctType.Items.AddRange(new object[] {
            "按单号",
            "按货号"});
            this.cbContarctType.Location = new System.Drawing.Point(695, 3);
            this.cbContarctType.Name = "cbContarctType";
            this.cbContarctType.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cbContarctType.Size = new System.Drawing.Size(102, 20);
            this.cbContarctType.TabIndex = 29;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Image = global::JXC.Properties.Resources.query;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(803, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 23);
            this.btnSelect.TabIndex = 6;
            this.btnSelect.Text = "查询";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnFinance_Click);
            // 
            // btnColumnWith
            // 
            this.btnColumnWith.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumnWith.FlatAppearance.BorderSize = 0;
            this.btnColumnWith.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumnWith.Image = global::JXC.Properties.Resources.columnwidth;
            this.btnColumnWith.Location = new System.Drawing.Point(889, 3);
            this.btnColumnWith.Name = "btnColumnWith";
            this.btnColumnWith.Size = new System.Drawing.Size(28, 23);
            this.btnColumnWith.TabIndex = 33;
            this.btnColumnWith.Tag = "2";
            this.btnColumnWith.UseVisualStyleBackColor = false;
            this.btnColumnWith.Click += new System.EventHandler(this.btnColumnWith_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Controls.Add(this.toolStrip_condition);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(978, 419);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "盘点明细";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(972, 374);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // toolStrip_condition
            // 
            this.toolStrip_condition.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip_condition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnfirstpage,
            this.btnlastpage1,
            this.btnnextpage,
            this.btnlastpage,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txtPageNum,
            this.toolStripLabel2,
            this.txtPageAll,
            this.toolStripLabel3,
            this.ToolStripButton1,
            this.ToolStripButton2,
            this.ToolStripSeparator7,
            this.lbFoot});
            this.toolStrip_condition.Location = new System.Drawing.Point(3, 391);
            this.toolStrip_condition.Name = "toolStrip_condition";
            this.toolStrip_condition.Size = new System.Drawing.Size(972, 25);
            this.toolStrip_condition.TabIndex = 9;
            this.toolStrip_condition.Text = "toolStrip_condition";
            // 
            // btnfirstpage
            // 
            this.btnfirstpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnfirstpage.Image = ((System.Drawing.Image)(resources.GetObject("btnfirstpage.Image")));
            this.btnfirstpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfirstpage.Name = "btnfirstpage";
            this.btnfirstpage.Size = new System.Drawing.Size(48, 22);
            this.btnfirstpage.Text = "首页";
            this.btnfirstpage.Click += new System.EventHandler(this.btnfirstpage_Click);
            // 
            // btnlastpage1
            // 
            this.btnlastpage1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnlastpage1.Image = ((System.Drawing.Image)(resources.GetObject("btnlastpage1.Image")));
            this.btnlastpage1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlastpage1.Name = "btnlastpage1";
            this.btnlastpage1.Size = new System.Drawing.Size(48, 22);
            this.btnlastpage1.Text = "上一页";
            this.btnlastpage1.Click += new System.EventHandler(this.btnlastpage1_Click);
            // 
            // btnnextpage
            // 
            this.btnnextpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnnextpage.Image = ((System.Drawing.Image)(resources.GetObject("btnnextpage.Image")));
            this.btnnextpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnnextpage.Name = "btnnextpage";
            this.btnnextpage.Size = new System.Drawing.Size(48, 22);
            this.btnnextpage.Text = "下一页";
            this.btnnextpage.Click += new System.EventHandler(this.btnnextpage_Click);
            // 
            // btnlastpage
            // 
            this.btnlastpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnlastpage.Image = ((System.Drawing.Image)(resources.GetObject("btnlastpage.Image")));
            this.btnlastpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnlastpage.Name = "btnlastpage";
            this.btnlastpage.Size = new System.Drawing.Size(60, 22);
            this.btnlastpage.Text = "最后一页";
            this.btnlastpage.Click += new System.EventHandler(this.btnlastpage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "当前页";
            // 
            // txtPageNum
            // 
            this.txtPageNum.BackColor = System.Drawing.Color.White;
            this.txtPageNum.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPageNum.Name = "txtPageNum";
            this.txtPageNum.ReadOnly = true;
            this.txtPageNum.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "/";
            // 
            // txtPageAll
            // 
            this.txtPageAll.BackColor = System.Drawing.Color.White;
            this.txtPageAll.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPageAll.Name = "txtPageAll";
            this.txtPageAll.ReadOnly = true;
            this.txtPageAll.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "第";
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.Font = new System.Drawing.Font("宋体", 9F);
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Size = new System.Drawing.Size(100, 25);
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton2.Image")));
            this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.ToolStripButton2.Text = "跳转";
            this.ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // lbFoot
            // 
            this.lbFoot.Name = "lbFoot";
            this.lbFoot.Size = new System.Drawing.Size(0, 22);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miQueryDetail,
            this.miExport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(259, 68);
            // 
            // miQueryDetail
            // 
            this.miQueryDetail.Image = global::JXC.Properties.Resources.detail;
            this.miQueryDetail.Name = "miQueryDetail";
            this.miQueryDetail.Size = new System.Drawing.Size(258, 32);
            this.miQueryDetail.Text = "查询盘点明细";
            this.miQueryDetail.Click += new System.EventHandler(this.btnEx_Click);
            // 
            // miExport
            // 
            this.miExport.Image = global::JXC.Properties.Resources.export;
            this.miExport.Name = "miExport";
            this.miExport.Size = new System.Drawing.Size(258, 32);
            this.miExport.Text = "导出盘点明细";
            this.miExport.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // dpStartTime
            // 
            this.dpStartTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dpStartTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dpStartTime.BorderColor = System.Drawing.Color.Gray;
            this.dpStartTime.FColor = System.Drawing.Color.White;
            this.dpStartTime.Location = new System.Drawing.Point(74, 3);
            this.dpStartTime.Name = "dpStartTime";
            this.dpStartTime.Padding = new System.Windows.Forms.Padding(1);
            this.dpStartTime.Size = new System.Drawing.Size(125, 24);
            this.dpStartTime.TabIndex = 50;
            this.dpStartTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // dpEndTime
            // 
            this.dpEndTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dpEndTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dpEndTime.BorderColor = System.Drawing.Color.Gray;
            this.dpEndTime.FColor = System.Drawing.Color.White;
            this.dpEndTime.Location = new System.Drawing.Point(228, 3);
            this.dpEndTime.Name = "dpEndTime";
            this.dpEndTime.Padding = new System.Windows.Forms.Padding(1);
            this.dpEndTime.Size = new System.Drawing.Size(118, 24);
            this.dpEndTime.TabIndex = 51;
            this.dpEndTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodsPanDianDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(978, 473);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsPanDianDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点明细";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip_condition.ResumeLayout(false);
            this.toolStrip_condition.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.ToolStrip toolStrip_condition;
        private System.Windows.Forms.ToolStripButton btnfirstpage;
        private System.Windows.Forms.ToolStripButton btnlastpage1;
        private System.Windows.Forms.ToolStripButton btnnextpage;
        private System.Windows.Forms.ToolStripButton btnlastpage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtPageNum;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPageAll;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel lbFoot;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox txtPBillID;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnFinance;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miQueryDetail;
        private System.Windows.Forms.ToolStripMenuItem miExport;
        private ZenraTor.ComboBoxEx cbContarctType;
        private System.Windows.Forms.ToolStripTextBox ToolStripButton1;
        private System.Windows.Forms.ToolStripButton ToolStripButton2;
        private System.Windows.Forms.Button btnColumnWith;
        private ZenraTor.DateTimePickerColor dpStartTime;
        private ZenraTor.DateTimePickerColor dpEndTime;
    }
}
