#pragma warning disable 8632
using JXC.Controls;
namespace JXC.Forms
{
    partial class frmGoodsSunYiUpdate
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox haderGroupBox;
        private System.Windows.Forms.DataGridView codeDataGridView;
        private System.Windows.Forms.GroupBox operGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.GroupBox n1GroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox buildGroupBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private ZenraTor.ComboBoxEx cangkuComboBox;
        private System.Windows.Forms.Label label8;
        private ZenraTor.ComboBoxEx jingbanComboBox;
        private System.Windows.Forms.Label label9;
        private DLenTextBox dhTextBox;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Button copyAddButton;
        private System.Windows.Forms.Panel ctrlPanel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox closeImg;
        private DLenTextBox memoTextBox;
        private System.Windows.Forms.Button attachFileButton;
        private System.Windows.Forms.Button kunCunButton;
        private System.Windows.Forms.Button exitButton;
        private ZenraTor.DateTimePickerColor dDateTimePicker;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsSunYiUpdate));
            this.haderGroupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.operGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.dDateTimePicker = new ZenraTor.DateTimePickerColor();
            this.label2 = new System.Windows.Forms.Label();
            this.dhTextBox = new DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cangkuComboBox = new ZenraTor.ComboBoxEx();
            this.closeButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.copyAddButton = new System.Windows.Forms.Button();
            this.attachFileButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.codeDataGridView = new System.Windows.Forms.DataGridView();
            this.n1GroupBox = new System.Windows.Forms.GroupBox();
            this.ctrlPanel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.closeImg = new System.Windows.Forms.PictureBox();
            this.memoTextBox = new DLenTextBox();
            this.buildGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.jingbanComboBox = new ZenraTor.ComboBoxEx();
            this.button1 = new System.Windows.Forms.Button();
            this.kunCunButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.haderGroupBox.SuspendLayout();
            this.operGroupBox.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.n1GroupBox.SuspendLayout();
            this.ctrlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeDataGridView)).BeginInit();
            this.buildGroupBox.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // haderGroupBox
            // 
            this.haderGroupBox.Controls.Add(this.label7);
            this.haderGroupBox.Controls.Add(this.label6);
            this.haderGroupBox.Controls.Add(this.label5);
            this.haderGroupBox.Controls.Add(this.label4);
            this.haderGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.haderGroupBox.Location = new System.Drawing.Point(0, 0);
            this.haderGroupBox.Name = "haderGroupBox";
            this.haderGroupBox.Size = new System.Drawing.Size(936, 45);
            this.haderGroupBox.TabIndex = 0;
            this.haderGroupBox.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(50, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(672, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "存货编号";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(372, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(216, 29);
            this.label4.TabIndex = 0;
            this.label4.Text = "4位寄存数据更改";
            // 
            // operGroupBox
            // 
            this.operGroupBox.Controls.Add(this.flowLayoutPanel1);
            this.operGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.operGroupBox.Location = new System.Drawing.Point(0, 45);
            this.operGroupBox.Name = "operGroupBox";
            this.operGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.operGroupBox.Size = new System.Drawing.Size(936, 45);
            this.operGroupBox.TabIndex = 1;
            this.operGroupBox.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.dDateTimePicker);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dhTextBox);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.cangkuComboBox);
            this.flowLayoutPanel1.Controls.Add(this.closeButton);
            this.flowLayoutPanel1.Controls.Add(this.okButton);
            this.flowLayoutPanel1.Controls.Add(this.copyAddButton);
            this.flowLayoutPanel1.Controls.Add(this.attachFileButton);
            this.flowLayoutPanel1.Controls.Add(this.updateButton);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(930, 28);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "日期：　";
            // 
            // dDateTimePicker
            // 
            this.dDateTimePicker.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dDateTimePicker.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dDateTimePicker.BorderColor = System.Drawing.Color.Gray;
            this.dDateTimePicker.FColor = System.Drawing.Color.White;
            this.dDateTimePicker.Location = new System.Drawing.Point(56, 0);
            this.dDateTimePicker.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dDateTimePicker.Name = "dDateTimePicker";
            this.dDateTimePicker.Padding = new System.Windows.Forms.Padding(1);
            this.dDateTimePicker.Size = new System.Drawing.Size(115, 24);
            this.dDateTimePicker.TabIndex = 40;
            this.dDateTimePicker.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "档号：";
            // 
            // dhTextBox
            // 
            this.dhTextBox.Location = new System.Drawing.Point(224, 0);
            this.dhTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dhTextBox.MaxLength = 32;
            this.dhTextBox.Name = "dhTextBox";
            this.dhTextBox.Size = new System.Drawing.Size(140, 21);
            this.dhTextBox.TabIndex = 1;
            this.dhTextBox.TextChanged += new System.EventHandler(this.dhTextBox_TextChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(370, 6);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "仓库：　";
            // 
            // cangkuComboBox
            // 
            this.cangkuComboBox.BackColor = System.Drawing.Color.White;
            this.cangkuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cangkuComboBox.FormattingEnabled = true;
            this.cangkuComboBox.Location = new System.Drawing.Point(417, 0);
            this.cangkuComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cangkuComboBox.Name = "cangkuComboBox";
            this.cangkuComboBox.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cangkuComboBox.Size = new System.Drawing.Size(161, 20);
            this.cangkuComboBox.TabIndex = 2;
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.SystemColors.Control;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Image = global::JXC.Properties.Resources.cancel2;
            this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton.Location = new System.Drawing.Point(584, 0);
            this.closeButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(85, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "退出(&E)";
            this.closeButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.newAddButton_Click);
            // 
            // okButton
            // 
            this.okButton.BackColor = System.Drawing.SystemColors.Control;
            this.okButton.FlatAppearance.BorderSize = 0;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Image = global::JXC.Properties.Resources.ok;
            this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.okButton.Location = new System.Drawing.Point(675, 0);
            this.okButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(70, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "确认(&O)";
            this.okButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // copyAddButton
            // 
            this.copyAddButton.BackColor = System.Drawing.SystemColors.Control;
            this.copyAddButton.FlatAppearance.BorderSize = 0;
            this.copyAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.copyAddButton.Image = global::JXC.Properties.Resources.addsame;
            this.copyAddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.copyAddButton.Location = new System.Drawing.Point(751, 0);
            this.copyAddButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.copyAddButton.Name = "copyAddButton";
            this.copyAddButton.Size = new System.Drawing.Size(70, 23);
            this.copyAddButton.TabIndex = 5;
            this.copyAddButton.Text = "复增(&C)";
            this.copyAddButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.copyAddButton.UseVisualStyleBackColor = false;
            this.copyAddButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // attachFileButton
            // 
            this.attachFileButton.BackColor = System.Drawing.SystemColors.Control;
            this.attachFileButton.FlatAppearance.BorderSize = 0;
            this.attachFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachFileButton.Image = global::JXC.Properties.Resources.addfile16;
            this.attachFileButton.Location = new System.Drawing.Point(827, 0);
            this.attachFileButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.attachFileButton.Name = "attachFileButton";
            this.attachFileButton.Size = new System.Drawing.Size(28, 23);
            this.attachFileButton.TabIndex = 6;
            this.attachFileButton.Tag = "大图标";
            this.attachFileButton.UseVisualStyleBackColor = false;
            this.attachFileButton.Click += new System.EventHandler(this.attachFileButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.BackColor = System.Drawing.SystemColors.Control;
            this.updateButton.FlatAppearance.BorderSize = 0;
            this.updateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updateButton.Image = global::JXC.Properties.Resources.detalis;
            this.updateButton.Location = new System.Drawing.Point(861, 0);
            this.updateButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(28, 23);
            this.updateButton.TabIndex = 7;
            this.updateButton.Tag = "大图标";
            this.updateButton.UseVisualStyleBackColor = false;
            this.updateButton.Click += new System.EventHandler(this.kunCunButton_Click);
            // 
            // codeDataGridView
            // 
            this.codeDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.codeDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.codeDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeDataGridView.Location = new System.Drawing.Point(3, 17);
            this.codeDataGridView.Name = "codeDataGridView";
            this.codeDataGridView.RowTemplate.Height = 23;
            this.codeDataGridView.Size = new System.Drawing.Size(930, 320);
            this.codeDataGridView.TabIndex = 9;
            this.codeDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.codeDataGridView_DataBindingComplete);
            this.codeDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.codeDataGridView_RowStateChanged);
            this.codeDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.codeDataGridView_MouseDoubleClick);
            // 
            // n1GroupBox
            // 
            this.n1GroupBox.Controls.Add(this.ctrlPanel);
            this.n1GroupBox.Controls.Add(this.codeDataGridView);
            this.n1GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n1GroupBox.Location = new System.Drawing.Point(0, 90);
            this.n1GroupBox.Name = "n1GroupBox";
            this.n1GroupBox.Size = new System.Drawing.Size(936, 340);
            this.n1GroupBox.TabIndex = 0;
            this.n1GroupBox.TabStop = false;
            this.n1GroupBox.Text = "已选择存货";
            // 
            // ctrlPanel
            // 
            this.ctrlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlPanel.Controls.Add(this.label14);
            this.ctrlPanel.Controls.Add(this.closeImg);
            this.ctrlPanel.Controls.Add(this.memoTextBox);
            this.ctrlPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.ctrlPanel.Location = new System.Drawing.Point(53, 61);
            this.ctrlPanel.Name = "ctrlPanel";
            this.ctrlPanel.Size = new System.Drawing.Size(373, 175);
            this.ctrlPanel.TabIndex = 20;
            this.ctrlPanel.Visible = false;
            this.ctrlPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctrlPanel_MouseDown);
            this.ctrlPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctrlPanel_MouseMove);
            this.ctrlPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctrlPanel_MouseUp);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "摘要:　　　　 ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // closeImg
            // 
            this.closeImg.BackColor = System.Drawing.Color.Transparent;
            this.closeImg.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.closeImg.Image = global::JXC.Properties.Resources.close11;
            this.closeImg.Location = new System.Drawing.Point(362, 0);
            this.closeImg.Name = "closeImg";
            this.closeImg.Size = new System.Drawing.Size(10, 10);
            this.closeImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeImg.TabIndex = 20;
            this.closeImg.TabStop = false;
            this.closeImg.Click += new System.EventHandler(this.closeImg_Click);
            // 
            // memoTextBox
            // 
            this.memoTextBox.AcceptsReturn = true;
            this.memoTextBox.AcceptsTab = true;
            this.memoTextBox.Location = new System.Drawing.Point(3, 18);
            this.memoTextBox.MaxLength = 220;
            this.memoTextBox.Multiline = true;
            this.memoTextBox.Name = "memoTextBox";
            this.memoTextBox.Size = new System.Drawing.Size(365, 152);
            this.memoTextBox.TabIndex = 9;
            this.memoTextBox.TextChanged += new System.EventHandler(this.memoTextBox_TextChanged);
            // 
            // buildGroupBox
            // 
            this.buildGroupBox.Controls.Add(this.flowLayoutPanel3);
            this.buildGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buildGroupBox.Location = new System.Drawing.Point(0, 430);
            this.buildGroupBox.Name = "buildGroupBox";
            this.buildGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buildGroupBox.Size = new System.Drawing.Size(936, 45);
            this.buildGroupBox.TabIndex = 0;
            this.buildGroupBox.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.deleteButton);
            this.flowLayoutPanel3.Controls.Add(this.label9);
            this.flowLayoutPanel3.Controls.Add(this.jingbanComboBox);
            this.flowLayoutPanel3.Controls.Add(this.button1);
            this.flowLayoutPanel3.Controls.Add(this.kunCunButton);
            this.flowLayoutPanel3.Controls.Add(this.exitButton);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(930, 28);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "　　　";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = System.Drawing.SystemColors.Control;
            this.deleteButton.FlatAppearance.BorderSize = 0;
            this.deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteButton.Location = new System.Drawing.Point(50, 0);
            this.deleteButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(88, 23);
            this.deleteButton.TabIndex = 7;
            this.deleteButton.Text = "伸缩右键按钮";
            this.deleteButton.UseVisualStyleBackColor = false;
            this.deleteButton.Click += new System.EventHandler(this.ctrlPanelVisivleButton_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(144, 5);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "经办人：　";
            // 
            // jingbanComboBox
            // 
            this.jingbanComboBox.BackColor = System.Drawing.Color.White;
            this.jingbanComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jingbanComboBox.FormattingEnabled = true;
            this.jingbanComboBox.Location = new System.Drawing.Point(203, 0);
            this.jingbanComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.jingbanComboBox.Name = "jingbanComboBox";
            this.jingbanComboBox.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.jingbanComboBox.Size = new System.Drawing.Size(98, 20);
            this.jingbanComboBox.TabIndex = 8;
            this.jingbanComboBox.SelectedIndexChanged += new System.EventHandler(this.jingbanComboBox_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::JXC.Properties.Resources.tuijian371;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(307, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "添加更多";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kunCunButton
            // 
            this.kunCunButton.BackColor = System.Drawing.SystemColors.Control;
            this.kunCunButton.FlatAppearance.BorderSize = 0;
            this.kunCunButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kunCunButton.Image = global::JXC.Properties.Resources.SAP1;
            this.kunCunButton.Location = new System.Drawing.Point(398, 0);
            this.kunCunButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.kunCunButton.Name = "kunCunButton";
            this.kunCunButton.Size = new System.Drawing.Size(63, 23);
            this.kunCunButton.TabIndex = 33;
            this.kunCunButton.Text = "库存";
            this.kunCunButton.UseVisualStyleBackColor = false;
            this.kunCunButton.Click += new System.EventHandler(this.attachFileButton_Click_1);
            // 
            // exitButton
            // 
            this.exitButton.BackColor = System.Drawing.SystemColors.Control;
            this.exitButton.FlatAppearance.BorderSize = 0;
            this.exitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exitButton.Image = global::JXC.Properties.Resources.cancel2;
            this.exitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exitButton.Location = new System.Drawing.Point(467, 0);
            this.exitButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(54, 23);
            this.exitButton.TabIndex = 10;
            this.exitButton.Text = "关闭";
            this.exitButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.exitButton.UseVisualStyleBackColor = false;
            this.exitButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // frmGoodsSunYiUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(936, 475);
            this.Controls.Add(this.n1GroupBox);
            this.Controls.Add(this.buildGroupBox);
            this.Controls.Add(this.operGroupBox);
            this.Controls.Add(this.haderGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsSunYiUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更改损溢单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsSunYiUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsSunYiUpdate_Load);
            this.haderGroupBox.ResumeLayout(false);
            this.haderGroupBox.PerformLayout();
            this.operGroupBox.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.n1GroupBox.ResumeLayout(false);
            this.ctrlPanel.ResumeLayout(false);
            this.ctrlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeDataGridView)).EndInit();
            this.buildGroupBox.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
