/*
 * Edits one purchase plan document, identified by the code shown in labCode, together with its
 * goods lines. Callers must call SetUserInfo, SetProjectInfo and SetInfo before showing the form,
 * because the Load handler reads the project, user, isNew and, for an existing plan, the plan
 * code. Goods lines are written to the database by child dialogs keyed on that code, and FillDGV
 * re-queries them into dgvGoods after each dialog. The plan header itself is saved only by the OK
 * button or by answering Yes when the form closes. The isNo flag tracks unsaved changes, and the
 * closing handler uses it, with the row count, to decide whether to offer saving, discarding or
 * deleting the plan.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
namespace JXC.Forms
{
	/// <summary>
	/// 计划入库单（采购计划）的摘要说明.
	/// </summary>
	public partial class frmPlanRuku : System.Windows.Forms.Form
	{
		/// <summary>
		/// Configuration singleton, used for the date picker colours and the grid formatting on
		/// load.
		/// </summary>
		private TConfigFile m_Config;
		private ArrayList al;
		private TUser m_User;
		private TProject m_Project;
		/// <summary>
		/// Plan passed in by SetInfo; for an existing plan the Load handler reads only its OCode
		/// and then replaces it with the record freshly loaded from the database.
		/// </summary>
		private TPlan m_Plan;
		/// <summary>
		/// True when nothing is pending; change handlers and line edits set it to false, and the
		/// closing handler offers to save only when it is false and lines exist.
		/// </summary>
		private bool isNo;
		/// <summary>
		/// Set to true only after btnOk deletes an empty existing plan, so the closing handler that
		/// runs on Close does not offer the same deletion again.
		/// </summary>
		private bool zhanghao;
		private bool isNew;
		/// <summary>
		/// Whether prices are shown in the line dialogs; set by the caller through SetInfo.
		/// </summary>
		private bool hasPrice;
		/// <summary>
		/// Supplier keys stored in the same order as the names in cbxSupplyName, so the combo's
		/// SelectedIndex picks the key for OSupplyNo.
		/// </summary>
		private ArrayList al2;
		/// <summary>
		/// Cursor offset inside the dragged control at mouse-down; together with mouseDown it
		/// drives the drag handlers at the end of the class.
		/// </summary>
		private Point point;
		private bool mouseDown;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.DataGridView dgvGoods;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnXiaQuDate;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labCode;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnAllDel;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Label label10;
		private ZenraTor.ComboBoxEx cbxJingbanren;
		private System.Windows.Forms.Label label5;
		private JXC.Controls.DLenTextBox wenhao;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private ZenraTor.ComboBoxEx cbxSupplyName;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.PictureBox pictureBox6;
		private JXC.Controls.DLenTextBox tbMemo;
		private System.Windows.Forms.Button btnAttachAdd;
		private System.Windows.Forms.Button btnSuoPerson;
		private System.Windows.Forms.Button btnAttachView;
		private ZenraTor.DateTimePickerColor dateTimePickerColor1;
		private ZenraTor.DateTimePickerColor dateTimePickerColor2;

		#region "Designer generated code"
		/// <summary>
		/// Defaults treat the form as a new plan with no pending changes; SetInfo overrides isNew
		/// and hasPrice.
		/// </summary>
		public frmPlanRuku()
		{
			m_Config = TConfigFile.Instance;
			al=new ArrayList();
			m_User=new TUser();
			m_Project=new TProject();
			isNo=true;
			isNew=true;
			al2=new ArrayList();
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		public void SetUserInfo(TUser user)
		{
			m_User=user;
		}
		public void SetProjectInfo(TProject _tp)
		{
			m_Project=_tp;
		}
		/// <summary>
		/// When _isNew is false only _tr.OCode is used, because Load reloads the full plan by that
		/// code.
		/// </summary>
		public void SetInfo(TPlan _tr,bool _isNew,bool _hasPrice)
		{
			m_Plan=_tr;
			isNew=_isNew;
			hasPrice=_hasPrice;
		}
		/// <summary>
		/// 清理所有正在使用的资源。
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
		/// <summary>
		/// Binds the plan's lines, queried by plan code with or without price columns, as a fresh
		/// DataTable; errors go back to the calling handler's catch block, which reports and logs
		/// them.
		/// </summary>
		private void FillDGV(String _OCode)
		{
			try
			{
				TPlanGoodManage tog=new TPlanGoodManage();
				DataTable dt=tog.GetPlanGoodsByCodeForDGVForAddWithGoodNum(_OCode,hasPrice);
				this.dgvGoods.DataSource=dt;
			}
			catch(Exception ee)
			{
				throw ee;
			}
		}
		#endregion
		protected override CreateParams CreateParams
		{
			get
			{
				// 开启双缓冲，必须先执行base.CreateParams拿到cp的值，再给cp.ExStyle赋值，否则无效。
				System.Windows.Forms.CreateParams cp = base.CreateParams;
				cp.ExStyle = cp.ExStyle | 0x02000000; // 开启双缓冲。注：此句必须在“return base.CreateParams;”之前执行
				return cp;
			}
		}
		private void frmPlanRuku_Load(Object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this,m_Config);
				// Colours are stored in the configuration as ARGB integers in text form; a
				// non-numeric value throws here and ends up in the catch below.
				dateTimePickerColor1.BgColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.InputBgColor));
				dateTimePickerColor1.FColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.HomeForeColor));
				dateTimePickerColor2.BgColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.InputBgColor));
				dateTimePickerColor2.FColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.HomeForeColor));
				// The date comes from the database server rather than the local clock, and the
				// end-date picker starts on the same day.
				dateTimePickerColor1.Value=DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
				dateTimePickerColor2.Value=dateTimePickerColor1.Value;
				this.Text=TConst.ProgramName+"["+TConst.frmPlanRukuText+"]";
				this.AcceptButton=this.btnOk;

				if(TConst.isTabStyle==true)
				{
					// For an existing plan the cancel button is shown again further down, so tab
					// style hides it only for new plans.
					this.btnCancel.Visible=false;
				}
				this.label2.Text=TConst.frmPlanRukuText;
				TFormUtil.FormatDataGridView(this.dgvGoods,this.m_Config,true);
				TFormUtil.FillJingBanRenComboBox(this.cbxJingbanren,m_Project.ProjectCode);
				// 供应商列表，al2 与下拉项一一对应存放供应商编号
				foreach(System.Collections.Generic.KeyValuePair<string,string> kv in new TSupplyManage().GetSupplyDictionary(m_Project.ProjectCode))
				{
					cbxSupplyName.Items.Add(kv.Value);
					al2.Add(kv.Key);
				}
				// Selecting the first supplier gives SelectedIndex a valid value, which the al2
				// lookups in the line dialog and in saving depend on.
				if(cbxSupplyName.Items.Count>0)
				{
					cbxSupplyName.SelectedIndex=0;
				}
				// As a drop-down list, setting Text below can only select one of the listed
				// supplier names.
				cbxSupplyName.DropDownStyle=ComboBoxStyle.DropDownList;
				if(isNew)
				{
					TPlanManage tmanage=new TPlanManage();
					// A new plan gets a fresh code, and all lines added later are stored under
					// this code.
					labCode.Text=tmanage.CreateCode();
					if(m_User.userRealName!="")
						cbxJingbanren.Text=m_User.userRealName;
				}
				else
				{
					this.labCode.Text=m_Plan.OCode;
					TPlanManage tmanage=new TPlanManage();
					// The plan is reloaded by code; null means it was deleted in the meantime, so
					// the form reports this and closes.
					TPlan tplan=tmanage.GetPlanDataByCode(m_Plan.OCode,true);
					if(tplan==null)
					{
						TMsgBox.showMsg("该购计划不存在或已被删除,请重试!请重试");
						this.Close();
						return;
					}
					else
					{
						m_Plan=tplan;
						this.wenhao.Text=tplan.ODanhao;
						this.dateTimePickerColor1.Value=DateTime.Parse(tplan.ODate);
						this.dateTimePickerColor2.Value=DateTime.Parse(tplan.OEndDate);
						this.cbxSupplyName.Text=tplan.SupplyName;
						this.cbxJingbanren.Text=tplan.OJingbanren;
						this.tbMemo.Text=tplan.OMemo;
						this.btnCancel.Visible=true;
						// The fields just filled in may fire change handlers, so the flag is reset
						// to show there is nothing pending yet.
						this.isNo=true;
					}
				}
				this.labCode.ForeColor=System.Drawing.Color.Red;
				//载入采购计划明细
				FillDGV(this.labCode.Text);
			}
			catch(Exception ee)
			{
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=this.labCode.Text+ee.Message}.ErrorLog();
				// After a load error a new plan's form stays open, while an existing plan's form
				// closes.
				if(!isNew)
				{
					this.Close();
				}
			}
		}
		private void btnXiaQuDate_Click(Object sender, EventArgs e)
		{
			try
			{
				// A supplier is required because the line dialog receives the supplier key looked
				// up in al2 at the combo's current index.
				if(this.cbxSupplyName.Text.Trim()=="")
				{
					TMsgBox.showMsg("请先选择供应商!");
				}
				else
				{
					frmPlanRukuAdd xf=new frmPlanRukuAdd();
					xf.ShowInTaskbar=false;

					TPlan tr=new TPlan();
					tr.OCode=this.labCode.Text;
					tr.SupplyName=this.cbxSupplyName.Text.Trim();
					tr.OSupplyNo=this.al2[this.cbxSupplyName.SelectedIndex].ToString();
					tr.ODate=dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					xf.SetProjectInfo(m_Project);
					xf.SetUserInfo(m_User);
					xf.setInfo(tr,isNew,hasPrice);
					// On OK the grid is re-queried by plan code so that lines stored by the dialog
					// appear.
					if(xf.ShowDialog()==DialogResult.OK)
					{
						this.FillDGV(tr.OCode);
						if(this.dgvGoods.Rows.Count>0)
						{
							// The supplier is locked once lines exist, and isNo is set to false so
							// the header save is offered on close.
							this.cbxSupplyName.Enabled=false;
							isNo=false;
						}
						else
						{
							this.cbxSupplyName.Enabled=true;
							this.dateTimePickerColor1.Enabled=true;
							isNo=true;
						}
					}
				}
			}
			catch(Exception ee)
			{
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}
		private void btnOk_Click(Object sender, EventArgs e)
		{
			try
			{
				// With lines present the header is validated and saved; without lines a new plan
				// has nothing to save and an existing plan is offered for deletion.
				if(dgvGoods.Rows.Count>0)
				{
					if(!TFormUtil.InputDateIsOk(dateTimePickerColor1.Value))
					{
						TMsgBox.showMsg("请输入正确的出库日期");
						return;
					}
					if(this.cbxJingbanren.Text=="")
					{
						TMsgBox.showMsg("请选择经办人!");
						return;
					}

					#region 处理
					TPlan tr=new TPlan();
					tr.OCode=labCode.Text;
					tr.ODanhao=TUtil.ReplaceSQLSpecialChar(wenhao.Text.Trim());
					DateTime serverDate=DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
					DateTime dt2=this.dateTimePickerColor2.Value.Date;
					// Saving is refused when the server date is later than the end-date picker's
					// date, so the end date must be today or later by the server clock.
					if(DateTime.Compare(serverDate,dt2)>0)
					{
						TMsgBox.showMsg("计划日期必须大于或等于当前系统日期!");
						return;
					}
					tr.ODate=dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					tr.OMemo=TUtil.ReplaceSQLSpecialChar(this.tbMemo.Text.Trim());
					tr.OEndDate=dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
					tr.OShenHeDate="";
					tr.OShenHeMark="";
					// Only the supplier key (OSupplyNo) is stored; the name is left empty.
					tr.SupplyName="";
					tr.OJingbanren=this.cbxJingbanren.Text;
					tr.OSupplyNo=this.al2[this.cbxSupplyName.SelectedIndex].ToString();
					tr.OStatus=TConst.HasReg;
					tr.PIsCaigou=TConst.IsCaigou;
					tr.OUpdateDate=TDate.getNowDateTime();
					tr.OUpdateUser=m_User.username;
					tr.ProjectCode=m_Project.ProjectCode;
					tr.OOrderNo="";
					tr.OZongJia=0;
					// The total is summed from the lines already stored under this code before the
					// transaction starts.
					tr.OZongJia=TPlanGoodManage.GetCodeZongJinE(tr.OCode);//计算总成本
					try
					{
						TLoadingHelper.ShowLoadingScreen();
						if(isNew)
						{
							// The header insert, the log entry and the stamping of all lines of
							// this code with the header date are committed together or rolled back
							// together.
							TDBTransation.BeginTransation();
							tr.Add();
							TLogHelper.LogDanJu(m_User.username,Name,m_Project.ProjectCode,"",labCode.Text,TConst.LogActionNameInsert,m_Project.isStartLog);
							TPlanGood tg=new TPlanGood();
							tg.OGoodDate=tr.ODate;
							tg.OCode=tr.OCode;
							tg.UpdatePlanGoodDate();
							TDBTransation.CommitTransation();
							//重建单据
							RebuildNewForm();
						}
						else
						{
							TDBTransation.BeginTransation();
							tr.Update();
							TLogHelper.LogDanJu(m_User.username,Name,m_Project.ProjectCode,"",labCode.Text,TConst.LogActionNameUpdate,m_Project.isStartLog);
							TPlanGood tg=new TPlanGood();
							tg.OGoodDate=tr.ODate;
							tg.OCode=tr.OCode;
							tg.UpdatePlanGoodDate();
							TDBTransation.CommitTransation();
							// The flag is reset before Close so the closing handler does not offer
							// to save again.
							isNo=true;
							this.DialogResult=DialogResult.OK;
							this.Close();
						}
					}
					catch(Exception ee)
					{
						// The loading screen is closed here before the error box appears; the
						// finally block closes it on every path.
						TDBTransation.RollBackTransation();
						TLoadingHelper.CloseForm();
						TMsgBox.showError(ee.Message);
						new TLog(TConst.LogFileName){PageName=this.Text,Message=this.labCode.Text+ee.Message}.ErrorLog();
					}
					finally
					{
						TLoadingHelper.CloseForm();
					}
					#endregion
				}
				else
				{
					if(isNew)
					{
						TMsgBox.showMsg("没有需要保存的内容!");
					}
					else
					{
						if(TMsgBox.showAskTip("没有明细存在是否删除该采购需求单?")==DialogResult.Yes)
						{
							// Only the header deletion and its log entry run inside the
							// transaction; the attachments for the code are deleted after the
							// commit.
							TDBTransation.BeginTransation();
							TPlan tplan=new TPlan();
							tplan.OCode=this.labCode.Text;
							tplan.Delete();
							TLogHelper.LogDanJu(m_User.username,Name,m_Project.ProjectCode,"",labCode.Text,TConst.LogActionNameDelete,m_Project.isStartLog);
							TDBTransation.CommitTransation();
							TAttachFileManage.DeleteByCode(this.labCode.Text);
							zhanghao=true;
							this.DialogResult=DialogResult.OK;
							this.Close();
						}
					}
				}
			}
			catch(Exception ee)
			{
				// Rolls back the transaction of the delete path above if it fails, since that path
				// has no inner handler.
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}
		/// <summary>
		/// Clears the bound table in place instead of re-querying, gives the form a new plan code
		/// and re-enables the supplier and date pickers; the handling person and dates are kept for
		/// the next plan.
		/// </summary>
		private void RebuildNewForm()
		{
			DataTable dt=(DataTable)this.dgvGoods.DataSource;
			dt.Rows.Clear();
			this.dgvGoods.DataSource=dt;
			isNo=true;
			TPlanManage tm=new TPlanManage();
			labCode.Text=tm.CreateCode();
			wenhao.Text="";
			tbMemo.Text="";
			dateTimePickerColor1.Enabled=true;
			this.cbxSupplyName.Enabled=true;
		}
		private void btnExit_Click(Object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Runs on every close, including the Close calls made after saving. An existing plan with
		/// no lines is offered for deletion, and answering No keeps the form open. Unsaved lines
		/// lead to a Yes, No or Cancel prompt. In any other case the close goes ahead.
		/// </summary>
		private void frmDrugSRukuAdd_Closing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				if(this.dgvGoods.Rows.Count<=0&&isNew==false&&zhanghao==false)
				{
					if(TMsgBox.showAskTip("是否删除此采购需求单?")==DialogResult.Yes)
					{
						TDBTransation.BeginTransation();
						TPlan tplan=new TPlan();
						tplan.OCode=this.labCode.Text;
						tplan.Delete();
						TLogHelper.LogDanJu(m_User.username,Name,m_Project.ProjectCode,"",labCode.Text,TConst.LogActionNameDelete,m_Project.isStartLog);
						TDBTransation.CommitTransation();
						TAttachFileManage.DeleteByCode(this.labCode.Text);
						isNo=true;
						this.DialogResult=DialogResult.OK;
						e.Cancel=false;
						return;
					}
					else
					{
						e.Cancel=true;
						return;
					}
				}
				else if(this.dgvGoods.Rows.Count>0&&isNo==false)//有新增的项目要提示是否保存
				{
					e.Cancel=true;
					// The close is cancelled before the prompt, so every early return below keeps
					// the form open unless a branch sets Cancel back to false.
					DialogResult dr=TMsgBox.showAskYesNoCancelTip("数据改变后还未被保存,是否保存?");
					if(dr==DialogResult.Yes)
					{
						if(this.dgvGoods.Rows.Count>0)
						{
							if(!TFormUtil.InputDateIsOk(dateTimePickerColor1.Value))
							{
								TMsgBox.showMsg("请输入正确的出库日期");
								e.Cancel=true;
								return;
							}
							if(this.cbxJingbanren.Text=="")
							{
								TMsgBox.showMsg("请选择经办人!");
								e.Cancel=true;
								return;
							}
							#region 处理
							// Same validation and save as btnOk, except that a new plan is not
							// rebuilt because the form is closing.
							TPlan tr=new TPlan();
							tr.OCode=labCode.Text;
							tr.ODanhao=TUtil.ReplaceSQLSpecialChar(wenhao.Text.Trim());
							DateTime serverDate=DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
							DateTime dt2=this.dateTimePickerColor2.Value.Date;
							if(DateTime.Compare(serverDate,dt2)>0)
							{
								TMsgBox.showMsg("计划日期必须大于或等于当前系统日期!");
								e.Cancel=true;
								return;
							}
							tr.ODate=dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
							tr.OMemo=TUtil.ReplaceSQLSpecialChar(this.tbMemo.Text.Trim());
							tr.OEndDate=dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
							tr.OShenHeDate="";
							tr.OShenHeMark="";
							tr.SupplyName="";
							tr.OJingbanren=this.cbxJingbanren.Text;
							tr.OSupplyNo=this.al2[this.cbxSupplyName.SelectedIndex].ToString();
							tr.OStatus=TConst.HasReg;
							tr.PIsCaigou=TConst.IsCaigou;
							tr.OUpdateDate=TDate.getNowDateTime();
							tr.OUpdateUser=m_User.username;
							tr.ProjectCode=m_Project.ProjectCode;
							tr.OOrderNo="";
							tr.OZongJia=0;
							tr.OZongJia=TPlanGoodManage.GetCodeZongJinE(tr.OCode);//计算总成本
							try
							{
								TLoadingHelper.ShowLoadingScreen();
								if(isNew)
								{
									TDBTransation.BeginTransation();
									tr.Add();
									TLogHelper.LogDanJu(m_User.username,Name,m_Project.ProjectCode,"",labCode.Text,TConst.LogActionNameInsert,m_Project.isStartLog);
									TPlanGood tg=new TPlanGood();
									tg.OGoodDate=tr.ODate;
									tg.OCode=tr.OCode;
									tg.UpdatePlanGoodDate();
									TDBTransation.CommitTransation();
									DialogResult=DialogResult.OK;
									e.Cancel=false;
								}
								else
								{
									TDBTransation.BeginTransation();
									tr.Update();
									TLogHelper.LogDanJu(m_User.username,Name,m_Project.ProjectCode,"",labCode.Text,TConst.LogActionNameUpdate,m_Project.isStartLog);
									TPlanGood tg=new TPlanGood();
									tg.OGoodDate=tr.ODate;
									tg.OCode=tr.OCode;
									tg.UpdatePlanGoodDate();
									TDBTransation.CommitTransation();
									isNo=true;
									this.DialogResult=DialogResult.OK;
									e.Cancel=false;
								}
							}
							catch(Exception ee)
							{
								TDBTransation.RollBackTransation();
								TLoadingHelper.CloseForm();
								TMsgBox.showError(ee.Message);
								new TLog(TConst.LogFileName){PageName=this.Text,Message=this.labCode.Text+ee.Message}.ErrorLog();
								e.Cancel=true;
							}
							finally
							{
								TLoadingHelper.CloseForm();
							}
							#endregion
						}
					}
					else if(dr==DialogResult.No)//不保存直接返回 判断是否是新增的采购
					{
						// Discarding a new plan deletes the lines already stored under its code,
						// plus its attachments; an existing plan keeps its stored lines and just
						// closes.
						if(isNew)
						{
							try
							{
								if(this.dgvGoods.Rows.Count>0)
								{
									TPlanGood tg=new TPlanGood();
									tg.OCode=this.labCode.Text;
									tg.DeleteOnlyByCode();
								}
								TAttachFileManage.DeleteByCode(this.labCode.Text);
								e.Cancel=false;
							}
							catch(Exception ee)
							{
								TMsgBox.showError(ee.Message);
								new TLog(TConst.LogFileName){PageName=this.Text,Message=this.labCode.Text+ee.Message}.ErrorLog();
								e.Cancel=true;
							}
						}
						else
						{
							e.Cancel=false;
						}
					}
					else//取消等于不保存也不退出
					{
						e.Cancel=true;
						return;
					}
				}
				// Runs on every path that reaches here, including a close that was cancelled
				// above: when no lines remain, the attachments stored under this code are deleted.
				if(dgvGoods.Rows.Count<=0)
				{
					TAttachFileManage.DeleteByCode(this.labCode.Text);
				}
			}
			catch(Exception ee)
			{
				// Rolls back a transaction left open if the delete branch above fails, and keeps
				// the form open.
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
				e.Cancel=true;
			}
		}
		/// <summary>
		/// Sizes each column to its content and adds up the widths; if the total is wider than the
		/// grid, columns keep their content width, otherwise they fill the grid. Example: widths of
		/// 120, 200 and 150 give 470, so on a grid 400 wide the DisplayedCells mode applies.
		/// </summary>
		private void dgvGoods_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int sumColWidth=0;
			for(int i=0;i<dgvGoods.Columns.Count;i++)
			{
				dgvGoods.AutoResizeColumn(i,DataGridViewAutoSizeColumnMode.AllCells);
				sumColWidth+=(dgvGoods.Columns[i].Width);
			}
			if(sumColWidth>dgvGoods.Size.Width)
			{
				dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
				dgvGoods.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
				dgvGoods.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
			}

		}
		/// <summary>
		/// Deletes every selected line, not only the current one, inside one transaction. It then
		/// reloads the grid and puts the selection back on the same row index, or on the row before
		/// it when that index no longer exists.
		/// </summary>
		private void btnAllDel_Click(Object sender, EventArgs e)
		{
			if(dgvGoods.Rows.Count>0)
			{
				if(TMsgBox.showAskTip("物品入库表将删除,已录物品信息无法恢复,是否继续?")==DialogResult.Yes)
				{
					try
					{
						// The current row index is read before deletion so that a nearby row can
						// be selected after the reload.
						int CRindex=this.dgvGoods.CurrentRow.Index;
						TDBTransation.BeginTransation();
						for(int i=0;i<this.dgvGoods.SelectedRows.Count;i++)
						{
							TPlanGood ts=new TPlanGood();
							// The value in the last column of the i-th selected row is used as the
							// line's OGuid.
							ts.OGuid=TFormUtil.GetDGVRowLastColumnValue(i, this.dgvGoods, this.dgvGoods.SelectedRows);
							ts.Delete();
						}

						TDBTransation.CommitTransation();
						FillDGV(this.labCode.Text);
						if(this.dgvGoods.Rows.Count>0)
						{
							if(CRindex>=0&&CRindex<this.dgvGoods.Rows.Count)
							{
								this.dgvGoods.Rows[CRindex].Selected=true;
								this.dgvGoods.CurrentCell=this.dgvGoods.Rows[CRindex].Cells[0];
							}
							else
							{
								// Example: with five rows and the last one (index 4) deleted, four
								// rows remain, so index 4 is out of range and the selection moves
								// to index 3.
								CRindex--;
								if(CRindex<0||CRindex>=this.dgvGoods.Rows.Count)
								{
									CRindex=0;
								}
								this.dgvGoods.Rows[CRindex].Selected=true;
								this.dgvGoods.CurrentCell=this.dgvGoods.Rows[CRindex].Cells[0];
							}
							isNo=false;
						}
						else
						{
							// With no lines left the supplier and date can be changed again, and
							// nothing is pending.
							this.cbxSupplyName.Enabled=true;
							this.dateTimePickerColor1.Enabled=true;
							isNo=true;
						}
					}
					catch(Exception ee)
					{
						TDBTransation.RollBackTransation();
						TMsgBox.showError(ee.Message);
						new TLog(TConst.LogFileName){PageName=this.Text,Message=this.labCode.Text+ee.Message}.ErrorLog();
					}
				}
			}
		}
		/// <summary>
		/// Opens the line edit dialog for the current row; the double-click handler calls it too.
		/// The line is re-read from the database by its guid, so a line deleted or changed
		/// elsewhere gives a message instead of stale data.
		/// </summary>
		private void EditDetail(Object sender, EventArgs e)
		{
			try
			{
				if(dgvGoods.Rows.Count>0)
				{
					TPlan tr=new TPlan();
					tr.OCode=this.labCode.Text;
					tr.ODate=this.dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					TPlanGood ts=new TPlanGood();
					ts.OGuid=ts.OGuid=TFormUtil.GetDGVRowLastColumnValue(this.dgvGoods.CurrentRow.Index,this.dgvGoods);
					ts=TPlanGoodManage.GetPlanGood(ts.OGuid);
					if(ts==null)
					{
						TMsgBox.showMsg("该节点数据不存在或已被修改,请重试!");
						return;
					}
					ts.ProjectCode=m_Project.ProjectCode;
					frmPlanRukuAddNum frmPStorageAddNum=new frmPlanRukuAddNum();
					frmPStorageAddNum.SetProjectInfo(m_Project);
					frmPStorageAddNum.ShowInTaskbar=false;
					// The false argument opens the dialog on an existing line rather than a new
					// one.
					frmPStorageAddNum.SetInfo(tr,ts,false,hasPrice);
					frmPStorageAddNum.SetUserInfo(m_User);
					int CRindex=this.dgvGoods.CurrentRow.Index;
					if(frmPStorageAddNum.ShowDialog()==DialogResult.OK)
					{
						this.isNo=false;
						this.FillDGV(this.labCode.Text);
						// The earlier selection is restored only if that row index still exists
						// after the reload.
						if(CRindex>=0&&CRindex<this.dgvGoods.Rows.Count)
						{
							this.dgvGoods.Rows[CRindex].Selected=true;
							this.dgvGoods.CurrentCell=this.dgvGoods.Rows[CRindex].Cells[0];
						}
					}
				}
			}
			catch(Exception ee)
			{
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}
		/// <summary>
		/// Callback from the attachment dialog that appends the attached file name to the memo text
		/// as is, with no separator; an empty name is ignored.
		/// </summary>
		private void StringForAttachFileName(string fname)
		{
			if(fname!="")
			{
				this.tbMemo.Text+=fname;
			}
		}
		/// <summary>
		/// Adds lines through the attachment-import dialog for this plan code; afterwards the grid,
		/// supplier lock and isNo are updated the same way as after the line dialog.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				if(this.cbxSupplyName.Text.Trim()=="")
				{
					TMsgBox.showMsg("请先选择供应商!");
				}
				else
				{
					frmGoodsBomAttachAdd frmAdd=new frmGoodsBomAttachAdd();
					frmAdd.SetUserInfo(m_User);
					frmAdd.SetProjectInfo(m_Project);
					frmAdd.TransfEvent+=new frmGoodsBomAttachAdd.TransfDelegate(StringForAttachFileName);
					frmAdd.ShowInTaskbar=false;
					string ps=this.dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					frmAdd.setInfo(TDataAddType.Plan,this.labCode.Text,ps,"采购需求附件添加",false);
					if(frmAdd.ShowDialog()==DialogResult.OK)
					{
						this.FillDGV(this.labCode.Text);
						if(this.dgvGoods.Rows.Count>0)
						{
							this.cbxSupplyName.Enabled=false;
							isNo=false;
						}
						else
						{
							this.cbxSupplyName.Enabled=true;
							this.dateTimePickerColor1.Enabled=true;
							isNo=true;
						}
					}
				}
			}
			catch(Exception ee)
			{
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}

		private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EditDetail(sender,e);
		}
		private void cbxCangkuName_SelectedIndexChanged(object sender, EventArgs e)
		{
			// These change handlers mark the header as edited so the closing handler offers to
			// save.
			isNo=false;
		}
		private void wenhao_SelectedIndexChanged(Object sender, EventArgs e)
		{
			isNo=false;
		}
		private void tbMemo_TextChanged(Object sender, EventArgs e)
		{
			isNo=false;
		}
		private void dateTimePicker1_ValueChanged(Object sender, EventArgs e)
		{
			isNo=false;
		}

		private void dgv2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Row headers show a 1-based row number, so index 0 shows 1.
				e.Row.HeaderCell.Value = string.Format("{0}",e.Row.Index + 1); 
			}
			catch(Exception ee)
			{
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}

		/// <summary>
		/// Shows or hides the floating panel; the picture box inside it hides the panel as well.
		/// </summary>
		private void btnAttachAdd_Click(object sender, EventArgs e)
		{
			if(this.panel10.Visible==true)
			{
				this.panel10.Visible=false;
			}
			else
			{
				this.panel10.Visible=true;
			}
		}

		private void panelZBGJ_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button==System.Windows.Forms.MouseButtons.Left)
			{
				mouseDown=true;
				// Remembers where in the control the left button was pressed.
				point=new Point(e.X,e.Y);
			}
		}

		private void panelZBGJ_MouseUp(object sender, MouseEventArgs e)
		{
			if(e.Button==System.Windows.Forms.MouseButtons.Left)
			{
				mouseDown=false;
			}
		}

		private void panelZBGJ_MouseMove(object sender, MouseEventArgs e)
		{
			if(mouseDown)
			{
				// The control is moved by the cursor's offset from the press point, so that point
				// stays under the cursor. Example: pressed at (10,5) and now at (14,8), the
				// control moves by (4,3).
				int mouseX = e.X - point.X;
				int mouseY = e.Y - point.Y;
				Control con = (Control)sender;
				con.Location = new Point(con.Location.X + mouseX, con.Location.Y + mouseY);
			}
		}

		private void pictureBox6_Click(object sender, EventArgs e)
		{
			this.panel10.Visible=false;
		}

		private void btnSuoPerson_Click(object sender, EventArgs e)
		{
			// The button's Tag switches between two strings, one for each column sizing mode, and
			// must already hold one of them, since a null Tag would make ToString throw.
			if(this.btnSuoPerson.Tag.ToString()=="列调整")
			{
				TFormUtil.ForceDGVColumDisplayedCells(this.dgvGoods);
				this.btnSuoPerson.Tag="列宽调整";
			}
			else
			{
				TFormUtil.ForceDGVColumFill(this.dgvGoods);
				this.btnSuoPerson.Tag="列调整";
			}
		}
		private void btnAttachView_Click(object sender, EventArgs e)
		{
			try
			{
				// The attachment viewer opens only when the program runs as the server and file
				// storage in the database is supported.
				if(TConst.IsServer&&TConst.isSupportFileDB)
				{
					frmDanJuAttachView fm=new frmDanJuAttachView();
					fm.ShowInTaskbar=false;
					fm.SetProjectInfo(m_Project);
					fm.SetUserInfo(m_User);
					fm.setInfo(this.labCode.Text,TDanJuType.Plan);
					fm.ShowDialog();
				}
				else
				{
					TMsgBox.showMsg("非服务器端或不支持附件上传,无该附件信息!");
				}
			}
			catch(Exception ee)
			{
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}
	}
}
