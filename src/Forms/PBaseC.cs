/*
 * Provides a user control for adding a customer record inside one project. Loading fills the area
 * dropdown from the project's base data and shows a freshly generated number. Saving validates the
 * name and rejects duplicates. It then inserts the record and creates a zero opening-stock row for
 * every goods item, all in one transaction, and clears the inputs. The back and area buttons
 * replace this control in its parent with another module, handing over the same project and user.
 * The contact button opens a picker dialog that returns the contact name and phone through an
 * event.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;

namespace JXC.Forms
{
	/// <summary>
	/// 客户添加
	/// </summary>
	public class PBaseC : PBase
	{
		#region 成员变量及构造

		/// <summary>
		/// Taken from the TConfigFile singleton and applied to the form in the Load handler.
		/// </summary>
		private TConfigFile cfg = null;		//配置文件

        private ArrayList objGirdSelect;

        /// <summary>
        /// Starts as an empty TProject so the field is never null. SetProjectInfo should run before
        /// the control loads, because Load and Save scope every query and insert by its
        /// ProjectCode.
        /// </summary>
        private TProject objProject = null;

        /// <summary>
        /// Its username is stamped as the record's update user and written to every log entry.
        /// </summary>
        private TUser objUser = null;

		public PBaseC()
		{
			InitializeComponent();
            objGirdSelect = new ArrayList();
            objProject = new TProject();
            objUser = new TUser();
            cfg = TConfigFile.Instance;
        }

        /// <summary>
        /// 设置项目属性
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.objProject = _tp;
        }

        /// <summary>
        /// 设置当前登录用户属性
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.objUser = user;
        }

		#endregion 成员变量及构造


		#region 控件事件
		private void PBaseC_Load(object sender, EventArgs e)
		{
			try
			{
                TFormUtil.SetFormSetting(this, cfg);
			    // DropDownList stops the user typing free text, so only names loaded from base
			    // data can be selected.
			    cbSSupplyArea.DropDownStyle = ComboBoxStyle.DropDownList;

                //客户名称
                TBaseManage clsBase = new TBaseManage();
                DataTable dtBase = clsBase.GetBaseDataForDGV(objProject.ProjectCode);

                for (int i = 0; i < dtBase.Rows.Count; i++)
                {
                    // Reads the name by column position 1, so this depends on the column order
                    // returned by GetBaseDataForDGV.
                    cbSSupplyArea.Items.Add(dtBase.Rows[i][1].ToString());
                }

                // Setting SelectedIndex to 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException, so the first item is selected only when rows exist.
                if (cbSSupplyArea.Items.Count > 0)
                {
                    cbSSupplyArea.SelectedIndex = 0;
                }

                //客户编号（自动生成）
                txn_SAutoNo.Text = clsBase.CreateCode();
            }
			catch (Exception ex)
			{
				// Each handler follows the same pattern: it shows the message, then appends it to
				// the log file with the control's Text as the page name.
				TMsgBox.showError(ex.Message);
        TLog log = new TLog(TConst.LogFileName);
        log.PageName = this.Text;
        log.Message = ex.Message;
        log.ErrorLog();
			}
		}

        //返回
        private void btBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the parent removes this control. The new module gets the same project
                // and user, so the working context carries over.
                Control ctl = this.Parent;
                ctl.Controls.Clear();

                PMember ctlModule = new PMember();
                ctlModule.SetProjectInfo(this.objProject);
                ctlModule.SetUserInfo(this.objUser);
                ctl.Controls.Add(ctlModule);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        //区域管理
        private void btSupplyArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Area management opens only when the dropdown holds at least one entry; otherwise
                // a resource message is shown.
                if (cbSSupplyArea.Items.Count > 0)
                {
                    Control ctl = this.Parent;
                    ctl.Controls.Clear();

                    PSupplyArea ctlModule = new PSupplyArea();
                    ctlModule.SetProjectInfo(this.objProject);
                    ctlModule.SetUserInfo(this.objUser);
                    ctl.Controls.Add(ctlModule);
                }
                else
                {
                    TMsgBox.showMsg(Resources.BaseInfo_PBaseC_0017);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

		//保存
		private void btInsert_Click(object sender, EventArgs e)
		{
			//客户名称
			string baseName = txt_SName.Text.Trim();
			
			//替换单引号
			baseName = TUtil.ReplaceSQLSpecialChar(baseName);

			// The name is checked after trimming and replacement, so input made only of spaces
			// becomes empty and is rejected here.
			if (baseName == "")
			{
				//客户名称不能为空
				TMsgBox.showMsg(Resources.BaseInfo_PBaseC_0018);
				return;
			}

			TBase model = new TBase();
			model.bNo = txn_SAutoNo.Text.Trim();

            model.bBaseName = baseName;
			model.bPhone = TUtil.ReplaceSQLSpecialChar(txt_SMobile.Text.Trim());
			model.bAddress = TUtil.ReplaceSQLSpecialChar(txt_SAddress.Text.Trim());
			model.bContactName = TUtil.ReplaceSQLSpecialChar(txt_SContactName.Text.Trim());
			model.bMemo = TUtil.ReplaceSQLSpecialChar(txt_SMemo.Text.Trim());

            model.ProjectCode = objProject.ProjectCode;
            model.bUpdateDate = TDate.getNowDateTime();
            model.bUpdateUser = objUser.username;

            try
			{
                TBaseManage clsBase = new TBaseManage();
                // The duplicate check is per project and uses the escaped name, the same form that
                // will be stored.
                if (clsBase.HasBaseName(model.bBaseName, objProject.ProjectCode))
                {
                    //客户名称已存在
                    TMsgBox.showMsg(Resources.BaseInfo_PBaseC_0019);
                }
                else
                {
					//再次查询编号，不一致时使用最新编号
					TBaseManage clsBase2 = new TBaseManage();
					// The number shown at load may no longer be the next one by save time. For
					// example, if X was displayed but CreateCode now returns Y, the record is
					// saved as Y.
					string newBaseNo = clsBase2.CreateCode();
					if (newBaseNo != model.bNo)
					{
					    model.bNo = newBaseNo;
					}

					// The insert and the opening-stock rows share one transaction. If Add reports
					// zero rows affected, the else branch rolls everything back.
					TDBTransation.BeginTransation();
					int recordAffect = model.Add();
					if (recordAffect > 0)
					{
                        TLogHelper.LogInfo(objUser.username, this.Name, objProject.ProjectCode, model.bNo, TConst.LogActionNameInsert, objProject.isStartLog);

                        TGoodsManage tdbHelperGoods = new TGoodsManage();
                        DataTable dtGoods = tdbHelperGoods.GetGoodsData(objProject.ProjectCode);

                        //期初库存
                        for (int i = 0; i < dtGoods.Rows.Count; i++)
                        {
                            // Column 0 of each goods row is used as the goods key and seeded with
                            // quantity 0 for the new customer. With three goods rows, this writes
                            // three stock rows and three log entries.
                            TBaseGoodNum.SetGoodNumNew(model.bNo, dtGoods.Rows[i][0].ToString(), 0, objProject.ProjectCode);
                            TLogHelper.LogDanJuGood(objUser.username, this.Name, objProject.ProjectCode, model.bNo, "", dtGoods.Rows[i][0].ToString(), 0, TConst.LogActionNameInsert, objProject.isStartLog);
                        }

						TDBTransation.CommitTransation();

                        // The new name is appended, but the selection returns to the first item
                        // rather than the added one.
                        cbSSupplyArea.Items.Add(model.bBaseName);
						
                        if (cbSSupplyArea.Items.Count > 0)
                        {
                            cbSSupplyArea.SelectedIndex = 0;
                        }

						// Inputs are cleared and a new number is generated so the next customer
						// can be entered straight away.
						txt_SContactName.Text = "";
						txt_SName.Text = "";
						txt_SMobile.Text = "";
						txt_SMemo.Text = "";
						txt_SAddress.Text = "";

						//更新客户编号
						txn_SAutoNo.Text = clsBase2.CreateCode();
					}
					else
					{
						TDBTransation.RollBackTransation();
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception raised during the duplicate check, insert or stock seeding rolls
				// back the transaction before the error is reported.
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
			}
		}


        /// <summary>
        /// 获取联系人
        /// </summary>
        /// <param name="s"></param>
        private void GetTransferValue(string s)//方法
        {
            // Splits the value sent by the picker on TConst.splitMark. Element 0 is the contact
            // name and element 1 is the phone.
            List<string> qList = TString.Split(s, TConst.splitMark);

            txt_SContactName.Text = qList[0].ToString();
            // TConst.splitEmptyString marks an empty phone in the transferred string and is turned
            // back into an empty text box.
            if (qList[1].ToString() == TConst.splitEmptyString)
            {
                qList[1] = "";
            }
            txt_SMobile.Text = qList[1].ToString();
        }

        private void btMember_Click(object sender, EventArgs e)
        {
            try
            {
                // SetGetStatus(true) is passed to the dialog before it opens. TransfEvent is wired
                // before ShowDialog, so picked values reach GetTransferValue while the modal
                // dialog is still open.
                frmMember frmModel = new frmMember();
                frmModel.ShowInTaskbar = false;
                frmModel.SetUserInfo(this.objUser);
                frmModel.SetProjectInfo(this.objProject);
                frmModel.SetGetStatus(true);

                //传值
                frmModel.TransfEvent += new frmMember.TransfDelegate(GetTransferValue);
                frmModel.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

		#endregion

		#region 自动生成代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbButtons;
        private System.Windows.Forms.Button btInsert;
        private System.Windows.Forms.Button btSupplyArea;
        private System.Windows.Forms.GroupBox gbArea;
        private ZenraTor.ComboBoxEx cbSSupplyArea;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Button btBack;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Button btMember;
        private System.Windows.Forms.Label lblRequired;
        private JXC.Controls.DLenTextBox txt_SMemo;
        private System.Windows.Forms.Label lblMemo;
        private JXC.Controls.DLenTextBox txn_SAutoNo;
        private System.Windows.Forms.Label lblAutoNo;
        private JXC.Controls.DLenTextBox txt_SAddress;
        private System.Windows.Forms.Label lblAddress;
        private JXC.Controls.DLenTextBox txt_SMobile;
        private System.Windows.Forms.Label lblMobile;
        private JXC.Controls.DLenTextBox txt_SName;
        private System.Windows.Forms.Label lblName;
        private JXC.Controls.DLenTextBox txt_SContactName;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.GroupBox gbTip;
        private System.Windows.Forms.Label lblTip;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call; base cleanup
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout of the four group boxes and wires the button Click handlers and the
        /// Load handler. Captions are left empty here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.btBack = new System.Windows.Forms.Button();
            this.btSupplyArea = new System.Windows.Forms.Button();
            this.btInsert = new System.Windows.Forms.Button();
            this.gbArea = new System.Windows.Forms.GroupBox();
            this.cbSSupplyArea = new ZenraTor.ComboBoxEx();
            this.lblArea = new System.Windows.Forms.Label();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.btMember = new System.Windows.Forms.Button();
            this.lblRequired = new System.Windows.Forms.Label();
            this.txt_SMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txn_SAutoNo = new JXC.Controls.DLenTextBox();
            this.lblAutoNo = new System.Windows.Forms.Label();
            this.txt_SAddress = new JXC.Controls.DLenTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txt_SMobile = new JXC.Controls.DLenTextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txt_SName = new JXC.Controls.DLenTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txt_SContactName = new JXC.Controls.DLenTextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.gbTip = new System.Windows.Forms.GroupBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.gbButtons.SuspendLayout();
            this.gbArea.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbTip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.btBack);
            this.gbButtons.Controls.Add(this.btSupplyArea);
            this.gbButtons.Controls.Add(this.btInsert);
            this.gbButtons.Location = new System.Drawing.Point(8, 296);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(487, 46);
            this.gbButtons.TabIndex = 2;
            this.gbButtons.TabStop = false;
            // 
            // btBack
            // 
            this.btBack.BackColor = System.Drawing.SystemColors.Control;
            this.btBack.FlatAppearance.BorderSize = 0;
            this.btBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBack.Location = new System.Drawing.Point(240, 14);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(75, 23);
            this.btBack.TabIndex = 8;
            this.btBack.Text = "";
            this.btBack.UseVisualStyleBackColor = false;
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // btSupplyArea
            // 
            this.btSupplyArea.BackColor = System.Drawing.SystemColors.Control;
            this.btSupplyArea.FlatAppearance.BorderSize = 0;
            this.btSupplyArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSupplyArea.Location = new System.Drawing.Point(406, 14);
            this.btSupplyArea.Name = "btSupplyArea";
            this.btSupplyArea.Size = new System.Drawing.Size(75, 23);
            this.btSupplyArea.TabIndex = 10;
            this.btSupplyArea.Text = "";
            this.btSupplyArea.UseVisualStyleBackColor = false;
            this.btSupplyArea.Click += new System.EventHandler(this.btSupplyArea_Click);
            // 
            // btInsert
            // 
            this.btInsert.BackColor = System.Drawing.SystemColors.Control;
            this.btInsert.FlatAppearance.BorderSize = 0;
            this.btInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btInsert.Image = global::JXC.Properties.Resources.ImageSave;
            this.btInsert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btInsert.Location = new System.Drawing.Point(321, 14);
            this.btInsert.Name = "btInsert";
            this.btInsert.Size = new System.Drawing.Size(79, 23);
            this.btInsert.TabIndex = 9;
            this.btInsert.Text = "";
            this.btInsert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btInsert.UseVisualStyleBackColor = false;
            this.btInsert.Click += new System.EventHandler(this.btInsert_Click);
            // 
            // gbArea
            // 
            this.gbArea.Controls.Add(this.cbSSupplyArea);
            this.gbArea.Controls.Add(this.lblArea);
            this.gbArea.Location = new System.Drawing.Point(8, 7);
            this.gbArea.Name = "gbArea";
            this.gbArea.Size = new System.Drawing.Size(487, 46);
            this.gbArea.TabIndex = 6;
            this.gbArea.TabStop = false;
            this.gbArea.Text = "";
            // 
            // cbSSupplyArea
            // 
            this.cbSSupplyArea.FormattingEnabled = true;
            this.cbSSupplyArea.Location = new System.Drawing.Point(75, 17);
            this.cbSSupplyArea.Name = "cbSSupplyArea";
            this.cbSSupplyArea.Size = new System.Drawing.Size(155, 20);
            this.cbSSupplyArea.TabIndex = 1;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(15, 22);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(65, 12);
            this.lblArea.TabIndex = 60;
            this.lblArea.Text = "";
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.btMember);
            this.gbInfo.Controls.Add(this.lblRequired);
            this.gbInfo.Controls.Add(this.txt_SMemo);
            this.gbInfo.Controls.Add(this.lblMemo);
            this.gbInfo.Controls.Add(this.txn_SAutoNo);
            this.gbInfo.Controls.Add(this.lblAutoNo);
            this.gbInfo.Controls.Add(this.txt_SAddress);
            this.gbInfo.Controls.Add(this.lblAddress);
            this.gbInfo.Controls.Add(this.txt_SMobile);
            this.gbInfo.Controls.Add(this.lblMobile);
            this.gbInfo.Controls.Add(this.txt_SName);
            this.gbInfo.Controls.Add(this.lblName);
            this.gbInfo.Controls.Add(this.txt_SContactName);
            this.gbInfo.Controls.Add(this.lblContactName);
            this.gbInfo.Location = new System.Drawing.Point(8, 59);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(487, 159);
            this.gbInfo.TabIndex = 7;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "";
            // 
            // btMember
            // 
            this.btMember.BackColor = System.Drawing.SystemColors.Control;
            this.btMember.FlatAppearance.BorderSize = 0;
            this.btMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMember.Location = new System.Drawing.Point(425, 55);
            this.btMember.Name = "btMember";
            this.btMember.Size = new System.Drawing.Size(37, 23);
            this.btMember.TabIndex = 5;
            this.btMember.Text = "";
            this.btMember.UseVisualStyleBackColor = false;
            this.btMember.Click += new System.EventHandler(this.btMember_Click);
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Location = new System.Drawing.Point(464, 23);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(11, 12);
            this.lblRequired.TabIndex = 10;
            this.lblRequired.Text = "";
            // 
            // txt_SMemo
            // 
            this.txt_SMemo.Location = new System.Drawing.Point(75, 126);
            this.txt_SMemo.MaxLength = 100;
            this.txt_SMemo.Name = "txt_SMemo";
            this.txt_SMemo.Size = new System.Drawing.Size(387, 21);
            this.txt_SMemo.TabIndex = 7;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(26, 132);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(53, 12);
            this.lblMemo.TabIndex = 49;
            this.lblMemo.Text = "";
            // 
            // txn_SAutoNo
            // 
            this.txn_SAutoNo.BackColor = System.Drawing.Color.White;
            this.txn_SAutoNo.Location = new System.Drawing.Point(75, 20);
            this.txn_SAutoNo.Name = "txn_SAutoNo";
            this.txn_SAutoNo.ReadOnly = true;
            this.txn_SAutoNo.Size = new System.Drawing.Size(155, 21);
            this.txn_SAutoNo.TabIndex = 0;
            this.txn_SAutoNo.TabStop = false;
            // 
            // lblAutoNo
            // 
            this.lblAutoNo.AutoSize = true;
            this.lblAutoNo.Location = new System.Drawing.Point(15, 26);
            this.lblAutoNo.Name = "lblAutoNo";
            this.lblAutoNo.Size = new System.Drawing.Size(65, 12);
            this.lblAutoNo.TabIndex = 47;
            this.lblAutoNo.Text = "";
            // 
            // txt_SAddress
            // 
            this.txt_SAddress.Location = new System.Drawing.Point(75, 90);
            this.txt_SAddress.MaxLength = 150;
            this.txt_SAddress.Name = "txt_SAddress";
            this.txt_SAddress.Size = new System.Drawing.Size(387, 21);
            this.txt_SAddress.TabIndex = 6;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(15, 96);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(65, 12);
            this.lblAddress.TabIndex = 43;
            this.lblAddress.Text = "";
            // 
            // txt_SMobile
            // 
            this.txt_SMobile.Location = new System.Drawing.Point(293, 56);
            this.txt_SMobile.MaxLength = 20;
            this.txt_SMobile.Name = "txt_SMobile";
            this.txt_SMobile.Size = new System.Drawing.Size(126, 21);
            this.txt_SMobile.TabIndex = 4;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(233, 62);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(65, 12);
            this.lblMobile.TabIndex = 41;
            this.lblMobile.Text = "";
            // 
            // txt_SName
            // 
            this.txt_SName.Location = new System.Drawing.Point(293, 17);
            this.txt_SName.MaxLength = 44;
            this.txt_SName.Name = "txt_SName";
            this.txt_SName.Size = new System.Drawing.Size(169, 21);
            this.txt_SName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(233, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 39;
            this.lblName.Text = "";
            // 
            // txt_SContactName
            // 
            this.txt_SContactName.Location = new System.Drawing.Point(75, 56);
            this.txt_SContactName.MaxLength = 20;
            this.txt_SContactName.Name = "txt_SContactName";
            this.txt_SContactName.Size = new System.Drawing.Size(155, 21);
            this.txt_SContactName.TabIndex = 3;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(15, 62);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(65, 12);
            this.lblContactName.TabIndex = 35;
            this.lblContactName.Text = "";
            // 
            // gbTip
            // 
            this.gbTip.Controls.Add(this.lblTip);
            this.gbTip.Location = new System.Drawing.Point(8, 224);
            this.gbTip.Name = "gbTip";
            this.gbTip.Size = new System.Drawing.Size(487, 66);
            this.gbTip.TabIndex = 9;
            this.gbTip.TabStop = false;
            this.gbTip.Text = "";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(8, 24);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(425, 12);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "";
            // 
            // PBaseC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbTip);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbArea);
            this.Controls.Add(this.gbButtons);
            this.Name = "PBaseC";
            this.Load += new System.EventHandler(this.PBaseC_Load);
            this.gbButtons.ResumeLayout(false);
            this.gbArea.ResumeLayout(false);
            this.gbArea.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbTip.ResumeLayout(false);
            this.gbTip.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion 自动生成代码
	}
}
