/*
 * Enters or edits one purchase requirement plan: a header (dates, document number, approving
 * department, handler, memo) plus detail rows that other dialogs write to the database and this
 * form only re-reads. The caller passes user, project and plan through the Set methods before
 * showing the form. Load either creates a fresh plan code or reloads an existing plan by code.
 * That code in labCode is the key shared by the header, the detail rows and the attachments. btnOk
 * and the closing handler save the header in a transaction, and the isNo flag records whether
 * unsaved edits exist.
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
	/// 采购需求计划入库的摘要说明.
	/// </summary>
	public class frmPlanSRuku : System.Windows.Forms.Form
	{
		private TConfigFile m_Config;
		private ArrayList al;
		private TUser m_User;
		private TProject m_Project;
		private TPlan m_Plan;
		/// <summary>
		/// True while nothing is waiting to be saved; the change handlers set it false, and
		/// successful saves, deletes and Load in edit mode set it back to true. The closing handler
		/// prompts to save only when it is false and the grid has rows.
		/// </summary>
		private bool isNo;
		/// <summary>
		/// Set only after btnOk deletes an empty existing plan, so the closing handler does not
		/// offer to delete that plan a second time.
		/// </summary>
		private bool zhanghao;
		/// <summary>
		/// True means the header does not exist in the database yet, so saving calls Add rather
		/// than Update.
		/// </summary>
		private bool isNew;
		/// <summary>
		/// Filled by TFormUtil.FillBumenComboBox in step with cbxSupplyName's items and read by the
		/// combo's SelectedIndex to get the department number stored in OSupplyNo.
		/// </summary>
		private ArrayList al2;
		/// <summary>
		/// Cursor position within panel10 where the left button went down; panelZBGJ_MouseMove
		/// measures each move from it.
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
		/// The defaults describe a new plan with nothing to save. To edit an existing plan, call
		/// SetInfo with false before the form loads.
		/// </summary>
		public frmPlanSRuku()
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
		/// When _isNew is false, Load reads _tr.OCode to reload the plan, so _tr must not be null
		/// in that case.
		/// </summary>
		public void SetInfo(TPlan _tr,bool _isNew)
		{
			m_Plan=_tr;
			isNew=_isNew;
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
		/// Loads the detail rows for the given plan code from the database and rebinds the grid.
		/// Rebinding raises DataBindingComplete, which resizes the columns. Exceptions go on to the
		/// caller's own handler, which shows and logs them.
		/// </summary>
		private void FillDGV(String _OCode)
		{
			try
			{
				TPlanGoodManage tog=new TPlanGoodManage();
				DataTable dt=tog.GetPlanGoodsByCodeForDGVForAddWithGoodNum(_OCode,false);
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
				// The extended style has to be added to the value from base.CreateParams; building
				// a new CreateParams would drop the base window styles.
				cp.ExStyle = cp.ExStyle | 0x02000000; // 开启双缓冲。注：此句必须在“return base.CreateParams;”之前执行
				return cp;
			}
		}
		/// <summary>
		/// Applies colours from the config, then fills both combo boxes, then either creates a new
		/// code or copies the stored plan into the controls, and finally loads the detail grid for
		/// whichever code ended up in labCode.
		/// </summary>
		private void frmPlanSRuku_Load(Object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this,m_Config);
				// The config stores colours as integer strings; a value that does not parse throws
				// and lands in the catch below.
				dateTimePickerColor1.BgColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.InputBgColor));
				dateTimePickerColor1.FColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.HomeForeColor));
				dateTimePickerColor2.BgColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.InputBgColor));
				dateTimePickerColor2.FColor=System.Drawing.Color.FromArgb(System.Int32.Parse(m_Config.HomeForeColor));
				// Both pickers start from the database server's date rather than the local clock.
				dateTimePickerColor1.Value=DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
				dateTimePickerColor2.Value=dateTimePickerColor1.Value;
				this.Text=TConst.ProgramName+"[采购需求计划入库]";
				this.AcceptButton=this.btnOk;

				if(TConst.isTabStyle==true)
				{
					this.btnCancel.Visible=false;
				}
				this.label2.Text="材料批复入库";
				TFormUtil.FormatDataGridView(this.dgvGoods,this.m_Config,true);
				TFormUtil.FillJingBanRenComboBox(this.cbxJingbanren,m_Project.ProjectCode);
				// The department combo and al2 must be filled before edit mode assigns
				// cbxSupplyName.Text, so that the saved name can match an item.
				TFormUtil.FillBumenComboBox(cbxSupplyName,ref al2,m_Project.ProjectCode);
				if(isNew)
				{
					TPlanManage tmanage=new TPlanManage();
					labCode.Text=tmanage.CreateCode();
					if(m_User.userRealName!="")
						cbxJingbanren.Text=m_User.userRealName;
				}
				else
				{
					this.labCode.Text=m_Plan.OCode;
					TPlanManage tmanage=new TPlanManage();
					TPlan tplan=tmanage.GetPlanDataByCode(m_Plan.OCode,false);
					// The plan was deleted or never existed, so the form closes instead of showing
					// empty fields.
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
						// Assigning the texts above fires the change handlers, which set isNo to
						// false; resetting it here means freshly loaded data does not count as
						// unsaved.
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
				// A new plan form stays open after a load error; an existing plan's form closes,
				// because its data may be only partly shown.
				if(!isNew)
				{
					this.Close();
				}
			}
		}
		/// <summary>
		/// Opens the detail-entry dialog for the current plan code and department, then refreshes
		/// the grid. The department combo is locked while rows exist and unlocked when the grid is
		/// empty.
		/// </summary>
		private void btnXiaQuDate_Click(Object sender, EventArgs e)
		{
			try
			{
				if(this.cbxSupplyName.Text.Trim()=="")
				{
					TMsgBox.showMsg("请先选择批复部门!");
				}
				else
				{
					frmPlanSRukuAdd xf=new frmPlanSRukuAdd();
					xf.ShowInTaskbar=false;

					TPlan tr=new TPlan();
					tr.OCode=this.labCode.Text;
					tr.SupplyName=this.cbxSupplyName.Text.Trim();
					// The combo is a DropDownList, so non-empty text means an item is selected and
					// SelectedIndex lines up with al2.
					tr.OSupplyNo=this.al2[this.cbxSupplyName.SelectedIndex].ToString();
					tr.ODate=dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					xf.SetProjectInfo(m_Project);
					xf.SetUserInfo(m_User);
					xf.setInfo(tr,isNew);
					if(xf.ShowDialog()==DialogResult.OK)
					{
						this.FillDGV(tr.OCode);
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
		/// <summary>
		/// Handles three cases. With rows, it validates and saves the header. With no rows on a new
		/// plan, it only shows a message. With no rows on an existing plan, it offers to delete the
		/// whole plan.
		/// </summary>
		private void btnOk_Click(Object sender, EventArgs e)
		{
			try
			{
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
					// The end-date picker's date part is compared against the server date; if the
					// server date is later, saving is refused.
					DateTime serverDate=DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
					DateTime dt2=this.dateTimePickerColor2.Value.Date;
					if(DateTime.Compare(serverDate,dt2)>0)
					{
						TMsgBox.showMsg("批复日期必须大于或等于当前系统日期!");
						return;
					}
					tr.ODate=dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					tr.OMemo=TUtil.ReplaceSQLSpecialChar(this.tbMemo.Text.Trim());
					tr.OEndDate=dateTimePickerColor2.Value.ToString("yyyy-MM-dd");
					tr.OShenHeDate="";
					tr.OShenHeMark="";
					// The department name is cleared here; only its number from al2 is stored in
					// OSupplyNo.
					tr.SupplyName="";
					tr.OJingbanren=this.cbxJingbanren.Text;
					tr.OSupplyNo=this.al2[this.cbxSupplyName.SelectedIndex].ToString();
					tr.OStatus=TConst.HasReg;
					tr.PIsCaigou=TConst.NotCaigou;
					tr.OUpdateDate=TDate.getNowDateTime();
					tr.OUpdateUser=m_User.username;
					tr.ProjectCode=m_Project.ProjectCode;
					tr.OOrderNo="";
					tr.OZongJia=0;
					// The plan total is computed from the detail rows already stored under this
					// code.
					tr.OZongJia=TPlanGoodManage.GetCodeZongJinE(tr.OCode);//计算总成本
					try
					{
						TLoadingHelper.ShowLoadingScreen();
						// Adding the header, logging it and stamping the header date onto every
						// detail row with this code happen in one transaction, so a failure rolls
						// back all three.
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
							isNo=true;
							this.DialogResult=DialogResult.OK;
							this.Close();
						}
					}
					catch(Exception ee)
					{
						// Rolls back the header transaction and hides the loading screen before
						// showing the error; the finally block closes the loading screen again
						// afterwards.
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
							TDBTransation.BeginTransation();
							TPlan tplan=new TPlan();
							tplan.OCode=this.labCode.Text;
							tplan.Delete();
							TLogHelper.LogDanJu(m_User.username,Name,m_Project.ProjectCode,"",labCode.Text,TConst.LogActionNameDelete,m_Project.isStartLog);
							TDBTransation.CommitTransation();
							// Attachments are removed after the commit, outside the transaction.
							TAttachFileManage.DeleteByCode(this.labCode.Text);
							// Without this flag, the closing handler would see an empty, non-new
							// plan and ask about deleting it again.
							zhanghao=true;
							this.DialogResult=DialogResult.OK;
							this.Close();
						}
					}
				}
			}
			catch(Exception ee)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}
		/// <summary>
		/// Empties the bound table in place; the saved detail rows stay in the database. It then
		/// draws a new code and clears the document number and memo. The handler, department
		/// selection and date are kept for the next entry.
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
		/// Decides whether the form may close. An existing plan with no rows that was not already
		/// deleted prompts for deletion. Rows with unsaved changes prompt Yes/No/Cancel. Otherwise
		/// closing goes ahead, and an empty grid also has its attachments removed.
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
						// Declining the deletion keeps the form open, so an existing plan cannot
						// be closed while it has no rows unless it is deleted.
						e.Cancel=true;
						return;
					}
				}
				else if(this.dgvGoods.Rows.Count>0&&isNo==false)//有新增的项目要提示是否保存
				{
					// Closing is cancelled first, so every early return keeps the form open; only
					// a successful save or a No answer sets it back to false.
					e.Cancel=true;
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
							TPlan tr=new TPlan();
							tr.OCode=labCode.Text;
							tr.ODanhao=TUtil.ReplaceSQLSpecialChar(wenhao.Text.Trim());
							DateTime serverDate=DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
							DateTime dt2=this.dateTimePickerColor2.Value.Date;
							if(DateTime.Compare(serverDate,dt2)>0)
							{
								TMsgBox.showMsg("批复日期必须大于或等于当前系统日期!");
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
							tr.PIsCaigou=TConst.NotCaigou;
							tr.OUpdateDate=TDate.getNowDateTime();
							tr.OUpdateUser=m_User.username;
							tr.ProjectCode=m_Project.ProjectCode;
							tr.OOrderNo="";
							tr.OZongJia=0;
							// Same save sequence as btnOk, except that on success the form is
							// allowed to close instead of resetting for a new plan.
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
						// For a new plan the header was never written, so No deletes the detail
						// rows and attachments that the child dialogs already stored under this
						// code. An existing plan keeps its stored rows.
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
				// Reached on each path that does not return early; for example, a new form closed
				// with an empty grid discards any attachments uploaded under its code.
				if(dgvGoods.Rows.Count<=0)
				{
					TAttachFileManage.DeleteByCode(this.labCode.Text);
				}
			}
			catch(Exception ee)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
				e.Cancel=true;
			}
		}
		/// <summary>
		/// Sizes every column to its content and adds up the widths. For example, widths of 400,
		/// 500 and 450 total 1350, which exceeds a 1210-pixel grid, so DisplayedCells is used and
		/// the grid scrolls sideways. A narrower total stretches the columns with Fill.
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
		/// Deletes every selected detail row, identified by the GUID in its last column, in one
		/// transaction. It then reloads the grid and selects a row near the old current row.
		/// </summary>
		private void btnAllDel_Click(Object sender, EventArgs e)
		{
			if(dgvGoods.Rows.Count>0)
			{
				if(TMsgBox.showAskTip("物品入库表将删除,已录物品信息无法恢复,是否继续?")==DialogResult.Yes)
				{
					try
					{
						int CRindex=this.dgvGoods.CurrentRow.Index;
						TDBTransation.BeginTransation();
						for(int i=0;i<this.dgvGoods.SelectedRows.Count;i++)
						{
							TPlanGood ts=new TPlanGood();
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
								// The old index is past the end, so the row before it is chosen.
								// For example, with 5 rows and current index 4, deleting that row
								// leaves 4 rows, so CRindex becomes 3. Any other out-of-range
								// result falls back to 0.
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
							// With no rows left, the department and date can be changed again, and
							// there is nothing to save.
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
		/// Looks up the current row's detail record by the GUID in its last column, fresh from the
		/// database, and opens it in frmPlanSRukuAddNum in edit mode. After OK it reloads the grid
		/// and reselects the same row index if it still exists.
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
					// The record was removed or changed since the grid was loaded, so nothing is
					// opened.
					if(ts==null)
					{
						TMsgBox.showMsg("该节点数据不存在或已被修改,请重试!");
						return;
					}
					ts.ProjectCode=m_Project.ProjectCode;
					frmPlanSRukuAddNum frmPStorageAddNum=new frmPlanSRukuAddNum();
					frmPStorageAddNum.SetProjectInfo(m_Project);
					frmPStorageAddNum.ShowInTaskbar=false;
					frmPStorageAddNum.SetInfo(tr,ts,false);
					frmPStorageAddNum.SetUserInfo(m_User);
					int CRindex=this.dgvGoods.CurrentRow.Index;
					if(frmPStorageAddNum.ShowDialog()==DialogResult.OK)
					{
						this.isNo=false;
						this.FillDGV(this.labCode.Text);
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
		/// Callback from the attachment dialog. Each non-empty file name is appended to the memo,
		/// and the memo's TextChanged handler then marks the form as changed.
		/// </summary>
		private void StringForAttachFileName(string fname)
		{
			if(fname!="")
			{
				this.tbMemo.Text+=fname;
			}
		}
		/// <summary>
		/// Opens the attachment-add dialog for this plan code and date, with the callback
		/// subscribed so that file names reach the memo. On OK the grid is refreshed and the
		/// department lock is applied the same way as in btnXiaQuDate_Click.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				if(this.cbxSupplyName.Text.Trim()=="")
				{
					TMsgBox.showMsg("请先选择批复部门!");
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
		/// <summary>
		/// Handler, document number, memo and both date pickers all flag unsaved changes through
		/// these handlers.
		/// </summary>
		private void cbxCangkuName_SelectedIndexChanged(object sender, EventArgs e)
		{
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

		/// <summary>
		/// Shows one-based row numbers in the row headers, so the row at index 0 displays 1.
		/// </summary>
		private void dgv2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}",e.Row.Index + 1); 
			}
			catch(Exception ee)
			{
				TMsgBox.showError(ee.Message);
				new TLog(TConst.LogFileName){PageName=this.Text,Message=ee.Message}.ErrorLog();
			}
		}

		/// <summary>
		/// Shows or hides the floating memo panel.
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

		/// <summary>
		/// Moves the panel by the distance from the pressed point. For example, pressing at (10,5)
		/// and moving to (14,9) shifts it by (4,4). Because the panel moves under the cursor, each
		/// later event is measured against the same point again.
		/// </summary>
		private void panelZBGJ_MouseMove(object sender, MouseEventArgs e)
		{
			if(mouseDown)
			{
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

		/// <summary>
		/// The button's Tag switches between two strings, and each click applies the other column
		/// mode. The designer sets the starting Tag; if the Tag were null, ToString would throw.
		/// </summary>
		private void btnSuoPerson_Click(object sender, EventArgs e)
		{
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
		/// <summary>
		/// Attachments can be viewed only when the program runs as the server and file storage in
		/// the database is enabled.
		/// </summary>
		private void btnAttachView_Click(object sender, EventArgs e)
		{
			try
			{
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Builds the layout and wires the events: both date pickers share one change handler,
		/// panel10's mouse events drive the drag, the grid's double-click opens the edit dialog,
		/// and FormClosing goes to frmDrugSRukuAdd_Closing.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanSRuku));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labCode = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.wenhao = new JXC.Controls.DLenTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.cbxSupplyName = new ZenraTor.ComboBoxEx();
			this.btnXiaQuDate = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnAllDel = new System.Windows.Forms.Button();
			this.btnSuoPerson = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.tbMemo = new JXC.Controls.DLenTextBox();
			this.dgvGoods = new System.Windows.Forms.DataGridView();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.label9 = new System.Windows.Forms.Label();
			this.btnAttachAdd = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.cbxJingbanren = new ZenraTor.ComboBoxEx();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAttachView = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.dateTimePickerColor1 = new ZenraTor.DateTimePickerColor();
			this.dateTimePickerColor2 = new ZenraTor.DateTimePickerColor();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labCode);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(1216, 45);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// labCode
			// 
			this.labCode.AutoSize = true;
			this.labCode.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labCode.ForeColor = System.Drawing.Color.Red;
			this.labCode.Location = new System.Drawing.Point(50, 20);
			this.labCode.Name = "labCode";
			this.labCode.Size = new System.Drawing.Size(15, 14);
			this.labCode.TabIndex = 23;
			this.labCode.Text = "";
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(952, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 12);
			this.label3.TabIndex = 22;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(548, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(158, 29);
			this.label2.TabIndex = 0;
			this.label2.Text = "材料批复入库";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.flowLayoutPanel1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 45);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox2.Size = new System.Drawing.Size(1216, 45);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.label4);
			this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor1);
			this.flowLayoutPanel1.Controls.Add(this.label5);
			this.flowLayoutPanel1.Controls.Add(this.wenhao);
			this.flowLayoutPanel1.Controls.Add(this.label6);
			this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor2);
			this.flowLayoutPanel1.Controls.Add(this.label7);
			this.flowLayoutPanel1.Controls.Add(this.cbxSupplyName);
			this.flowLayoutPanel1.Controls.Add(this.btnXiaQuDate);
			this.flowLayoutPanel1.Controls.Add(this.btnAdd);
			this.flowLayoutPanel1.Controls.Add(this.btnEdit);
			this.flowLayoutPanel1.Controls.Add(this.btnAllDel);
			this.flowLayoutPanel1.Controls.Add(this.btnSuoPerson);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(1210, 28);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 6);
			this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(47, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "";
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(177, 6);
			this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 12);
			this.label5.TabIndex = 23;
			this.label5.Text = "";
			// 
			// wenhao
			// 
			this.wenhao.Location = new System.Drawing.Point(224, 0);
			this.wenhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.wenhao.MaxLength = 32;
			this.wenhao.Name = "wenhao";
			this.wenhao.Size = new System.Drawing.Size(132, 21);
			this.wenhao.TabIndex = 1;
			this.wenhao.TextChanged += new System.EventHandler(this.wenhao_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(362, 6);
			this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 27;
			this.label6.Text = "";
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(554, 6);
			this.label7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 12);
			this.label7.TabIndex = 29;
			this.label7.Text = "";
			// 
			// cbxSupplyName
			// 
			this.cbxSupplyName.BackColor = System.Drawing.Color.White;
			this.cbxSupplyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSupplyName.FormattingEnabled = true;
			this.cbxSupplyName.Location = new System.Drawing.Point(625, 0);
			this.cbxSupplyName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.cbxSupplyName.Name = "cbxSupplyName";
			this.cbxSupplyName.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbxSupplyName.Size = new System.Drawing.Size(81, 20);
			this.cbxSupplyName.TabIndex = 3;
			// 
			// btnXiaQuDate
			// 
			this.btnXiaQuDate.BackColor = System.Drawing.SystemColors.Control;
			this.btnXiaQuDate.FlatAppearance.BorderSize = 0;
			this.btnXiaQuDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnXiaQuDate.Image = JXC.Properties.Resources.BtnSelect;
			this.btnXiaQuDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnXiaQuDate.Location = new System.Drawing.Point(712, 0);
			this.btnXiaQuDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnXiaQuDate.Name = "btnXiaQuDate";
			this.btnXiaQuDate.Size = new System.Drawing.Size(75, 23);
			this.btnXiaQuDate.TabIndex = 5;
			this.btnXiaQuDate.Text = "";
			this.btnXiaQuDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnXiaQuDate.UseVisualStyleBackColor = false;
			this.btnXiaQuDate.Click += new System.EventHandler(this.btnXiaQuDate_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdd.FlatAppearance.BorderSize = 0;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Image = JXC.Properties.Resources.BtnAttach;
			this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAdd.Location = new System.Drawing.Point(793, 0);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 6;
			this.btnAdd.Text = "";
			this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
			this.btnEdit.FlatAppearance.BorderSize = 0;
			this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEdit.Image = JXC.Properties.Resources.BtnEdit;
			this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEdit.Location = new System.Drawing.Point(874, 0);
			this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(70, 23);
			this.btnEdit.TabIndex = 7;
			this.btnEdit.Text = "";
			this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnEdit.UseVisualStyleBackColor = false;
			this.btnEdit.Click += new System.EventHandler(this.EditDetail);
			// 
			// btnAllDel
			// 
			this.btnAllDel.BackColor = System.Drawing.SystemColors.Control;
			this.btnAllDel.FlatAppearance.BorderSize = 0;
			this.btnAllDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAllDel.Image = JXC.Properties.Resources.BtnDelete;
			this.btnAllDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAllDel.Location = new System.Drawing.Point(950, 0);
			this.btnAllDel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAllDel.Name = "btnAllDel";
			this.btnAllDel.Size = new System.Drawing.Size(70, 23);
			this.btnAllDel.TabIndex = 8;
			this.btnAllDel.Text = "";
			this.btnAllDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAllDel.UseVisualStyleBackColor = false;
			this.btnAllDel.Click += new System.EventHandler(this.btnAllDel_Click);
			// 
			// btnSuoPerson
			// 
			this.btnSuoPerson.BackColor = System.Drawing.SystemColors.Control;
			this.btnSuoPerson.FlatAppearance.BorderSize = 0;
			this.btnSuoPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSuoPerson.Image = JXC.Properties.Resources.BtnColumn;
			this.btnSuoPerson.Location = new System.Drawing.Point(1026, 0);
			this.btnSuoPerson.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnSuoPerson.Name = "btnSuoPerson";
			this.btnSuoPerson.Size = new System.Drawing.Size(28, 23);
			this.btnSuoPerson.TabIndex = 31;
			this.btnSuoPerson.Tag = "列调整";
			this.btnSuoPerson.UseVisualStyleBackColor = false;
			this.btnSuoPerson.Click += new System.EventHandler(this.btnSuoPerson_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.panel10);
			this.groupBox3.Controls.Add(this.dgvGoods);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(0, 90);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(1216, 340);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "";
			// 
			// panel10
			// 
			this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel10.Controls.Add(this.label8);
			this.panel10.Controls.Add(this.pictureBox6);
			this.panel10.Controls.Add(this.tbMemo);
			this.panel10.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.panel10.Location = new System.Drawing.Point(56, 56);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(373, 175);
			this.panel10.TabIndex = 20;
			this.panel10.Visible = false;
			this.panel10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelZBGJ_MouseDown);
			this.panel10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelZBGJ_MouseMove);
			this.panel10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelZBGJ_MouseUp);
			// 
			// label8
			// 
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(4, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 12);
			this.label8.TabIndex = 21;
			this.label8.Text = "";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.pictureBox6.Image = JXC.Properties.Resources.Close;
			this.pictureBox6.Location = new System.Drawing.Point(362, 0);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(10, 10);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 20;
			this.pictureBox6.TabStop = false;
			this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
			// 
			// tbMemo
			// 
			this.tbMemo.AcceptsReturn = true;
			this.tbMemo.AcceptsTab = true;
			this.tbMemo.Location = new System.Drawing.Point(3, 18);
			this.tbMemo.MaxLength = 220;
			this.tbMemo.Multiline = true;
			this.tbMemo.Name = "tbMemo";
			this.tbMemo.Size = new System.Drawing.Size(365, 152);
			this.tbMemo.TabIndex = 9;
			this.tbMemo.TextChanged += new System.EventHandler(this.tbMemo_TextChanged);
			// 
			// dgvGoods
			// 
			this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvGoods.Location = new System.Drawing.Point(3, 17);
			this.dgvGoods.Name = "dgvGoods";
			this.dgvGoods.RowTemplate.Height = 23;
			this.dgvGoods.Size = new System.Drawing.Size(1210, 320);
			this.dgvGoods.TabIndex = 9;
			this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_BindingComplete);
			this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv2_RowStateChanged);
			this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.flowLayoutPanel2);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox4.Location = new System.Drawing.Point(0, 430);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox4.Size = new System.Drawing.Size(1216, 45);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.label9);
			this.flowLayoutPanel2.Controls.Add(this.btnAttachAdd);
			this.flowLayoutPanel2.Controls.Add(this.label10);
			this.flowLayoutPanel2.Controls.Add(this.cbxJingbanren);
			this.flowLayoutPanel2.Controls.Add(this.btnOk);
			this.flowLayoutPanel2.Controls.Add(this.btnAttachView);
			this.flowLayoutPanel2.Controls.Add(this.btnCancel);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(1210, 28);
			this.flowLayoutPanel2.TabIndex = 0;
			// 
			// label9
			// 
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 5);
			this.label9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(41, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnAttachAdd
			// 
			this.btnAttachAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachAdd.FlatAppearance.BorderSize = 0;
			this.btnAttachAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachAdd.Location = new System.Drawing.Point(50, 0);
			this.btnAttachAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAttachAdd.Name = "btnAttachAdd";
			this.btnAttachAdd.Size = new System.Drawing.Size(88, 23);
			this.btnAttachAdd.TabIndex = 10;
			this.btnAttachAdd.Text = "";
			this.btnAttachAdd.UseVisualStyleBackColor = false;
			this.btnAttachAdd.Click += new System.EventHandler(this.btnAttachAdd_Click);
			// 
			// label10
			// 
			this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(144, 5);
			this.label10.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 16;
			this.label10.Text = "";
			// 
			// cbxJingbanren
			// 
			this.cbxJingbanren.BackColor = System.Drawing.Color.White;
			this.cbxJingbanren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxJingbanren.FormattingEnabled = true;
			this.cbxJingbanren.Location = new System.Drawing.Point(203, 0);
			this.cbxJingbanren.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.cbxJingbanren.Name = "cbxJingbanren";
			this.cbxJingbanren.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cbxJingbanren.Size = new System.Drawing.Size(124, 20);
			this.cbxJingbanren.TabIndex = 11;
			this.cbxJingbanren.SelectedIndexChanged += new System.EventHandler(this.cbxCangkuName_SelectedIndexChanged);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.FlatAppearance.BorderSize = 0;
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Image = JXC.Properties.Resources.BtnSave;
			this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOk.Location = new System.Drawing.Point(333, 0);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(85, 23);
			this.btnOk.TabIndex = 12;
			this.btnOk.Text = "";
			this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAttachView
			// 
			this.btnAttachView.BackColor = System.Drawing.SystemColors.Control;
			this.btnAttachView.FlatAppearance.BorderSize = 0;
			this.btnAttachView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAttachView.Image = JXC.Properties.Resources.BtnView;
			this.btnAttachView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAttachView.Location = new System.Drawing.Point(424, 0);
			this.btnAttachView.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnAttachView.Name = "btnAttachView";
			this.btnAttachView.Size = new System.Drawing.Size(63, 23);
			this.btnAttachView.TabIndex = 32;
			this.btnAttachView.Text = "";
			this.btnAttachView.UseVisualStyleBackColor = false;
			this.btnAttachView.Click += new System.EventHandler(this.btnAttachView_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Image = JXC.Properties.Resources.BtnExit;
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(493, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(60, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// dateTimePickerColor1
			// 
			this.dateTimePickerColor1.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor1.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor1.BorderColor = System.Drawing.Color.Gray;
			this.dateTimePickerColor1.FColor = System.Drawing.Color.White;
			this.dateTimePickerColor1.Location = new System.Drawing.Point(56, 0);
			this.dateTimePickerColor1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateTimePickerColor1.Name = "dateTimePickerColor1";
			this.dateTimePickerColor1.Padding = new System.Windows.Forms.Padding(1);
			this.dateTimePickerColor1.Size = new System.Drawing.Size(115, 24);
			this.dateTimePickerColor1.TabIndex = 34;
			this.dateTimePickerColor1.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			this.dateTimePickerColor1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// dateTimePickerColor2
			// 
			this.dateTimePickerColor2.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor2.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor2.BorderColor = System.Drawing.Color.Gray;
			this.dateTimePickerColor2.FColor = System.Drawing.Color.White;
			this.dateTimePickerColor2.Location = new System.Drawing.Point(433, 0);
			this.dateTimePickerColor2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateTimePickerColor2.Name = "dateTimePickerColor2";
			this.dateTimePickerColor2.Padding = new System.Windows.Forms.Padding(1);
			this.dateTimePickerColor2.Size = new System.Drawing.Size(115, 24);
			this.dateTimePickerColor2.TabIndex = 35;
			this.dateTimePickerColor2.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			this.dateTimePickerColor2.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
			// 
			// frmPlanSRuku
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1216, 475);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmPlanSRuku";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDrugSRukuAdd_Closing);
			this.Load += new System.EventHandler(this.frmPlanSRuku_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
