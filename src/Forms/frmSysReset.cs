/*
 * A Windows Forms dialog that lays out five grouped rows of labels and reset buttons. On load it
 * sets its title, applies stored form settings from the shared config instance and writes an entry
 * log naming the current user and project. Callers should pass the user and project through the
 * two setters before the form loads, or the log uses the empty defaults made in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public class frmSysReset : Form
    {
        #region 属性

        private Models.TUser _user;
        private Models.TProject _project;
        private TConfigFile ini;

        #endregion

        #region 控件

        private IContainer components = null;
        private GroupBox groupBox1;
        private Button btnResetSalePurchase;
        private GroupBox groupBox2;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label label1;
        private Label label7;
        private Button btnResetStore;
        private Label label8;
        private Label label9;
        private Button btnReset3;
        private Button btnReset4;

        #endregion

        #region 构造函数

        public frmSysReset()
        {
            // These defaults mean Load never reads a null user or project when the setters are not
            // called.
            _user = new Models.TUser();
            _project = new Models.TProject();
            ini = TConfigFile.Instance;

            InitializeComponent();
        }

        #endregion

        #region 事件

        private void frmSysReset_Load(object sender, EventArgs e)
        {
            this.Text = TConst.ProgramName + "系统重置";
            TFormUtil.SetFormSetting(this, ini);
            // Removing the program name from the title leaves only "系统重置", which is appended to
            // the enter-action prefix. Whether the entry is written depends on the project's
            // isStartLog flag.
            TLogHelper.LogInfo(_user.username, this.Name, _project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), _project.isStartLog);
        }

        private void btnResetSalePurchase_Click(object sender, EventArgs e)
        {

        }

        private void btnResetStore_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region 方法

        /// <summary>
        /// Call this before the form is shown so the load log records this user's username.
        /// </summary>
        public void SetUserInfo(Models.TUser user)
        {
            this._user = user;
        }

        public void SetProjectInfo(Models.TProject _tp)
        {
            this._project = _tp;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check skips its disposal
            // here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSysReset));
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.btnResetSalePurchase = new Button();
            this.groupBox2 = new GroupBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.groupBox3 = new GroupBox();
            this.btnResetStore = new Button();
            this.label7 = new Label();
            this.groupBox4 = new GroupBox();
            this.btnReset3 = new Button();
            this.label8 = new Label();
            this.groupBox5 = new GroupBox();
            this.btnReset4 = new Button();
            this.label9 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnResetSalePurchase);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(711, 49);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(575, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "";
            // 
            // btnResetSalePurchase
            // 
            this.btnResetSalePurchase.BackColor = SystemColors.Control;
            this.btnResetSalePurchase.FlatAppearance.BorderSize = 0;
            this.btnResetSalePurchase.FlatStyle = FlatStyle.Flat;
            this.btnResetSalePurchase.Image = Properties.Resources.ResetIcon;
            this.btnResetSalePurchase.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnResetSalePurchase.Location = new Point(622, 16);
            this.btnResetSalePurchase.Name = "btnResetSalePurchase";
            this.btnResetSalePurchase.Size = new Size(80, 23);
            this.btnResetSalePurchase.TabIndex = 3;
            this.btnResetSalePurchase.Text = "";
            this.btnResetSalePurchase.TextAlign = ContentAlignment.MiddleRight;
            this.btnResetSalePurchase.UseVisualStyleBackColor = false;
            this.btnResetSalePurchase.Click += new EventHandler(this.btnResetSalePurchase_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new Point(11, 233);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(711, 139);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(20, 110);
            this.label6.Name = "label6";
            this.label6.Size = new Size(269, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(20, 88);
            this.label5.Name = "label5";
            this.label5.Size = new Size(593, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 66);
            this.label4.Name = "label4";
            this.label4.Size = new Size(617, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(389, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnResetStore);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new Point(11, 67);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(711, 49);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // btnResetStore
            // 
            this.btnResetStore.BackColor = SystemColors.Control;
            this.btnResetStore.FlatAppearance.BorderSize = 0;
            this.btnResetStore.FlatStyle = FlatStyle.Flat;
            this.btnResetStore.Image = Properties.Resources.ResetIcon;
            this.btnResetStore.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnResetStore.Location = new Point(623, 17);
            this.btnResetStore.Name = "btnResetStore";
            this.btnResetStore.Size = new Size(80, 23);
            this.btnResetStore.TabIndex = 5;
            this.btnResetStore.Text = "";
            this.btnResetStore.TextAlign = ContentAlignment.MiddleRight;
            this.btnResetStore.UseVisualStyleBackColor = false;
            this.btnResetStore.Click += new EventHandler(this.btnResetStore_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(20, 23);
            this.label7.Name = "label7";
            this.label7.Size = new Size(431, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnReset3);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new Point(11, 122);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(711, 49);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // btnReset3
            // 
            this.btnReset3.BackColor = SystemColors.Control;
            this.btnReset3.FlatAppearance.BorderSize = 0;
            this.btnReset3.FlatStyle = FlatStyle.Flat;
            this.btnReset3.Image = Properties.Resources.ResetIcon;
            this.btnReset3.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReset3.Location = new Point(623, 15);
            this.btnReset3.Name = "btnReset3";
            this.btnReset3.Size = new Size(80, 23);
            this.btnReset3.TabIndex = 6;
            this.btnReset3.Text = "";
            this.btnReset3.TextAlign = ContentAlignment.MiddleRight;
            this.btnReset3.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(20, 23);
            this.label8.Name = "label8";
            this.label8.Size = new Size(551, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnReset4);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new Point(11, 177);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(711, 49);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            // 
            // btnReset4
            // 
            this.btnReset4.BackColor = SystemColors.Control;
            this.btnReset4.FlatAppearance.BorderSize = 0;
            this.btnReset4.FlatStyle = FlatStyle.Flat;
            this.btnReset4.Image = Properties.Resources.ResetIcon;
            this.btnReset4.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReset4.Location = new Point(623, 17);
            this.btnReset4.Name = "btnReset4";
            this.btnReset4.Size = new Size(80, 23);
            this.btnReset4.TabIndex = 7;
            this.btnReset4.Text = "";
            this.btnReset4.TextAlign = ContentAlignment.MiddleRight;
            this.btnReset4.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(20, 22);
            this.label9.Name = "label9";
            this.label9.Size = new Size(407, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "";
            // 
            // frmSysReset
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(774, 396);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysReset";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.frmSysReset_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
