using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    partial class frmWWSRuku
    {
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWWSRuku));
            this.bottomGroupBox = new System.Windows.Forms.GroupBox();
            this.supplyNoText = new JXC.Controls.DLenTextBox();
            this.rCode = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rCodeLable = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.centerGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rDanHaoText = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cangKuComboBox = new ZenraTor.ComboBoxEx();
            this.supplyNameLabel = new System.Windows.Forms.Label();
            this.supplyNameText = new JXC.Controls.DLenTextBox();
            this.supplyTextSelectBtn = new System.Windows.Forms.Button();
            this.rAddBtn = new System.Windows.Forms.Button();
            this.btnBomAttach = new System.Windows.Forms.Button();
            this.rowAddNum = new System.Windows.Forms.Button();
            this.ruDelBtn = new System.Windows.Forms.Button();
            this.btnDGVFit = new System.Windows.Forms.Button();
            this.btnKunCunNum = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rMemoTextBox = new JXC.Controls.DLenTextBox();
            this.rGoodsDataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBuWei = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.zTotalTextBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.zpComboBox = new ZenraTor.ComboBoxEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.rWeiWaiKunCunNumBtn = new System.Windows.Forms.Button();
            this.rDateText = new ZenraTor.DateTimePickerColor();
            this.bottomGroupBox.SuspendLayout();
            this.centerGroupBox.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGoodsDataGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zTotalTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // bottomGroupBox
            // 
            this.bottomGroupBox.Controls.Add(this.supplyNoText);
            this.bottomGroupBox.Controls.Add(this.rCode);
            this.bottomGroupBox.Controls.Add(this.label7);
            this.bottomGroupBox.Controls.Add(this.rCodeLable);
            this.bottomGroupBox.Controls.Add(this.label3);
            this.bottomGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomGroupBox.Location = new System.Drawing.Point(0, 0);
            this.bottomGroupBox.Name = "bottomGroupBox";
            this.bottomGroupBox.Size = new System.Drawing.Size(1232, 45);
            this.bottomGroupBox.TabIndex = 0;
            this.bottomGroupBox.TabStop = false;
            // 
            // supplyNoText
            // 
            this.supplyNoText.Location = new System.Drawing.Point(779, 16);
            this.supplyNoText.Name = "supplyNoText";
            this.supplyNoText.Size = new System.Drawing.Size(177, 21);
            this.supplyNoText.TabIndex = 25;
            this.supplyNoText.Visible = false;
            // 
            // rCode
            // 
            this.rCode.AutoSize = true;
            this.rCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCode.Location = new System.Drawing.Point(50, 20);
            this.rCode.Name = "rCode";
            this.rCode.Size = new System.Drawing.Size(15, 14);
            this.rCode.TabIndex = 22;
            this.rCode.Text = "∕";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "编号";
            // 
            // rCodeLable
            // 
            this.rCodeLable.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rCodeLable.AutoSize = true;
            this.rCodeLable.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rCodeLable.Location = new System.Drawing.Point(479, 12);
            this.rCodeLable.Name = "rCodeLable";
            this.rCodeLable.Size = new System.Drawing.Size(274, 29);
            this.rCodeLable.TabIndex = 0;
            this.rCodeLable.Text = "采购入库单";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(897, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 21;
            // 
            // centerGroupBox
            // 
            this.centerGroupBox.Controls.Add(this.flowLayoutPanel3);
            this.centerGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.centerGroupBox.Location = new System.Drawing.Point(0, 45);
            this.centerGroupBox.Name = "centerGroupBox";
            this.centerGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.centerGroupBox.Size = new System.Drawing.Size(1232, 45);
            this.centerGroupBox.TabIndex = 1;
            this.centerGroupBox.TabStop = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.rDateText);
            this.flowLayoutPanel3.Controls.Add(this.label6);
            this.flowLayoutPanel3.Controls.Add(this.rDanHaoText);
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this.cangKuComboBox);
            this.flowLayoutPanel3.Controls.Add(this.supplyNameLabel);
            this.flowLayoutPanel3.Controls.Add(this.supplyNameText);
            this.flowLayoutPanel3.Controls.Add(this.supplyTextSelectBtn);
            this.flowLayoutPanel3.Controls.Add(this.rAddBtn);
            this.flowLayoutPanel3.Controls.Add(this.btnBomAttach);
            this.flowLayoutPanel3.Controls.Add(this.rowAddNum);
            this.flowLayoutPanel3.Controls.Add(this.ruDelBtn);
            this.flowLayoutPanel3.Controls.Add(this.btnDGVFit);
            this.flowLayoutPanel3.Controls.Add(this.btnKunCunNum);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(1226, 28);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "采购日";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(177, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "支出号";
            // 
            // rDanHaoText
            // 
            this.rDanHaoText.Location = new System.Drawing.Point(224, 0);
            this.rDanHaoText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rDanHaoText.MaxLength = 32;
            this.rDanHaoText.Name = "rDanHaoText";
            this.rDanHaoText.Size = new System.Drawing.Size(131, 21);
            this.rDanHaoText.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(361, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "仓    库";
            // 
            // cangKuComboBox
            // 
            this.cangKuComboBox.BackColor = System.Drawing.Color.White;
            this.cangKuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cangKuComboBox.FormattingEnabled = true;
            this.cangKuComboBox.Location = new System.Drawing.Point(408, 0);
            this.cangKuComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cangKuComboBox.Name = "cangKuComboBox";
            this.cangKuComboBox.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cangKuComboBox.Size = new System.Drawing.Size(95, 20);
            this.cangKuComboBox.TabIndex = 2;
            // 
            // supplyNameLabel
            // 
            this.supplyNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.supplyNameLabel.AutoSize = true;
            this.supplyNameLabel.Location = new System.Drawing.Point(509, 6);
            this.supplyNameLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.supplyNameLabel.Name = "supplyNameLabel";
            this.supplyNameLabel.Size = new System.Drawing.Size(65, 12);
            this.supplyNameLabel.TabIndex = 4;
            this.supplyNameLabel.Text = "供应商：";
            // 
            // supplyNameText
            // 
            this.supplyNameText.BackColor = System.Drawing.Color.White;
            this.supplyNameText.Location = new System.Drawing.Point(580, 0);
            this.supplyNameText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.supplyNameText.Name = "supplyNameText";
            this.supplyNameText.ReadOnly = true;
            this.supplyNameText.Size = new System.Drawing.Size(134, 21);
            this.supplyNameText.TabIndex = 24;
            this.supplyNameText.TabStop = false;
            // 
            // supplyTextSelectBtn
            // 
            this.supplyTextSelectBtn.BackColor = System.Drawing.SystemColors.Control;
            this.supplyTextSelectBtn.FlatAppearance.BorderSize = 0;
            this.supplyTextSelectBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.supplyTextSelectBtn.Image = global::JXC.Properties.Resources.lwKBG9WOos;
            this.supplyTextSelectBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.supplyTextSelectBtn.Location = new System.Drawing.Point(720, 0);
            this.supplyTextSelectBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.supplyTextSelectBtn.Name = "supplyTextSelectBtn";
            this.supplyTextSelectBtn.Size = new System.Drawing.Size(55, 23);
            this.supplyTextSelectBtn.TabIndex = 25;
            this.supplyTextSelectBtn.Text = "选择";
            this.supplyTextSelectBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.supplyTextSelectBtn.UseVisualStyleBackColor = false;
            this.supplyTextSelectBtn.Click += new System.EventHandler(this.SupplyTextSelectBtn_Click);
            // 
            // rAddBtn
            // 
            this.rAddBtn.BackColor = System.Drawing.SystemColors.Control;
            this.rAddBtn.FlatAppearance.BorderSize = 0;
            this.rAddBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rAddBtn.Image = global::JXC.Properties.Resources.BGOBUQZgVu;
            this.rAddBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rAddBtn.Location = new System.Drawing.Point(781, 0);
            this.rAddBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rAddBtn.Name = "rAddBtn";
            this.rAddBtn.Size = new System.Drawing.Size(80, 23);
            this.rAddBtn.TabIndex = 4;
            this.rAddBtn.Text = "添加明细";
            this.rAddBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rAddBtn.UseVisualStyleBackColor = false;
            this.rAddBtn.Click += new System.EventHandler(this.ruAddBtn_Click);
            // 
            // btnBomAttach
            // 
            this.btnBomAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnBomAttach.FlatAppearance.BorderSize = 0;
            this.btnBomAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBomAttach.Image = global::JXC.Properties.Resources.B4RBWJaI8M;
            this.btnBomAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBomAttach.Location = new System.Drawing.Point(867, 0);
            this.btnBomAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnBomAttach.Name = "btnBomAttach";
            this.btnBomAttach.Size = new System.Drawing.Size(75, 23);
            this.btnBomAttach.TabIndex = 5;
            this.btnBomAttach.Text = "附　件";
            this.btnBomAttach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBomAttach.UseVisualStyleBackColor = false;
            this.btnBomAttach.Click += new System.EventHandler(this.btnBomAttach_Click);
            // 
            // rowAddNum
            // 
            this.rowAddNum.BackColor = System.Drawing.SystemColors.Control;
            this.rowAddNum.FlatAppearance.BorderSize = 0;
            this.rowAddNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowAddNum.Image = global::JXC.Properties.Resources.sRxBRQMXmw;
            this.rowAddNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rowAddNum.Location = new System.Drawing.Point(948, 0);
            this.rowAddNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rowAddNum.Name = "rowAddNum";
            this.rowAddNum.Size = new System.Drawing.Size(70, 23);
            this.rowAddNum.TabIndex = 6;
            this.rowAddNum.Text = "修改";
            this.rowAddNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rowAddNum.UseVisualStyleBackColor = false;
            this.rowAddNum.Click += new System.EventHandler(this.rAddNumBtn_Click);
            // 
            // ruDelBtn
            // 
            this.ruDelBtn.BackColor = System.Drawing.SystemColors.Control;
            this.ruDelBtn.FlatAppearance.BorderSize = 0;
            this.ruDelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ruDelBtn.Image = global::JXC.Properties.Resources.ICBBq8GkXq;
            this.ruDelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ruDelBtn.Location = new System.Drawing.Point(1024, 0);
            this.ruDelBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ruDelBtn.Name = "ruDelBtn";
            this.ruDelBtn.Size = new System.Drawing.Size(70, 23);
            this.ruDelBtn.TabIndex = 7;
            this.ruDelBtn.Text = "删除";
            this.ruDelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ruDelBtn.UseVisualStyleBackColor = false;
            this.ruDelBtn.Click += new System.EventHandler(this.ruDelBtn_Click);
            // 
            // btnDGVFit
            // 
            this.btnDGVFit.BackColor = System.Drawing.SystemColors.Control;
            this.btnDGVFit.FlatAppearance.BorderSize = 0;
            this.btnDGVFit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDGVFit.Image = global::JXC.Properties.Resources.kwbbup763n;
            this.btnDGVFit.Location = new System.Drawing.Point(1100, 0);
            this.btnDGVFit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDGVFit.Name = "btnDGVFit";
            this.btnDGVFit.Size = new System.Drawing.Size(28, 23);
            this.btnDGVFit.TabIndex = 8;
            this.btnDGVFit.Tag = "1";
            this.btnDGVFit.UseVisualStyleBackColor = false;
            this.btnDGVFit.Click += new System.EventHandler(this.btnDGVFit_Click);
            // 
            // btnKunCunNum
            // 
            this.btnKunCunNum.BackColor = System.Drawing.SystemColors.Control;
            this.btnKunCunNum.FlatAppearance.BorderSize = 0;
            this.btnKunCunNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKunCunNum.Image = global::JXC.Properties.Resources.Pj49LKZghG;
            this.btnKunCunNum.Location = new System.Drawing.Point(1134, 0);
            this.btnKunCunNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnKunCunNum.Name = "btnKunCunNum";
            this.btnKunCunNum.Size = new System.Drawing.Size(28, 23);
            this.btnKunCunNum.TabIndex = 8;
            this.btnKunCunNum.Tag = "1";
            this.btnKunCunNum.UseVisualStyleBackColor = false;
            this.btnKunCunNum.Click += new System.EventHandler(this.btnKunCunNum_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.rGoodsDataGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1232, 340);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "入库商品列表";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.rMemoTextBox);
            this.panel1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel1.Location = new System.Drawing.Point(56, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 175);
            this.panel1.TabIndex = 14;
            this.panel1.Visible = false;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pMouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pMouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pMouseUp);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "单据备注 |";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox1.Image = global::JXC.Properties.Resources.as4luULyGA;
            this.pictureBox1.Location = new System.Drawing.Point(362, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBxo_Click);
            // 
            // rMemoTextBox
            // 
            this.rMemoTextBox.AcceptsReturn = true;
            this.rMemoTextBox.AcceptsTab = true;
            this.rMemoTextBox.Location = new System.Drawing.Point(3, 18);
            this.rMemoTextBox.MaxLength = 220;
            this.rMemoTextBox.Multiline = true;
            this.rMemoTextBox.Name = "rMemoTextBox";
            this.rMemoTextBox.Size = new System.Drawing.Size(365, 152);
            this.rMemoTextBox.TabIndex = 9;
            // 
            // rGoodsDataGridView
            // 
            this.rGoodsDataGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.rGoodsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.rGoodsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rGoodsDataGridView.Location = new System.Drawing.Point(3, 17);
            this.rGoodsDataGridView.Name = "rGoodsDataGridView";
            this.rGoodsDataGridView.RowTemplate.Height = 23;
            this.rGoodsDataGridView.Size = new System.Drawing.Size(1226, 320);
            this.rGoodsDataGridView.TabIndex = 8;
            this.rGoodsDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.rGoodsDataGridView_DataBindingComplete);
            this.rGoodsDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.rGoodsDataGridView_RowStateChanged);
            this.rGoodsDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.rGoodsDataGridView_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 430);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(1232, 45);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label8);
            this.flowLayoutPanel2.Controls.Add(this.btnBuWei);
            this.flowLayoutPanel2.Controls.Add(this.label5);
            this.flowLayoutPanel2.Controls.Add(this.zTotalTextBox);
            this.flowLayoutPanel2.Controls.Add(this.label4);
            this.flowLayoutPanel2.Controls.Add(this.zpComboBox);
            this.flowLayoutPanel2.Controls.Add(this.btnSave);
            this.flowLayoutPanel2.Controls.Add(this.rWeiWaiKunCunNumBtn);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1226, 28);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 5);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "备    注";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBuWei
            // 
            this.btnBuWei.BackColor = System.Drawing.SystemColors.Control;
            this.btnBuWei.FlatAppearance.BorderSize = 0;
            this.btnBuWei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuWei.Location = new System.Drawing.Point(50, 0);
            this.btnBuWei.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnBuWei.Name = "btnBuWei";
            this.btnBuWei.Size = new System.Drawing.Size(88, 23);
            this.btnBuWei.TabIndex = 9;
            this.btnBuWei.Text = "添加未完补录";
            this.btnBuWei.UseVisualStyleBackColor = false;
            this.btnBuWei.Click += new System.EventHandler(this.rButtonFu_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(144, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "总    价";
            // 
            // zTotalTextBox
            // 
            this.zTotalTextBox.BackColor = System.Drawing.Color.White;
            this.zTotalTextBox.DecimalPlaces = 2;
            this.zTotalTextBox.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.zTotalTextBox.Location = new System.Drawing.Point(203, 0);
            this.zTotalTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.zTotalTextBox.Name = "zTotalTextBox";
            this.zTotalTextBox.ReadOnly = true;
            this.zTotalTextBox.Size = new System.Drawing.Size(120, 21);
            this.zTotalTextBox.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "经办人";
            // 
            // zpComboBox
            // 
            this.zpComboBox.BackColor = System.Drawing.Color.White;
            this.zpComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zpComboBox.FormattingEnabled = true;
            this.zpComboBox.Location = new System.Drawing.Point(388, 0);
            this.zpComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.zpComboBox.Name = "zpComboBox";
            this.zpComboBox.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.zpComboBox.Size = new System.Drawing.Size(121, 20);
            this.zpComboBox.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.qOMlWg1JbJ;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(515, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "结单保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // rWeiWaiKunCunNumBtn
            // 
            this.rWeiWaiKunCunNumBtn.BackColor = System.Drawing.SystemColors.Control;
            this.rWeiWaiKunCunNumBtn.FlatAppearance.BorderSize = 0;
            this.rWeiWaiKunCunNumBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rWeiWaiKunCunNumBtn.Image = global::JXC.Properties.Resources.gQ3bW9PYs6;
            this.rWeiWaiKunCunNumBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rWeiWaiKunCunNumBtn.Location = new System.Drawing.Point(601, 0);
            this.rWeiWaiKunCunNumBtn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rWeiWaiKunCunNumBtn.Name = "rWeiWaiKunCunNumBtn";
            this.rWeiWaiKunCunNumBtn.Size = new System.Drawing.Size(63, 23);
            this.rWeiWaiKunCunNumBtn.TabIndex = 33;
            this.rWeiWaiKunCunNumBtn.Text = "库存数";
            this.rWeiWaiKunCunNumBtn.UseVisualStyleBackColor = false;
            this.rWeiWaiKunCunNumBtn.Click += new System.EventHandler(this.rWeiWaiKunCunNumBtn_Click);
            // 
            // rDateText
            // 
            this.rDateText.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.rDateText.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.rDateText.BorderColor = System.Drawing.Color.Gray;
            this.rDateText.FColor = System.Drawing.Color.White;
            this.rDateText.Location = new System.Drawing.Point(56, 0);
            this.rDateText.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rDateText.Name = "rDateText";
            this.rDateText.Padding = new System.Windows.Forms.Padding(1);
            this.rDateText.Size = new System.Drawing.Size(115, 24);
            this.rDateText.TabIndex = 38;
            this.rDateText.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmWWSRuku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1232, 475);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.centerGroupBox);
            this.Controls.Add(this.bottomGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmWWSRuku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "入库单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRuKu_DT_Closing);
            this.Load += new System.EventHandler(this.frmRK_DW_Load);
            this.bottomGroupBox.ResumeLayout(false);
            this.bottomGroupBox.PerformLayout();
            this.centerGroupBox.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGoodsDataGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zTotalTextBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
