/*
 * Provides a page for adding a member to the current project, placed inside a parent container. On
 * Load it fills the department and handler combo boxes for the project code and shows a preview of
 * the next member code. Save checks the input and rejects a name already used in the project. It
 * then creates the code again, inserts the record, logs it and commits, all inside one
 * transaction. Back and Basic Data swap this page for another page in the same parent and pass on
 * the project and user, so SetProjectInfo and SetUserInfo must be called before the page loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using System.Collections;
using ZenraTor;

namespace JXC.Forms
{
    public class PMember : PBase
    {
        /// <summary>
        /// Holds the department numbers, filled together with cmbBumen's items, so a combo index
        /// picks the matching number here.
        /// </summary>
        ArrayList mBumenNos;

        /// <summary>
        /// Defaults to empty objects until the host calls SetProjectInfo and SetUserInfo; Load and
        /// Save read ProjectCode from here.
        /// </summary>
        TProject projectInfo;
        TUser userInfo;
        TConfigFile configFile;

        private IContainer components;
        private GroupBox grpButtons;
        private Button btnCSave;
        private Button btnBasec;
        private GroupBox grpBanren;
        private ComboBoxEx cmbBanrenName;
        private Label lblBanrenName;
        private GroupBox grpMember;
        private ComboBoxEx cmbBumen;
        private Label lblBumen;
        private Label lblRequired;
        private DLenTextBox txtMemo;
        private Label lblMemo;
        private DLenTextBox txtMeimingNo;
        private Label lblMeimingNo;
        private DLenTextBox txtAddress;
        private Label lblAddress;
        private DLenTextBox txtPhone;
        private Label lblPhone;
        private DLenTextBox txtAddMeimingName;
        private Label lblMeimingName;
        private Button btnBack;
        private GroupBox grpTip;
        private Label lblTip;

        public PMember()
        {
            AssemblyLoader.Load0();
            mBumenNos = new ArrayList();

            projectInfo = new TProject();
            userInfo = new TUser();
            configFile = TConfigFile.Instance;

            InitializeComponent();
        }

        /// <summary>
        /// Call this before the page is shown, because PMember_Load uses the project code to fill
        /// both combo boxes.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        private void PMember_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);

                TFormUtil.FillBumenComboBox(cmbBumen, ref mBumenNos, projectInfo.ProjectCode);
                TFormUtil.FillJingBanRenComboBox(cmbBanrenName, projectInfo.ProjectCode);

                TMemberManage mym = new TMemberManage();
                // This code is only a preview; btnCSave_Click asks for a fresh code inside the
                // transaction before inserting.
                txtMeimingNo.Text = mym.CreateCode();
            }
            catch (Exception ex)
            {
                // On failure the error is shown and logged, and the page stays with whatever was
                // filled before the exception.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Parent is kept in a local first, because clearing the parent's controls removes
                // this page and sets its Parent to null.
                Control parent = this.Parent;

                parent.Controls.Clear();

                // The new page gets the same project and user objects, so the context carries
                // over.
                PBumen page = new PBumen();
                page.SetProjectInfo(projectInfo);
                page.SetUserInfo(userInfo);
                parent.Controls.Add(page);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        private void btnBasec_Click(object sender, EventArgs e)
        {
            try
            {
                Control parent = this.Parent;

                parent.Controls.Clear();

                // Works the same way as btnBack_Click, but opens PBaseC.
                PBaseC page = new PBaseC();
                page.SetProjectInfo(projectInfo);
                page.SetUserInfo(userInfo);
                parent.Controls.Add(page);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        private void btnCSave_Click(object sender, EventArgs e)
        {
            try
            {
                string name = txtAddMeimingName.Text.Trim();
                name = TUtil.ReplaceSQLSpecialChar(name);

                // The name is trimmed before this check, so a name of only whitespace is rejected.
                if (name == "")
                {
                    TMsgBox.showMsg(CommMs.txtAddMeimingNameIsNull);
                    return;
                }
                // This only checks that departments exist; the department number is then read by
                // SelectedIndex.
                if (cmbBumen.Items.Count <= 0)
                {
                    TMsgBox.showMsg(CommMs.cmbAddBumenNameIsNull);
                    return;
                }

                TMember mm = new TMember();
                mm.mNo = txtMeimingNo.Text.Trim();
                mm.mName = name;
                // This relies on mBumenNos and cmbBumen being filled in the same order by
                // FillBumenComboBox.
                mm.mBumenNo = mBumenNos[cmbBumen.SelectedIndex].ToString();
                mm.mPhone = TUtil.ReplaceSQLSpecialChar(txtPhone.Text.Trim());
                mm.mAddress = TUtil.ReplaceSQLSpecialChar(txtAddress.Text.Trim());
                mm.mMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());

                mm.ProjectCode = projectInfo.ProjectCode;

                mm.mUpdateDate = TDate.getNowDateTime();
                mm.mUpdateUser = userInfo.username;


                TMemberManage mym = new TMemberManage();
                // The duplicate check runs before the transaction starts, so a rejected name never
                // opens one.
                if (mym.ExistsMemberName(name, projectInfo.ProjectCode))
                {
                    TMsgBox.showMsg(CommMs.txtAddMeimingNameIsExist);
                    return;
                }

                TDBTransation.BeginTransation();

                // If the previewed code has been taken since Load, the record is saved under the
                // new code, which differs from the one shown.
                string mNo = mym.CreateCode();
                if (mNo != mm.mNo)
                {
                    mm.mNo = mNo;
                }

                // Add must return a positive count; otherwise the transaction rolls back and the
                // fields are left as they were.
                if (mm.Add() > 0)
                {
                    // The insert is logged before the commit, with the final member code.
                    TLogHelper.LogInfo(userInfo.username, this.Name,
                        projectInfo.ProjectCode, mm.mNo,
                        TConst.LogActionNameInsert,
                        projectInfo.isStartLog);

                    TDBTransation.CommitTransation();

                    // The new name is added to the handler list and the first entry is selected.
                    cmbBanrenName.Items.Add(mm.mName);
                    if (cmbBanrenName.Items.Count > 0)
                    {
                        cmbBanrenName.SelectedIndex = 0;
                    }
                    
                    //清除
                    txtAddress.Text = "";
                    txtAddMeimingName.Text = "";
                    txtPhone.Text = "";
                    txtMemo.Text = "";
                    // After the commit the fields are cleared and the next code is shown for
                    // another entry.
                    txtMeimingNo.Text = mym.CreateCode();
                }
                else
                {
                    TDBTransation.RollBackTransation();
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation through the commit rolls back and is logged like
                // the other handlers.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the Load and button handlers. The code box is read-only
        /// and out of the tab order, so its value comes only from CreateCode. Name, phone, address
        /// and memo are limited to 50, 20, 150 and 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpButtons = new GroupBox();
            this.btnBack = new Button();
            this.btnBasec = new Button();
            this.btnCSave = new Button();
            this.grpBanren = new GroupBox();
            this.cmbBanrenName = new ComboBoxEx();
            this.lblBanrenName = new Label();
            this.grpMember = new GroupBox();
            this.cmbBumen = new ComboBoxEx();
            this.lblBumen = new Label();
            this.lblRequired = new Label();
            this.txtMemo = new DLenTextBox();
            this.lblMemo = new Label();
            this.txtMeimingNo = new DLenTextBox();
            this.lblMeimingNo = new Label();
            this.txtAddress = new DLenTextBox();
            this.lblAddress = new Label();
            this.txtPhone = new DLenTextBox();
            this.lblPhone = new Label();
            this.txtAddMeimingName = new DLenTextBox();
            this.lblMeimingName = new Label();
            this.grpTip = new GroupBox();
            this.lblTip = new Label();
            this.grpButtons.SuspendLayout();
            this.grpBanren.SuspendLayout();
            this.grpMember.SuspendLayout();
            this.grpTip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnBack);
            this.grpButtons.Controls.Add(this.btnBasec);
            this.grpButtons.Controls.Add(this.btnCSave);
            this.grpButtons.Location = new Point(8, 296);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new Size(487, 46);
            this.grpButtons.TabIndex = 2;
            this.grpButtons.TabStop = false;
            // 
            // btnBack
            // 
            this.btnBack.BackColor = SystemColors.Control;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = FlatStyle.Flat;
            this.btnBack.Location = new Point(240, 14);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(75, 23);
            this.btnBack.TabIndex = 7;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnBasec
            // 
            this.btnBasec.BackColor = SystemColors.Control;
            this.btnBasec.FlatAppearance.BorderSize = 0;
            this.btnBasec.FlatStyle = FlatStyle.Flat;
            this.btnBasec.Location = new Point(406, 14);
            this.btnBasec.Name = "btnBasec";
            this.btnBasec.Size = new Size(75, 23);
            this.btnBasec.TabIndex = 9;
            this.btnBasec.Text = "Basic Data";
            this.btnBasec.UseVisualStyleBackColor = false;
            this.btnBasec.Click += new EventHandler(this.btnBasec_Click);
            // 
            // btnCSave
            // 
            this.btnCSave.BackColor = SystemColors.Control;
            this.btnCSave.FlatAppearance.BorderSize = 0;
            this.btnCSave.FlatStyle = FlatStyle.Flat;
            this.btnCSave.Image = global::JXC.Properties.Resources.save;
            this.btnCSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCSave.Location = new Point(321, 14);
            this.btnCSave.Name = "btnCSave";
            this.btnCSave.Size = new Size(79, 23);
            this.btnCSave.TabIndex = 8;
            this.btnCSave.Text = "Save";
            this.btnCSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnCSave.UseVisualStyleBackColor = false;
            this.btnCSave.Click += new EventHandler(this.btnCSave_Click);
            // 
            // grpBanren
            // 
            this.grpBanren.Controls.Add(this.cmbBanrenName);
            this.grpBanren.Controls.Add(this.lblBanrenName);
            this.grpBanren.Location = new Point(8, 7);
            this.grpBanren.Name = "grpBanren";
            this.grpBanren.Size = new Size(487, 46);
            this.grpBanren.TabIndex = 6;
            this.grpBanren.TabStop = false;
            this.grpBanren.Text = "Handlers";
            // 
            // cmbBanrenName
            // 
            this.cmbBanrenName.FormattingEnabled = true;
            this.cmbBanrenName.Location = new Point(76, 17);
            this.cmbBanrenName.Name = "cmbBanrenName";
            this.cmbBanrenName.Size = new Size(160, 20);
            this.cmbBanrenName.TabIndex = 1;
            // 
            // lblBanrenName
            // 
            this.lblBanrenName.AutoSize = true;
            this.lblBanrenName.Location = new Point(15, 22);
            this.lblBanrenName.Name = "lblBanrenName";
            this.lblBanrenName.Size = new Size(65, 12);
            this.lblBanrenName.TabIndex = 60;
            this.lblBanrenName.Text = "Name:";
            // 
            // grpMember
            // 
            this.grpMember.Controls.Add(this.cmbBumen);
            this.grpMember.Controls.Add(this.lblBumen);
            this.grpMember.Controls.Add(this.lblRequired);
            this.grpMember.Controls.Add(this.txtMemo);
            this.grpMember.Controls.Add(this.lblMemo);
            this.grpMember.Controls.Add(this.txtMeimingNo);
            this.grpMember.Controls.Add(this.lblMeimingNo);
            this.grpMember.Controls.Add(this.txtAddress);
            this.grpMember.Controls.Add(this.lblAddress);
            this.grpMember.Controls.Add(this.txtPhone);
            this.grpMember.Controls.Add(this.lblPhone);
            this.grpMember.Controls.Add(this.txtAddMeimingName);
            this.grpMember.Controls.Add(this.lblMeimingName);
            this.grpMember.Location = new Point(8, 59);
            this.grpMember.Name = "grpMember";
            this.grpMember.Size = new Size(487, 151);
            this.grpMember.TabIndex = 7;
            this.grpMember.TabStop = false;
            this.grpMember.Text = "Add Member";
            // 
            // cmbBumen
            // 
            this.cmbBumen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBumen.FormattingEnabled = true;
            this.cmbBumen.Location = new Point(76, 52);
            this.cmbBumen.Name = "cmbBumen";
            this.cmbBumen.Size = new Size(160, 20);
            this.cmbBumen.TabIndex = 3;
            // 
            // lblBumen
            // 
            this.lblBumen.Anchor = AnchorStyles.None;
            this.lblBumen.AutoSize = true;
            this.lblBumen.Location = new Point(16, 57);
            this.lblBumen.Name = "lblBumen";
            this.lblBumen.Size = new Size(65, 12);
            this.lblBumen.TabIndex = 63;
            this.lblBumen.Text = "Department:";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.ForeColor = Color.Red;
            this.lblRequired.Location = new Point(467, 26);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new Size(11, 12);
            this.lblRequired.TabIndex = 61;
            this.lblRequired.Text = "*";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new Point(76, 112);
            this.txtMemo.MaxLength = 100;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(388, 21);
            this.txtMemo.TabIndex = 6;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new Point(26, 118);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new Size(53, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "Memo:";
            // 
            // txtMeimingNo
            // 
            this.txtMeimingNo.BackColor = Color.White;
            this.txtMeimingNo.Location = new Point(76, 20);
            this.txtMeimingNo.Name = "txtMeimingNo";
            this.txtMeimingNo.ReadOnly = true;
            this.txtMeimingNo.Size = new Size(160, 21);
            this.txtMeimingNo.TabIndex = 0;
            this.txtMeimingNo.TabStop = false;
            // 
            // lblMeimingNo
            // 
            this.lblMeimingNo.AutoSize = true;
            this.lblMeimingNo.Location = new Point(15, 26);
            this.lblMeimingNo.Name = "lblMeimingNo";
            this.lblMeimingNo.Size = new Size(65, 12);
            this.lblMeimingNo.TabIndex = 47;
            this.lblMeimingNo.Text = "Code:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new Point(76, 82);
            this.txtAddress.MaxLength = 150;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(388, 21);
            this.txtAddress.TabIndex = 5;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(15, 88);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(65, 12);
            this.lblAddress.TabIndex = 43;
            this.lblAddress.Text = "Address:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new Point(304, 51);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(160, 21);
            this.txtPhone.TabIndex = 4;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new Point(243, 57);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(65, 12);
            this.lblPhone.TabIndex = 41;
            this.lblPhone.Text = "Phone:";
            // 
            // txtAddMeimingName
            // 
            this.txtAddMeimingName.Location = new Point(304, 20);
            this.txtAddMeimingName.MaxLength = 50;
            this.txtAddMeimingName.Name = "txtAddMeimingName";
            this.txtAddMeimingName.Size = new Size(160, 21);
            this.txtAddMeimingName.TabIndex = 2;
            // 
            // lblMeimingName
            // 
            this.lblMeimingName.AutoSize = true;
            this.lblMeimingName.Location = new Point(243, 26);
            this.lblMeimingName.Name = "lblMeimingName";
            this.lblMeimingName.Size = new Size(65, 12);
            this.lblMeimingName.TabIndex = 39;
            this.lblMeimingName.Text = "Name:";
            // 
            // grpTip
            // 
            this.grpTip.Controls.Add(this.lblTip);
            this.grpTip.Location = new Point(8, 216);
            this.grpTip.Name = "grpTip";
            this.grpTip.Size = new Size(487, 74);
            this.grpTip.TabIndex = 12;
            this.grpTip.TabStop = false;
            this.grpTip.Text = "Tip";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new Point(8, 24);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(137, 12);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "Fields marked * are required.";
            // 
            // PMember
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.grpTip);
            this.Controls.Add(this.grpMember);
            this.Controls.Add(this.grpBanren);
            this.Controls.Add(this.grpButtons);
            this.Name = "PMember";
            this.Load += new EventHandler(this.PMember_Load);
            this.grpButtons.ResumeLayout(false);
            this.grpBanren.ResumeLayout(false);
            this.grpBanren.PerformLayout();
            this.grpMember.ResumeLayout(false);
            this.grpMember.PerformLayout();
            this.grpTip.ResumeLayout(false);
            this.grpTip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
