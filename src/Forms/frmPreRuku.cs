/*
 * Lets the user enter or edit a pre-receipt record: a header with a code, date, number, supplier,
 * handler and memo, plus goods rows listed in a grid. Child dialogs add and edit the goods rows.
 * After each dialog closes with OK, the grid is reloaded by the record code through fill. Saving
 * writes the header in a database transaction and then stamps the header date onto the goods rows.
 * The isFirst flag tracks whether there are edits to ask about, and FormClosing uses it to offer
 * save, discard or cancel when the window is closed. Selecting a supplier and opening the memo
 * panel work through callbacks and a draggable panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC;
using JXC.Controls;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
	/// <summary>
	/// Data-entry form. SetUserInfo, SetProjectInfo and SetInfo must be called before it is shown,
	/// because Load reads the project, the user and, for an existing record, tRuku.rCode.
	/// </summary>
	public class frmPreRuku : Form
	{
		private TConfigFile tConfigFile;

		private ArrayList alTableWidth;

		/// <summary>
		/// Header passed in by SetInfo. For an existing record, Load takes the code from it, and an
		/// update copies its rTuihuoMark forward.
		/// </summary>
		private TPreRuku tRuku;

		private TUser tingJian;

		private TProject tProject;

		/// <summary>
		/// True when there is nothing the close prompt should offer to save. Text and selection
		/// handlers, adding rows and editing rows set it false. Loading, saving and emptying the
		/// grid set it true again.
		/// </summary>
		private bool isFirst;

		/// <summary>
		/// True while creating a new record. It decides Add or Update on save, and what closing
		/// does to rows that were not saved.
		/// </summary>
		private bool isNew;

		/// <summary>
		/// Set once the whole record has been deleted from the save button, so FormClosing does not
		/// ask a second time to delete the empty record.
		/// </summary>
		private bool hasDel;

		/// <summary>
		/// Press point in panel1's own coordinates, used by the drag handlers.
		/// </summary>
		private Point mPoint;

		private bool mLocationFlag;

		public frmPreRuku()
		{
			aPepp840MTcj10T8LZ.WVVpLLnMM1wX3WM8qx.QLfs046zx7WKa();
			tConfigFile = TConfigFile.Instance;
			alTableWidth = new ArrayList();
			tingJian = new TUser();
			tProject = new TProject();
			isFirst = true;
			isNew = true;
			InitializeComponent();
		}

		public void SetUserInfo(TUser user)
		{
			tingJian = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			tProject = _tp;
		}

		public void SetInfo(TPreRuku _tr, bool _isNew)
		{
			tRuku = _tr;
			isNew = _isNew;
		}

		/// <summary>
		/// Binds the goods rows stored under rcode to the grid. Any failure goes back to the
		/// calling handler, which shows and logs it.
		/// </summary>
		private void fill(string rcode)
		{
			try
			{
				DataTable dataTable = TPreRukuGoodsManage.GetPreRukuGoodsDataByCodeForDGV(rcode);
				dgvPriceSetItemsList.DataSource = dataTable;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Adds a bit to the extended window style that is used when the form's window
				// handle is created.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		private void frmPriceSet_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, tConfigFile);
				dpRuqiDate.BgColor = Color.FromArgb(int.Parse(tConfigFile.InputBgColor));
				dpRuqiDate.FColor = Color.FromArgb(int.Parse(tConfigFile.HomeForeColor));
				// New records default to the database server's date, not the local clock.
				dpRuqiDate.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
				Text = TConst.ProgramName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(126476);
				base.AcceptButton = btnSave;
				// In tab style the cancel button is hidden. Otherwise it also becomes the Esc
				// button.
				if (TConst.isTabStyle)
				{
					btnCancel.Visible = false;
				}
				else
				{
					btnCancel.Visible = true;
					base.CancelButton = btnCancel;
				}
				lblFormTitle.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(728);
				TFormUtil.FormatDataGridView(dgvPriceSetItemsList, tConfigFile, true);
				TFormUtil.FillJingBanRenComboBox(cbSetPerson, tProject.ProjectCode);
				if (isNew)
				{
					// A new record gets a freshly generated code. The user's real name is filled
					// in as handler only when one is known.
					lblCode.Text = TPreRukuManage.CreateCode();
					if (tingJian.userRealName != "")
					{
						cbSetPerson.Text = tingJian.userRealName;
					}
				}
				else
				{
					lblCode.Text = tRuku.rCode;
					TPreRuku tPreRuku = TPreRukuManage.GetPreRukuDataByCode(tRuku.rCode, true);
					// The record may no longer exist in the database. The user is told, and the
					// form closes before it touches any fields.
					if (tPreRuku == null)
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71628));
						Close();
						return;
					}
					txtNo.Text = tPreRuku.rDanhao;
					dpRuqiDate.Value = DateTime.Parse(tPreRuku.rDate);
					txtSupplyName.Text = tPreRuku.SupplyName;
					txtSupplyNo.Text = tPreRuku.rSupplyNo;
					// The supplier of an existing record cannot be changed here.
					btnSelSupply.Enabled = false;
					cbSetPerson.Text = tPreRuku.jingbanren;
					txtTag.Text = tPreRuku.rMemo;
					btnCancel.Visible = true;
					// Filling the text boxes above fires TextChanged handlers that clear isFirst.
					// Resetting it here means that merely opening a record does not trigger the
					// unsaved-changes prompt.
					isFirst = true;
				}
				lblCode.ForeColor = Color.Red;
				fill(lblCode.Text);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = lblCode.Text + ex.Message
				}.ErrorLog();
				// A failed load of an existing record leaves nothing usable, so the form closes. A
				// new record stays open.
				if (!isNew)
				{
					Close();
				}
			}
		}

		/// <summary>
		/// Callback from the supplier picker. It splits the value on TConst.splitMark and expects
		/// at least two parts: part 0 is the supplier number and part 1 is the name.
		/// </summary>
		private void setsupply(string obj)
		{
			List<string> list = TString.Split(obj, TConst.splitMark);
			txtSupplyName.Text = list[1].ToString();
			txtSupplyNo.Text = list[0].ToString();
		}

		private void btnSelSupply_Click(object sender, EventArgs e)
		{
			try
			{
				frmSupplySelect frmSupplySelect2 = new frmSupplySelect();
				frmSupplySelect2.ShowInTaskbar = false;
				frmSupplySelect2.SetUserInfo(tingJian);
				frmSupplySelect2.SetProjectInfo(tProject);
				frmSupplySelect2.SetUserInfo(tingJian);
				frmSupplySelect2.SetGetStatus(true);
				// The picker returns its choice through TransfEvent, which calls setsupply, rather
				// than through a return value.
				frmSupplySelect2.TransfEvent += setsupply;
				frmSupplySelect2.ShowDialog();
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

		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// Goods can only be added after a supplier is chosen.
				if (txtSupplyName.Text.Trim() == "")
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(126496));
					return;
				}
				frmPreRukuAdd frmPreRukuAdd2 = new frmPreRukuAdd();
				frmPreRukuAdd2.ShowInTaskbar = false;
				// Temporary header passed to the add dialog with the code, supplier and date. It
				// is not saved from here.
				TPreRuku tPreRuku = new TPreRuku();
				tPreRuku.rCode = lblCode.Text;
				tPreRuku.SupplyName = txtSupplyName.Text.Trim();
				tPreRuku.rSupplyNo = txtSupplyNo.Text.Trim();
				// Same date format string as every other place here that turns the date into text.
				tPreRuku.rDate = dpRuqiDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
				frmPreRukuAdd2.SetProjectInfo(tProject);
				frmPreRukuAdd2.SetUserInfo(tingJian);
				frmPreRukuAdd2.setInfo(tPreRuku, isNew);
				if (frmPreRukuAdd2.ShowDialog() == DialogResult.OK)
				{
					fill(tPreRuku.rCode);
					// Once rows exist, the supplier is locked and the form counts as changed. If
					// the grid is empty, the date and supplier are unlocked again.
					if (dgvPriceSetItemsList.Rows.Count > 0)
					{
						btnSelSupply.Enabled = false;
						isFirst = false;
					}
					else
					{
						dpRuqiDate.Enabled = true;
						btnSelSupply.Enabled = true;
						isFirst = true;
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
		/// With rows, validates and then inserts or updates the header. With no rows, a new record
		/// only shows a message, while an existing record offers to delete the whole record.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvPriceSetItemsList.Rows.Count > 0)
				{
					if (!TFormUtil.InputDateIsOk(dpRuqiDate.Value))
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71732));
						return;
					}
					// A handler is required. The combo box is a drop-down list, so empty means
					// nothing is selected.
					if (cbSetPerson.Text == "")
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71812));
						return;
					}
					TPreRuku tPreRuku = new TPreRuku();
					tPreRuku.rCode = lblCode.Text;
					tPreRuku.rDanhao = TUtil.ReplaceSQLSpecialChar(txtNo.Text.Trim());
					tPreRuku.rDate = dpRuqiDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
					tPreRuku.rMemo = TUtil.ReplaceSQLSpecialChar(txtTag.Text.Trim());
					tPreRuku.rShenHeDate = "";
					tPreRuku.rShenHeMark = TConst.UnShenHeMark;
					// SupplyName is saved empty. Only the supplier number is written with the
					// header.
					tPreRuku.SupplyName = "";
					tPreRuku.jingbanren = cbSetPerson.Text;
					tPreRuku.rSupplyNo = txtSupplyNo.Text;
					tPreRuku.rIsCaigou = TConst.BoolIsYes;
					tPreRuku.rUpdateDate = TDate.getNowDateTime();
					tPreRuku.rUpdateUser = tingJian.username;
					tPreRuku.ProjectCode = tProject.ProjectCode;
					// The header total is written as zero.
					tPreRuku.rZongJia = Convert.ToDecimal(0);
					try
					{
						TLoadingHelper.ShowLoadingScreen();
						if (isNew)
						{
							// Add, the log entry and the goods-date update run in one transaction,
							// so a failure in any of them rolls back all three.
							TDBTransation.BeginTransation();
							tPreRuku.rTuihuoMark = TConst.HasReg;
							tPreRuku.Add();
							TLogHelper.LogDanJu(tingJian.username, Name, tProject.ProjectCode, "", lblCode.Text, TConst.LogActionNameInsert, tProject.isStartLog);
							// Copies the header date onto every goods row with this code, so the
							// rows follow a date changed on the header.
							new TPreRukuGood
							{
								rgCode = lblCode.Text,
								rgGoodDate = tPreRuku.rDate
							}.UpdatePreRukuGoodDate();
							TDBTransation.CommitTransation();
							// After a new record is saved, the form resets to a fresh code for the
							// next entry instead of closing.
							clearUI();
						}
						else
						{
							TDBTransation.BeginTransation();
							// An update keeps the stored rTuihuoMark. A new record gets
							// TConst.HasReg instead.
							tPreRuku.rTuihuoMark = tRuku.rTuihuoMark;
							tPreRuku.Update();
							TLogHelper.LogDanJu(tingJian.username, Name, tProject.ProjectCode, "", lblCode.Text, TConst.LogActionNameUpdate, tProject.isStartLog);
							new TPreRukuGood
							{
								rgCode = lblCode.Text,
								rgGoodDate = tPreRuku.rDate
							}.UpdatePreRukuGoodDate();
							TDBTransation.CommitTransation();
							isFirst = true;
							DialogResult = DialogResult.OK;
							Close();
						}
					}
					catch (Exception ex)
					{
						// The inner catch reports the save failure itself. The finally block
						// closes the loading screen on every path.
						TDBTransation.RollBackTransation();
						TLoadingHelper.CloseForm();
						TMsgBox.showError(ex.Message);
						new TLog(TConst.LogFileName)
						{
							PageName = Text,
							Message = lblCode.Text + ex.Message
						}.ErrorLog();
					}
					finally
					{
						TLoadingHelper.CloseForm();
					}
				}
				else if (isNew)
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(125426));
				}
				else if (TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(125480)) == DialogResult.Yes)
				{
					// An existing record with no goods rows left can be deleted. The inspection
					// reports under the same code are removed after the commit.
					TDBTransation.BeginTransation();
					new TPreRuku
					{
						rCode = lblCode.Text
					}.Delete();
					TLogHelper.LogDanJu(tingJian.username, Name, tProject.ProjectCode, "", lblCode.Text, TConst.LogActionNameDelete, tProject.isStartLog);
					TDBTransation.CommitTransation();
					TJianYanReport.DeleteByCode(lblCode.Text);
					// Tells FormClosing that the record is already gone.
					hasDel = true;
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception ex2)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ex2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex2.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Empties the bound table in place instead of rebinding, then starts a new code and
		/// unlocks the date and supplier.
		/// </summary>
		private void clearUI()
		{
			DataTable dataTable = (DataTable)dgvPriceSetItemsList.DataSource;
			dataTable.Rows.Clear();
			dgvPriceSetItemsList.DataSource = dataTable;
			isFirst = true;
			lblCode.Text = TPreRukuManage.CreateCode();
			txtSupplyName.Text = "";
			txtSupplyNo.Text = "";
			txtTag.Text = "";
			dpRuqiDate.Enabled = true;
			btnSelSupply.Enabled = true;
			txtNo.Text = "";
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs three checks in order: an existing record left with no rows, unsaved rows, and
		/// reports left without rows. Any branch that cancels the close returns early.
		/// </summary>
		private void frmPriceSet_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// For an existing record that has lost all its rows, the user either deletes it or
				// stays on the form. Answering no cancels the close.
				if (dgvPriceSetItemsList.Rows.Count <= 0 && !hasDel && !isNew)
				{
					if (TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(125480)) == DialogResult.Yes)
					{
						TDBTransation.BeginTransation();
						new TPreRuku
						{
							rCode = lblCode.Text
						}.Delete();
						TLogHelper.LogDanJu(tingJian.username, Name, tProject.ProjectCode, "", lblCode.Text, TConst.LogActionNameDelete, tProject.isStartLog);
						TDBTransation.CommitTransation();
						TJianYanReport.DeleteByCode(lblCode.Text);
						e.Cancel = false;
						isFirst = true;
						DialogResult = DialogResult.OK;
					}
					else
					{
						e.Cancel = true;
						return;
					}
				}
				if (dgvPriceSetItemsList.Rows.Count > 0 && !isFirst)
				{
					// The close is cancelled first. Only the paths that finish a save or a discard
					// set e.Cancel back to false, so any failed validation or exception keeps the
					// form open.
					e.Cancel = true;
					DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80426));
					// Yes repeats the save steps of btnSave_Click and then lets the form close,
					// without clearUI.
					if (dialogResult == DialogResult.Yes)
					{
						if (dgvPriceSetItemsList.Rows.Count > 0)
						{
							if (!TFormUtil.InputDateIsOk(dpRuqiDate.Value))
							{
								TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71732));
								e.Cancel = true;
								return;
							}
							if (cbSetPerson.Text == "")
							{
								TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71812));
								e.Cancel = true;
								return;
							}
							TPreRuku tPreRuku = new TPreRuku();
							tPreRuku.rCode = lblCode.Text;
							tPreRuku.rDanhao = TUtil.ReplaceSQLSpecialChar(txtNo.Text.Trim());
							tPreRuku.rDate = dpRuqiDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
							tPreRuku.rMemo = TUtil.ReplaceSQLSpecialChar(txtTag.Text.Trim());
							tPreRuku.rShenHeDate = "";
							tPreRuku.rShenHeMark = TConst.UnShenHeMark;
							tPreRuku.SupplyName = "";
							tPreRuku.jingbanren = cbSetPerson.Text;
							tPreRuku.rSupplyNo = txtSupplyNo.Text;
							tPreRuku.rIsCaigou = TConst.BoolIsYes;
							tPreRuku.rUpdateDate = TDate.getNowDateTime();
							tPreRuku.rUpdateUser = tingJian.username;
							tPreRuku.ProjectCode = tProject.ProjectCode;
							tPreRuku.rZongJia = Convert.ToDecimal(0);
							try
							{
								TLoadingHelper.ShowLoadingScreen();
								if (isNew)
								{
									TDBTransation.BeginTransation();
									tPreRuku.rTuihuoMark = TConst.HasReg;
									tPreRuku.Add();
									TLogHelper.LogDanJu(tingJian.username, Name, tProject.ProjectCode, "", lblCode.Text, TConst.LogActionNameInsert, tProject.isStartLog);
									new TPreRukuGood
									{
										rgCode = lblCode.Text,
										rgGoodDate = tPreRuku.rDate
									}.UpdatePreRukuGoodDate();
									TDBTransation.CommitTransation();
									e.Cancel = false;
									DialogResult = DialogResult.OK;
								}
								else
								{
									TDBTransation.BeginTransation();
									tPreRuku.rTuihuoMark = tRuku.rTuihuoMark;
									tPreRuku.Update();
									TLogHelper.LogDanJu(tingJian.username, Name, tProject.ProjectCode, "", lblCode.Text, TConst.LogActionNameUpdate, tProject.isStartLog);
									new TPreRukuGood
									{
										rgCode = lblCode.Text,
										rgGoodDate = tPreRuku.rDate
									}.UpdatePreRukuGoodDate();
									TDBTransation.CommitTransation();
									isFirst = true;
									e.Cancel = false;
									DialogResult = DialogResult.OK;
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
									Message = lblCode.Text + ex.Message
								}.ErrorLog();
								e.Cancel = true;
							}
							finally
							{
								TLoadingHelper.CloseForm();
							}
						}
					}
					else if (dialogResult == DialogResult.No)
					{
						if (isNew)
						{
							try
							{
								if (dgvPriceSetItemsList.Rows.Count > 0)
								{
									new TPreRukuGood
									{
										rgCode = lblCode.Text
									}.DeleteOnlyPreRukuCode();
								}
								TJianYanReport.DeleteByCode(lblCode.Text);
								DialogResult = DialogResult.OK;
								e.Cancel = false;
							}
							catch (Exception ex2)
							{
								TMsgBox.showError(ex2.Message);
								new TLog(TConst.LogFileName)
								{
									PageName = Text,
									Message = lblCode.Text + ex2.Message
								}.ErrorLog();
								e.Cancel = true;
							}
						}
						else
						{
							// No on an existing record just closes and leaves the stored rows as
							// they are.
							e.Cancel = false;
						}
					}
					else
					{
						e.Cancel = true;
						return;
					}
				}
				// With no rows left, any inspection reports under this code are removed on close.
				if (dgvPriceSetItemsList.Rows.Count <= 0)
				{
					TJianYanReport.DeleteByCode(lblCode.Text);
				}
			}
			catch (Exception ex3)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ex3.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = Text,
					Message = ex3.Message
				}.ErrorLog();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Sizes each column to its content and adds up the widths. If the total fits, Fill
		/// stretches the columns across the grid. For example, widths of 200, 300 and 400 give 900,
		/// which is less than 1011, so Fill is used. If the total is wider, DisplayedCells keeps
		/// the natural widths and the grid scrolls.
		/// </summary>
		private void dgvPriceSetItemsList_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < dgvPriceSetItemsList.Columns.Count; i++)
			{
				dgvPriceSetItemsList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += dgvPriceSetItemsList.Columns[i].Width;
			}
			if (num > dgvPriceSetItemsList.Size.Width)
			{
				dgvPriceSetItemsList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvPriceSetItemsList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dgvPriceSetItemsList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvPriceSetItemsList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		private void btnDel_Click(object sender, EventArgs e)
		{
			if (dgvPriceSetItemsList.Rows.Count > 0 && TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72130)) == DialogResult.Yes)
			{
				try
				{
					// The current row index is read before deleting, so selection can be put back
					// near the same place afterwards.
					int index = dgvPriceSetItemsList.CurrentRow.Index;
					TDBTransation.BeginTransation();
					for (int i = 0; i < dgvPriceSetItemsList.SelectedRows.Count; i++)
					{
						TPreRukuGood tPreRukuGood = new TPreRukuGood();
						// Each selected row is identified by the value in its last column, which
						// is deleted as rgGuid. All deletes commit together.
						string dGVRowLastColumnValue = TFormUtil.GetDGVRowLastColumnValue(i, dgvPriceSetItemsList, dgvPriceSetItemsList.SelectedRows);
						tPreRukuGood.rgGuid = dGVRowLastColumnValue;
						tPreRukuGood.Delete();
					}
					TDBTransation.CommitTransation();
					fill(lblCode.Text);
					if (dgvPriceSetItemsList.Rows.Count > 0)
					{
						if (index >= 0 && index < dgvPriceSetItemsList.Rows.Count)
						{
							dgvPriceSetItemsList.Rows[index].Selected = true;
							dgvPriceSetItemsList.CurrentCell = dgvPriceSetItemsList.Rows[index].Cells[0];
						}
						else
						{
							// If the old index is past the end, selection moves up one row and is
							// clamped. Example: with 5 rows, the current row at index 4 is
							// deleted, leaving 4 rows; index 4 is out of range, so row 3 is
							// selected.
							index--;
							if (index < 0)
							{
								index = 0;
							}
							if (index >= dgvPriceSetItemsList.Rows.Count)
							{
								index = dgvPriceSetItemsList.Rows.Count - 1;
							}
							dgvPriceSetItemsList.Rows[index].Selected = true;
							dgvPriceSetItemsList.CurrentCell = dgvPriceSetItemsList.Rows[index].Cells[0];
						}
						isFirst = false;
					}
					else
					{
						dpRuqiDate.Enabled = true;
						btnSelSupply.Enabled = true;
						isFirst = true;
					}
				}
				catch (Exception ex)
				{
					TDBTransation.RollBackTransation();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName)
					{
						PageName = Text,
						Message = lblCode.Text + ex.Message
					}.ErrorLog();
				}
			}
		}

		private void btnEdt_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvPriceSetItemsList.Rows.Count > 0)
				{
					TPreRuku tPreRuku = new TPreRuku();
					tPreRuku.rCode = lblCode.Text;
					tPreRuku.rDate = dpRuqiDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
					// The item to edit is looked up by the current row's last-column value. A null
					// result means it no longer exists.
					TPreRukuGood rk = TPreRukuGoodsManage.GetPreRukuGoodsDataByID(TFormUtil.GetDGVRowLastColumnValue(dgvPriceSetItemsList.CurrentRow.Index, dgvPriceSetItemsList));
					if (rk == null)
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81200));
						return;
					}
					rk.ProjectCode = tProject.ProjectCode;
					frmPreRukuAddNum frmPreRukuAddNum2 = new frmPreRukuAddNum();
					frmPreRukuAddNum2.SetProjectInfo(tProject);
					frmPreRukuAddNum2.ShowInTaskbar = false;
					frmPreRukuAddNum2.SetInfo(tPreRuku, rk, false, isNew);
					frmPreRukuAddNum2.SetUserInfo(tingJian);
					DialogResult dialogResult = frmPreRukuAddNum2.ShowDialog();
					// Read after the dialog so the same row can be reselected once the grid
					// reloads.
					int index = dgvPriceSetItemsList.CurrentRow.Index;
					if (dialogResult == DialogResult.OK)
					{
						isFirst = false;
						fill(lblCode.Text);
						if (index >= 0 && index < dgvPriceSetItemsList.Rows.Count)
						{
							dgvPriceSetItemsList.Rows[index].Selected = true;
							dgvPriceSetItemsList.CurrentCell = dgvPriceSetItemsList.Rows[index].Cells[0];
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
		/// Callback from the attachment dialog. It appends any non-empty text to the memo and never
		/// replaces it.
		/// </summary>
		private void setTag(string obj)
		{
			if (obj != "")
			{
				txtTag.Text += obj;
			}
		}

		private void btnMore_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtSupplyName.Text.Trim() == "")
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(126496));
					return;
				}
				frmGoodsBomAttachAdd frmGoodsBomAttachAdd2 = new frmGoodsBomAttachAdd();
				frmGoodsBomAttachAdd2.SetUserInfo(tingJian);
				frmGoodsBomAttachAdd2.SetProjectInfo(tProject);
				frmGoodsBomAttachAdd2.ShowInTaskbar = false;
				// The dialog sends memo text back through TransfEvent, which calls setTag.
				frmGoodsBomAttachAdd2.TransfEvent += setTag;
				string rcode = dpRuqiDate.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(250));
				// The dialog is opened in DaiJian mode with this record's code and its date as
				// text.
				frmGoodsBomAttachAdd2.setInfo(TDataAddType.DaiJian, lblCode.Text, rcode, "", false);
				if (frmGoodsBomAttachAdd2.ShowDialog() == DialogResult.OK)
				{
					fill(lblCode.Text);
					if (dgvPriceSetItemsList.Rows.Count > 0)
					{
						btnSelSupply.Enabled = false;
						isFirst = false;
					}
					else
					{
						dpRuqiDate.Enabled = true;
						btnSelSupply.Enabled = true;
						isFirst = true;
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
		/// Double-clicking the grid does the same as the edit button.
		/// </summary>
		private void dgvPriceSetItemsList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			btnEdt_Click(sender, e);
		}

		/// <summary>
		/// Wired to txtNo's TextChanged, so editing the number marks the form as changed.
		/// </summary>
		private void txtSupplyName_TextChanged(object sender, EventArgs e)
		{
			isFirst = false;
		}

		/// <summary>
		/// Wired to the memo box's TextChanged.
		/// </summary>
		private void txtSupplyNo_TextChanged(object sender, EventArgs e)
		{
			isFirst = false;
		}

		private void dpRuqiDate_TextChanged(object sender, EventArgs e)
		{
			isFirst = false;
		}

		/// <summary>
		/// Wired to the handler combo's SelectedIndexChanged.
		/// </summary>
		private void btnLine_Click(object sender, EventArgs e)
		{
			isFirst = false;
		}

		private void dgvPriceSetItemsList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// The row header shows a 1-based row number, so index 0 is shown as 1.
				e.Row.HeaderCell.Value = string.Format(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), e.Row.Index + 1);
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
		/// Wired to btnTag. It toggles the memo panel.
		/// </summary>
		private void label7_Click(object sender, EventArgs e)
		{
			if (panel1.Visible)
			{
				panel1.Visible = false;
			}
			else
			{
				panel1.Visible = true;
			}
		}

		/// <summary>
		/// Starts a drag with the left button and records where the button was pressed inside the
		/// panel.
		/// </summary>
		private void panel1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				mLocationFlag = true;
				mPoint = new Point(e.X, e.Y);
			}
		}

		private void panel1_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				mLocationFlag = false;
			}
		}

		/// <summary>
		/// e.X and e.Y are relative to the panel, which moves with the cursor, so the offset from
		/// the press point is added to the panel's location. Example: pressed at (10,10) and now at
		/// (15,12), the panel moves 5 right and 2 down.
		/// </summary>
		private void panel1_MouseMove(object sender, MouseEventArgs e)
		{
			if (mLocationFlag)
			{
				int num = e.X - mPoint.X;
				int num2 = e.Y - mPoint.Y;
				Control control = (Control)sender;
				control.Location = new Point(control.Location.X + num, control.Location.Y + num2);
			}
		}

		private void lbClose_Click(object sender, EventArgs e)
		{
			panel1.Visible = false;
		}

		/// <summary>
		/// The Tag alternates between two values and picks the next column mode.
		/// InitializeComponent sets the first value, so the first click forces displayed-cell
		/// widths.
		/// </summary>
		private void btnTable_Click(object sender, EventArgs e)
		{
			if (btnTable.Tag.ToString() == amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210))
			{
				TFormUtil.ForceDGVColumDisplayedCells(dgvPriceSetItemsList);
				btnTable.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72216);
			}
			else
			{
				TFormUtil.ForceDGVColumFill(dgvPriceSetItemsList);
				btnTable.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210);
			}
		}

		/// <summary>
		/// Disposes the designer components container before the base form.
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
		/// Builds the controls, their layout and their event wiring. Several handlers are shared
		/// across controls, such as txtNo to txtSupplyName_TextChanged and btnTag to label7_Click.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPreRuku));
			gbTitle = new GroupBox();
			txtSupplyNo = new DLenTextBox();
			lblCode = new Label();
			lblTip = new Label();
			lblCodeCaption = new Label();
			lblFormTitle = new Label();
			gbTop = new GroupBox();
			flpTop = new FlowLayoutPanel();
			lblDate = new Label();
			lblNo = new Label();
			txtNo = new DLenTextBox();
			lblSupply = new Label();
			txtSupplyName = new DLenTextBox();
			btnSelSupply = new Button();
			btnAdd = new Button();
			btnMore = new Button();
			btnEdt = new Button();
			btnDel = new Button();
			btnTable = new Button();
			gbList = new GroupBox();
			panel1 = new Panel();
			lblTagCaption = new Label();
			picClose = new PictureBox();
			txtTag = new DLenTextBox();
			dgvPriceSetItemsList = new DataGridView();
			gbBottom = new GroupBox();
			flpBottom = new FlowLayoutPanel();
			lblBottom = new Label();
			btnTag = new Button();
			lblSetPerson = new Label();
			cbSetPerson = new ComboBoxEx();
			btnSave = new Button();
			btnCancel = new Button();
			dpRuqiDate = new DateTimePickerColor();
			gbTitle.SuspendLayout();
			gbTop.SuspendLayout();
			flpTop.SuspendLayout();
			gbList.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)picClose).BeginInit();
			((ISupportInitialize)dgvPriceSetItemsList).BeginInit();
			gbBottom.SuspendLayout();
			flpBottom.SuspendLayout();
			SuspendLayout();
			gbTitle.Controls.Add(txtSupplyNo);
			gbTitle.Controls.Add(lblCode);
			gbTitle.Controls.Add(lblTip);
			gbTitle.Controls.Add(lblCodeCaption);
			gbTitle.Controls.Add(lblFormTitle);
			gbTitle.Dock = DockStyle.Top;
			gbTitle.Location = new Point(0, 0);
			gbTitle.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72222);
			gbTitle.Size = new Size(1017, 45);
			gbTitle.TabIndex = 0;
			gbTitle.TabStop = false;
			txtSupplyNo.Location = new Point(601, 13);
			txtSupplyNo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72272);
			txtSupplyNo.Size = new Size(103, 21);
			txtSupplyNo.TabIndex = 24;
			txtSupplyNo.Visible = false;
			lblCode.AutoSize = true;
			lblCode.Font = new Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			lblCode.ForeColor = Color.Red;
			lblCode.Location = new Point(50, 20);
			lblCode.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72244);
			lblCode.Size = new Size(15, 14);
			lblCode.TabIndex = 23;
			lblCode.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72266);
			lblTip.Anchor = AnchorStyles.Right;
			lblTip.AutoSize = true;
			lblTip.Font = new Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
			lblTip.ForeColor = Color.Red;
			lblTip.Location = new Point(753, 25);
			lblTip.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72310);
			lblTip.Size = new Size(0, 12);
			lblTip.TabIndex = 22;
			lblCodeCaption.Anchor = AnchorStyles.Left;
			lblCodeCaption.AutoSize = true;
			lblCodeCaption.Location = new Point(5, 21);
			lblCodeCaption.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(51986);
			lblCodeCaption.Size = new Size(47, 12);
			lblCodeCaption.TabIndex = 0;
			lblCodeCaption.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72298);
			lblFormTitle.Anchor = AnchorStyles.None;
			lblFormTitle.AutoSize = true;
			lblFormTitle.Font = new Font(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(242), 21.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			lblFormTitle.Location = new Point(419, 11);
			lblFormTitle.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(61410);
			lblFormTitle.Size = new Size(158, 29);
			lblFormTitle.TabIndex = 0;
			lblFormTitle.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(728);
			gbTop.Controls.Add(flpTop);
			gbTop.Dock = DockStyle.Top;
			gbTop.Location = new Point(0, 45);
			gbTop.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72326);
			gbTop.Padding = new Padding(3, 0, 3, 3);
			gbTop.Size = new Size(1017, 45);
			gbTop.TabIndex = 1;
			gbTop.TabStop = false;
			flpTop.Controls.Add(lblDate);
			flpTop.Controls.Add(dpRuqiDate);
			flpTop.Controls.Add(lblNo);
			flpTop.Controls.Add(txtNo);
			flpTop.Controls.Add(lblSupply);
			flpTop.Controls.Add(txtSupplyName);
			flpTop.Controls.Add(btnSelSupply);
			flpTop.Controls.Add(btnAdd);
			flpTop.Controls.Add(btnMore);
			flpTop.Controls.Add(btnEdt);
			flpTop.Controls.Add(btnDel);
			flpTop.Controls.Add(btnTable);
			flpTop.Dock = DockStyle.Fill;
			flpTop.Location = new Point(3, 14);
			flpTop.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72348);
			flpTop.Size = new Size(1011, 28);
			flpTop.TabIndex = 1;
			lblDate.Anchor = AnchorStyles.Left;
			lblDate.AutoSize = true;
			lblDate.Location = new Point(3, 6);
			lblDate.Margin = new Padding(3, 0, 3, 3);
			lblDate.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72384);
			lblDate.Size = new Size(47, 12);
			lblDate.TabIndex = 2;
			lblDate.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72400);
			lblNo.Anchor = AnchorStyles.Left;
			lblNo.AutoSize = true;
			lblNo.Location = new Point(177, 6);
			lblNo.Margin = new Padding(3, 0, 3, 3);
			lblNo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72428);
			lblNo.Size = new Size(41, 12);
			lblNo.TabIndex = 23;
			lblNo.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72444);
			txtNo.Location = new Point(224, 0);
			txtNo.Margin = new Padding(3, 0, 3, 3);
			txtNo.MaxLength = 32;
			txtNo.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90228);
			txtNo.Size = new Size(126, 21);
			txtNo.TabIndex = 1;
			txtNo.TextChanged += txtSupplyName_TextChanged;
			lblSupply.Anchor = AnchorStyles.Left;
			lblSupply.AutoSize = true;
			lblSupply.Location = new Point(356, 6);
			lblSupply.Margin = new Padding(3, 0, 3, 3);
			lblSupply.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72578);
			lblSupply.Size = new Size(53, 12);
			lblSupply.TabIndex = 4;
			lblSupply.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(106078);
			txtSupplyName.BackColor = Color.White;
			txtSupplyName.Location = new Point(415, 0);
			txtSupplyName.Margin = new Padding(3, 0, 3, 3);
			txtSupplyName.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72606);
			txtSupplyName.ReadOnly = true;
			txtSupplyName.Size = new Size(168, 21);
			txtSupplyName.TabIndex = 2;
			txtSupplyName.TabStop = false;
			btnSelSupply.BackColor = SystemColors.Control;
			btnSelSupply.FlatAppearance.BorderSize = 0;
			btnSelSupply.FlatStyle = FlatStyle.Flat;
			btnSelSupply.Image = JXC.Properties.Resources.select;
			btnSelSupply.ImageAlign = ContentAlignment.MiddleLeft;
			btnSelSupply.Location = new Point(589, 0);
			btnSelSupply.Margin = new Padding(3, 0, 3, 3);
			btnSelSupply.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72636);
			btnSelSupply.Size = new Size(55, 23);
			btnSelSupply.TabIndex = 3;
			btnSelSupply.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72658);
			btnSelSupply.TextAlign = ContentAlignment.MiddleRight;
			btnSelSupply.UseVisualStyleBackColor = false;
			btnSelSupply.Click += btnSelSupply_Click;
			btnAdd.BackColor = SystemColors.Control;
			btnAdd.FlatAppearance.BorderSize = 0;
			btnAdd.FlatStyle = FlatStyle.Flat;
			btnAdd.Image = JXC.Properties.Resources.add;
			btnAdd.ImageAlign = ContentAlignment.MiddleLeft;
			btnAdd.Location = new Point(650, 0);
			btnAdd.Margin = new Padding(3, 0, 3, 3);
			btnAdd.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72718);
			btnAdd.Size = new Size(75, 23);
			btnAdd.TabIndex = 5;
			btnAdd.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72734);
			btnAdd.TextAlign = ContentAlignment.MiddleRight;
			btnAdd.UseVisualStyleBackColor = false;
			btnAdd.Click += btnAdd_Click;
			btnMore.BackColor = SystemColors.Control;
			btnMore.FlatAppearance.BorderSize = 0;
			btnMore.FlatStyle = FlatStyle.Flat;
			btnMore.Image = JXC.Properties.Resources.more;
			btnMore.ImageAlign = ContentAlignment.MiddleLeft;
			btnMore.Location = new Point(731, 0);
			btnMore.Margin = new Padding(3, 0, 3, 3);
			btnMore.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90256);
			btnMore.Size = new Size(75, 23);
			btnMore.TabIndex = 6;
			btnMore.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90278);
			btnMore.TextAlign = ContentAlignment.MiddleRight;
			btnMore.UseVisualStyleBackColor = false;
			btnMore.Click += btnMore_Click;
			btnEdt.BackColor = SystemColors.Control;
			btnEdt.FlatAppearance.BorderSize = 0;
			btnEdt.FlatStyle = FlatStyle.Flat;
			btnEdt.Image = JXC.Properties.Resources.edit;
			btnEdt.ImageAlign = ContentAlignment.MiddleLeft;
			btnEdt.Location = new Point(812, 0);
			btnEdt.Margin = new Padding(3, 0, 3, 3);
			btnEdt.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72746);
			btnEdt.Size = new Size(70, 23);
			btnEdt.TabIndex = 7;
			btnEdt.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74768);
			btnEdt.TextAlign = ContentAlignment.MiddleRight;
			btnEdt.UseVisualStyleBackColor = false;
			btnEdt.Click += btnEdt_Click;
			btnDel.BackColor = SystemColors.Control;
			btnDel.FlatAppearance.BorderSize = 0;
			btnDel.FlatStyle = FlatStyle.Flat;
			btnDel.Image = JXC.Properties.Resources.delete;
			btnDel.ImageAlign = ContentAlignment.MiddleLeft;
			btnDel.Location = new Point(888, 0);
			btnDel.Margin = new Padding(3, 0, 3, 3);
			btnDel.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72772);
			btnDel.Size = new Size(70, 23);
			btnDel.TabIndex = 8;
			btnDel.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74756);
			btnDel.TextAlign = ContentAlignment.MiddleRight;
			btnDel.UseVisualStyleBackColor = false;
			btnDel.Click += btnDel_Click;
			btnTable.BackColor = SystemColors.Control;
			btnTable.FlatAppearance.BorderSize = 0;
			btnTable.FlatStyle = FlatStyle.Flat;
			btnTable.Image = JXC.Properties.Resources.table;
			btnTable.Location = new Point(964, 0);
			btnTable.Margin = new Padding(3, 0, 3, 3);
			btnTable.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72802);
			btnTable.Size = new Size(28, 23);
			btnTable.TabIndex = 31;
			btnTable.Tag = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72210);
			btnTable.UseVisualStyleBackColor = false;
			btnTable.Click += btnTable_Click;
			gbList.Controls.Add(panel1);
			gbList.Controls.Add(dgvPriceSetItemsList);
			gbList.Dock = DockStyle.Fill;
			gbList.Location = new Point(0, 90);
			gbList.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72856);
			gbList.Size = new Size(1017, 340);
			gbList.TabIndex = 0;
			gbList.TabStop = false;
			gbList.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72878);
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(lblTagCaption);
			panel1.Controls.Add(picClose);
			panel1.Controls.Add(txtTag);
			panel1.Cursor = Cursors.SizeAll;
			panel1.Location = new Point(53, 71);
			panel1.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72894);
			panel1.Size = new Size(373, 175);
			panel1.TabIndex = 13;
			panel1.Visible = false;
			panel1.MouseDown += panel1_MouseDown;
			panel1.MouseMove += panel1_MouseMove;
			panel1.MouseUp += panel1_MouseUp;
			lblTagCaption.Anchor = AnchorStyles.Left;
			lblTagCaption.AutoSize = true;
			lblTagCaption.Location = new Point(4, 3);
			lblTagCaption.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72918);
			lblTagCaption.Size = new Size(77, 12);
			lblTagCaption.TabIndex = 21;
			lblTagCaption.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72936);
			lblTagCaption.TextAlign = ContentAlignment.MiddleLeft;
			picClose.BackColor = Color.Transparent;
			picClose.Cursor = Cursors.Arrow;
			picClose.Image = JXC.Properties.Resources.close;
			picClose.Location = new Point(362, 0);
			picClose.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(52042);
			picClose.Size = new Size(10, 10);
			picClose.SizeMode = PictureBoxSizeMode.StretchImage;
			picClose.TabIndex = 20;
			picClose.TabStop = false;
			picClose.Click += lbClose_Click;
			txtTag.AcceptsReturn = true;
			txtTag.AcceptsTab = true;
			txtTag.Location = new Point(3, 18);
			txtTag.MaxLength = 220;
			txtTag.Multiline = true;
			txtTag.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72952);
			txtTag.Size = new Size(365, 152);
			txtTag.TabIndex = 9;
			txtTag.TextChanged += txtSupplyNo_TextChanged;
			dgvPriceSetItemsList.BackgroundColor = SystemColors.Control;
			dgvPriceSetItemsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvPriceSetItemsList.Dock = DockStyle.Fill;
			dgvPriceSetItemsList.Location = new Point(3, 17);
			dgvPriceSetItemsList.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73396);
			dgvPriceSetItemsList.RowTemplate.Height = 23;
			dgvPriceSetItemsList.Size = new Size(1011, 320);
			dgvPriceSetItemsList.TabIndex = 9;
			dgvPriceSetItemsList.DataBindingComplete += dgvPriceSetItemsList_BindingComplete;
			dgvPriceSetItemsList.RowStateChanged += dgvPriceSetItemsList_RowStateChanged;
			dgvPriceSetItemsList.MouseDoubleClick += dgvPriceSetItemsList_MouseDoubleClick;
			gbBottom.Controls.Add(flpBottom);
			gbBottom.Dock = DockStyle.Bottom;
			gbBottom.Location = new Point(0, 430);
			gbBottom.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73416);
			gbBottom.Padding = new Padding(3, 0, 3, 3);
			gbBottom.Size = new Size(1017, 45);
			gbBottom.TabIndex = 0;
			gbBottom.TabStop = false;
			flpBottom.Controls.Add(lblBottom);
			flpBottom.Controls.Add(btnTag);
			flpBottom.Controls.Add(lblSetPerson);
			flpBottom.Controls.Add(cbSetPerson);
			flpBottom.Controls.Add(btnSave);
			flpBottom.Controls.Add(btnCancel);
			flpBottom.Dock = DockStyle.Fill;
			flpBottom.Location = new Point(3, 14);
			flpBottom.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73438);
			flpBottom.Size = new Size(1011, 28);
			flpBottom.TabIndex = 0;
			lblBottom.Anchor = AnchorStyles.Left;
			lblBottom.AutoSize = true;
			lblBottom.Location = new Point(3, 5);
			lblBottom.Margin = new Padding(3, 0, 3, 3);
			lblBottom.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73474);
			lblBottom.Size = new Size(41, 12);
			lblBottom.TabIndex = 0;
			lblBottom.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73490);
			lblBottom.TextAlign = ContentAlignment.MiddleLeft;
			btnTag.BackColor = SystemColors.Control;
			btnTag.FlatAppearance.BorderSize = 0;
			btnTag.FlatStyle = FlatStyle.Flat;
			btnTag.Location = new Point(50, 0);
			btnTag.Margin = new Padding(3, 0, 3, 3);
			btnTag.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73500);
			btnTag.Size = new Size(88, 23);
			btnTag.TabIndex = 16;
			btnTag.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73518);
			btnTag.UseVisualStyleBackColor = false;
			btnTag.Click += label7_Click;
			lblSetPerson.Anchor = AnchorStyles.Left;
			lblSetPerson.AutoSize = true;
			lblSetPerson.Location = new Point(144, 5);
			lblSetPerson.Margin = new Padding(3, 0, 3, 3);
			lblSetPerson.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73580);
			lblSetPerson.Size = new Size(53, 12);
			lblSetPerson.TabIndex = 16;
			lblSetPerson.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73596);
			cbSetPerson.BackColor = Color.White;
			cbSetPerson.DropDownStyle = ComboBoxStyle.DropDownList;
			cbSetPerson.FormattingEnabled = true;
			cbSetPerson.Location = new Point(203, 0);
			cbSetPerson.Margin = new Padding(3, 0, 3, 3);
			cbSetPerson.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73608);
			cbSetPerson.NavSelectedBackColor = Color.Gray;
			cbSetPerson.Size = new Size(124, 20);
			cbSetPerson.TabIndex = 17;
			cbSetPerson.SelectedIndexChanged += btnLine_Click;
			btnSave.BackColor = SystemColors.Control;
			btnSave.FlatAppearance.BorderSize = 0;
			btnSave.FlatStyle = FlatStyle.Flat;
			btnSave.Image = JXC.Properties.Resources.save;
			btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			btnSave.Location = new Point(333, 0);
			btnSave.Margin = new Padding(3, 0, 3, 3);
			btnSave.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(274);
			btnSave.Size = new Size(85, 23);
			btnSave.TabIndex = 11;
			btnSave.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80600);
			btnSave.TextAlign = ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = false;
			btnSave.Click += btnSave_Click;
			btnCancel.BackColor = SystemColors.Control;
			btnCancel.FlatAppearance.BorderSize = 0;
			btnCancel.FlatStyle = FlatStyle.Flat;
			btnCancel.Image = JXC.Properties.Resources.cancel;
			btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			btnCancel.Location = new Point(424, 0);
			btnCancel.Margin = new Padding(3, 0, 3, 3);
			btnCancel.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73744);
			btnCancel.Size = new Size(60, 23);
			btnCancel.TabIndex = 12;
			btnCancel.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90304);
			btnCancel.TextAlign = ContentAlignment.MiddleRight;
			btnCancel.UseVisualStyleBackColor = false;
			btnCancel.Click += btnCancel_Click;
			dpRuqiDate.BackColor = Color.MediumSlateBlue;
			dpRuqiDate.BgColor = Color.MediumSlateBlue;
			dpRuqiDate.BorderColor = Color.Gray;
			dpRuqiDate.FColor = Color.White;
			dpRuqiDate.Location = new Point(56, 0);
			dpRuqiDate.Margin = new Padding(3, 0, 3, 3);
			dpRuqiDate.Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72412);
			dpRuqiDate.Padding = new Padding(1);
			dpRuqiDate.Size = new Size(115, 24);
			dpRuqiDate.TabIndex = 33;
			dpRuqiDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(1017, 475);
			Controls.Add(gbList);
			Controls.Add(gbBottom);
			Controls.Add(gbTop);
			Controls.Add(gbTitle);
			Icon = (Icon)resources.GetObject(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(62036));
			MinimizeBox = false;
			Name = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(126528);
			StartPosition = FormStartPosition.CenterScreen;
			Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73798);
			FormClosing += frmPriceSet_FormClosing;
			Load += frmPriceSet_Load;
			gbTitle.ResumeLayout(false);
			gbTitle.PerformLayout();
			gbTop.ResumeLayout(false);
			flpTop.ResumeLayout(false);
			flpTop.PerformLayout();
			gbList.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((ISupportInitialize)picClose).EndInit();
			((ISupportInitialize)dgvPriceSetItemsList).EndInit();
			gbBottom.ResumeLayout(false);
			flpBottom.ResumeLayout(false);
			flpBottom.PerformLayout();
			ResumeLayout(false);
		}

		/// <summary>
		/// Container disposed in Dispose when it is not null.
		/// </summary>
		private IContainer components;

		private GroupBox gbList;

		/// <summary>
		/// Goods grid, filled by fill and read by row count to decide save, delete and close
		/// behaviour.
		/// </summary>
		private DataGridView dgvPriceSetItemsList;

		private GroupBox gbBottom;

		private FlowLayoutPanel flpBottom;

		private Label lblBottom;

		private Button btnSave;

		private Button btnCancel;

		private GroupBox gbTitle;

		private Label lblFormTitle;

		private GroupBox gbTop;

		private FlowLayoutPanel flpTop;

		private Label lblCodeCaption;

		private Label lblDate;

		private Label lblSupply;

		private DLenTextBox txtSupplyName;

		private Button btnSelSupply;

		private Button btnAdd;

		private Label lblTip;

		private Label lblCode;

		private Button btnEdt;

		private Button btnDel;

		private Button btnMore;

		private Label lblSetPerson;

		private ComboBoxEx cbSetPerson;

		private Label lblNo;

		private DLenTextBox txtNo;

		private Panel panel1;

		private Label lblTagCaption;

		private PictureBox picClose;

		private DLenTextBox txtTag;

		private Button btnTag;

		private Button btnTable;

		/// <summary>
		/// Hidden field that holds the supplier number set by setsupply and saved as rSupplyNo.
		/// </summary>
		private DLenTextBox txtSupplyNo;

		/// <summary>
		/// Date picker whose value is formatted to text for the header and the child dialogs.
		/// </summary>
		private DateTimePickerColor dpRuqiDate;
	}
}
