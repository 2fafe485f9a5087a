/*
 * Records the completion of a repair order. SetUserInfo, SetProjectInfo and SetInfo hand in the
 * user, project and order before the form is shown. On Load the form either re-reads that order by
 * its ID and fills the read-only fields, or generates a new code when no order was given. On OK
 * the form checks the repair content, builds a TMaintain from the fields, and calls UpdateComplete
 * plus a log write inside a database transaction. The picker helpers receive an "id, mark, name"
 * string through an event and split it into a visible field and a hidden one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{	/// <summary>
	/// 维修单完成登记模块
	/// </summary>
	public partial class frmMaintainOverAdd : System.Windows.Forms.Form
	{
		/// <summary>
		/// Its username becomes mUpdateUser and the user in the log entry.
		/// </summary>
		private TUser _user;                             //全局使用者
		/// <summary>
		/// Passed to the picker forms; its ProjectCode and isStartLog go to TLogHelper.LogInfo.
		/// </summary>
		private TProject _tp;                    //工程信息

		private TConfigFile config;
		/// <summary>
		/// Set by SetInfo; when it is null, Load generates a fresh code instead of loading an
		/// order.
		/// </summary>
		private TMaintain m_tm;


		#region 构造函数

		public frmMaintainOverAdd()
		{
			//声明执行构造器
			InitializeComponent();
			
			//变量初始化
			this._user = new TUser();
			_tp = new TProject();
			config = TConfigFile.Instance;
		}
		#endregion


		#region 自定义变量设置块
		/// <summary>
		/// 设置当前使用者
		/// </summary>
		/// <param name="user">使用者</param> 
		public void SetUserInfo(TUser user)
		{
			this._user = user;                           //设置当前使用者
		
		}

		/// <summary>
		/// 设置工程信息
		/// </summary>
		/// <param name="_tp">工程</param> 
		public void SetProjectInfo(TProject _tp)
		{
			this._tp = _tp;                               //设置工程信息
		}

		/// <summary>
		/// 设置模块所有常变信息
		/// </summary> 
		public void SetInfo(TMaintain _tm)
		{
			// Call this before showing the form, because Load reads m_tm only once.
			this.m_tm = _tm;    //设置维护单修改对象
		}
		#endregion

		#region 自定义事件声明及代理设置
		/// <summary>
		/// 添加按钮点击处理
		/// </summary>
		private void BtnOkClick(object sender, System.EventArgs e)
		{
			//数据验证
			try
			{
				// Only the repair content is required, and whitespace-only text counts as empty.
				if (tbxMaintainContent.Text.Trim() == "")
				{
					TMsgBox.showMsg(TConst.msgMaintainOperator);
					return;
				}

				// d stays None unless the loaded status already equals CommitStatus, so only
				// already-committed orders ask for confirmation. Answering No ends with Abort; any
				// other answer continues.
				DialogResult d = DialogResult.None;
				if (cmbStatus.Text == TConst.CommitStatus)
				{
					d = TMsgBox.showAskTip(TConst.msgMaintainComit);
				}

				if (d == DialogResult.No)
				{
					this.DialogResult = DialogResult.Abort;
					return;
				}

				#region 修改

				TMaintain tm = new TMaintain();
				tm.mID = tbxCode.Text.Trim();
				// Uses the hidden customer number filled by Load or Transf, not the displayed
				// name.
				tm.mCustomerNo = tbxHidCustomerNo.Text;

				tm.mMaintainContent = TUtil.ReplaceSQLSpecialChar(tbxMaintainContent.Text.Trim());
				tm.mMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
				// The status is always set to CommitStatus, whatever it was before.
				tm.mStatus = TConst.CommitStatus;
				tm.mEndDate = tbxEndDate.Value.ToString( TConst.dayString );
				tm.mUpdateDate = TDate.getNowDateTime();
				tm.mUpdateUser = _user.username;
				
				// The update and the log entry share one transaction, so a failure in either
				// reaches the catch block, which rolls back.
				TDBTransation .BeginTransation();
                tm.UpdateComplete();

                TLogHelper.LogInfo(_user.username, this.Name, _tp.ProjectCode, tm.mID, TConst.LogActionNameUpdate, _tp.isStartLog);
                TDBTransation.CommitTransation();

				// On a form shown with ShowDialog, setting DialogResult closes it and returns OK
				// to the caller.
				this.DialogResult = DialogResult.OK;

				#endregion
			}
			catch (System.Exception error)
			{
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
				TFormUtil.SetFormSetting(this, config);                //窗体氛围设计
				this.Text = TConst.ProgramName + "—添加维护单_welmeno";

				#region 控件加载
				AcceptButton = btnSubmit;
				CancelButton = btnExit;

                 // The config colours are integer ARGB strings; a non-numeric value makes
                 // Int32.Parse throw, and the catch block below logs it.
                 tbxEndDate.BgColor = Color.FromArgb(Int32.Parse(config.InputBgColor));
                 tbxEndDate.FColor = Color.FromArgb(Int32.Parse(config.HomeForeColor));

				#endregion
				if (m_tm != null)
				{
					string s = m_tm.mID;
					tbxCode.Text = s;
					txtMaintainMan.Text = m_tm.mMaintainMan;
					tbxCustomerNo.Text = m_tm.mCustomerNo;
					TMaintainManage tmm = new TMaintainManage();
					// Re-reads the order by ID, so the fields show stored data rather than the
					// object passed to SetInfo.
					TMaintain  tm = tmm.GetMaintainData(s);
					if (tm != null)
					{
						tbxDate.Text = tm.mDate;
						tbxHidCustomerNo.Text = tm.mCustomerNo;
						tbxContactMan.Text = tm.mContactMan;
						tbxPhone.Text = tm.mPhone;
						tbxAddress.Text = tm.mAddress;
						tbxProductNo.Text = tm.mProductNo;
						tbxProdectName.Text = tm.mProdectName;
						tbxErrorContent.Text = tm.mErrorContent;
						tbxMaintainContent.Text = tm.mMaintainContent;
						txtMemo.Text = tm.mMemo;
						tbxHidMaintainMan.Text = tm.mMaintainMan;
						cmbStatus.Text = tm.mStatus;
					}
					else
					{
						TMsgBox.showMsg("该维护单不存在！");
						// Closes the form when the order ID no longer exists.
						this.Close();
					}
				}
				else
				{
					TMaintainManage tm_manage = new TMaintainManage();
					tbxCode.Text = tm_manage.CreateCode();     //生成单号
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
		/// 选择编号处理方法
		/// </summary>
		/// <param name="code">编号</param>
		private void Transf(string code)
		{
			// Expects "id, mark, name": ss[0] goes to the hidden field and ss[1] to the visible
			// one. A code with fewer than two parts throws.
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
				// Subscribes before ShowDialog, so the selection arrives while the picker is still
				// open.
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
		/// 选择编号处理方法
		/// </summary>
		/// <param name="code">编号</param>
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
			// Unlike SelectCustomer, this has no try/catch, so picker errors propagate to the
			// caller.
			frmMemberSelect frmMemberSelect = new frmMemberSelect();
			frmMemberSelect.ShowInTaskbar = false;
			frmMemberSelect.SetProjectInfo(_tp);
			frmMemberSelect.SetUserInfo(_user);
            frmMemberSelect.SetGetStatus(true);
			frmMemberSelect.TransfEvent += new frmMemberSelect.TransfDelegate(TransfMaintainMan);
			frmMemberSelect.ShowDialog();
		}
		#endregion
	}
}
