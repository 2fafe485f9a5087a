/*
 * Registers a repair order, creating a new one or editing an existing one depending on whether
 * SetInfo was given an order. Callers set the user, project and order before showing the form, and
 * the Load handler then either generates a new code and sets both dates to now, or re-reads the
 * full order by its ID and fills the fields. Customer and repairer are picked through modal
 * selector forms whose callbacks put a display name in a visible box and an ID in a hidden box.
 * Submit builds a TMaintain from the fields and saves it and its log entry inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
	/// <summary>
	/// 维修单登记模块(新增/修改)
	/// </summary>
	public partial class frmMaintainAdd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Replaced by SetUserInfo and SetProjectInfo; username and ProjectCode are written into
		/// every saved order and log call.
		/// </summary>
		private TUser _user;                             //全局使用者
		private TProject _tp;                    //工程信息

		private TConfigFile config;
		/// <summary>
		/// Null means insert, non-null means edit; Load reads its mID, mCustomerNo and
		/// mMaintainMan.
		/// </summary>
		private TMaintain m_tm;

		#region 构造函数

		public frmMaintainAdd()
		{
			InitializeComponent();

			// Defaults give the handlers non-null objects to read even if the setters are never
			// called.
			this._user = new TUser();
			_tp = new TProject();
			config = TConfigFile.Instance;
		}
		#endregion

		#region 自定义变量设置块
		/// <summary>
		/// 设置当前使用者
		/// </summary>
		public void SetUserInfo(TUser user)
		{
			this._user = user;
		}

		/// <summary>
		/// 设置工程信息
		/// </summary>
		public void SetProjectInfo(TProject _tp)
		{
			this._tp = _tp;
		}

		/// <summary>
		/// 设置维修单:null为新增,否则为修改(只用其中的mID)
		/// </summary>
		public void SetInfo(TMaintain _tm)
		{
			// Must be called before the form loads, because FrmMaintainAddLoad picks new or edit
			// mode from this field.
			this.m_tm = _tm;
		}
		#endregion

		#region 自定义事件声明及代理设置
		/// <summary>
		/// 确认按钮:新增或修改维修单
		/// </summary>
		private void BtnOkClick(object sender, System.EventArgs e)
		{
			try
			{
				// 客户必须选择
				if (tbxHidCustomerNo.Text.Trim() == "")
				{
					TMsgBox.showMsg("请选择客户！");
					return;
				}

				TMaintain tm = new TMaintain();
				// The code comes from CreateCode for a new order or from the existing mID in edit
				// mode.
				tm.mID = tbxCode.Text.Trim();
				tm.mDate = tbxDate.Value.ToString(TConst.dayString);
				// The hidden IDs are stored as set by the selector callbacks, while typed text
				// goes through ReplaceSQLSpecialChar.
				tm.mCustomerNo = tbxHidCustomerNo.Text;
				tm.mContactMan = TUtil.ReplaceSQLSpecialChar(tbxContactMan.Text.Trim());
				tm.mPhone = TUtil.ReplaceSQLSpecialChar(tbxPhone.Text.Trim());
				tm.mAddress = TUtil.ReplaceSQLSpecialChar(tbxAddress.Text.Trim());
				tm.mProductNo = TUtil.ReplaceSQLSpecialChar(tbxProductNo.Text.Trim());
				tm.mProdectName = TUtil.ReplaceSQLSpecialChar(tbxProdectName.Text.Trim());
				tm.mErrorContent = TUtil.ReplaceSQLSpecialChar(tbxErrorContent.Text.Trim());
				tm.mMaintainContent = TUtil.ReplaceSQLSpecialChar(tbxMaintainContent.Text.Trim());
				tm.mOrderDate = tbxRequestTime.Value.ToString(TConst.dayString);
				tm.mMaintainMan = tbxHidMaintainMan.Text;
				tm.mStatus = cmbStatus.Text;
				tm.mMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
				tm.mJingbanren = _user.username;
				tm.mUpdateDate = TDate.getNowDateTime();
				tm.mUpdateUser = _user.username;
				tm.ProjectCode = _tp.ProjectCode;

				TDBTransation.BeginTransation();
				// The same choice made in Load decides between Add and Update and the matching log
				// action name.
				if (m_tm == null)
				{
					tm.Add();
					TLogHelper.LogInfo(_user.username, this.Name, _tp.ProjectCode, tm.mID, TConst.LogActionNameInsert, _tp.isStartLog);
				}
				else
				{
					tm.Update();
					TLogHelper.LogInfo(_user.username, this.Name, _tp.ProjectCode, tm.mID, TConst.LogActionNameUpdate, _tp.isStartLog);
				}
				TDBTransation.CommitTransation();

				// Reached only after a successful commit; setting DialogResult closes a modal form
				// and reports OK to the caller.
				this.DialogResult = DialogResult.OK;
			}
			catch (System.Exception error)
			{
				// Rolls back the save and log together and leaves the form open so the user can
				// retry.
				TDBTransation.RollBackTransation();
				TMsgBox.showError(error.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = error.Message;
				log.ErrorLog();
			}
		}

		/// <summary>
		/// 窗体加载
		/// </summary>
		private void FrmMaintainAddLoad(object sender, System.EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, config);
				this.Text = TConst.ProgramName + "—添加维护单";

				AcceptButton = btnSubmit;
				CancelButton = btnExit;

				// Config colours are ARGB integers held as strings; "-1" parses to opaque white,
				// and non-numeric text throws into the catch below.
				tbxDate.BgColor = Color.FromArgb(Int32.Parse(config.InputBgColor));
				tbxDate.FColor = Color.FromArgb(Int32.Parse(config.HomeForeColor));
				tbxRequestTime.BgColor = Color.FromArgb(Int32.Parse(config.InputBgColor));
				tbxRequestTime.FColor = Color.FromArgb(Int32.Parse(config.HomeForeColor));

				if (m_tm != null)
				{
					string s = m_tm.mID;
					tbxCode.Text = s;
					TMaintainManage tmm = new TMaintainManage();
					// 按单号重新读取整张维修单
					TMaintain tm = tmm.GetMaintainData(s);
					if (tm != null)
					{
						DateTime d;
						// An unparsable stored date leaves the picker at its default value.
						if (DateTime.TryParse(tm.mDate, out d))
						{
							tbxDate.Value = d;
						}
						if (DateTime.TryParse(tm.mOrderDate, out d))
						{
							tbxRequestTime.Value = d;
						}
						// Visible names come from the order passed to SetInfo, while hidden IDs
						// come from the reloaded record.
						tbxCustomerNo.Text = m_tm.mCustomerNo;
						tbxHidCustomerNo.Text = tm.mCustomerNo;
						tbxContactMan.Text = tm.mContactMan;
						tbxPhone.Text = tm.mPhone;
						tbxAddress.Text = tm.mAddress;
						tbxProductNo.Text = tm.mProductNo;
						tbxProdectName.Text = tm.mProdectName;
						tbxErrorContent.Text = tm.mErrorContent;
						tbxMaintainContent.Text = tm.mMaintainContent;
						txtMemo.Text = tm.mMemo;
						txtMaintainMan.Text = m_tm.mMaintainMan;
						tbxHidMaintainMan.Text = tm.mMaintainMan;
						cmbStatus.Text = tm.mStatus;
					}
					else
					{
						TMsgBox.showMsg("该维护单不存在！");
						// Closing here ends the dialog without OK when the order no longer exists.
						this.Close();
					}
				}
				else
				{
					TMaintainManage tm_manage = new TMaintainManage();
					tbxCode.Text = tm_manage.CreateCode();     //生成单号
					tbxDate.Value = DateTime.Now;
					tbxRequestTime.Value = DateTime.Now;
					// Index 0 selects the first status in the list, so new orders start as
					// unfinished.
					cmbStatus.SelectedIndex = 0;
				}
			}
			catch (System.Exception error)
			{
				TMsgBox.showError(error.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = error.Message;
				log.ErrorLog();
			}
		}

		/// <summary>
		/// 退出窗体
		/// </summary>
		private void BtnCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 选择客户回传:"编号"+splitMark+"名称"
		/// </summary>
		private void Transf(string code)
		{
			// Expects "ID" + splitMark + "name": ss[0] goes to the hidden box and ss[1] to the
			// visible one; text without splitMark gives fewer than two parts and ss[1] throws.
			List<string> ss = TString.Split(code, TConst.splitMark);
			tbxCustomerNo.Text = ss[1].ToString();
			tbxHidCustomerNo.Text = ss[0].ToString();
		}

		/// <summary>
		/// 打开客户选择窗体
		/// </summary>
		private void SelectCustomer(object sender, System.EventArgs e)
		{
			try
			{
				frmCustomerSelect frmSel = new frmCustomerSelect();
				frmSel.SetProjectInfo(_tp);
				frmSel.SetUserInfo(_user);
				frmSel.ShowInTaskbar = false;
				frmSel.SetGetStatus(true);
				// The callback is attached before ShowDialog so a selection made in the dialog
				// reaches Transf while this form waits.
				frmSel.TransfEvent += new frmCustomerSelect.TransfDelegate(Transf);
				frmSel.ShowDialog();
			}
			catch (System.Exception error)
			{
				TMsgBox.showError(error.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = error.Message;
				log.ErrorLog();
			}
		}

		/// <summary>
		/// 选择维修员回传
		/// </summary>
		private void TransfMaintainMan(string code)
		{
			List<string> ss = TString.Split(code, TConst.splitMark);
			txtMaintainMan.Text = ss[1].ToString();
			tbxHidMaintainMan.Text = ss[0].ToString();
		}

		/// <summary>
		/// 选择维修人员
		/// </summary>
		private void SelectMaintainMan(object sender, System.EventArgs e)
		{
			frmMemberSelect frmMemberSelect = new frmMemberSelect();
			frmMemberSelect.ShowInTaskbar = false;
			frmMemberSelect.SetProjectInfo(_tp);
			frmMemberSelect.SetUserInfo(_user);
			frmMemberSelect.SetGetStatus(true);
			// Same pattern as SelectCustomer, with TransfMaintainMan filling the repairer boxes.
			frmMemberSelect.TransfEvent += new frmMemberSelect.TransfDelegate(TransfMaintainMan);
			frmMemberSelect.ShowDialog();
		}
		#endregion
	}
}
