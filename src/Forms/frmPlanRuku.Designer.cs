using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
namespace JXC.Forms
{
	partial class frmPlanRuku
	{
		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanRuku));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labCode = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.wenhao = new JXC.Controls.DLenTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.cbxSupplyName = new ZenraTor.ComboBoxEx();
			this.btnXiaQuDate = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnAllDel = new System.Windows.Forms.Button();
			this.btnSuoPerson = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.tbMemo = new JXC.Controls.DLenTextBox();
			this.dgvGoods = new System.Windows.Forms.DataGridView();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.label9 = new System.Windows.Forms.Label();
			this.btnAttachAdd = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.cbxJingbanren = new ZenraTor.ComboBoxEx();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAttachView = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.dateTimePickerColor1 = new ZenraTor.DateTimePickerColor();
			this.dateTimePickerColor2 = new ZenraTor.DateTimePickerColor();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labCode);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1216, 45);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// labCode
			// 
			this.labCode.AutoSize = true;
			this.labCode.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labCode.ForeColor = System.Drawing.Color.Red;
			this.labCode.Location = new System.Drawing.Point(50, 20);
			this.labCode.Name = "labCode";
			this.labCode.Size = new System.Drawing.Size(15, 14);
			this.labCode.TabIndex = 23;
			this.labCode.Text = "";
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(952, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 12);
			this.label3.TabIndex = 22;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(548, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(158, 29);
			this.label2.TabIndex = 0;
			this.label2.Text = "计划入库单";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.flowLayoutPanel1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 45);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox2.Size = new System.Drawing.Size(1216, 45);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.label4);
			this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor1);
			this.flowLayoutPanel1.Controls.Add(this.label5);
			this.flowLayoutPanel1.Controls.Add(this.wenhao);
			this.flowLayoutPanel1.Controls.Add(this.label6);
			this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor2);
			this.flowLayoutPanel1.Controls.Add(this.label7);
			this.flowLayoutPanel1.Controls.Add(this.cbxSupplyName);
			this.flowLayoutPanel1.Controls.Add(this.btnXiaQuDate);
			this.flowLayoutPanel1.Controls.Add(this.btnAdd);
			this.flowLayoutPanel1.Controls.Add(this.btnEdit);
			this.flowLayoutPanel1.Controls.Add(this.btnAllDel);
			this.flowLayoutPanel1.Controls.Add(this.btnSuoPerson);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(1210, 28);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 6);
			this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "";
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(177, 6);
			this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 12);
			this.label5.TabIndex = 23;
			this.label5.Text = "";
			// 
			// wenhao
			// 
			this.wenhao.Location = new System.Drawing.Point(224, 0);
			this.wenhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.wenhao.MaxLength = 32;
			this.wenhao.Name = "wenhao";
			this.wenhao.Size = new System.Drawing.Size(132, 21);
			this.wenhao.TabIndex = 1;
			this.wenhao.TextChanged += new System.EventHandler(this.wenhao_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(362, 6);
			this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 27;
			this.label6.Text = "";
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(554, 6);
			this.label7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 12);
			this.label7.TabIndex = 29;
			this.label7.Text = "";
			// 
			// cbxSupplyName
			// 
			this.cbxSupplyName.BackColor = System.Drawing.Color.White;
			this.cbxSupplyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSupplyName.FormattingEnabled = true;
			this.cbxSupplyName.Location = new System.Drawing.Point(625, 0);
			this.cbxSupplyName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.cbxSupplyName.Name = "cbxSupplyName";
			this.cbxSupplyName.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbxSupplyName.Size = new System.Drawing.Size(81, 20);
			this.cbxSupplyName.TabIndex = 3;
			// 
			// btnXiaQuDate
			// 
			this.btnXiaQuDate.BackColor = System.Drawing.SystemColors.Control;
			this.btnXiaQuDate.FlatAppearance.BorderSize = 0;
			this.btnXiaQuDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnXiaQuDate.Image = JXC.Properties.Resources.BtnSelect;
			this.btnXiaQuDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnXiaQuDate.Location = new System.Drawing.Point(712, 0);
			this.btnXiaQuDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnXiaQuDate.Name = "btnXiaQuDate";
			this.btnXiaQuDate.Size = new System.Drawing.Size(75, 23);
			this.btnXiaQuDate.TabIndex = 5;
			this.btnXiaQuDate.Text = "";
			this.btnXiaQuDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnXiaQuDate.UseVisualStyleBackColor = false;
			this.btnXiaQuDate.Click += new System.EventHandler(this.btnXiaQuDate_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdd.FlatAppearance.BorderSize = 0;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Image = JXC.Properties.Resources.BtnAttach;
			this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdd.Location = new System.Drawing.Point(793, 0);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 6;
			this.btnAdd.Text = "";
			this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
			this.btnEdit.FlatAppearance.BorderSize = 0;
			this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEdit.Image = JXC.Properties.Resources.BtnEdit;
			this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEdit.Location = new System.Drawing.Point(874, 0);
			this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(70, 23);
			this.btnEdit.TabIndex = 7;
			this.btnEdit.Text = "";
			this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEdit.UseVisualStyleBackColor = false;
			this.btnEdit.Click += new System.EventHandler(this.EditDetail);
			// 
			// btnAllDel
			// 
			this.btnAllDel.BackColor = System.Drawing.SystemColors.Control;
			this.btnAllDel.FlatAppearance.BorderSize = 0;
			this.btnAllDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAllDel.Image = JXC.Properties.Resources.BtnDelete;
			this.btnAllDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAllDel.Location = new System.Drawing.Point(950, 0);
			this.btnAllDel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAllDel.Name = "btnAllDel";
			this.btnAllDel.Size = new System.Drawing.Size(70, 23);
			this.btnAllDel.TabIndex = 8;
			this.btnAllDel.Text = "";
			this.btnAllDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAllDel.UseVisualStyleBackColor = false;
			this.btnAllDel.Click += new System.EventHandler(this.btnAllDel_Click);
			// 
			// btnSuoPerson
			// 
			this.btnSuoPerson.BackColor = System.Drawing.SystemColors.Control;
			this.btnSuoPerson.FlatAppearance.BorderSize = 0;
			this.btnSuoPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSuoPerson.Image = JXC.Properties.Resources.BtnColumn;
			this.btnSuoPerson.Location = new System.Drawing.Point(1026, 0);
			this.btnSuoPerson.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnSuoPerson.Name = "btnSuoPerson";
			this.btnSuoPerson.Size = new System.Drawing.Size(28, 23);
			this.btnSuoPerson.TabIndex = 31;
			this.btnSuoPerson.Tag = "列调整";
			this.btnSuoPerson.UseVisualStyleBackColor = false;
			this.btnSuoPerson.Click += new System.EventHandler(this.btnSuoPerson_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.panel10);
			this.groupBox3.Controls.Add(this.dgvGoods);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(0, 90);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(1216, 340);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "";
			// 
			// panel10
			// 
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.label8);
			this.panel10.Controls.Add(this.pictureBox6);
			this.panel10.Controls.Add(this.tbMemo);
			this.panel10.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.panel10.Location = new System.Drawing.Point(56, 56);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(373, 175);
			this.panel10.TabIndex = 20;
			this.panel10.Visible = false;
			this.panel10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelZBGJ_MouseDown);
			this.panel10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelZBGJ_MouseMove);
			this.panel10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelZBGJ_MouseUp);
			// 
			// label8
			// 
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(4, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 12);
			this.label8.TabIndex = 21;
			this.label8.Text = "";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.pictureBox6.Image = JXC.Properties.Resources.Close;
			this.pictureBox6.Location = new System.Drawing.Point(362, 0);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(10, 10);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 20;
			this.pictureBox6.TabStop = false;
			this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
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
			this.tbMemo.TextChanged += new System.EventHandler(this.tbMemo_TextChanged);
			// 
			// dgvGoods
			// 
			this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvGoods.Location = new System.Drawing.Point(3, 17);
			this.dgvGoods.Name = "dgvGoods";
			this.dgvGoods.RowTemplate.Height = 23;
			this.dgvGoods.Size = new System.Drawing.Size(1210, 320);
			this.dgvGoods.TabIndex = 9;
			this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_BindingComplete);
			this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv2_RowStateChanged);
			this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.flowLayoutPanel2);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox4.Location = new System.Drawing.Point(0, 430);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox4.Size = new System.Drawing.Size(1216, 45);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.label9);
			this.flowLayoutPanel2.Controls.Add(this.btnAttachAdd);
			this.flowLayoutPanel2.Controls.Add(this.label10);
			this.flowLayoutPanel2.Controls.Add(this.cbxJingbanren);
			this.flowLayoutPanel2.Controls.Add(this.btnOk);
			this.flowLayoutPanel2.Controls.Add(this.btnAttachView);
			this.flowLayoutPanel2.Controls.Add(this.btnCancel);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(1210, 28);
			this.flowLayoutPanel2.TabIndex = 0;
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 5);
			this.label9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(41, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnAttachAdd
			// 
			this.btnAttachAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachAdd.FlatAppearance.BorderSize = 0;
			this.btnAttachAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachAdd.Location = new System.Drawing.Point(50, 0);
			this.btnAttachAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAttachAdd.Name = "btnAttachAdd";
			this.btnAttachAdd.Size = new System.Drawing.Size(88, 23);
			this.btnAttachAdd.TabIndex = 10;
			this.btnAttachAdd.Text = "";
			this.btnAttachAdd.UseVisualStyleBackColor = false;
			this.btnAttachAdd.Click += new System.EventHandler(this.btnAttachAdd_Click);
			// 
			// label10
			// 
			this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(144, 5);
			this.label10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 16;
			this.label10.Text = "";
			// 
			// cbxJingbanren
			// 
			this.cbxJingbanren.BackColor = System.Drawing.Color.White;
			this.cbxJingbanren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxJingbanren.FormattingEnabled = true;
			this.cbxJingbanren.Location = new System.Drawing.Point(203, 0);
			this.cbxJingbanren.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.cbxJingbanren.Name = "cbxJingbanren";
			this.cbxJingbanren.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbxJingbanren.Size = new System.Drawing.Size(124, 20);
			this.cbxJingbanren.TabIndex = 11;
			this.cbxJingbanren.SelectedIndexChanged += new System.EventHandler(this.cbxCangkuName_SelectedIndexChanged);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.FlatAppearance.BorderSize = 0;
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Image = JXC.Properties.Resources.BtnSave;
			this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOk.Location = new System.Drawing.Point(333, 0);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(85, 23);
			this.btnOk.TabIndex = 12;
			this.btnOk.Text = "";
			this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAttachView
			// 
			this.btnAttachView.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachView.FlatAppearance.BorderSize = 0;
			this.btnAttachView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachView.Image = JXC.Properties.Resources.BtnView;
			this.btnAttachView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAttachView.Location = new System.Drawing.Point(424, 0);
			this.btnAttachView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAttachView.Name = "btnAttachView";
			this.btnAttachView.Size = new System.Drawing.Size(63, 23);
			this.btnAttachView.TabIndex = 32;
			this.btnAttachView.Text = "";
			this.btnAttachView.UseVisualStyleBackColor = false;
			this.btnAttachView.Click += new System.EventHandler(this.btnAttachView_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Image = JXC.Properties.Resources.BtnExit;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(493, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(60, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// dateTimePickerColor1
			// 
			this.dateTimePickerColor1.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor1.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor1.BorderColor = System.Drawing.Color.Gray;
			this.dateTimePickerColor1.FColor = System.Drawing.Color.White;
			this.dateTimePickerColor1.Location = new System.Drawing.Point(56, 0);
			this.dateTimePickerColor1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateTimePickerColor1.Name = "dateTimePickerColor1";
			this.dateTimePickerColor1.Padding = new System.Windows.Forms.Padding(1);
			this.dateTimePickerColor1.Size = new System.Drawing.Size(115, 24);
			this.dateTimePickerColor1.TabIndex = 34;
			this.dateTimePickerColor1.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			// 
			// dateTimePickerColor2
			// 
			this.dateTimePickerColor2.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor2.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor2.BorderColor = System.Drawing.Color.Gray;
			this.dateTimePickerColor2.FColor = System.Drawing.Color.White;
			this.dateTimePickerColor2.Location = new System.Drawing.Point(433, 0);
			this.dateTimePickerColor2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateTimePickerColor2.Name = "dateTimePickerColor2";
			this.dateTimePickerColor2.Padding = new System.Windows.Forms.Padding(1);
			this.dateTimePickerColor2.Size = new System.Drawing.Size(115, 24);
			this.dateTimePickerColor2.TabIndex = 35;
			this.dateTimePickerColor2.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			// 
			// frmPlanRuku
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1216, 475);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmPlanRuku";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDrugSRukuAdd_Closing);
			this.Load += new System.EventHandler(this.frmPlanRuku_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
