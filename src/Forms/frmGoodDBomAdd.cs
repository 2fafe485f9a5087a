/*
 * Provides a modal dialog that adds one component row to the bill of materials of a parent good.
 * Before the dialog is shown, the caller supplies the parent code, its display text, the root good
 * code and the project through setInfo, SetProjectInfo and SetUserInfo. The select button opens a
 * picker whose callback fills the read-only component fields. OK validates the input and stores a
 * TGoodAttach row, then sets the parent's has-attachment flag. It then measures the BOM layer
 * depth from the root and deletes the new row again if that depth is too large.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;

using JXC.Properties;

namespace JXC.Forms
{
	/// <summary>
	/// Protected fields, controls and virtual handlers let subclasses reuse the same flow.
	/// </summary>
	public class frmGoodDBomAdd : Form
	{
		protected TUser userInfo;	// 用户信息
		/// <summary>
		/// Parent good code: the new row is stored under it, the picker receives it, and its
		/// has-attachment flag is updated.
		/// </summary>
		protected string PreGoodCode;
		/// <summary>
		/// Display text copied into txtGoodCode when the form loads.
		/// </summary>
		string tmpname;
		/// <summary>
		/// Root code whose layer depth ChkBom measures after each insert.
		/// </summary>
		protected string MainGoodCode;
		ArrayList arRootBomGoodCode;	// 所有原材料(含嵌套)
		/// <summary>
		/// Project whose ProjectCode is stamped on the new row and passed to the picker; it stays
		/// an empty TProject until SetProjectInfo is called.
		/// </summary>
		protected TProject PInfo;
		/// <summary>
		/// Shared configuration applied to the form's settings on Load.
		/// </summary>
		TConfigFile ConfFile = TConfigFile.Instance;

		#region '构造函数'
		/// <summary>
		/// 构造函数
		/// </summary>
		public frmGoodDBomAdd()
		{
			// Init builds the controls and wires the Click and Load handlers; the fields that
			// follow get empty defaults until setInfo and SetProjectInfo replace them.
			Init();
			userInfo = new TUser();
			PreGoodCode = "";
			tmpname = "";
			MainGoodCode = "";

			PInfo = new TProject();
        }

        public void SetUserInfo(TUser user)
        {
            this.userInfo = user;
        }
		#endregion

		#region '属性'

		/// <summary>
		/// Call before showing the form: Load reads tmpname, and btnOK reads PreGoodCode and
		/// MainGoodCode.
		/// </summary>
		public void setInfo(string _PreGoodCode, string _CodeName, string _MainGoodCode, ArrayList _arRootBomGoodCode)
		{
			PreGoodCode = _PreGoodCode;
			tmpname = _CodeName;
			MainGoodCode = _MainGoodCode;
			arRootBomGoodCode = _arRootBomGoodCode;
		}

		/// <summary>
		/// Seeds a counter with 2 and lets GetXunHuanLayers update it by reference; returns false
		/// only when the result exceeds 10 (11 gives false, 10 gives true). Exceptions go back to
		/// the caller, so btnOK's catch shows and logs them.
		/// </summary>
		protected bool ChkBom(string rootpcode)
		{
			try
			{
				int i = 2;
				TOrderGoodManage.GetXunHuanLayers(rootpcode, ref i);
				if(i > 10)
				{
					return false;
				}

				return true;
			}
			catch( Exception e)
			{
				throw e;
			}

		}

		public void SetProjectInfo(TProject _tp)
		{
			PInfo = _tp;
		}
		#endregion

		#region '业务代码'
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Wired to the form's Load event in Init; being virtual, a subclass can replace it.
		/// </summary>
		protected virtual void frmGoodColorBomAdd_Load(object sender, System.EventArgs e)
		{
			try
			{
				com.PelraVo.Common.TFormUtil.SetFormSetting(this, ConfFile);

				// The title is ProgramName followed by the literal key text.
				this.Text = com.PelraVo.Common.TConst.ProgramName + "frmGoodDBomAdd_frmTitle";
				// Enter clicks OK and Esc clicks Cancel.
				this.AcceptButton = this.btnOK;
				this.CancelButton = this.btnCancel;
				this.txtGoodCode.Text = tmpname;
			}
			catch(Exception err)
			{
				// On failure the message is shown and written to the log under the form title, and
				// the form stays open.
				com.PelraVo.Common.TMsgBox.showError(err.Message);	

				TLog LogOper = new TLog(com.PelraVo.Common.TConst.LogFileName);
				LogOper.PageName = this.Text;
				LogOper.Message = err.Message;
				LogOper.ErrorLog();	
			}
		}

		/// <summary>
		/// Validates the input, inserts the row, maintains the parent flag and rolls back when the
		/// depth check fails; every exception is shown and logged.
		/// </summary>
		protected virtual void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The three checks run in order, and the first failure stops with a message and
				// leaves the form open.
				if(txtGoodCode.Text.Trim() == "")
				{
					TMsgBox.showMsg( "frmGoodDBomAdd_ProductCode_IsNotNull");							
					return ;
				}
				if(txtProductCode.Text.Trim() == "")
				{
					TMsgBox.showMsg( "frmGoodDBomAdd_ProductCodeSpec_IsNotNull");							
					return ;
				}
				// NumericUpDown's default Minimum is 0, so zero is the only value this check has
				// to reject.
				if(numGoodQty.Value == 0)
				{
					TMsgBox.showMsg( "frmGoodDBomAdd_Qty_GreaterThanZero");							
					return ;
				}

				TGoodsAttachManage goodAttachMan = new TGoodsAttachManage();
				// A parent/component pair that is already stored is refused before anything is
				// written.
				if(goodAttachMan.Exists(PreGoodCode, txtProductCode.Text.Trim()))
				{
					TMsgBox.showMsg( "frmGoodDBomAdd_Exists");							
					return ;
				}

				TGoodAttach goodAttach = new TGoodAttach();
				goodAttach.gGoodCode = PreGoodCode;
				goodAttach.gGoodAttachGoodCode = txtProductCode.Text.Trim();
				goodAttach.gGoodAttachGoodNum = numGoodQty.Value.ToString();
				// New rows are marked as valid and get empty supplier and purchase fields.
				goodAttach.gGoodAttachIsOK = "1";
				goodAttach.ProjectCode = PInfo.ProjectCode;
				goodAttach.gSupplyNo = "";
				goodAttach.gIsCaiGou = "";
				// The follow-up runs only when Add reports more than zero rows; otherwise control
				// falls through to the OK result without other changes.
				if(goodAttach.Add() > 0)
				{
                    // 更新表TGood中是否有附件
                    TGood tmpgood = TGoodsManage.GetGoodData(PreGoodCode);
                    // tmpgood was read before the update, so its gHasAttach still holds the
                    // previous value, which the rollback below uses.
                    if (tmpgood.gHasAttach == "0")
                    {
                        TGood GoodInfo = new TGood();
                        GoodInfo.gNo = PreGoodCode;
                        GoodInfo.gHasAttach = "1";
                        GoodInfo.UpdateHasAttach();
                    }

                    // 检测bom是否死循环,如果死循环, 删掉此附件bom
                    if (!ChkBom(MainGoodCode))
                    {
                        // The depth check runs after the insert. On failure this row is removed.
                        goodAttach.Delete();
                        // The flag goes back to "0" only if it was "0" before, so a parent that
                        // already had other attachments keeps "1".
                        if (tmpgood.gHasAttach == "0")
                        {
                            TGood GoodInfo = new TGood();
                            GoodInfo.gNo = PreGoodCode;
                            GoodInfo.gHasAttach = "0";
                            GoodInfo.UpdateHasAttach();
                        }

                        TMsgBox.showMsg("frmGoodDBom_BOM_XuhuanError");
                        // Even after a rollback the dialog closes with OK, exactly as on success.
                        this.DialogResult = DialogResult.OK;				
                        return;
                    }
				}

				// Setting DialogResult on a modally shown form closes it.
				this.DialogResult = DialogResult.OK;				
			}
			catch(Exception err)
			{
				com.PelraVo.Common.TMsgBox.showError(err.Message);	

				TLog LogOper = new TLog(com.PelraVo.Common.TConst.LogFileName);
				LogOper.PageName = this.Text;
				LogOper.Message = err.Message;
				LogOper.ErrorLog();	
			}
		}

		/// <summary>
		/// Receives the picker's selection as one string; an empty string leaves the fields
		/// untouched.
		/// </summary>
		private void TransfData(string doStr)
		{
			try
			{
				if(doStr == "")
				{
					return;
				}

				// Expects at least three parts: code, spec and name. For example, parts A01, M5
				// and Bolt fill the three boxes in that order. Fewer parts raise an index error,
				// which is caught and logged.
				List<string> strArr = TString.Split(doStr, com.PelraVo.Common.TConst.splitMark);
				txtProductCode.Text = strArr[0];
				txtCodeSpec.Text = strArr[1];
				txtProductName.Text = strArr[2];

			}
			catch(Exception err)
			{
				com.PelraVo.Common.TMsgBox.showError(err.Message);	

				TLog LogOper = new TLog(com.PelraVo.Common.TConst.LogFileName);
				LogOper.PageName = this.Text;
				LogOper.Message = err.Message;
				LogOper.ErrorLog();	
			}
		}

		/// <summary>
		/// The picker is the only way to fill the read-only component fields.
		/// </summary>
		private void btnSelGood_Click(object sender, System.EventArgs e)
		{
			try
			{
				frmGoodDBomSelect frmgoodsel = new frmGoodDBomSelect();
				frmgoodsel.ShowInTaskbar = false;
				frmgoodsel.SetUserInfo(this.userInfo);
				frmgoodsel.SetProjectInfo(PInfo);
				// The callback is hooked before ShowDialog, so the selection fills the fields
				// before the modal call returns.
				frmgoodsel.TransfEvent += new frmGoodDBomSelect.TransfDelegate(TransfData);
				frmgoodsel.setInfo(PreGoodCode);
				frmgoodsel.ShowDialog();
			}
			catch(Exception err)
			{
				com.PelraVo.Common.TMsgBox.showError(err.Message);	

				TLog LogOper = new TLog(com.PelraVo.Common.TConst.LogFileName);
				LogOper.PageName = this.Text;
				LogOper.Message = err.Message;
				LogOper.ErrorLog();	
			}
		}
		#endregion

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Releases the designer container before the base form disposes itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox gbMain;
		/// <summary>
		/// Protected so subclasses can read the chosen code in their own OK logic.
		/// </summary>
		protected JXC.Controls.DLenTextBox txtProductCode;
		private System.Windows.Forms.Label label1;
		protected JXC.Controls.DLenTextBox txtProductName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox gbMain1;
		private System.Windows.Forms.Button btnSelGood;
		private JXC.Controls.DLenTextBox txtGoodCode;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Protected for the same reason: the quantity is read in btnOK_Click.
		/// </summary>
		protected System.Windows.Forms.NumericUpDown numGoodQty;
		private System.Windows.Forms.Label label6;
		private JXC.Controls.DLenTextBox txtCodeSpec;
		private System.Windows.Forms.Label lblProjName;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the layout, sets control properties and wires the event handlers; the constructor
		/// calls it first.
		/// </summary>
		private void Init()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodDBomAdd));
			this.gbMain = new System.Windows.Forms.GroupBox();
			this.txtCodeSpec = new JXC.Controls.DLenTextBox();
			this.lblProjName = new System.Windows.Forms.Label();
			this.numGoodQty = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.btnSelGood = new System.Windows.Forms.Button();
			this.txtGoodCode = new JXC.Controls.DLenTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtProductName = new JXC.Controls.DLenTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtProductCode = new JXC.Controls.DLenTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.gbMain1 = new System.Windows.Forms.GroupBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.gbMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGoodQty)).BeginInit();
			this.gbMain1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbMain
			// 
			this.gbMain.Controls.Add(this.txtCodeSpec);
			this.gbMain.Controls.Add(this.lblProjName);
			this.gbMain.Controls.Add(this.numGoodQty);
			this.gbMain.Controls.Add(this.label6);
			this.gbMain.Controls.Add(this.btnSelGood);
			this.gbMain.Controls.Add(this.txtGoodCode);
			this.gbMain.Controls.Add(this.label4);
			this.gbMain.Controls.Add(this.txtProductName);
			this.gbMain.Controls.Add(this.label3);
			this.gbMain.Controls.Add(this.txtProductCode);
			this.gbMain.Controls.Add(this.label1);
			this.gbMain.Location = new System.Drawing.Point(10, 9);
			this.gbMain.Name = "gbMain";
			this.gbMain.Size = new System.Drawing.Size(366, 182);
			this.gbMain.TabIndex = 0;
			this.gbMain.TabStop = false;
			this.gbMain.Text = "物料选择";
			// 
			// txtCodeSpec
			// 
			this.txtCodeSpec.BackColor = System.Drawing.Color.White;
			this.txtCodeSpec.Location = new System.Drawing.Point(89, 83);
			this.txtCodeSpec.MaxLength = 28;
			this.txtCodeSpec.Name = "txtCodeSpec";
			this.txtCodeSpec.ReadOnly = true;
			this.txtCodeSpec.Size = new System.Drawing.Size(195, 21);
			this.txtCodeSpec.TabIndex = 9;
			// 
			// lblProjName
			// 
			this.lblProjName.AutoSize = true;
			this.lblProjName.Location = new System.Drawing.Point(6, 89);
			this.lblProjName.Name = "lblProjName";
			this.lblProjName.Size = new System.Drawing.Size(89, 12);
			this.lblProjName.TabIndex = 10;
			this.lblProjName.Text = "零件型号规格:";
			// 
			// numGoodQty
			// 
			this.numGoodQty.DecimalPlaces = 3;
			this.numGoodQty.Location = new System.Drawing.Point(89, 148);
			// The decimal is built from low, middle and high words plus flags: 1410065408 + 2·2^32
			// gives a maximum of 10,000,000,000 with scale 0.
			this.numGoodQty.Maximum = new decimal(new int[] {
																1410065408,
																2,
																0,
																0});
			this.numGoodQty.Name = "numGoodQty";
			this.numGoodQty.Size = new System.Drawing.Size(195, 21);
			this.numGoodQty.TabIndex = 2;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 155);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(89, 12);
			this.label6.TabIndex = 7;
			this.label6.Text = "物料数量:";
			// 
			// btnSelGood
			// 
			this.btnSelGood.BackColor = System.Drawing.SystemColors.Control;
			this.btnSelGood.FlatAppearance.BorderSize = 0;
			this.btnSelGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSelGood.Location = new System.Drawing.Point(290, 49);
			this.btnSelGood.Name = "btnSelGood";
			this.btnSelGood.Size = new System.Drawing.Size(70, 23);
			this.btnSelGood.TabIndex = 1;
			this.btnSelGood.Text = "选择物料";
			this.btnSelGood.UseVisualStyleBackColor = false;
			// Opens the picker.
			this.btnSelGood.Click += new System.EventHandler(this.btnSelGood_Click);
			// 
			// txtGoodCode
			// 
			this.txtGoodCode.BackColor = System.Drawing.Color.White;
			this.txtGoodCode.Location = new System.Drawing.Point(89, 18);
			this.txtGoodCode.Name = "txtGoodCode";
			// Read-only; it shows the parent text set on Load.
			this.txtGoodCode.ReadOnly = true;
			this.txtGoodCode.Size = new System.Drawing.Size(271, 21);
			this.txtGoodCode.TabIndex = 4;
			this.txtGoodCode.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "执行配置物料:";
			// 
			// txtProductName
			// 
			this.txtProductName.BackColor = System.Drawing.Color.White;
			this.txtProductName.Location = new System.Drawing.Point(89, 116);
			this.txtProductName.MaxLength = 28;
			this.txtProductName.Name = "txtProductName";
			this.txtProductName.ReadOnly = true;
			this.txtProductName.Size = new System.Drawing.Size(195, 21);
			this.txtProductName.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 122);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "零件名称:";
			// 
			// txtProductCode
			// 
			this.txtProductCode.BackColor = System.Drawing.Color.White;
			this.txtProductCode.Location = new System.Drawing.Point(89, 50);
			this.txtProductCode.Name = "txtProductCode";
			// Read-only and skipped by Tab: only TransfData writes this code.
			this.txtProductCode.ReadOnly = true;
			this.txtProductCode.Size = new System.Drawing.Size(195, 21);
			this.txtProductCode.TabIndex = 0;
			this.txtProductCode.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "零件编码:";
			// 
			// gbMain1
			// 
			this.gbMain1.Controls.Add(this.btnCancel);
			this.gbMain1.Controls.Add(this.btnOK);
			this.gbMain1.Location = new System.Drawing.Point(10, 193);
			this.gbMain1.Name = "gbMain1";
			this.gbMain1.Size = new System.Drawing.Size(366, 46);
			this.gbMain1.TabIndex = 1;
			this.gbMain1.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			// Button images come from the project's resources.
			this.btnCancel.Image = JXC.Properties.Resources.Cancel;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(290, 17);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "返回   ";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = false;
			// Cancel closes the form without writing anything.
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.FlatAppearance.BorderSize = 0;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Image = JXC.Properties.Resources.OK;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(209, 17);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(70, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "选定    ";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = false;
			// OK runs validation and the insert.
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmGoodDBomAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(388, 246);
			this.Controls.Add(this.gbMain1);
			this.Controls.Add(this.gbMain);
			// Fixed border, with the maximize and minimize buttons removed, keeps the dialog at
			// its designed size.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGoodDBomAdd";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "添加BOM物料";
			// Hooks the load handler that applies the settings and fills txtGoodCode.
			this.Load += new System.EventHandler(this.frmGoodColorBomAdd_Load);
			this.gbMain.ResumeLayout(false);
			this.gbMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numGoodQty)).EndInit();
			this.gbMain1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
