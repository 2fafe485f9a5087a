namespace JXC.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using com.PelraVo;
    using ZenraTor;
    using com.PelraVo.Common;
    using JXC.Properties;
    using JXC.Models;
    using JXC.Controls;

    partial class frmOrderB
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
    
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderB));
            this.groupBoxTop = new System.Windows.Forms.GroupBox();
            this.labelDH = new System.Windows.Forms.Label();
            this.textBoxCustomerNo = new JXC.Controls.DLenTextBox();
            this.labelRq = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.labelProjectName = new System.Windows.Forms.Label();
            this.groupBoxFeil = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new ZenraTor.DateTimePickerColor();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxDh = new JXC.Controls.DLenTextBox();
            this.labelDhRq = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new ZenraTor.DateTimePickerColor();
            this.labelRKCK = new System.Windows.Forms.Label();
            this.comboBoxCK = new ZenraTor.ComboBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxCustomerName = new JXC.Controls.DLenTextBox();
            this.buttonKHXZ = new System.Windows.Forms.Button();
            this.buttonSelectGoods = new System.Windows.Forms.Button();
            this.buttonAddGoods = new System.Windows.Forms.Button();
            this.buttonAddRows = new System.Windows.Forms.Button();
            this.buttonDeleteRow = new System.Windows.Forms.Button();
            this.buttonChange = new System.Windows.Forms.Button();
            this.groupBoxAttach = new System.Windows.Forms.GroupBox();
            this.panelToolTip = new System.Windows.Forms.Panel();
            this.labelSM = new System.Windows.Forms.Label();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.textBoxMemo = new JXC.Controls.DLenTextBox();
            this.panelPiCiSelect = new System.Windows.Forms.Panel();
            this.dataGridViewSelect = new System.Windows.Forms.DataGridView();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxSp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxSm = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxGoodType = new ZenraTor.ComboBoxEx();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.checkBoxDispTaxFields = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDownPiCiH = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxClose3 = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBoxBottom = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonNote = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxJBR = new ZenraTor.ComboBoxEx();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxBaseNo = new ZenraTor.ComboBoxEx();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonShowAttach = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxTop.SuspendLayout();
            this.groupBoxFeil.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBoxAttach.SuspendLayout();
            this.panelToolTip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            this.panelPiCiSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelect)).BeginInit();
            this.flowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPiCiH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBoxBottom.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTop
            // 
            this.groupBoxTop.Controls.Add(this.labelDH);
            this.groupBoxTop.Controls.Add(this.textBoxCustomerNo);
            this.groupBoxTop.Controls.Add(this.labelRq);
            this.groupBoxTop.Controls.Add(this.label36);
            this.groupBoxTop.Controls.Add(this.labelProjectName);
            this.groupBoxTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTop.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTop.Name = "groupBoxTop";
            this.groupBoxTop.Size = new System.Drawing.Size(1264, 45);
            this.groupBoxTop.TabIndex = 0;
            this.groupBoxTop.TabStop = false;
            // 
            // labelDH
            // 
            this.labelDH.AutoSize = true;
            this.labelDH.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDH.ForeColor = System.Drawing.Color.Red;
            this.labelDH.Location = new System.Drawing.Point(50, 20);
            this.labelDH.Name = "labelDH";
            this.labelDH.Size = new System.Drawing.Size(15, 14);
            this.labelDH.TabIndex = 23;
            this.labelDH.Text = "单号";
            // 
            // textBoxCustomerNo
            // 
            this.textBoxCustomerNo.Location = new System.Drawing.Point(691, 13);
            this.textBoxCustomerNo.Name = "textBoxCustomerNo";
            this.textBoxCustomerNo.Size = new System.Drawing.Size(139, 21);
            this.textBoxCustomerNo.TabIndex = 20;
            this.textBoxCustomerNo.Visible = false;
            // 
            // labelRq
            // 
            this.labelRq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRq.AutoSize = true;
            this.labelRq.Location = new System.Drawing.Point(5, 21);
            this.labelRq.Name = "labelRq";
            this.labelRq.Size = new System.Drawing.Size(47, 12);
            this.labelRq.TabIndex = 0;
            this.labelRq.Text = "日期：";
            // 
            // label36
            // 
            this.label36.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(573, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(158, 29);
            this.label36.TabIndex = 0;
            this.label36.Text = "报价单(B)";
            // 
            // labelProjectName
            // 
            this.labelProjectName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelProjectName.AutoSize = true;
            this.labelProjectName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelProjectName.ForeColor = System.Drawing.Color.Red;
            this.labelProjectName.Location = new System.Drawing.Point(972, 23);
            this.labelProjectName.Name = "labelProjectName";
            this.labelProjectName.Size = new System.Drawing.Size(0, 12);
            this.labelProjectName.TabIndex = 21;
            // 
            // groupBoxFeil
            // 
            this.groupBoxFeil.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxFeil.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFeil.Location = new System.Drawing.Point(0, 45);
            this.groupBoxFeil.Name = "groupBoxFeil";
            this.groupBoxFeil.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBoxFeil.Size = new System.Drawing.Size(1264, 45);
            this.groupBoxFeil.TabIndex = 1;
            this.groupBoxFeil.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.dateTimePicker1);
            this.flowLayoutPanel1.Controls.Add(this.label33);
            this.flowLayoutPanel1.Controls.Add(this.textBoxDh);
            this.flowLayoutPanel1.Controls.Add(this.labelDhRq);
            this.flowLayoutPanel1.Controls.Add(this.dateTimePicker2);
            this.flowLayoutPanel1.Controls.Add(this.labelRKCK);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxCK);
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.textBoxCustomerName);
            this.flowLayoutPanel1.Controls.Add(this.buttonKHXZ);
            this.flowLayoutPanel1.Controls.Add(this.buttonSelectGoods);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddGoods);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddRows);
            this.flowLayoutPanel1.Controls.Add(this.buttonDeleteRow);
            this.flowLayoutPanel1.Controls.Add(this.buttonChange);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1258, 28);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 5);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "报价日期";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker1.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker1.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePicker1.FColor = System.Drawing.Color.White;
            this.dateTimePicker1.Location = new System.Drawing.Point(56, 0);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePicker1.Size = new System.Drawing.Size(129, 22);
            this.dateTimePicker1.TabIndex = 30;
            this.dateTimePicker1.Value = new System.DateTime(2021, 8, 14, 0, 0, 0, 0);
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(191, 5);
            this.label33.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 23;
            this.label33.Text = "单号：";
            // 
            // textBoxDh
            // 
            this.textBoxDh.Location = new System.Drawing.Point(238, 0);
            this.textBoxDh.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxDh.MaxLength = 32;
            this.textBoxDh.Name = "textBoxDh";
            this.textBoxDh.Size = new System.Drawing.Size(109, 21);
            this.textBoxDh.TabIndex = 1;
            this.textBoxDh.TextChanged += new System.EventHandler(this.textBoxDh_TextChanged);
            // 
            // labelDhRq
            // 
            this.labelDhRq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDhRq.AutoSize = true;
            this.labelDhRq.Location = new System.Drawing.Point(353, 5);
            this.labelDhRq.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelDhRq.Name = "labelDhRq";
            this.labelDhRq.Size = new System.Drawing.Size(65, 12);
            this.labelDhRq.TabIndex = 25;
            this.labelDhRq.Text = "报价截止：";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker2.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTimePicker2.BorderColor = System.Drawing.Color.Gray;
            this.dateTimePicker2.FColor = System.Drawing.Color.White;
            this.dateTimePicker2.Location = new System.Drawing.Point(424, 0);
            this.dateTimePicker2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Padding = new System.Windows.Forms.Padding(1);
            this.dateTimePicker2.Size = new System.Drawing.Size(129, 22);
            this.dateTimePicker2.TabIndex = 31;
            this.dateTimePicker2.Value = new System.DateTime(2021, 8, 14, 0, 0, 0, 0);
            // 
            // labelRKCK
            // 
            this.labelRKCK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRKCK.AutoSize = true;
            this.labelRKCK.Location = new System.Drawing.Point(559, 5);
            this.labelRKCK.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelRKCK.Name = "labelRKCK";
            this.labelRKCK.Size = new System.Drawing.Size(53, 12);
            this.labelRKCK.TabIndex = 27;
            this.labelRKCK.Text = "出货仓库";
            // 
            // comboBoxCK
            // 
            this.comboBoxCK.BackColor = System.Drawing.Color.White;
            this.comboBoxCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCK.FormattingEnabled = true;
            this.comboBoxCK.Location = new System.Drawing.Point(618, 0);
            this.comboBoxCK.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBoxCK.Name = "comboBoxCK";
            this.comboBoxCK.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxCK.Size = new System.Drawing.Size(76, 20);
            this.comboBoxCK.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(700, 5);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "客户：";
            // 
            // textBoxCustomerName
            // 
            this.textBoxCustomerName.BackColor = System.Drawing.Color.White;
            this.textBoxCustomerName.Location = new System.Drawing.Point(753, 0);
            this.textBoxCustomerName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.textBoxCustomerName.Name = "textBoxCustomerName";
            this.textBoxCustomerName.ReadOnly = true;
            this.textBoxCustomerName.Size = new System.Drawing.Size(130, 21);
            this.textBoxCustomerName.TabIndex = 5;
            this.textBoxCustomerName.TabStop = false;
            // 
            // buttonKHXZ
            // 
            this.buttonKHXZ.BackColor = System.Drawing.SystemColors.Control;
            this.buttonKHXZ.FlatAppearance.BorderSize = 0;
            this.buttonKHXZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonKHXZ.Image = global::JXC.Properties.Resources.find;
            this.buttonKHXZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonKHXZ.Location = new System.Drawing.Point(889, 0);
            this.buttonKHXZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonKHXZ.Name = "buttonKHXZ";
            this.buttonKHXZ.Size = new System.Drawing.Size(55, 23);
            this.buttonKHXZ.TabIndex = 3;
            this.buttonKHXZ.Text = "查找";
            this.buttonKHXZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonKHXZ, "选择其他客户");
            this.buttonKHXZ.UseVisualStyleBackColor = false;
            this.buttonKHXZ.Click += new System.EventHandler(this.buttonKHXZ_Click);
            // 
            // buttonSelectGoods
            // 
            this.buttonSelectGoods.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelectGoods.FlatAppearance.BorderSize = 0;
            this.buttonSelectGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectGoods.Image = global::JXC.Properties.Resources.select_goods;
            this.buttonSelectGoods.Location = new System.Drawing.Point(950, 0);
            this.buttonSelectGoods.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonSelectGoods.Name = "buttonSelectGoods";
            this.buttonSelectGoods.Size = new System.Drawing.Size(28, 23);
            this.buttonSelectGoods.TabIndex = 32;
            this.buttonSelectGoods.Tag = "down";
            this.toolTip1.SetToolTip(this.buttonSelectGoods, "从库存中选择商品");
            this.buttonSelectGoods.UseVisualStyleBackColor = false;
            this.buttonSelectGoods.Visible = false;
            this.buttonSelectGoods.Click += new System.EventHandler(this.buttonSelectGoods_Click);
            // 
            // buttonAddGoods
            // 
            this.buttonAddGoods.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAddGoods.FlatAppearance.BorderSize = 0;
            this.buttonAddGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddGoods.Image = global::JXC.Properties.Resources.add_scan;
            this.buttonAddGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddGoods.Location = new System.Drawing.Point(984, 0);
            this.buttonAddGoods.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonAddGoods.Name = "buttonAddGoods";
            this.buttonAddGoods.Size = new System.Drawing.Size(80, 23);
            this.buttonAddGoods.TabIndex = 4;
            this.buttonAddGoods.Text = "增行扫码";
            this.buttonAddGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddGoods.UseVisualStyleBackColor = false;
            this.buttonAddGoods.Click += new System.EventHandler(this.buttonAddGoods_Click);
            // 
            // buttonAddRows
            // 
            this.buttonAddRows.BackColor = System.Drawing.SystemColors.Control;
            this.buttonAddRows.FlatAppearance.BorderSize = 0;
            this.buttonAddRows.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddRows.Image = global::JXC.Properties.Resources.add_row;
            this.buttonAddRows.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddRows.Location = new System.Drawing.Point(1070, 0);
            this.buttonAddRows.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonAddRows.Name = "buttonAddRows";
            this.buttonAddRows.Size = new System.Drawing.Size(55, 23);
            this.buttonAddRows.TabIndex = 6;
            this.buttonAddRows.Text = "增行";
            this.buttonAddRows.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddRows.UseVisualStyleBackColor = false;
            this.buttonAddRows.Click += new System.EventHandler(this.buttonAddRows_Click);
            // 
            // buttonDeleteRow
            // 
            this.buttonDeleteRow.BackColor = System.Drawing.SystemColors.Control;
            this.buttonDeleteRow.FlatAppearance.BorderSize = 0;
            this.buttonDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDeleteRow.Image = global::JXC.Properties.Resources.delete_row;
            this.buttonDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDeleteRow.Location = new System.Drawing.Point(1131, 0);
            this.buttonDeleteRow.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Size = new System.Drawing.Size(55, 23);
            this.buttonDeleteRow.TabIndex = 28;
            this.buttonDeleteRow.Text = "删行";
            this.buttonDeleteRow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDeleteRow.UseVisualStyleBackColor = false;
            this.buttonDeleteRow.Click += new System.EventHandler(this.buttonDeleteRow_Click);
            // 
            // buttonChange
            // 
            this.buttonChange.BackColor = System.Drawing.SystemColors.Control;
            this.buttonChange.FlatAppearance.BorderSize = 0;
            this.buttonChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChange.Image = global::JXC.Properties.Resources.switch_width;
            this.buttonChange.Location = new System.Drawing.Point(1192, 0);
            this.buttonChange.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(28, 23);
            this.buttonChange.TabIndex = 29;
            this.buttonChange.Tag = "down";
            this.toolTip1.SetToolTip(this.buttonChange, "切换表格宽度");
            this.buttonChange.UseVisualStyleBackColor = false;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // groupBoxAttach
            // 
            this.groupBoxAttach.Controls.Add(this.panelToolTip);
            this.groupBoxAttach.Controls.Add(this.panelPiCiSelect);
            this.groupBoxAttach.Controls.Add(this.dataGridView1);
            this.groupBoxAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxAttach.Location = new System.Drawing.Point(0, 90);
            this.groupBoxAttach.Name = "groupBoxAttach";
            this.groupBoxAttach.Size = new System.Drawing.Size(1264, 426);
            this.groupBoxAttach.TabIndex = 0;
            this.groupBoxAttach.TabStop = false;
            this.groupBoxAttach.Text = "商品明细表";
            // 
            // panelToolTip
            // 
            this.panelToolTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelToolTip.Controls.Add(this.labelSM);
            this.panelToolTip.Controls.Add(this.pictureBoxClose);
            this.panelToolTip.Controls.Add(this.textBoxMemo);
            this.panelToolTip.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panelToolTip.Location = new System.Drawing.Point(8, 141);
            this.panelToolTip.Name = "panelToolTip";
            this.panelToolTip.Size = new System.Drawing.Size(373, 175);
            this.panelToolTip.TabIndex = 12;
            this.panelToolTip.Visible = false;
            this.panelToolTip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelToolTip_MouseDown);
            this.panelToolTip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelToolTip_MouseMove);
            this.panelToolTip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelToolTip_MouseUp);
            // 
            // labelSM
            // 
            this.labelSM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSM.AutoSize = true;
            this.labelSM.Location = new System.Drawing.Point(4, 3);
            this.labelSM.Name = "labelSM";
            this.labelSM.Size = new System.Drawing.Size(77, 12);
            this.labelSM.TabIndex = 21;
            this.labelSM.Text = "退货备注内容";
            this.labelSM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBoxClose.Image = global::JXC.Properties.Resources.close;
            this.pictureBoxClose.Location = new System.Drawing.Point(362, 0);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(10, 10);
            this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxClose.TabIndex = 20;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            // 
            // textBoxMemo
            // 
            this.textBoxMemo.AcceptsReturn = true;
            this.textBoxMemo.AcceptsTab = true;
            this.textBoxMemo.Location = new System.Drawing.Point(3, 18);
            this.textBoxMemo.MaxLength = 220;
            this.textBoxMemo.Multiline = true;
            this.textBoxMemo.Name = "textBoxMemo";
            this.textBoxMemo.Size = new System.Drawing.Size(365, 152);
            this.textBoxMemo.TabIndex = 9;
            this.textBoxMemo.TextChanged += new System.EventHandler(this.textBoxMemo_TextChanged);
            // 
            // panelPiCiSelect
            // 
            this.panelPiCiSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPiCiSelect.Controls.Add(this.dataGridViewSelect);
            this.panelPiCiSelect.Controls.Add(this.flowLayoutPanel9);
            this.panelPiCiSelect.Location = new System.Drawing.Point(25, 113);
            this.panelPiCiSelect.Name = "panelPiCiSelect";
            this.panelPiCiSelect.Size = new System.Drawing.Size(1213, 266);
            this.panelPiCiSelect.TabIndex = 13;
            this.panelPiCiSelect.Visible = false;
            // 
            // dataGridViewSelect
            // 
            this.dataGridViewSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSelect.Location = new System.Drawing.Point(0, 26);
            this.dataGridViewSelect.Name = "dataGridViewSelect";
            this.dataGridViewSelect.RowTemplate.Height = 23;
            this.dataGridViewSelect.Size = new System.Drawing.Size(1211, 238);
            this.dataGridViewSelect.TabIndex = 1;
            this.dataGridViewSelect.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewSelect_DataBindingComplete);
            this.dataGridViewSelect.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewSelect_RowStateChanged);
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.label14);
            this.flowLayoutPanel9.Controls.Add(this.textBoxSp);
            this.flowLayoutPanel9.Controls.Add(this.label15);
            this.flowLayoutPanel9.Controls.Add(this.textBoxSm);
            this.flowLayoutPanel9.Controls.Add(this.label20);
            this.flowLayoutPanel9.Controls.Add(this.comboBoxGoodType);
            this.flowLayoutPanel9.Controls.Add(this.buttonSearch);
            this.flowLayoutPanel9.Controls.Add(this.buttonAdd);
            this.flowLayoutPanel9.Controls.Add(this.buttonLoad);
            this.flowLayoutPanel9.Controls.Add(this.checkBoxDispTaxFields);
            this.flowLayoutPanel9.Controls.Add(this.label21);
            this.flowLayoutPanel9.Controls.Add(this.numericUpDownPiCiH);
            this.flowLayoutPanel9.Controls.Add(this.pictureBoxClose3);
            this.flowLayoutPanel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(1211, 26);
            this.flowLayoutPanel9.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 8);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "商品编码：";
            // 
            // textBoxSp
            // 
            this.textBoxSp.Location = new System.Drawing.Point(74, 3);
            this.textBoxSp.Name = "textBoxSp";
            this.textBoxSp.Size = new System.Drawing.Size(100, 21);
            this.textBoxSp.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(180, 8);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "商品名称：";
            // 
            // textBoxSm
            // 
            this.textBoxSm.Location = new System.Drawing.Point(251, 3);
            this.textBoxSm.Name = "textBoxSm";
            this.textBoxSm.Size = new System.Drawing.Size(100, 21);
            this.textBoxSm.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(357, 8);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 9;
            this.label20.Text = "商品分类：";
            // 
            // comboBoxGoodType
            // 
            this.comboBoxGoodType.BackColor = System.Drawing.Color.White;
            this.comboBoxGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGoodType.FormattingEnabled = true;
            this.comboBoxGoodType.Location = new System.Drawing.Point(428, 3);
            this.comboBoxGoodType.Name = "comboBoxGoodType";
            this.comboBoxGoodType.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxGoodType.Size = new System.Drawing.Size(122, 20);
            this.comboBoxGoodType.TabIndex = 12;
            // 
            // buttonSearch
            // 
            this.buttonSearch.FlatAppearance.BorderSize = 0;
            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearch.Image = global::JXC.Properties.Resources.search;
            this.buttonSearch.Location = new System.Drawing.Point(556, 1);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(28, 22);
            this.buttonSearch.TabIndex = 7;
            this.buttonSearch.UseVisualStyleBackColor = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.FlatAppearance.BorderSize = 0;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Image = global::JXC.Properties.Resources.add;
            this.buttonAdd.Location = new System.Drawing.Point(590, 1);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(28, 22);
            this.buttonAdd.TabIndex = 8;
            this.buttonAdd.UseVisualStyleBackColor = true;
            // 
            // buttonLoad
            // 
            this.buttonLoad.FlatAppearance.BorderSize = 0;
            this.buttonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoad.Image = global::JXC.Properties.Resources.load;
            this.buttonLoad.Location = new System.Drawing.Point(624, 1);
            this.buttonLoad.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(28, 22);
            this.buttonLoad.TabIndex = 10;
            this.buttonLoad.UseVisualStyleBackColor = true;
            // 
            // checkBoxDispTaxFields
            // 
            this.checkBoxDispTaxFields.AutoSize = true;
            this.checkBoxDispTaxFields.Location = new System.Drawing.Point(658, 7);
            this.checkBoxDispTaxFields.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.checkBoxDispTaxFields.Name = "checkBoxDispTaxFields";
            this.checkBoxDispTaxFields.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDispTaxFields.TabIndex = 13;
            this.checkBoxDispTaxFields.Text = "含税金额";
            this.checkBoxDispTaxFields.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(736, 8);
            this.label21.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 3;
            this.label21.Text = "颜色/类别名称：";
            // 
            // numericUpDownPiCiH
            // 
            this.numericUpDownPiCiH.Location = new System.Drawing.Point(831, 3);
            this.numericUpDownPiCiH.Name = "numericUpDownPiCiH";
            this.numericUpDownPiCiH.Size = new System.Drawing.Size(87, 21);
            this.numericUpDownPiCiH.TabIndex = 4;
            // 
            // pictureBoxClose3
            // 
            this.pictureBoxClose3.Image = global::JXC.Properties.Resources.close;
            this.pictureBoxClose3.Location = new System.Drawing.Point(1192, 2);
            this.pictureBoxClose3.Margin = new System.Windows.Forms.Padding(271, 2, 3, 3);
            this.pictureBoxClose3.Name = "pictureBoxClose3";
            this.pictureBoxClose3.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxClose3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxClose3.TabIndex = 11;
            this.pictureBoxClose3.TabStop = false;
            this.pictureBoxClose3.Click += new System.EventHandler(this.pictureBoxClose3_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1258, 406);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // groupBoxBottom
            // 
            this.groupBoxBottom.Controls.Add(this.flowLayoutPanel3);
            this.groupBoxBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxBottom.Location = new System.Drawing.Point(0, 516);
            this.groupBoxBottom.Name = "groupBoxBottom";
            this.groupBoxBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBoxBottom.Size = new System.Drawing.Size(1264, 45);
            this.groupBoxBottom.TabIndex = 0;
            this.groupBoxBottom.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label3);
            this.flowLayoutPanel3.Controls.Add(this.buttonNote);
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.numericUpDown3);
            this.flowLayoutPanel3.Controls.Add(this.label31);
            this.flowLayoutPanel3.Controls.Add(this.comboBoxJBR);
            this.flowLayoutPanel3.Controls.Add(this.label35);
            this.flowLayoutPanel3.Controls.Add(this.comboBoxBaseNo);
            this.flowLayoutPanel3.Controls.Add(this.buttonSave);
            this.flowLayoutPanel3.Controls.Add(this.buttonShowAttach);
            this.flowLayoutPanel3.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1258, 28);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "附件：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonNote
            // 
            this.buttonNote.BackColor = System.Drawing.SystemColors.Control;
            this.buttonNote.FlatAppearance.BorderSize = 0;
            this.buttonNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNote.Location = new System.Drawing.Point(50, 0);
            this.buttonNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonNote.Name = "buttonNote";
            this.buttonNote.Size = new System.Drawing.Size(88, 23);
            this.buttonNote.TabIndex = 10;
            this.buttonNote.Text = "点击无暂停备注";
            this.buttonNote.UseVisualStyleBackColor = false;
            this.buttonNote.Click += new System.EventHandler(this.buttonNote_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(144, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "报价总额";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.BackColor = System.Drawing.Color.White;
            this.numericUpDown3.DecimalPlaces = 3;
            this.numericUpDown3.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown3.Location = new System.Drawing.Point(203, 0);
            this.numericUpDown3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.ReadOnly = true;
            this.numericUpDown3.Size = new System.Drawing.Size(85, 21);
            this.numericUpDown3.TabIndex = 10;
            this.numericUpDown3.TabStop = false;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(294, 5);
            this.label31.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 18;
            this.label31.Text = "经办人：";
            // 
            // comboBoxJBR
            // 
            this.comboBoxJBR.BackColor = System.Drawing.Color.White;
            this.comboBoxJBR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxJBR.FormattingEnabled = true;
            this.comboBoxJBR.Location = new System.Drawing.Point(353, 0);
            this.comboBoxJBR.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBoxJBR.Name = "comboBoxJBR";
            this.comboBoxJBR.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxJBR.Size = new System.Drawing.Size(98, 20);
            this.comboBoxJBR.TabIndex = 12;
            this.comboBoxJBR.SelectedIndexChanged += new System.EventHandler(this.comboBoxJBR_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(457, 5);
            this.label35.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 30;
            this.label35.Text = "经办人：";
            // 
            // comboBoxBaseNo
            // 
            this.comboBoxBaseNo.BackColor = System.Drawing.Color.White;
            this.comboBoxBaseNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaseNo.FormattingEnabled = true;
            this.comboBoxBaseNo.Location = new System.Drawing.Point(516, 0);
            this.comboBoxBaseNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBoxBaseNo.Name = "comboBoxBaseNo";
            this.comboBoxBaseNo.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxBaseNo.Size = new System.Drawing.Size(73, 20);
            this.comboBoxBaseNo.TabIndex = 29;
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Image = global::JXC.Properties.Resources.save;
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new System.Drawing.Point(595, 0);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 23);
            this.buttonSave.TabIndex = 13;
            this.buttonSave.Text = "保存报价单";
            this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonShowAttach
            // 
            this.buttonShowAttach.BackColor = System.Drawing.SystemColors.Control;
            this.buttonShowAttach.FlatAppearance.BorderSize = 0;
            this.buttonShowAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowAttach.Image = global::JXC.Properties.Resources.attach;
            this.buttonShowAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonShowAttach.Location = new System.Drawing.Point(681, 0);
            this.buttonShowAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonShowAttach.Name = "buttonShowAttach";
            this.buttonShowAttach.Size = new System.Drawing.Size(63, 23);
            this.buttonShowAttach.TabIndex = 31;
            this.buttonShowAttach.Text = "查看附件";
            this.buttonShowAttach.UseVisualStyleBackColor = false;
            this.buttonShowAttach.Click += new System.EventHandler(this.buttonShowAttach_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = global::JXC.Properties.Resources.cancel;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(750, 0);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(70, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "取消拒号";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // frmOrderB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1264, 561);
            this.Controls.Add(this.groupBoxAttach);
            this.Controls.Add(this.groupBoxBottom);
            this.Controls.Add(this.groupBoxFeil);
            this.Controls.Add(this.groupBoxTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrderB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报价单(B)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderB_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderB_Load);
            this.groupBoxTop.ResumeLayout(false);
            this.groupBoxTop.PerformLayout();
            this.groupBoxFeil.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBoxAttach.ResumeLayout(false);
            this.panelToolTip.ResumeLayout(false);
            this.panelToolTip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            this.panelPiCiSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelect)).EndInit();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPiCiH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBoxBottom.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private GroupBox groupBoxTop;
        private Label labelRq;
        private GroupBox groupBoxFeil;
        private GroupBox groupBoxAttach;
        private DLenTextBox textBoxCustomerName;
        private GroupBox groupBoxBottom;
        private Button buttonKHXZ;
        private Button buttonAddGoods;
        private DLenTextBox textBoxMemo;
        private Label label36;
        private Label labelProjectName;
        private Panel panelToolTip;
        private Label labelSM;
        private PictureBox pictureBoxClose;
        private DataGridView dataGridView1;
        private Label label33;
        private DLenTextBox textBoxDh;
        private Label label12;
        private DLenTextBox textBoxCustomerNo;
        private ZenraTor.ComboBoxEx comboBoxCK;
        private Label labelRKCK;
        private Label labelDhRq;
        private NumericUpDown numericUpDown3;
        private Label label1;
        private Button buttonSave;
        private Button buttonCancel;
        private ComboBoxEx comboBoxJBR;
        private Label label31;
        private FlowLayoutPanel flowLayoutPanel3;
        private ZenraTor.DateTimePickerColor dateTimePicker1;
        private ZenraTor.DateTimePickerColor dateTimePicker2;
        private Label label13;
        private Button buttonNote;
        private Label label3;
        private Button buttonDeleteRow;
        private Button buttonChange;
        private Panel panelPiCiSelect;
        private ComboBoxEx comboBoxGoodType;
        private Label label21;
        private CheckBox checkBoxDispTaxFields;
        private NumericUpDown numericUpDownPiCiH;
        private PictureBox pictureBoxClose3;
        private Button buttonSearch;
        private Button buttonAdd;
        private Button buttonLoad;
        private TextBox textBoxSm;
        private Label label20;
        private Label label15;
        private TextBox textBoxSp;
        private Label label14;
        private DataGridView dataGridViewSelect;
        private FlowLayoutPanel flowLayoutPanel9;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button buttonAddRows;
        private Label label35;
        private ComboBoxEx comboBoxBaseNo;
        private Button buttonShowAttach;
        private Label labelDH;
        private ToolTip toolTip1;
        private Button buttonSelectGoods;
    }
}
