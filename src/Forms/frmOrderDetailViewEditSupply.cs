using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
	public partial class frmOrderDetailViewEditSupply : Form
	{
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		public frmOrderDetailViewEditSupply()
		{
			InitializeComponent();
		}

		public void SetUserInfo(TUser user)
		{
			this._user = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this._tp = _tp;
		}

		public void setInfo(DataGridViewSelectedRowCollection dgvrc)
		{
			this.MyselectedDgvrc = dgvrc;
		}

		private void frmAddItem_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, this._config);
				this.Text = TConst.ProgramName + "订单物料供应商编辑";
                AcceptButton = this.btoK;
                CancelButton = this.btCancel;
				TFormUtil.FillBumenComboBox(this.cb_sCompany, ref this.supplies, this._tp.ProjectCode);

            }
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btoK_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.rbMy.Checked)
				{
					// tbSupplyNo is hidden and is filled only by SetTransf.
					if (this.tbSupplyNo.Text == "")
					{
						TMsgBox.showMsg("请选择采购商");
						return;
					}
				}
				else if (this.cb_sCompany.Items.Count <= 0)
				{
					TMsgBox.showMsg("请选择供应商");
					return;
				}

                string strSupplyName = string.Empty;

                // One object is reused for every row, so any field not assigned in the loop keeps
                // its value from the previous row.
                TOrderGoodDetail my_info = new TOrderGoodDetail();
                TLoadingHelper.ShowLoadingScreen();
                // All rows share one transaction, which is committed only after every row has
                // saved.
                TDBTransation.BeginTransation();
				for (int i = 0; i < this.MyselectedDgvrc.Count; i++)
				{
					// Relies on the caller's grid having the main good code in column 0, the good
					// code in column 1 and the guid in column 19.
					my_info.OMainGoodCode = this.MyselectedDgvrc[i].Cells[0].Value.ToString();
					my_info.OGoodCode = this.MyselectedDgvrc[i].Cells[1].Value.ToString();
					my_info.OGuid = this.MyselectedDgvrc[i].Cells[19].Value.ToString();
					if (this.rbMy.Checked)
					{
						my_info.OSupplyNo = this.tbSupplyNo.Text;
						my_info.OIsCaigou = TConst.IsCaigou;
                        strSupplyName = tbSupplyName.Text;
                    }
                    else if (this.rb_cg.Checked)
					{
						// Relies on supplies holding the codes in the same order as the combo
						// items that FillBumenComboBox filled in Load.
						my_info.OSupplyNo = this.supplies[this.cb_sCompany.SelectedIndex].ToString();
						my_info.OIsCaigou = TConst.NotCaigou;
                        strSupplyName = cb_sCompany.Text;
					}
					my_info.OUpdateDate = TDate.getNowDateTime();
					my_info.OUpdateUser = this._user.username;
                    my_info.OSupplyName = strSupplyName;


                    my_info.SaveSupplyChanges();
					// An empty main good code marks a top-level order item; otherwise the line is
					// attached to a main good and that attachment is updated.
					if (my_info.OMainGoodCode == "" )
					{
						new TOrderGood
						{
							OGoodCode = my_info.OGoodCode,
							OCode = my_info.OCode,
							OUpdateDate = TDate.getNowDateTime(),
							OUpdateUser = this._user.username,
							OSupplyNo = my_info.OSupplyNo,
							OIsCaigou = my_info.OIsCaigou
						}.UpdateSupplyInfo();
					}
					else
					{
						new TGoodAttach
						{
							gGoodCode = my_info.OMainGoodCode,
							gGoodAttachGoodCode = my_info.OGoodCode,
							gIsCaiGou = my_info.OIsCaigou,
							gSupplyNo = my_info.OSupplyNo,
							ProjectCode = this._tp.ProjectCode
						}.UpdateSupplyInfo();
					}
				}
                TDBTransation.CommitTransation();
                TLoadingHelper.CloseForm();
                // Setting DialogResult closes the modal dialog and returns OK to the caller.
                DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
                // Closed before the message box is shown; the finally block closes it again on
                // every path.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// The first part of str5 is the supplier code and the second is its name; fewer than two
        /// parts throws.
        /// </summary>
        private void SetTransf(string str5)
        {
            List<string> p = TString.Split(str5, TConst.splitMark);
            this.tbSupplyName.Text = p[1].ToString();
            this.tbSupplyNo.Text = p[0].ToString();
            this.rbMy.Checked = true;
        }

        private void btAddSupply_Click(object sender, EventArgs e)
		{
			try
			{
                frmSupplySelect frmSupplySelect = new frmSupplySelect();
                frmSupplySelect.SetUserInfo(this._user);
                frmSupplySelect.SetProjectInfo(this._tp);
                frmSupplySelect.ShowInTaskbar = false;
                frmSupplySelect.SetGetStatus(true);
                frmSupplySelect.TransfEvent += new frmSupplySelect.TransfDelegate(this.SetTransf);
                frmSupplySelect.ShowDialog();
            }
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Picking from the list switches to the internal option so that OK uses the combo value.
		/// </summary>
		private void cb_sCompany_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.rb_cg.Checked = true;
		}
	}
}
