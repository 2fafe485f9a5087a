namespace JXC.Forms
{
    partial class frmGoodsPanDian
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsPanDian));
            this.grpTitle = new System.Windows.Forms.GroupBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblCodeTitle = new System.Windows.Forms.Label();
            this.lblFormTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpToolbar = new System.Windows.Forms.GroupBox();
            this.flpToolbar = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDanHao = new System.Windows.Forms.Label();
            this.txtDanHao = new JXC.Controls.DLenTextBox();
            this.lblBaseNo = new System.Windows.Forms.Label();
            this.cmbBaseNo = new ZenraTor.ComboBoxEx();
            this.btnAddGoods = new System.Windows.Forms.Button();
            this.btnAttachAdd = new System.Windows.Forms.Button();
            this.btnUpdateGoodsNum = new System.Windows.Forms.Button();
            this.btnDelGoods = new System.Windows.Forms.Button();
            this.btnColumnStyle = new System.Windows.Forms.Button();
            this.btnViewResult = new System.Windows.Forms.Button();
            this.grpData = new System.Windows.Forms.GroupBox();
            this.pn3Pannel = new System.Windows.Forms.Panel();
            this.lblMemoTitle = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.tbMemo = new JXC.Controls.DLenTextBox();
            this.dGVData = new System.Windows.Forms.DataGridView();
            this.grpBottom = new System.Windows.Forms.GroupBox();
            this.flpBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMemo = new System.Windows.Forms.Label();
            this.btnOption = new System.Windows.Forms.Button();
            this.lblJingBanRen = new System.Windows.Forms.Label();
            this.cmbJingBanRen = new ZenraTor.ComboBoxEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAttachView = new System.Windows.Forms.Button();
            this.DateTP = new ZenraTor.DateTimePickerColor();
            this.grpTitle.SuspendLayout();
            this.grpToolbar.SuspendLayout();
            this.flpToolbar.SuspendLayout();
            this.grpData.SuspendLayout();
            this.pn3Pannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVData)).BeginInit();
            this.grpBottom.SuspendLayout();
            this.flpBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTitle
            // 
            this.grpTitle.Controls.Add(this.lblCode);
            this.grpTitle.Controls.Add(this.lblStatus);
            this.grpTitle.Controls.Add(this.lblCodeTitle);
            this.grpTitle.Controls.Add(this.lblFormTitle);
            this.grpTitle.Controls.Add(this.btnClose);
            this.grpTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTitle.Location = new System.Drawing.Point(0, 0);
            this.grpTitle.Name = "grpTitle";
            this.grpTitle.Size = new System.Drawing.Size(1002, 45);
            this.grpTitle.TabIndex = 0;
            this.grpTitle.TabStop = false;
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
            this.lblCode.Text = "-";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(738, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 12);
            this.lblStatus.TabIndex = 22;
            // 
            // lblCodeTitle
            // 
            this.lblCodeTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCodeTitle.AutoSize = true;
            this.lblCodeTitle.Location = new System.Drawing.Point(5, 21);
            this.lblCodeTitle.Name = "lblCodeTitle";
            this.lblCodeTitle.Size = new System.Drawing.Size(47, 12);
            this.lblCodeTitle.TabIndex = 0;
            this.lblCodeTitle.Text = "Code:";
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFormTitle.AutoSize = true;
            this.lblFormTitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFormTitle.Location = new System.Drawing.Point(405, 11);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(158, 29);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "一般盘点";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(486, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(54, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpToolbar
            // 
            this.grpToolbar.Controls.Add(this.flpToolbar);
            this.grpToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpToolbar.Location = new System.Drawing.Point(0, 45);
            this.grpToolbar.Name = "grpToolbar";
            this.grpToolbar.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpToolbar.Size = new System.Drawing.Size(1002, 45);
            this.grpToolbar.TabIndex = 1;
            this.grpToolbar.TabStop = false;
            // 
            // flpToolbar
            // 
            this.flpToolbar.Controls.Add(this.lblDate);
            this.flpToolbar.Controls.Add(this.DateTP);
            this.flpToolbar.Controls.Add(this.lblDanHao);
            this.flpToolbar.Controls.Add(this.txtDanHao);
            this.flpToolbar.Controls.Add(this.lblBaseNo);
            this.flpToolbar.Controls.Add(this.cmbBaseNo);
            this.flpToolbar.Controls.Add(this.btnAddGoods);
            this.flpToolbar.Controls.Add(this.btnAttachAdd);
            this.flpToolbar.Controls.Add(this.btnUpdateGoodsNum);
            this.flpToolbar.Controls.Add(this.btnDelGoods);
            this.flpToolbar.Controls.Add(this.btnColumnStyle);
            this.flpToolbar.Controls.Add(this.btnViewResult);
            this.flpToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpToolbar.Location = new System.Drawing.Point(3, 14);
            this.flpToolbar.Name = "flpToolbar";
            this.flpToolbar.Size = new System.Drawing.Size(996, 28);
            this.flpToolbar.TabIndex = 1;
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
            this.lblDate.Text = "Date:";
            // 
            // lblDanHao
            // 
            this.lblDanHao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDanHao.AutoSize = true;
            this.lblDanHao.Location = new System.Drawing.Point(177, 6);
            this.lblDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDanHao.Name = "lblDanHao";
            this.lblDanHao.Size = new System.Drawing.Size(41, 12);
            this.lblDanHao.TabIndex = 25;
            this.lblDanHao.Text = "No.:";
            // 
            // txtDanHao
            // 
            this.txtDanHao.Location = new System.Drawing.Point(224, 0);
            this.txtDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtDanHao.MaxLength = 32;
            this.txtDanHao.Name = "txtDanHao";
            this.txtDanHao.Size = new System.Drawing.Size(140, 21);
            this.txtDanHao.TabIndex = 1;
            this.txtDanHao.TextChanged += new System.EventHandler(this.txtDanHao_TextChanged);
            // 
            // lblBaseNo
            // 
            this.lblBaseNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBaseNo.AutoSize = true;
            this.lblBaseNo.Location = new System.Drawing.Point(370, 6);
            this.lblBaseNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblBaseNo.Name = "lblBaseNo";
            this.lblBaseNo.Size = new System.Drawing.Size(41, 12);
            this.lblBaseNo.TabIndex = 20;
            this.lblBaseNo.Text = "Store:";
            // 
            // cmbBaseNo
            // 
            this.cmbBaseNo.BackColor = System.Drawing.Color.White;
            this.cmbBaseNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaseNo.FormattingEnabled = true;
            this.cmbBaseNo.Location = new System.Drawing.Point(417, 0);
            this.cmbBaseNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbBaseNo.Name = "cmbBaseNo";
            this.cmbBaseNo.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbBaseNo.Size = new System.Drawing.Size(149, 20);
            this.cmbBaseNo.TabIndex = 2;
            // 
            // btnAddGoods
            // 
            this.btnAddGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddGoods.FlatAppearance.BorderSize = 0;
            this.btnAddGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGoods.Image = JXC.Properties.Resources.GoodsAdd;
            this.btnAddGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddGoods.Location = new System.Drawing.Point(572, 0);
            this.btnAddGoods.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAddGoods.Name = "btnAddGoods";
            this.btnAddGoods.Size = new System.Drawing.Size(85, 23);
            this.btnAddGoods.TabIndex = 3;
            this.btnAddGoods.Text = "Add goods";
            this.btnAddGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddGoods.UseVisualStyleBackColor = false;
            this.btnAddGoods.Click += new System.EventHandler(this.btnAddGoods_Click);
            // 
            // btnAttachAdd
            // 
            this.btnAttachAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttachAdd.FlatAppearance.BorderSize = 0;
            this.btnAttachAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttachAdd.Image = JXC.Properties.Resources.AttachAdd;
            this.btnAttachAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttachAdd.Location = new System.Drawing.Point(663, 0);
            this.btnAttachAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAttachAdd.Name = "btnAttachAdd";
            this.btnAttachAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAttachAdd.TabIndex = 26;
            this.btnAttachAdd.Text = "Attach";
            this.btnAttachAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAttachAdd.UseVisualStyleBackColor = false;
            this.btnAttachAdd.Click += new System.EventHandler(this.btnAttachAdd_Click);
            // 
            // btnUpdateGoodsNum
            // 
            this.btnUpdateGoodsNum.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdateGoodsNum.FlatAppearance.BorderSize = 0;
            this.btnUpdateGoodsNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateGoodsNum.Image = JXC.Properties.Resources.GoodsEdit;
            this.btnUpdateGoodsNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateGoodsNum.Location = new System.Drawing.Point(744, 0);
            this.btnUpdateGoodsNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnUpdateGoodsNum.Name = "btnUpdateGoodsNum";
            this.btnUpdateGoodsNum.Size = new System.Drawing.Size(70, 23);
            this.btnUpdateGoodsNum.TabIndex = 4;
            this.btnUpdateGoodsNum.Text = "Edit";
            this.btnUpdateGoodsNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateGoodsNum.UseVisualStyleBackColor = false;
            this.btnUpdateGoodsNum.Click += new System.EventHandler(this.btnUpdateGoodsNum_Click);
            // 
            // btnDelGoods
            // 
            this.btnDelGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelGoods.FlatAppearance.BorderSize = 0;
            this.btnDelGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelGoods.Image = JXC.Properties.Resources.GoodsDelete;
            this.btnDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelGoods.Location = new System.Drawing.Point(820, 0);
            this.btnDelGoods.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDelGoods.Name = "btnDelGoods";
            this.btnDelGoods.Size = new System.Drawing.Size(70, 23);
            this.btnDelGoods.TabIndex = 5;
            this.btnDelGoods.Text = "Delete";
            this.btnDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelGoods.UseVisualStyleBackColor = false;
            this.btnDelGoods.Click += new System.EventHandler(this.btnDelGoods_Click);
            // 
            // btnColumnStyle
            // 
            this.btnColumnStyle.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumnStyle.FlatAppearance.BorderSize = 0;
            this.btnColumnStyle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumnStyle.Image = JXC.Properties.Resources.ColumnStyle;
            this.btnColumnStyle.Location = new System.Drawing.Point(896, 0);
            this.btnColumnStyle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnColumnStyle.Name = "btnColumnStyle";
            this.btnColumnStyle.Size = new System.Drawing.Size(28, 23);
            this.btnColumnStyle.TabIndex = 6;
            this.btnColumnStyle.Tag = "0";
            this.btnColumnStyle.UseVisualStyleBackColor = false;
            this.btnColumnStyle.Click += new System.EventHandler(this.btnColumnStyle_Click);
            // 
            // btnViewResult
            // 
            this.btnViewResult.BackColor = System.Drawing.SystemColors.Control;
            this.btnViewResult.FlatAppearance.BorderSize = 0;
            this.btnViewResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewResult.Image = JXC.Properties.Resources.ViewResult;
            this.btnViewResult.Location = new System.Drawing.Point(930, 0);
            this.btnViewResult.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnViewResult.Name = "btnViewResult";
            this.btnViewResult.Size = new System.Drawing.Size(28, 23);
            this.btnViewResult.TabIndex = 7;
            this.btnViewResult.Tag = "0";
            this.btnViewResult.UseVisualStyleBackColor = false;
            this.btnViewResult.Click += new System.EventHandler(this.btnViewResult_Click);
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.pn3Pannel);
            this.grpData.Controls.Add(this.dGVData);
            this.grpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpData.Location = new System.Drawing.Point(0, 90);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(1002, 340);
            this.grpData.TabIndex = 0;
            this.grpData.TabStop = false;
            this.grpData.Text = "Goods";
            // 
            // pn3Pannel
            // 
            this.pn3Pannel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn3Pannel.Controls.Add(this.lblMemoTitle);
            this.pn3Pannel.Controls.Add(this.picClose);
            this.pn3Pannel.Controls.Add(this.tbMemo);
            this.pn3Pannel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pn3Pannel.Location = new System.Drawing.Point(53, 66);
            this.pn3Pannel.Name = "pn3Pannel";
            this.pn3Pannel.Size = new System.Drawing.Size(373, 175);
            this.pn3Pannel.TabIndex = 18;
            this.pn3Pannel.Visible = false;
            this.pn3Pannel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pn3Pannel_MouseDown);
            this.pn3Pannel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pn3Pannel_MouseMove);
            this.pn3Pannel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pn3Pannel_MouseUp);
            // 
            // lblMemoTitle
            // 
            this.lblMemoTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemoTitle.AutoSize = true;
            this.lblMemoTitle.Location = new System.Drawing.Point(4, 3);
            this.lblMemoTitle.Name = "lblMemoTitle";
            this.lblMemoTitle.Size = new System.Drawing.Size(77, 12);
            this.lblMemoTitle.TabIndex = 21;
            this.lblMemoTitle.Text = "Memo";
            this.lblMemoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picClose.Image = JXC.Properties.Resources.PanelClose;
            this.picClose.Location = new System.Drawing.Point(362, 0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(10, 10);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 20;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // tbMemo
            // 
            this.tbMemo.AcceptsReturn = true;
            this.tbMemo.AcceptsTab = true;
            this.tbMemo.Location = new System.Drawing.Point(3, 18);
            this.tbMemo.MaxLength = 220;
            this.tbMemo.Multiline = true;
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.Size = new System.Drawing.Size(365, 152);
            this.tbMemo.TabIndex = 9;
            // 
            // dGVData
            // 
            this.dGVData.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGVData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVData.Location = new System.Drawing.Point(3, 17);
            this.dGVData.Name = "dGVData";
            this.dGVData.RowTemplate.Height = 23;
            this.dGVData.Size = new System.Drawing.Size(996, 320);
            this.dGVData.TabIndex = 9;
            this.dGVData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGVData_DataBindingComplete);
            this.dGVData.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dGVData_RowStateChanged);
            this.dGVData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dGVData_MouseDoubleClick);
            // 
            // grpBottom
            // 
            this.grpBottom.Controls.Add(this.flpBottom);
            this.grpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpBottom.Location = new System.Drawing.Point(0, 430);
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpBottom.Size = new System.Drawing.Size(1002, 45);
            this.grpBottom.TabIndex = 0;
            this.grpBottom.TabStop = false;
            // 
            // flpBottom
            // 
            this.flpBottom.Controls.Add(this.lblMemo);
            this.flpBottom.Controls.Add(this.btnOption);
            this.flpBottom.Controls.Add(this.lblJingBanRen);
            this.flpBottom.Controls.Add(this.cmbJingBanRen);
            this.flpBottom.Controls.Add(this.btnSave);
            this.flpBottom.Controls.Add(this.btnAttachView);
            this.flpBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBottom.Location = new System.Drawing.Point(3, 14);
            this.flpBottom.Name = "flpBottom";
            this.flpBottom.Size = new System.Drawing.Size(996, 28);
            this.flpBottom.TabIndex = 0;
            // 
            // lblMemo
            // 
            this.lblMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(3, 5);
            this.lblMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(41, 12);
            this.lblMemo.TabIndex = 0;
            this.lblMemo.Text = "Memo:";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOption
            // 
            this.btnOption.BackColor = System.Drawing.SystemColors.Control;
            this.btnOption.FlatAppearance.BorderSize = 0;
            this.btnOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOption.Location = new System.Drawing.Point(50, 0);
            this.btnOption.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new System.Drawing.Size(88, 23);
            this.btnOption.TabIndex = 7;
            this.btnOption.Text = "Edit memo";
            this.btnOption.UseVisualStyleBackColor = false;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lblJingBanRen
            // 
            this.lblJingBanRen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJingBanRen.AutoSize = true;
            this.lblJingBanRen.Location = new System.Drawing.Point(144, 5);
            this.lblJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblJingBanRen.Name = "lblJingBanRen";
            this.lblJingBanRen.Size = new System.Drawing.Size(53, 12);
            this.lblJingBanRen.TabIndex = 16;
            this.lblJingBanRen.Text = "Handler:";
            // 
            // cmbJingBanRen
            // 
            this.cmbJingBanRen.BackColor = System.Drawing.Color.White;
            this.cmbJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJingBanRen.FormattingEnabled = true;
            this.cmbJingBanRen.Location = new System.Drawing.Point(203, 0);
            this.cmbJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbJingBanRen.Name = "cmbJingBanRen";
            this.cmbJingBanRen.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbJingBanRen.Size = new System.Drawing.Size(98, 20);
            this.cmbJingBanRen.TabIndex = 8;
            this.cmbJingBanRen.SelectedIndexChanged += new System.EventHandler(this.cmbJingBanRen_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = JXC.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(307, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAttachView
            // 
            this.btnAttachView.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttachView.FlatAppearance.BorderSize = 0;
            this.btnAttachView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttachView.Image = JXC.Properties.Resources.AttachView;
            this.btnAttachView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttachView.Location = new System.Drawing.Point(398, 0);
            this.btnAttachView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAttachView.Name = "btnAttachView";
            this.btnAttachView.Size = new System.Drawing.Size(63, 23);
            this.btnAttachView.TabIndex = 33;
            this.btnAttachView.Text = "Files";
            this.btnAttachView.UseVisualStyleBackColor = false;
            this.btnAttachView.Click += new System.EventHandler(this.btnAttachView_Click);
            // 
            // DateTP
            // 
            this.DateTP.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.DateTP.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.DateTP.BorderColor = System.Drawing.Color.Gray;
            this.DateTP.FColor = System.Drawing.Color.White;
            this.DateTP.Location = new System.Drawing.Point(56, 0);
            this.DateTP.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.DateTP.Name = "DateTP";
            this.DateTP.Padding = new System.Windows.Forms.Padding(1);
            this.DateTP.Size = new System.Drawing.Size(115, 24);
            this.DateTP.TabIndex = 40;
            this.DateTP.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmGoodsPanDian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1002, 475);
            this.Controls.Add(this.grpData);
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.grpToolbar);
            this.Controls.Add(this.grpTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsPanDian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一般盘点";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsPanDian_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsPanDian_Load);
            this.grpTitle.ResumeLayout(false);
            this.grpTitle.PerformLayout();
            this.grpToolbar.ResumeLayout(false);
            this.flpToolbar.ResumeLayout(false);
            this.flpToolbar.PerformLayout();
            this.grpData.ResumeLayout(false);
            this.pn3Pannel.ResumeLayout(false);
            this.pn3Pannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVData)).EndInit();
            this.grpBottom.ResumeLayout(false);
            this.flpBottom.ResumeLayout(false);
            this.flpBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpData;
        private System.Windows.Forms.DataGridView dGVData;
        private System.Windows.Forms.GroupBox grpBottom;
        private System.Windows.Forms.FlowLayoutPanel flpBottom;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpTitle;
        private System.Windows.Forms.Label lblFormTitle;
        private System.Windows.Forms.GroupBox grpToolbar;
        private System.Windows.Forms.FlowLayoutPanel flpToolbar;
        private System.Windows.Forms.Label lblCodeTitle;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblBaseNo;
        private System.Windows.Forms.Button btnAddGoods;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCode;
        private ZenraTor.ComboBoxEx cmbBaseNo;
        private System.Windows.Forms.Label lblJingBanRen;
        private ZenraTor.ComboBoxEx cmbJingBanRen;
        private System.Windows.Forms.Label lblDanHao;
        private JXC.Controls.DLenTextBox txtDanHao;
        private System.Windows.Forms.Button btnUpdateGoodsNum;
        private System.Windows.Forms.Button btnDelGoods;
        private System.Windows.Forms.Button btnColumnStyle;
        private System.Windows.Forms.Button btnOption;
        private System.Windows.Forms.Panel pn3Pannel;
        private System.Windows.Forms.Label lblMemoTitle;
        private System.Windows.Forms.PictureBox picClose;
        private JXC.Controls.DLenTextBox tbMemo;
        private System.Windows.Forms.Button btnAttachView;
        private System.Windows.Forms.Button btnViewResult;
        private System.Windows.Forms.Button btnAttachAdd;
        private ZenraTor.DateTimePickerColor DateTP;
    }
}
