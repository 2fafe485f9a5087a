namespace JXC.Forms
{
    partial class frmGoodsBaoFeiManage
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
            this.obkMain = new System.Windows.Forms.ToolStrip();
            this.lblKuFang = new System.Windows.Forms.ToolStripLabel();
            this.cboKuFang = new System.Windows.Forms.ToolStripComboBox();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShow = new System.Windows.Forms.ToolStripButton();
            this.MyPageStrip = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.txtCurPage = new System.Windows.Forms.ToolStripTextBox();
            this.lblSlash = new System.Windows.Forms.ToolStripLabel();
            this.txtMaxPage = new System.Windows.Forms.ToolStripTextBox();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPageCount = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.obkMain.SuspendLayout();
            this.MyPageStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // obkMain
            // 
            this.obkMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblKuFang,
            this.cboKuFang,
            this.sep1,
            this.lblFrom,
            this.lblTo,
            this.btnSearch,
            this.sep2,
            this.btnRefresh,
            this.sep3,
            this.btnShow});
            this.obkMain.Name = "obkMain";
            this.obkMain.TabIndex = 0;
            // 
            // lblKuFang
            // 
            this.lblKuFang.Name = "lblKuFang";
            this.lblKuFang.Text = "仓库：";
            // 
            // cboKuFang
            // 
            this.cboKuFang.Name = "cboKuFang";
            this.cboKuFang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKuFang.Size = new System.Drawing.Size(121, 25);
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "从";
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "至";
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            // 
            // btnShow
            // 
            this.btnShow.Name = "btnShow";
            this.btnShow.Text = "明细";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // MyPageStrip
            // 
            this.MyPageStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.txtCurPage,
            this.lblSlash,
            this.txtMaxPage,
            this.btnNext,
            this.btnLast,
            this.sep4,
            this.lblPageCount});
            this.MyPageStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MyPageStrip.Name = "MyPageStrip";
            this.MyPageStrip.TabIndex = 0;
            // 
            // btnFirst
            // 
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Text = "上页";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // txtCurPage
            // 
            this.txtCurPage.Name = "txtCurPage";
            this.txtCurPage.ReadOnly = true;
            this.txtCurPage.Size = new System.Drawing.Size(40, 25);
            // 
            // lblSlash
            // 
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Text = "/";
            // 
            // txtMaxPage
            // 
            this.txtMaxPage.Name = "txtMaxPage";
            this.txtMaxPage.ReadOnly = true;
            this.txtMaxPage.Size = new System.Drawing.Size(40, 25);
            // 
            // btnNext
            // 
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "下页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Name = "btnLast";
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Text = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgv);
            this.splitContainer1.Panel2.Controls.Add(this.dgvDetail);
            this.splitContainer1.Size = new System.Drawing.Size(900, 420);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.TabIndex = 0;
            this.dgv.CurrentCellChanged += new System.EventHandler(this.dgv_CurrentCellChanged);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.TabIndex = 0;
            // 
            // frmGoodsBaoFeiManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.MyPageStrip);
            this.Controls.Add(this.obkMain);
            this.Name = "frmGoodsBaoFeiManage";
            this.Text = "物资报废查询";
            this.Load += new System.EventHandler(this.frmGoodsBaoFeiManage_Load);
            this.obkMain.ResumeLayout(false);
            this.obkMain.PerformLayout();
            this.MyPageStrip.ResumeLayout(false);
            this.MyPageStrip.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip obkMain;
        private System.Windows.Forms.ToolStripLabel lblKuFang;
        private System.Windows.Forms.ToolStripComboBox cboKuFang;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripLabel lblFrom;
        private System.Windows.Forms.ToolStripLabel lblTo;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnShow;
        private System.Windows.Forms.ToolStrip MyPageStrip;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripTextBox txtCurPage;
        private System.Windows.Forms.ToolStripLabel lblSlash;
        private System.Windows.Forms.ToolStripTextBox txtMaxPage;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripLabel lblPageCount;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridView dgvDetail;
    }
}
