namespace JXC.Forms {
    partial class frmMemberSelect {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemberSelect));
            this.groupBoxMemberList = new System.Windows.Forms.GroupBox();
            this.PMdataGridView = new System.Windows.Forms.DataGridView();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tlbLabSearch = new System.Windows.Forms.ToolStripLabel();
            this.tlbTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.SearchBtn = new System.Windows.Forms.ToolStripButton();
            this.tlbSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.RefreshBtn = new System.Windows.Forms.ToolStripButton();
            this.tlbSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.AddBtn = new System.Windows.Forms.ToolStripButton();
            this.groupBoxMemberList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PMdataGridView)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMemberList
            // 
            this.groupBoxMemberList.Controls.Add(this.PMdataGridView);
            this.groupBoxMemberList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMemberList.Location = new System.Drawing.Point(0, 25);
            this.groupBoxMemberList.Name = "groupBoxMemberList";
            this.groupBoxMemberList.Size = new System.Drawing.Size(519, 441);
            this.groupBoxMemberList.TabIndex = 3;
            this.groupBoxMemberList.TabStop = false;
            this.groupBoxMemberList.Text = "人员明细";
            // 
            // PMdataGridView
            // 
            this.PMdataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.PMdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PMdataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PMdataGridView.Location = new System.Drawing.Point(3, 17);
            this.PMdataGridView.Name = "PMdataGridView";
            this.PMdataGridView.RowTemplate.Height = 23;
            this.PMdataGridView.Size = new System.Drawing.Size(513, 421);
            this.PMdataGridView.TabIndex = 0;
            this.PMdataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.PMdataGridView_DataBindingComplete);
            this.PMdataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.PMdataGridView_RowStateChanged);
            this.PMdataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PMdataGridView_MouseDoubleClick);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbLabSearch,
            this.tlbTxtSearch,
            this.SearchBtn,
            this.tlbSep1,
            this.RefreshBtn,
            this.tlbSep2,
            this.AddBtn});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(519, 25);
            this.toolStripMain.TabIndex = 4;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // tlbLabSearch
            // 
            this.tlbLabSearch.Name = "tlbLabSearch";
            this.tlbLabSearch.Size = new System.Drawing.Size(68, 22);
            this.tlbLabSearch.Text = "检索：";
            // 
            // tlbTxtSearch
            // 
            this.tlbTxtSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tlbTxtSearch.MaxLength = 16;
            this.tlbTxtSearch.Name = "tlbTxtSearch";
            this.tlbTxtSearch.Size = new System.Drawing.Size(100, 25);
            // 
            // SearchBtn
            // 
            this.SearchBtn.Image = global::JXC.Properties.Resources.search;
            this.SearchBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchBtn.Name = "SearchBtn";
            this.SearchBtn.Size = new System.Drawing.Size(52, 22);
            this.SearchBtn.Text = "检索";
            this.SearchBtn.Click += new System.EventHandler(this.SearchBtn_Click);
            // 
            // tlbSep1
            // 
            this.tlbSep1.Name = "tlbSep1";
            this.tlbSep1.Size = new System.Drawing.Size(6, 25);
            // 
            // RefreshBtn
            // 
            this.RefreshBtn.Image = global::JXC.Properties.Resources.refresh;
            this.RefreshBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshBtn.Name = "RefreshBtn";
            this.RefreshBtn.Size = new System.Drawing.Size(76, 22);
            this.RefreshBtn.Text = "刷新数据";
            this.RefreshBtn.Click += new System.EventHandler(this.RefreshBtn_Click);
            // 
            // tlbSep2
            // 
            this.tlbSep2.Name = "tlbSep2";
            this.tlbSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // AddBtn
            // 
            this.AddBtn.Image = global::JXC.Properties.Resources.add;
            this.AddBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddBtn.Name = "AddBtn";
            this.AddBtn.Size = new System.Drawing.Size(76, 22);
            this.AddBtn.Text = "新增人员";
            this.AddBtn.Click += new System.EventHandler(this.AddBtn_Click);
            // 
            // frmMemberSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 466);
            this.Controls.Add(this.groupBoxMemberList);
            this.Controls.Add(this.toolStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMemberSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员选择";
            this.Load += new System.EventHandler(this.frmMemberSelect_Load);
            this.groupBoxMemberList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PMdataGridView)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxMemberList;
        private System.Windows.Forms.DataGridView PMdataGridView;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripLabel tlbLabSearch;
        private System.Windows.Forms.ToolStripTextBox tlbTxtSearch;
        private System.Windows.Forms.ToolStripButton SearchBtn;
        private System.Windows.Forms.ToolStripSeparator tlbSep1;
        private System.Windows.Forms.ToolStripButton RefreshBtn;
        private System.Windows.Forms.ToolStripSeparator tlbSep2;
        private System.Windows.Forms.ToolStripButton AddBtn;
    }
}
