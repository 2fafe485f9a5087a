using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
    partial class frmPreRukuRukuCreate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmPreRukuRukuCreate));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radRuKu_N = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.radWeituo_Y = new System.Windows.Forms.RadioButton();
            this.cbkChuKu = new System.Windows.Forms.CheckBox();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.comboBox1 = new ZenraTor.ComboBoxEx();
            this.cmbR = new ZenraTor.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbC = new ZenraTor.ComboBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dateTime = new ZenraTor.DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTime);
            this.groupBox1.Controls.Add(this.radRuKu_N);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radWeituo_Y);
            this.groupBox1.Controls.Add(this.cbkChuKu);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.cmbR);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbC);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 231);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "预入库转出库参数";
            // 
            // radRuKu_N
            // 
            this.radRuKu_N.AutoSize = true;
            this.radRuKu_N.Checked = true;
            this.radRuKu_N.Location = new System.Drawing.Point(94, 168);
            this.radRuKu_N.Name = "radRuKu_N";
            this.radRuKu_N.Size = new System.Drawing.Size(107, 16);
            this.radRuKu_N.TabIndex = 27;
            this.radRuKu_N.TabStop = true;
            this.radRuKu_N.Text = "选中转入库单";
            this.radRuKu_N.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "入出库类型：";
            // 
            // radWeituo_Y
            // 
            this.radWeituo_Y.AutoSize = true;
            this.radWeituo_Y.Location = new System.Drawing.Point(94, 209);
            this.radWeituo_Y.Name = "radWeituo_Y";
            this.radWeituo_Y.Size = new System.Drawing.Size(107, 16);
            this.radWeituo_Y.TabIndex = 28;
            this.radWeituo_Y.Text = "选中转委托入库单";
            this.radWeituo_Y.UseVisualStyleBackColor = true;
            // 
            // cbkChuKu
            // 
            this.cbkChuKu.AutoSize = true;
            this.cbkChuKu.Checked = true;
            this.cbkChuKu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbkChuKu.Location = new System.Drawing.Point(126, 188);
            this.cbkChuKu.Name = "cbkChuKu";
            this.cbkChuKu.Size = new System.Drawing.Size(156, 16);
            this.cbkChuKu.TabIndex = 5;
            this.cbkChuKu.Text = "明细中有已出库的货品";
            this.cbkChuKu.UseVisualStyleBackColor = true;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(94, 22);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(189, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.White;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(94, 141);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBox1.Size = new System.Drawing.Size(188, 20);
            this.comboBox1.TabIndex = 23;
            // 
            // cmbR
            // 
            this.cmbR.BackColor = System.Drawing.Color.White;
            this.cmbR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbR.FormattingEnabled = true;
            this.cmbR.Location = new System.Drawing.Point(94, 112);
            this.cmbR.Name = "cmbR";
            this.cmbR.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbR.Size = new System.Drawing.Size(189, 20);
            this.cmbR.TabIndex = 26;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "虚拟出库仓库：";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.None)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 146);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "经办人：";
            // 
            // cmbC
            // 
            this.cmbC.BackColor = System.Drawing.Color.White;
            this.cmbC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbC.FormattingEnabled = true;
            this.cmbC.Location = new System.Drawing.Point(94, 82);
            this.cmbC.Name = "cmbC";
            this.cmbC.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbC.Size = new System.Drawing.Size(189, 20);
            this.cmbC.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "虚拟入库仓库：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "出库日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "预出库单号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Location = new System.Drawing.Point(12, 244);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(293, 45);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.确认24;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(137, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确认";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.返回24;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(213, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "返回";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dateTime
            // 
            this.dateTime.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTime.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dateTime.BorderColor = System.Drawing.Color.Gray;
            this.dateTime.FColor = System.Drawing.Color.White;
            this.dateTime.Location = new System.Drawing.Point(94, 50);
            this.dateTime.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dateTime.Name = "dateTime";
            this.dateTime.Padding = new System.Windows.Forms.Padding(1);
            this.dateTime.Size = new System.Drawing.Size(189, 24);
            this.dateTime.TabIndex = 34;
            this.dateTime.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmPreRukuRukuCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(316, 295);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreRukuRukuCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "预入转出";
            this.Load += new System.EventHandler(this.frmPreRukuRukuCreate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBox1;
        private JXC.Controls.DLenTextBox txtCode;
        private Label label9;
        private Label label1;
        private Label label5;
        private GroupBox groupBox2;
        private Button btnOK;
        private Button btnCancel;
        private ComboBoxEx cmbC;
        private Label label3;
        private ComboBoxEx comboBox1;
        private ComboBoxEx cmbR;
        private Label label4;
        private CheckBox cbkChuKu;
        private RadioButton radRuKu_N;
        private Label label2;
        private RadioButton radWeituo_Y;
        private DateTimePickerColor dateTime;
    }
}
