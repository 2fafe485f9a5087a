/*
 * A Windows Forms window that queries stock-loss records by date range and shows them in a paged
 * grid, with two dropdown menus (BF and HS) that each query or export to CSV, plus a combined
 * query button. Every query fills tableData with the full result. BindPageInfo then works out the
 * page count and calls LoadPageData, which copies one page of rows into a fresh table bound to
 * dgvData. The paging buttons only change isClick and startIndex before rebinding. Double-clicking
 * a row opens a detail form only after the combined query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Models;
using JXC.Controls;
using JXC.Properties;

namespace JXC.Forms
{
	public class frmGoodsBaoFeiDetail : Form
	{
		private const string EmptyPageText = "";

		private const string ColumnModeFill = "fill";

		private const string ColumnModeDisplayed = "displayed";

		/// <summary>
		/// Replaced by SetUserInfo. Load reads username for its log entry, so callers should set it
		/// before showing the form.
		/// </summary>
		private TUser currentUser;

		/// <summary>
		/// True only after btnQueryBFHS_Click; the BF and HS queries clear it, so double-click
		/// details open only for combined-query rows.
		/// </summary>
		private bool canOpenDetail;

		private TProject Project;

		private TConfigFile configFile;

		/// <summary>
		/// Rows per page, read from configuration in Load. A value of zero would make
		/// BindPageInfo's division throw.
		/// </summary>
		private int PageSize;

		private int totalCount;

		private int pageCount;

		/// <summary>
		/// Current page number, 1-based, shared by every paging handler and by LoadPageData.
		/// </summary>
		private int isClick;

		/// <summary>
		/// Index in tableData of the first row LoadPageData copies. LoadPageData advances it while
		/// copying, so each handler must recompute it before rebinding.
		/// </summary>
		private int startIndex;

		/// <summary>
		/// Full result of the last query. The grid only ever holds one page of it, and the paging
		/// guards test its row count.
		/// </summary>
		private DataTable tableData;

		private IContainer components;

		private SplitContainer splitMain;

		private GroupBox groupBoxQuery;

		private GroupBox groupBoxData;

		private FlowLayoutPanel flowLayoutPanelQuery;

		private DataGridView dgvData;

		private Label lblFrom;

		private Label lblTo;

		private Button btnBFMenu;

		private ToolStrip toolStripPager;

		private ToolStripButton btnFirstPage;

		private ToolStripButton btnPrevPage;

		private ToolStripButton btnNextPage;

		private ToolStripButton btnLastPage;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripLabel lblCurrentPage;

		private ToolStripTextBox txtCurrentPage;

		private ToolStripLabel lblSlash;

		private ToolStripTextBox txtPageCount;

		private ToolStripLabel lblGoto;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripLabel lblTotal;

		private Label lblKeyword;

		private DLenTextBox txtKeyword;

		private Button btnQueryBFHS;

		private ContextMenuStrip cmsBF;

		private ToolStripMenuItem miBFQuery;

		private ToolStripMenuItem miBFExport;

		private ComboBoxEx cboQueryType;

		private ToolStripTextBox txtGotoPage;

		private ToolStripButton btnGoto;

		private Button btnColumnWidth;

		private DateTimePickerColor dtpFrom;

		private DateTimePickerColor dtpTo;

		private ContextMenuStrip cmsHS;

		private ToolStripMenuItem miHSQuery;

		private ToolStripMenuItem miHSExport;

		private Button btnHSMenu;

		public frmGoodsBaoFeiDetail()
		{
			currentUser = new TUser();
			Project = new TProject();
			configFile = TConfigFile.Instance;
			isClick = 1;
			tableData = new DataTable();
			// Must run before the renderer assignments below, because it creates toolStripPager,
			// cmsBF and cmsHS.
			InitializeComponent();
			toolStripPager.Renderer = new ToolStripColorRenderer(toolStripPager, configFile);
			cmsBF.Renderer = new YWContextMenuRenderer(cmsBF, configFile);
			cmsHS.Renderer = new YWContextMenuRenderer(cmsHS, configFile);
		}

		public void SetUserInfo(TUser user)
		{
			currentUser = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			Project = _tp;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// ORs one extra extended window style into the base parameters and keeps the bits
				// the base form already requested.
				cp.ExStyle |= 0x2000000;
				return cp;
			}
		}

		private void frmGoodsBaoFeiDetail_Load(object sender, EventArgs e)
		{
			try
			{
				Text = TConst.ProgramName + "  未号分明细";
				// Configuration colour values are parsed as ARGB integers; a non-numeric setting
				// throws here and the catch shows it.
				PageSize = configFile.GoodsPageSize;
				TFormUtil.SetFormSetting(this, configFile);
				// Pressing Enter opens the BF menu instead of running a query directly.
				AcceptButton = btnBFMenu;
				dtpFrom.BgColor = Color.FromArgb(int.Parse(configFile.InputBgColor));
				dtpFrom.FColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));
				dtpTo.BgColor = Color.FromArgb(int.Parse(configFile.InputBgColor));
				dtpTo.FColor = Color.FromArgb(int.Parse(configFile.HomeForeColor));
				cboQueryType.SelectedIndex = 0;
				TFormUtil.FormatDataGridView(dgvData, configFile, false);
				dtpFrom.Value = DateTime.Now.AddMonths(-3);
				dtpTo.Value = DateTime.Now;
				// Placeholder table that only supplies column headers until the first query
				// replaces the data source.
				DataTable dt = new DataTable();
				dt.Columns.Add("存货编码", typeof(string));
				dt.Columns.Add("存货名称", typeof(string));
				dt.Columns.Add("未号", typeof(string));
				dt.Columns.Add("货号", typeof(string));
				dt.Columns.Add("颜色", typeof(string));
				dt.Columns.Add("实盘数量", typeof(string));
				dt.Columns.Add("报损数", typeof(string));
				dt.Columns.Add("剩余可报损", typeof(string));
				dgvData.DataSource = dt;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				// Logging uses currentUser and Project, so SetUserInfo and SetProjectInfo need to
				// have been called before Load.
				TLogHelper.LogInfo(currentUser.username, Name, Project.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), Project.isStartLog);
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

		private void btnBFMenu_Click(object sender, EventArgs e)
		{
			cmsBF.Show(btnBFMenu, 0, btnBFMenu.Height);
		}

		/// <summary>
		/// Sizes each column to fit its content and sums the widths. If the sum exceeds the grid
		/// width it switches to DisplayedCells so a horizontal scrollbar appears; otherwise it uses
		/// Fill to stretch columns across the grid.
		/// </summary>
		private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int totalWidth = 0;
			for (int i = 0; i < dgvData.Columns.Count; i++)
			{
				dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				totalWidth += dgvData.Columns[i].Width;
			}
			if (totalWidth > dgvData.Size.Width)
			{
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		private void btnColumnWidth_Click(object sender, EventArgs e)
		{
			// The Tag starts as ColumnModeFill in InitializeComponent, and each click flips it, so
			// the button alternates between the two sizing modes.
			if (btnColumnWidth.Tag.ToString() == ColumnModeFill)
			{
				TFormUtil.ForceDGVColumDisplayedCells(dgvData);
				btnColumnWidth.Tag = ColumnModeDisplayed;
			}
			else
			{
				TFormUtil.ForceDGVColumFill(dgvData);
				btnColumnWidth.Tag = ColumnModeFill;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Each page is bound as a new table, so row headers restart at 1 on every page
				// rather than showing the row's position in tableData.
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

		private void btnLastPage_Click(object sender, EventArgs e)
		{
			try
			{
				// pageCount is only meaningful after a non-empty query has run BindPageInfo, hence
				// the row-count guard.
				if (tableData.Rows.Count > 0)
				{
					int oldPage = isClick;
					isClick = pageCount;
					startIndex = (isClick - 1) * PageSize;
					// Skips rebinding when already on the last page.
					if (oldPage != isClick)
					{
						BindPageInfo();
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

		private void btnPrevPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (tableData.Rows.Count > 0)
				{
					int oldPage = isClick;
					isClick--;
					// Clamps at page 1, so Previous on the first page leaves oldPage equal and
					// does nothing.
					if (isClick < 1)
					{
						isClick = 1;
					}
					startIndex = (isClick - 1) * PageSize;
					if (oldPage != isClick)
					{
						BindPageInfo();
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
		/// Recomputes totals from tableData each time, then loads the page. It relies on the caller
		/// having already set isClick and startIndex.
		/// </summary>
		private void BindPageInfo()
		{
			totalCount = tableData.Rows.Count;
			// Integer division plus one page for any remainder. For example, 45 rows at 20 per
			// page gives 45/20 = 2, remainder 5, so 3 pages.
			pageCount = totalCount / PageSize;
			lblTotal.Text = "共" + totalCount.ToString() + "条";
			if (totalCount % PageSize > 0)
			{
				pageCount++;
			}
			txtCurrentPage.Text = isClick.ToString();
			txtPageCount.Text = pageCount.ToString();
			LoadPageData();
		}

		private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (dgvData.Rows.Count > 0 && canOpenDetail)
				{
					// Takes the first cell of the current row as the document code passed to the
					// detail form.
					string danJuCode = dgvData.Rows[dgvData.CurrentRow.Index].Cells[0].Value.ToString();
					if (danJuCode != "")
					{
						frmDanJuGoodsDetail detailForm = new frmDanJuGoodsDetail
						{
							ShowInTaskbar = false
						};
						detailForm.SetUserInfo(currentUser);
						detailForm.SetInfo(TDataAddType.BFHS, danJuCode, true, true);
						detailForm.SetProjectInfo(Project);
						detailForm.ShowDialog();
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
		/// Copies rows startIndex up to endIndex into a clone of tableData's schema and binds the
		/// copy. With 45 rows, 20 per page and page 3, it copies rows 40 to 44; on any other page
		/// the end is PageSize*isClick.
		/// </summary>
		private void LoadPageData()
		{
			int endIndex = 0;
			// Clone copies only the columns, so every page starts empty.
			DataTable pageTable = tableData.Clone();
			if (isClick == pageCount)
			{
				endIndex = totalCount;
			}
			else
			{
				endIndex = PageSize * isClick;
			}
			for (int i = startIndex; i < endIndex; i++)
			{
				// ImportRow copies the row into pageTable, because a DataRow cannot belong to two
				// tables.
				pageTable.ImportRow(tableData.Rows[i]);
				startIndex++;
			}
			dgvData.DataSource = pageTable;
		}

		private void miBFQuery_Click(object sender, EventArgs e)
		{
			try
			{
				canOpenDetail = false;
				TBaseBFGoodManage bfGoodManage = new TBaseBFGoodManage();
				string beginDate = dtpFrom.Value.ToString("yyyyMMdd");
				string endDate = dtpTo.Value.ToString("yyyyMMdd");
				// The emptiness test below uses the raw trimmed text, while the queries receive
				// this filtered keyword.
				string keyword = TUtil.ReplaceSQLSpecialChar(txtKeyword.Text.Trim());
				TLoadingHelper.ShowLoadingScreen();
				// An empty keyword queries all records in the range. Otherwise the combo box picks
				// the search: index 0 searches by stock code and any other index by goods number.
				if (txtKeyword.Text.Trim().Equals(""))
				{
					tableData = bfGoodManage.GetBFGoodDataForDGV(beginDate, endDate, Project.ProjectCode);
				}
				else if (cboQueryType.SelectedIndex == 0)
				{
					tableData = bfGoodManage.GetBFGoodDataForDGV(beginDate, endDate, keyword, Project.ProjectCode);
				}
				else
				{
					tableData = bfGoodManage.GetBFGoodDataByHuoHaoForDGV(beginDate, endDate, keyword, Project.ProjectCode);
				}
				// Clearing the columns lets the grid regenerate them from the new table's schema
				// when it is bound.
				dgvData.Columns.Clear();
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				if (tableData.Rows.Count > 0)
				{
					isClick = 1;
					startIndex = (isClick - 1) * PageSize;
					BindPageInfo();
				}
				else
				{
					lblTotal.Text = "";
					txtPageCount.Text = EmptyPageText;
					txtCurrentPage.Text = EmptyPageText;
					// Binding the empty result still shows its column headers, and the paging
					// guards stay inactive because tableData has no rows.
					dgvData.DataSource = tableData;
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

		private void miBFExport_Click(object sender, EventArgs e)
		{
			string fileName = TDialog.ShowSaveFileDialogs("报损报废明细(未号)", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			// An empty name from the save dialog skips the export.
			if (fileName != "")
			{
				FileStream fs = null;
				StreamWriter sw = null;
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					TBaseBFGoodManage bfGoodManage = new TBaseBFGoodManage();
					string beginDate = dtpFrom.Value.ToString("yyyyMMdd");
					string endDate = dtpTo.Value.ToString("yyyyMMdd");
					string keyword = TUtil.ReplaceSQLSpecialChar(txtKeyword.Text.Trim());
					// Runs its own query with the same branching as miBFQuery_Click, so the file
					// holds every matching row rather than the page on screen.
					DataTable exportTable;
					if (txtKeyword.Text.Trim().Equals(""))
					{
						exportTable = bfGoodManage.GetBFGoodDataForDGV(beginDate, endDate, Project.ProjectCode);
					}
					else if (cboQueryType.SelectedIndex == 0)
					{
						exportTable = bfGoodManage.GetBFGoodDataForDGV(beginDate, endDate, keyword, Project.ProjectCode);
					}
					else
					{
						exportTable = bfGoodManage.GetBFGoodDataByHuoHaoForDGV(beginDate, endDate, keyword, Project.ProjectCode);
					}
					// The first removal shifts the remaining columns left, so RemoveAt(2) drops
					// the column that was originally fourth.
					exportTable.Columns.RemoveAt(0);
					exportTable.Columns.RemoveAt(2);
					fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
					sw = new StreamWriter(fs, TConst.OutputEncoding);
					// A title line and a date-range line go before the table data.
					sw.WriteLine("报损报废明细表(未号)");
					sw.WriteLine("时间从" + beginDate + "到" + endDate);
					TCUtil.ExportDataTableToEXCEL(exportTable, sw);
					sw.Flush();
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
					// Closes the writer and stream on success or failure.
					if (sw != null)
					{
						sw.Close();
					}
					if (fs != null)
					{
						fs.Close();
					}
					TLoadingHelper.CloseForm();
				}
			}
		}

		/// <summary>
		/// Same flow as miBFQuery_Click, but it uses the HS manager's queries.
		/// </summary>
		private void miHSQuery_Click(object sender, EventArgs e)
		{
			try
			{
				canOpenDetail = false;
				TBaseHSGoodManage hsGoodManage = new TBaseHSGoodManage();
				string beginDate = dtpFrom.Value.ToString("yyyyMMdd");
				string endDate = dtpTo.Value.ToString("yyyyMMdd");
				string keyword = TUtil.ReplaceSQLSpecialChar(txtKeyword.Text.Trim());
				TLoadingHelper.ShowLoadingScreen();
				if (txtKeyword.Text.Trim().Equals(""))
				{
					tableData = hsGoodManage.GetHSGoodDataForDGV(beginDate, endDate, Project.ProjectCode);
				}
				else if (cboQueryType.SelectedIndex == 0)
				{
					tableData = hsGoodManage.GetHSGoodDataForDGV(beginDate, endDate, keyword, Project.ProjectCode);
				}
				else
				{
					tableData = hsGoodManage.GetHSGoodDataByHuoHaoForDGV(beginDate, endDate, keyword, Project.ProjectCode);
				}
				dgvData.Columns.Clear();
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				if (tableData.Rows.Count > 0)
				{
					isClick = 1;
					startIndex = (isClick - 1) * PageSize;
					BindPageInfo();
				}
				else
				{
					lblTotal.Text = "";
					txtPageCount.Text = EmptyPageText;
					txtCurrentPage.Text = EmptyPageText;
					dgvData.DataSource = tableData;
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

		private void miHSExport_Click(object sender, EventArgs e)
		{
			// Same steps as miBFExport_Click, using HS data and its own file title.
			string fileName = TDialog.ShowSaveFileDialogs("报损报废明细(回收)", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (fileName != "")
			{
				FileStream fs = null;
				StreamWriter sw = null;
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					TBaseHSGoodManage hsGoodManage = new TBaseHSGoodManage();
					string beginDate = dtpFrom.Value.ToString("yyyyMMdd");
					string endDate = dtpTo.Value.ToString("yyyyMMdd");
					string keyword = TUtil.ReplaceSQLSpecialChar(txtKeyword.Text.Trim());
					DataTable exportTable;
					if (txtKeyword.Text.Trim().Equals(""))
					{
						exportTable = hsGoodManage.GetHSGoodDataForDGV(beginDate, endDate, Project.ProjectCode);
					}
					else if (cboQueryType.SelectedIndex == 0)
					{
						exportTable = hsGoodManage.GetHSGoodDataForDGV(beginDate, endDate, keyword, Project.ProjectCode);
					}
					else
					{
						exportTable = hsGoodManage.GetHSGoodDataByHuoHaoForDGV(beginDate, endDate, keyword, Project.ProjectCode);
					}
					exportTable.Columns.RemoveAt(0);
					exportTable.Columns.RemoveAt(2);
					fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
					sw = new StreamWriter(fs, TConst.OutputEncoding);
					sw.WriteLine("报损报废明细表(回收)");
					sw.WriteLine("时间从" + beginDate + "到" + endDate);
					TCUtil.ExportDataTableToEXCEL(exportTable, sw);
					sw.Flush();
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
					if (sw != null)
					{
						sw.Close();
					}
					if (fs != null)
					{
						fs.Close();
					}
					TLoadingHelper.CloseForm();
				}
			}
		}

		/// <summary>
		/// Queries by date range only, ignoring the keyword and query type, and enables
		/// double-click details for the rows it loads.
		/// </summary>
		private void btnQueryBFHS_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				canOpenDetail = true;
				string beginDate = dtpFrom.Value.ToString("yyyyMMdd");
				string endDate = dtpTo.Value.ToString("yyyyMMdd");
				TBaseBFHSManage bfhsManage = new TBaseBFHSManage();
				tableData = bfhsManage.GetBFHSDataForDGV(beginDate, endDate, Project.ProjectCode);
				dgvData.Columns.Clear();
				if (tableData.Rows.Count > 0)
				{
					isClick = 1;
					startIndex = (isClick - 1) * PageSize;
					BindPageInfo();
				}
				else
				{
					lblTotal.Text = "";
					txtPageCount.Text = EmptyPageText;
					txtCurrentPage.Text = EmptyPageText;
					dgvData.DataSource = tableData;
				}
				dgvData.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				// Set after binding, so this request for Fill comes after DataBindingComplete has
				// already picked a sizing mode.
				dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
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

		private void btnNextPage_Click(object sender, EventArgs e)
		{
			try
			{
				// Clamps at pageCount, so Next on the last page leaves the page unchanged.
				if (tableData.Rows.Count > 0)
				{
					int oldPage = isClick;
					isClick++;
					if (isClick > pageCount)
					{
						isClick = pageCount;
					}
					startIndex = (isClick - 1) * PageSize;
					if (oldPage != isClick)
					{
						BindPageInfo();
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

		private void btnGoto_Click(object sender, EventArgs e)
		{
			try
			{
				// Requires loaded data, a page count on display and an integer entry. The page
				// count comes from the read-only text box, which BindPageInfo fills.
				if (tableData.Rows.Count > 0 && txtGotoPage.Text.Trim() != "" && txtPageCount.Text.Trim() != "" && !txtPageCount.Text.Trim().Equals(EmptyPageText) && TString.isInteger(txtGotoPage.Text.Trim()))
				{
					int gotoPage = int.Parse(txtGotoPage.Text.Trim());
					// Out-of-range page numbers are ignored without a message. Unlike the other
					// paging buttons, this rebinds even when the page is unchanged.
					if (gotoPage >= 1 && gotoPage <= int.Parse(txtPageCount.Text))
					{
						isClick = gotoPage;
						startIndex = (isClick - 1) * PageSize;
						BindPageInfo();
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

		private void btnFirstPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (tableData.Rows.Count > 0)
				{
					int oldPage = isClick;
					// Resets to page 1 and rebinds only if the current page was different.
					isClick = 1;
					startIndex = (isClick - 1) * PageSize;
					if (oldPage != isClick)
					{
						BindPageInfo();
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

		private void btnHSMenu_Click(object sender, EventArgs e)
		{
			cmsHS.Show(btnHSMenu, 0, btnHSMenu.Height);
		}

		/// <summary>
		/// Builds and lays out all controls and wires every event handler used above.
		/// btnColumnWidth's initial Tag here decides the first toggle in btnColumnWidth_Click, and
		/// the pager items are added in the order they appear on the toolbar.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGoodsBaoFeiDetail));
			splitMain = new SplitContainer();
			groupBoxQuery = new GroupBox();
			flowLayoutPanelQuery = new FlowLayoutPanel();
			lblFrom = new Label();
			dtpFrom = new DateTimePickerColor();
			lblTo = new Label();
			dtpTo = new DateTimePickerColor();
			btnQueryBFHS = new Button();
			lblKeyword = new Label();
			txtKeyword = new DLenTextBox();
			cboQueryType = new ComboBoxEx();
			btnBFMenu = new Button();
			btnColumnWidth = new Button();
			groupBoxData = new GroupBox();
			dgvData = new DataGridView();
			toolStripPager = new ToolStrip();
			btnFirstPage = new ToolStripButton();
			btnPrevPage = new ToolStripButton();
			btnNextPage = new ToolStripButton();
			btnLastPage = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			lblCurrentPage = new ToolStripLabel();
			txtCurrentPage = new ToolStripTextBox();
			lblSlash = new ToolStripLabel();
			txtPageCount = new ToolStripTextBox();
			lblGoto = new ToolStripLabel();
			txtGotoPage = new ToolStripTextBox();
			btnGoto = new ToolStripButton();
			toolStripSeparator2 = new ToolStripSeparator();
			lblTotal = new ToolStripLabel();
			cmsBF = new ContextMenuStrip(components);
			miBFQuery = new ToolStripMenuItem();
			miBFExport = new ToolStripMenuItem();
			cmsHS = new ContextMenuStrip(components);
			miHSQuery = new ToolStripMenuItem();
			miHSExport = new ToolStripMenuItem();
			btnHSMenu = new Button();
			((ISupportInitialize)splitMain).BeginInit();
			splitMain.Panel1.SuspendLayout();
			splitMain.Panel2.SuspendLayout();
			splitMain.SuspendLayout();
			groupBoxQuery.SuspendLayout();
			flowLayoutPanelQuery.SuspendLayout();
			groupBoxData.SuspendLayout();
			((ISupportInitialize)dgvData).BeginInit();
			toolStripPager.SuspendLayout();
			cmsBF.SuspendLayout();
			cmsHS.SuspendLayout();
			SuspendLayout();
			splitMain.Dock = DockStyle.Fill;
			splitMain.FixedPanel = FixedPanel.Panel1;
			splitMain.IsSplitterFixed = true;
			splitMain.Location = new Point(0, 0);
			splitMain.Name = "splitMain";
			splitMain.Orientation = Orientation.Horizontal;
			splitMain.Panel1.Controls.Add(groupBoxQuery);
			splitMain.Panel2.Controls.Add(groupBoxData);
			splitMain.Size = new Size(978, 473);
			splitMain.TabIndex = 0;
			groupBoxQuery.Controls.Add(flowLayoutPanelQuery);
			groupBoxQuery.Dock = DockStyle.Fill;
			groupBoxQuery.Location = new Point(0, 0);
			groupBoxQuery.Name = "groupBoxQuery";
			groupBoxQuery.Size = new Size(978, 50);
			groupBoxQuery.TabIndex = 0;
			groupBoxQuery.TabStop = false;
			flowLayoutPanelQuery.Controls.Add(lblFrom);
			flowLayoutPanelQuery.Controls.Add(dtpFrom);
			flowLayoutPanelQuery.Controls.Add(lblTo);
			flowLayoutPanelQuery.Controls.Add(dtpTo);
			flowLayoutPanelQuery.Controls.Add(btnQueryBFHS);
			flowLayoutPanelQuery.Controls.Add(lblKeyword);
			flowLayoutPanelQuery.Controls.Add(txtKeyword);
			flowLayoutPanelQuery.Controls.Add(cboQueryType);
			flowLayoutPanelQuery.Controls.Add(btnBFMenu);
			flowLayoutPanelQuery.Controls.Add(btnHSMenu);
			flowLayoutPanelQuery.Controls.Add(btnColumnWidth);
			flowLayoutPanelQuery.Dock = DockStyle.Fill;
			flowLayoutPanelQuery.Location = new Point(3, 17);
			flowLayoutPanelQuery.Name = "flowLayoutPanelQuery";
			flowLayoutPanelQuery.Size = new Size(972, 30);
			flowLayoutPanelQuery.TabIndex = 0;
			lblFrom.Anchor = AnchorStyles.Left;
			lblFrom.AutoSize = true;
			lblFrom.Location = new Point(3, 9);
			lblFrom.Name = "lblFrom";
			lblFrom.Size = new Size(65, 12);
			lblFrom.TabIndex = 0;
			lblFrom.Text = "时间从";
			dtpFrom.BackColor = Color.MediumSlateBlue;
			dtpFrom.BgColor = Color.MediumSlateBlue;
			dtpFrom.BorderColor = Color.Gray;
			dtpFrom.FColor = Color.White;
			dtpFrom.Location = new Point(74, 3);
			dtpFrom.Name = "dtpFrom";
			dtpFrom.Padding = new Padding(1);
			dtpFrom.Size = new Size(125, 24);
			dtpFrom.TabIndex = 50;
			dtpFrom.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
			lblTo.Anchor = AnchorStyles.Left;
			lblTo.AutoSize = true;
			lblTo.Location = new Point(205, 9);
			lblTo.Name = "lblTo";
			lblTo.Size = new Size(17, 12);
			lblTo.TabIndex = 2;
			lblTo.Text = "至";
			dtpTo.BackColor = Color.MediumSlateBlue;
			dtpTo.BgColor = Color.MediumSlateBlue;
			dtpTo.BorderColor = Color.Gray;
			dtpTo.FColor = Color.White;
			dtpTo.Location = new Point(228, 3);
			dtpTo.Name = "dtpTo";
			dtpTo.Padding = new Padding(1);
			dtpTo.Size = new Size(118, 24);
			dtpTo.TabIndex = 51;
			dtpTo.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
			btnQueryBFHS.BackColor = SystemColors.Control;
			btnQueryBFHS.FlatAppearance.BorderSize = 0;
			btnQueryBFHS.FlatStyle = FlatStyle.Flat;
			btnQueryBFHS.Image = Resources.Search;
			btnQueryBFHS.ImageAlign = ContentAlignment.MiddleLeft;
			btnQueryBFHS.Location = new Point(352, 3);
			btnQueryBFHS.Name = "btnQueryBFHS";
			btnQueryBFHS.Size = new Size(80, 23);
			btnQueryBFHS.TabIndex = 26;
			btnQueryBFHS.Text = "查询";
			btnQueryBFHS.TextAlign = ContentAlignment.MiddleRight;
			btnQueryBFHS.UseVisualStyleBackColor = false;
			btnQueryBFHS.Click += new EventHandler(btnQueryBFHS_Click);
			lblKeyword.Anchor = AnchorStyles.Left;
			lblKeyword.AutoSize = true;
			lblKeyword.Location = new Point(438, 9);
			lblKeyword.Name = "lblKeyword";
			lblKeyword.Size = new Size(53, 12);
			lblKeyword.TabIndex = 24;
			lblKeyword.Text = "关键字:";
			txtKeyword.Location = new Point(497, 3);
			txtKeyword.MaxLength = 32;
			txtKeyword.Name = "txtKeyword";
			txtKeyword.Size = new Size(100, 21);
			txtKeyword.TabIndex = 25;
			cboQueryType.BackColor = Color.White;
			cboQueryType.DropDownStyle = ComboBoxStyle.DropDownList;
			cboQueryType.FormattingEnabled = true;
			cboQueryType.Items.AddRange(new object[] { "按存货编码", "按货号" });
			cboQueryType.Location = new Point(603, 3);
			cboQueryType.Name = "cboQueryType";
			cboQueryType.NavSelectedBackColor = Color.Gray;
			cboQueryType.Size = new Size(102, 20);
			cboQueryType.TabIndex = 30;
			btnBFMenu.BackColor = SystemColors.Control;
			btnBFMenu.FlatAppearance.BorderSize = 0;
			btnBFMenu.FlatStyle = FlatStyle.Flat;
			btnBFMenu.Image = Resources.DropDown;
			btnBFMenu.ImageAlign = ContentAlignment.MiddleLeft;
			btnBFMenu.Location = new Point(711, 3);
			btnBFMenu.Name = "btnBFMenu";
			btnBFMenu.Size = new Size(102, 23);
			btnBFMenu.TabIndex = 6;
			btnBFMenu.Text = "未号明细";
			btnBFMenu.TextAlign = ContentAlignment.MiddleRight;
			btnBFMenu.UseVisualStyleBackColor = false;
			btnBFMenu.Click += new EventHandler(btnBFMenu_Click);
			btnColumnWidth.BackColor = SystemColors.Control;
			btnColumnWidth.FlatAppearance.BorderSize = 0;
			btnColumnWidth.FlatStyle = FlatStyle.Flat;
			btnColumnWidth.Image = Resources.ColumnWidth;
			btnColumnWidth.Location = new Point(926, 3);
			btnColumnWidth.Name = "btnColumnWidth";
			btnColumnWidth.Size = new Size(28, 23);
			btnColumnWidth.TabIndex = 33;
			btnColumnWidth.Tag = ColumnModeFill;
			btnColumnWidth.UseVisualStyleBackColor = false;
			btnColumnWidth.Click += new EventHandler(btnColumnWidth_Click);
			groupBoxData.Controls.Add(dgvData);
			groupBoxData.Controls.Add(toolStripPager);
			groupBoxData.Dock = DockStyle.Fill;
			groupBoxData.Location = new Point(0, 0);
			groupBoxData.Name = "groupBoxData";
			groupBoxData.Size = new Size(978, 419);
			groupBoxData.TabIndex = 0;
			groupBoxData.TabStop = false;
			groupBoxData.Text = "明细";
			dgvData.BackgroundColor = SystemColors.Control;
			dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvData.Dock = DockStyle.Fill;
			dgvData.Location = new Point(3, 17);
			dgvData.Name = "dgvData";
			dgvData.RowTemplate.Height = 23;
			dgvData.Size = new Size(972, 374);
			dgvData.TabIndex = 0;
			dgvData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvData_DataBindingComplete);
			dgvData.RowStateChanged += new DataGridViewRowStateChangedEventHandler(dgvData_RowStateChanged);
			dgvData.MouseDoubleClick += new MouseEventHandler(dgvData_MouseDoubleClick);
			toolStripPager.Dock = DockStyle.Bottom;
			toolStripPager.Items.AddRange(new ToolStripItem[] { btnFirstPage, btnPrevPage, btnNextPage, btnLastPage, toolStripSeparator1, lblCurrentPage, txtCurrentPage, lblSlash, txtPageCount, lblGoto, txtGotoPage, btnGoto, toolStripSeparator2, lblTotal });
			toolStripPager.Location = new Point(3, 391);
			toolStripPager.Name = "toolStripPager";
			toolStripPager.Size = new Size(972, 25);
			toolStripPager.TabIndex = 9;
			toolStripPager.Text = "toolStripPager";
			btnFirstPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnFirstPage.Image = (Image)resources.GetObject("btnFirstPage.Image");
			btnFirstPage.ImageTransparentColor = Color.Magenta;
			btnFirstPage.Name = "btnFirstPage";
			btnFirstPage.Size = new Size(48, 22);
			btnFirstPage.Text = "首页";
			btnFirstPage.Click += new EventHandler(btnFirstPage_Click);
			btnPrevPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnPrevPage.Image = (Image)resources.GetObject("btnPrevPage.Image");
			btnPrevPage.ImageTransparentColor = Color.Magenta;
			btnPrevPage.Name = "btnPrevPage";
			btnPrevPage.Size = new Size(48, 22);
			btnPrevPage.Text = "上一页";
			btnPrevPage.Click += new EventHandler(btnPrevPage_Click);
			btnNextPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnNextPage.Image = (Image)resources.GetObject("btnNextPage.Image");
			btnNextPage.ImageTransparentColor = Color.Magenta;
			btnNextPage.Name = "btnNextPage";
			btnNextPage.Size = new Size(48, 22);
			btnNextPage.Text = "下一页";
			btnNextPage.Click += new EventHandler(btnNextPage_Click);
			btnLastPage.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnLastPage.Image = (Image)resources.GetObject("btnLastPage.Image");
			btnLastPage.ImageTransparentColor = Color.Magenta;
			btnLastPage.Name = "btnLastPage";
			btnLastPage.Size = new Size(60, 22);
			btnLastPage.Text = "最后一页";
			btnLastPage.Click += new EventHandler(btnLastPage_Click);
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 25);
			lblCurrentPage.Name = "lblCurrentPage";
			lblCurrentPage.Size = new Size(44, 22);
			lblCurrentPage.Text = "当前页";
			txtCurrentPage.BackColor = Color.White;
			txtCurrentPage.Font = new Font("宋体", 9f);
			txtCurrentPage.Name = "txtCurrentPage";
			txtCurrentPage.ReadOnly = true;
			txtCurrentPage.Size = new Size(50, 25);
			lblSlash.Name = "lblSlash";
			lblSlash.Size = new Size(13, 22);
			lblSlash.Text = "/";
			txtPageCount.BackColor = Color.White;
			txtPageCount.Font = new Font("宋体", 9f);
			txtPageCount.Name = "txtPageCount";
			txtPageCount.ReadOnly = true;
			txtPageCount.Size = new Size(50, 25);
			lblGoto.Name = "lblGoto";
			lblGoto.Size = new Size(20, 22);
			lblGoto.Text = "到";
			txtGotoPage.Font = new Font("宋体", 9f);
			txtGotoPage.Name = "txtGotoPage";
			txtGotoPage.Size = new Size(100, 25);
			btnGoto.DisplayStyle = ToolStripItemDisplayStyle.Text;
			btnGoto.Image = (Image)resources.GetObject("btnGoto.Image");
			btnGoto.ImageTransparentColor = Color.Magenta;
			btnGoto.Name = "btnGoto";
			btnGoto.Size = new Size(36, 22);
			btnGoto.Text = "跳转";
			btnGoto.Click += new EventHandler(btnGoto_Click);
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 25);
			lblTotal.Name = "lblTotal";
			lblTotal.Size = new Size(0, 22);
			cmsBF.ImageScalingSize = new Size(25, 25);
			cmsBF.Items.AddRange(new ToolStripItem[] { miBFQuery, miBFExport });
			cmsBF.Name = "cmsBF";
			cmsBF.Size = new Size(307, 68);
			miBFQuery.Image = Resources.Query;
			miBFQuery.Name = "miBFQuery";
			miBFQuery.Size = new Size(306, 32);
			miBFQuery.Text = "查询未号明细";
			miBFQuery.Click += new EventHandler(miBFQuery_Click);
			miBFExport.Image = Resources.Export;
			miBFExport.Name = "miBFExport";
			miBFExport.Size = new Size(306, 32);
			miBFExport.Text = "导出未号明细";
			miBFExport.Click += new EventHandler(miBFExport_Click);
			cmsHS.ImageScalingSize = new Size(25, 25);
			cmsHS.Items.AddRange(new ToolStripItem[] { miHSQuery, miHSExport });
			cmsHS.Name = "cmsHS";
			cmsHS.Size = new Size(307, 90);
			miHSQuery.Image = Resources.Query;
			miHSQuery.Name = "miHSQuery";
			miHSQuery.Size = new Size(306, 32);
			miHSQuery.Text = "查询回收明细";
			miHSQuery.Click += new EventHandler(miHSQuery_Click);
			miHSExport.Image = Resources.Export;
			miHSExport.Name = "miHSExport";
			miHSExport.Size = new Size(306, 32);
			miHSExport.Text = "导出回收明细";
			miHSExport.Click += new EventHandler(miHSExport_Click);
			btnHSMenu.BackColor = SystemColors.Control;
			btnHSMenu.FlatAppearance.BorderSize = 0;
			btnHSMenu.FlatStyle = FlatStyle.Flat;
			btnHSMenu.Image = Resources.DropDown;
			btnHSMenu.ImageAlign = ContentAlignment.MiddleLeft;
			btnHSMenu.Location = new Point(819, 3);
			btnHSMenu.Name = "btnHSMenu";
			btnHSMenu.Size = new Size(101, 23);
			btnHSMenu.TabIndex = 52;
			btnHSMenu.Text = "回收明细";
			btnHSMenu.TextAlign = ContentAlignment.MiddleRight;
			btnHSMenu.UseVisualStyleBackColor = false;
			btnHSMenu.Click += new EventHandler(btnHSMenu_Click);
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(978, 473);
			Controls.Add(splitMain);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MinimizeBox = false;
			Name = "frmGoodsBaoFeiDetail";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "报损报废明细";
			Load += new EventHandler(frmGoodsBaoFeiDetail_Load);
			splitMain.Panel1.ResumeLayout(false);
			splitMain.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitMain).EndInit();
			splitMain.ResumeLayout(false);
			groupBoxQuery.ResumeLayout(false);
			flowLayoutPanelQuery.ResumeLayout(false);
			flowLayoutPanelQuery.PerformLayout();
			groupBoxData.ResumeLayout(false);
			groupBoxData.PerformLayout();
			((ISupportInitialize)dgvData).EndInit();
			toolStripPager.ResumeLayout(false);
			toolStripPager.PerformLayout();
			cmsBF.ResumeLayout(false);
			cmsHS.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
