/*
 * Creates a new account for the current project and lets the user move on to other panels. On load
 * it applies the form settings, shows a generated account code, and fills a drop-down with the
 * project's existing account names. Save checks the inputs and rejects a duplicate name, then
 * inserts the record inside a database transaction, logs it and resets the fields. Two buttons
 * replace this panel inside its parent with another panel and pass on the same project and user.
 * Call SetProjectInfo and SetUserInfo before the control loads, because load and save read
 * proinfo.ProjectCode and userinfo.username; until then the default-constructed objects from the
 * constructor are used.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    public class PAccount : PBase
    {
        private ArrayList checklist;
        private TUser userinfo;
        private TProject proinfo;
        /// <summary>
        /// Shared settings instance that PAccount_Load applies to this form through
        /// TFormUtil.SetFormSetting.
        /// </summary>
        private TConfigFile configFile;

        public PAccount()
        {
            InitializeComponent();
            checklist = new ArrayList();
            proinfo = new TProject();
            userinfo = new TUser();
            configFile = TConfigFile.Instance;
        }

        public void SetProjectInfo(TProject _tp)
        {
            proinfo = _tp;
        }

        public void SetUserInfo(TUser user)
        {
            userinfo = user;
        }

        private void PAccount_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                var modAccountManage = new TAccountManage();
                txt_NO.Text = modAccountManage.CreateCode();
                // Column index 1 of each returned row is taken as the display name, and items keep
                // the table's row order.
                DataTable accountData = modAccountManage.GetAccountDataForCMB(proinfo.ProjectCode);
                for (int i = 0; i < accountData.Rows.Count; i++)
                {
                    cmbSelectAccount.Items.Add(accountData.Rows[i][1].ToString());
                }
                // Setting SelectedIndex to 0 on an empty ComboBox throws, so the first item is
                // selected only when at least one account was loaded.
                if (cmbSelectAccount.Items.Count > 0)
                {
                    cmbSelectAccount.SelectedIndex = 0;
                }
                // DropDownList stops free typing, so the box only ever shows names that were
                // loaded or just saved.
                cmbSelectAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch (Exception Exp)
            {
                // Errors are shown and logged under the form's Text as page name and are not
                // rethrown, so a failed load leaves the panel partly filled.
                TMsgBox.showError(Exp.Message);
                var oLog = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = Exp.Message
                };
                oLog.ErrorLog();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the parent's controls removes this panel, so the new panel takes its
                // place. If Parent is null, the resulting exception is shown and logged by the
                // catch below.
                Control pan = Parent;
                pan.Controls.Clear();
                var objPMgr = new PCustomer();
                objPMgr.SetProjectInfo(proinfo);
                objPMgr.SetUserInfo(userinfo);
                pan.Controls.Add(objPMgr);
            }
            catch (Exception Exp)
            {
                TMsgBox.showError(Exp.Message);
                var oLog = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = Exp.Message
                };
                oLog.ErrorLog();
            }
        }

        private void btnRange_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving to PGoodDanWei is allowed only when the drop-down holds at least one
                // account; otherwise the user is asked to create one first.
                if (cmbSelectAccount.Items.Count > 0)
                {
                    Control pan = Parent;
                    pan.Controls.Clear();
                    var objPMgr = new PGoodDanWei();
                    objPMgr.SetProjectInfo(proinfo);
                    objPMgr.SetUserInfo(userinfo);
                    pan.Controls.Add(objPMgr);
                }
                else
                {
                    TMsgBox.showMsg("请创建账户！");
                }
            }
            catch (Exception Exp)
            {
                TMsgBox.showError(Exp.Message);
                var oLog = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = Exp.Message
                };
                oLog.ErrorLog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string AccountName = txt_AccountName.Text.Trim();
            // The name is trimmed before the empty check, so a name of only spaces is rejected.
            // Escaping comes afterwards, and the escaped form is what gets checked for duplicates
            // and saved.
            if (AccountName == "")
            {
                TMsgBox.showMsg("账户名称不能为空！");
                return;
            }
            AccountName = TUtil.ReplaceSQLSpecialChar(AccountName);
            // The account number is optional. A blank value passes, and any other value must
            // satisfy TString.isInteger.
            if (txt_AccountNumber.Text.Trim() != "" && TString.isInteger(txt_AccountNumber.Text.Trim()) == false)
            {
                TMsgBox.showMsg("账号格式不正确！");
                return;
            }
            if (nmrbtn_Account.Value < 0)
            {
                TMsgBox.showMsg("期初金额不能为负！");
                return;
            }
            try
            {
                var modAccount = new TAccount();
                modAccount.dNO = txt_NO.Text.Trim();
                modAccount.dName = AccountName;
                modAccount.dAccount = nmrbtn_Account.Value;
                modAccount.dAccountNumber = txt_AccountNumber.Text.Trim();
                modAccount.dMemo = TUtil.ReplaceSQLSpecialChar(txt_AccountMemo.Text.Trim());
                modAccount.ProjectCode = proinfo.ProjectCode;
                modAccount.dUpdateDate = TDate.getNowDateTime();
                modAccount.dUpdateUser = userinfo.username;
                TAccountManage modAccountManage = new TAccountManage();
                // Name uniqueness is checked per project and before the transaction starts, so a
                // duplicate never opens a transaction.
                if (modAccountManage.HasAccountName(AccountName, proinfo.ProjectCode))
                {
                    TMsgBox.showMsg("名称重复，请修改！");
                    return;
                }
                // The code is generated again inside the transaction because the one shown since
                // load may have been used meanwhile. For example, load shows code A, another save
                // stores A, so CreateCode now returns B and this record is saved as B.
                TDBTransation.BeginTransation();
                modAccountManage = new TAccountManage();
                string NoStr = modAccountManage.CreateCode();
                if (NoStr != modAccount.dNO)
                {
                    modAccount.dNO = NoStr;
                }
                // A positive return from Add counts as success. The log entry is written before
                // the commit, and the fields are cleared only after it.
                if (modAccount.Add() > 0)
                {
                    //添加日志
                    TLogHelper.LogInfo(userinfo.username, this.Name, proinfo.ProjectCode, modAccount.dNO,
                        TConst.LogActionNameInsert, proinfo.isStartLog);
                    //提交事务
                    TDBTransation.CommitTransation();
                    // The next code is generated after the commit, so it takes the record just
                    // inserted into account.
                    txt_NO.Text = modAccountManage.CreateCode();
                    txt_AccountName.Text = "";
                    nmrbtn_Account.Value = 0;
                    txt_AccountNumber.Text = "";
                    txt_AccountMemo.Text = "";
                }
                else
                {
                    TDBTransation.RollBackTransation();
                }
                cmbSelectAccount.Items.Add(modAccount.dName);
                if (cmbSelectAccount.Items.Count > 0)
                {
                    cmbSelectAccount.SelectedIndex = 0;
                }
            }
            catch (Exception Exp)
            {
                // Any exception in the save path rolls back the transaction before the error is
                // shown and logged.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(Exp.Message);
                var oLog = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = Exp.Message
                };
                oLog.ErrorLog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. nmrbtn_Account and its label are hidden, so the opening amount stays at
        /// its initial value unless code sets it, and the non-negative check in btnSave_Click
        /// applies to that value.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.btnAdd = new Button();
            this.btnRange = new Button();
            this.btnSave = new Button();
            this.groupBox4 = new GroupBox();
            this.cmbSelectAccount = new ComboBoxEx();
            this.Label14 = new Label();
            this.groupBox6 = new GroupBox();
            this.txt_AccountNumber = new DLenTextBox();
            this.label7 = new Label();
            this.Label18 = new Label();
            this.txt_AccountMemo = new DLenTextBox();
            this.Label29 = new Label();
            this.txt_AccountName = new DLenTextBox();
            this.Label28 = new Label();
            this.txt_NO = new DLenTextBox();
            this.Label30 = new Label();
            this.nmrbtn_Account = new NumericUpDown();
            this.Label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label11 = new Label();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)(this.nmrbtn_Account)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnRange);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Location = new Point(8, 296);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(487, 46);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Location = new Point(240, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnRange
            // 
            this.btnRange.BackColor = SystemColors.Control;
            this.btnRange.FlatAppearance.BorderSize = 0;
            this.btnRange.FlatStyle = FlatStyle.Flat;
            this.btnRange.Location = new Point(406, 14);
            this.btnRange.Name = "btnRange";
            this.btnRange.Size = new Size(75, 23);
            this.btnRange.TabIndex = 9;
            this.btnRange.Text = "";
            this.btnRange.UseVisualStyleBackColor = false;
            this.btnRange.Click += new EventHandler(this.btnRange_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Image = Properties.Resources.Save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(321, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(79, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbSelectAccount);
            this.groupBox4.Controls.Add(this.Label14);
            this.groupBox4.Location = new Point(8, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(487, 46);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // cmbSelectAccount
            // 
            this.cmbSelectAccount.FormattingEnabled = true;
            this.cmbSelectAccount.Location = new Point(70, 17);
            this.cmbSelectAccount.Name = "cmbSelectAccount";
            this.cmbSelectAccount.Size = new Size(160, 20);
            this.cmbSelectAccount.TabIndex = 0;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new Point(8, 22);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(65, 12);
            this.Label14.TabIndex = 60;
            this.Label14.Text = "";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txt_AccountNumber);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.Label18);
            this.groupBox6.Controls.Add(this.txt_AccountMemo);
            this.groupBox6.Controls.Add(this.Label29);
            this.groupBox6.Controls.Add(this.txt_AccountName);
            this.groupBox6.Controls.Add(this.Label28);
            this.groupBox6.Controls.Add(this.txt_NO);
            this.groupBox6.Controls.Add(this.Label30);
            this.groupBox6.Location = new Point(8, 59);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(487, 131);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "";
            // 
            // txt_AccountNumber
            // 
            this.txt_AccountNumber.Location = new Point(70, 57);
            this.txt_AccountNumber.MaxLength = 20;
            this.txt_AccountNumber.Name = "txt_AccountNumber";
            this.txt_AccountNumber.Size = new Size(397, 21);
            this.txt_AccountNumber.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 63);
            this.label7.Name = "label7";
            this.label7.Size = new Size(65, 12);
            this.label7.TabIndex = 62;
            this.label7.Text = "";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ForeColor = Color.Red;
            this.Label18.Location = new Point(471, 27);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(11, 12);
            this.Label18.TabIndex = 58;
            this.Label18.Text = "";
            // 
            // txt_AccountMemo
            // 
            this.txt_AccountMemo.Location = new Point(70, 92);
            this.txt_AccountMemo.MaxLength = 100;
            this.txt_AccountMemo.Name = "txt_AccountMemo";
            this.txt_AccountMemo.Size = new Size(397, 21);
            this.txt_AccountMemo.TabIndex = 4;
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new Point(19, 98);
            this.Label29.Name = "Label29";
            this.Label29.Size = new Size(53, 12);
            this.Label29.TabIndex = 57;
            this.Label29.Text = "";
            // 
            // txt_AccountName
            // 
            this.txt_AccountName.Location = new Point(295, 21);
            this.txt_AccountName.MaxLength = 30;
            this.txt_AccountName.Name = "txt_AccountName";
            this.txt_AccountName.Size = new Size(172, 21);
            this.txt_AccountName.TabIndex = 1;
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new Point(237, 27);
            this.Label28.Name = "Label28";
            this.Label28.Size = new Size(65, 12);
            this.Label28.TabIndex = 3;
            this.Label28.Text = "";
            // 
            // txt_NO
            // 
            this.txt_NO.BackColor = Color.White;
            this.txt_NO.Location = new Point(70, 21);
            this.txt_NO.Name = "txt_NO";
            this.txt_NO.ReadOnly = true;
            this.txt_NO.Size = new Size(160, 21);
            this.txt_NO.TabIndex = 0;
            this.txt_NO.TabStop = false;
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new Point(8, 27);
            this.Label30.Name = "Label30";
            this.Label30.Size = new Size(65, 12);
            this.Label30.TabIndex = 2;
            this.Label30.Text = "";
            // 
            // nmrbtn_Account
            // 
            this.nmrbtn_Account.DecimalPlaces = 2;
            this.nmrbtn_Account.Location = new Point(142, 62);
            this.nmrbtn_Account.Maximum = new decimal(new int[] { 1410065408, 2, 0, 0 });
            this.nmrbtn_Account.Minimum = new decimal(new int[] { 1410065408, 2, 0, -2147483648 });
            this.nmrbtn_Account.Name = "nmrbtn_Account";
            this.nmrbtn_Account.Size = new Size(160, 21);
            this.nmrbtn_Account.TabIndex = 2;
            this.nmrbtn_Account.Visible = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(79, 68);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(65, 12);
            this.Label1.TabIndex = 60;
            this.Label1.Text = "";
            this.Label1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.nmrbtn_Account);
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Location = new Point(8, 196);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(487, 100);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(8, 24);
            this.label11.Name = "label11";
            this.label11.Size = new Size(461, 24);
            this.label11.TabIndex = 0;
            this.label11.Text = "";
            // 
            // PAccount
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Name = "PAccount";
            this.Load += new EventHandler(this.PAccount_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)(this.nmrbtn_Account)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IContainer components;
        private GroupBox groupBox2;
        private Button btnSave;
        private Button btnRange;
        private GroupBox groupBox4;
        private ComboBoxEx cmbSelectAccount;
        private Label Label14;
        private Button btnAdd;
        private GroupBox groupBox6;
        private DLenTextBox txt_AccountNumber;
        private Label label7;
        private NumericUpDown nmrbtn_Account;
        private Label Label1;
        private Label Label18;
        private DLenTextBox txt_AccountMemo;
        private Label Label29;
        private DLenTextBox txt_AccountName;
        private Label Label28;
        private DLenTextBox txt_NO;
        private Label Label30;
        private GroupBox groupBox1;
        private Label label11;
    }
}
