using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
	partial class frmOrderDetailViewEditSupply
	{
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmOrderDetailViewEditSupply));
			this.groupBox2 = new GroupBox();
			this.label5 = new Label();
			this.btCancel = new Button();
			this.btoK = new Button();
			this.GBsupply = new GroupBox();
            this.tbSupplyNo = new System.Windows.Forms.TextBox();
            this.cb_sCompany = new ZenraTor.ComboBoxEx();
			this.label2 = new Label();
			this.rb_cg = new RadioButton();
			this.rbMy = new RadioButton();
			this.btAddSupply = new Button();
			this.tbSupplyName = new TextBox();
			this.label7 = new Label();
			this.groupBox2.SuspendLayout();
			this.GBsupply.SuspendLayout();
			base.SuspendLayout();
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.btCancel);
			this.groupBox2.Controls.Add(this.btoK);
			this.groupBox2.Location = new Point(12, 93);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(475, 42);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.label5.AutoSize = true;
			this.label5.ForeColor = Color.Red;
			this.label5.Location = new Point(7, 18);
			this.label5.Name = "label5";
			this.label5.Size = new Size(0, 12);
			this.label5.TabIndex = 6;
			this.btCancel.BackColor = SystemColors.Control;
			this.btCancel.FlatAppearance.BorderSize = 0;
			this.btCancel.FlatStyle = FlatStyle.Flat;
			this.btCancel.Image = (Image)Resources.cancel;
			this.btCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btCancel.Location = new Point(396, 13);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new Size(70, 23);
			this.btCancel.TabIndex = 12;
			this.btCancel.Text = "取消";
			this.btCancel.TextAlign = ContentAlignment.MiddleRight;
			this.btCancel.UseVisualStyleBackColor = false;
			this.btCancel.Click += new EventHandler(this.btCancel_Click);
			this.btoK.BackColor = SystemColors.Control;
			this.btoK.FlatAppearance.BorderSize = 0;
			this.btoK.FlatStyle = FlatStyle.Flat;
			this.btoK.Image = (Image)Resources.ok;
			this.btoK.ImageAlign = ContentAlignment.MiddleLeft;
			this.btoK.Location = new Point(320, 13);
			this.btoK.Name = "btoK";
			this.btoK.Size = new Size(70, 23);
			this.btoK.TabIndex = 11;
			this.btoK.Text = "确定";
			this.btoK.TextAlign = ContentAlignment.MiddleRight;
			this.btoK.UseVisualStyleBackColor = false;
			this.btoK.Click += new EventHandler(this.btoK_Click);
			this.GBsupply.Controls.Add(this.tbSupplyNo);
			this.GBsupply.Controls.Add(this.cb_sCompany);
			this.GBsupply.Controls.Add(this.label2);
			this.GBsupply.Controls.Add(this.rb_cg);
			this.GBsupply.Controls.Add(this.rbMy);
			this.GBsupply.Controls.Add(this.btAddSupply);
			this.GBsupply.Controls.Add(this.tbSupplyName);
			this.GBsupply.Controls.Add(this.label7);
			this.GBsupply.Location = new Point(12, 12);
			this.GBsupply.Name = "GBsupply";
			this.GBsupply.Size = new Size(475, 75);
			this.GBsupply.TabIndex = 73;
			this.GBsupply.TabStop = false;
			this.GBsupply.Text = "设定当前物料的供应商";
            this.tbSupplyNo.Location = new System.Drawing.Point(410, 45);
            this.tbSupplyNo.Name = "tbSupplyNo";
            this.tbSupplyNo.Size = new System.Drawing.Size(56, 21);
            this.tbSupplyNo.TabIndex = 4;
            this.tbSupplyNo.Visible = false;
            this.cb_sCompany.FormattingEnabled = true;
			this.cb_sCompany.Location = new Point(163, 47);
			this.cb_sCompany.Name = "cb_sCompany";
			this.cb_sCompany.Size = new Size(242, 20);
			this.cb_sCompany.TabIndex = 9;
			this.cb_sCompany.SelectedIndexChanged += new EventHandler(this.cb_sCompany_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Location = new Point(96, 52);
			this.label2.Name = "label2";
			this.label2.Size = new Size(65, 12);
			this.label2.TabIndex = 70;
			this.label2.Text = "内部供应商";
			this.rb_cg.AutoSize = true;
			this.rb_cg.Location = new Point(15, 48);
			this.rb_cg.Name = "rb_cg";
			this.rb_cg.Size = new Size(71, 16);
			this.rb_cg.TabIndex = 8;
			this.rb_cg.TabStop = true;
			this.rb_cg.Text = "采购商：";
			this.rb_cg.UseVisualStyleBackColor = true;
			this.rbMy.AutoSize = true;
			this.rbMy.Location = new Point(15, 20);
			this.rbMy.Name = "rbMy";
			this.rbMy.Size = new Size(71, 16);
			this.rbMy.TabIndex = 6;
			this.rbMy.TabStop = true;
			this.rbMy.Text = "供应商：";
			this.rbMy.UseVisualStyleBackColor = true;
			this.btAddSupply.BackColor = SystemColors.Control;
			this.btAddSupply.FlatAppearance.BorderSize = 0;
			this.btAddSupply.FlatStyle = FlatStyle.Flat;
			this.btAddSupply.Image = (Image)Resources.select;
			this.btAddSupply.ImageAlign = ContentAlignment.MiddleLeft;
			this.btAddSupply.Location = new Point(411, 13);
			this.btAddSupply.Name = "btAddSupply";
			this.btAddSupply.Size = new Size(55, 23);
			this.btAddSupply.TabIndex = 7;
			this.btAddSupply.Text = "选择";
			this.btAddSupply.TextAlign = ContentAlignment.MiddleRight;
			this.btAddSupply.UseVisualStyleBackColor = false;
			this.btAddSupply.Click += new EventHandler(this.btAddSupply_Click);
			this.tbSupplyName.BackColor = Color.White;
			this.tbSupplyName.Location = new Point(163, 14);
			this.tbSupplyName.Name = "tbSupplyName";
			this.tbSupplyName.ReadOnly = true;
			this.tbSupplyName.Size = new Size(242, 21);
			this.tbSupplyName.TabIndex = 69;
			this.tbSupplyName.TabStop = false;
			this.label7.AutoSize = true;
			this.label7.Location = new Point(96, 20);
			this.label7.Name = "label7";
			this.label7.Size = new Size(65, 12);
			this.label7.TabIndex = 66;
			this.label7.Text = "来源(单头)";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(498, 146);
			base.Controls.Add(this.GBsupply);
			base.Controls.Add(this.groupBox2);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmOrderDetailViewEditSupply";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "客户供应商编辑";
			base.Load += new EventHandler(this.frmAddItem_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.GBsupply.ResumeLayout(false);
			this.GBsupply.PerformLayout();
			base.ResumeLayout(false);
		}

		private TConfigFile _config = TConfigFile.Instance;

		private TUser _user = new TUser();

		private TProject _tp = new TProject();

		private DataGridViewSelectedRowCollection MyselectedDgvrc;

		private ArrayList supplies = new ArrayList();

		private IContainer components = null;

		private GroupBox groupBox2;

		private Button btCancel;

		private Button btoK;

		private Label label5;

		private GroupBox GBsupply;

		private TextBox tbSupplyNo;

		private ComboBoxEx cb_sCompany;

		private Label label2;

		private RadioButton rb_cg;

		private RadioButton rbMy;

		private Button btAddSupply;

		private TextBox tbSupplyName;

		private Label label7;
	}
}
