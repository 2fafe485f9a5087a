using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmSysPicSizeSet
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private RadioButton rbOrigin;
        private RadioButton rbDefine;
        private ComboBox cbDefineSize;
        private RadioButton rbSelf;
        private Label lblWidth;
        private NumericUpDown nudWidth;
        private Label lblHeight;
        private NumericUpDown nudHeight;
        private Button btnOK;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.rbOrigin = new RadioButton();
            this.rbDefine = new RadioButton();
            this.cbDefineSize = new ComboBox();
            this.rbSelf = new RadioButton();
            this.lblWidth = new Label();
            this.nudWidth = new NumericUpDown();
            this.lblHeight = new Label();
            this.nudHeight = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.nudWidth).BeginInit();
            ((ISupportInitialize)this.nudHeight).BeginInit();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.rbOrigin);
            this.groupBox1.Controls.Add(this.rbDefine);
            this.groupBox1.Controls.Add(this.cbDefineSize);
            this.groupBox1.Controls.Add(this.rbSelf);
            this.groupBox1.Controls.Add(this.lblWidth);
            this.groupBox1.Controls.Add(this.nudWidth);
            this.groupBox1.Controls.Add(this.lblHeight);
            this.groupBox1.Controls.Add(this.nudHeight);
            this.groupBox1.Location = new Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(330, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图片尺寸";
            //
            // rbOrigin
            //
            this.rbOrigin.AutoSize = true;
            this.rbOrigin.Location = new Point(20, 26);
            this.rbOrigin.Name = "rbOrigin";
            this.rbOrigin.TabIndex = 1;
            this.rbOrigin.Text = "原始尺寸";
            this.rbOrigin.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            //
            // rbDefine
            //
            this.rbDefine.AutoSize = true;
            this.rbDefine.Location = new Point(20, 58);
            this.rbDefine.Name = "rbDefine";
            this.rbDefine.TabIndex = 2;
            this.rbDefine.Text = "固定尺寸";
            this.rbDefine.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            //
            // cbDefineSize
            //
            this.cbDefineSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDefineSize.Items.AddRange(new object[] { "400*300", "640*480", "800*600", "1024*768" });
            this.cbDefineSize.Location = new Point(110, 56);
            this.cbDefineSize.Name = "cbDefineSize";
            this.cbDefineSize.Size = new Size(120, 20);
            this.cbDefineSize.TabIndex = 3;
            //
            // rbSelf
            //
            this.rbSelf.AutoSize = true;
            this.rbSelf.Location = new Point(20, 92);
            this.rbSelf.Name = "rbSelf";
            this.rbSelf.TabIndex = 4;
            this.rbSelf.Text = "自定义";
            this.rbSelf.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            //
            // lblWidth / nudWidth
            //
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new Point(108, 96);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Text = "宽";
            this.nudWidth.Location = new Point(128, 92);
            this.nudWidth.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nudWidth.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new Size(70, 21);
            this.nudWidth.TabIndex = 5;
            this.nudWidth.Value = new decimal(new int[] { 400, 0, 0, 0 });
            //
            // lblHeight / nudHeight
            //
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new Point(212, 96);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Text = "高";
            this.nudHeight.Location = new Point(232, 92);
            this.nudHeight.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.nudHeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new Size(70, 21);
            this.nudHeight.TabIndex = 6;
            this.nudHeight.Value = new decimal(new int[] { 300, 0, 0, 0 });
            //
            // btnOK
            //
            this.btnOK.Location = new Point(186, 158);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(267, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // frmSysPicSizeSet
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(354, 196);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysPicSizeSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "图片打印设置";
            this.Load += new System.EventHandler(this.frmSysPicSizeSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.nudWidth).EndInit();
            ((ISupportInitialize)this.nudHeight).EndInit();
            this.ResumeLayout(false);
        }
    }
}
