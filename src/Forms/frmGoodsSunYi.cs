/*
 * A form for building one bill of goods quantity changes for a single warehouse, then saving it.
 * Load generates a bill code into label22, fills the handler and warehouse lists, and binds the
 * grid to detail rows already stored under that code. Adding, editing and deleting rows goes
 * through other dialogs or straight to the database, and each time refreshSelectedData re-reads
 * the grid. Saving, or answering Yes when closing, checks the bill and then, in one transaction,
 * writes the header record. When TSysInfo.NeedShenHe is false, the same transaction also applies
 * each row's quantity to stock. isEnableChange, set by each of these handlers, decides whether
 * closing must ask what to do with unsaved rows.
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
	public class frmGoodsSunYi : Form
	{
		private TConfigFile commonInfo;

		/// <summary>
		/// Filled by TFormUtil.FillCangKuComboBox and read with comboBoxCangKu.SelectedIndex, so
		/// its entries must stay in the same order as the combo items; it supplies the BaseNo for
		/// the chosen warehouse.
		/// </summary>
		private ArrayList baseBillNumArray;

		/// <summary>
		/// False while the grid holds rows that were added, edited or kept after a delete but not
		/// yet saved. FormClosing only prompts when rows exist and this is false. NewBill, or
		/// deleting the last row, sets it back to true.
		/// </summary>
		private bool isEnableChange;

		/// <summary>
		/// Starts as an empty TUser and is replaced by SetUserInfo; that call must come before the
		/// form loads, because Load reads userRealName.
		/// </summary>
		private TUser UserInfo;

		/// <summary>
		/// Replaced by SetProjectInfo; Load and every save path read ProjectCode from it, so it
		/// must be set before the form is shown.
		/// </summary>
		private TProject projectInfo;
		/// <summary>
		/// Pointer position in panelBeiZhu coordinates at the moment the left button went down; the
		/// drag handlers measure each move against it.
		/// </summary>
		private Point MoveForm_MousePosition;

		/// <summary>
		/// True only between a left-button press and its release on panelBeiZhu, so plain mouse
		/// moves do not drag the panel.
		/// </summary>
		private bool MoveForm_MouseIsDown;

		private IContainer components;

		private GroupBox groupBoxDGV;

		private DataGridView dataGridViewCon;

		private GroupBox groupBoxBtn;

		private FlowLayoutPanel flowLayoutPanelBtn;

		private Label label23;

		private Button buttonOK;

		private GroupBox groupBoxTitle;

		private Label label24;

		private GroupBox groupBoxInfo;

		private FlowLayoutPanel flowLayoutPanel1;

		private Label label6;

		private Label label2;

		private Label label4;

		private Button buttonAddGood;

		private Label label5;

		private Label label22;

		private ComboBoxEx comboBoxCangKu;

		private Label label26;

		private ComboBoxEx comboBoxJingBanRen;

		private Label label25;

		private DLenTextBox textBoxDanhao;

		private Button buttonEdit;

		private Button buttonDel;

		private Button buttonFullacreen;

		private Button buttonBeiZhu;

		private Panel panelBeiZhu;

		private Label label7;

		private PictureBox pictureBoxCloseBeiZhu;

		private DLenTextBox textBoxBeiZhu;

		private Button buttonATTACH;

		private Button buttonPrint;

		private DateTimePickerColor dtkdate;

		/// <summary>
		/// The user and project defaults are placeholder objects until the two setters run.
		/// </summary>
		public frmGoodsSunYi()
		{
			InitializeComponent();
			this.commonInfo = TConfigFile.Instance;
			this.baseBillNumArray = new ArrayList();
			this.UserInfo = new TUser();
			this.projectInfo = new TProject();
		}

		public void SetUserInfo(TUser user)
		{
			this.UserInfo = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this.projectInfo = _tp;
		}

		/// <summary>
		/// Re-reads every detail row stored under Code and rebinds the grid; this binding raises
		/// DataBindingComplete, which resizes the columns. The later code reads goods codes from
		/// cell 0 and quantities from cell 7, so it depends on the column order this query returns.
		/// Exceptions are rethrown so that each caller's own handler shows and logs them.
		/// </summary>
		public void refreshSelectedData(string Code)
		{
			try
			{
				TBaseSunYiManage tBaseSunYiManage = new TBaseSunYiManage();
				DataTable dataSunYiSelectedDataForDGV = tBaseSunYiManage.GetSunYiSelectedDataForDGV(Code, false);
				dataGridViewCon.DataSource = dataSunYiSelectedDataForDGV;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// ORs an extended window style bit into the parameters used when the window handle
				// is created.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		/// <summary>
		/// Runs once when the form opens. The order matters: the bill code must exist in label22
		/// before refreshSelectedData, and both combos must be filled before any button handler
		/// indexes baseBillNumArray.
		/// </summary>
		private void frmGoods_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, commonInfo);
				Text = TConst.ProgramName + this.Text;
				base.AcceptButton = buttonOK;
				// The configured colours are stored as integer ARGB text; a non-numeric value
				// makes int.Parse throw, which lands in the catch below and skips the rest of the
				// setup.
				dtkdate.BgColor = Color.FromArgb(int.Parse(commonInfo.InputBgColor));
				dtkdate.FColor = Color.FromArgb(int.Parse(commonInfo.HomeForeColor));
				// The default date comes from the database server, not from the local clock.
				dtkdate.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
				label24.Text = $"{this.Text}单";
				TFormUtil.FormatDataGridView(dataGridViewCon, commonInfo, true);
				TBaseSunYiMManage tBaseSunYiMManage = new TBaseSunYiMManage();
				label22.ForeColor = Color.Red;
				// A fresh code for this bill; every detail row, attachment and the saved header
				// are keyed by it.
				label22.Text = tBaseSunYiMManage.CreateCode();
				TFormUtil.FillJingBanRenComboBox(comboBoxJingBanRen, this.projectInfo.ProjectCode);
				// Preselects the logged-in user as handler only when a real name is known;
				// otherwise the list keeps its own default.
				if (this.UserInfo.userRealName != "")
				{
					comboBoxJingBanRen.Text = this.UserInfo.userRealName;
				}
				TFormUtil.FillCangKuComboBox(comboBoxCangKu, ref baseBillNumArray, this.projectInfo.ProjectCode);
				// Shows any rows already stored under the new code.
				refreshSelectedData(label22.Text);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = label22.Text + ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Opens the add dialog with a header that carries the bill code, warehouse and date; the
		/// dialog stores rows itself, and this form only refreshes afterwards.
		/// </summary>
		private void buttonNew_Click(object sender, EventArgs e)
		{
			try
			{
				// Without this guard SelectedIndex would be -1, and indexing baseBillNumArray
				// would throw.
				if (comboBoxCangKu.Items.Count <= 0)
				{
					TMsgBox.showMsg(TConst.NoCangKuMsg);
					return;
				}
				frmGoodsSunYiAdd frmAdd = new frmGoodsSunYiAdd();
				frmAdd.ShowInTaskbar = false;
				TBaseSunYiM tBaseSunYiM = new TBaseSunYiM();
				tBaseSunYiM.Code = label22.Text;
				tBaseSunYiM.BaseNo = this.baseBillNumArray[comboBoxCangKu.SelectedIndex].ToString();
				tBaseSunYiM.dDate = dtkdate.Value.ToString(TConst.DateLongFormatString);
				frmAdd.SetProjectInfo(this.projectInfo);
				frmAdd.SetUserInfo(this.UserInfo);
				frmAdd.setInfo(tBaseSunYiM, comboBoxCangKu.Text);
				if (frmAdd.ShowDialog() == DialogResult.OK)
				{
					refreshSelectedData(label22.Text);
					// Once rows exist, the warehouse list is locked so every row stays in one
					// warehouse, and the bill is marked as holding unsaved changes.
					if (dataGridViewCon.Rows.Count > 0)
					{
						comboBoxCangKu.Enabled = false;
						isEnableChange = false;
					}
					else
					{
						comboBoxCangKu.Enabled = true;
						dtkdate.Enabled = true;
						isEnableChange = true;
					}
				}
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
		/// Saves the bill. The checks run in order, and any failed check or "No" answer returns
		/// without writing anything; the writes that follow happen inside one transaction.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridViewCon.Rows.Count == 0)
				{
					TMsgBox.showMsg(TConst.UnInputGoodThenClickSaveTip);
					return;
				}
				if (dataGridViewCon.Rows.Count > 0)
				{
					try
					{
						// The result also decides below whether the header is stored as pending or
						// as done, and whether stock is changed now.
						bool flag = TSysInfo.NeedShenHe(projectInfo.ProjectCode);
						if (!flag)
						{
							// Saving is blocked only when both calls return false; otherwise the
							// user is asked to confirm.
							if (!TBaseGoodNumJieCun.HadJieCun(projectInfo) && !TFormUtil.UnJieCunInputDateIsOk(dtkdate.Value, projectInfo))
							{
								//没有设置，且没盘点，按系统的截止时间判断是否允许保存
								TMsgBox.showMsg(TConst.UnJieCunWarMsg);
								return;
							}
							else
							{
								if (TMsgBox.showAskTip(TConst.GoOnSaveDanJu) != DialogResult.Yes)
								{
									return;
								}
								TBaseSunYiManage tBaseSunYiManage = new TBaseSunYiManage();
								// One row per goods item for this code and warehouse; columns 6
								// and 7 are summed below to test whether stock would go negative.
								DataTable oneCodeAllGoodKunCunNum = tBaseSunYiManage.GetOneCodeAllGoodKunCunNum(label22.Text, baseBillNumArray[comboBoxCangKu.SelectedIndex].ToString());
								if (oneCodeAllGoodKunCunNum.Rows.Count == 0)
								{
									TMsgBox.showMsg(TConst.UnFindDanJuMsg);
									return;
								}
								bool flag2 = false;
								for (int i = 0; i < oneCodeAllGoodKunCunNum.Rows.Count; i++)
								{
									decimal d = decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][6].ToString());
									// For example, 3 in column 7 plus -5 in column 6 gives -2, so
									// the loop stops and asks the user whether to continue.
									if (decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][7].ToString()) + d < 0m)
									{
										flag2 = true;
										oneCodeAllGoodKunCunNum.Rows[i][0].ToString();
										break;
									}
								}
								if (flag2 && TMsgBox.showAskTip(TConst.tip_kucun_zhongdian) != DialogResult.Yes)
								{
									return;
								}
							}
						}
						if (!TFormUtil.InputDateIsOk(dtkdate.Value, projectInfo))
						{
							TMsgBox.showMsg(TConst.DateMsg);
						}
						else if (comboBoxJingBanRen.Text == "")
						{
							TMsgBox.showMsg("经办人不能为空，请选择保存");
						}
						else
						{
							TLoadingHelper.ShowLoadingScreen();
							TBaseSunYiM tBaseSunYiM = new TBaseSunYiM();
							tBaseSunYiM.Code = label22.Text;
							// The bill number and the memo go through TUtil.ReplaceSQLSpecialChar
							// before they are stored.
							tBaseSunYiM.Danhao = TUtil.ReplaceSQLSpecialChar(textBoxDanhao.Text.Trim());
							tBaseSunYiM.BaseNo = this.baseBillNumArray[comboBoxCangKu.SelectedIndex].ToString();
							tBaseSunYiM.dDate = dtkdate.Value.ToString(TConst.DateLongFormatString);
							tBaseSunYiM.UpdateDate = TDate.getNowDateTime();
							tBaseSunYiM.UpdateUser = this.UserInfo.username;
							tBaseSunYiM.JingBanRen = comboBoxJingBanRen.Text;
							tBaseSunYiM.Memo = TUtil.ReplaceSQLSpecialChar(textBoxBeiZhu.Text);
							tBaseSunYiM.ZongJia = 0m;
							tBaseSunYiM.ProjectCode = this.projectInfo.ProjectCode;
							// When NeedShenHe is true, the header is stored unmarked with no user
							// or date; otherwise it is marked with the current user and time, and
							// stock changes below.
							if (flag)
							{
								tBaseSunYiM.ShenHeMark = TConst.UnShenHeMark;
								tBaseSunYiM.ShenHeUser = "";
								tBaseSunYiM.ShenHeDate = "";
							}
							else
							{
								tBaseSunYiM.ShenHeMark = TConst.ShenHeMARK;
								tBaseSunYiM.ShenHeUser = this.UserInfo.username;
								tBaseSunYiM.ShenHeDate = TDate.getNowDateTime();
							}
							// Everything from the header insert to the row updates commits or
							// rolls back together; the catch below rolls back on any exception.
							TDBTransation.BeginTransation();
							int num = tBaseSunYiM.Add();
							TLogHelper.LogDanJu(this.UserInfo.username, Name, this.projectInfo.ProjectCode, tBaseSunYiM.BaseNo, label22.Text, TConst.LogActionNameInsert, this.projectInfo.isStartLog);
							TBaseSunYi tBaseSunYi = new TBaseSunYi();
							tBaseSunYi.Code = label22.Text;
							tBaseSunYi.dDate = dtkdate.Value.ToString(TConst.DateLongFormatString);
							// Writes the bill date onto all detail rows under this code.
							tBaseSunYi.UpdateSunYiGoodDate();
							// Stock changes only when no further step is required and the header
							// insert reported at least one affected row.
							if (!flag && num > 0)
							{
								for (int j = 0; j < dataGridViewCon.Rows.Count; j++)
								{
									string text = dataGridViewCon.Rows[j].Cells[0].Value.ToString();
									// An empty cell makes decimal.Parse throw, which rolls back
									// the whole save, including the header.
									decimal d2 = decimal.Parse(dataGridViewCon.Rows[j].Cells[7].Value.ToString());
									TGoodsManage.SetGoodCurrentNum(text, d2);
									TBaseGoodNum.SetGoodNum(tBaseSunYiM.BaseNo, text, d2, this.projectInfo.ProjectCode);
									TLogHelper.LogDanJuGood(this.UserInfo.username, Name, this.projectInfo.ProjectCode, tBaseSunYiM.BaseNo, tBaseSunYiM.Code, text, d2, TConst.LogActionNameInsert, this.projectInfo.isStartLog);
									tBaseSunYi = new TBaseSunYi();
									tBaseSunYi.Code = tBaseSunYiM.Code;
									tBaseSunYi.GoodCode = text;
									tBaseSunYi.IsOk = TConst.GoodIsOk;
									tBaseSunYi.UpdateIsOkByCodeAndGoodCode();
								}
							}
							TDBTransation.CommitTransation();
							// Called only after a successful commit, so a failed save keeps the
							// rows and code on screen for another attempt.
							NewBill();
						}
					}
					catch (Exception ex)
					{
						TDBTransation.RollBackTransation();
						TLoadingHelper.CloseForm();
						TMsgBox.showError(ex.Message);
						new TLog(TConst.LogFileName)
						{
							PageName = Text,
							Message = label22.Text + ex.Message
						}.ErrorLog();
					}
					finally
					{
						TLoadingHelper.CloseForm();
					}
				}
				else
				{
					TMsgBox.showMsg(TConst.ErrorEmpytBillNoSave);
				}
			}
			catch (Exception ex2)
			{
				TMsgBox.showError(ex2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex2.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Resets the form for the next bill. Rows are cleared in the bound table itself, which
		/// leaves the grid's columns intact. The chosen handler and warehouse stay selected.
		/// </summary>
		private void NewBill()
		{
			// The cast relies on refreshSelectedData having bound a DataTable.
			DataTable dataTable = (DataTable)dataGridViewCon.DataSource;
			dataTable.Rows.Clear();
			dataGridViewCon.DataSource = dataTable;
			isEnableChange = true;
			TBaseSunYiMManage tBaseSunYiMManage = new TBaseSunYiMManage();
			// A new code means rows still stored under the old code are no longer shown here.
			label22.Text = tBaseSunYiMManage.CreateCode();
			textBoxDanhao.Text = "";
			textBoxBeiZhu.Text = "";
			dtkdate.Enabled = true;
			comboBoxCangKu.Enabled = true;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// When unsaved rows exist, offers Yes (save), No (discard) or cancel. Any failed check
		/// sets e.Cancel, so the form stays open. break leaves the switch, not the method.
		/// </summary>
		private void frmGoodsSunYi_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				if (dataGridViewCon.Rows.Count > 0 && !isEnableChange)
				{
					DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip(TConst.CloseMsg);
					switch (dialogResult)
					{
					case DialogResult.Yes:
						// Same checks and writes as buttonOK_Click, but each early exit must
						// cancel the close. On success the form closes instead of starting a new
						// bill.
						if (dataGridViewCon.Rows.Count > 0)
						{
							bool flag = TSysInfo.NeedShenHe(projectInfo.ProjectCode);
							if (!flag)
							{
								if (!TBaseGoodNumJieCun.HadJieCun(projectInfo) && !TFormUtil.UnJieCunInputDateIsOk(dtkdate.Value, projectInfo))
								{
									//没有设置，且没盘点，按系统的截止时间判断是否允许保存
									TMsgBox.showMsg(TConst.UnJieCunWarMsg);
									e.Cancel = true;
									break;
								}
								if (TMsgBox.showAskTip(TConst.GoOnSaveDanJu) != DialogResult.Yes)
								{
									e.Cancel = true;
									break;
								}
								TBaseSunYiManage tBaseSunYiManage = new TBaseSunYiManage();
								DataTable oneCodeAllGoodKunCunNum = tBaseSunYiManage.GetOneCodeAllGoodKunCunNum(label22.Text, baseBillNumArray[comboBoxCangKu.SelectedIndex].ToString());
								if (oneCodeAllGoodKunCunNum.Rows.Count == 0)
								{
									TMsgBox.showMsg(TConst.UnFindDanJuMsg);
									e.Cancel = true;
									break;
								}
								bool flag2 = false;
								for (int i = 0; i < oneCodeAllGoodKunCunNum.Rows.Count; i++)
								{
									decimal d = decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][6].ToString());
									if (decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][7].ToString()) + d < 0m)
									{
										flag2 = true;
										oneCodeAllGoodKunCunNum.Rows[i][0].ToString();
										break;
									}
								}
								if (flag2 && TMsgBox.showAskTip(TConst.tip_kucun_zhongdian) != DialogResult.Yes)
								{
									e.Cancel = true;
									break;
								}
							}
							if (!TFormUtil.InputDateIsOk(dtkdate.Value, projectInfo))
							{
								TMsgBox.showMsg(TConst.DateMsg);
								e.Cancel = true;
								break;
							}
							if (comboBoxJingBanRen.Text == "")
							{
								TMsgBox.showMsg("经办人不能为空，请选择保存");
								e.Cancel = true;
								break;
							}
							TLoadingHelper.ShowLoadingScreen();
							TBaseSunYiM tBaseSunYiM = new TBaseSunYiM();
							tBaseSunYiM.Code = label22.Text;
							tBaseSunYiM.Danhao = TUtil.ReplaceSQLSpecialChar(textBoxDanhao.Text.Trim());
							tBaseSunYiM.BaseNo = this.baseBillNumArray[comboBoxCangKu.SelectedIndex].ToString();
							tBaseSunYiM.dDate = dtkdate.Value.ToString(TConst.DateLongFormatString);
							tBaseSunYiM.UpdateDate = TDate.getNowDateTime();
							tBaseSunYiM.UpdateUser = this.UserInfo.username;
							tBaseSunYiM.JingBanRen = comboBoxJingBanRen.Text;
							tBaseSunYiM.Memo = TUtil.ReplaceSQLSpecialChar(textBoxBeiZhu.Text);
							tBaseSunYiM.ZongJia = 0m;
							tBaseSunYiM.ProjectCode = this.projectInfo.ProjectCode;
							if (flag)
							{
								tBaseSunYiM.ShenHeMark = TConst.UnShenHeMark;
								tBaseSunYiM.ShenHeUser = "";
								tBaseSunYiM.ShenHeDate = "";
							}
							else
							{
								tBaseSunYiM.ShenHeMark = TConst.ShenHeMARK;
								tBaseSunYiM.ShenHeUser = this.UserInfo.username;
								tBaseSunYiM.ShenHeDate = TDate.getNowDateTime();
							}
							TDBTransation.BeginTransation();
							int num = tBaseSunYiM.Add();
							TLogHelper.LogDanJu(this.UserInfo.username, Name, this.projectInfo.ProjectCode, tBaseSunYiM.BaseNo, label22.Text, TConst.LogActionNameInsert, this.projectInfo.isStartLog);
							TBaseSunYi tBaseSunYi = new TBaseSunYi();
							tBaseSunYi.Code = label22.Text;
							tBaseSunYi.dDate = dtkdate.Value.ToString(TConst.DateLongFormatString);
							tBaseSunYi.UpdateSunYiGoodDate();
							if (!flag && num > 0)
							{
								for (int j = 0; j < dataGridViewCon.Rows.Count; j++)
								{
									string text = dataGridViewCon.Rows[j].Cells[0].Value.ToString();
									decimal d2 = decimal.Parse(dataGridViewCon.Rows[j].Cells[7].Value.ToString());
									TGoodsManage.SetGoodCurrentNum(text, d2);
									TBaseGoodNum.SetGoodNum(tBaseSunYiM.BaseNo, text, d2, this.projectInfo.ProjectCode);
									TLogHelper.LogDanJuGood(this.UserInfo.username, Name, this.projectInfo.ProjectCode, tBaseSunYiM.BaseNo, tBaseSunYiM.Code, text, d2, TConst.LogActionNameInsert, this.projectInfo.isStartLog);
									tBaseSunYi = new TBaseSunYi();
									tBaseSunYi.Code = tBaseSunYiM.Code;
									tBaseSunYi.GoodCode = text;
									tBaseSunYi.IsOk = TConst.GoodIsOk;
									tBaseSunYi.UpdateIsOkByCodeAndGoodCode();
								}
							}
							TDBTransation.CommitTransation();
							e.Cancel = false;
						}
						break;
					// Discarding deletes every stored detail row under this code, together with
					// its attachments.
					case DialogResult.No:
						if (dataGridViewCon.Rows.Count > 0)
						{
							TBaseSunYi tBaseSunYi = new TBaseSunYi();
							tBaseSunYi.Code = label22.Text;
							tBaseSunYi.DeleteByCode();
						}
						TAttachFileManage.DeleteByCode(label22.Text);
						e.Cancel = false;
						break;
					default:
						e.Cancel = true;
						break;
					}
				}
				// With an empty grid, attachments uploaded for this code are removed, so no bill
				// is left with attachments only.
				if (dataGridViewCon.Rows.Count <= 0)
				{
					TAttachFileManage.DeleteByCode(label22.Text);
				}
			}
			catch (Exception ex)
			{
				// A failure while saving undoes the transaction and keeps the form open.
				TDBTransation.RollBackTransation();
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex.Message
				}.ErrorLog();
				e.Cancel = true;
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Sizes each column to its content and sums the widths. For example, columns of 200, 300
		/// and 500 pixels make 1000, which is wider than a 930-pixel grid, so DisplayedCells mode
		/// is used and the grid scrolls sideways. A narrower total switches to Fill, which
		/// stretches the columns.
		/// </summary>
		private void dataGridViewCon_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < dataGridViewCon.Columns.Count; i++)
			{
				dataGridViewCon.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += dataGridViewCon.Columns[i].Width;
			}
			if (num > dataGridViewCon.Size.Width)
			{
				dataGridViewCon.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridViewCon.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dataGridViewCon.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridViewCon.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
		}

		private void dataGridViewCon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			buttonEdit_Click(sender, e);
		}

		private void comboBoxCheck_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void textBoxDanhao_TextChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxNavBarDate_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void comboBoxJingBanRen_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Puts a 1-based row number in each row header; it reruns on every row state change, so
		/// the numbers follow the rows after each rebind.
		/// </summary>
		private void dataGridViewCon_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = $"{e.Row.Index + 1}";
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
		/// Edits the quantity of the current row by loading its stored record by code, goods and
		/// warehouse, then reselects the same position after the refresh.
		/// </summary>
		private void buttonEdit_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridViewCon.Rows.Count > 0)
				{
					TBaseSunYi tBaseSunYi = new TBaseSunYi();
					tBaseSunYi.Code = label22.Text;
					tBaseSunYi.BaseNo = this.baseBillNumArray[comboBoxCangKu.SelectedIndex].ToString();
					tBaseSunYi.GoodCode = dataGridViewCon.Rows[dataGridViewCon.CurrentRow.Index].Cells[0].Value.ToString();
					tBaseSunYi = TBaseSunYiManage.GetSunYiData(tBaseSunYi.Code, tBaseSunYi.GoodCode, tBaseSunYi.BaseNo);
					// Null means the row is no longer stored, for example because it was deleted
					// elsewhere.
					if (tBaseSunYi == null)
					{
						TMsgBox.showMsg(TConst.GoodQueDleMsg);
						return;
					}
					frmGoodsSunYiAddNum frmAddNum = new frmGoodsSunYiAddNum();
					frmAddNum.SetProjectInfo(this.projectInfo);
					frmAddNum.setInfo(tBaseSunYi, comboBoxCangKu.Text, false);
					frmAddNum.ShowInTaskbar = false;
					frmAddNum.SetUserInfo(this.UserInfo);
					DialogResult dialogResult = frmAddNum.ShowDialog();
					// Read after the dialog closes, but before the refresh changes the rows.
					int num = dataGridViewCon.CurrentRow.Index;
					if (dialogResult == DialogResult.OK)
					{
						refreshSelectedData(label22.Text);
						isEnableChange = false;
						if (num >= 0 && num < dataGridViewCon.Rows.Count)
						{
							dataGridViewCon.Rows[num].Selected = true;
							dataGridViewCon.CurrentCell = dataGridViewCon.Rows[num].Cells[0];
						}
					}
				}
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
		/// Deletes every selected row's goods under this bill code in one transaction, then tries
		/// to keep the selection near where it was.
		/// </summary>
		private void buttonDel_Click(object sender, EventArgs e)
		{
			if (dataGridViewCon.Rows.Count > 0 && TMsgBox.showAskTip(TConst.IsSureDelGood) == DialogResult.Yes)
			{
				try
				{
					int index = dataGridViewCon.CurrentRow.Index;
					TDBTransation.BeginTransation();
					for (int i = 0; i < dataGridViewCon.SelectedRows.Count; i++)
					{
						TBaseSunYi tBaseSunYi = new TBaseSunYi();
						tBaseSunYi.Code = label22.Text;
						tBaseSunYi.GoodCode = dataGridViewCon.SelectedRows[i].Cells[0].Value.ToString();
						tBaseSunYi.Delete();
					}
					TDBTransation.CommitTransation();
					refreshSelectedData(label22.Text);
					if (dataGridViewCon.Rows.Count > 0)
					{
						isEnableChange = false;
						if (index >= 0 && index < dataGridViewCon.Rows.Count)
						{
							dataGridViewCon.Rows[index].Selected = true;
							dataGridViewCon.CurrentCell = dataGridViewCon.Rows[index].Cells[0];
						}
						else
						{
							// The old index is past the end, so it steps back and is clamped to
							// the range. For example, deleting row 4 of 5 leaves 4 rows; index 4
							// becomes 3, the new last row.
							index--;
							if (index < 0)
							{
								index = 0;
							}
							if (index >= dataGridViewCon.Rows.Count)
							{
								index = dataGridViewCon.Rows.Count - 1;
							}
							dataGridViewCon.Rows[index].Selected = true;
							dataGridViewCon.CurrentCell = dataGridViewCon.Rows[index].Cells[0];
						}
					}
					else
					{
						// An empty bill can again take rows from any warehouse.
						isEnableChange = true;
						comboBoxCangKu.Enabled = true;
					}
				}
				catch (Exception ex)
				{
					TDBTransation.RollBackTransation();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName)
					{
						PageName = Text,
						Message = textBoxDanhao.Text + ex.Message
					}.ErrorLog();
				}
			}
		}

		/// <summary>
		/// Toggles between two column layouts using the button's Tag, which InitializeComponent
		/// sets to "Normal". The Tag records the layout to apply on the next click.
		/// </summary>
		private void buttonFullacreen_Click(object sender, EventArgs e)
		{
			if (buttonFullacreen.Tag.ToString() == "Normal")
			{
				TFormUtil.ForceDGVColumDisplayedCells(dataGridViewCon);
				buttonFullacreen.Tag = "Fill";
			}
			else
			{
				TFormUtil.ForceDGVColumFill(dataGridViewCon);
				buttonFullacreen.Tag = "Normal";
			}
		}

		private void buttonBeiZhu_Click(object sender, EventArgs e)
		{
			if (panelBeiZhu.Visible)
			{
				panelBeiZhu.Visible = false;
			}
			else
			{
				panelBeiZhu.Visible = true;
			}
		}

		/// <summary>
		/// Remembers where in the panel the left button went down.
		/// </summary>
		private void panelBeiZhuMove_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				MoveForm_MouseIsDown = true;
				MoveForm_MousePosition = new Point(e.X, e.Y);
			}
		}

		private void panelBeiZhuMove_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				MoveForm_MouseIsDown = false;
			}
		}

		/// <summary>
		/// e.X and e.Y are relative to the panel, which moves with the pointer, so the grabbed
		/// point stays under the cursor. For example, a press at (10,5) followed by a move event at
		/// (14,8) shifts the panel by (4,3).
		/// </summary>
		private void panelBeiZhuMove_MouseMove(object sender, MouseEventArgs e)
		{
			if (MoveForm_MouseIsDown)
			{
				int x = e.X - MoveForm_MousePosition.X;
				int y = e.Y - MoveForm_MousePosition.Y;
				Control control = (Control)sender;
				control.Location = new Point(control.Location.X + x, control.Location.Y + y);
			}
		}

		private void pictureBoxCloseBeiZhu_Click(object sender, EventArgs e)
		{
			panelBeiZhu.Visible = false;
		}

		/// <summary>
		/// Attachments are offered only when both TConst flags are true; they are keyed by this
		/// bill's code and type.
		/// </summary>
		private void buttonATTACH_Click(object sender, EventArgs e)
		{
			try
			{
				if (TConst.IsServer && TConst.isSupportFileDB)
				{
					frmDanJuAttachView frmAttachView = new frmDanJuAttachView();
					frmAttachView.ShowInTaskbar = false;
					frmAttachView.SetProjectInfo(this.projectInfo);
					frmAttachView.SetUserInfo(this.UserInfo);
					frmAttachView.setInfo(label22.Text, TDanJuType.SunYi);
					frmAttachView.ShowDialog();
				}
				else
				{
					TMsgBox.showMsg(TConst.NotSupport);
				}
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
		/// This is the handler InitializeComponent attaches to buttonPrint. It shows the per-goods
		/// stock table for this code and warehouse, and does nothing when the grid is empty.
		/// </summary>
		private void buttonPrint_Click_1(object sender, EventArgs e)
		{
			try
			{
				if (dataGridViewCon.Rows.Count <= 0)
				{
					return;
				}
				TBaseSunYiManage tBaseSunYiManage = new TBaseSunYiManage();
				DataTable oneCodeAllGoodKunCunNum = tBaseSunYiManage.GetOneCodeAllGoodKunCunNum(label22.Text, baseBillNumArray[comboBoxCangKu.SelectedIndex].ToString());
				frmGoodKunCunNumView frmKunCunView = new frmGoodKunCunNumView();
				frmKunCunView.ShowInTaskbar = false;
				frmKunCunView.SetInfo(oneCodeAllGoodKunCunNum, true);
				frmKunCunView.ShowDialog();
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
		/// Releases the designer components container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and attaches the event handlers. Note that
		/// buttonAddGood calls buttonNew_Click, buttonPrint calls buttonPrint_Click_1, and Load
		/// calls frmGoods_Load. The handler combo is a drop-down list, so its Text is empty until
		/// an item is chosen.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGoodsSunYi));
			groupBoxTitle = new GroupBox();
			label22 = new Label();
			label5 = new Label();
			label6 = new Label();
			label24 = new Label();
			groupBoxInfo = new GroupBox();
			flowLayoutPanel1 = new FlowLayoutPanel();
			label2 = new Label();
			label25 = new Label();
			textBoxDanhao = new DLenTextBox();
			label4 = new Label();
			comboBoxCangKu = new ComboBoxEx();
			buttonAddGood = new Button();
			buttonEdit = new Button();
			buttonDel = new Button();
			buttonFullacreen = new Button();
			buttonPrint = new Button();
			groupBoxDGV = new GroupBox();
			panelBeiZhu = new Panel();
			label7 = new Label();
			pictureBoxCloseBeiZhu = new PictureBox();
			textBoxBeiZhu = new DLenTextBox();
			dataGridViewCon = new DataGridView();
			groupBoxBtn = new GroupBox();
			flowLayoutPanelBtn = new FlowLayoutPanel();
			label23 = new Label();
			buttonBeiZhu = new Button();
			label26 = new Label();
			comboBoxJingBanRen = new ComboBoxEx();
			buttonOK = new Button();
			buttonATTACH = new Button();
			dtkdate = new DateTimePickerColor();
			groupBoxTitle.SuspendLayout();
			groupBoxInfo.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			groupBoxDGV.SuspendLayout();
			panelBeiZhu.SuspendLayout();
			((ISupportInitialize)pictureBoxCloseBeiZhu).BeginInit();
			((ISupportInitialize)dataGridViewCon).BeginInit();
			groupBoxBtn.SuspendLayout();
			flowLayoutPanelBtn.SuspendLayout();
			SuspendLayout();
			// groupBoxTitle
			groupBoxTitle.Controls.Add(label22);
			groupBoxTitle.Controls.Add(label5);
			groupBoxTitle.Controls.Add(label6);
			groupBoxTitle.Controls.Add(label24);
			groupBoxTitle.Dock = DockStyle.Top;
			groupBoxTitle.Location = new Point(0, 0);
			groupBoxTitle.Name = "groupBoxTitle";
			groupBoxTitle.Size = new Size(936, 45);
			groupBoxTitle.TabIndex = 0;
			groupBoxTitle.TabStop = false;
			// label22
			label22.AutoSize = true;
			label22.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			label22.ForeColor = Color.Red;
			label22.Location = new Point(50, 20);
			label22.Name = "label22";
			label22.Size = new Size(15, 14);
			label22.TabIndex = 23;
			label22.Text = "0";
			// label5
			label5.Anchor = AnchorStyles.Right;
			label5.AutoSize = true;
			label5.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			label5.ForeColor = Color.Red;
			label5.Location = new Point(672, 25);
			label5.Name = "label5";
			label5.Size = new Size(0, 12);
			label5.TabIndex = 22;
			// label6
			label6.Anchor = AnchorStyles.Left;
			label6.AutoSize = true;
			label6.Location = new Point(5, 21);
			label6.Name = "label6";
			label6.Size = new Size(47, 12);
			label6.TabIndex = 0;
			label6.Text = "编号:";
			// label24
			label24.Anchor = AnchorStyles.None;
			label24.AutoSize = true;
			label24.Font = new Font("宋体", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label24.Location = new Point(372, 11);
			label24.Name = "label24";
			label24.Size = new Size(216, 29);
			label24.TabIndex = 0;
			label24.Text = "商品损益单";
			// groupBoxInfo
			groupBoxInfo.Controls.Add(flowLayoutPanel1);
			groupBoxInfo.Dock = DockStyle.Top;
			groupBoxInfo.Location = new Point(0, 45);
			groupBoxInfo.Name = "groupBoxInfo";
			groupBoxInfo.Padding = new Padding(3, 0, 3, 3);
			groupBoxInfo.Size = new Size(936, 45);
			groupBoxInfo.TabIndex = 1;
			groupBoxInfo.TabStop = false;
			// flowLayoutPanel1
			flowLayoutPanel1.Controls.Add(label2);
			flowLayoutPanel1.Controls.Add(dtkdate);
			flowLayoutPanel1.Controls.Add(label25);
			flowLayoutPanel1.Controls.Add(textBoxDanhao);
			flowLayoutPanel1.Controls.Add(label4);
			flowLayoutPanel1.Controls.Add(comboBoxCangKu);
			flowLayoutPanel1.Controls.Add(buttonAddGood);
			flowLayoutPanel1.Controls.Add(buttonEdit);
			flowLayoutPanel1.Controls.Add(buttonDel);
			flowLayoutPanel1.Controls.Add(buttonFullacreen);
			flowLayoutPanel1.Controls.Add(buttonPrint);
			flowLayoutPanel1.Dock = DockStyle.Fill;
			flowLayoutPanel1.Location = new Point(3, 14);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new Size(930, 28);
			flowLayoutPanel1.TabIndex = 1;
			// label2
			label2.Anchor = AnchorStyles.Left;
			label2.AutoSize = true;
			label2.Location = new Point(3, 6);
			label2.Margin = new Padding(3, 0, 3, 3);
			label2.Name = "label2";
			label2.Size = new Size(47, 12);
			label2.TabIndex = 2;
			label2.Text = "日期:";
			// label25
			label25.Anchor = AnchorStyles.Left;
			label25.AutoSize = true;
			label25.Location = new Point(177, 6);
			label25.Margin = new Padding(3, 0, 3, 3);
			label25.Name = "label25";
			label25.Size = new Size(41, 12);
			label25.TabIndex = 27;
			label25.Text = "单号:";
			// textBoxDanhao
			textBoxDanhao.Location = new Point(224, 0);
			textBoxDanhao.Margin = new Padding(3, 0, 3, 3);
			textBoxDanhao.MaxLength = 32;
			textBoxDanhao.Name = "textBoxDanhao";
			textBoxDanhao.Size = new Size(140, 21);
			textBoxDanhao.TabIndex = 1;
			textBoxDanhao.TextChanged += new EventHandler(textBoxDanhao_TextChanged);
			// label4
			label4.Anchor = AnchorStyles.Left;
			label4.AutoSize = true;
			label4.Location = new Point(370, 6);
			label4.Margin = new Padding(3, 0, 3, 3);
			label4.Name = "label4";
			label4.Size = new Size(41, 12);
			label4.TabIndex = 20;
			label4.Text = "仓库:";
			// comboBoxCangKu
			comboBoxCangKu.BackColor = Color.White;
			comboBoxCangKu.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxCangKu.FormattingEnabled = true;
			comboBoxCangKu.Location = new Point(417, 0);
			comboBoxCangKu.Margin = new Padding(3, 0, 3, 3);
			comboBoxCangKu.Name = "comboBoxCangKu";
			comboBoxCangKu.NavSelectedBackColor = Color.Gray;
			comboBoxCangKu.Size = new Size(161, 20);
			comboBoxCangKu.TabIndex = 2;
			// buttonAddGood
			buttonAddGood.BackColor = SystemColors.Control;
			buttonAddGood.FlatAppearance.BorderSize = 0;
			buttonAddGood.FlatStyle = FlatStyle.Flat;
			buttonAddGood.Image = JXC.Properties.Resources.AddGood;
			buttonAddGood.ImageAlign = ContentAlignment.MiddleLeft;
			buttonAddGood.Location = new Point(584, 0);
			buttonAddGood.Margin = new Padding(3, 0, 3, 3);
			buttonAddGood.Name = "buttonAddGood";
			buttonAddGood.Size = new Size(85, 23);
			buttonAddGood.TabIndex = 3;
			buttonAddGood.Text = "添加商品";
			buttonAddGood.TextAlign = ContentAlignment.MiddleRight;
			buttonAddGood.UseVisualStyleBackColor = false;
			buttonAddGood.Click += new EventHandler(buttonNew_Click);
			// buttonEdit
			buttonEdit.BackColor = SystemColors.Control;
			buttonEdit.FlatAppearance.BorderSize = 0;
			buttonEdit.FlatStyle = FlatStyle.Flat;
			buttonEdit.Image = JXC.Properties.Resources.Edit;
			buttonEdit.ImageAlign = ContentAlignment.MiddleLeft;
			buttonEdit.Location = new Point(675, 0);
			buttonEdit.Margin = new Padding(3, 0, 3, 3);
			buttonEdit.Name = "buttonEdit";
			buttonEdit.Size = new Size(70, 23);
			buttonEdit.TabIndex = 4;
			buttonEdit.Text = "修改";
			buttonEdit.TextAlign = ContentAlignment.MiddleRight;
			buttonEdit.UseVisualStyleBackColor = false;
			buttonEdit.Click += new EventHandler(buttonEdit_Click);
			// buttonDel
			buttonDel.BackColor = SystemColors.Control;
			buttonDel.FlatAppearance.BorderSize = 0;
			buttonDel.FlatStyle = FlatStyle.Flat;
			buttonDel.Image = JXC.Properties.Resources.Delete;
			buttonDel.ImageAlign = ContentAlignment.MiddleLeft;
			buttonDel.Location = new Point(751, 0);
			buttonDel.Margin = new Padding(3, 0, 3, 3);
			buttonDel.Name = "buttonDel";
			buttonDel.Size = new Size(70, 23);
			buttonDel.TabIndex = 5;
			buttonDel.Text = "删除";
			buttonDel.TextAlign = ContentAlignment.MiddleRight;
			buttonDel.UseVisualStyleBackColor = false;
			buttonDel.Click += new EventHandler(buttonDel_Click);
			// buttonFullacreen
			buttonFullacreen.BackColor = SystemColors.Control;
			buttonFullacreen.FlatAppearance.BorderSize = 0;
			buttonFullacreen.FlatStyle = FlatStyle.Flat;
			buttonFullacreen.Image = JXC.Properties.Resources.FullScreen;
			buttonFullacreen.Location = new Point(827, 0);
			buttonFullacreen.Margin = new Padding(3, 0, 3, 3);
			buttonFullacreen.Name = "buttonFullacreen";
			buttonFullacreen.Size = new Size(28, 23);
			buttonFullacreen.TabIndex = 6;
			buttonFullacreen.Tag = "Normal";
			buttonFullacreen.UseVisualStyleBackColor = false;
			buttonFullacreen.Click += new EventHandler(buttonFullacreen_Click);
			// buttonPrint
			buttonPrint.BackColor = SystemColors.Control;
			buttonPrint.FlatAppearance.BorderSize = 0;
			buttonPrint.FlatStyle = FlatStyle.Flat;
			buttonPrint.Image = JXC.Properties.Resources.View;
			buttonPrint.Location = new Point(861, 0);
			buttonPrint.Margin = new Padding(3, 0, 3, 3);
			buttonPrint.Name = "buttonPrint";
			buttonPrint.Size = new Size(28, 23);
			buttonPrint.TabIndex = 7;
			buttonPrint.Tag = "Normal";
			buttonPrint.UseVisualStyleBackColor = false;
			buttonPrint.Click += new EventHandler(buttonPrint_Click_1);
			// groupBoxDGV
			groupBoxDGV.Controls.Add(panelBeiZhu);
			groupBoxDGV.Controls.Add(dataGridViewCon);
			groupBoxDGV.Dock = DockStyle.Fill;
			groupBoxDGV.Location = new Point(0, 90);
			groupBoxDGV.Name = "groupBoxDGV";
			groupBoxDGV.Size = new Size(936, 340);
			groupBoxDGV.TabIndex = 0;
			groupBoxDGV.TabStop = false;
			groupBoxDGV.Text = "商品明细";
			// panelBeiZhu
			panelBeiZhu.BorderStyle = BorderStyle.FixedSingle;
			panelBeiZhu.Controls.Add(label7);
			panelBeiZhu.Controls.Add(pictureBoxCloseBeiZhu);
			panelBeiZhu.Controls.Add(textBoxBeiZhu);
			panelBeiZhu.Cursor = Cursors.SizeAll;
			panelBeiZhu.Location = new Point(53, 69);
			panelBeiZhu.Name = "panelBeiZhu";
			panelBeiZhu.Size = new Size(373, 175);
			panelBeiZhu.TabIndex = 20;
			panelBeiZhu.Visible = false;
			panelBeiZhu.MouseDown += new MouseEventHandler(panelBeiZhuMove_MouseDown);
			panelBeiZhu.MouseMove += new MouseEventHandler(panelBeiZhuMove_MouseMove);
			panelBeiZhu.MouseUp += new MouseEventHandler(panelBeiZhuMove_MouseUp);
			// label7
			label7.Anchor = AnchorStyles.Left;
			label7.AutoSize = true;
			label7.Location = new Point(4, 3);
			label7.Name = "label7";
			label7.Size = new Size(77, 12);
			label7.TabIndex = 21;
			label7.Text = "备注信息";
			label7.TextAlign = ContentAlignment.MiddleLeft;
			// pictureBoxCloseBeiZhu
			pictureBoxCloseBeiZhu.BackColor = Color.Transparent;
			pictureBoxCloseBeiZhu.Cursor = Cursors.Arrow;
			pictureBoxCloseBeiZhu.Image = JXC.Properties.Resources.CloseSmall;
			pictureBoxCloseBeiZhu.Location = new Point(362, 0);
			pictureBoxCloseBeiZhu.Name = "pictureBoxCloseBeiZhu";
			pictureBoxCloseBeiZhu.Size = new Size(10, 10);
			pictureBoxCloseBeiZhu.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBoxCloseBeiZhu.TabIndex = 20;
			pictureBoxCloseBeiZhu.TabStop = false;
			pictureBoxCloseBeiZhu.Click += new EventHandler(pictureBoxCloseBeiZhu_Click);
			// textBoxBeiZhu
			textBoxBeiZhu.AcceptsReturn = true;
			textBoxBeiZhu.AcceptsTab = true;
			textBoxBeiZhu.Location = new Point(3, 18);
			textBoxBeiZhu.MaxLength = 220;
			textBoxBeiZhu.Multiline = true;
			textBoxBeiZhu.Name = "textBoxBeiZhu";
			textBoxBeiZhu.Size = new Size(365, 152);
			textBoxBeiZhu.TabIndex = 9;
			// dataGridViewCon
			dataGridViewCon.BackgroundColor = SystemColors.Control;
			dataGridViewCon.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCon.Dock = DockStyle.Fill;
			dataGridViewCon.Location = new Point(3, 17);
			dataGridViewCon.Name = "dataGridViewCon";
			dataGridViewCon.RowTemplate.Height = 23;
			dataGridViewCon.Size = new Size(930, 320);
			dataGridViewCon.TabIndex = 9;
			dataGridViewCon.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dataGridViewCon_BindingComplete);
			dataGridViewCon.RowStateChanged += new DataGridViewRowStateChangedEventHandler(dataGridViewCon_RowStateChanged);
			dataGridViewCon.MouseDoubleClick += new MouseEventHandler(dataGridViewCon_MouseDoubleClick);
			// groupBoxBtn
			groupBoxBtn.Controls.Add(flowLayoutPanelBtn);
			groupBoxBtn.Dock = DockStyle.Bottom;
			groupBoxBtn.Location = new Point(0, 430);
			groupBoxBtn.Name = "groupBoxBtn";
			groupBoxBtn.Padding = new Padding(3, 0, 3, 3);
			groupBoxBtn.Size = new Size(936, 45);
			groupBoxBtn.TabIndex = 0;
			groupBoxBtn.TabStop = false;
			// flowLayoutPanelBtn
			flowLayoutPanelBtn.Controls.Add(label23);
			flowLayoutPanelBtn.Controls.Add(buttonBeiZhu);
			flowLayoutPanelBtn.Controls.Add(label26);
			flowLayoutPanelBtn.Controls.Add(comboBoxJingBanRen);
			flowLayoutPanelBtn.Controls.Add(buttonOK);
			flowLayoutPanelBtn.Controls.Add(buttonATTACH);
			flowLayoutPanelBtn.Dock = DockStyle.Fill;
			flowLayoutPanelBtn.Location = new Point(3, 14);
			flowLayoutPanelBtn.Name = "flowLayoutPanelBtn";
			flowLayoutPanelBtn.Size = new Size(930, 28);
			flowLayoutPanelBtn.TabIndex = 0;
			// label23
			label23.Anchor = AnchorStyles.Left;
			label23.AutoSize = true;
			label23.Location = new Point(3, 5);
			label23.Margin = new Padding(3, 0, 3, 3);
			label23.Name = "label23";
			label23.Size = new Size(41, 12);
			label23.TabIndex = 0;
			label23.Text = "备注:";
			label23.TextAlign = ContentAlignment.MiddleLeft;
			// buttonBeiZhu
			buttonBeiZhu.BackColor = SystemColors.Control;
			buttonBeiZhu.FlatAppearance.BorderSize = 0;
			buttonBeiZhu.FlatStyle = FlatStyle.Flat;
			buttonBeiZhu.Location = new Point(50, 0);
			buttonBeiZhu.Margin = new Padding(3, 0, 3, 3);
			buttonBeiZhu.Name = "buttonBeiZhu";
			buttonBeiZhu.Size = new Size(88, 23);
			buttonBeiZhu.TabIndex = 7;
			buttonBeiZhu.Text = "填写备注";
			buttonBeiZhu.UseVisualStyleBackColor = false;
			buttonBeiZhu.Click += new EventHandler(buttonBeiZhu_Click);
			// label26
			label26.Anchor = AnchorStyles.Left;
			label26.AutoSize = true;
			label26.Location = new Point(144, 5);
			label26.Margin = new Padding(3, 0, 3, 3);
			label26.Name = "label26";
			label26.Size = new Size(53, 12);
			label26.TabIndex = 16;
			label26.Text = "经办人:";
			// comboBoxJingBanRen
			comboBoxJingBanRen.BackColor = Color.White;
			comboBoxJingBanRen.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxJingBanRen.FormattingEnabled = true;
			comboBoxJingBanRen.Location = new Point(203, 0);
			comboBoxJingBanRen.Margin = new Padding(3, 0, 3, 3);
			comboBoxJingBanRen.Name = "comboBoxJingBanRen";
			comboBoxJingBanRen.NavSelectedBackColor = Color.Gray;
			comboBoxJingBanRen.Size = new Size(98, 20);
			comboBoxJingBanRen.TabIndex = 8;
			comboBoxJingBanRen.SelectedIndexChanged += new EventHandler(comboBoxJingBanRen_SelectedIndexChanged);
			// buttonOK
			buttonOK.BackColor = SystemColors.Control;
			buttonOK.FlatAppearance.BorderSize = 0;
			buttonOK.FlatStyle = FlatStyle.Flat;
			buttonOK.Image = JXC.Properties.Resources.Save;
			buttonOK.ImageAlign = ContentAlignment.MiddleLeft;
			buttonOK.Location = new Point(307, 0);
			buttonOK.Margin = new Padding(3, 0, 3, 3);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new Size(85, 23);
			buttonOK.TabIndex = 9;
			buttonOK.Text = "保存";
			buttonOK.TextAlign = ContentAlignment.MiddleRight;
			buttonOK.UseVisualStyleBackColor = false;
			buttonOK.Click += new EventHandler(buttonOK_Click);
			// buttonATTACH
			buttonATTACH.BackColor = SystemColors.Control;
			buttonATTACH.FlatAppearance.BorderSize = 0;
			buttonATTACH.FlatStyle = FlatStyle.Flat;
			buttonATTACH.Image = JXC.Properties.Resources.Attach;
			buttonATTACH.ImageAlign = ContentAlignment.MiddleLeft;
			buttonATTACH.Location = new Point(398, 0);
			buttonATTACH.Margin = new Padding(3, 0, 3, 3);
			buttonATTACH.Name = "buttonATTACH";
			buttonATTACH.Size = new Size(63, 23);
			buttonATTACH.TabIndex = 33;
			buttonATTACH.Text = "附件";
			buttonATTACH.UseVisualStyleBackColor = false;
			buttonATTACH.Click += new EventHandler(buttonATTACH_Click);
			// dtkdate
			dtkdate.BackColor = Color.MediumSlateBlue;
			dtkdate.BgColor = Color.MediumSlateBlue;
			dtkdate.BorderColor = Color.Gray;
			dtkdate.FColor = Color.White;
			dtkdate.Location = new Point(56, 0);
			dtkdate.Margin = new Padding(3, 0, 3, 3);
			dtkdate.Name = "dtkdate";
			dtkdate.Padding = new Padding(1);
			dtkdate.Size = new Size(115, 24);
			dtkdate.TabIndex = 40;
			dtkdate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
			// frmGoodsSunYi
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(936, 475);
			Controls.Add(groupBoxDGV);
			Controls.Add(groupBoxBtn);
			Controls.Add(groupBoxInfo);
			Controls.Add(groupBoxTitle);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MinimizeBox = false;
			Name = "frmGoodsSunYi";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "商品损益";
			FormClosing += new FormClosingEventHandler(frmGoodsSunYi_FormClosing);
			Load += new EventHandler(frmGoods_Load);
			groupBoxTitle.ResumeLayout(false);
			groupBoxTitle.PerformLayout();
			groupBoxInfo.ResumeLayout(false);
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			groupBoxDGV.ResumeLayout(false);
			panelBeiZhu.ResumeLayout(false);
			panelBeiZhu.PerformLayout();
			((ISupportInitialize)pictureBoxCloseBeiZhu).EndInit();
			((ISupportInitialize)dataGridViewCon).EndInit();
			groupBoxBtn.ResumeLayout(false);
			flowLayoutPanelBtn.ResumeLayout(false);
			flowLayoutPanelBtn.PerformLayout();
			ResumeLayout(false);
		}
	}
}
