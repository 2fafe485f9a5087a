using JXC.Controls;
using ZenraTor;

namespace JXC.Forms
{
    partial class PBumen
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_add = new System.Windows.Forms.GroupBox();
            this.btn_dcryl = new System.Windows.Forms.Button();
            this.labelBumen = new System.Windows.Forms.Label();
            this.tb_memo = new DLenTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_phone = new DLenTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_contactname = new DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_name = new DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_no = new DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_grouphand = new System.Windows.Forms.GroupBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.groupBox_selectbumen = new System.Windows.Forms.GroupBox();
            this.cb_bumen = new ZenraTor.ComboBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxPost = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gb_add.SuspendLayout();
            this.gb_grouphand.SuspendLayout();
            this.groupBox_selectbumen.SuspendLayout();
            this.groupBoxPost.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_add
            // 
            this.gb_add.Controls.Add(this.btn_dcryl);
            this.gb_add.Controls.Add(this.labelBumen);
            this.gb_add.Controls.Add(this.tb_memo);
            this.gb_add.Controls.Add(this.label6);
            this.gb_add.Controls.Add(this.tb_phone);
            this.gb_add.Controls.Add(this.label5);
            this.gb_add.Controls.Add(this.tb_contactname);
            this.gb_add.Controls.Add(this.label4);
            this.gb_add.Controls.Add(this.tb_name);
            this.gb_add.Controls.Add(this.label3);
            this.gb_add.Controls.Add(this.tb_no);
            this.gb_add.Controls.Add(this.label1);
            this.gb_add.Location = new System.Drawing.Point(8, 57);
            this.gb_add.Name = "gb_add";
            this.gb_add.Size = new System.Drawing.Size(487, 123);
            this.gb_add.TabIndex = 1;
            this.gb_add.TabStop = false;
            this.gb_add.Text = "部门单位信息";
            this.gb_add.Enter += new System.EventHandler(this.gb_add_Enter);
            // 
            // btn_dcryl
            // 
            this.btn_dcryl.BackColor = System.Drawing.SystemColors.Control;
            this.btn_dcryl.FlatAppearance.BorderSize = 0;
            this.btn_dcryl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dcryl.Location = new System.Drawing.Point(441, 54);
            this.btn_dcryl.Name = "btn_dcryl";
            this.btn_dcryl.Size = new System.Drawing.Size(37, 23);
            this.btn_dcryl.TabIndex = 5;
            this.btn_dcryl.Text = "...";
            this.btn_dcryl.UseVisualStyleBackColor = false;
            this.btn_dcryl.Click += new System.EventHandler(this.btn_dcryl_Click);
            // 
            // labelBumen
            // 
            this.labelBumen.AutoSize = true;
            this.labelBumen.ForeColor = System.Drawing.Color.Red;
            this.labelBumen.Location = new System.Drawing.Point(444, 27);
            this.labelBumen.Name = "labelBumen";
            this.labelBumen.Size = new System.Drawing.Size(11, 12);
            this.labelBumen.TabIndex = 58;
            this.labelBumen.Text = "*";
            // 
            // tb_memo
            // 
            this.tb_memo.Location = new System.Drawing.Point(70, 90);
            this.tb_memo.MaxLength = 100;
            this.tb_memo.Name = "tb_memo";
            this.tb_memo.Size = new System.Drawing.Size(370, 21);
            this.tb_memo.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 57;
            this.label6.Text = "备        注";
            // 
            // tb_phone
            // 
            this.tb_phone.Location = new System.Drawing.Point(296, 55);
            this.tb_phone.MaxLength = 20;
            this.tb_phone.Name = "tb_phone";
            this.tb_phone.Size = new System.Drawing.Size(144, 21);
            this.tb_phone.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(236, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "联系电话：";
            // 
            // tb_contactname
            // 
            this.tb_contactname.Location = new System.Drawing.Point(70, 55);
            this.tb_contactname.MaxLength = 20;
            this.tb_contactname.Name = "tb_contactname";
            this.tb_contactname.Size = new System.Drawing.Size(160, 21);
            this.tb_contactname.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "联系人姓名：";
            // 
            // tb_name
            // 
            this.tb_name.Location = new System.Drawing.Point(296, 21);
            this.tb_name.MaxLength = 30;
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(144, 21);
            this.tb_name.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(238, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "部门单位：";
            // 
            // tb_no
            // 
            this.tb_no.BackColor = System.Drawing.Color.White;
            this.tb_no.Location = new System.Drawing.Point(70, 21);
            this.tb_no.Name = "tb_no";
            this.tb_no.ReadOnly = true;
            this.tb_no.Size = new System.Drawing.Size(160, 21);
            this.tb_no.TabIndex = 2;
            this.tb_no.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "编        码：";
            // 
            // gb_grouphand
            // 
            this.gb_grouphand.Controls.Add(this.btn_close);
            this.gb_grouphand.Controls.Add(this.btn_add);
            this.gb_grouphand.Location = new System.Drawing.Point(8, 296);
            this.gb_grouphand.Name = "gb_grouphand";
            this.gb_grouphand.Size = new System.Drawing.Size(487, 46);
            this.gb_grouphand.TabIndex = 2;
            this.gb_grouphand.TabStop = false;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.SystemColors.Control;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Location = new System.Drawing.Point(406, 14);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = ">>> 关 闭（&C）";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_add.FlatAppearance.BorderSize = 0;
            this.btn_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add.Image = global::JXC.Properties.Resources.btnAddPic;
            this.btn_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add.Location = new System.Drawing.Point(321, 14);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(79, 23);
            this.btn_add.TabIndex = 7;
            this.btn_add.Text = "添 加（&A） ";
            this.btn_add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // groupBox_selectbumen
            // 
            this.groupBox_selectbumen.Controls.Add(this.cb_bumen);
            this.groupBox_selectbumen.Controls.Add(this.label7);
            this.groupBox_selectbumen.Location = new System.Drawing.Point(8, 7);
            this.groupBox_selectbumen.Name = "groupBox_selectbumen";
            this.groupBox_selectbumen.Size = new System.Drawing.Size(487, 46);
            this.groupBox_selectbumen.TabIndex = 6;
            this.groupBox_selectbumen.TabStop = false;
            this.groupBox_selectbumen.Text = "查询部门单位";
            // 
            // cb_bumen
            // 
            this.cb_bumen.FormattingEnabled = true;
            this.cb_bumen.Location = new System.Drawing.Point(70, 17);
            this.cb_bumen.Name = "cb_bumen";
            this.cb_bumen.Size = new System.Drawing.Size(160, 20);
            this.cb_bumen.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 60;
            this.label7.Text = "部门单位：";
            // 
            // groupBoxPost
            // 
            this.groupBoxPost.Controls.Add(this.label8);
            this.groupBoxPost.Location = new System.Drawing.Point(8, 186);
            this.groupBoxPost.Name = "groupBoxPost";
            this.groupBoxPost.Size = new System.Drawing.Size(487, 104);
            this.groupBoxPost.TabIndex = 10;
            this.groupBoxPost.TabStop = false;
            this.groupBoxPost.Text = "联系人职务【最后更新时间为2017-02-22】";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "职务暂已无职责，请忽略...";
            // 
            // PBumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxPost);
            this.Controls.Add(this.groupBox_selectbumen);
            this.Controls.Add(this.gb_grouphand);
            this.Controls.Add(this.gb_add);
            this.Name = "PBumen";
            this.Load += new System.EventHandler(this.PLianxiren_Load);
            this.gb_add.ResumeLayout(false);
            this.gb_add.PerformLayout();
            this.gb_grouphand.ResumeLayout(false);
            this.groupBox_selectbumen.ResumeLayout(false);
            this.groupBox_selectbumen.PerformLayout();
            this.groupBoxPost.ResumeLayout(false);
            this.groupBoxPost.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_add;
        private System.Windows.Forms.Button btn_dcryl;
        private System.Windows.Forms.Label labelBumen;
        private DLenTextBox tb_memo;
        private System.Windows.Forms.Label label6;
        private DLenTextBox tb_phone;
        private System.Windows.Forms.Label label5;
        private DLenTextBox tb_contactname;
        private System.Windows.Forms.Label label4;
        private DLenTextBox tb_name;
        private System.Windows.Forms.Label label3;
        private DLenTextBox tb_no;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gb_grouphand;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.GroupBox groupBox_selectbumen;
        private ComboBoxEx cb_bumen;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBoxPost;
        private System.Windows.Forms.Label label8;
    }
}
