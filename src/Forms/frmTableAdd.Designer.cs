namespace JXC.Forms
{
    using com.PelraVo;
    using com.PelraVo.Common;
    using JXC.Models;
    using JXC.Properties;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmTableAdd : Form
    {
        private TProject project;
        private System.ComponentModel.IContainer components;
        private JXC.Controls.DLenTextBox txtSql;
        private GroupBox grpButtons;
        private GroupBox grpContent;
        private Button btnCancel;
        private Button btnOK;
        private Label lblCode;
        private JXC.Controls.DLenTextBox txtCode;
        private Label lblVerifyCode;
        private Label lblRefresh;
        private Label lblSql;

        public frmTableAdd()
        {
            aPepp840MTcj10T8LZ.WVVpLLnMM1wX3WM8qx.QLfs046zx7WKa();
            this.project = new TProject();
            this.InitializeComponent();
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        private void frmTableAdd_Load(object sender, EventArgs e)
        {
            base.Text = TConst.ProgramName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110042);
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            this.lblVerifyCode.Text = TUtil.GenerateRandomString(4);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.txtSql.Text.Trim() == "") || (this.txtCode.Text == ""))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110068));
                }
                else if (this.txtCode.Text.Trim().ToLower() != this.lblVerifyCode.Text.ToLower())
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110098));
                }
                else if (this.txtSql.Lines.Length == 0)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110124));
                }
                else
                {
                    ArrayList list = new ArrayList();
                    for (int i = 0; i < this.txtSql.Lines.Length; i++)
                    {
                        if (this.txtSql.Lines[i].ToString().Trim() != "")
                        {
                            list.Add(this.txtSql.Lines[i].ToString().Trim().Replace(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110146), ""));
                        }
                    }
                    if (list.Count <= 0)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110124));
                    }
                    else
                    {
                        string[] strArray = new string[list.Count];
                        for (int j = 0; j < list.Count; j++)
                        {
                            strArray[j] = list[j].ToString();
                        }
                        TDBTransation.BeginTransation();
                        try
                        {
                            TDBManager.ExeSQLs(strArray);
                            TDBTransation.CommitTransation();
                        }
                        catch
                        {
                            TDBTransation.RollBackTransation();
                            throw;
                        }
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110152));
                        base.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                TMsgBox.showError(exception.Message);
            }
        }

        private void lblVerifyCode_Click(object sender, EventArgs e)
        {
            this.lblVerifyCode.Text = TUtil.GenerateRandomString(4);
        }

        private void lblRefresh_Click(object sender, EventArgs e)
        {
            this.lblVerifyCode.Text = TUtil.GenerateRandomString(4);
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTableAdd));
            this.grpButtons = new GroupBox();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.grpContent = new GroupBox();
            this.txtSql = new JXC.Controls.DLenTextBox();
            this.lblSql = new Label();
            this.lblRefresh = new Label();
            this.lblVerifyCode = new Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new Label();
            this.grpButtons.SuspendLayout();
            this.grpContent.SuspendLayout();
            base.SuspendLayout();
            this.grpButtons.Controls.Add(this.btnCancel);
            this.grpButtons.Controls.Add(this.btnOK);
            this.grpButtons.Location = new Point(10, 444);
            this.grpButtons.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(53524);
            this.grpButtons.Size = new Size(422, 43);
            this.grpButtons.TabIndex = 6;
            this.grpButtons.TabStop = false;
            this.btnCancel.Image = Resources.CancelIcon;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(346, 13);
            this.btnCancel.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(79508);
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75516);
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Image = Resources.ConfirmImage;
            this.btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(270, 13);
            this.btnOK.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75528);
            this.btnOK.Size = new Size(70, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75542);
            this.btnOK.TextAlign = ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.grpContent.Controls.Add(this.txtSql);
            this.grpContent.Controls.Add(this.lblSql);
            this.grpContent.Controls.Add(this.lblRefresh);
            this.grpContent.Controls.Add(this.lblVerifyCode);
            this.grpContent.Controls.Add(this.txtCode);
            this.grpContent.Controls.Add(this.lblCode);
            this.grpContent.Location = new Point(10, 1);
            this.grpContent.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74666);
            this.grpContent.Size = new Size(422, 444);
            this.grpContent.TabIndex = 7;
            this.grpContent.TabStop = false;
            this.txtSql.AcceptsReturn = true;
            this.txtSql.AcceptsTab = true;
            this.txtSql.Location = new Point(59, 14);
            this.txtSql.Multiline = true;
            this.txtSql.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87664);
            this.txtSql.ScrollBars = ScrollBars.Both;
            this.txtSql.Size = new Size(357, 397);
            this.txtSql.TabIndex = 4;
            this.lblSql.AutoSize = true;
            this.lblSql.Location = new Point(3, 14);
            this.lblSql.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(51986);
            this.lblSql.Size = new Size(65, 12);
            this.lblSql.TabIndex = 12;
            this.lblSql.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110166);
            this.lblRefresh.AutoSize = true;
            this.lblRefresh.ForeColor = Color.Red;
            this.lblRefresh.Location = new Point(242, 423);
            this.lblRefresh.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72476);
            this.lblRefresh.Size = new Size(89, 12);
            this.lblRefresh.TabIndex = 11;
            this.lblRefresh.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110180);
            this.lblRefresh.Click += new EventHandler(this.lblRefresh_Click);
            this.lblVerifyCode.AutoSize = true;
            this.lblVerifyCode.Location = new Point(209, 423);
            this.lblVerifyCode.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110198);
            this.lblVerifyCode.Size = new Size(0, 12);
            this.lblVerifyCode.TabIndex = 10;
            this.lblVerifyCode.Click += new EventHandler(this.lblVerifyCode_Click);
            this.txtCode.Location = new Point(59, 417);
            this.txtCode.MaxLength = 16;
            this.txtCode.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75436);
            this.txtCode.Size = new Size(146, 21);
            this.txtCode.TabIndex = 5;
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new Point(14, 423);
            this.lblCode.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73534);
            this.lblCode.Size = new Size(53, 12);
            this.lblCode.TabIndex = 8;
            this.lblCode.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110216);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(444, 493);
            base.Controls.Add(this.grpContent);
            base.Controls.Add(this.grpButtons);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(62036));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110228);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87742);
            base.Load += new EventHandler(this.frmTableAdd_Load);
            this.grpButtons.ResumeLayout(false);
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            base.ResumeLayout(false);
        }

    }
}
