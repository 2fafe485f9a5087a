namespace JXC.Forms
{
    partial class frmGoodsPanDianUpdate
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsPanDianUpdate));
            this.gbTitle = new System.Windows.Forms.GroupBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gbTop = new System.Windows.Forms.GroupBox();
            this.flpTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDanhao = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblChanKu = new System.Windows.Forms.Label();
            this.cmbChanKu = new ZenraTor.ComboBoxEx();
            this.btnAddGood = new System.Windows.Forms.Button();
            this.btngouzi = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnFit = new System.Windows.Forms.Button();
            this.btnPiLiangKunc = new System.Windows.Forms.Button();
            this.gbList = new System.Windows.Forms.GroupBox();
            this.RightView = new System.Windows.Forms.Panel();
            this.lblMemo = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.gbBottom = new System.Windows.Forms.GroupBox();
            this.flpBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOther = new System.Windows.Forms.Label();
            this.btnDetail = new System.Windows.Forms.Button();
            this.lblJingBanR = new System.Windows.Forms.Label();
            this.cmbJingBanR = new ZenraTor.ComboBoxEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnUploadFile = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dtp1 = new ZenraTor.DateTimePickerColor();
            this.gbTitle.SuspendLayout();
            this.gbTop.SuspendLayout();
            this.flpTop.SuspendLayout();
            this.gbList.SuspendLayout();
            this.RightView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.gbBottom.SuspendLayout();
            this.flpBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTitle
            // 
            this.gbTitle.Controls.Add(this.lblCode);
            this.gbTitle.Controls.Add(this.lblStatus);
            this.gbTitle.Controls.Add(this.label1);
            this.gbTitle.Controls.Add(this.lblTitle);
            this.gbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTitle.Location = new System.Drawing.Point(0, 0);
            this.gbTitle.Name = "gbTitle";
            this.gbTitle.Size = new System.Drawing.Size(1090, 45);
            this.gbTitle.TabIndex = 0;
            this.gbTitle.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCode.ForeColor = System.Drawing.Color.Red;
            this.lblCode.Location = new System.Drawing.Point(50, 20);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(15, 14);
            this.lblCode.TabIndex = 23;
            this.lblCode.Text = "0";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(826, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 12);
            this.lblStatus.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单号：";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(449, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(158, 29);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "盘点单";
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.flpTop);
            this.gbTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTop.Location = new System.Drawing.Point(0, 45);
            this.gbTop.Name = "gbTop";
            this.gbTop.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbTop.Size = new System.Drawing.Size(1090, 45);
            this.gbTop.TabIndex = 1;
            this.gbTop.TabStop = false;
            // 
            // flpTop
            // 
            this.flpTop.Controls.Add(this.lblDate);
            this.flpTop.Controls.Add(this.dtp1);
            this.flpTop.Controls.Add(this.lblDanhao);
            this.flpTop.Controls.Add(this.txtCode);
            this.flpTop.Controls.Add(this.lblChanKu);
            this.flpTop.Controls.Add(this.cmbChanKu);
            this.flpTop.Controls.Add(this.btnAddGood);
            this.flpTop.Controls.Add(this.btngouzi);
            this.flpTop.Controls.Add(this.btnModify);
            this.flpTop.Controls.Add(this.btnDel);
            this.flpTop.Controls.Add(this.btnFit);
            this.flpTop.Controls.Add(this.btnPiLiangKunc);
            this.flpTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTop.Location = new System.Drawing.Point(3, 14);
            this.flpTop.Name = "flpTop";
            this.flpTop.Size = new System.Drawing.Size(1084, 28);
            this.flpTop.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(3, 6);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(47, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "日期：";
            // 
            // lblDanhao
            // 
            this.lblDanhao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Location = new System.Drawing.Point(177, 6);
            this.lblDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Size = new System.Drawing.Size(41, 12);
            this.lblDanhao.TabIndex = 25;
            this.lblDanhao.Text = "单据号";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(224, 0);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtCode.MaxLength = 32;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(140, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCarNum_TextChanged);
            // 
            // lblChanKu
            // 
            this.lblChanKu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChanKu.AutoSize = true;
            this.lblChanKu.Location = new System.Drawing.Point(370, 6);
            this.lblChanKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblChanKu.Name = "lblChanKu";
            this.lblChanKu.Size = new System.Drawing.Size(41, 12);
            this.lblChanKu.TabIndex = 20;
            this.lblChanKu.Text = "仓库：";
            // 
            // cmbChanKu
            // 
            this.cmbChanKu.BackColor = System.Drawing.Color.White;
            this.cmbChanKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChanKu.FormattingEnabled = true;
            this.cmbChanKu.Location = new System.Drawing.Point(417, 0);
            this.cmbChanKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbChanKu.Name = "cmbChanKu";
            this.cmbChanKu.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbChanKu.Size = new System.Drawing.Size(149, 20);
            this.cmbChanKu.TabIndex = 2;
            // 
            // btnAddGood
            // 
            this.btnAddGood.FlatAppearance.BorderSize = 0;
            this.btnAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGood.Image = global::JXC.Properties.Resources.AddGood;
            this.btnAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGood.Location = new System.Drawing.Point(572, 0);
            this.btnAddGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAddGood.Name = "btnAddGood";
            this.btnAddGood.Size = new System.Drawing.Size(85, 23);
            this.btnAddGood.TabIndex = 3;
            this.btnAddGood.Text = "添加货品";
            this.btnAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGood.UseVisualStyleBackColor = true;
            this.btnAddGood.Click += new System.EventHandler(this.btnAddGood_Click);
            // 
            // btngouzi
            // 
            this.btngouzi.FlatAppearance.BorderSize = 0;
            this.btngouzi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngouzi.Image = global::JXC.Properties.Resources.AttachAdd;
            this.btngouzi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btngouzi.Location = new System.Drawing.Point(663, 0);
            this.btngouzi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btngouzi.Name = "btngouzi";
            this.btngouzi.Size = new System.Drawing.Size(75, 23);
            this.btngouzi.TabIndex = 27;
            this.btngouzi.Text = "勾选";
            this.btngouzi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btngouzi.UseVisualStyleBackColor = true;
            this.btngouzi.Click += new System.EventHandler(this.btngouzi_Click);
            // 
            // btnModify
            // 
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Image = global::JXC.Properties.Resources.Modify;
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify.Location = new System.Drawing.Point(744, 0);
            this.btnModify.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(70, 23);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "修改";
            this.btnModify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDel
            // 
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Image = global::JXC.Properties.Resources.Delete;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDel.Location = new System.Drawing.Point(820, 0);
            this.btnDel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(70, 23);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "删除";
            this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnFit
            // 
            this.btnFit.FlatAppearance.BorderSize = 0;
            this.btnFit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFit.Image = global::JXC.Properties.Resources.ColumnFit;
            this.btnFit.Location = new System.Drawing.Point(896, 0);
            this.btnFit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnFit.Name = "btnFit";
            this.btnFit.Size = new System.Drawing.Size(28, 23);
            this.btnFit.TabIndex = 6;
            this.btnFit.Tag = "0";
            this.btnFit.UseVisualStyleBackColor = true;
            this.btnFit.Click += new System.EventHandler(this.btnFit_Click);
            // 
            // btnPiLiangKunc
            // 
            this.btnPiLiangKunc.FlatAppearance.BorderSize = 0;
            this.btnPiLiangKunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPiLiangKunc.Image = global::JXC.Properties.Resources.KunCun;
            this.btnPiLiangKunc.Location = new System.Drawing.Point(930, 0);
            this.btnPiLiangKunc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnPiLiangKunc.Name = "btnPiLiangKunc";
            this.btnPiLiangKunc.Size = new System.Drawing.Size(28, 23);
            this.btnPiLiangKunc.TabIndex = 7;
            this.btnPiLiangKunc.Tag = "0";
            this.btnPiLiangKunc.UseVisualStyleBackColor = true;
            this.btnPiLiangKunc.Click += new System.EventHandler(this.btnPiLiangKunc_Click);
            // 
            // gbList
            // 
            this.gbList.Controls.Add(this.RightView);
            this.gbList.Controls.Add(this.dgv);
            this.gbList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbList.Location = new System.Drawing.Point(0, 90);
            this.gbList.Name = "gbList";
            this.gbList.Size = new System.Drawing.Size(1090, 340);
            this.gbList.TabIndex = 0;
            this.gbList.TabStop = false;
            this.gbList.Text = "明细";
            // 
            // RightView
            // 
            this.RightView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RightView.Controls.Add(this.lblMemo);
            this.RightView.Controls.Add(this.picClose);
            this.RightView.Controls.Add(this.txtMemo);
            this.RightView.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.RightView.Location = new System.Drawing.Point(53, 58);
            this.RightView.Name = "RightView";
            this.RightView.Size = new System.Drawing.Size(373, 175);
            this.RightView.TabIndex = 19;
            this.RightView.Visible = false;
            this.RightView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlRight_MouseDown);
            this.RightView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlRight_MouseMove);
            this.RightView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlRight_MouseUp);
            // 
            // lblMemo
            // 
            this.lblMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(4, 3);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(77, 12);
            this.lblMemo.TabIndex = 21;
            this.lblMemo.Text = "备注：";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picClose.Image = global::JXC.Properties.Resources.ClosePanel;
            this.picClose.Location = new System.Drawing.Point(362, 0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(10, 10);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 20;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.lblClosepnlRight_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new System.Drawing.Point(3, 18);
            this.txtMemo.MaxLength = 220;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(365, 152);
            this.txtMemo.TabIndex = 9;
            this.txtMemo.TextChanged += new System.EventHandler(this.txtMemo_TextChanged);
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(3, 17);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(1084, 320);
            this.dgv.TabIndex = 9;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_BindingComplete);
            this.dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
            this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick_1);
            // 
            // gbBottom
            // 
            this.gbBottom.Controls.Add(this.flpBottom);
            this.gbBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbBottom.Location = new System.Drawing.Point(0, 430);
            this.gbBottom.Name = "gbBottom";
            this.gbBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbBottom.Size = new System.Drawing.Size(1090, 45);
            this.gbBottom.TabIndex = 0;
            this.gbBottom.TabStop = false;
            // 
            // flpBottom
            // 
            this.flpBottom.Controls.Add(this.lblOther);
            this.flpBottom.Controls.Add(this.btnDetail);
            this.flpBottom.Controls.Add(this.lblJingBanR);
            this.flpBottom.Controls.Add(this.cmbJingBanR);
            this.flpBottom.Controls.Add(this.btnSave);
            this.flpBottom.Controls.Add(this.btnUploadFile);
            this.flpBottom.Controls.Add(this.btnClose);
            this.flpBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBottom.Location = new System.Drawing.Point(3, 14);
            this.flpBottom.Name = "flpBottom";
            this.flpBottom.Size = new System.Drawing.Size(1084, 28);
            this.flpBottom.TabIndex = 0;
            // 
            // lblOther
            // 
            this.lblOther.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(3, 5);
            this.lblOther.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(41, 12);
            this.lblOther.TabIndex = 0;
            this.lblOther.Text = "备注：";
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDetail
            // 
            this.btnDetail.FlatAppearance.BorderSize = 0;
            this.btnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetail.Location = new System.Drawing.Point(50, 0);
            this.btnDetail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(88, 23);
            this.btnDetail.TabIndex = 7;
            this.btnDetail.Text = "详细备注";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // lblJingBanR
            // 
            this.lblJingBanR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJingBanR.AutoSize = true;
            this.lblJingBanR.Location = new System.Drawing.Point(144, 5);
            this.lblJingBanR.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblJingBanR.Name = "lblJingBanR";
            this.lblJingBanR.Size = new System.Drawing.Size(53, 12);
            this.lblJingBanR.TabIndex = 16;
            this.lblJingBanR.Text = "仓管员：";
            // 
            // cmbJingBanR
            // 
            this.cmbJingBanR.BackColor = System.Drawing.Color.White;
            this.cmbJingBanR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJingBanR.FormattingEnabled = true;
            this.cmbJingBanR.Location = new System.Drawing.Point(203, 0);
            this.cmbJingBanR.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbJingBanR.Name = "cmbJingBanR";
            this.cmbJingBanR.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbJingBanR.Size = new System.Drawing.Size(98, 20);
            this.cmbJingBanR.TabIndex = 8;
            this.cmbJingBanR.SelectedIndexChanged += new System.EventHandler(this.cmbJingBanR_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(307, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.FlatAppearance.BorderSize = 0;
            this.btnUploadFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadFile.Image = global::JXC.Properties.Resources.Attach;
            this.btnUploadFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUploadFile.Location = new System.Drawing.Point(398, 0);
            this.btnUploadFile.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(63, 23);
            this.btnUploadFile.TabIndex = 33;
            this.btnUploadFile.Text = "附件";
            this.btnUploadFile.UseVisualStyleBackColor = true;
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::JXC.Properties.Resources.Exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(467, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(54, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtp1
            // 
            this.dtp1.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp1.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp1.BorderColor = System.Drawing.Color.Gray;
            this.dtp1.FColor = System.Drawing.Color.White;
            this.dtp1.Location = new System.Drawing.Point(56, 0);
            this.dtp1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtp1.Name = "dtp1";
            this.dtp1.Padding = new System.Windows.Forms.Padding(1);
            this.dtp1.Size = new System.Drawing.Size(115, 24);
            this.dtp1.TabIndex = 40;
            this.dtp1.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodsPanDianUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1090, 475);
            this.Controls.Add(this.gbList);
            this.Controls.Add(this.gbBottom);
            this.Controls.Add(this.gbTop);
            this.Controls.Add(this.gbTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsPanDianUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点单修改";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPayOfBackTicket_FormClosing);
            this.Load += new System.EventHandler(this.frmThcaogao_Load);
            this.gbTitle.ResumeLayout(false);
            this.gbTitle.PerformLayout();
            this.gbTop.ResumeLayout(false);
            this.flpTop.ResumeLayout(false);
            this.flpTop.PerformLayout();
            this.gbList.ResumeLayout(false);
            this.RightView.ResumeLayout(false);
            this.RightView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.gbBottom.ResumeLayout(false);
            this.flpBottom.ResumeLayout(false);
            this.flpBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbList;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.GroupBox gbBottom;
        private System.Windows.Forms.FlowLayoutPanel flpBottom;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox gbTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox gbTop;
        private System.Windows.Forms.FlowLayoutPanel flpTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblChanKu;
        private System.Windows.Forms.Button btnAddGood;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCode;
        private ZenraTor.ComboBoxEx cmbChanKu;
        private System.Windows.Forms.Label lblJingBanR;
        private ZenraTor.ComboBoxEx cmbJingBanR;
        private System.Windows.Forms.Label lblDanhao;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnFit;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Panel RightView;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.PictureBox picClose;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Button btnUploadFile;
        private System.Windows.Forms.Button btnPiLiangKunc;
        private System.Windows.Forms.Button btngouzi;
        private ZenraTor.DateTimePickerColor dtp1;
    }
}
