/*
 * Shows the stock-take documents that GetUnShenHePanDianDataForDGV returns for one warehouse and
 * the current project in the upper grid, and the goods lines of the selected document in the lower
 * grid. The caller must pass the user and project in through SetUserInfo and SetProjectInfo before
 * the form loads. The Load handler then fills the warehouse combo box and calls LoadPanDianList,
 * which binds the master grid and then the detail grid for the current row. Each toolbar action
 * reads the document code from column 0 of the current master row and reloads the list after it
 * changes data. Delete and review do their database writes inside one TDBTransation and roll back
 * if anything throws.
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
using JXC.Models;
namespace JXC.Forms
{
	public class frmGoodsPanDianManageShenHe : Form
	{
		/// <summary>
		/// Stores the user whose username goes into every log call and whose usertype is checked by
		/// the review and add rights checks. It must be called before Load, or Load logs with the
		/// empty TUser created in the constructor.
		/// </summary>
		public void SetUserInfo(TUser user)
		{
			this.currentUser = user;
		}

		/// <summary>
		/// Stores the project whose ProjectCode filters both the warehouse list and the documents.
		/// It must be called before Load, because Load fills the combo box using this project.
		/// </summary>
		public void SetProjectInfo(TProject _tp)
		{
			this.currentProject = _tp;
		}

		/// <summary>
		/// Fetches the document list for one warehouse code, writes the row count into lblCount,
		/// binds the master grid, and then either loads the detail for the current row or shows an
		/// empty detail table. Exceptions are rethrown, so every caller needs its own try/catch to
		/// show and log them.
		/// </summary>
		private void LoadPanDianList(string cangKuCode)
		{
			try
			{
				TBasePanDianMManage tbasePanDianMManage = new TBasePanDianMManage();
				DataTable dataTable = tbasePanDianMManage.GetUnShenHePanDianDataForDGV(cangKuCode, this.currentProject.ProjectCode);
				// The label is made of looked-up text, then the row count, then more looked-up
				// text. With 3 rows it reads lookup(75886) + "3" + lookup(131386).
				this.lblCount.Text = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75886) + dataTable.Rows.Count.ToString() + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(131386);
				this.dataGridView1.DataSource=dataTable;
				if (this.dataGridView1.Rows.Count > 0)
				{
					// Column 0 of the master grid holds the document code, which every action in
					// this form uses as its key.
					string code = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
					this.LoadPanDianDetail(code);
				}
				else
				{
					// With no documents, the lower grid still gets a column layout, bound to an
					// empty table.
					this.ClearDetailGrid();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The fields are set before InitializeComponent, and the renderer is assigned after it,
		/// because toolStrip1 exists only once InitializeComponent has run.
		/// </summary>
		public frmGoodsPanDianManageShenHe()
		{
            // Filled later by FillCangKuComboBoxWithAll. Entry i is the warehouse code of combo
            // item i, so SelectedIndex indexes straight into it.
            this.cangKuCodes = new ArrayList();
			this.currentUser=new TUser();
			this.currentProject=new TProject();
			this.currentCangKuCode = "";
			this.configFile = TConfigFile.Instance;
			this.InitializeComponent();
			this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, this.configFile);
		}

		private void ClearDetailGrid()
		{
			// An empty table with eleven string columns, each named by looked-up text.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(131412), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75766), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75778), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75790), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75802), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75814), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75826), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75838), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(110424), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(131448), typeof(string));
			dataTable.Columns.Add(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(131460), typeof(string));
			this.dataGridView2.DataSource=dataTable;
		}

		/// <summary>
		/// Binds the goods lines of one document to the lower grid. The existing columns are
		/// cleared first, so the grid's columns come only from the newly fetched table.
		/// </summary>
		private void LoadPanDianDetail(string code)
		{
			try
			{
				TBasePanDianManage tbasePanDianManage = new TBasePanDianManage();
				DataTable dataTable = tbasePanDianManage.GetPanDianDetailDataForDGV(code, false);
				this.dataGridView2.Columns.Clear();
				this.dataGridView2.DataSource=dataTable;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Applies the form settings, the detail-panel state, the title and the grid formatting,
		/// fills the warehouse combo box, loads the list if any warehouse exists, and logs entry to
		/// the form. Errors are shown and written to TLog, and the form stays open.
		/// </summary>
		private void frmGoodsPanDianManageShenHe_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, this.configFile);
				// When configFile.isOpen is true, the detail panel starts collapsed.
				// toolStripButton6_Click toggles it afterwards.
				this.splitContainer1.Panel2Collapsed=this.configFile.isOpen;
				this.Text = TConst.ProgramName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(131472);
				TFormUtil.FormatDataGridView(this.dataGridView1, this.configFile, false);
				TFormUtil.FormatDataGridView(this.dataGridView2, this.configFile, false);
				TFormUtil.FillCangKuComboBoxWithAll(this.cmbCangKu, ref this.cangKuCodes, this.currentProject.ProjectCode);
				if (this.cmbCangKu.Items.Count > 0)
				{
					// This assumes FillCangKuComboBoxWithAll leaves an item selected, because
					// SelectedIndex is used directly as the index into cangKuCodes.
					this.currentCangKuCode = this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString();
					this.LoadPanDianList(this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString());
				}
				this.dataGridView2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				this.dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				// The logged action is the enter action name followed by the form title with the
				// program name removed.
				TLogHelper.LogInfo(this.currentUser.username, this.Name, this.currentProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), this.currentProject.isStartLog);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to btnRefresh and reused by the F5 key. It reloads the list for the selected
		/// warehouse behind a loading screen, or shows a message when the combo box is empty.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (this.cmbCangKu.Items.Count > 0)
			{
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					if (this.cmbCangKu.Items.Count > 0)
					{
						this.currentCangKuCode = this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString();
						this.LoadPanDianList(this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString());
					}
					else
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71674));
					}
				}
				catch (Exception ex)
				{
					// Closes the loading screen before the error box appears. The finally block
					// closes it again on every path.
					TLoadingHelper.CloseForm();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName)
					{
						PageName = this.Text,
						Message = ex.Message
					}.ErrorLog();
				}
				finally
				{
					TLoadingHelper.CloseForm();
				}
			}
			else
			{
				TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71674));
			}
		}

		private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Pressing F5 in the master grid runs the same refresh as the toolbar button.
		/// </summary>
		private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				this.toolStripButton1_Click(sender, e);
			}
		}

		/// <summary>
		/// Sizes every column to its content and adds up the widths. If the total is wider than the
		/// grid, the grid switches to DisplayedCells so it can scroll sideways; otherwise it uses
		/// Fill. For example, widths of 200, 300 and 250 give 750, which fits a 912-wide grid and
		/// so uses Fill; in a 600-wide grid the same columns use DisplayedCells.
		/// </summary>
		private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
			{
				this.dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += this.dataGridView1.Columns[i].Width;
			}
			if (num > this.dataGridView1.Size.Width)
			{
				this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				return;
			}
			this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
			this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		}

		/// <summary>
		/// The same width rule as dataGridView1_DataBindingComplete, applied to the detail grid
		/// after each binding.
		/// </summary>
		private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < this.dataGridView2.Columns.Count; i++)
			{
				this.dataGridView2.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += this.dataGridView2.Columns[i].Width;
			}
			if (num > this.dataGridView2.Size.Width)
			{
				this.dataGridView2.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
				this.dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				return;
			}
			this.dataGridView2.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
			this.dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		}

		private void dataGridView2_MouseClick(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Wired to btnDelete. It first re-checks that the document still exists; if not, it shows
		/// a message and reloads the list. After the user confirms, it deletes the master record,
		/// logs the deletion, and deletes the detail lines only when the master delete reported
		/// affected rows.
		/// </summary>
		private void toolStripButton1_Click_1(object sender, EventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count <= 0)
				{
					return;
				}
				if (this.dataGridView1.Rows.Count > 0)
				{
					string code = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
					TBasePanDianMManage tbasePanDianMManage = new TBasePanDianMManage();
					if (!tbasePanDianMManage.Exists(code))
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81872));
						if (this.cmbCangKu.Items.Count > 0)
						{
							this.LoadPanDianList(this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString());
						}
					}
					else if (TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(111960)) == DialogResult.Yes)
					{
						TLoadingHelper.ShowLoadingScreen();
						// The master delete, the log write and the detail delete all run inside
						// this transaction; the catch block rolls it back.
						TDBTransation.BeginTransation();
						TBasePanDianM tbasePanDianM = new TBasePanDianM();
						tbasePanDianM.Code=code;
						int num = tbasePanDianM.Delete();
						TLogHelper.LogDanJu(this.currentUser.username, this.Name, this.currentProject.ProjectCode, this.currentCangKuCode, tbasePanDianM.Code, TConst.LogActionNameDelete, this.currentProject.isStartLog);
						if (num > 0)
						{
							new TBasePanDian
							{
								Code=code
							}.DeleteByCode();
							TDBTransation.CommitTransation();
							// Attachments are removed only after the commit, so they are outside
							// the transaction.
							TAttachFileManage.DeleteByCode(code);
							if (this.cmbCangKu.Items.Count > 0)
							{
								this.LoadPanDianList(this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString());
							}
						}
						else
						{
							// When the master delete affects no rows, the transaction is committed
							// with no detail delete and the list is not reloaded.
							TDBTransation.CommitTransation();
						}
					}
				}
			}
			catch (Exception ex)
			{
				TDBTransation.RollBackTransation();
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Opens frmDanJuGoodsDetail as a modal dialog for the document under the cursor, after
		/// checking that it still exists. Unlike the toolbar handlers, this one also checks
		/// CurrentRow for null.
		/// </summary>
		private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count > 0)
				{
					if (this.dataGridView1.CurrentRow != null)
					{
						string code = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
						TBasePanDianMManage tbasePanDianMManage = new TBasePanDianMManage();
						if (!tbasePanDianMManage.Exists(code))
						{
							TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81956));
							return;
						}
						frmDanJuGoodsDetail frmDanJuGoodsDetail = new frmDanJuGoodsDetail
						{
							ShowInTaskbar=false
						};
						frmDanJuGoodsDetail.SetUserInfo(this.currentUser);
						frmDanJuGoodsDetail.SetProjectInfo(this.currentProject);
						frmDanJuGoodsDetail.SetInfo(TDataAddType.PanDian, code, true, false);
						frmDanJuGoodsDetail.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to the master grid's CurrentCellChanged event, not to a button. Whenever the
		/// current row moves, it reloads the detail grid, or clears it when the list is empty.
		/// </summary>
		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count > 0)
				{
					if (this.dataGridView1.CurrentRow != null)
					{
						string code = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
						this.LoadPanDianDetail(code);
					}
				}
				else
				{
					this.ClearDetailGrid();
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to btnShowDetail. It shows or hides the lower panel that holds the detail grid.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			if (this.splitContainer1.Panel2Collapsed)
			{
				this.splitContainer1.Panel2Collapsed=false;
				return;
			}
			this.splitContainer1.Panel2Collapsed=true;
		}

		/// <summary>
		/// Wired to btnShenHe. In order, it checks the user's right for the page key, re-fetches
		/// the document, applies a date rule, asks for confirmation, and checks for negative stock.
		/// Only then does it write every counted quantity as the new stock and mark the document as
		/// reviewed, all in one transaction.
		/// </summary>
		private void toolStripButton1_Click_2(object sender, EventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count <= 0)
				{
					return;
				}
				if (this.dataGridView1.Rows.Count > 0)
				{
					string pageKey = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82004);
					string pageName = TUserPagesManage.getPageName(pageKey);
					if (!TUserRightsManage.HasRight(this.currentUser.usertype, pageKey))
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82018) + pageName);
					}
					else
					{
						string code = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
						TBasePanDianM panDianData = TBasePanDianMManage.GetPanDianData(code);
						if (panDianData == null)
						{
							TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81872));
						}
						else
						{
							// Column 1 of the master grid holds the document's date text, which is
							// compared below.
							string panDianDate = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
							// The date rule applies only while HadJieCun returns false for the
							// project.
							if (!TBaseGoodNumJieCun.HadJieCun(this.currentProject))
							{
								// The server date is formatted and given a suffix, then compared
								// as a string with the document's date text. The document is
								// refused unless the server string sorts strictly after it, which
								// works only when both strings use the same fixed-width layout.
								string serverDate = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate()).ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82028)) + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82046);
								if (serverDate.CompareTo(panDianDate) <= 0)
								{
									TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82056));
									return;
								}
							}
							if (TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82116)) == DialogResult.Yes)
							{
								TBasePanDianManage tbasePanDianManage = new TBasePanDianManage();
								DataTable oneCodeAllGoodKunCunNum = tbasePanDianManage.GetOneCodeAllGoodKunCunNum(panDianData.Code, panDianData.BaseNo);
								if (oneCodeAllGoodKunCunNum.Rows.Count == 0)
								{
									TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80280));
								}
								else
								{
									bool hasNegative = false;
									string negativeGood = "";
									// Column 6 plus column 7 is checked for every goods row, and
									// the scan stops at the first negative sum. For example, 5 +
									// (-8) = -3, so that row's column 0 value is named in the
									// prompt.
									for (int i = 0; i < oneCodeAllGoodKunCunNum.Rows.Count; i++)
									{
										decimal d = decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][6].ToString());
										if (decimal.Parse(oneCodeAllGoodKunCunNum.Rows[i][7].ToString()) + d < 0m)
										{
											hasNegative = true;
											negativeGood = oneCodeAllGoodKunCunNum.Rows[i][0].ToString();
											break;
										}
									}
									// A negative sum does not block the review; it only needs a
									// second Yes from the user.
									if (hasNegative && TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82148) + negativeGood + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82186)) != DialogResult.Yes)
									{
										return;
									}
									TLoadingHelper.ShowLoadingScreen();
									TBasePanDianManage tbasePanDianManage2 = new TBasePanDianManage();
									DataTable panDianData2 = tbasePanDianManage2.GetPanDianData(code);
									TDBTransation.BeginTransation();
									// For each line, column 1 is the goods code, column 2 is
									// passed to SetGoodNum and the log, and column 3 is the
									// counted quantity.
									int num = panDianData2.Rows.Count;
									for (int j = 0; j < num; j++)
									{
										string goodCode = panDianData2.Rows[j][1].ToString();
										decimal value = decimal.Parse(panDianData2.Rows[j][3].ToString());
										// The counted quantity replaces the stored numbers rather
										// than being added to them.
										TGoodsManage.SetGoodCurrentNum(goodCode, value);
										TBaseGoodNum.SetGoodNum(panDianData2.Rows[j][2].ToString(), goodCode, value, this.currentProject.ProjectCode);
										TLogHelper.LogDanJuGood(this.currentUser.username, this.Name, this.currentProject.ProjectCode, panDianData2.Rows[j][2].ToString(), code, goodCode, value, TConst.LogActionNameShenHe, this.currentProject.isStartLog);
										new TBasePanDian
										{
											Code=code,
											GoodCode=goodCode,
											IsOk=TConst.GoodIsOk
										}.UpdateIsOkByCodeAndGoodCode();
									}
									// The review timestamp and user are also copied into the
									// update fields, so both sets record the same moment and user.
									TBasePanDianM tbasePanDianM = new TBasePanDianM
									{
										ShenHeMark=TConst.ShenHeMARK,
										ShenHeUser=this.currentUser.username,
										ShenHeDate=TDate.getNowDateTime()
									};
									tbasePanDianM.UpdateDate=tbasePanDianM.ShenHeDate;
									tbasePanDianM.UpdateUser=tbasePanDianM.ShenHeUser;
									tbasePanDianM.Code=code;
									tbasePanDianM.UpdateShenHe();
									TLogHelper.LogDanJu(this.currentUser.username, this.Name, this.currentProject.ProjectCode, this.currentCangKuCode, code, TConst.LogActionNameShenHe, this.currentProject.isStartLog);
									TDBTransation.CommitTransation();
									// The list is reloaded after commit; the reviewed document
									// drops out only if GetUnShenHePanDianDataForDGV no longer
									// returns it.
									if (this.cmbCangKu.Items.Count > 0)
									{
										this.LoadPanDianList(this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString());
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TDBTransation.RollBackTransation();
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Wired to btnEdit. It opens frmGoodsPanDianUpdate with the freshly fetched document, and
		/// reloads the list only when that dialog returns OK.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count <= 0)
				{
					return;
				}
				TBasePanDianM panDianData = TBasePanDianMManage.GetPanDianData(this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString());
				if (panDianData == null)
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81872));
				}
				else
				{
					frmGoodsPanDianUpdate frmGoodsPanDianUpdate = new frmGoodsPanDianUpdate();
					frmGoodsPanDianUpdate.SetUserInfo(this.currentUser);
					frmGoodsPanDianUpdate.SetProjectInfo(this.currentProject);
					frmGoodsPanDianUpdate.SetInfo(panDianData);
					if (frmGoodsPanDianUpdate.ShowDialog() == DialogResult.OK && this.cmbCangKu.Items.Count > 0)
					{
						this.LoadPanDianList(this.cangKuCodes[this.cmbCangKu.SelectedIndex].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Row headers show a 1-based position: the row at index 0 gets the looked-up
				// format applied to 1.
				e.Row.HeaderCell.Value = string.Format(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void dataGridView2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160), e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to btnKuCun. It shows the per-goods stock table for the selected document in a
		/// modal frmGoodKunCunNumView.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count <= 0)
				{
					return;
				}
				TBasePanDianM panDianData = TBasePanDianMManage.GetPanDianData(this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString());
				if (panDianData == null)
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81872));
				}
				else
				{
					TBasePanDianManage tbasePanDianManage = new TBasePanDianManage();
					DataTable oneCodeAllGoodKunCunNum = tbasePanDianManage.GetOneCodeAllGoodKunCunNum(panDianData.Code, panDianData.BaseNo);
					frmGoodKunCunNumView frmGoodKunCunNumView = new frmGoodKunCunNumView
					{
						ShowInTaskbar=false
					};
					frmGoodKunCunNumView.SetInfo(oneCodeAllGoodKunCunNum, true);
					frmGoodKunCunNumView.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Forces Fill on both grids. The next binding recomputes the mode through the
		/// DataBindingComplete handlers.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			TFormUtil.ForceDGVColumFill(this.dataGridView1);
			TFormUtil.ForceDGVColumFill(this.dataGridView2);
		}

		/// <summary>
		/// Forces DisplayedCells on both grids. This too lasts only until the next binding.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView1);
			TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView2);
		}

		/// <summary>
		/// Wired to btnAttach. Unless both TConst.isSupportFileDB and TConst.IsServer are true, the
		/// click does nothing.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count <= 0)
				{
					return;
				}
				if (TConst.isSupportFileDB && TConst.IsServer)
				{
					string code = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
					if (TBasePanDianMManage.GetPanDianData(code) == null)
					{
						TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81872));
					}
					else if (this.dataGridView1.Rows.Count > 0)
					{
						frmDanJuAttachView frmDanJuAttachView = new frmDanJuAttachView();
						frmDanJuAttachView.SetUserInfo(this.currentUser);
						frmDanJuAttachView.SetProjectInfo(this.currentProject);
						frmDanJuAttachView.setInfo(code, TDanJuType.PanDian);
						frmDanJuAttachView.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to btnAdd. After a rights check, it opens frmGoodsPanDian inside a new tab of the
		/// TabControl stored in this form's Tag, unless a tab with the same title already exists.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			try
			{
				string pageKey = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3044);
				string pageName = TUserPagesManage.getPageName(pageKey);
				if (!TUserRightsManage.HasRight(this.currentUser.usertype, pageKey))
				{
					TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
				}
				else
				{
					frmGoodsPanDian frmGoodsPanDian = new frmGoodsPanDian();
					frmGoodsPanDian.SetUserInfo(this.currentUser);
					frmGoodsPanDian.SetProjectInfo(this.currentProject);
					TabControl tabControl = this.Tag as TabControl;
					string tabTitle = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(626);
					if (!TFormUtil.tabControlCheckHave(tabControl, tabTitle))
					{
						TabPage tabPage = new TabPage(tabTitle);
						tabPage.ToolTipText = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(976);
						tabPage.Tag = frmGoodsPanDian;
						tabPage.ImageIndex=42;
						tabControl.TabPages.Add(tabPage);
						tabControl.SelectTab(tabControl.TabPages.Count - 1);
						// The form's TopLevel is set to false before Parent is assigned, because
						// Windows Forms does not allow a top-level form to be placed inside
						// another control.
						frmGoodsPanDian.FormBorderStyle=FormBorderStyle.None;
						frmGoodsPanDian.TopLevel = false;
						frmGoodsPanDian.Show();
						frmGoodsPanDian.Dock = DockStyle.Fill;
						frmGoodsPanDian.Parent = tabControl.SelectedTab;
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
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
		/// Builds the toolbar and the split layout. The handler names do not match the buttons:
		/// btnAdd runs toolStripButton5_Click, btnEdit runs toolStripButton2_Click, btnDelete runs
		/// toolStripButton1_Click_1, btnKuCun runs toolStripButton3_Click, btnShenHe runs
		/// toolStripButton1_Click_2, btnAttach runs toolStripButton4_Click and btnShowDetail runs
		/// toolStripButton6_Click.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsPanDianManageShenHe));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblCangKu = new System.Windows.Forms.ToolStripLabel();
            this.cmbCangKu = new System.Windows.Forms.ToolStripComboBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKuCun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAttach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCangKu,
            this.cmbCangKu,
            this.btnRefresh,
            this.toolStripSeparator10,
            this.btnAdd,
            this.toolStripSeparator6,
            this.btnEdit,
            this.toolStripSeparator1,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnKuCun,
            this.toolStripSeparator7,
            this.btnShenHe,
            this.toolStripSeparator3,
            this.btnAttach,
            this.toolStripSeparator8,
            this.btnShowDetail,
            this.toolStripSeparator11,
            this.toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.lblCount});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(912, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.lblCangKu.Name = "toolStripLabel1";
            this.lblCangKu.Size = new System.Drawing.Size(68, 46);
            this.lblCangKu.Text = "选择仓库:";
            // 
            // toolStripComboBox1
            // 
            this.cmbCangKu.Name = "toolStripComboBox1";
            this.cmbCangKu.Size = new System.Drawing.Size(121, 49);
            // 
            // toolStripButton1
            // 
            this.btnRefresh.Image = global::JXC.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "toolStripButton1";
            this.btnRefresh.Size = new System.Drawing.Size(60, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton5
            // 
            this.btnAdd.Image = global::JXC.Properties.Resources.add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "toolStripButton5";
            this.btnAdd.Size = new System.Drawing.Size(60, 46);
            this.btnAdd.Text = "新增本机";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton3
            // 
            this.btnEdit.Image = global::JXC.Properties.Resources.edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "toolStripButton3";
            this.btnEdit.Size = new System.Drawing.Size(60, 46);
            this.btnEdit.Text = "修改";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton2
            // 
            this.btnDelete.Image = global::JXC.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "toolStripButton2";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton6
            // 
            this.btnKuCun.Image = global::JXC.Properties.Resources.kucun;
            this.btnKuCun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKuCun.Name = "toolStripButton6";
            this.btnKuCun.Size = new System.Drawing.Size(60, 46);
            this.btnKuCun.Text = "尺码明细";
            this.btnKuCun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnKuCun.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton7
            // 
            this.btnShenHe.Image = global::JXC.Properties.Resources.shenhe;
            this.btnShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShenHe.Name = "toolStripButton7";
            this.btnShenHe.Size = new System.Drawing.Size(60, 46);
            this.btnShenHe.Text = "复核";
            this.btnShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShenHe.Click += new System.EventHandler(this.toolStripButton1_Click_2);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton4
            // 
            this.btnAttach.Image = global::JXC.Properties.Resources.attach;
            this.btnAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAttach.Name = "toolStripButton4";
            this.btnAttach.Size = new System.Drawing.Size(60, 46);
            this.btnAttach.Text = "附件";
            this.btnAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAttach.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButton1
            // 
            this.btnShowDetail.Image = global::JXC.Properties.Resources.detail;
            this.btnShowDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowDetail.Name = "toolStripButton1";
            this.btnShowDetail.Size = new System.Drawing.Size(60, 46);
            this.btnShowDetail.Text = "查看";
            this.btnShowDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowDetail.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.toolStripDropDownButton1.Image = global::JXC.Properties.Resources.liststyle;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButton1.Text = "列表样式";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::JXC.Properties.Resources.columnfill;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem1.Text = "表格铺满界面(&F)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::JXC.Properties.Resources.columndisplayed;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem2.Text = "表格不铺满界面(&U)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // lblCount
            // 
            this.lblCount.Name = "toolStripLabel_0";
            this.lblCount.Size = new System.Drawing.Size(0, 46);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.Size = new System.Drawing.Size(912, 478);
            this.splitContainer1.SplitterDistance = 258;
            this.splitContainer1.TabIndex = 4;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(912, 258);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.toolStripButton7_Click);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(912, 216);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_DataBindingComplete);
            this.dataGridView2.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView2_RowStateChanged);
            this.dataGridView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseClick);
            // 
            // frmGoodsPanDianManageShenHe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(912, 527);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsPanDianManageShenHe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点管理";
            this.Load += new System.EventHandler(this.frmGoodsPanDianManageShenHe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ArrayList cangKuCodes;

		private TUser currentUser;

		private TProject currentProject;

		/// <summary>
		/// Set only on Load and refresh, and used by the delete and review logs. The reloads read
		/// the combo box directly, so this value can lag behind a selection change until the next
		/// refresh.
		/// </summary>
		private string currentCangKuCode;

		/// <summary>
		/// The shared settings instance used for the toolbar renderer, the form settings, the grid
		/// formatting and the starting detail-panel state.
		/// </summary>
		private TConfigFile configFile;

		private IContainer components;

		private ToolStrip toolStrip1;

		private ToolStripButton btnRefresh;

		private SplitContainer splitContainer1;

		private DataGridView dataGridView1;

		private DataGridView dataGridView2;

		private ToolStripComboBox cmbCangKu;

		private ToolStripLabel lblCangKu;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripButton btnDelete;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton btnShowDetail;

		private ToolStripButton btnEdit;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripButton btnShenHe;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripLabel lblCount;

		private ToolStripButton btnKuCun;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripSeparator toolStripSeparator11;

		private ToolStripDropDownButton toolStripDropDownButton1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripButton btnAttach;

		private ToolStripSeparator toolStripSeparator8;

		private ToolStripSeparator toolStripSeparator10;

		private ToolStripButton btnAdd;
	}
}
