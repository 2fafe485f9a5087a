/*
 * Edits an existing 领用 (issue-out) voucher, and its 退货 variant, whose header arrives through
 * SetInfo and whose code is shown in Lb_Vip and used as the key for every database call. Load
 * fills the warehouse, department and person combo boxes along with parallel code lists, then
 * flushdata binds the goods lines and the total. Child dialogs add, edit or attach goods lines and
 * write them to the database themselves; this form then calls flushdata again. The header is
 * written only by btnOK_Click or by the save prompt in FormClosing, inside a TDBTransation. A
 * voucher left with no lines can be deleted instead. Every input change clears
 * flagUpdateDataGridViewIsOK, and FormClosing uses that flag to decide whether to ask about
 * saving.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using System.Windows.Forms;
using ZenraTor;
namespace JXC.Forms
{
	public class frmLingyongUpdate : Form
	{
		private TConfigFile _tCF;

		/// <summary>
		/// True while the header has no unsaved change. Every change handler clears it, and a save,
		/// a delete or a reload to zero rows sets it again; FormClosing asks to save only when it
		/// is false and rows exist.
		/// </summary>
		private bool flagUpdateDataGridViewIsOK;

		private TUser _tUser;

		private TProject _Project;

		/// <summary>
		/// Voucher header passed in by SetInfo; Load reads its code, date, names and 退货 mark, so
		/// SetInfo must run before the form loads.
		/// </summary>
		private TXiaoShou info;

		/// <summary>
		/// When true, Load forces isLingyong on, so prices and the total stay visible whatever the
		/// system setting says.
		/// </summary>
		private bool isMustHasPrice;

		/// <summary>
		/// Decides whether flushdata keeps the price and total columns and whether the total box is
		/// shown. It is also passed to the add and edit dialogs.
		/// </summary>
		private bool isLingyong;

		/// <summary>
		/// Warehouse codes filled alongside dwBianhao's items, so
		/// ClassCode[dwBianhao.SelectedIndex] is the code of the chosen warehouse. A SelectedIndex
		/// of -1 makes the indexer throw ArgumentOutOfRangeException.
		/// </summary>
		private ArrayList ClassCode;

		/// <summary>
		/// Department codes kept parallel to tbChangeCustomerNo's items, read by SelectedIndex in
		/// the same way as ClassCode.
		/// </summary>
		private ArrayList ALBranch;

		/// <summary>
		/// Set when btnOK_Click has already deleted an empty voucher, so FormClosing does not ask
		/// the delete question a second time.
		/// </summary>
		private bool UserClose;

		/// <summary>
		/// Mouse position inside panel_ExtraInput at the moment the left button went down; it is
		/// the anchor for dragging the panel.
		/// </summary>
		private Point UserPoint;

		private bool FormMouseDown;

		private IContainer components;

		private FlowLayoutPanel flowLayoutPanel1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Button btnClose;

		private GroupBox GP_Top;

		private DataGridView HY_dataQuote;

		private GroupBox groupBox3;

		private FlowLayoutPanel flowLayoutPanel3;

		private Label label7;

		private Button btnDel;

		private Label label8;

		private Label label9;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private Label lb_Code;

		private Label label5;

		private ComboBoxEx dwBianhao;

		private ComboBoxEx tbChangeCustomerNo;

		private Button btnOK;

		private Button mTBtnAdd;

		private Button mTBtnDel;

		private Button mTBtnMod;

		/// <summary>
		/// Shows the voucher code; its Text is read back as the key for loading, saving, deleting
		/// and logging.
		/// </summary>
		private Label Lb_Vip;

		private ComboBoxEx cBJingBanRen;

		private Label label4;

		/// <summary>
		/// Read-only total of column 12 of the goods lines, set only by flushdata; its value is
		/// saved as xZongJia.
		/// </summary>
		private NumericUpDown tb_M_PreMoney;

		private Label label6;

		private DLenTextBox mTBHtmlCode;

		private Button btn_BigOrSmall;

		private Button btnShowHideExtraInput;

		private Panel panel_ExtraInput;

		private Label label10;

		private PictureBox picExtraClose;

		private DLenTextBox tbMemo;

		private Button btn_ViewFile;

		private Button btn_viewStoreKunCunNum;

		private DateTimePickerColor dateTimePickerColor1;

		/// <summary>
		/// The edit flag starts true, and the code lists start empty until Load fills them.
		/// </summary>
		public frmLingyongUpdate()
		{
			this._tCF = TConfigFile.Instance;
			this.flagUpdateDataGridViewIsOK = true;
			this._tUser = new TUser();
			this._Project = new TProject();
			this.ClassCode = new ArrayList();
			this.ALBranch = new ArrayList();
			this.InitializeComponent();
		}

		public void SetUserInfo(TUser user)
		{
			this._tUser = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this._Project = _tp;
		}

		/// <summary>
		/// _isMustHasPrice is stored as isMustHasPrice; Load uses it to force the price columns on.
		/// </summary>
		public void SetInfo(TXiaoShou _tX, bool _isMustHasPrice)
		{
			this.info = _tX;
			this.isMustHasPrice = _isMustHasPrice;
		}

		/// <summary>
		/// Reloads the voucher's goods lines and their total. Column 12 is summed before any removal
		/// because it may be dropped below. Two rows holding 12.50 and 7.50 give a total of 20.00.
		/// An empty or non-numeric cell makes decimal.Parse throw, and the exception reaches the
		/// caller.
		/// </summary>
		private void flushdata(string _code)
		{
			try
			{
				TXiaoshouGoodsManage tXiaoshouGoodsManage = new TXiaoshouGoodsManage();
				DataTable lingyongGoodsByxCodeForDGV = tXiaoshouGoodsManage.GetLingyongGoodsByxCodeForDGV(_code, false);
				decimal num = default(decimal);
				for (int i = 0; i < lingyongGoodsByxCodeForDGV.Rows.Count; i++)
				{
					num += decimal.Parse(lingyongGoodsByxCodeForDGV.Rows[i][12].ToString());
				}
				if (!this.isLingyong)
				{
					// RemoveAt(11) twice drops the original columns 11 and 12 (price and total).
					// After the first removal the old column 12 shifts down to index 11.
					lingyongGoodsByxCodeForDGV.Columns.RemoveAt(11);
					lingyongGoodsByxCodeForDGV.Columns.RemoveAt(11);
				}
				this.tb_M_PreMoney.Value = num;
				this.HY_dataQuote.DataSource = lingyongGoodsByxCodeForDGV;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Adds one bit to the extended window style of the form, keeping every style bit from the
		/// base class.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 0x02000000;
				return createParams;
			}
		}

		/// <summary>
		/// Load order matters: isLingyong is decided before flushdata, because flushdata drops the
		/// price columns when it is false. Filling the text boxes and setting the total fire the
		/// change handlers, which clear the edit flag, so the flag is set back to true after
		/// loading. Any exception, including a null info or an xDate that DateTime.Parse rejects,
		/// is shown and logged, and then the form closes.
		/// </summary>
		private void frmAddDingHuo_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, this._tCF);
				this.dateTimePickerColor1.BgColor = Color.FromArgb(int.Parse(this._tCF.InputBgColor));
				this.dateTimePickerColor1.FColor = Color.FromArgb(int.Parse(this._tCF.HomeForeColor));
				this.Text = TConst.ProgramName + "领 用 出 库 单";
				base.AcceptButton = this.btnOK;
				this.btnDel.Visible = true;
				base.CancelButton = this.btnDel;
				// The range must be set before flushdata assigns the total. A sum outside
				// ±100,000,000 makes NumericUpDown throw, and the catch below closes the form.
				this.tb_M_PreMoney.Maximum = new decimal(100000000);
				this.tb_M_PreMoney.Minimum = new decimal(-100000000);
				this.Lb_Vip.Text = this.info.xCode;
				this.Lb_Vip.ForeColor = Color.Red;
				this.label5.Text = "领用出库单";
				// For a 退货 voucher the title and labels change, and mTBtnMod is disabled; that
				// button opens the attach dialog.
				if (this.info.xTuihuoMark == TConst.TuihuoMark)
				{
					this.label8.Text = "领用人：";
					this.label5.Text = "退回仓库";
					this.tbMemo.Text = "显示借款人(该功能已屏蔽)";
					this.Text = TConst.ProgramName + "退 货 出 库 单 修 改";
					this.mTBtnMod.Enabled = false;
				}
				TFormUtil.FormatDataGridView(this.HY_dataQuote, this._tCF, true);
				TFormUtil.FillJingBanRenComboBox(this.cBJingBanRen, this._Project.ProjectCode);
				TFormUtil.FillCangKuComboBox(this.dwBianhao, ref this.ClassCode, this._Project.ProjectCode);
				TFormUtil.FillBumenComboBox(this.tbChangeCustomerNo, ref this.ALBranch, this._Project.ProjectCode);
				this.dateTimePickerColor1.Value = DateTime.Parse(this.info.xDate);
				this.mTBHtmlCode.Text = this.info.xDanhao;
				this.tbMemo.Text = this.info.xMemo;
				this.tbChangeCustomerNo.Text = this.info.CustomerName;
				this.cBJingBanRen.Text = this.info.jingbanren;
				this.dwBianhao.Text = this.info.BaseName;
				// The department cannot be changed while editing; the add and delete handlers
				// enable it again only when no lines remain.
				this.tbChangeCustomerNo.Enabled = false;
				bool flagXiaoshou = TSysInfo.GetSysInfo(this._Project.ProjectCode).LingYong == "是";
				this.isLingyong = flagXiaoshou ? true : false;
				if (this.isMustHasPrice)
				{
					this.isLingyong = true;
				}
				if (this.isLingyong)
				{
					this.isLingyong = true;
				}
				else
				{
					this.isLingyong = false;
					this.label9.Visible = false;
					this.tb_M_PreMoney.Visible = false;
				}
				// Binds the lines for the code in Lb_Vip. This also sets the total, and that
				// clears the edit flag through ValueChanged.
				this.flushdata(this.Lb_Vip.Text);
				// Undoes the flag changes caused by the loading steps above, so a form that is
				// only opened and closed does not ask to save.
				this.flagUpdateDataGridViewIsOK = true;
				this.HY_dataQuote.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = this.Lb_Vip.Text + ex.Message;
				tLog.ErrorLog();
				this.Close();
			}
		}

		/// <summary>
		/// Opens frmLingyongAdd with a header built from the current screen values, not from info,
		/// so a changed date or warehouse goes to the new line. On OK the grid reloads. If lines
		/// now exist, the warehouse and department are locked and the edit flag is cleared; if none
		/// remain, they are unlocked again.
		/// </summary>
		private void mTBtnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// Empty combo boxes mean Load did not finish. Without this guard, the code lists
				// indexed by SelectedIndex below would throw.
				if (this.dwBianhao.Items.Count > 0 && this.tbChangeCustomerNo.Items.Count > 0)
				{
					frmLingyongAdd frmLingyongAdd = new frmLingyongAdd();
					frmLingyongAdd.ShowInTaskbar = false;
					TXiaoShou tXiaoShou = new TXiaoShou();
					tXiaoShou.xTuihuoMark = this.info.xTuihuoMark;
					tXiaoShou.xCode = this.Lb_Vip.Text.Trim();
					tXiaoShou.CustomerName = this.tbChangeCustomerNo.Text;
					tXiaoShou.xCustomerNo = this.ALBranch[this.tbChangeCustomerNo.SelectedIndex].ToString();
					tXiaoShou.xDate = this.dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					tXiaoShou.xBaseNo = this.ClassCode[this.dwBianhao.SelectedIndex].ToString();
					frmLingyongAdd.setInfo(tXiaoShou, this.dwBianhao.Text, this.isLingyong);
					frmLingyongAdd.SetUserInfo(this._tUser);
					frmLingyongAdd.SetProjectInfo(this._Project);
					if (frmLingyongAdd.ShowDialog() == DialogResult.OK)
					{
						this.flushdata(tXiaoShou.xCode);
						if (this.HY_dataQuote.Rows.Count > 0)
						{
							this.dwBianhao.Enabled = false;
							this.tbChangeCustomerNo.Enabled = false;
							this.flagUpdateDataGridViewIsOK = false;
						}
						else
						{
							this.dwBianhao.Enabled = true;
							this.tbChangeCustomerNo.Enabled = true;
							this.dateTimePickerColor1.Enabled = true;
							this.flagUpdateDataGridViewIsOK = true;
						}
					}
				}
				else
				{
					TMsgBox.showMsg("窗口未载入完成，不能执行该操作！");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// With lines present, this validates the form and saves the header. With no lines, it
		/// offers to delete the whole voucher instead. Success in either path closes the form with
		/// DialogResult.OK.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.HY_dataQuote.Rows.Count > 0)
				{
					if (!TFormUtil.InputDateIsOk(this.dateTimePickerColor1.Value, this._Project))
					{
						TMsgBox.showMsg("日期范围非法！");
						return;
					}
					// The person 责任人 is required; an empty selection stops the save before any
					// database work starts.
					if (this.cBJingBanRen.Text == "")
					{
						TMsgBox.showMsg("请选择责任人！");
						return;
					}
					TXiaoShou tXiaoShou = new TXiaoShou();
					tXiaoShou.xCode = this.Lb_Vip.Text;
					// Free-text fields go through ReplaceSQLSpecialChar before they are stored,
					// both here and in the save path of FormClosing.
					tXiaoShou.xDanhao = TUtil.ReplaceSQLSpecialChar(this.mTBHtmlCode.Text.Trim());
					tXiaoShou.xDate = this.dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					tXiaoShou.xMemo = TUtil.ReplaceSQLSpecialChar(this.tbMemo.Text.Trim());
					// Saving an edit clears the audit user and date and sets the audit mark to
					// UnShenHeMark, so the edited voucher is back in the unaudited state.
					tXiaoShou.xShenHeDate = "";
					tXiaoShou.xShenHeMark = TConst.UnShenHeMark;
					tXiaoShou.xShenHeUser = "";
					tXiaoShou.jingbanren = this.cBJingBanRen.Text;
					tXiaoShou.xCustomerNo = this.ALBranch[this.tbChangeCustomerNo.SelectedIndex].ToString();
					tXiaoShou.xTuihuoMark = this.info.xTuihuoMark;
					tXiaoShou.xIsXiaoshou = TConst.NotXiaoshou;
					tXiaoShou.xUpdateDate = TDate.getNowDateTime();
					tXiaoShou.xUpdateUser = this._tUser.username;
					tXiaoShou.xBaseNo = this.ClassCode[this.dwBianhao.SelectedIndex].ToString();
					tXiaoShou.xZongJia = this.tb_M_PreMoney.Value;
					tXiaoShou.Rate = (decimal)1;
					tXiaoShou.ProjectCode = this._Project.ProjectCode;
					// The header update, the log entry and the line-date update share one
					// transaction; if any step throws, everything is rolled back and the form
					// stays open.
					try
					{
						TLoadingHelper.ShowLoadingScreen();
						TDBTransation.BeginTransation();
						tXiaoShou.Update();
						TLogHelper.LogDanJu(this._tUser.username, this.Name, this._Project.ProjectCode, this.ClassCode[this.dwBianhao.SelectedIndex].ToString(), this.Lb_Vip.Text, TConst.LogActionNameUpdate, this._Project.isStartLog);
						// Copies the header date onto the voucher's goods lines, so a changed
						// voucher date also reaches them.
						TXiaoShouGood tXiaoShouGood = new TXiaoShouGood();
						tXiaoShouGood.xCode = tXiaoShou.xCode;
						tXiaoShouGood.xGoodDate = tXiaoShou.xDate;
						tXiaoShouGood.UpdateXiaoshouDate();
						TDBTransation.CommitTransation();
						// Setting the flag before Close stops FormClosing from asking to save what
						// was just saved.
						this.flagUpdateDataGridViewIsOK = true;
						base.DialogResult = DialogResult.OK;
						this.Close();
					}
					catch (Exception ex)
					{
						TDBTransation.RollBackTransation();
						TLoadingHelper.CloseForm();
						TMsgBox.showError(ex.Message);
						TLog tLog = new TLog(TConst.LogFileName);
						tLog.PageName = this.Text;
						tLog.Message = this.Lb_Vip.Text + ex.Message;
						tLog.ErrorLog();
					}
					finally
					{
						TLoadingHelper.CloseForm();
					}
				}
				else if (TMsgBox.showAskTip("该单据无操作内容，是否取消退出？") == DialogResult.Yes)
				{
					// Deletes the empty voucher header and logs the deletion in one transaction.
					// Its attachments are removed after the commit, outside the transaction.
					TDBTransation.BeginTransation();
					TXiaoShou tXiaoShou2 = new TXiaoShou();
					tXiaoShou2.xCode = this.Lb_Vip.Text;
					tXiaoShou2.Delete();
					TLogHelper.LogDanJu(this._tUser.username, this.Name, this._Project.ProjectCode, this.ClassCode[this.dwBianhao.SelectedIndex].ToString(), this.Lb_Vip.Text, TConst.LogActionNameDelete, this._Project.isStartLog);
					TDBTransation.CommitTransation();
					TAttachFileManage.DeleteByCode(this.Lb_Vip.Text);
					// Tells FormClosing the delete question was already answered, so closing does
					// not ask it again.
					this.UserClose = true;
					base.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
			catch (Exception ex)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		private void btnNoSave_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Handles three cases. With no lines, it asks to delete the voucher and cancels the close
		/// on No. With lines and unsaved changes, Yes saves as btnOK_Click does, No closes without
		/// saving, and Cancel keeps the form open. Otherwise it closes normally. Any error that
		/// reaches the outer catch rolls back and cancels the close.
		/// </summary>
		private void frmAddDingHuo_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// UserClose is true when btnOK_Click has already deleted the voucher; in that case
				// this question is skipped.
				if (this.HY_dataQuote.Rows.Count <= 0 && !this.UserClose)
				{
					if (TMsgBox.showAskTip("该单据无操作内容，是否取消退出？") == DialogResult.Yes)
					{
						TDBTransation.BeginTransation();
						TXiaoShou tXiaoShou = new TXiaoShou();
						tXiaoShou.xCode = this.Lb_Vip.Text;
						tXiaoShou.Delete();
						TLogHelper.LogDanJu(this._tUser.username, this.Name, this._Project.ProjectCode, this.ClassCode[this.dwBianhao.SelectedIndex].ToString(), this.Lb_Vip.Text, TConst.LogActionNameDelete, this._Project.isStartLog);
						TDBTransation.CommitTransation();
						TAttachFileManage.DeleteByCode(this.Lb_Vip.Text);
						this.flagUpdateDataGridViewIsOK = true;
						base.DialogResult = DialogResult.OK;
						e.Cancel = false;
						return;
					}
					// Choosing No keeps the empty voucher and the form open, so the user must add
					// lines or delete it.
					e.Cancel = true;
					return;
				}
				// Lines exist and some change has not been saved since the last load, save or
				// delete.
				if (this.HY_dataQuote.Rows.Count > 0 && !this.flagUpdateDataGridViewIsOK)
				{
					DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip("该单据已经进行了操作，未保存，在退出前是否存储该单据？");
					if (dialogResult == DialogResult.Yes)
					{
						if (this.HY_dataQuote.Rows.Count > 0)
						{
							if (!TFormUtil.InputDateIsOk(this.dateTimePickerColor1.Value, this._Project))
							{
								TMsgBox.showMsg("日期范围非法！");
								e.Cancel = true;
								return;
							}
							if (this.cBJingBanRen.Text == "")
							{
								TMsgBox.showMsg("请选择责任人！");
								e.Cancel = true;
								return;
							}
							TXiaoShou tXiaoShou2 = new TXiaoShou();
							tXiaoShou2.xCode = this.Lb_Vip.Text;
							tXiaoShou2.xDanhao = TUtil.ReplaceSQLSpecialChar(this.mTBHtmlCode.Text.Trim());
							tXiaoShou2.xDate = this.dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
							tXiaoShou2.xMemo = TUtil.ReplaceSQLSpecialChar(this.tbMemo.Text.Trim());
							tXiaoShou2.jingbanren = this.cBJingBanRen.Text;
							tXiaoShou2.xCustomerNo = this.ALBranch[this.tbChangeCustomerNo.SelectedIndex].ToString();
							tXiaoShou2.xTuihuoMark = this.info.xTuihuoMark;
							tXiaoShou2.xIsXiaoshou = TConst.NotXiaoshou;
							tXiaoShou2.xUpdateDate = TDate.getNowDateTime();
							tXiaoShou2.xUpdateUser = this._tUser.username;
							tXiaoShou2.xBaseNo = this.ClassCode[this.dwBianhao.SelectedIndex].ToString();
							tXiaoShou2.xZongJia = this.tb_M_PreMoney.Value;
							tXiaoShou2.Rate = (decimal)1;
							tXiaoShou2.ProjectCode = this._Project.ProjectCode;
							try
							{
								TLoadingHelper.ShowLoadingScreen();
								TDBTransation.BeginTransation();
								tXiaoShou2.Update();
								TLogHelper.LogDanJu(this._tUser.username, this.Name, this._Project.ProjectCode, this.ClassCode[this.dwBianhao.SelectedIndex].ToString(), this.Lb_Vip.Text, TConst.LogActionNameUpdate, this._Project.isStartLog);
								TXiaoShouGood tXiaoShouGood = new TXiaoShouGood();
								tXiaoShouGood.xCode = tXiaoShou2.xCode;
								tXiaoShouGood.xGoodDate = tXiaoShou2.xDate;
								tXiaoShouGood.UpdateXiaoshouDate();
								TDBTransation.CommitTransation();
								// The close goes ahead only after a successful commit; a failure
								// sets e.Cancel in the catch so the user can fix the problem.
								e.Cancel = false;
								this.flagUpdateDataGridViewIsOK = true;
								base.DialogResult = DialogResult.OK;
							}
							catch (Exception ex)
							{
								TDBTransation.RollBackTransation();
								TLoadingHelper.CloseForm();
								TMsgBox.showError(ex.Message);
								TLog tLog = new TLog(TConst.LogFileName);
								tLog.PageName = this.Text;
								tLog.Message = this.Lb_Vip.Text + ex.Message;
								tLog.ErrorLog();
								e.Cancel = true;
							}
							finally
							{
								TLoadingHelper.CloseForm();
							}
						}
					}
					else if (dialogResult != DialogResult.No)
					{
						e.Cancel = true;
					}
					else
					{
						try
						{
							e.Cancel = false;
							this.flagUpdateDataGridViewIsOK = true;
						}
						catch (Exception ex2)
						{
							TMsgBox.showError(ex2.Message);
							TLog tLog2 = new TLog(TConst.LogFileName);
							tLog2.PageName = this.Text;
							tLog2.Message = this.Lb_Vip.Text + ex2.Message;
							tLog2.ErrorLog();
							e.Cancel = true;
						}
					}
				}
				// Reached when the voucher has no lines and has not been deleted by an answer
				// above; its attachment records are cleared.
				if (this.HY_dataQuote.Rows.Count <= 0)
				{
					TAttachFileManage.DeleteByCode(this.Lb_Vip.Text);
				}
			}
			catch (Exception ex3)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ex3.Message);
				TLog tLog3 = new TLog(TConst.LogFileName);
				tLog3.PageName = this.Text;
				tLog3.Message = ex3.Message;
				tLog3.ErrorLog();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Sizes each column to its contents, then chooses a mode by the total width. For example,
		/// widths 400, 500 and 300 sum to 1200; on a grid 1156 wide that selects DisplayedCells
		/// with scrolling, while a sum of 1000 would select Fill, which stretches the columns.
		/// </summary>
		private void HY_dataQuote_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < this.HY_dataQuote.Columns.Count; i++)
			{
				this.HY_dataQuote.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += this.HY_dataQuote.Columns[i].Width;
			}
			if (num > this.HY_dataQuote.Size.Width)
			{
				this.HY_dataQuote.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				this.HY_dataQuote.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				this.HY_dataQuote.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				this.HY_dataQuote.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// Deletes every selected line in one transaction, using the id taken from each selected
		/// row's last column, then reloads the grid and tries to keep the same row current.
		/// </summary>
		private void mTBtnDel_Click(object sender, EventArgs e)
		{
			if (this.HY_dataQuote.Rows.Count > 0 && TMsgBox.showAskTip("确定要删除选定的领用物品吗？") == DialogResult.Yes)
			{
				try
				{
					// The index is saved before the reload, because flushdata rebinds the grid and
					// resets the current row.
					int currentIndex = this.HY_dataQuote.CurrentRow.Index;
					TDBTransation.BeginTransation();
					for (int i = 0; i < this.HY_dataQuote.SelectedRows.Count; i++)
					{
						TXiaoShouGood tXiaoShouGood = new TXiaoShouGood();
						tXiaoShouGood.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.HY_dataQuote, this.HY_dataQuote.SelectedRows);
						tXiaoShouGood.Delete();
					}
					TDBTransation.CommitTransation();
					this.flushdata(this.Lb_Vip.Text);
					if (this.HY_dataQuote.Rows.Count > 0)
					{
						this.flagUpdateDataGridViewIsOK = false;
						if (currentIndex >= 0 && currentIndex < this.HY_dataQuote.Rows.Count)
						{
							this.HY_dataQuote.Rows[currentIndex].Selected = true;
							this.HY_dataQuote.CurrentCell = this.HY_dataQuote.Rows[currentIndex].Cells[0];
						}
						else
						{
							// The saved index is past the end, as when the last row was deleted.
							// For example, 5 rows with index 4 current become 4 rows, so index 3
							// is selected. The clamps keep the index within 0 to Count-1.
							currentIndex--;
							if (currentIndex < 0)
							{
								currentIndex = 0;
							}
							if (currentIndex >= this.HY_dataQuote.Rows.Count)
							{
								currentIndex = this.HY_dataQuote.Rows.Count - 1;
							}
							this.HY_dataQuote.Rows[currentIndex].Selected = true;
							this.HY_dataQuote.CurrentCell = this.HY_dataQuote.Rows[currentIndex].Cells[0];
						}
					}
					else
					{
						// No lines remain, so nothing is left to save; the date, warehouse and
						// department can be chosen again.
						this.flagUpdateDataGridViewIsOK = true;
						this.dateTimePickerColor1.Enabled = true;
						this.dwBianhao.Enabled = true;
						this.tbChangeCustomerNo.Enabled = true;
					}
				}
				catch (Exception ex)
				{
					TDBTransation.RollBackTransation();
					TMsgBox.showError(ex.Message);
					TLog tLog = new TLog(TConst.LogFileName);
					tLog.PageName = this.Text;
					tLog.Message = this.Lb_Vip.Text + ex.Message;
					tLog.ErrorLog();
				}
			}
		}

		/// <summary>
		/// Edits the current line. It reads the line's id from the last column, reloads the line
		/// from the database for the selected warehouse, and opens frmLingyongAddNum. If that
		/// dialog returns OK, the grid reloads and the same row index is made current when it still
		/// exists.
		/// </summary>
		private void mTBtnMod_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.HY_dataQuote.Rows.Count > 0)
				{
					TXiaoShou tXiaoShou = new TXiaoShou();
					tXiaoShou.xTuihuoMark = this.info.xTuihuoMark;
					tXiaoShou.xCode = this.Lb_Vip.Text.Trim();
					tXiaoShou.CustomerName = this.tbChangeCustomerNo.Text;
					tXiaoShou.xCustomerNo = this.ALBranch[this.tbChangeCustomerNo.SelectedIndex].ToString();
					tXiaoShou.xDate = this.dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					tXiaoShou.xBaseNo = this.ClassCode[this.dwBianhao.SelectedIndex].ToString();
					TXiaoShouGood tXiaoShouGood = new TXiaoShouGood();
					tXiaoShouGood.xGuid = TFormUtil.GetDGVRowLastColumnValue(this.HY_dataQuote.CurrentRow.Index, this.HY_dataQuote);
					tXiaoShouGood = TXiaoshouGoodsManage.GetXiaoShouGoodByID(tXiaoShouGood.xGuid, this.ClassCode[this.dwBianhao.SelectedIndex].ToString());
					// The line may have been removed since the grid was bound; in that case only a
					// message is shown.
					if (tXiaoShouGood == null)
					{
						TMsgBox.showMsg("领用商品信息不存在！");
					}
					else
					{
						tXiaoShouGood.ProjectCode = this._Project.ProjectCode;
						int currentIndex = this.HY_dataQuote.CurrentRow.Index;
						frmLingyongAddNum frmLingyongAddNum = new frmLingyongAddNum();
						frmLingyongAddNum.SetProjectInfo(this._Project);
						frmLingyongAddNum.ShowInTaskbar = false;
						frmLingyongAddNum.SetInfo(tXiaoShou, tXiaoShouGood, false, this.isLingyong);
						frmLingyongAddNum.SetUserInfo(this._tUser);
						if (frmLingyongAddNum.ShowDialog() == DialogResult.OK)
						{
							this.flushdata(this.Lb_Vip.Text);
							if (currentIndex >= 0 && currentIndex < this.HY_dataQuote.Rows.Count)
							{
								this.HY_dataQuote.Rows[currentIndex].Selected = true;
								this.HY_dataQuote.CurrentCell = this.HY_dataQuote.Rows[currentIndex].Cells[0];
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Double-clicking anywhere on the grid runs the same edit as the edit button, acting on
		/// the current row.
		/// </summary>
		private void HY_dataQuote_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.mTBtnMod_Click(sender, e);
		}

		/// <summary>
		/// Called through the attach dialog's TransfEvent; each non-empty string is appended to the
		/// memo, and empty strings are ignored.
		/// </summary>
		private void UpdateMemo(string str)
		{
			if (str != "")
			{
				this.tbMemo.Text += str;
			}
		}

		/// <summary>
		/// Opens frmGoodsBomAttachAdd for this voucher, date and warehouse. UpdateMemo is
		/// subscribed before ShowDialog, so text the dialog sends while it is open is appended to
		/// the memo. On OK the grid reloads, and the controls are locked or unlocked the same way
		/// as after adding a line.
		/// </summary>
		private void btnInsertMemo_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dwBianhao.Items.Count > 0 && this.tbChangeCustomerNo.Items.Count > 0)
				{
					frmGoodsBomAttachAdd frmGoodsBomAttachAdd = new frmGoodsBomAttachAdd();
					frmGoodsBomAttachAdd.SetUserInfo(this._tUser);
					frmGoodsBomAttachAdd.SetProjectInfo(this._Project);
					frmGoodsBomAttachAdd.ShowInTaskbar = false;
					frmGoodsBomAttachAdd.TransfEvent += UpdateMemo;
					string date = this.dateTimePickerColor1.Value.ToString("yyyy-MM-dd");
					frmGoodsBomAttachAdd.setInfo(TDataAddType.Lingyong, this.Lb_Vip.Text, date, this.ClassCode[this.dwBianhao.SelectedIndex].ToString(), false);
					if (frmGoodsBomAttachAdd.ShowDialog() == DialogResult.OK)
					{
						this.flushdata(this.Lb_Vip.Text);
						if (this.HY_dataQuote.Rows.Count > 0)
						{
							this.flagUpdateDataGridViewIsOK = false;
							this.dwBianhao.Enabled = false;
							this.tbChangeCustomerNo.Enabled = false;
						}
						else
						{
							this.dwBianhao.Enabled = true;
							this.tbChangeCustomerNo.Enabled = true;
							this.flagUpdateDataGridViewIsOK = true;
							this.dateTimePickerColor1.Enabled = true;
						}
					}
				}
				else
				{
					TMsgBox.showMsg("窗口未载入完成，不能执行该操作！");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// This and the handlers below clear the edit flag whenever a header field changes, so
		/// FormClosing will ask to save.
		/// </summary>
		private void dwBianhao_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.flagUpdateDataGridViewIsOK = false;
		}

		private void tbChangeCustomerNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.flagUpdateDataGridViewIsOK = false;
		}

		private void mTBHtmlCode_TextChanged(object sender, EventArgs e)
		{
			this.flagUpdateDataGridViewIsOK = false;
		}

		private void tbMemo_TextChanged(object sender, EventArgs e)
		{
			this.flagUpdateDataGridViewIsOK = false;
		}

		private void cBJingBanRen_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.flagUpdateDataGridViewIsOK = false;
		}

		private void cmbProvide_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.flagUpdateDataGridViewIsOK = false;
		}

		private void tb_M_PreMoney_ValueChanged(object sender, EventArgs e)
		{
			this.flagUpdateDataGridViewIsOK = false;
		}

		/// <summary>
		/// Numbers each row header from 1 (row index 0 shows "1"), and refreshes the number
		/// whenever a row's state changes.
		/// </summary>
		private void HY_dataQuote_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// The button's Tag holds the mode to apply next. The designer starts it at "big", and each
		/// click switches it between the fill and displayed-cells column modes.
		/// </summary>
		private void btnViewBigOrSmall_Click(object sender, EventArgs e)
		{
			if (this.btn_BigOrSmall.Tag.ToString() == "big")
			{
				TFormUtil.ForceDGVColumDisplayedCells(this.HY_dataQuote);
				this.btn_BigOrSmall.Tag = "small";
				return;
			}
			TFormUtil.ForceDGVColumFill(this.HY_dataQuote);
			this.btn_BigOrSmall.Tag = "big";
		}

		/// <summary>
		/// Shows or hides the panel that holds the memo box.
		/// </summary>
		private void checkAndInit2(object sender, EventArgs e)
		{
			if (this.panel_ExtraInput.Visible)
			{
				this.panel_ExtraInput.Visible = false;
				return;
			}
			this.panel_ExtraInput.Visible = true;
		}

		/// <summary>
		/// Wired to panel_ExtraInput.MouseDown; a left press starts a drag and records the press
		/// point in panel coordinates.
		/// </summary>
		private void picExtraClose_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.FormMouseDown = true;
				this.UserPoint = new Point(e.X, e.Y);
			}
		}

		private void panel_ExtraInput_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.FormMouseDown = false;
			}
		}

		/// <summary>
		/// Moves the panel by the cursor's offset from the press point. For example, pressing at
		/// (10,5) and moving to (25,3) shifts the panel by +15 and -2. Because the panel follows
		/// the cursor, the press point stays valid as the reference.
		/// </summary>
		private void panel_ExtraInput_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.FormMouseDown)
			{
				int x = e.X - this.UserPoint.X;
				int y = e.Y - this.UserPoint.Y;
				Control control = (Control)sender;
				control.Location = new Point(control.Location.X + x, control.Location.Y + y);
			}
		}

		private void picExtraClose_Click(object sender, EventArgs e)
		{
			this.panel_ExtraInput.Visible = false;
		}

		/// <summary>
		/// Attachments can be viewed only when both TConst.IsServer and TConst.isSupportFileDB are
		/// true; otherwise only a message is shown.
		/// </summary>
		private void btn_ViewFile_Click(object sender, EventArgs e)
		{
			try
			{
				if (TConst.IsServer && TConst.isSupportFileDB)
				{
					frmDanJuAttachView frmDanJuAttachView = new frmDanJuAttachView();
					frmDanJuAttachView.ShowInTaskbar = false;
					frmDanJuAttachView.SetProjectInfo(this._Project);
					frmDanJuAttachView.SetUserInfo(this._tUser);
					frmDanJuAttachView.setInfo(this.Lb_Vip.Text, TDanJuType.XiaoShou);
					frmDanJuAttachView.ShowDialog();
				}
				else
				{
					TMsgBox.showMsg("该窗口不支持单据附件管理！");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Looks up the stock quantities for every good on this voucher in the selected warehouse
		/// and shows them in frmGoodKunCunNumView. Nothing happens when the grid is empty.
		/// </summary>
		private void btn_viewStoreKunCunNum_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.HY_dataQuote.Rows.Count > 0)
				{
					TXiaoshouGoodsManage tXiaoshouGoodsManage = new TXiaoshouGoodsManage();
					DataTable oneCodeAllGoodKunCunNum = tXiaoshouGoodsManage.GetOneCodeAllGoodKunCunNum(this.Lb_Vip.Text, this.ClassCode[this.dwBianhao.SelectedIndex].ToString());
					frmGoodKunCunNumView frmGoodKunCunNumView = new frmGoodKunCunNumView();
					frmGoodKunCunNumView.ShowInTaskbar = false;
					frmGoodKunCunNumView.SetInfo(oneCodeAllGoodKunCunNum, false);
					frmGoodKunCunNumView.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. The total box is read-only with an increment of zero,
		/// so it changes only through flushdata. btnOK is the dialog's AcceptButton and btnDel its
		/// CancelButton. The three panel mouse events drive the drag of the memo panel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLingyongUpdate));
			this.GP_Top = new System.Windows.Forms.GroupBox();
			this.Lb_Vip = new System.Windows.Forms.Label();
			this.lb_Code = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.mTBHtmlCode = new JXC.Controls.DLenTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.dwBianhao = new ZenraTor.ComboBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.tbChangeCustomerNo = new ZenraTor.ComboBoxEx();
			this.btnClose = new System.Windows.Forms.Button();
			this.mTBtnMod = new System.Windows.Forms.Button();
			this.mTBtnAdd = new System.Windows.Forms.Button();
			this.mTBtnDel = new System.Windows.Forms.Button();
			this.btn_BigOrSmall = new System.Windows.Forms.Button();
			this.btn_viewStoreKunCunNum = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panel_ExtraInput = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.picExtraClose = new System.Windows.Forms.PictureBox();
			this.tbMemo = new JXC.Controls.DLenTextBox();
			this.HY_dataQuote = new System.Windows.Forms.DataGridView();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.btnShowHideExtraInput = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.tb_M_PreMoney = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.cBJingBanRen = new ZenraTor.ComboBoxEx();
			this.btnOK = new System.Windows.Forms.Button();
			this.btn_ViewFile = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.dateTimePickerColor1 = new ZenraTor.DateTimePickerColor();
			this.GP_Top.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel_ExtraInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picExtraClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.HY_dataQuote).BeginInit();
			this.groupBox3.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.tb_M_PreMoney).BeginInit();
			this.SuspendLayout();
			this.GP_Top.Controls.Add(this.Lb_Vip);
			this.GP_Top.Controls.Add(this.lb_Code);
			this.GP_Top.Controls.Add(this.label5);
			this.GP_Top.Controls.Add(this.label8);
			this.GP_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.GP_Top.Location = new System.Drawing.Point(0, 0);
			this.GP_Top.Name = "GP_Top";
			this.GP_Top.Size = new System.Drawing.Size(1162, 45);
			this.GP_Top.TabIndex = 0;
			this.GP_Top.TabStop = false;
			this.Lb_Vip.AutoSize = true;
			this.Lb_Vip.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.Lb_Vip.Location = new System.Drawing.Point(50, 20);
			this.Lb_Vip.Name = "Lb_Vip";
			this.Lb_Vip.Size = new System.Drawing.Size(15, 14);
			this.Lb_Vip.TabIndex = 23;
			this.Lb_Vip.Text = "无";
			this.lb_Code.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lb_Code.AutoSize = true;
			this.lb_Code.Location = new System.Drawing.Point(6, 21);
			this.lb_Code.Name = "lb_Code";
			this.lb_Code.Size = new System.Drawing.Size(47, 12);
			this.lb_Code.TabIndex = 0;
			this.lb_Code.Text = "单据号：";
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label5.Location = new System.Drawing.Point(505, 12);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(158, 29);
			this.label5.TabIndex = 0;
			this.label5.Text = "领用出库单";
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.label8.ForeColor = System.Drawing.Color.Red;
			this.label8.Location = new System.Drawing.Point(834, 25);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(0, 12);
			this.label8.TabIndex = 21;
			this.groupBox1.Controls.Add(this.flowLayoutPanel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 45);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox1.Size = new System.Drawing.Size(1162, 45);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.flowLayoutPanel1.Controls.Add(this.label2);
			this.flowLayoutPanel1.Controls.Add(this.dateTimePickerColor1);
			this.flowLayoutPanel1.Controls.Add(this.label7);
			this.flowLayoutPanel1.Controls.Add(this.mTBHtmlCode);
			this.flowLayoutPanel1.Controls.Add(this.label6);
			this.flowLayoutPanel1.Controls.Add(this.dwBianhao);
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.tbChangeCustomerNo);
			this.flowLayoutPanel1.Controls.Add(this.btnClose);
			this.flowLayoutPanel1.Controls.Add(this.mTBtnMod);
			this.flowLayoutPanel1.Controls.Add(this.mTBtnAdd);
			this.flowLayoutPanel1.Controls.Add(this.mTBtnDel);
			this.flowLayoutPanel1.Controls.Add(this.btn_BigOrSmall);
			this.flowLayoutPanel1.Controls.Add(this.btn_viewStoreKunCunNum);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(1156, 28);
			this.flowLayoutPanel1.TabIndex = 0;
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 6);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "单据日期：";
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(177, 6);
			this.label7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 12);
			this.label7.TabIndex = 21;
			this.label7.Text = "单  号：";
			this.mTBHtmlCode.Location = new System.Drawing.Point(224, 0);
			this.mTBHtmlCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.mTBHtmlCode.MaxLength = 32;
			this.mTBHtmlCode.Name = "mTBHtmlCode";
			this.mTBHtmlCode.Size = new System.Drawing.Size(128, 21);
			this.mTBHtmlCode.TabIndex = 1;
			this.mTBHtmlCode.TextChanged += new System.EventHandler(this.mTBHtmlCode_TextChanged);
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(358, 6);
			this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 20;
			this.label6.Text = "摘    要：";
			this.dwBianhao.BackColor = System.Drawing.Color.White;
			this.dwBianhao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dwBianhao.FormattingEnabled = true;
			this.dwBianhao.Location = new System.Drawing.Point(417, 0);
			this.dwBianhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dwBianhao.Name = "dwBianhao";
			this.dwBianhao.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.dwBianhao.Size = new System.Drawing.Size(98, 20);
			this.dwBianhao.TabIndex = 2;
			this.dwBianhao.SelectedIndexChanged += new System.EventHandler(this.dwBianhao_SelectedIndexChanged);
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(521, 6);
			this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "领用仓库：";
			this.tbChangeCustomerNo.BackColor = System.Drawing.Color.White;
			this.tbChangeCustomerNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbChangeCustomerNo.FormattingEnabled = true;
			this.tbChangeCustomerNo.Location = new System.Drawing.Point(592, 0);
			this.tbChangeCustomerNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.tbChangeCustomerNo.Name = "tbChangeCustomerNo";
			this.tbChangeCustomerNo.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.tbChangeCustomerNo.Size = new System.Drawing.Size(121, 20);
			this.tbChangeCustomerNo.TabIndex = 3;
			this.tbChangeCustomerNo.SelectedIndexChanged += new System.EventHandler(this.tbChangeCustomerNo_SelectedIndexChanged);
			this.btnClose.BackColor = System.Drawing.SystemColors.Control;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Image = JXC.Properties.Resources.AddGoodImage;
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(719, 0);
			this.btnClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "添  加";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.mTBtnAdd_Click);
			this.mTBtnMod.BackColor = System.Drawing.SystemColors.Control;
			this.mTBtnMod.FlatAppearance.BorderSize = 0;
			this.mTBtnMod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.mTBtnMod.Image = JXC.Properties.Resources.AddBomImage;
			this.mTBtnMod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mTBtnMod.Location = new System.Drawing.Point(800, 0);
			this.mTBtnMod.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.mTBtnMod.Name = "mTBtnMod";
			this.mTBtnMod.Size = new System.Drawing.Size(75, 23);
			this.mTBtnMod.TabIndex = 5;
			this.mTBtnMod.Text = "保存单据";
			this.mTBtnMod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.mTBtnMod.UseVisualStyleBackColor = false;
			this.mTBtnMod.Click += new System.EventHandler(this.btnInsertMemo_Click);
			this.mTBtnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.mTBtnAdd.FlatAppearance.BorderSize = 0;
			this.mTBtnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.mTBtnAdd.Image = JXC.Properties.Resources.EditGoodImage;
			this.mTBtnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mTBtnAdd.Location = new System.Drawing.Point(881, 0);
			this.mTBtnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.mTBtnAdd.Name = "mTBtnAdd";
			this.mTBtnAdd.Size = new System.Drawing.Size(70, 23);
			this.mTBtnAdd.TabIndex = 6;
			// The names do not follow the jobs: btnClose adds a line and mTBtnAdd edits the current
			// one, in the order of frmLingyong's buttons (add, attach, edit, delete).
			this.mTBtnAdd.Text = "修  改";
			this.mTBtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.mTBtnAdd.UseVisualStyleBackColor = false;
			this.mTBtnAdd.Click += new System.EventHandler(this.mTBtnMod_Click);
			this.mTBtnDel.BackColor = System.Drawing.SystemColors.Control;
			this.mTBtnDel.FlatAppearance.BorderSize = 0;
			this.mTBtnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.mTBtnDel.Image = JXC.Properties.Resources.DeleteGoodImage;
			this.mTBtnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mTBtnDel.Location = new System.Drawing.Point(957, 0);
			this.mTBtnDel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.mTBtnDel.Name = "mTBtnDel";
			this.mTBtnDel.Size = new System.Drawing.Size(70, 23);
			this.mTBtnDel.TabIndex = 7;
			this.mTBtnDel.Text = "删  除";
			this.mTBtnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.mTBtnDel.UseVisualStyleBackColor = false;
			this.mTBtnDel.Click += new System.EventHandler(this.mTBtnDel_Click);
			this.btn_BigOrSmall.BackColor = System.Drawing.SystemColors.Control;
			this.btn_BigOrSmall.FlatAppearance.BorderSize = 0;
			this.btn_BigOrSmall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_BigOrSmall.Image = JXC.Properties.Resources.ColumnModeImage;
			this.btn_BigOrSmall.Location = new System.Drawing.Point(1033, 0);
			this.btn_BigOrSmall.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btn_BigOrSmall.Name = "btn_BigOrSmall";
			this.btn_BigOrSmall.Size = new System.Drawing.Size(28, 23);
			this.btn_BigOrSmall.TabIndex = 8;
			this.btn_BigOrSmall.Tag = "big";
			this.btn_BigOrSmall.UseVisualStyleBackColor = false;
			this.btn_BigOrSmall.Click += new System.EventHandler(this.btnViewBigOrSmall_Click);
			this.btn_viewStoreKunCunNum.BackColor = System.Drawing.SystemColors.Control;
			this.btn_viewStoreKunCunNum.FlatAppearance.BorderSize = 0;
			this.btn_viewStoreKunCunNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_viewStoreKunCunNum.Image = JXC.Properties.Resources.KuCunImage;
			this.btn_viewStoreKunCunNum.Location = new System.Drawing.Point(1067, 0);
			this.btn_viewStoreKunCunNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btn_viewStoreKunCunNum.Name = "btn_viewStoreKunCunNum";
			this.btn_viewStoreKunCunNum.Size = new System.Drawing.Size(28, 23);
			this.btn_viewStoreKunCunNum.TabIndex = 8;
			this.btn_viewStoreKunCunNum.Tag = "big";
			this.btn_viewStoreKunCunNum.UseVisualStyleBackColor = false;
			this.btn_viewStoreKunCunNum.Click += new System.EventHandler(this.btn_viewStoreKunCunNum_Click);
			this.groupBox2.Controls.Add(this.panel_ExtraInput);
			this.groupBox2.Controls.Add(this.HY_dataQuote);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 90);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(1162, 340);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "单据详细资料";
			this.panel_ExtraInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_ExtraInput.Controls.Add(this.label10);
			this.panel_ExtraInput.Controls.Add(this.picExtraClose);
			this.panel_ExtraInput.Controls.Add(this.tbMemo);
			this.panel_ExtraInput.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.panel_ExtraInput.Location = new System.Drawing.Point(53, 80);
			this.panel_ExtraInput.Name = "panel_ExtraInput";
			this.panel_ExtraInput.Size = new System.Drawing.Size(373, 175);
			this.panel_ExtraInput.TabIndex = 16;
			this.panel_ExtraInput.Visible = false;
			this.panel_ExtraInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picExtraClose_MouseDown);
			this.panel_ExtraInput.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_ExtraInput_MouseMove);
			this.panel_ExtraInput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_ExtraInput_MouseUp);
			this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(4, 3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(77, 12);
			this.label10.TabIndex = 21;
			this.label10.Text = "单据附加信息";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.picExtraClose.BackColor = System.Drawing.Color.Transparent;
			this.picExtraClose.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.picExtraClose.Image = JXC.Properties.Resources.CloseLightIcon;
			this.picExtraClose.Location = new System.Drawing.Point(362, 0);
			this.picExtraClose.Name = "picExtraClose";
			this.picExtraClose.Size = new System.Drawing.Size(10, 10);
			this.picExtraClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picExtraClose.TabIndex = 20;
			this.picExtraClose.TabStop = false;
			this.picExtraClose.Click += new System.EventHandler(this.picExtraClose_Click);
			this.tbMemo.AcceptsReturn = true;
			this.tbMemo.AcceptsTab = true;
			this.tbMemo.Location = new System.Drawing.Point(3, 18);
			this.tbMemo.MaxLength = 220;
			this.tbMemo.Multiline = true;
			this.tbMemo.Name = "tbMemo";
			this.tbMemo.Size = new System.Drawing.Size(365, 152);
			this.tbMemo.TabIndex = 9;
			this.HY_dataQuote.BackgroundColor = System.Drawing.SystemColors.Control;
			this.HY_dataQuote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.HY_dataQuote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HY_dataQuote.Location = new System.Drawing.Point(3, 17);
			this.HY_dataQuote.Name = "HY_dataQuote";
			this.HY_dataQuote.RowTemplate.Height = 23;
			this.HY_dataQuote.Size = new System.Drawing.Size(1156, 320);
			this.HY_dataQuote.TabIndex = 8;
			this.HY_dataQuote.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.HY_dataQuote_BindingComplete);
			this.HY_dataQuote.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.HY_dataQuote_RowStateChanged);
			this.HY_dataQuote.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HY_dataQuote_MouseDoubleClick);
			this.groupBox3.Controls.Add(this.flowLayoutPanel3);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox3.Location = new System.Drawing.Point(0, 430);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox3.Size = new System.Drawing.Size(1162, 45);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.flowLayoutPanel3.Controls.Add(this.label3);
			this.flowLayoutPanel3.Controls.Add(this.btnShowHideExtraInput);
			this.flowLayoutPanel3.Controls.Add(this.label9);
			this.flowLayoutPanel3.Controls.Add(this.tb_M_PreMoney);
			this.flowLayoutPanel3.Controls.Add(this.label4);
			this.flowLayoutPanel3.Controls.Add(this.cBJingBanRen);
			this.flowLayoutPanel3.Controls.Add(this.btnOK);
			this.flowLayoutPanel3.Controls.Add(this.btn_ViewFile);
			this.flowLayoutPanel3.Controls.Add(this.btnDel);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(1156, 28);
			this.flowLayoutPanel3.TabIndex = 0;
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 5);
			this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "收货方";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnShowHideExtraInput.BackColor = System.Drawing.SystemColors.Control;
			this.btnShowHideExtraInput.FlatAppearance.BorderSize = 0;
			this.btnShowHideExtraInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnShowHideExtraInput.Location = new System.Drawing.Point(50, 0);
			this.btnShowHideExtraInput.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnShowHideExtraInput.Name = "btnShowHideExtraInput";
			this.btnShowHideExtraInput.Size = new System.Drawing.Size(88, 23);
			this.btnShowHideExtraInput.TabIndex = 9;
			this.btnShowHideExtraInput.Text = "附加单据信息";
			this.btnShowHideExtraInput.UseVisualStyleBackColor = false;
			this.btnShowHideExtraInput.Click += new System.EventHandler(this.checkAndInit2);
			this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(144, 5);
			this.label9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 14;
			this.label9.Text = "订单总价";
			this.tb_M_PreMoney.BackColor = System.Drawing.Color.White;
			this.tb_M_PreMoney.DecimalPlaces = 2;
			this.tb_M_PreMoney.Increment = new decimal(new int[] { 0, 0, 0, 0 });
			this.tb_M_PreMoney.Location = new System.Drawing.Point(203, 0);
			this.tb_M_PreMoney.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.tb_M_PreMoney.Name = "tb_M_PreMoney";
			this.tb_M_PreMoney.ReadOnly = true;
			this.tb_M_PreMoney.Size = new System.Drawing.Size(120, 21);
			this.tb_M_PreMoney.TabIndex = 15;
			this.tb_M_PreMoney.ValueChanged += new System.EventHandler(this.tb_M_PreMoney_ValueChanged);
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(329, 5);
			this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 12;
			this.label4.Text = "责 任 人";
			this.cBJingBanRen.BackColor = System.Drawing.Color.White;
			this.cBJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBJingBanRen.FormattingEnabled = true;
			this.cBJingBanRen.Location = new System.Drawing.Point(388, 0);
			this.cBJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.cBJingBanRen.Name = "cBJingBanRen";
			this.cBJingBanRen.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.cBJingBanRen.Size = new System.Drawing.Size(121, 20);
			this.cBJingBanRen.TabIndex = 13;
			this.cBJingBanRen.SelectedIndexChanged += new System.EventHandler(this.cBJingBanRen_SelectedIndexChanged);
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.FlatAppearance.BorderSize = 0;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Image = JXC.Properties.Resources.SaveBillIcon;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(515, 0);
			this.btnOK.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(85, 23);
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "放弃并撤消";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btn_ViewFile.BackColor = System.Drawing.SystemColors.Control;
			this.btn_ViewFile.FlatAppearance.BorderSize = 0;
			this.btn_ViewFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_ViewFile.Image = JXC.Properties.Resources.AttachImage;
			this.btn_ViewFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_ViewFile.Location = new System.Drawing.Point(606, 0);
			this.btn_ViewFile.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btn_ViewFile.Name = "btn_ViewFile";
			this.btn_ViewFile.Size = new System.Drawing.Size(63, 23);
			this.btn_ViewFile.TabIndex = 33;
			this.btn_ViewFile.Text = "隐藏窗口";
			this.btn_ViewFile.UseVisualStyleBackColor = false;
			this.btn_ViewFile.Click += new System.EventHandler(this.btn_ViewFile_Click);
			this.btnDel.BackColor = System.Drawing.SystemColors.Control;
			this.btnDel.FlatAppearance.BorderSize = 0;
			this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDel.Image = JXC.Properties.Resources.CancelIcon;
			this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDel.Location = new System.Drawing.Point(675, 0);
			this.btnDel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(55, 23);
			this.btnDel.TabIndex = 11;
			this.btnDel.Text = "退  出";
			this.btnDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDel.UseVisualStyleBackColor = false;
			this.btnDel.Click += new System.EventHandler(this.btnNoSave_Click);
			this.dateTimePickerColor1.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor1.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerColor1.BorderColor = System.Drawing.Color.Gray;
			this.dateTimePickerColor1.FColor = System.Drawing.Color.White;
			this.dateTimePickerColor1.Location = new System.Drawing.Point(56, 0);
			this.dateTimePickerColor1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateTimePickerColor1.Name = "dateTimePickerColor1";
			this.dateTimePickerColor1.Padding = new System.Windows.Forms.Padding(1);
			this.dateTimePickerColor1.Size = new System.Drawing.Size(115, 24);
			this.dateTimePickerColor1.TabIndex = 37;
			this.dateTimePickerColor1.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(1162, 475);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.GP_Top);
			base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			base.MinimizeBox = false;
			base.Name = "frmLingyongUpdate";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "领用单修改窗口";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddDingHuo_FormClosing);
			base.Load += new System.EventHandler(this.frmAddDingHuo_Load);
			this.GP_Top.ResumeLayout(false);
			this.GP_Top.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.panel_ExtraInput.ResumeLayout(false);
			this.panel_ExtraInput.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.picExtraClose).EndInit();
			((System.ComponentModel.ISupportInitialize)this.HY_dataQuote).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.tb_M_PreMoney).EndInit();
			this.ResumeLayout(false);
		}
	}
}
