/*
 * A dialog that adds or edits one payable (应付款) record. The caller may hand in the record, user
 * and project through the three setters before the form loads. The Load handler then picks a mode:
 * if a record was given, it fills the controls from it and locks the supplier choice. If not, it
 * generates a new serial code. The supplier dialog reports back through TransfEvent, which fills
 * the visible and hidden supplier boxes. The submit handler checks the inputs, builds a fresh
 * TYingFu from the controls, and then adds or updates it and writes a log entry inside one
 * database transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using JXC.Controls;
using com.PelraVo.Common;
using com.PelraVo;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 应付款添加
    /// </summary>
    public class frmKuanYingfuAdd : Form
    {
        TYingFu info; //应付款新增记录实体
        /// <summary>
        /// Left false until the Load handler sets it, so the submit handler relies on Load having
        /// run first.
        /// </summary>
        bool IsNew; //是否是新增
        TUser user; //用户信息
        TProject project; //项目信息
        TConfigFile tcf = TConfigFile.Instance; //配置文件实例

        public frmKuanYingfuAdd()
        {
            // Windows 窗体设计器支持所必需的
            InitializeComponent();

            info = null;
            // Start with empty user and project objects so later reads of username and ProjectCode
            // have an object even if the setters are never called.
            user = new TUser();
            project = new TProject();
        }

        /**
        * Function: SetInfo,设置应付款数据
        * @param Info: 应付款数据
        */
        public void SetInfo(TYingFu Info)
        {
            info = Info;
        }

        /**
        * Function: SetUserInfo,设置用户信息
        * @param user: 用户数据
        */
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /**
        * Function:SetProjectInfo,设置项目信息
        * @param _tp: 项目数据
        */
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /**
        * Function:btnOK_Click,单击提交按钮
        */
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Each check shows a message and returns, so nothing is written and the dialog
                // stays open.
                if (txtSupplyName.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择供应商");
                    return;
                }

                if (!TFormUtil.InputDateIsOk(dtpStockDate.Value))
                {
                    TMsgBox.showMsg("流水日期不能为空");
                    return;
                }


                // Only zero is rejected; negative totals pass because the Load handler sets
                // Minimum below zero.
                if (numYingFu.Value == 0)
                {
                    TMsgBox.showMsg("应付合计不能为零");
                    return;
                }

                // The combo is a DropDownList, so Text stays empty until a listed handler is
                // chosen.
                if (comboBoxPeople.Text == "")
                {
                    TMsgBox.showMsg("经办人不能为空");
                    return;
                }

                // A new entity is built from the controls. yCode comes from the read-only txtCode,
                // so an update targets the code that was loaded or generated.
                info = new TYingFu();
                info.yCode = txtCode.Text.Trim();
                info.yDate = dtpStockDate.Value.ToString("yyyy-MM-dd");  //流水日期
                info.yJingBanUser = comboBoxPeople.Text; //经办人
                info.yMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim()); //备注
                info.yZong = numYingFu.Value;
                info.yUpdateDate = TDate.getNowDateTime();
                info.yUpdateUser = user.username;
                info.ProjectCode = project.ProjectCode;
                if (IsNew) //新增
                {
                    // Only the add path sets yName. It comes from the hidden box that TransfEvent
                    // filled with the first part of the selection string.
                    info.yName = txteditSupplyName.Text.Trim();
                    // The Add or Update call and its log entry sit between Begin and Commit. If
                    // either throws, the catch rolls both back.
                    TDBTransation.BeginTransation();
                    info.Add();
                    TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, info.yCode, TConst.LogActionNameInsert,project.isStartLog);
                    TDBTransation.CommitTransation();
                }
                else //修改
                {
                    TDBTransation.BeginTransation();
                    info.Update();
                    TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, info.yCode, TConst.LogActionNameUpdate, project.isStartLog);
                    TDBTransation.CommitTransation();
                }

                // Setting DialogResult closes the modal dialog and tells the caller the save
                // succeeded; the failure paths leave it unset.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // The getter is read when the window handle is created, so the extended style
                // applies to the whole form.
                param.ExStyle = param.ExStyle | 0x02000000;    // Turn on WS_EX_COMPOSITED 避免闪烁
                return param;
            }
        }

        /// <summary>
        /// Runs on Load, so SetInfo and SetProjectInfo must be called before the form is shown for
        /// the mode and the handler list to be right.
        /// </summary>
        private void frmBuyAdd_Load(object sender, EventArgs e)
        {
            try
            {
                //基本
                this.Text = TConst.ProgramName + "应付款设置";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;
                //本类专有
                numYingFu.Maximum = 10000000000;
                numYingFu.Minimum = -10000000000;

                //设置统一的颜色
                TFormUtil.SetFormSetting(this, tcf);

                // The colours are stored in the config as integer strings. A value that is not
                // numeric makes int.Parse throw, and the catch below handles it.
                dtpStockDate.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpStockDate.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor)); 

                // Fill the list before Text is assigned below, so the assigned name can match an
                // item of the DropDownList.
                TFormUtil.FillJingBanRenComboBox(comboBoxPeople,project.ProjectCode);

                // The constructor leaves info null, so this branch runs only when SetInfo supplied
                // a record before Load. The else branch is the only place a new code
                // is generated and IsNew is set to true.
                if (info != null)
                {
                    txtCode.Text = info.yCode; //应付款流水单号
                    txtSupplyName.Text = info.SupplyName;
                    comboBoxPeople.Text = info.yJingBanUser; //经办人
                    txtMemo.Text = info.yMemo;
                    numYingFu.Value = info.yZong;
                    // Reads back the yyyy-MM-dd string that the submit handler writes.
                    dtpStockDate.Value = DateTime.Parse(info.yDate);
                    // In edit mode the supplier cannot be changed.
                    btnChooceSupply.Enabled = false; //不能修改供应商信息
                    IsNew = false;
                }
                else
                {
                    TYingfuManage manage = new TYingfuManage();
                    // The generated code shows in the read-only box and is the code that gets
                    // saved.
                    txtCode.Text = manage.CreateCode(); //应付款流水号
                    IsNew = true;

                    //自动填入用户姓名
                    if (user.userRealName != "")
                    {
                        // Pre-selects the current user as handler only when a real name is set.
                        comboBoxPeople.Text = user.userRealName;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; a modal form closed this way returns Cancel to the caller.
            this.Close();
        }

        //选择供应商完成之后事件
        private void TransfEvent(string str)
        {
            // The string must have at least two parts split by splitMark. For "A{mark}B", the
            // visible box shows B and the hidden box keeps A.
            List<String> res = TString.Split(str,TConst.splitMark);
            txtSupplyName.Text = res[1].ToString();
            txteditSupplyName.Text = res[0].ToString();
        }

        private void btnChooceSupply_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection dialog calls TransfEvent when the user picks a supplier;
                // ShowDialog blocks until it closes.
                frmSupplySelect
                    frm = new frmSupplySelect();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                frm.SetGetStatus(true);
                frm.TransfEvent += TransfEvent;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void numYingFu_Enter(object sender, EventArgs e)
        {
            // Selects the whole number on focus, so typing replaces the old value.
            TCUtil.SelectAll(numYingFu);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, and wires the Click, Enter and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKuanYingfuAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxPeople = new ZenraTor.ComboBoxEx();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnChooceSupply = new System.Windows.Forms.Button();
            this.numYingFu = new System.Windows.Forms.NumericUpDown();
            this.lblYingFu = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtSupplyName = new JXC.Controls.DLenTextBox();
            this.lblSupplyName = new System.Windows.Forms.Label();
            this.lblPeople = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txteditSupplyName = new JXC.Controls.DLenTextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dtpStockDate = new ZenraTor.DateTimePickerColor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYingFu)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpStockDate);
            this.groupBox1.Controls.Add(this.comboBoxPeople);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.btnChooceSupply);
            this.groupBox1.Controls.Add(this.numYingFu);
            this.groupBox1.Controls.Add(this.lblYingFu);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.txtSupplyName);
            this.groupBox1.Controls.Add(this.lblSupplyName);
            this.groupBox1.Controls.Add(this.lblPeople);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 147);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // comboBoxPeople
            // 
            this.comboBoxPeople.BackColor = System.Drawing.Color.White;
            this.comboBoxPeople.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeople.FormattingEnabled = true;
            this.comboBoxPeople.Location = new System.Drawing.Point(330, 82);
            this.comboBoxPeople.Name = "comboBoxPeople";
            this.comboBoxPeople.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.comboBoxPeople.Size = new System.Drawing.Size(171, 20);
            this.comboBoxPeople.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(264, 26);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 53;
            this.lblDate.Text = "流水日期：";
            // 
            // btnChooceSupply
            // 
            this.btnChooceSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnChooceSupply.FlatAppearance.BorderSize = 0;
            this.btnChooceSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChooceSupply.Image = Properties.Resources.btn_select;
            this.btnChooceSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChooceSupply.Location = new System.Drawing.Point(446, 50);
            this.btnChooceSupply.Name = "btnChooceSupply";
            this.btnChooceSupply.Size = new System.Drawing.Size(55, 23);
            this.btnChooceSupply.TabIndex = 2;
            this.btnChooceSupply.Text = "选择";
            this.btnChooceSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChooceSupply.UseVisualStyleBackColor = false;
            this.btnChooceSupply.Click += new System.EventHandler(this.btnChooceSupply_Click);
            // 
            // numYingFu
            // 
            this.numYingFu.DecimalPlaces = 2;
            this.numYingFu.Location = new System.Drawing.Point(85, 81);
            this.numYingFu.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.numYingFu.Name = "numYingFu";
            this.numYingFu.Size = new System.Drawing.Size(171, 21);
            this.numYingFu.TabIndex = 3;
            this.numYingFu.Enter += new System.EventHandler(this.numYingFu_Enter);
            // 
            // lblYingFu
            // 
            this.lblYingFu.AutoSize = true;
            this.lblYingFu.Location = new System.Drawing.Point(18, 87);
            this.lblYingFu.Name = "lblYingFu";
            this.lblYingFu.Size = new System.Drawing.Size(65, 12);
            this.lblYingFu.TabIndex = 51;
            this.lblYingFu.Text = "应付合计：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(85, 113);
            this.txtMemo.MaxLength = 128;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(416, 21);
            this.txtMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(30, 119);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "备  注：";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(85, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(171, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(18, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 47;
            this.lblCode.Text = "流水单号：";
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.BackColor = System.Drawing.Color.White;
            this.txtSupplyName.Location = new System.Drawing.Point(86, 51);
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.ReadOnly = true;
            this.txtSupplyName.Size = new System.Drawing.Size(354, 21);
            this.txtSupplyName.TabIndex = 1;
            this.txtSupplyName.TabStop = false;
            // 
            // lblSupplyName
            // 
            this.lblSupplyName.AutoSize = true;
            this.lblSupplyName.Location = new System.Drawing.Point(6, 57);
            this.lblSupplyName.Name = "lblSupplyName";
            this.lblSupplyName.Size = new System.Drawing.Size(77, 12);
            this.lblSupplyName.TabIndex = 39;
            this.lblSupplyName.Text = "供应商名称：";
            // 
            // lblPeople
            // 
            this.lblPeople.AutoSize = true;
            this.lblPeople.Location = new System.Drawing.Point(262, 87);
            this.lblPeople.Name = "lblPeople";
            this.lblPeople.Size = new System.Drawing.Size(65, 12);
            this.lblPeople.TabIndex = 35;
            this.lblPeople.Text = "经 办 人：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txteditSupplyName);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(512, 43);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // txteditSupplyName
            // 
            this.txteditSupplyName.Location = new System.Drawing.Point(54, 14);
            this.txteditSupplyName.Name = "txteditSupplyName";
            this.txteditSupplyName.Size = new System.Drawing.Size(100, 21);
            this.txteditSupplyName.TabIndex = 53;
            this.txteditSupplyName.TabStop = false;
            this.txteditSupplyName.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = Properties.Resources.btn_cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(431, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = Properties.Resources.btn_ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(355, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "提交";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.title_banner;
            this.pictureBox1.Location = new System.Drawing.Point(12, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(512, 60);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // dtpStockDate
            // 
            this.dtpStockDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStockDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpStockDate.BorderColor = System.Drawing.Color.Gray;
            this.dtpStockDate.FColor = System.Drawing.Color.White;
            this.dtpStockDate.Location = new System.Drawing.Point(330, 19);
            this.dtpStockDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtpStockDate.Name = "dtpStockDate";
            this.dtpStockDate.Padding = new System.Windows.Forms.Padding(1);
            this.dtpStockDate.Size = new System.Drawing.Size(171, 24);
            this.dtpStockDate.TabIndex = 67;
            this.dtpStockDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmKuanYingfuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(535, 271);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKuanYingfuAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "应付款设置";
            this.Load += new System.EventHandler(this.frmBuyAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numYingFu)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null here, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Label lblMemo;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private JXC.Controls.DLenTextBox txtSupplyName;
        private System.Windows.Forms.Label lblSupplyName;
        private System.Windows.Forms.Label lblPeople;
        private System.Windows.Forms.NumericUpDown numYingFu;
        private System.Windows.Forms.Label lblYingFu;
        private System.Windows.Forms.Button btnChooceSupply;
        private JXC.Controls.DLenTextBox txteditSupplyName;
        private System.Windows.Forms.Label lblDate;
        private ZenraTor.ComboBoxEx comboBoxPeople;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ZenraTor.DateTimePickerColor dtpStockDate;
    }
}
