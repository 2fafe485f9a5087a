namespace JXC.Forms {
    using System;
    
    
    /// <summary>
    ///报废单
    ///</summary>
    public partial class frmGoodsBaoFei : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.DataGridView dgvSenlyd;
        
        private System.Windows.Forms.GroupBox gbBottom;

        private System.Windows.Forms.FlowLayoutPanel flpBottom;

        private System.Windows.Forms.Label lblMemo;

        private System.Windows.Forms.Button btnSave;

        private System.Windows.Forms.GroupBox gbTitle;
        
        private System.Windows.Forms.Label lblTitle;
        
        private System.Windows.Forms.GroupBox gbHead;
        
        private System.Windows.Forms.FlowLayoutPanel flpHead;
        
        private System.Windows.Forms.Label lblCodeCaption;
        
        private System.Windows.Forms.Label lblDate;
        
        private System.Windows.Forms.Label dateTimePickerLabel;
        
        private System.Windows.Forms.Button btnAdd;
        
        private System.Windows.Forms.Label lblTip;

        private System.Windows.Forms.Label lblCode;

        private ZenraTor.ComboBoxEx cbCangKu;

        private System.Windows.Forms.Label lblJingBanRen;

        private ZenraTor.ComboBoxEx cbJingBanRen;

        private System.Windows.Forms.Label lblDanHao;

        private JXC.Controls.DLenTextBox txtDanHao;

        private System.Windows.Forms.Button btnEdit;

        private System.Windows.Forms.Button btnDeleteGood;

        private System.Windows.Forms.Button btnShowColumn;

        private System.Windows.Forms.Button btnNewWindow;
        
        private System.Windows.Forms.Panel pnlMemo;

        private System.Windows.Forms.Label lblMemoTitle;
        
        private System.Windows.Forms.PictureBox pbCloose;

        private JXC.Controls.DLenTextBox txtMemo;

        private System.Windows.Forms.Button btnAttachView;

        private System.Windows.Forms.Button btnKunCun;

        private ZenraTor.DateTimePickerColor dtpDate;

        private ZenraTor.TabControlColor tabMain;
        
        private System.Windows.Forms.TabPage tpBaoFei;
        
        private System.Windows.Forms.TabPage tpHuiShou;

        private System.Windows.Forms.DataGridView dgvHuiShou;

        private System.Windows.Forms.ToolStrip toolStrip1;
        
        private System.Windows.Forms.ToolStripButton tsbHuiShou;
        
        private System.Windows.Forms.ToolStripButton tsbHsEdit;
        
        private System.Windows.Forms.ToolStripButton tsbHsDel;

        private System.Windows.Forms.Label lblZongJia;

        private System.Windows.Forms.NumericUpDown nudZongJia;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        ///方法 InitializeComponent 的支持所需 - 不可以使用代码编辑器修改
        ///此方法的内容。
        ///</summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBaoFei));
            gbTitle = new System.Windows.Forms.GroupBox();
            lblCode = new System.Windows.Forms.Label();
            lblTip = new System.Windows.Forms.Label();
            lblCodeCaption = new System.Windows.Forms.Label();
            lblTitle = new System.Windows.Forms.Label();
            gbHead = new System.Windows.Forms.GroupBox();
            flpHead = new System.Windows.Forms.FlowLayoutPanel();
            lblDate = new System.Windows.Forms.Label();
            dtpDate = new ZenraTor.DateTimePickerColor();
            lblDanHao = new System.Windows.Forms.Label();
            txtDanHao = new JXC.Controls.DLenTextBox();
            dateTimePickerLabel = new System.Windows.Forms.Label();
            cbCangKu = new ZenraTor.ComboBoxEx();
            btnAdd = new System.Windows.Forms.Button();
            btnEdit = new System.Windows.Forms.Button();
            btnDeleteGood = new System.Windows.Forms.Button();
            btnShowColumn = new System.Windows.Forms.Button();
            btnKunCun = new System.Windows.Forms.Button();
            pnlMemo = new System.Windows.Forms.Panel();
            lblMemoTitle = new System.Windows.Forms.Label();
            pbCloose = new System.Windows.Forms.PictureBox();
            txtMemo = new JXC.Controls.DLenTextBox();
            dgvSenlyd = new System.Windows.Forms.DataGridView();
            gbBottom = new System.Windows.Forms.GroupBox();
            flpBottom = new System.Windows.Forms.FlowLayoutPanel();
            lblMemo = new System.Windows.Forms.Label();
            btnNewWindow = new System.Windows.Forms.Button();
            lblZongJia = new System.Windows.Forms.Label();
            nudZongJia = new System.Windows.Forms.NumericUpDown();
            lblJingBanRen = new System.Windows.Forms.Label();
            cbJingBanRen = new ZenraTor.ComboBoxEx();
            btnSave = new System.Windows.Forms.Button();
            btnAttachView = new System.Windows.Forms.Button();
            tabMain = new ZenraTor.TabControlColor();
            tpBaoFei = new System.Windows.Forms.TabPage();
            tpHuiShou = new System.Windows.Forms.TabPage();
            dgvHuiShou = new System.Windows.Forms.DataGridView();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            tsbHuiShou = new System.Windows.Forms.ToolStripButton();
            tsbHsEdit = new System.Windows.Forms.ToolStripButton();
            tsbHsDel = new System.Windows.Forms.ToolStripButton();
            gbTitle.SuspendLayout();
            gbHead.SuspendLayout();
            flpHead.SuspendLayout();
            pnlMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbCloose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvSenlyd)).BeginInit();
            gbBottom.SuspendLayout();
            flpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nudZongJia)).BeginInit();
            tabMain.SuspendLayout();
            tpBaoFei.SuspendLayout();
            tpHuiShou.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvHuiShou)).BeginInit();
            toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTitle
            // 
            gbTitle.Controls.Add(lblCode);
            gbTitle.Controls.Add(lblTip);
            gbTitle.Controls.Add(lblCodeCaption);
            gbTitle.Controls.Add(lblTitle);
            gbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            gbTitle.Location = new System.Drawing.Point(0, 0);
            gbTitle.Name = "gbTitle";
            gbTitle.Size = new System.Drawing.Size(936, 45);
            gbTitle.TabIndex = 0;
            gbTitle.TabStop = false;
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.Font = new System.Drawing.Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblCode.ForeColor = System.Drawing.Color.Red;
            lblCode.Location = new System.Drawing.Point(50, 20);
            lblCode.Name = "lblCode";
            lblCode.Size = new System.Drawing.Size(15, 14);
            lblCode.TabIndex = 23;
            lblCode.Text = "无";
            // 
            // lblTip
            // 
            lblTip.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblTip.AutoSize = true;
            lblTip.Font = new System.Drawing.Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblTip.ForeColor = System.Drawing.Color.Red;
            lblTip.Location = new System.Drawing.Point(672, 25);
            lblTip.Name = "lblTip";
            lblTip.Size = new System.Drawing.Size(0, 12);
            lblTip.TabIndex = 22;
            // 
            // lblCodeCaption
            // 
            lblCodeCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCodeCaption.AutoSize = true;
            lblCodeCaption.Location = new System.Drawing.Point(5, 21);
            lblCodeCaption.Name = "lblCodeCaption";
            lblCodeCaption.Size = new System.Drawing.Size(47, 12);
            lblCodeCaption.TabIndex = 0;
            lblCodeCaption.Text = "单据号：";
            // 
            // lblTitle
            // 
            lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblTitle.AutoSize = true;
            lblTitle.Font = new System.Drawing.Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblTitle.Location = new System.Drawing.Point(372, 11);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(216, 29);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "lorvovo";
            // 
            // gbHead
            // 
            gbHead.Controls.Add(flpHead);
            gbHead.Dock = System.Windows.Forms.DockStyle.Top;
            gbHead.Location = new System.Drawing.Point(0, 45);
            gbHead.Name = "gbHead";
            gbHead.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            gbHead.Size = new System.Drawing.Size(936, 45);
            gbHead.TabIndex = 1;
            gbHead.TabStop = false;
            // 
            // flpHead
            // 
            flpHead.Controls.Add(lblDate);
            flpHead.Controls.Add(dtpDate);
            flpHead.Controls.Add(lblDanHao);
            flpHead.Controls.Add(txtDanHao);
            flpHead.Controls.Add(dateTimePickerLabel);
            flpHead.Controls.Add(cbCangKu);
            flpHead.Controls.Add(btnAdd);
            flpHead.Controls.Add(btnEdit);
            flpHead.Controls.Add(btnDeleteGood);
            flpHead.Controls.Add(btnShowColumn);
            flpHead.Controls.Add(btnKunCun);
            flpHead.Dock = System.Windows.Forms.DockStyle.Fill;
            flpHead.Location = new System.Drawing.Point(3, 14);
            flpHead.Name = "flpHead";
            flpHead.Size = new System.Drawing.Size(930, 28);
            flpHead.TabIndex = 1;
            // 
            // lblDate
            // 
            lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDate.AutoSize = true;
            lblDate.Location = new System.Drawing.Point(3, 6);
            lblDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(47, 12);
            lblDate.TabIndex = 2;
            lblDate.Text = "日期：";
            // 
            // dtpDate
            // 
            dtpDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            dtpDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            dtpDate.BorderColor = System.Drawing.Color.Gray;
            dtpDate.FColor = System.Drawing.Color.White;
            dtpDate.Location = new System.Drawing.Point(56, 0);
            dtpDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            dtpDate.Name = "dtpDate";
            dtpDate.Padding = new System.Windows.Forms.Padding(1);
            dtpDate.Size = new System.Drawing.Size(115, 24);
            dtpDate.TabIndex = 40;
            dtpDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // lblDanHao
            // 
            lblDanHao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblDanHao.AutoSize = true;
            lblDanHao.Location = new System.Drawing.Point(177, 6);
            lblDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            lblDanHao.Name = "lblDanHao";
            lblDanHao.Size = new System.Drawing.Size(41, 12);
            lblDanHao.TabIndex = 27;
            lblDanHao.Text = "编号：";
            // 
            // txtDanHao
            // 
            txtDanHao.Location = new System.Drawing.Point(224, 0);
            txtDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            txtDanHao.MaxLength = 32;
            txtDanHao.Name = "txtDanHao";
            txtDanHao.Size = new System.Drawing.Size(140, 21);
            txtDanHao.TabIndex = 1;
            txtDanHao.TextChanged += new System.EventHandler(this.txtDanHao_TextChanged);
            // 
            // dateTimePickerLabel
            // 
            dateTimePickerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dateTimePickerLabel.AutoSize = true;
            dateTimePickerLabel.Location = new System.Drawing.Point(370, 6);
            dateTimePickerLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            dateTimePickerLabel.Name = "dateTimePickerLabel";
            dateTimePickerLabel.Size = new System.Drawing.Size(41, 12);
            dateTimePickerLabel.TabIndex = 20;
            dateTimePickerLabel.Text = "仓库：";
            // 
            // cbCangKu
            // 
            cbCangKu.BackColor = System.Drawing.Color.White;
            cbCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCangKu.FormattingEnabled = true;
            cbCangKu.Location = new System.Drawing.Point(417, 0);
            cbCangKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            cbCangKu.Name = "cbCangKu";
            cbCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            cbCangKu.Size = new System.Drawing.Size(161, 20);
            cbCangKu.TabIndex = 2;
            // 
            // btnAdd
            // 
            btnAdd.BackColor = System.Drawing.SystemColors.Control;
            btnAdd.FlatAppearance.BorderSize = 0;
            btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAdd.Image = JXC.Properties.Resources.AddGoodImage;
            btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdd.Location = new System.Drawing.Point(584, 0);
            btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(85, 23);
            btnAdd.TabIndex = 3;
            btnAdd.Text = "添加";
            btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            btnEdit.BackColor = System.Drawing.SystemColors.Control;
            btnEdit.FlatAppearance.BorderSize = 0;
            btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEdit.Image = JXC.Properties.Resources.EditGoodImage;
            btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEdit.Location = new System.Drawing.Point(675, 0);
            btnEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(70, 23);
            btnEdit.TabIndex = 4;
            btnEdit.Text = "修改";
            btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnEdit.UseVisualStyleBackColor = false;
            btnEdit.Click += new System.EventHandler(this.dgvSenlyd_DoubleClick);
            // 
            // btnDeleteGood
            // 
            btnDeleteGood.BackColor = System.Drawing.SystemColors.Control;
            btnDeleteGood.FlatAppearance.BorderSize = 0;
            btnDeleteGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeleteGood.Image = JXC.Properties.Resources.DeleteGoodImage;
            btnDeleteGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDeleteGood.Location = new System.Drawing.Point(751, 0);
            btnDeleteGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnDeleteGood.Name = "btnDeleteGood";
            btnDeleteGood.Size = new System.Drawing.Size(70, 23);
            btnDeleteGood.TabIndex = 5;
            btnDeleteGood.Text = "删除";
            btnDeleteGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDeleteGood.UseVisualStyleBackColor = false;
            btnDeleteGood.Click += new System.EventHandler(this.btnDeleteGood_Click);
            // 
            // btnShowColumn
            // 
            btnShowColumn.BackColor = System.Drawing.SystemColors.Control;
            btnShowColumn.FlatAppearance.BorderSize = 0;
            btnShowColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShowColumn.Image = JXC.Properties.Resources.ColumnModeImage;
            btnShowColumn.Location = new System.Drawing.Point(827, 0);
            btnShowColumn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnShowColumn.Name = "btnShowColumn";
            btnShowColumn.Size = new System.Drawing.Size(28, 23);
            btnShowColumn.TabIndex = 6;
            btnShowColumn.Tag = "列自动宽";
            btnShowColumn.UseVisualStyleBackColor = false;
            btnShowColumn.Click += new System.EventHandler(this.btnShowColumn_Click);
            // 
            // btnKunCun
            // 
            btnKunCun.BackColor = System.Drawing.SystemColors.Control;
            btnKunCun.FlatAppearance.BorderSize = 0;
            btnKunCun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKunCun.Image = JXC.Properties.Resources.KuCunImage;
            btnKunCun.Location = new System.Drawing.Point(861, 0);
            btnKunCun.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnKunCun.Name = "btnKunCun";
            btnKunCun.Size = new System.Drawing.Size(28, 23);
            btnKunCun.TabIndex = 7;
            btnKunCun.Tag = "列自动宽";
            btnKunCun.UseVisualStyleBackColor = false;
            btnKunCun.Click += new System.EventHandler(this.btnKunCun_Click);
            // 
            // pnlMemo
            // 
            pnlMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlMemo.Controls.Add(lblMemoTitle);
            pnlMemo.Controls.Add(pbCloose);
            pnlMemo.Controls.Add(txtMemo);
            pnlMemo.Cursor = System.Windows.Forms.Cursors.SizeAll;
            pnlMemo.Location = new System.Drawing.Point(23, 37);
            pnlMemo.Name = "pnlMemo";
            pnlMemo.Size = new System.Drawing.Size(373, 175);
            pnlMemo.TabIndex = 20;
            pnlMemo.Visible = false;
            pnlMemo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMemo_MouseDown);
            pnlMemo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMemo_MouseMove);
            pnlMemo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMemo_MouseUp);
            // 
            // lblMemoTitle
            // 
            lblMemoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblMemoTitle.AutoSize = true;
            lblMemoTitle.Location = new System.Drawing.Point(4, 3);
            lblMemoTitle.Name = "lblMemoTitle";
            lblMemoTitle.Size = new System.Drawing.Size(77, 12);
            lblMemoTitle.TabIndex = 21;
            lblMemoTitle.Text = "编辑单据备注";
            lblMemoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbCloose
            // 
            pbCloose.BackColor = System.Drawing.Color.Transparent;
            pbCloose.Cursor = System.Windows.Forms.Cursors.Arrow;
            pbCloose.Image = JXC.Properties.Resources.CloseLightIcon;
            pbCloose.Location = new System.Drawing.Point(362, 0);
            pbCloose.Name = "pbCloose";
            pbCloose.Size = new System.Drawing.Size(10, 10);
            pbCloose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbCloose.TabIndex = 20;
            pbCloose.TabStop = false;
            pbCloose.Click += new System.EventHandler(this.pbCloose_Click);
            // 
            // txtMemo
            // 
            txtMemo.AcceptsReturn = true;
            txtMemo.AcceptsTab = true;
            txtMemo.Location = new System.Drawing.Point(3, 18);
            txtMemo.MaxLength = 220;
            txtMemo.Multiline = true;
            txtMemo.Name = "txtMemo";
            txtMemo.Size = new System.Drawing.Size(365, 152);
            txtMemo.TabIndex = 9;
            // 
            // dgvSenlyd
            // 
            dgvSenlyd.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvSenlyd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSenlyd.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvSenlyd.Location = new System.Drawing.Point(3, 3);
            dgvSenlyd.Name = "dgvSenlyd";
            dgvSenlyd.RowTemplate.Height = 23;
            dgvSenlyd.Size = new System.Drawing.Size(922, 304);
            dgvSenlyd.TabIndex = 9;
            dgvSenlyd.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSenlyd_DataBindingComplete);
            dgvSenlyd.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvSenlyd_RowStateChanged);
            dgvSenlyd.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvSenlyd_MouseDoubleClick);
            // 
            // gbBottom
            // 
            gbBottom.Controls.Add(flpBottom);
            gbBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            gbBottom.Location = new System.Drawing.Point(0, 430);
            gbBottom.Name = "gbBottom";
            gbBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            gbBottom.Size = new System.Drawing.Size(936, 45);
            gbBottom.TabIndex = 0;
            gbBottom.TabStop = false;
            // 
            // flpBottom
            // 
            flpBottom.Controls.Add(lblMemo);
            flpBottom.Controls.Add(btnNewWindow);
            flpBottom.Controls.Add(lblZongJia);
            flpBottom.Controls.Add(nudZongJia);
            flpBottom.Controls.Add(lblJingBanRen);
            flpBottom.Controls.Add(cbJingBanRen);
            flpBottom.Controls.Add(btnSave);
            flpBottom.Controls.Add(btnAttachView);
            flpBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            flpBottom.Location = new System.Drawing.Point(3, 14);
            flpBottom.Name = "flpBottom";
            flpBottom.Size = new System.Drawing.Size(930, 28);
            flpBottom.TabIndex = 0;
            // 
            // lblMemo
            // 
            lblMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblMemo.AutoSize = true;
            lblMemo.Location = new System.Drawing.Point(3, 5);
            lblMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            lblMemo.Name = "lblMemo";
            lblMemo.Size = new System.Drawing.Size(41, 12);
            lblMemo.TabIndex = 0;
            lblMemo.Text = "备注：";
            lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNewWindow
            // 
            btnNewWindow.BackColor = System.Drawing.SystemColors.Control;
            btnNewWindow.FlatAppearance.BorderSize = 0;
            btnNewWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNewWindow.Location = new System.Drawing.Point(50, 0);
            btnNewWindow.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnNewWindow.Name = "btnNewWindow";
            btnNewWindow.Size = new System.Drawing.Size(88, 23);
            btnNewWindow.TabIndex = 7;
            btnNewWindow.Text = "附件单据";
            btnNewWindow.UseVisualStyleBackColor = false;
            btnNewWindow.Click += new System.EventHandler(this.btnNewWindow_Click);
            // 
            // lblZongJia
            // 
            lblZongJia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblZongJia.AutoSize = true;
            lblZongJia.Location = new System.Drawing.Point(144, 5);
            lblZongJia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            lblZongJia.Name = "lblZongJia";
            lblZongJia.Size = new System.Drawing.Size(89, 12);
            lblZongJia.TabIndex = 34;
            lblZongJia.Text = "报废总金额：";
            // 
            // nudZongJia
            // 
            nudZongJia.BackColor = System.Drawing.Color.White;
            nudZongJia.DecimalPlaces = 2;
            nudZongJia.Increment = new decimal(new int[] {0, 0, 0, 0});
            nudZongJia.Location = new System.Drawing.Point(239, 0);
            nudZongJia.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            nudZongJia.Maximum = new decimal(new int[] {100000000, 0, 0, 0});
            nudZongJia.Minimum = new decimal(new int[] {100000000, 0, 0, -2147483648});
            nudZongJia.Name = "nudZongJia";
            nudZongJia.Size = new System.Drawing.Size(102, 21);
            nudZongJia.TabIndex = 35;
            nudZongJia.TabStop = false;
            nudZongJia.ValueChanged += new System.EventHandler(this.nudZongJia_ValueChanged);
            // 
            // lblJingBanRen
            // 
            lblJingBanRen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblJingBanRen.AutoSize = true;
            lblJingBanRen.Location = new System.Drawing.Point(347, 5);
            lblJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            lblJingBanRen.Name = "lblJingBanRen";
            lblJingBanRen.Size = new System.Drawing.Size(53, 12);
            lblJingBanRen.TabIndex = 16;
            lblJingBanRen.Text = "经 办 人：";
            // 
            // cbJingBanRen
            // 
            cbJingBanRen.BackColor = System.Drawing.Color.White;
            cbJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbJingBanRen.FormattingEnabled = true;
            cbJingBanRen.Location = new System.Drawing.Point(406, 0);
            cbJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            cbJingBanRen.Name = "cbJingBanRen";
            cbJingBanRen.NavSelectedBackColor = System.Drawing.Color.Gray;
            cbJingBanRen.Size = new System.Drawing.Size(98, 20);
            cbJingBanRen.TabIndex = 8;
            cbJingBanRen.SelectedIndexChanged += new System.EventHandler(this.cbJingBanRen_SelectedIndexChanged);
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.SystemColors.Control;
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Image = JXC.Properties.Resources.SaveBillIcon;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(510, 0);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(85, 23);
            btnSave.TabIndex = 9;
            btnSave.Text = "保存单据";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAttachView
            // 
            btnAttachView.BackColor = System.Drawing.SystemColors.Control;
            btnAttachView.FlatAppearance.BorderSize = 0;
            btnAttachView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAttachView.Image = JXC.Properties.Resources.AttachImage;
            btnAttachView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAttachView.Location = new System.Drawing.Point(601, 0);
            btnAttachView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            btnAttachView.Name = "btnAttachView";
            btnAttachView.Size = new System.Drawing.Size(63, 23);
            btnAttachView.TabIndex = 33;
            btnAttachView.Text = "退出(&E)";
            btnAttachView.UseVisualStyleBackColor = false;
            btnAttachView.Click += new System.EventHandler(this.btnAttachView_Click);
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tpBaoFei);
            tabMain.Controls.Add(tpHuiShou);
            tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMain.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            tabMain.Location = new System.Drawing.Point(0, 90);
            tabMain.Name = "tabMain";
            tabMain.SelectedIndex = 0;
            tabMain.Size = new System.Drawing.Size(936, 340);
            tabMain.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            tabMain.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(230)))));
            tabMain.TabIndex = 2;
            tabMain.TabPageBorderColor = System.Drawing.Color.White;
            tabMain.TabTextNormalColor = System.Drawing.Color.Black;
            tabMain.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tpBaoFei
            // 
            tpBaoFei.Controls.Add(pnlMemo);
            tpBaoFei.Controls.Add(dgvSenlyd);
            tpBaoFei.Location = new System.Drawing.Point(4, 26);
            tpBaoFei.Name = "tpBaoFei";
            tpBaoFei.Padding = new System.Windows.Forms.Padding(3);
            tpBaoFei.Size = new System.Drawing.Size(928, 310);
            tpBaoFei.TabIndex = 0;
            tpBaoFei.Text = "报废出仓货品";
            tpBaoFei.UseVisualStyleBackColor = true;
            // 
            // tpHuiShou
            // 
            tpHuiShou.Controls.Add(dgvHuiShou);
            tpHuiShou.Controls.Add(toolStrip1);
            tpHuiShou.Location = new System.Drawing.Point(4, 26);
            tpHuiShou.Name = "tpHuiShou";
            tpHuiShou.Padding = new System.Windows.Forms.Padding(3);
            tpHuiShou.Size = new System.Drawing.Size(928, 310);
            tpHuiShou.TabIndex = 1;
            tpHuiShou.Text = "报废回收货品";
            tpHuiShou.UseVisualStyleBackColor = true;
            // 
            // dgvHuiShou
            // 
            dgvHuiShou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvHuiShou.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvHuiShou.Location = new System.Drawing.Point(3, 28);
            dgvHuiShou.Name = "dgvHuiShou";
            dgvHuiShou.RowTemplate.Height = 23;
            dgvHuiShou.Size = new System.Drawing.Size(922, 279);
            dgvHuiShou.TabIndex = 0;
            dgvHuiShou.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvHuiShou_DataBindingComplete);
            dgvHuiShou.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvHuiShou_RowStateChanged);
            dgvHuiShou.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvHuiShou_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsbHuiShou,
            tsbHsEdit,
            tsbHsDel});
            toolStrip1.Location = new System.Drawing.Point(3, 3);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(922, 25);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbHuiShou
            // 
            tsbHuiShou.Image = JXC.Properties.Resources.AddImage;
            tsbHuiShou.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbHuiShou.Name = "tsbHuiShou";
            tsbHuiShou.Size = new System.Drawing.Size(100, 22);
            tsbHuiShou.Text = "添回收货品";
            tsbHuiShou.Click += new System.EventHandler(this.tsbHuiShou_Click);
            // 
            // tsbHsEdit
            // 
            tsbHsEdit.Image = JXC.Properties.Resources.ModifyIcon();
            tsbHsEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbHsEdit.Name = "tsbHsEdit";
            tsbHsEdit.Size = new System.Drawing.Size(100, 22);
            tsbHsEdit.Text = "修改回收货品";
            tsbHsEdit.Click += new System.EventHandler(this.tsbHsEdit_Click);
            // 
            // tsbHsDel
            // 
            tsbHsDel.Image = JXC.Properties.Resources.DeleteIcon;
            tsbHsDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbHsDel.Name = "tsbHsDel";
            tsbHsDel.Size = new System.Drawing.Size(100, 22);
            tsbHsDel.Text = "删回收货品";
            tsbHsDel.Click += new System.EventHandler(this.tsbHsDel_Click);
            // 
            // frmGoodsBaoFei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(936, 475);
            this.Controls.Add(tabMain);
            this.Controls.Add(gbBottom);
            this.Controls.Add(gbHead);
            this.Controls.Add(gbTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsBaoFei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报废单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLingYongDan_FormClosing);
            this.Load += new System.EventHandler(this.frmLingYongDan_Load);
            gbTitle.ResumeLayout(false);
            gbTitle.PerformLayout();
            gbHead.ResumeLayout(false);
            flpHead.ResumeLayout(false);
            flpHead.PerformLayout();
            pnlMemo.ResumeLayout(false);
            pnlMemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbCloose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvSenlyd)).EndInit();
            gbBottom.ResumeLayout(false);
            flpBottom.ResumeLayout(false);
            flpBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudZongJia)).EndInit();
            tabMain.ResumeLayout(false);
            tpBaoFei.ResumeLayout(false);
            tpHuiShou.ResumeLayout(false);
            tpHuiShou.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvHuiShou)).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
