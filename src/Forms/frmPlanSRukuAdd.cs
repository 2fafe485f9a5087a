/*
 * Windows Forms dialog for picking goods into one plan, identified by the OCode of the TPlan given
 * to setInfo. The caller calls setInfo, SetUserInfo and SetProjectInfo before showing it, because
 * Load and the first activation read those fields. The left grid DGV1 lists goods from
 * TGoodsManage, either the whole project or one category, and the text boxes narrow it. The right
 * grid DGV2 lists the plan's goods from TPlanGoodManage. Adding, editing quantities and removing
 * rows write to the database at once through TPlanGood. The isChange flag then decides whether
 * closing asks the user to keep or discard the entries.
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
	public class frmPlanSRukuAdd : Form
	{
		/// <summary>
		/// Adds 0x02000000 to the extended window style. In Win32 this is WS_EX_COMPOSITED, which
		/// paints the window and all its child controls bottom to top with double buffering.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		/// <summary>
		/// Only sets defaults here. The plan itself comes from setInfo, and isFirst stays true so
		/// that the first Activated event loads both grids.
		/// </summary>
		public frmPlanSRukuAdd()
		{
			this.gConfigFile = TConfigFile.Instance;
			this.isNew = true;
			this.gUser = new TUser();
			this.gProject = new TProject();
			this.al = new ArrayList();
			this.isFirst = true;
			this.InitializeComponent();
		}

		/// <summary>
		/// Must be called before the form is shown, because Load copies OCode, ODate and SupplyName
		/// from _tr. _isNew decides whether choosing No on close deletes the plan's goods rows.
		/// </summary>
		public void setInfo(TPlan _tr, bool _isNew)
		{
			this.goods = _tr;
			this.isNew = _isNew;
		}

		public void SetUserInfo(TUser user)
		{
			this.gUser = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this.gProject = _tp;
		}

		/// <summary>
		/// Keeps the fetched table in data, so the four text filters can narrow it in memory
		/// afterwards. Column 7 is removed from that stored table before binding, so filtered
		/// copies made with Clone lack it too. Errors go to the caller's catch block.
		/// </summary>
		private void refreshGoodsData(string a)
		{
			try
			{
				TGoodsManage tGoodsManage = new TGoodsManage();
				this.data = tGoodsManage.GetGoodsDataForPlanRukuForSelectForDGV(a);
				this.data.Columns.RemoveAt(7);
				this.DGV1.DataSource = this.data;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Binds DGV2 straight to the query result and does not keep a reference to it. Callers
		/// re-run this after each add, edit or delete to show the database state.
		/// </summary>
		public void refreshSelectedData(string Code)
		{
			try
			{
				TPlanGoodManage tPlanGoodManage = new TPlanGoodManage();
				DataTable planGoodsByCodeForDGVForAddWithGoodNum = tPlanGoodManage.GetPlanGoodsByCodeForDGVForAddWithGoodNum(Code, false);
				this.DGV2.DataSource = planGoodsByCodeForDGVForAddWithGoodNum;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Runs once before the first Activated event, so grid formatting and header fields are set
		/// before any data is loaded. It also fills cboFenLei and the parallel key list al. If
		/// setInfo was never called, reading goods throws, and the error is shown and logged.
		/// </summary>
		private void frmPlanSRukuAdd_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, this.gConfigFile);
				this.pnlGoodNum.BackColor = Color.FromArgb(int.Parse(this.gConfigFile.BGColor));
				this.Text = TConst.ProgramName + "(" + "\u8D27\u54C1\u5165\u5E93" + ")";
				base.AcceptButton = this.btnSave;
				base.CancelButton = this.btnExit;
				// The quick-add quantity is limited to 0 through 50,000,000 and starts at 1. Zero
				// is allowed here but rejected when a row is added.
				this.nGoodsNum.Value = 1m;
				this.nGoodsNum.Maximum = 50000000m;
				this.nGoodsNum.Minimum = 0m;
				TFormUtil.FormatDataGridView(this.DGV1, this.gConfigFile, false);
				TFormUtil.FormatDataGridView(this.DGV2, this.gConfigFile, true);
				this.txtOCode.Text = this.goods.OCode;
				this.txtODate.Text = this.goods.ODate;
				this.txtSupplyDanWei.Text = this.goods.SupplyName;
				TFormUtil.FillGoodFenLeiComboBox(this.cboFenLei, ref this.al, this.gProject.ProjectCode);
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
		/// Wired to btnOwerSave. It opens frmGoodsAdd with null info only when the user type has
		/// the GoodsAddPage right, and reloads the full goods list when that dialog returns OK.
		/// Without the right, a message naming the page is shown.
		/// </summary>
		private void AddGoodsByIndex(object sender, EventArgs e)
		{
			try
			{
				string text = "GoodsAddPage";
				string pageName = TUserPagesManage.getPageName(text);
				if (TUserRightsManage.HasRight(this.gUser.usertype, text))
				{
					frmGoodsAdd frmGoodsAdd = new frmGoodsAdd();
					frmGoodsAdd.ShowInTaskbar = false;
					frmGoodsAdd.SetProjectInfo(this.gProject);
					frmGoodsAdd.SetInfo(null);
					frmGoodsAdd.SetUserInfo(this.gUser);
					if (frmGoodsAdd.ShowDialog() == DialogResult.OK)
					{
						TLoadingHelper.ShowLoadingScreen();
						this.refreshGoodsData(this.gProject.ProjectCode);
					}
				}
				else
				{
					TMsgBox.showMsg("\u60A8\u65E0\u6743\u9650\u8BBF\u95EE\u00AB" + pageName + "\u00BB" + "\u9875\u9762");
				}
			}
			catch (Exception ex)
			{
				// CloseForm runs here and again in finally, so the loading screen is closed
				// whether or not the reload failed.
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Builds a TPlanGood from the double-clicked DGV1 row. Cell 0 is the goods code passed to
		/// GetGoodData, and the copied fields come from the returned TGood.
		/// </summary>
		private void DGV1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (this.DGV1.Rows.Count > 0)
				{
					TGood good = TGoodsManage.GetGoodData(this.DGV1.Rows[this.DGV1.CurrentRow.Index].Cells[0].Value.ToString());
					// A null TGood means the code in the grid no longer matches a stored good, so
					// nothing is added.
					if (good == null)
					{
						TMsgBox.showMsg("\u5F53\u524D\u65E0\u6B64\u8D27\u54C1\u8D44\u6599" + "\uFF0C\u5237\u65B0\u8D27\u54C1\u8D44\u6599" + "\uFF08" + "\u5FC5\u987B\u5B8C\u6B63" + "\uFF09" + "\u540E\u91CD\u8BD5");
					}
					else
					{
						TPlanGood tPlanGood = new TPlanGood();
						tPlanGood.OCode = this.goods.OCode;
						tPlanGood.OGoodCode = this.DGV1.Rows[this.DGV1.CurrentRow.Index].Cells[0].Value.ToString();
						tPlanGood.OGoodDate = this.txtODate.Text.Trim();
						tPlanGood.GoodHuoHao = good.gTiaoMa;
						tPlanGood.GoodName = good.gName;
						tPlanGood.GoodType = good.gType;
						tPlanGood.GoodGuiGe = good.gLeiBie;
						tPlanGood.GoodColor = good.gColor;
						tPlanGood.GoodDanWei = good.gDanWei;
						tPlanGood.OGoodMemo = "";
						tPlanGood.OGoodWeight = good.gWeight;
						tPlanGood.GoodWeightDanWei = good.gWeightDanWei;
						tPlanGood.OGoodSize = good.gSize;
						tPlanGood.GoodSizeDanWei = good.gSizeDanWei;
						tPlanGood.OGoodZongJia = decimal.Zero;
						tPlanGood.OGoodPrice = good.gBuyPrice;
						tPlanGood.OUpdateDate = TDate.getNowDateTime();
						tPlanGood.OUpdateUser = this.gUser.username;
						tPlanGood.ProjectCode = this.gProject.ProjectCode;
						tPlanGood.OOrderNo = "";
						tPlanGood.OSupplyNo = "";
						// When the count checkbox is ticked, the row is added at once using
						// nGoodsNum. Otherwise frmPlanSRukuAddNum opens in new mode with the
						// partly filled TPlanGood, which still has a zero total.
						if (this.cbGoodNumForAdd.Checked)
						{
							tPlanGood.OGoodNum = this.nGoodsNum.Value;
							tPlanGood.OIsCaigou = TConst.NotCaigou;
							tPlanGood.OGoodIsOk = TConst.GoodIsOk;
							decimal oGoodNum = tPlanGood.OGoodNum;
							if (this.nGoodsNum.Value == decimal.Zero)
							{
								TMsgBox.showMsg("\u8D27\u54C1" + "\u3010" + "\u6570\u91CF" + "\u3011" + "\u4E0D\u80FD\u4E3A" + "\u3010" + "0" + "\u3011" + "\u3002");
							}
							else
							{
								// Total equals quantity times the good's buy price. For example, 3
								// at 12.5 gives 37.5.
								decimal oGoodZongJia = oGoodNum * tPlanGood.OGoodPrice;
								tPlanGood.OGoodZongJia = oGoodZongJia;
								TPlanGoodManage tPlanGoodManage = new TPlanGoodManage();
								// An existing row with the same plan code and goods code only
								// leads to a question. Answering anything but Yes returns before
								// Add, so no duplicate is written.
								if (tPlanGoodManage.Exists(tPlanGood.OCode, tPlanGood.OGoodCode) && TMsgBox.showAskTip("\u8BE5\u8D27\u54C1\u5728\u672C\u8BA1\u5212\u91CF\u91CC\u5DF2\u6709\uFF0C\u4F60\u786E\u5B9A\u8981\u7EE7\u7EED\u5417" + "\uFF1F") != DialogResult.Yes)
								{
									return;
								}
								tPlanGood.Add();
								this.refreshSelectedData(tPlanGood.OCode);
								this.isChange = true;
								// Moves DGV2's selection to the row whose column 1 holds the new
								// goods code.
								TFormUtil.SetTheLocation(tPlanGood.OGoodCode, this.DGV2, 1);
							}
						}
						else
						{
							frmPlanSRukuAddNum frmPlanSRukuAddNum = new frmPlanSRukuAddNum();
							frmPlanSRukuAddNum.SetProjectInfo(this.gProject);
							frmPlanSRukuAddNum.SetUserInfo(this.gUser);
							frmPlanSRukuAddNum.ShowInTaskbar = false;
							frmPlanSRukuAddNum.SetInfo(this.goods, tPlanGood, true);
							if (frmPlanSRukuAddNum.ShowDialog() == DialogResult.OK)
							{
								this.refreshSelectedData(this.goods.OCode);
								this.isChange = true;
								TFormUtil.SetTheLocation(tPlanGood.OGoodCode, this.DGV2, 1);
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
				tLog.Message = this.txtOCode.Text + ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Deletes every selected DGV2 row inside one database transaction. The catch block rolls
		/// it back if any Delete fails. Each row is found by the GUID in its last column, read
		/// through the i-th entry of SelectedRows.
		/// </summary>
		private void DeleteGoods(object sender, EventArgs e)
		{
			try
			{
				if (this.DGV2.Rows.Count > 0 && TMsgBox.showAskTip("\u4F60\u786E\u5B9A\u8981\u5220\u9664\u672C\u8BA1\u5212\u91CF\u4E2D\u9009\u62E9\u7684\u8D27\u54C1\u8BB0\u5F55\u5417\uFF1F") == DialogResult.Yes)
				{
					TDBTransation.BeginTransation();
					// The current row index is saved before the grid is rebound, so a nearby row
					// can be selected again afterwards.
					int currentRowIndex = this.DGV2.CurrentRow.Index;
					for (int i = 0; i < this.DGV2.SelectedRows.Count; i++)
					{
						TPlanGood tPlanGood = new TPlanGood();
						tPlanGood.OGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.DGV2, this.DGV2.SelectedRows);
						tPlanGood.Delete();
					}
					TDBTransation.CommitTransation();
					this.refreshSelectedData(this.goods.OCode);
					if (this.DGV2.Rows.Count > 0)
					{
						this.isChange = true;
						if (currentRowIndex >= 0 && currentRowIndex < this.DGV2.Rows.Count)
						{
							this.DGV2.Rows[currentRowIndex].Selected = true;
							this.DGV2.CurrentCell = this.DGV2.Rows[currentRowIndex].Cells[0];
						}
						else
						{
							// The old index is past the end of the shrunken grid, so it steps back
							// one and is clamped into range. For example, with 5 rows and current
							// index 4, deleting two leaves 3 rows: 4 becomes 3, then is clamped to
							// 2, the last row.
							currentRowIndex--;
							if (currentRowIndex < 0)
							{
								currentRowIndex = 0;
							}
							if (currentRowIndex >= this.DGV2.Rows.Count)
							{
								currentRowIndex = this.DGV2.Rows.Count - 1;
							}
							this.DGV2.Rows[currentRowIndex].Selected = true;
							this.DGV2.CurrentCell = this.DGV2.Rows[currentRowIndex].Cells[0];
						}
					}
					else
					{
						// Once no plan goods remain, the quantity panel is hidden and Enter goes
						// back to btnSave. With zero rows, FormClosing no longer asks anything.
						this.pnlGoodNum.Visible = false;
						this.isChange = false;
						base.AcceptButton = this.btnSave;
					}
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

		/// <summary>
		/// isChange is cleared before Close so that FormClosing does not prompt. The entries
		/// already stored stay, and the caller sees OK.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			this.isChange = false;
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Goes through FormClosing, which may prompt and may cancel the close.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// If DGV2 has rows and isChange is set, asks Yes, No or Cancel. Yes keeps the stored rows.
		/// No on a new plan deletes every plan-good row with this OCode, while on an existing plan
		/// it just closes. Cancel keeps the form open. Every path that closes sets DialogResult to
		/// OK.
		/// </summary>
		private void frmPlanSRukuAdd_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.DGV2.Rows.Count > 0)
			{
				if (this.isChange)
				{
					DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip("\u60A8\u5DF2\u7ECF\u6DFB\u52A0\u4E86\u8D27\u54C1" + "\uFF0C\u60A8\u662F\u5426\u8981\u6B64\u5207\u6362\u9875\u9762" + "\uFF08" + "\u9009\u62E9\u3010" + "\u662F" + "\u3011" + "\u6216\u3010" + "\u5426" + "\u3011" + "\u201C\u5C06\u4E0D\u4FDD\u5B58\u4FEE\u6539\u201C\uFF0C\u9009\u62E9\u3010" + "\u53D6\u6D88" + "\u3011" + "\u2018\u7EE7\u7EED\u5F55\u5165\u2018\uFF09" + "\uFF1F");
					if (dialogResult == DialogResult.Yes)
					{
						this.isChange = false;
						base.DialogResult = DialogResult.OK;
						e.Cancel = false;
					}
					else if (dialogResult == DialogResult.No)
					{
						if (this.isNew)
						{
							TPlanGood tPlanGood = new TPlanGood();
							tPlanGood.OCode = this.goods.OCode;
							try
							{
								tPlanGood.DeleteOnlyByCode();
								this.isChange = false;
								base.DialogResult = DialogResult.OK;
								e.Cancel = false;
							}
							catch (Exception ex)
							{
								TMsgBox.showError(ex.Message);
								TLog tLog = new TLog(TConst.LogFileName);
								tLog.PageName = this.Text;
								tLog.Message = this.txtOCode.Text + ex.Message;
								tLog.ErrorLog();
								// If deleting the discarded rows fails, the close is cancelled so
								// the user can retry or keep working.
								e.Cancel = true;
							}
						}
						else
						{
							this.isChange = false;
							base.DialogResult = DialogResult.OK;
							e.Cancel = false;
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					base.DialogResult = DialogResult.OK;
					e.Cancel = false;
				}
			}
			else
			{
				base.DialogResult = DialogResult.OK;
				e.Cancel = false;
			}
		}

		/// <summary>
		/// Sizes each column to its content and sums the widths. If the sum exceeds the grid,
		/// columns keep their sizes and scroll. Otherwise Fill stretches them across the grid. For
		/// example, four 150-pixel columns (600) in a 575-pixel grid switch to DisplayedCells.
		/// </summary>
		private void DGV1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < this.DGV1.Columns.Count; i++)
			{
				this.DGV1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += this.DGV1.Columns[i].Width;
			}
			if (num > this.DGV1.Size.Width)
			{
				this.DGV1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				this.DGV1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		private void DGV2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < this.DGV2.Columns.Count; i++)
			{
				this.DGV2.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += this.DGV2.Columns[i].Width;
			}
			if (num > this.DGV2.Size.Width)
			{
				this.DGV2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				this.DGV2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// Loads only the goods of the chosen category. The key comes from al at the same index as
		/// the combo selection, because FillGoodFenLeiComboBox fills both. An empty combo stops
		/// with a message. With no selection, the index is -1 and the error is caught and logged.
		/// </summary>
		private void btnSelect_Click(object sender, EventArgs e)
		{
			try
			{
				TGoodsManage tGoodsManage = new TGoodsManage();
				if (this.cboFenLei.Items.Count <= 0)
				{
					TMsgBox.showMsg("\u5F53\u524D\u6CA1\u6709\u8D27\u54C1" + "\uFF01");
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					this.data = tGoodsManage.GetGoodsDataByFenLeiForPlanRukuForSelectForDGV(this.gProject.ProjectCode, this.al[this.cboFenLei.SelectedIndex].ToString());
					this.data.Columns.RemoveAt(7);
					this.DGV1.DataSource = this.data;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = this.txtOCode.Text + ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Reloads the full project goods list into data and DGV1, replacing any category or text
		/// filter.
		/// </summary>
		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				this.refreshGoodsData(this.gProject.ProjectCode);
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = this.txtOCode.Text + ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Shared by btnEditGoods and a DGV2 double-click. It reloads the selected plan good by the
		/// GUID in the row's last column and opens frmPlanSRukuAddNum in edit mode. On OK it
		/// rebinds DGV2 and reselects the same index if that index still exists.
		/// </summary>
		private void EditGoodsNum(object sender, EventArgs e)
		{
			try
			{
				if (this.DGV2.Rows.Count > 0)
				{
					TPlan tPlan = new TPlan();
					tPlan.OCode = this.txtOCode.Text;
					tPlan.ODate = this.txtODate.Text;
					TPlanGood tPlanGood = new TPlanGood();
					tPlanGood.OCode = this.txtOCode.Text;
					tPlanGood.OGuid = TFormUtil.GetDGVRowLastColumnValue(this.DGV2.CurrentRow.Index, this.DGV2);
					// The reloaded record replaces the one just built, so only the GUID from the
					// grid is used. A null result means the row was removed elsewhere.
					tPlanGood = TPlanGoodManage.GetPlanGood(tPlanGood.OGuid);
					if (tPlanGood == null)
					{
						TMsgBox.showMsg("\u5F53\u524D\u65E0\u6B64\u8D27\u54C1\u8D44\u6599" + "\uFF0C\u5237\u65B0\u8D27\u54C1\u8D44\u6599" + "\uFF08" + "\u5FC5\u987B\u5B8C\u6B63" + "\uFF09" + "\u540E\u91CD\u8BD5");
					}
					else
					{
						tPlanGood.ProjectCode = this.gProject.ProjectCode;
						frmPlanSRukuAddNum frmPlanSRukuAddNum = new frmPlanSRukuAddNum();
						frmPlanSRukuAddNum.SetProjectInfo(this.gProject);
						frmPlanSRukuAddNum.ShowInTaskbar = false;
						frmPlanSRukuAddNum.SetInfo(tPlan, tPlanGood, false);
						frmPlanSRukuAddNum.SetUserInfo(this.gUser);
						int currentRowIndex = this.DGV2.CurrentRow.Index;
						if (frmPlanSRukuAddNum.ShowDialog() == DialogResult.OK)
						{
							this.refreshSelectedData(this.txtOCode.Text);
							this.isChange = true;
							if (currentRowIndex >= 0 && currentRowIndex < this.DGV2.Rows.Count)
							{
								this.DGV2.Rows[currentRowIndex].Selected = true;
								this.DGV2.CurrentCell = this.DGV2.Rows[currentRowIndex].Cells[0];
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

		private void DGV2_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.EditGoodsNum(sender, e);
		}

		/// <summary>
		/// Wired to Deactivate, not Activated. Whenever the form loses activation, it brings itself
		/// to the front and activates itself again.
		/// </summary>
		private void frmPlanSRukuAdd_Activated(object sender, EventArgs e)
		{
			this.BringToFront();
			base.Activate();
		}

		/// <summary>
		/// Handles Activated. Loads the grids only on the first activation. DGV1 is filled only
		/// when the config isLoadData equals TConst.Yes. Otherwise data stays null, and the text
		/// filters query the database instead of filtering in memory.
		/// </summary>
		private void frmPlanSRukuAdd_Activated_1(object sender, EventArgs e)
		{
			try
			{
				if (this.isFirst)
				{
					TLoadingHelper.ShowLoadingScreen();
					if (this.gConfigFile.isLoadData == TConst.Yes)
					{
						this.refreshGoodsData(this.gProject.ProjectCode);
					}
					this.refreshSelectedData(this.goods.OCode);
					this.isFirst = false;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				// The form is brought to the front and activated again only when CloseForm returns
				// OK.
				if (TLoadingHelper.CloseForm() == DialogResult.OK)
				{
					this.BringToFront();
					base.Activate();
				}
			}
		}

		/// <summary>
		/// Shows the floating quantity panel below and left of the button. For example, a button at
		/// (311, 3) places it at (281, 203). btnSaveGoodsNum becomes the AcceptButton, so Enter
		/// saves the quantity.
		/// </summary>
		private void btnEditGoodsNum_Click(object sender, EventArgs e)
		{
			if (this.DGV2.Rows.Count > 0)
			{
				this.pnlGoodNum.Visible = true;
				this.pnlGoodNum.Location = new Point(this.btnEditGoodsNum.Location.X - 30, this.btnEditGoodsNum.Location.Y + 200);
				base.AcceptButton = this.btnSaveGoodsNum;
			}
		}

		private void btnExitGoodsNum_Click(object sender, EventArgs e)
		{
			this.pnlGoodNum.Visible = false;
			base.AcceptButton = this.btnSave;
		}

		/// <summary>
		/// Records where inside the panel the left button was pressed. MouseMove then shifts the
		/// panel by the pointer's offset from that point.
		/// </summary>
		private void pnlGoodNum_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.isDown = true;
				this.point0 = new Point(e.X, e.Y);
			}
		}

		private void pnlGoodNum_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.isDown = false;
			}
		}

		private void pnlGoodNum_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.isDown)
			{
				// For example, pressing at (10, 5) and moving to (25, 8) moves the panel 15 right
				// and 3 down. e is relative to the panel, so the point stays under the cursor.
				int num = e.X - this.point0.X;
				int num2 = e.Y - this.point0.Y;
				Control control = (Control)sender;
				control.Location = new Point(control.Location.X + num, control.Location.Y + num2);
			}
		}

		/// <summary>
		/// Keeps the quantity panel in step with DGV2's current row: txtOGuid gets the row GUID
		/// from the last column and nGoodsNumForUpdate gets cell 7. A value outside the control's 0
		/// to 1,000,000,000 range makes NumericUpDown throw, and that error is shown and logged.
		/// </summary>
		private void DGV2_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.DGV2.Rows.Count > 0 && this.DGV2.CurrentRow != null)
				{
					this.txtOGuid.Text = TFormUtil.GetDGVRowLastColumnValue(this.DGV2.CurrentRow.Index, this.DGV2);
					this.nGoodsNumForUpdate.Value = decimal.Parse(this.DGV2.Rows[this.DGV2.CurrentRow.Index].Cells[7].Value.ToString());
					if (this.pnlGoodNum.Visible)
					{
						TCUtil.SelectAll(this.nGoodsNumForUpdate);
						this.nGoodsNumForUpdate.Focus();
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
		/// Saves only when txtOGuid still matches the current row's GUID and the entered quantity
		/// differs from cell 7. Zero is rejected. The record is reloaded by GUID, and its total is
		/// recomputed from the stored price.
		/// </summary>
		private void btnSaveGoodsNum_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.DGV2.Rows.Count > 0)
				{
					string dGVRowLastColumnValue = TFormUtil.GetDGVRowLastColumnValue(this.DGV2.CurrentRow.Index, this.DGV2);
					decimal num = decimal.Parse(this.DGV2.Rows[this.DGV2.CurrentRow.Index].Cells[7].Value.ToString());
					if (this.txtOGuid.Text == dGVRowLastColumnValue && num != this.nGoodsNumForUpdate.Value)
					{
						if (this.nGoodsNumForUpdate.Value == decimal.Zero)
						{
							TMsgBox.showMsg("\u8D27\u54C1" + "\u3010" + "\u6570\u91CF" + "\u3011" + "\u4E0D\u80FD\u4E3A" + "\u3010" + "0" + "\u3011" + "\u3002");
						}
						else
						{
							TPlanGood tPlanGood = new TPlanGood();
							tPlanGood.OGuid = dGVRowLastColumnValue;
							tPlanGood = TPlanGoodManage.GetPlanGood(tPlanGood.OGuid);
							if (tPlanGood == null)
							{
								TMsgBox.showMsg("\u5F53\u524D\u65E0\u6B64\u8D27\u54C1\u8D44\u6599" + "\uFF0C\u5237\u65B0\u8D27\u54C1\u8D44\u6599" + "\uFF08" + "\u5FC5\u987B\u5B8C\u6B63" + "\uFF09" + "\u540E\u91CD\u8BD5");
							}
							else
							{
								// For example, price 4.2 times a new quantity of 5 stores 21.0 as
								// the total.
								decimal oGoodZongJia = tPlanGood.OGoodPrice * this.nGoodsNumForUpdate.Value;
								tPlanGood.OGoodNum = this.nGoodsNumForUpdate.Value;
								tPlanGood.OGoodZongJia = oGoodZongJia;
								tPlanGood.OUpdateDate = TDate.getNowDateTime();
								tPlanGood.OUpdateUser = this.gUser.username;
								// Cell 7 is rewritten only when the update reports affected rows,
								// formatted to three decimals. For example, 2.5 shows as 2.500.
								// The grid is not rebound, so the selection stays put.
								if (tPlanGood.UpdateGoodNumAndPrice() > 0)
								{
									this.DGV2.Rows[this.DGV2.CurrentRow.Index].Cells[7].Value = this.nGoodsNumForUpdate.Value.ToString("0.000");
								}
								// Switches the panel background between BGColor and BGColorT each
								// time this branch runs, so every save visibly changes the panel.
								if (this.pnlGoodNum.BackColor == Color.FromArgb(int.Parse(this.gConfigFile.BGColor)))
								{
									this.pnlGoodNum.BackColor = Color.FromArgb(int.Parse(this.gConfigFile.BGColorT));
								}
								else
								{
									this.pnlGoodNum.BackColor = Color.FromArgb(int.Parse(this.gConfigFile.BGColor));
								}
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
		/// Filters by a column named with the escaped string. When data holds rows,
		/// DataTable.Select with a LIKE pattern picks matches, which are imported into an empty
		/// clone of data. If data is null, the code lookup queries the database. If data has zero
		/// rows, DGV1 is left as it is.
		/// </summary>
		private void txtCode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string text = TUtil.ReplaceSQLSpecialChar(this.txtCode.Text.Trim());
				if (this.data != null)
				{
					if (this.data.Rows.Count > 0)
					{
						DataRow[] array = this.data.Select("" + "\u8D27\u54C1\u7F16\u7801" + " like '%" + text + "%'");
						DataTable dataTable = this.data.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.DGV1.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					TGoodsManage tGoodsManage = new TGoodsManage();
					DataTable goodsTable = tGoodsManage.GetGoodsDataByCodeForPlanRukuForSelectForDGV(this.gProject.ProjectCode, text);
					goodsTable.Columns.RemoveAt(7);
					this.DGV1.DataSource = goodsTable;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = this.txtOCode.Text + ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				// Focus returns to the text box on every path, including after the loading screen
				// was shown.
				TLoadingHelper.CloseForm();
				this.txtCode.Focus();
			}
		}

		/// <summary>
		/// Same filtering scheme as txtCode_TextChanged, on another escaped column name. With data
		/// null it calls the two-argument GetGoodsDataForPlanRukuForSelectForDGV overload with the
		/// project code and the text.
		/// </summary>
		private void txtPinMing_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string text = TUtil.ReplaceSQLSpecialChar(this.txtPinMing.Text.Trim());
				if (this.data != null)
				{
					if (this.data.Rows.Count > 0)
					{
						DataRow[] array = this.data.Select("" + "\u7269\u54C1\u540D\u79F0" + " like '%" + text + "%'");
						DataTable dataTable = this.data.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.DGV1.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					TGoodsManage tGoodsManage = new TGoodsManage();
					DataTable goodsTable = tGoodsManage.GetGoodsDataForPlanRukuForSelectForDGV(this.gProject.ProjectCode, text);
					goodsTable.Columns.RemoveAt(7);
					this.DGV1.DataSource = goodsTable;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = this.txtOCode.Text + ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				this.txtPinMing.Focus();
			}
		}

		/// <summary>
		/// Same filtering scheme, on a third escaped column. Without a cached table it uses the
		/// TiaoMa lookup.
		/// </summary>
		private void txtBarCode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string text = TUtil.ReplaceSQLSpecialChar(this.txtBarCode.Text.Trim());
				if (this.data != null)
				{
					if (this.data.Rows.Count > 0)
					{
						DataRow[] array = this.data.Select("" + "\u8D27\u53F7\u6761\u7801" + " like '%" + text + "%'");
						DataTable dataTable = this.data.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.DGV1.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					TGoodsManage tGoodsManage = new TGoodsManage();
					DataTable goodsTable = tGoodsManage.GetGoodsDataByTiaoMaForPlanRukuForSelectForDGV(this.gProject.ProjectCode, text);
					goodsTable.Columns.RemoveAt(7);
					this.DGV1.DataSource = goodsTable;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = this.txtOCode.Text + ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				this.txtBarCode.Focus();
			}
		}

		/// <summary>
		/// Writes a 1-based row number into the row header on each state change. For example, row
		/// index 0 shows 1.
		/// </summary>
		private void DGV2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("" + "{0}" + "", e.Row.Index + 1);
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

		private void DGV1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("" + "{0}" + "", e.Row.Index + 1);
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
		/// Callback for the category tree picker. It refills cboFenLei and al, then selects by text
		/// the part after the first '|'. A string without '|' throws when reading index 1, and that
		/// error is caught and logged.
		/// </summary>
		private void getGoodFenLei(string str)
		{
			try
			{
				TFormUtil.FillGoodFenLeiComboBox(this.cboFenLei, ref this.al, this.gProject.ProjectCode);
				string[] array = str.Split(new char[]
				{
					'|'
				});
				this.cboFenLei.Text = array[1];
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
		/// Wired to btnToGoodsAdd. getGoodFenLei is attached to TransfEvent before the modal picker
		/// is shown, so a choice made there updates cboFenLei.
		/// </summary>
		private void picFenLeiLink_Click(object sender, EventArgs e)
		{
			frmGoodFenLeiTreeSelect frmGoodFenLeiTreeSelect = new frmGoodFenLeiTreeSelect();
			frmGoodFenLeiTreeSelect.ShowInTaskbar = false;
			frmGoodFenLeiTreeSelect.SetProjectInfo(this.gProject);
			frmGoodFenLeiTreeSelect.SetUserInfo(this.gUser);
			frmGoodFenLeiTreeSelect.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(this.getGoodFenLei);
			frmGoodFenLeiTreeSelect.ShowDialog();
		}

		private void txtZLei_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string text = TUtil.ReplaceSQLSpecialChar(this.txtZLei.Text.Trim());
				if (this.data != null)
				{
					if (this.data.Rows.Count > 0)
					{
						DataRow[] array = this.data.Select("" + "\u5546\u54C1\u7F16\u7801" + " like '%" + text + "%'");
						DataTable dataTable = this.data.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.DGV1.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					TGoodsManage tGoodsManage = new TGoodsManage();
					DataTable goodsTable = tGoodsManage.GetGoodsDataByHuoHaoForPlanRukuForSelectForDGV(this.gProject.ProjectCode, text);
					goodsTable.Columns.RemoveAt(7);
					this.DGV1.DataSource = goodsTable;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = this.Text;
				tLog.Message = this.txtOCode.Text + ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				this.txtZLei.Focus();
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

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmPlanSRukuAdd));
			this.splitContainer1 = new SplitContainer();
			this.grbSP = new GroupBox();
			this.DGV1 = new DataGridView();
			this.grpJBxx = new GroupBox();
			this.btnToGoodsAdd = new Button();
			this.cboFenLei = new ComboBoxEx();
			this.lblGoodsType = new Label();
			this.txtBarCode = new DLenTextBox();
			this.lblGoodsBarCode = new Label();
			this.txtZLei = new DLenTextBox();
			this.txtPinMing = new DLenTextBox();
			this.lblZLei = new Label();
			this.lblPingMing = new Label();
			this.groupBox2 = new GroupBox();
			this.nGoodsNum = new NumericUpDown();
			this.lblGoodsNum = new Label();
			this.lblDanWeiForGoodsNum = new Label();
			this.cbGoodNumForAdd = new CheckBox();
			this.btnSelect = new Button();
			this.btnSelectAll = new Button();
			this.btnOwerSave = new Button();
			this.txtSupplyDanWei = new DLenTextBox();
			this.lblSupplyDanWei = new Label();
			this.txtODate = new DLenTextBox();
			this.lblODate = new Label();
			this.txtOCode = new DLenTextBox();
			this.lblOCode = new Label();
			this.GBselectGoods = new GroupBox();
			this.pnlGoodNum = new Panel();
			this.pbxCloseGoodsNum = new PictureBox();
			this.nGoodsNumForUpdate = new NumericUpDown();
			this.txtOGuid = new TextBox();
			this.lblOGuid = new Label();
			this.lblForNum = new Label();
			this.btnSaveGoodsNum = new Button();
			this.DGV2 = new DataGridView();
			this.grpAPInfoB = new GroupBox();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.btnExit = new Button();
			this.btnSave = new Button();
			this.btnDelete = new Button();
			this.btnEditGoods = new Button();
			this.btnEditGoodsNum = new Button();
			this.txtCode = new DLenTextBox();
			this.lblCode = new Label();
			((ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.grbSP.SuspendLayout();
			((ISupportInitialize)this.DGV1).BeginInit();
			this.grpJBxx.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.nGoodsNum).BeginInit();
			this.GBselectGoods.SuspendLayout();
			this.pnlGoodNum.SuspendLayout();
			((ISupportInitialize)this.pbxCloseGoodsNum).BeginInit();
			((ISupportInitialize)this.nGoodsNumForUpdate).BeginInit();
			((ISupportInitialize)this.DGV2).BeginInit();
			this.grpAPInfoB.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			base.SuspendLayout();
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.grbSP);
			this.splitContainer1.Panel1.Controls.Add(this.grpJBxx);
			this.splitContainer1.Panel2.Controls.Add(this.GBselectGoods);
			this.splitContainer1.Panel2.Controls.Add(this.grpAPInfoB);
			this.splitContainer1.Size = new Size(1284, 711);
			this.splitContainer1.SplitterDistance = 581;
			this.splitContainer1.TabIndex = 0;
			this.grbSP.Controls.Add(this.DGV1);
			this.grbSP.Dock = DockStyle.Fill;
			this.grbSP.Location = new Point(0, 221);
			this.grbSP.Name = "grbSP";
			this.grbSP.Size = new Size(581, 490);
			this.grbSP.TabIndex = 0;
			this.grbSP.TabStop = false;
			this.grbSP.Text = "物品明细";
			this.DGV1.BackgroundColor = SystemColors.Control;
			this.DGV1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV1.Dock = DockStyle.Fill;
			this.DGV1.Location = new Point(3, 17);
			this.DGV1.Name = "DGV1";
			this.DGV1.RowTemplate.Height = 23;
			this.DGV1.Size = new Size(575, 470);
			this.DGV1.TabIndex = 7;
			this.DGV1.DataBindingComplete += this.DGV1_DataBindingComplete;
			this.DGV1.RowStateChanged += this.DGV1_RowStateChanged;
			this.DGV1.MouseDoubleClick += this.DGV1_MouseDoubleClick;
			this.grpJBxx.Controls.Add(this.txtCode);
			this.grpJBxx.Controls.Add(this.lblCode);
			this.grpJBxx.Controls.Add(this.btnToGoodsAdd);
			this.grpJBxx.Controls.Add(this.cboFenLei);
			this.grpJBxx.Controls.Add(this.lblGoodsType);
			this.grpJBxx.Controls.Add(this.txtBarCode);
			this.grpJBxx.Controls.Add(this.lblGoodsBarCode);
			this.grpJBxx.Controls.Add(this.txtZLei);
			this.grpJBxx.Controls.Add(this.txtPinMing);
			this.grpJBxx.Controls.Add(this.lblZLei);
			this.grpJBxx.Controls.Add(this.lblPingMing);
			this.grpJBxx.Controls.Add(this.groupBox2);
			this.grpJBxx.Controls.Add(this.btnSelect);
			this.grpJBxx.Controls.Add(this.btnSelectAll);
			this.grpJBxx.Controls.Add(this.btnOwerSave);
			this.grpJBxx.Controls.Add(this.txtSupplyDanWei);
			this.grpJBxx.Controls.Add(this.lblSupplyDanWei);
			this.grpJBxx.Controls.Add(this.txtODate);
			this.grpJBxx.Controls.Add(this.lblODate);
			this.grpJBxx.Controls.Add(this.txtOCode);
			this.grpJBxx.Controls.Add(this.lblOCode);
			this.grpJBxx.Dock = DockStyle.Top;
			this.grpJBxx.Location = new Point(0, 0);
			this.grpJBxx.Name = "grpJBxx";
			this.grpJBxx.Size = new Size(581, 221);
			this.grpJBxx.TabIndex = 0;
			this.grpJBxx.TabStop = false;
			this.grpJBxx.Text = "采购详情";
			this.btnToGoodsAdd.BackColor = SystemColors.Control;
			this.btnToGoodsAdd.FlatAppearance.BorderSize = 0;
			this.btnToGoodsAdd.FlatStyle = FlatStyle.Flat;
			this.btnToGoodsAdd.Location = new Point(275, 143);
			this.btnToGoodsAdd.Name = "btnToGoodsAdd";
			this.btnToGoodsAdd.Size = new Size(32, 23);
			this.btnToGoodsAdd.TabIndex = 110;
			this.btnToGoodsAdd.Text = " ...";
			this.btnToGoodsAdd.UseVisualStyleBackColor = false;
			this.btnToGoodsAdd.Click += this.picFenLeiLink_Click;
			this.cboFenLei.BackColor = Color.White;
			this.cboFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboFenLei.FormattingEnabled = true;
			this.cboFenLei.Location = new Point(82, 143);
			this.cboFenLei.Name = "cboFenLei";
			this.cboFenLei.NavSelectedBackColor = Color.Gray;
			this.cboFenLei.Size = new Size(189, 20);
			this.cboFenLei.TabIndex = 2;
			this.lblGoodsType.AutoSize = true;
			this.lblGoodsType.Location = new Point(23, 148);
			this.lblGoodsType.Name = "lblGoodsType";
			this.lblGoodsType.Size = new Size(65, 12);
			this.lblGoodsType.TabIndex = 31;
			this.lblGoodsType.Text = "物品分类";
			this.txtBarCode.Location = new Point(82, 112);
			this.txtBarCode.MaxLength = 32;
			this.txtBarCode.Name = "txtBarCode";
			this.txtBarCode.Size = new Size(189, 21);
			this.txtBarCode.TabIndex = 2;
			this.txtBarCode.TextChanged += this.txtBarCode_TextChanged;
			this.lblGoodsBarCode.AutoSize = true;
			this.lblGoodsBarCode.Location = new Point(21, 118);
			this.lblGoodsBarCode.Name = "lblGoodsBarCode";
			this.lblGoodsBarCode.Size = new Size(65, 12);
			this.lblGoodsBarCode.TabIndex = 30;
			this.lblGoodsBarCode.Text = "货号条码";
			this.txtZLei.Location = new Point(82, 81);
			this.txtZLei.MaxLength = 32;
			this.txtZLei.Name = "txtZLei";
			this.txtZLei.Size = new Size(189, 21);
			this.txtZLei.TabIndex = 0;
			this.txtZLei.TextChanged += this.txtZLei_TextChanged;
			this.txtPinMing.Location = new Point(332, 80);
			this.txtPinMing.MaxLength = 32;
			this.txtPinMing.Name = "txtPinMing";
			this.txtPinMing.Size = new Size(243, 21);
			this.txtPinMing.TabIndex = 1;
			this.txtPinMing.TextChanged += this.txtPinMing_TextChanged;
			this.lblZLei.AutoSize = true;
			this.lblZLei.Location = new Point(273, 86);
			this.lblZLei.Name = "lblZLei";
			this.lblZLei.Size = new Size(65, 12);
			this.lblZLei.TabIndex = 28;
			this.lblZLei.Text = "物品名称";
			this.lblPingMing.AutoSize = true;
			this.lblPingMing.Location = new Point(21, 87);
			this.lblPingMing.Name = "lblPingMing";
			this.lblPingMing.Size = new Size(65, 12);
			this.lblPingMing.TabIndex = 27;
			this.lblPingMing.Text = "商品编码";
			this.groupBox2.Controls.Add(this.nGoodsNum);
			this.groupBox2.Controls.Add(this.lblGoodsNum);
			this.groupBox2.Controls.Add(this.lblDanWeiForGoodsNum);
			this.groupBox2.Controls.Add(this.cbGoodNumForAdd);
			this.groupBox2.Location = new Point(9, 170);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(566, 45);
			this.groupBox2.TabIndex = 14;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "采购条件";
			this.nGoodsNum.DecimalPlaces = 3;
			this.nGoodsNum.Location = new Point(447, 15);
			this.nGoodsNum.Name = "nGoodsNum";
			this.nGoodsNum.Size = new Size(108, 21);
			this.nGoodsNum.TabIndex = 6;
			this.lblGoodsNum.AutoSize = true;
			this.lblGoodsNum.Location = new Point(388, 21);
			this.lblGoodsNum.Name = "lblGoodsNum";
			this.lblGoodsNum.Size = new Size(65, 12);
			this.lblGoodsNum.TabIndex = 0;
			this.lblGoodsNum.Text = "物品数量";
			this.lblDanWeiForGoodsNum.AutoSize = true;
			this.lblDanWeiForGoodsNum.Location = new Point(83, 21);
			this.lblDanWeiForGoodsNum.Name = "lblDanWeiForGoodsNum";
			this.lblDanWeiForGoodsNum.Size = new Size(245, 12);
			this.lblDanWeiForGoodsNum.TabIndex = 3;
			this.lblDanWeiForGoodsNum.Text = "若没有数量，请输入“ 0 ”或不选该选项";
			this.cbGoodNumForAdd.AutoSize = true;
			this.cbGoodNumForAdd.Location = new Point(13, 20);
			this.cbGoodNumForAdd.Name = "cbGoodNumForAdd";
			this.cbGoodNumForAdd.Size = new Size(72, 16);
			this.cbGoodNumForAdd.TabIndex = 5;
			this.cbGoodNumForAdd.Text = "计入数量";
			this.cbGoodNumForAdd.UseVisualStyleBackColor = true;
			this.btnSelect.BackColor = SystemColors.Control;
			this.btnSelect.FlatAppearance.BorderSize = 0;
			this.btnSelect.FlatStyle = FlatStyle.Flat;
			this.btnSelect.Image = JXC.Properties.Resources.find;
			this.btnSelect.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSelect.Location = new Point(423, 143);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new Size(106, 23);
			this.btnSelect.TabIndex = 3;
			this.btnSelect.Text = "分类浏览";
			this.btnSelect.TextAlign = ContentAlignment.MiddleRight;
			this.btnSelect.UseVisualStyleBackColor = false;
			this.btnSelect.Click += this.btnSelect_Click;
			this.btnSelectAll.BackColor = SystemColors.Control;
			this.btnSelectAll.FlatAppearance.BorderSize = 0;
			this.btnSelectAll.FlatStyle = FlatStyle.Flat;
			this.btnSelectAll.Image = JXC.Properties.Resources.refresh;
			this.btnSelectAll.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSelectAll.Location = new Point(313, 143);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new Size(104, 23);
			this.btnSelectAll.TabIndex = 3;
			this.btnSelectAll.Text = "刷新物品";
			this.btnSelectAll.TextAlign = ContentAlignment.MiddleRight;
			this.btnSelectAll.UseVisualStyleBackColor = false;
			this.btnSelectAll.Click += this.btnSelectAll_Click;
			this.btnOwerSave.BackColor = SystemColors.Control;
			this.btnOwerSave.FlatAppearance.BorderSize = 0;
			this.btnOwerSave.FlatStyle = FlatStyle.Flat;
			this.btnOwerSave.Image = JXC.Properties.Resources.select;
			this.btnOwerSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnOwerSave.Location = new Point(485, 112);
			this.btnOwerSave.Name = "btnOwerSave";
			this.btnOwerSave.Size = new Size(90, 23);
			this.btnOwerSave.TabIndex = 4;
			this.btnOwerSave.Text = "高级搜索";
			this.btnOwerSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnOwerSave.UseVisualStyleBackColor = false;
			this.btnOwerSave.Click += this.AddGoodsByIndex;
			this.txtSupplyDanWei.BackColor = Color.White;
			this.txtSupplyDanWei.Location = new Point(82, 49);
			this.txtSupplyDanWei.Name = "txtSupplyDanWei";
			this.txtSupplyDanWei.ReadOnly = true;
			this.txtSupplyDanWei.Size = new Size(493, 21);
			this.txtSupplyDanWei.TabIndex = 12;
			this.txtSupplyDanWei.TabStop = false;
			this.lblSupplyDanWei.AutoSize = true;
			this.lblSupplyDanWei.Location = new Point(21, 55);
			this.lblSupplyDanWei.Name = "lblSupplyDanWei";
			this.lblSupplyDanWei.Size = new Size(65, 12);
			this.lblSupplyDanWei.TabIndex = 11;
			this.lblSupplyDanWei.Text = "采购单位";
			this.txtODate.BackColor = Color.White;
			this.txtODate.Location = new Point(332, 18);
			this.txtODate.Name = "txtODate";
			this.txtODate.ReadOnly = true;
			this.txtODate.Size = new Size(243, 21);
			this.txtODate.TabIndex = 10;
			this.txtODate.TabStop = false;
			this.lblODate.AutoSize = true;
			this.lblODate.Location = new Point(285, 24);
			this.lblODate.Name = "lblODate";
			this.lblODate.Size = new Size(53, 12);
			this.lblODate.TabIndex = 9;
			this.lblODate.Text = "采购日期";
			this.txtOCode.BackColor = Color.White;
			this.txtOCode.Location = new Point(82, 18);
			this.txtOCode.Name = "txtOCode";
			this.txtOCode.ReadOnly = true;
			this.txtOCode.Size = new Size(189, 21);
			this.txtOCode.TabIndex = 8;
			this.txtOCode.TabStop = false;
			this.lblOCode.AutoSize = true;
			this.lblOCode.Location = new Point(21, 24);
			this.lblOCode.Name = "lblOCode";
			this.lblOCode.Size = new Size(65, 12);
			this.lblOCode.TabIndex = 7;
			this.lblOCode.Text = "采购单号";
			this.GBselectGoods.Controls.Add(this.pnlGoodNum);
			this.GBselectGoods.Controls.Add(this.DGV2);
			this.GBselectGoods.Dock = DockStyle.Fill;
			this.GBselectGoods.Location = new Point(0, 0);
			this.GBselectGoods.Name = "GBselectGoods";
			this.GBselectGoods.Size = new Size(699, 656);
			this.GBselectGoods.TabIndex = 1;
			this.GBselectGoods.TabStop = false;
			this.GBselectGoods.Text = "已选物品";
			this.pnlGoodNum.BorderStyle = BorderStyle.FixedSingle;
			this.pnlGoodNum.Controls.Add(this.pbxCloseGoodsNum);
			this.pnlGoodNum.Controls.Add(this.nGoodsNumForUpdate);
			this.pnlGoodNum.Controls.Add(this.txtOGuid);
			this.pnlGoodNum.Controls.Add(this.lblOGuid);
			this.pnlGoodNum.Controls.Add(this.lblForNum);
			this.pnlGoodNum.Controls.Add(this.btnSaveGoodsNum);
			this.pnlGoodNum.Cursor = Cursors.SizeAll;
			this.pnlGoodNum.Location = new Point(126, 333);
			this.pnlGoodNum.Name = "pnlGoodNum";
			this.pnlGoodNum.Size = new Size(373, 36);
			this.pnlGoodNum.TabIndex = 12;
			this.pnlGoodNum.Visible = false;
			this.pnlGoodNum.MouseDown += this.pnlGoodNum_MouseDown;
			this.pnlGoodNum.MouseMove += this.pnlGoodNum_MouseMove;
			this.pnlGoodNum.MouseUp += this.pnlGoodNum_MouseUp;
			this.pbxCloseGoodsNum.BackColor = Color.Transparent;
			this.pbxCloseGoodsNum.Cursor = Cursors.Arrow;
			this.pbxCloseGoodsNum.Image = JXC.Properties.Resources.x1;
			this.pbxCloseGoodsNum.Location = new Point(362, 0);
			this.pbxCloseGoodsNum.Name = "pbxCloseGoodsNum";
			this.pbxCloseGoodsNum.Size = new Size(10, 10);
			this.pbxCloseGoodsNum.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbxCloseGoodsNum.TabIndex = 20;
			this.pbxCloseGoodsNum.TabStop = false;
			this.pbxCloseGoodsNum.Click += this.btnExitGoodsNum_Click;
			this.nGoodsNumForUpdate.DecimalPlaces = 3;
			this.nGoodsNumForUpdate.Location = new Point(229, 7);
			this.nGoodsNumForUpdate.Maximum = new decimal(new int[]
			{
				1000000000,
				0,
				0,
				0
			});
			this.nGoodsNumForUpdate.Name = "nGoodsNumForUpdate";
			this.nGoodsNumForUpdate.Size = new Size(67, 21);
			this.nGoodsNumForUpdate.TabIndex = 18;
			this.txtOGuid.BackColor = Color.White;
			this.txtOGuid.Location = new Point(38, 7);
			this.txtOGuid.Margin = new Padding(0, 3, 0, 3);
			this.txtOGuid.Name = "txtOGuid";
			this.txtOGuid.ReadOnly = true;
			this.txtOGuid.Size = new Size(127, 21);
			this.txtOGuid.TabIndex = 16;
			this.lblOGuid.Anchor = AnchorStyles.Left;
			this.lblOGuid.Location = new Point(2, 8);
			this.lblOGuid.Margin = new Padding(2, 0, 0, 0);
			this.lblOGuid.Name = "lblOGuid";
			this.lblOGuid.Size = new Size(47, 17);
			this.lblOGuid.TabIndex = 15;
			this.lblOGuid.Text = "GUID";
			this.lblOGuid.TextAlign = ContentAlignment.MiddleLeft;
			this.lblForNum.Anchor = AnchorStyles.Left;
			this.lblForNum.Location = new Point(167, 12);
			this.lblForNum.Name = "lblForNum";
			this.lblForNum.Size = new Size(65, 12);
			this.lblForNum.TabIndex = 17;
			this.lblForNum.Text = "物品数量";
			this.btnSaveGoodsNum.BackColor = SystemColors.Control;
			this.btnSaveGoodsNum.Cursor = Cursors.Arrow;
			this.btnSaveGoodsNum.FlatAppearance.BorderSize = 0;
			this.btnSaveGoodsNum.FlatStyle = FlatStyle.Flat;
			this.btnSaveGoodsNum.Image = JXC.Properties.Resources.o9;
			this.btnSaveGoodsNum.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSaveGoodsNum.Location = new Point(301, 6);
			this.btnSaveGoodsNum.Name = "btnSaveGoodsNum";
			this.btnSaveGoodsNum.Size = new Size(55, 23);
			this.btnSaveGoodsNum.TabIndex = 19;
			this.btnSaveGoodsNum.Text = "保存";
			this.btnSaveGoodsNum.TextAlign = ContentAlignment.MiddleRight;
			this.btnSaveGoodsNum.UseVisualStyleBackColor = false;
			this.btnSaveGoodsNum.Click += this.btnSaveGoodsNum_Click;
			this.DGV2.BackgroundColor = SystemColors.Control;
			this.DGV2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGV2.Dock = DockStyle.Fill;
			this.DGV2.Location = new Point(3, 17);
			this.DGV2.Name = "DGV2";
			this.DGV2.RowTemplate.Height = 23;
			this.DGV2.Size = new Size(693, 636);
			this.DGV2.TabIndex = 0;
			this.DGV2.TabStop = false;
			this.DGV2.CurrentCellChanged += this.DGV2_CurrentCellChanged;
			this.DGV2.DataBindingComplete += this.DGV2_DataBindingComplete;
			this.DGV2.RowStateChanged += this.DGV2_RowStateChanged;
			this.DGV2.MouseDoubleClick += this.DGV2_MouseDoubleClick;
			this.grpAPInfoB.Controls.Add(this.flowLayoutPanel2);
			this.grpAPInfoB.Dock = DockStyle.Bottom;
			this.grpAPInfoB.Location = new Point(0, 656);
			this.grpAPInfoB.Name = "grpAPInfoB";
			this.grpAPInfoB.Size = new Size(699, 55);
			this.grpAPInfoB.TabIndex = 3;
			this.grpAPInfoB.TabStop = false;
			this.flowLayoutPanel2.Controls.Add(this.btnExit);
			this.flowLayoutPanel2.Controls.Add(this.btnSave);
			this.flowLayoutPanel2.Controls.Add(this.btnDelete);
			this.flowLayoutPanel2.Controls.Add(this.btnEditGoods);
			this.flowLayoutPanel2.Controls.Add(this.btnEditGoodsNum);
			this.flowLayoutPanel2.Dock = DockStyle.Fill;
			this.flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
			this.flowLayoutPanel2.Location = new Point(3, 17);
			this.flowLayoutPanel2.Margin = new Padding(3, 0, 3, 3);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new Size(693, 35);
			this.flowLayoutPanel2.TabIndex = 0;
			this.btnExit.BackColor = SystemColors.Control;
			this.btnExit.FlatAppearance.BorderSize = 0;
			this.btnExit.FlatStyle = FlatStyle.Flat;
			this.btnExit.Image = JXC.Properties.Resources.btn_back;
			this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnExit.Location = new Point(620, 3);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(70, 23);
			this.btnExit.TabIndex = 10;
			this.btnExit.Text = "返回";
			this.btnExit.TextAlign = ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += this.btnExit_Click;
			this.btnSave.BackColor = SystemColors.Control;
			this.btnSave.FlatAppearance.BorderSize = 0;
			this.btnSave.FlatStyle = FlatStyle.Flat;
			this.btnSave.Image = JXC.Properties.Resources.save;
			this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSave.Location = new Point(544, 3);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(70, 23);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "保存";
			this.btnSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += this.btnSave_Click;
			this.btnDelete.BackColor = SystemColors.Control;
			this.btnDelete.FlatAppearance.BorderSize = 0;
			this.btnDelete.FlatStyle = FlatStyle.Flat;
			this.btnDelete.Image = JXC.Properties.Resources.RomoveRow;
			this.btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnDelete.Location = new Point(468, 3);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(70, 23);
			this.btnDelete.TabIndex = 9;
			this.btnDelete.Text = "移除";
			this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += this.DeleteGoods;
			this.btnEditGoods.BackColor = SystemColors.Control;
			this.btnEditGoods.FlatAppearance.BorderSize = 0;
			this.btnEditGoods.FlatStyle = FlatStyle.Flat;
			this.btnEditGoods.Image = JXC.Properties.Resources.o9;
			this.btnEditGoods.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnEditGoods.Location = new Point(392, 3);
			this.btnEditGoods.Name = "btnEditGoods";
			this.btnEditGoods.Size = new Size(70, 23);
			this.btnEditGoods.TabIndex = 8;
			this.btnEditGoods.Text = "修改";
			this.btnEditGoods.TextAlign = ContentAlignment.MiddleRight;
			this.btnEditGoods.UseVisualStyleBackColor = false;
			this.btnEditGoods.Click += this.EditGoodsNum;
			this.btnEditGoodsNum.BackColor = SystemColors.Control;
			this.btnEditGoodsNum.FlatAppearance.BorderSize = 0;
			this.btnEditGoodsNum.FlatStyle = FlatStyle.Flat;
			this.btnEditGoodsNum.Location = new Point(311, 3);
			this.btnEditGoodsNum.Name = "btnEditGoodsNum";
			this.btnEditGoodsNum.Size = new Size(75, 23);
			this.btnEditGoodsNum.TabIndex = 30;
			this.btnEditGoodsNum.Text = "数量";
			this.btnEditGoodsNum.UseVisualStyleBackColor = false;
			this.btnEditGoodsNum.Click += this.btnEditGoodsNum_Click;
			this.txtCode.Location = new Point(332, 112);
			this.txtCode.MaxLength = 32;
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new Size(147, 21);
			this.txtCode.TabIndex = 117;
			this.txtCode.TextChanged += this.txtCode_TextChanged;
			this.lblCode.AutoSize = true;
			this.lblCode.Location = new Point(273, 118);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new Size(65, 12);
			this.lblCode.TabIndex = 118;
			this.lblCode.Text = "货品编码";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(1284, 711);
			base.Controls.Add(this.splitContainer1);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			this.MinimizeBox = false;
			base.Name = "frmPlanSRukuAdd";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "计划搜索查询";
			base.Activated += this.frmPlanSRukuAdd_Activated_1;
			base.Deactivate += this.frmPlanSRukuAdd_Activated;
			base.FormClosing += this.frmPlanSRukuAdd_FormClosing;
			base.Load += this.frmPlanSRukuAdd_Load;
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.grbSP.ResumeLayout(false);
			((ISupportInitialize)this.DGV1).EndInit();
			this.grpJBxx.ResumeLayout(false);
			this.grpJBxx.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.nGoodsNum).EndInit();
			this.GBselectGoods.ResumeLayout(false);
			this.pnlGoodNum.ResumeLayout(false);
			this.pnlGoodNum.PerformLayout();
			((ISupportInitialize)this.pbxCloseGoodsNum).EndInit();
			((ISupportInitialize)this.nGoodsNumForUpdate).EndInit();
			((ISupportInitialize)this.DGV2).EndInit();
			this.grpAPInfoB.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private TConfigFile gConfigFile;

		/// <summary>
		/// The plan that goods are added to. Its OCode keys every DGV2 query, add and delete.
		/// </summary>
		private TPlan goods;

		/// <summary>
		/// True when the plan was created for this dialog. Only then does discarding on close
		/// delete its goods rows.
		/// </summary>
		private bool isNew;

		private TUser gUser;

		private TProject gProject;

		/// <summary>
		/// Set after any add, edit or remaining-rows delete, and cleared by btnSave and the close
		/// prompt. It decides whether FormClosing asks before closing.
		/// </summary>
		private bool isChange;

		/// <summary>
		/// Category keys filled alongside cboFenLei items, so the selected index of the combo picks
		/// the key for btnSelect_Click.
		/// </summary>
		private ArrayList al;

		/// <summary>
		/// Last goods table loaded into DGV1, minus column 7. It is null until a full or category
		/// load, and while null the text filters query the database.
		/// </summary>
		private DataTable data;

		private bool isFirst;

		/// <summary>
		/// Press position inside pnlGoodNum, in panel coordinates, used by the drag handlers.
		/// </summary>
		private Point point0;

		private bool isDown;

		private IContainer components;

		private SplitContainer splitContainer1;

		private GroupBox grbSP;

		private DataGridView DGV1;

		private FlowLayoutPanel flowLayoutPanel2;

		private Button btnExit;

		private Button btnSave;

		private Button btnDelete;

		private GroupBox groupBox2;

		private Button btnSelect;

		private Button btnSelectAll;

		private DLenTextBox txtBarCode;

		private Button btnOwerSave;

		private DLenTextBox txtSupplyDanWei;

		private Label lblSupplyDanWei;

		private DLenTextBox txtODate;

		private Label lblODate;

		private DLenTextBox txtOCode;

		private Label lblOCode;

		private GroupBox GBselectGoods;

		private DataGridView DGV2;

		private Button btnEditGoods;

		private GroupBox grpAPInfoB;

		private GroupBox grpJBxx;

		private ComboBoxEx cboFenLei;

		private Button btnToGoodsAdd;

		private Panel pnlGoodNum;

		private PictureBox pbxCloseGoodsNum;

		private NumericUpDown nGoodsNumForUpdate;

		private TextBox txtOGuid;

		private Label lblOGuid;

		private Label lblForNum;

		private Button btnSaveGoodsNum;

		private NumericUpDown nGoodsNum;

		private Label lblGoodsNum;

		private Button btnEditGoodsNum;

		private Label lblDanWeiForGoodsNum;

		private CheckBox cbGoodNumForAdd;

		private Label lblGoodsType;

		private Label lblGoodsBarCode;

		private DLenTextBox txtPinMing;

		private Label lblZLei;

		private Label lblPingMing;

		private DLenTextBox txtZLei;

		private DLenTextBox txtCode;

		private Label lblCode;
	}
}
