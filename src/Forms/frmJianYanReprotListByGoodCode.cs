/*
 * Shows, in pages, the TJianYanReport rows that match one good code within the current project,
 * and acts on the selected row. Callers pass in the user, the project and the code through the
 * three setters before the form loads. frm_Load then reads the page size from configuration, gets
 * the total from GetRecordCount and calls BindData for page 1. recordCount, pageCount and
 * currentPage are state shared by every handler: the paging buttons and the Go box move
 * currentPage and rebind, while edit and delete rebind (recounting where needed) and then restore
 * the row selection. Other buttons open the row's stored file from a temp folder, or show
 * purchase-document and goods details looked up by codes read from the row's cells.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
	public class frmJianYanReprotListByGoodCode : Form
	{
		/// <summary>
		/// Shared configuration singleton. It supplies the page size, the grid formatting and the
		/// tool strip colours.
		/// </summary>
		private TConfigFile configFile = TConfigFile.Instance;
		private TUser user;
		private TProject project;
		private string goodCode;
		private TSearchDataType searchDataType;
		/// <summary>
		/// Rows per page, read from configFile.GoodsPageSize in frm_Load. BindData divides by it,
		/// so it must be positive; zero throws DivideByZeroException, which frm_Load catches and
		/// shows.
		/// </summary>
		private int pageSize;
		/// <summary>
		/// Cached total of matching rows. It changes only when GetRecordCount is called again
		/// (load, refresh, delete, or an edit that empties the page), so plain page moves reuse it.
		/// </summary>
		private int recordCount;
		/// <summary>
		/// Number of pages, derived from recordCount and pageSize inside BindData. It stays stale
		/// until the next BindData call.
		/// </summary>
		private int pageCount;
		/// <summary>
		/// One-based page shown in the grid; BindData settles its final value. The paging buttons
		/// treat 0 as "no data" and do nothing.
		/// </summary>
		private int currentPage;
		private System.ComponentModel.IContainer components = null;
		private ToolStrip toolStrip1;
		private ToolStripButton btnEdit;
		private ToolStripButton btnDelete;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripButton btnClose;
		private GroupBox grpBox;
		private DataGridView GridView;
		private ToolStripButton btnFind;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton btnPrint;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStrip statusStrip2;
		private ToolStripButton btnFirstPage;
		private ToolStripButton btnPreviousPage;
		private ToolStripButton btnNextPage;
		private ToolStripButton btnLastPage;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripLabel label1;
		private ToolStripTextBox txtCurPage;
		private ToolStripLabel label2;
		private ToolStripTextBox txtTotalPage;
		private ToolStripLabel label3;
		private ToolStripTextBox txtPage;
		private ToolStripButton btnGo;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel label4;
		private ToolStripButton btnGoodDetail;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripSeparator toolStripSeparator6;

		/// <summary>
		/// user and project start as fresh instances so that frm_Load can read project.ProjectCode
		/// and user.username even if the setters were never called. goodCode starts empty for the
		/// same reason.
		/// </summary>
		public frmJianYanReprotListByGoodCode()
		{
			InitializeComponent();
			user = new TUser();
			project = new TProject();
			goodCode = "";
			currentPage = 1;
			toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, configFile);
			statusStrip2.Renderer = new ToolStripColorRenderer(statusStrip2, configFile);
		}

		public void SetUserInfo(TUser user)
		{
			this.user = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			project = _tp;
		}

		/// <summary>
		/// Must be called before the form is shown, because frm_Load uses goodCode and
		/// searchDataType for the first count and bind.
		/// </summary>
		public void setInfo(string _GoodCode, TSearchDataType searchDataType)
		{
			goodCode = _GoodCode;
			this.searchDataType = searchDataType;
		}

		/// <summary>
		/// Recomputes pageCount from the cached recordCount, clamps the requested page into
		/// currentPage, updates the page boxes, and loads that page's rows (or an empty table with
		/// fixed columns). The query uses currentPage after clamping, not the raw page argument.
		/// recordCount must already be current, so callers that change data call GetRecordCount
		/// first.
		/// </summary>
		private void BindData(TSearchDataType searchType, string code, string projectCode, int page, int size)
		{
			try
			{
				if (recordCount <= 0)
				{
					currentPage = 0;
				}
				// Integer division gives the full pages, and the remainder check below adds one
				// for a partial page. Example: 45 rows at 20 per page gives 45/20 = 2, remainder 5
				// > 0, so pageCount = 3.
				pageCount = recordCount / pageSize;
				label4.Text = "共 " + recordCount + " 条记录";
				if (recordCount % pageSize > 0)
				{
					pageCount++;
				}
				// An out-of-range page steps back by one. With pageCount 3, page 4 becomes 3. Page
				// 0 becomes -1, which falls back to 1. The same fallback applies when there are no
				// rows, where pageCount is 0.
				if (page > 0 && page <= pageCount)
				{
					currentPage = page;
				}
				else
				{
					page--;
					if (page > 0)
					{
						currentPage = page;
					}
					else
					{
						currentPage = 1;
					}
				}
				// With no rows, both boxes show "0". btnGo checks for that text, and edit and
				// delete read txtCurPage.
				if (recordCount > 0)
				{
					txtCurPage.Text = currentPage.ToString();
					txtTotalPage.Text = pageCount.ToString();
				}
				else
				{
					txtCurPage.Text = "0";
					txtTotalPage.Text = "0";
				}
				if (recordCount <= 0)
				{
					BindEmptyTable();
				}
				else
				{
					// Only this branch queries the rows; an empty result set skips the query
					// entirely.
					DataTable table = TJianYanReport.getJianYanReportList(code, projectCode, currentPage, size);
					GridView.DataSource = table;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Counts matching rows for the good code within the project. Exceptions pass up to the
		/// calling handler, which shows and logs them.
		/// </summary>
		private int GetRecordCount(TSearchDataType searchType, string code, string projectCode)
		{
			try
			{
				return TJianYanReport.getJianYanReportListRecordCount(code, projectCode);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Binds an empty table so the grid still shows headers when nothing matches. Note that
		/// handlers reading cells by index check Rows.Count first and do nothing on an empty table.
		/// </summary>
		private void BindEmptyTable()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("TID", typeof(string));
			dataTable.Columns.Add("supplyName", typeof(string));
			dataTable.Columns.Add("reportCode", typeof(string));
			dataTable.Columns.Add("reportName", typeof(string));
			dataTable.Columns.Add("goodCode", typeof(string));
			dataTable.Columns.Add("TMark", typeof(string));
			GridView.DataSource = dataTable;
		}

		/// <summary>
		/// Load order matters: pageSize must be set before BindData, and the count must come before
		/// the bind because BindData relies on recordCount. Any failure is shown in a message box
		/// and written to the error log; the form stays open.
		/// </summary>
		private void frm_Load(object sender, EventArgs e)
		{
			try
			{
				Text = TConst.ProgramName + "-检验单明细视窗-商品查询";
				TFormUtil.SetFormSetting(this, configFile);
				pageSize = configFile.GoodsPageSize;
				TFormUtil.FormatDataGridView(GridView, configFile, true);
				recordCount = GetRecordCount(searchDataType, goodCode, project.ProjectCode);
				currentPage = 1;
				BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
				// Logs the entry using the window title with the program-name prefix removed.
				TLogHelper.LogInfo(user.username, Name, project.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), project.isStartLog);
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

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Reads the id, report code and code from cells 0, 1 and 2 of the current row. It confirms
		/// the record still exists and edits it in a modal dialog. After OK it rebinds the current
		/// page and reselects the row at the same index, so the user keeps their place.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				if (GridView.Rows.Count > 0)
				{
					string id = GridView.Rows[GridView.CurrentRow.Index].Cells[0].Value.ToString();
					string reportCode = GridView.Rows[GridView.CurrentRow.Index].Cells[1].Value.ToString();
					string code = GridView.Rows[GridView.CurrentRow.Index].Cells[2].Value.ToString();
					if (TJianYanReport.ExistsJianYanReport(id))
					{
						frmJianYanReportAdd form = new frmJianYanReportAdd();
						form.ShowInTaskbar = false;
						form.SetProjectInfo(project);
						form.SetUserInfo(user);
						// The id cell must hold an integer; otherwise int.Parse throws and the
						// catch below reports it.
						form.SetInfo(reportCode, code, false, int.Parse(id));
						if (form.ShowDialog() == DialogResult.OK)
						{
							int index = GridView.CurrentRow.Index;
							int num = 1;
							if (txtCurPage.Text.Trim() != "" && txtCurPage.Text.Trim() != "0")
							{
								num = int.Parse(txtCurPage.Text);
							}
							BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
							// If the page came back empty, the total is recounted and the page
							// bound again, so BindData can clamp currentPage to the new pageCount.
							if (GridView.Rows.Count == 0)
							{
								if (num > 1)
								{
									num--;
								}
								recordCount = GetRecordCount(searchDataType, goodCode, project.ProjectCode);
								BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
							}
							if (GridView.Rows.Count > 0)
							{
								// Selection restore: the old index is kept when still in range;
								// otherwise it moves back one and is clamped. Example: index 5
								// with only 3 rows left gives 4, then clamped to 2, the last row.
								if (index >= 0 && index < GridView.Rows.Count)
								{
									GridView.Rows[index].Selected = true;
									GridView.CurrentCell = GridView.Rows[index].Cells[0];
								}
								else
								{
									index--;
									if (index < 0)
									{
										index = 0;
									}
									if (index >= GridView.Rows.Count)
									{
										index = GridView.Rows.Count - 1;
									}
									if (index >= 0 && index < GridView.Rows.Count)
									{
										GridView.Rows[index].Selected = true;
										GridView.CurrentCell = GridView.Rows[index].Cells[0];
									}
								}
							}
						}
					}
					else
					{
						TMsgBox.showMsg("没有找到记录");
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
		/// A double-click opens the row's stored file, the same as the details button.
		/// </summary>
		private void GridView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			btnFind_Click(sender, e);
		}

		/// <summary>
		/// Goes back to page 1 after a fresh count, so rows added or removed elsewhere are picked
		/// up. The loading screen is closed in finally on both paths.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				currentPage = 1;
				recordCount = GetRecordCount(searchDataType, goodCode, project.ProjectCode);
				BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
			}
			catch (Exception ex)
			{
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
		/// Deletes every selected row after a yes/no prompt. The current row index is remembered
		/// before the delete so the selection can be restored afterwards. Each selected row's cell
		/// 0 must parse as an integer id.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (GridView.Rows.Count > 0 && GridView.SelectedRows.Count > 0 && TMsgBox.showAskTip("确定要删除选中的记录吗?") == DialogResult.Yes)
				{
					int index = GridView.CurrentRow.Index;
					TLoadingHelper.ShowLoadingScreen();
					int[] ids = new int[GridView.SelectedRows.Count];
					for (int i = 0; i < GridView.SelectedRows.Count; i++)
					{
						ids[i] = int.Parse(GridView.SelectedRows[i].Cells[0].Value.ToString());
					}
					// The grid is refreshed only when Delete returns true; otherwise the loading
					// screen closes and the list stays as it was.
					if (TJianYanReport.Delete(ids))
					{
						int num = 1;
						if (txtCurPage.Text.Trim() != "" && txtCurPage.Text.Trim() != "0")
						{
							num = int.Parse(txtCurPage.Text);
						}
						// Recounts before binding, so pageCount shrinks when deleting the last
						// rows removes a page. BindData then steps currentPage back into range.
						recordCount = GetRecordCount(searchDataType, goodCode, project.ProjectCode);
						BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
						if (GridView.Rows.Count == 0 && num > 1)
						{
							num--;
							recordCount = GetRecordCount(searchDataType, goodCode, project.ProjectCode);
							BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
						}
						if (GridView.Rows.Count > 0)
						{
							if (index >= 0 && index < GridView.Rows.Count)
							{
								GridView.Rows[index].Selected = true;
								GridView.CurrentCell = GridView.Rows[index].Cells[0];
							}
							else
							{
								index--;
								if (index < 0)
								{
									index = 0;
								}
								if (index >= GridView.Rows.Count)
								{
									index = GridView.Rows.Count - 1;
								}
								if (index >= 0 && index < GridView.Rows.Count)
								{
									GridView.Rows[index].Selected = true;
									GridView.CurrentCell = GridView.Rows[index].Cells[0];
								}
							}
						}
					}
					TLoadingHelper.CloseForm();
				}
			}
			catch (Exception ex)
			{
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
		/// Sizes each column to its content and adds up the widths. If the total is wider than the
		/// grid, columns keep their content widths and the grid scrolls; otherwise they stretch to
		/// fill it. Example: widths 200 + 300 + 250 = 750 in an 875-pixel grid give Fill.
		/// </summary>
		private void GridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < GridView.Columns.Count; i++)
			{
				GridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += GridView.Columns[i].Width;
			}
			if (num > GridView.Size.Width)
			{
				GridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				GridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		private void frm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Numbers row headers from 1 on each page, since the index is relative to the bound page.
		/// Example: the third row of page 2 shows 3.
		/// </summary>
		private void GridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
		/// F5 in the grid runs the same refresh as the toolbar button.
		/// </summary>
		private void GridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				btnRefresh_Click(sender, e);
			}
		}

		/// <summary>
		/// Fetches the row's stored file bytes by id and writes them into TConst.DirTemp under the
		/// original file name. It then opens the file with the program associated with its type. A
		/// null byte array means no file was uploaded, and the user is told so.
		/// </summary>
		private void btnFind_Click(object sender, EventArgs e)
		{
			FileStream fileStream = null;
			try
			{
				if (GridView.Rows.Count > 0)
				{
					string id = GridView.Rows[GridView.CurrentRow.Index].Cells[0].Value.ToString();
					GridView.Rows[GridView.CurrentRow.Index].Cells[1].Value.ToString();
					GridView.Rows[GridView.CurrentRow.Index].Cells[2].Value.ToString();
					if (TJianYanReport.ExistsJianYanReport(id))
					{
						TLoadingHelper.ShowLoadingScreen();
						string fileName = "";
						byte[] fileCotent = TJianYanReport.getFileCotent(id, out fileName);
						if (fileCotent != null)
						{
							string dir = TConst.DirTemp;
							if (!Directory.Exists(dir))
							{
								Directory.CreateDirectory(dir);
							}
							// Path.GetFileName keeps only the last segment of the stored name, so
							// the file always lands directly in the temp folder. The name is
							// appended without a separator, so TConst.DirTemp must end with one.
							fileName = dir + Path.GetFileName(fileName);
							// FileMode.Create overwrites any earlier copy with the same name. The
							// stream is closed before Process.Start so the opening program can
							// read the file.
							fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
							fileStream.Write(fileCotent, 0, fileCotent.Length);
							fileStream.Close();
							if (File.Exists(fileName))
							{
								// The loading screen is closed before launch so it does not cover
								// the opened program.
								TLoadingHelper.CloseForm();
								Process.Start(fileName);
							}
						}
						else
						{
							TMsgBox.showMsg("检验单没有上传源文件");
						}
					}
					else
					{
						TMsgBox.showMsg("没有找到记录");
					}
				}
			}
			catch (Exception ex)
			{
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
				if (fileStream != null)
				{
					fileStream.Close();
				}
			}
		}

		/// <summary>
		/// Reads cell 1 as a document code and looks it up first with the flag true, then with
		/// false. Finding it only on the second lookup switches the supplier label. If neither
		/// lookup finds it, the handler shows a not-found message and returns.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				if (GridView.Rows.Count > 0)
				{
					GridView.Rows[GridView.CurrentRow.Index].Cells[0].Value.ToString();
					string code = GridView.Rows[GridView.CurrentRow.Index].Cells[1].Value.ToString();
					GridView.Rows[GridView.CurrentRow.Index].Cells[2].Value.ToString();
					TPreRuku preRuku = TPreRukuManage.GetPreRukuDataByCode(code, true);
					bool flag = true;
					if (preRuku == null)
					{
						preRuku = TPreRukuManage.GetPreRukuDataByCode(code, false);
						if (preRuku == null)
						{
							TMsgBox.showMsg("没找到记录");
							return;
						}
						flag = false;
					}
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append("报检单编码:" + code + "\r\n");
					stringBuilder.Append("进货单编码:" + preRuku.rDanhao + "\r\n");
					if (flag)
					{
						stringBuilder.Append("供应商编码:" + preRuku.SupplyName + "\r\n");
					}
					else
					{
						stringBuilder.Append("退货单供应商编码:" + preRuku.SupplyName + "\r\n");
					}
					stringBuilder.Append("日期:" + preRuku.rDate + "\r\n");
					stringBuilder.Append("经办人:" + preRuku.jingbanren + "\r\n");
					stringBuilder.Append("备注:" + preRuku.rTuihuoMark);
					TMsgBox.showMsg(stringBuilder.ToString());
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
		/// The paging handlers below all require recordCount &gt; 0 and a non-zero currentPage.
		/// Each skips the rebind when already at the target edge, and closes the loading screen in
		/// finally.
		/// </summary>
		private void btnFirstPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (recordCount > 0 && currentPage != 1 && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					currentPage = 1;
					BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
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
		/// Steps forward one page and caps at pageCount. The recordCount guard keeps the cap above
		/// zero.
		/// </summary>
		private void btnNextPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					currentPage++;
					if (currentPage > pageCount)
					{
						currentPage = pageCount;
					}
					BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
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

		private void btnPreviousPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (recordCount > 0 && currentPage != 1 && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					currentPage--;
					if (currentPage < 1)
					{
						currentPage = 1;
					}
					BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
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

		private void btnLastPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					currentPage = pageCount;
					BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
				}
			}
			catch (Exception ex)
			{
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
		/// Jumps to the page typed in txtPage, only if it is an integer between 1 and the shown
		/// total and differs from the current page. Example: total 3, typed "5", nothing happens.
		/// </summary>
		private void btnGo_Click(object sender, EventArgs e)
		{
			try
			{
				if (recordCount > 0 && txtPage.Text.Trim() != "" && txtTotalPage.Text.Trim() != "" && txtTotalPage.Text.Trim() != "0" && txtCurPage.Text != "0" && TString.isInteger(txtPage.Text.Trim()))
				{
					int num = int.Parse(txtPage.Text.Trim());
					if (num >= 1 && num <= int.Parse(txtTotalPage.Text) && txtCurPage.Text != txtPage.Text.Trim())
					{
						TLoadingHelper.ShowLoadingScreen();
						currentPage = num;
						BindData(searchDataType, goodCode, project.ProjectCode, currentPage, pageSize);
					}
				}
			}
			catch (Exception ex)
			{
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
		/// Looks up the goods record by the code in cell 2 and shows its fields in a message box.
		/// If the lookup returns null, reading its fields throws, and the catch shows and logs the
		/// error.
		/// </summary>
		private void btnGoodDetail_Click(object sender, EventArgs e)
		{
			try
			{
				if (GridView.Rows.Count > 0)
				{
					GridView.Rows[GridView.CurrentRow.Index].Cells[0].Value.ToString();
					GridView.Rows[GridView.CurrentRow.Index].Cells[1].Value.ToString();
					string code = GridView.Rows[GridView.CurrentRow.Index].Cells[2].Value.ToString();
					TGood goodData = TGoodsManage.GetGoodData(code);
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append("商品编码:" + code + "\r\n");
					stringBuilder.Append("商品条码:" + goodData.gTiaoMa + "\r\n");
					stringBuilder.Append("商品名称:" + goodData.gName + "\r\n");
					stringBuilder.Append("类别:" + goodData.gType + "\r\n");
					stringBuilder.Append("商品品牌:" + goodData.gLeiBie + "\r\n");
					stringBuilder.Append("规格型号:" + goodData.gColor + "\r\n");
					stringBuilder.Append("单位:" + goodData.gDanWei + "\r\n");
					TMsgBox.showMsg(stringBuilder.ToString());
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

		private void btnClearProject_Click(object sender, EventArgs e)
		{
			try
			{
				if (TMsgBox.showAskTip("确定要清除当前账套下检验单数据吗？") != DialogResult.Yes)
				{
					return;
				}
				TLoadingHelper.ShowLoadingScreen();
				TJianYanReport.DeleteAll(project.ProjectCode);
				TMsgBox.showMsg("清除当前账套下检验单数据完成~");
			}
			catch (Exception ex)
			{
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

		private void btnClearAll_Click(object sender, EventArgs e)
		{
			try
			{
				if (TMsgBox.showAskTip("确定要清除全部检验单数据吗？") != DialogResult.Yes)
				{
					return;
				}
				TLoadingHelper.ShowLoadingScreen();
				TJianYanReport.DeleteAll();
				TMsgBox.showMsg("清除全部检验单数据完成~");
			}
			catch (Exception ex)
			{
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
		/// Releases the components container when disposing, then defers to the base form.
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
		/// Builds the top toolbar of row actions, the read-only grid inside a group box, and the
		/// bottom paging strip, and wires every button and grid event to the handlers above.
		/// txtCurPage and txtTotalPage are read-only, so only code changes them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmJianYanReprotListByGoodCode));
			toolStrip1 = new ToolStrip();
			btnFind = new ToolStripButton();
			toolStripSeparator4 = new ToolStripSeparator();
			btnEdit = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			btnDelete = new ToolStripButton();
			toolStripSeparator5 = new ToolStripSeparator();
			btnPrint = new ToolStripButton();
			toolStripSeparator9 = new ToolStripSeparator();
			btnGoodDetail = new ToolStripButton();
			toolStripSeparator7 = new ToolStripSeparator();
			btnRefresh = new ToolStripButton();
			toolStripSeparator6 = new ToolStripSeparator();
			btnClose = new ToolStripButton();
			grpBox = new GroupBox();
			GridView = new DataGridView();
			statusStrip2 = new ToolStrip();
			btnFirstPage = new ToolStripButton();
			btnPreviousPage = new ToolStripButton();
			btnNextPage = new ToolStripButton();
			btnLastPage = new ToolStripButton();
			toolStripSeparator8 = new ToolStripSeparator();
			label1 = new ToolStripLabel();
			txtCurPage = new ToolStripTextBox();
			label2 = new ToolStripLabel();
			txtTotalPage = new ToolStripTextBox();
			label3 = new ToolStripLabel();
			txtPage = new ToolStripTextBox();
			btnGo = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			label4 = new ToolStripLabel();
			toolStrip1.SuspendLayout();
			grpBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)GridView).BeginInit();
			statusStrip2.SuspendLayout();
			SuspendLayout();
			toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
			toolStrip1.Items.AddRange(new ToolStripItem[13]
			{
				btnFind,
				toolStripSeparator4,
				btnEdit,
				toolStripSeparator3,
				btnDelete,
				toolStripSeparator5,
				btnPrint,
				toolStripSeparator9,
				btnGoodDetail,
				toolStripSeparator7,
				btnRefresh,
				toolStripSeparator6,
				btnClose
			});
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(881, 49);
			toolStrip1.TabIndex = 1;
			toolStrip1.Text = "toolStrip1";
			btnFind.Image = JXC.Properties.Resources.ReportDetailIcon();
			btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnFind.Name = "btnFind";
			btnFind.Size = new System.Drawing.Size(60, 46);
			btnFind.Text = "详情";
			btnFind.TextImageRelation = TextImageRelation.ImageAboveText;
			btnFind.Click += btnFind_Click;
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
			btnEdit.Image = JXC.Properties.Resources.xI5YNLaaul;
			btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnEdit.Name = "btnEdit";
			btnEdit.Size = new System.Drawing.Size(60, 46);
			btnEdit.Text = "报检单信息";
			btnEdit.TextDirection = ToolStripTextDirection.Horizontal;
			btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
			btnEdit.Click += btnEdit_Click;
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
			btnDelete.Image = JXC.Properties.Resources.DeleteIcon;
			btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new System.Drawing.Size(60, 46);
			btnDelete.Text = "删除报检单";
			btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
			btnDelete.Click += btnDelete_Click;
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
			btnPrint.Image = JXC.Properties.Resources.PurchaseDetailIcon();
			btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new System.Drawing.Size(60, 46);
			btnPrint.Text = "进货退货单详情";
			btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
			btnPrint.Click += btnPrint_Click;
			toolStripSeparator9.Name = "toolStripSeparator9";
			toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
			btnGoodDetail.Image = JXC.Properties.Resources.GoodDetailIcon();
			btnGoodDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnGoodDetail.Name = "btnGoodDetail";
			btnGoodDetail.Size = new System.Drawing.Size(60, 46);
			btnGoodDetail.Text = "商品详情";
			btnGoodDetail.TextImageRelation = TextImageRelation.ImageAboveText;
			btnGoodDetail.Click += btnGoodDetail_Click;
			toolStripSeparator7.Name = "toolStripSeparator7";
			toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
			btnRefresh.Image = JXC.Properties.Resources.RefreshIcon;
			btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new System.Drawing.Size(36, 46);
			btnRefresh.Text = "刷新";
			btnRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
			btnRefresh.ToolTipText = "刷新";
			btnRefresh.Click += btnRefresh_Click;
			toolStripSeparator6.Name = "toolStripSeparator6";
			toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
			btnClose.Image = JXC.Properties.Resources.CloseWindowIcon();
			btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(36, 46);
			btnClose.Text = "关闭";
			btnClose.TextImageRelation = TextImageRelation.ImageAboveText;
			btnClose.Click += btnClose_Click;
			grpBox.Controls.Add(GridView);
			grpBox.Dock = DockStyle.Fill;
			grpBox.Location = new System.Drawing.Point(0, 49);
			grpBox.Name = "grpBox";
			grpBox.Size = new System.Drawing.Size(881, 522);
			grpBox.TabIndex = 2;
			grpBox.TabStop = false;
			grpBox.Text = "商品列表";
			GridView.AllowUserToAddRows = false;
			GridView.AllowUserToDeleteRows = false;
			GridView.AllowUserToOrderColumns = true;
			GridView.AllowUserToResizeColumns = false;
			GridView.AllowUserToResizeRows = false;
			GridView.BackgroundColor = System.Drawing.SystemColors.Control;
			GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			GridView.Dock = DockStyle.Fill;
			GridView.Location = new System.Drawing.Point(3, 17);
			GridView.Name = "GridView";
			GridView.ReadOnly = true;
			GridView.RowTemplate.Height = 23;
			GridView.Size = new System.Drawing.Size(875, 502);
			GridView.TabIndex = 0;
			GridView.DataBindingComplete += GridView_DataBindingComplete;
			GridView.RowStateChanged += GridView_RowStateChanged;
			GridView.KeyDown += GridView_KeyDown;
			GridView.MouseDoubleClick += GridView_MouseDoubleClick;
			statusStrip2.Dock = DockStyle.Bottom;
			statusStrip2.Items.AddRange(new ToolStripItem[14]
			{
				btnFirstPage,
				btnPreviousPage,
				btnNextPage,
				btnLastPage,
				toolStripSeparator8,
				label1,
				txtCurPage,
				label2,
				txtTotalPage,
				label3,
				txtPage,
				btnGo,
				toolStripSeparator1,
				label4
			});
			statusStrip2.Location = new System.Drawing.Point(0, 571);
			statusStrip2.Name = "statusStrip2";
			statusStrip2.Size = new System.Drawing.Size(881, 25);
			statusStrip2.TabIndex = 9;
			statusStrip2.Text = "statusStrip2";
			btnFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnFirstPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnFirstPage.Image");
			btnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnFirstPage.Name = "btnFirstPage";
			btnFirstPage.Size = new System.Drawing.Size(48, 22);
			btnFirstPage.Text = "第一页";
			btnFirstPage.Click += btnFirstPage_Click;
			btnPreviousPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnPreviousPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnPreviousPage.Image");
			btnPreviousPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnPreviousPage.Name = "btnPreviousPage";
			btnPreviousPage.Size = new System.Drawing.Size(48, 22);
			btnPreviousPage.Text = "上一页";
			btnPreviousPage.Click += btnPreviousPage_Click;
			btnNextPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnNextPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnNextPage.Image");
			btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnNextPage.Name = "btnNextPage";
			btnNextPage.Size = new System.Drawing.Size(48, 22);
			btnNextPage.Text = "下一页";
			btnNextPage.Click += btnNextPage_Click;
			btnLastPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnLastPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnLastPage.Image");
			btnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnLastPage.Name = "btnLastPage";
			btnLastPage.Size = new System.Drawing.Size(60, 22);
			btnLastPage.Text = "最后一页";
			btnLastPage.Click += btnLastPage_Click;
			toolStripSeparator8.Name = "toolStripSeparator8";
			toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(44, 22);
			label1.Text = "当前第";
			txtCurPage.BackColor = System.Drawing.Color.White;
			txtCurPage.Font = new System.Drawing.Font("宋体", 9f);
			txtCurPage.Name = "txtCurPage";
			txtCurPage.ReadOnly = true;
			txtCurPage.Size = new System.Drawing.Size(50, 25);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(13, 22);
			label2.Text = "/";
			txtTotalPage.BackColor = System.Drawing.Color.White;
			txtTotalPage.Font = new System.Drawing.Font("宋体", 9f);
			txtTotalPage.Name = "txtTotalPage";
			txtTotalPage.ReadOnly = true;
			txtTotalPage.Size = new System.Drawing.Size(50, 25);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(20, 22);
			label3.Text = "页";
			txtPage.Font = new System.Drawing.Font("宋体", 9f);
			txtPage.Name = "txtPage";
			txtPage.Size = new System.Drawing.Size(100, 25);
			btnGo.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnGo.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnGo.Image");
			btnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnGo.Name = "btnGo";
			btnGo.Size = new System.Drawing.Size(36, 22);
			btnGo.Text = "跳转";
			btnGo.Click += btnGo_Click;
			toolStripSeparator1.Name = "toolStripSeparator3";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(0, 22);
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(881, 596);
			base.Controls.Add(grpBox);
			base.Controls.Add(statusStrip2);
			base.Controls.Add(toolStrip1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MinimizeBox = false;
			base.Name = "frmJianYanReprotListByGoodCode";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "商品查询";
			base.FormClosing += frm_FormClosing;
			Load += frm_Load;
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			grpBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)GridView).EndInit();
			statusStrip2.ResumeLayout(false);
			statusStrip2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
