namespace JXC.Forms
{
    using JXC.Controls;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using com.PelraVo;
    using com.PelraVo.Common;
    using ZenraTor;

    partial class frmOrderBManageXiaoshouCreate
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOrderBManageXiaoshouCreate));
            this.groupBox4 = new GroupBox();
            this.dtp = new ZenraTor.DateTimePickerColor();
            this.label12 = new Label();
            this.txtSaleMan = new ZenraTor.ComboBoxEx();
            this.label11 = new Label();
            this.txtJingbanren = new ZenraTor.ComboBoxEx();
            this.goodStoreComboBox = new ZenraTor.ComboBoxEx();
            this.label5 = new Label();
            this.label4 = new Label();
            this.orderCodeTextBox = new DLenTextBox();
            this.label2 = new Label();
            this.groupBox6 = new GroupBox();
            this.btnCheckNum = new Button();
            this.saveBtn = new Button();
            this.cancelBtn = new Button();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            base.SuspendLayout();
            this.groupBox4.Controls.Add(this.dtp);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.txtSaleMan);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.txtJingbanren);
            this.groupBox4.Controls.Add(this.goodStoreComboBox);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.orderCodeTextBox);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(303, 178);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "选择基本信息";

            // 
            // dtp
            // 
            this.dtp.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtp.FColor = System.Drawing.Color.White;
            this.dtp.Location = new System.Drawing.Point(71, 53);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(226, 22);
            this.dtp.TabIndex = 26;
            this.dtp.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(16, 153);
            this.label12.Margin = new Padding(3, 0, 0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(53, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "销售人：";
            this.txtSaleMan.BackColor = Color.White;
            this.txtSaleMan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtSaleMan.FormattingEnabled = true;
            this.txtSaleMan.Location = new Point(71, 148);
            this.txtSaleMan.Name = "txtSaleMan";
            this.txtSaleMan.NavSelectedBackColor = Color.Gray;
            this.txtSaleMan.Size = new Size(225, 20);
            this.txtSaleMan.TabIndex = 23;
            this.label11.Anchor = AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(16, 122);
            this.label11.Margin = new Padding(3, 0, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(53, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "经办人：";
            
            this.txtJingbanren.BackColor = Color.White;
            this.txtJingbanren.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtJingbanren.FormattingEnabled = true;
            this.txtJingbanren.Location = new Point(71, 117);
            this.txtJingbanren.Name = "txtJingbanren";
            this.txtJingbanren.NavSelectedBackColor = Color.Gray;
            this.txtJingbanren.Size = new Size(225, 20);
            this.txtJingbanren.TabIndex = 21;
            this.goodStoreComboBox.BackColor = Color.White;
            this.goodStoreComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.goodStoreComboBox.FormattingEnabled = true;
            this.goodStoreComboBox.Location = new Point(71, 86);
            this.goodStoreComboBox.Name = "goodStoreComboBox";
            this.goodStoreComboBox.NavSelectedBackColor = Color.Gray;
            this.goodStoreComboBox.Size = new Size(226, 20);
            this.goodStoreComboBox.TabIndex = 5;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(5, 89);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "经办日期：";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(5, 59);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "仓库名称：";
            this.orderCodeTextBox.BackColor = Color.White;
            this.orderCodeTextBox.Location = new Point(71, 22);
            this.orderCodeTextBox.Name = "orderCodeTextBox";
            this.orderCodeTextBox.ReadOnly = true;
            this.orderCodeTextBox.Size = new Size(0xe2, 0x15);
            this.orderCodeTextBox.TabIndex = 1;
            this.orderCodeTextBox.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "订单编号：";
            this.groupBox6.Controls.Add(this.btnCheckNum);
            this.groupBox6.Controls.Add(this.saveBtn);
            this.groupBox6.Controls.Add(this.cancelBtn);
            this.groupBox6.Location = new Point(12, 196);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(303, 47);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.btnCheckNum.BackColor = SystemColors.Control;
            this.btnCheckNum.FlatAppearance.BorderSize = 0;
            this.btnCheckNum.FlatStyle = FlatStyle.Flat;
            this.btnCheckNum.Location = new Point(0x47, 0x12);
            this.btnCheckNum.Name = "btnCheckNum";
            this.btnCheckNum.Size = new Size(75, 0x17);
            this.btnCheckNum.TabIndex = 5;
            this.btnCheckNum.Text = "核对库存";
            this.btnCheckNum.UseVisualStyleBackColor = false;
            this.btnCheckNum.Click += new System.EventHandler(this.CheckKunCun);
            this.saveBtn.BackColor = SystemColors.Control;
            this.saveBtn.FlatAppearance.BorderSize = 0;
            this.saveBtn.FlatStyle = FlatStyle.Flat;
            this.saveBtn.Image = Resources.ConfirmImage;
            this.saveBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.saveBtn.Location = new Point(0x97, 0x12);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new Size(70, 0x17);
            this.saveBtn.TabIndex = 3;
            this.saveBtn.Text = "保存(C)";
            this.saveBtn.TextAlign = ContentAlignment.MiddleRight;
            this.saveBtn.UseVisualStyleBackColor = false;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            this.cancelBtn.BackColor = SystemColors.Control;
            this.cancelBtn.FlatAppearance.BorderSize = 0;
            this.cancelBtn.FlatStyle = FlatStyle.Flat;
            this.cancelBtn.Image = Resources.CancelIcon;
            this.cancelBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.cancelBtn.Location = new Point(0xe3, 0x12);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(70, 0x17);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "取消(Z)";
            this.cancelBtn.TextAlign = ContentAlignment.MiddleRight;
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(326, 259);
            base.Controls.Add(this.groupBox6);
            base.Controls.Add(this.groupBox4);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAddOrderGood";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建出货单";
            base.Load += new System.EventHandler(this.frmAddOrderGood_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
