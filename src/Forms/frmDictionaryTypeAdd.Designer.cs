using System;
using System.ComponentModel;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{
    partial class frmDictionaryTypeAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDictionaryTypeAdd));
            this.gbInput = new GroupBox();
            this.chkAllowDelte = new CheckBox();
            this.label1 = new Label();
            this.btnSetEmpty = new Button();
            this.txtMemo = new DLenTextBox();
            this.txtTypeNO = new DLenTextBox();
            this.label4 = new Label();
            this.txtParent = new DLenTextBox();
            this.label3 = new Label();
            this.txtTypeName = new DLenTextBox();
            this.label2 = new Label();
            this.label5 = new Label();
            this.gbBottom = new GroupBox();
            this.btnClose = new Button();
            this.btnConfirm = new Button();
            this.gbInput.SuspendLayout();
            this.gbBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpInput
            // 
            this.gbInput.Controls.Add(this.chkAllowDelte);
            this.gbInput.Controls.Add(this.label1);
            this.gbInput.Controls.Add(this.btnSetEmpty);
            this.gbInput.Controls.Add(this.txtMemo);
            this.gbInput.Controls.Add(this.txtTypeNO);
            this.gbInput.Controls.Add(this.label4);
            this.gbInput.Controls.Add(this.txtParent);
            this.gbInput.Controls.Add(this.label3);
            this.gbInput.Controls.Add(this.txtTypeName);
            this.gbInput.Controls.Add(this.label2);
            this.gbInput.Controls.Add(this.label5);
            this.gbInput.Location = new System.Drawing.Point(10, 13);
            this.gbInput.Name = "gpInput";
            this.gbInput.Size = new System.Drawing.Size(378, 208);
            this.gbInput.TabIndex = 0;
            this.gbInput.TabStop = false;
            this.gbInput.Text = "录入";
            // 
            // chkAllowDelete
            // 
            this.chkAllowDelte.AutoSize = true;
            this.chkAllowDelte.ForeColor = System.Drawing.Color.Red;
            this.chkAllowDelte.Location = new System.Drawing.Point(91, 184);
            this.chkAllowDelte.Name = "chkAllowDelete";
            this.chkAllowDelte.Size = new System.Drawing.Size(72, 16);
            this.chkAllowDelte.TabIndex = 9;
            this.chkAllowDelte.Text = "可删除";
            this.chkAllowDelte.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "（有到货的不可删除）";
            // 
            // btnSetEmpty
            // 
            this.btnSetEmpty.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetEmpty.FlatAppearance.BorderSize = 0;
            this.btnSetEmpty.FlatStyle = FlatStyle.Flat;
            this.btnSetEmpty.Location = new System.Drawing.Point(256, 90);
            this.btnSetEmpty.Name = "btnSetEmpty";
            this.btnSetEmpty.Size = new System.Drawing.Size(79, 23);
            this.btnSetEmpty.TabIndex = 8;
            this.btnSetEmpty.Text = "设置空";
            this.btnSetEmpty.UseVisualStyleBackColor = false;
            this.btnSetEmpty.Click += new EventHandler(this.btnSetEmpty_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(81, 124);
            this.txtMemo.MaxLength = 200;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(287, 49);
            this.txtMemo.TabIndex = 5;
            // 
            // txtTypeNO
            // 
            this.txtTypeNO.Location = new System.Drawing.Point(81, 58);
            this.txtTypeNO.MaxLength = 22;
            this.txtTypeNO.Name = "txtTypeNO";
            this.txtTypeNO.Size = new System.Drawing.Size(169, 21);
            this.txtTypeNO.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "类型序号：";
            // 
            // txtParent
            // 
            this.txtParent.BackColor = System.Drawing.Color.White;
            this.txtParent.Location = new System.Drawing.Point(81, 91);
            this.txtParent.Name = "txtParent";
            this.txtParent.ReadOnly = true;
            this.txtParent.Size = new System.Drawing.Size(169, 21);
            this.txtParent.TabIndex = 3;
            this.txtParent.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "父类型名：";
            // 
            // txtTypeName
            // 
            this.txtTypeName.Location = new System.Drawing.Point(81, 25);
            this.txtTypeName.MaxLength = 100;
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.Size = new System.Drawing.Size(169, 21);
            this.txtTypeName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "类型名称：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "备注：";
            // 
            // gbBottom
            // 
            this.gbBottom.Controls.Add(this.btnClose);
            this.gbBottom.Controls.Add(this.btnConfirm);
            this.gbBottom.Location = new System.Drawing.Point(10, 222);
            this.gbBottom.Name = "gbBottom";
            this.gbBottom.Size = new System.Drawing.Size(378, 46);
            this.gbBottom.TabIndex = 1;
            this.gbBottom.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Image = Resources.exit;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(298, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "退出";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.SystemColors.Control;
            this.btnConfirm.FlatAppearance.BorderSize = 0;
            this.btnConfirm.FlatStyle = FlatStyle.Flat;
            this.btnConfirm.Image = Resources.ok;
            this.btnConfirm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirm.Location = new System.Drawing.Point(217, 15);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(70, 23);
            this.btnConfirm.TabIndex = 6;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // frmDictionaryTypeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(397, 276);
            this.Controls.Add(this.gbBottom);
            this.Controls.Add(this.gbInput);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDictionaryTypeAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "类型信息";
            this.Load += new EventHandler(this.frmDictionaryTypeAdd_Load);
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            this.gbBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox gbInput;
        private DLenTextBox txtMemo;
        private DLenTextBox txtTypeNO;
        private Label label4;
        private DLenTextBox txtParent;
        private Label label3;
        private DLenTextBox txtTypeName;
        private Label label2;
        private Label label5;
        private GroupBox gbBottom;
        private Button btnSetEmpty;
        private Button btnClose;
        private Button btnConfirm;
        private CheckBox chkAllowDelte;
        private Label label1;
    }
}
