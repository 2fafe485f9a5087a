/*
 * Queries inbound records for the supplier chosen in the hidden txtSupNo box over a date range,
 * appends a totals row built in code, and shows the result in a grid paged in memory. Every query
 * handler replaces the shared DataTable dt, resets currentPageNo and intStart, then calls
 * ShowDataFromDataTable, which computes the page count and has LoadDataToDGV copy one page slice
 * into a fresh table bound to the grid. The summary query enables double-click drill-down through
 * isShowMenu. Each detail view turns drill-down off and attaches its own context menu to the grid.
 * Export handlers rerun a detail query and write header lines plus the table to a file instead of
 * the grid.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC;
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
	public class frmWWRukuSum : Form
	{
		/// <summary>
		/// True only after btnFind_Click loads the summary list; every detail view sets it false,
		/// so double-click opens a document only from summary rows.
		/// </summary>
		private bool isShowMenu;

		/// <summary>
		/// Replaced by SetUserInfo; its username is logged on Load and it is handed to the detail
		/// and supplier dialogs.
		/// </summary>
		private TUser user = new TUser();

		/// <summary>
		/// Replaced by SetProjectInfo; ProjectCode filters the summary query and tags the log
		/// entry.
		/// </summary>
		private TProject tp = new TProject();

		/// <summary>
		/// Shared configuration instance that supplies the page size, input colors and the renderer
		/// settings.
		/// </summary>
		private TConfigFile ZYKconfig = TConfigFile.Instance;

		/// <summary>
		/// Zero until Load copies GoodsPageSize; ShowDataFromDataTable divides by it, so paging
		/// only works after Load.
		/// </summary>
		private int pageSize;

		/// <summary>
		/// Row count of dt, including the appended totals row.
		/// </summary>
		private int totalCounts;

		private int totalPages;

		/// <summary>
		/// One-based page number; the navigation handlers clamp it to 1..totalPages.
		/// </summary>
		private int currentPageNo = 1;

		/// <summary>
		/// Index in dt of the first row to copy. LoadDataToDGV advances it while copying, so each
		/// caller must reset it to (currentPageNo - 1) * pageSize before reloading.
		/// </summary>
		private int intStart;

		/// <summary>
		/// Full result of the last grid query, totals row included; the grid only ever holds a
		/// page-sized copy of it.
		/// </summary>
		private DataTable dt = new DataTable();

		private IContainer components;

		private SplitContainer splitContainer1;

		private GroupBox gbFind;

		private GroupBox groupBox1;

		private FlowLayoutPanel flowLayoutPanel1;

		private DataGridView dgv;

		private Label label1;

		private Label label3;

		private Button btnFind;

		private ToolStrip toolStrip2;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripButton toolStripButton3;

		private ToolStripButton toolStripButton4;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripLabel toolStripLabel2;

		private ToolStripTextBox txtCurrentPageToolItem;

		private ToolStripLabel toolStripLabel3;

		private ToolStripTextBox txtPageCountToolItem;

		private ToolStripLabel toolStripLabel4;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripLabel lbTotal;

		private ContextMenuStrip contextMenuStrip4;

		private ToolStripMenuItem toolStripMenuItem12;

		private ToolStripMenuItem toolStripMenuItem16;

		private Button btnExcel;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripTextBox toolStripTextBox1;

		private ToolStripButton toolStripButton5;

		private Label label2;

		/// <summary>
		/// Hidden box that holds the selected supplier number; every query and export refuses to
		/// run while it is empty.
		/// </summary>
		private DLenTextBox txtSupNo;

		private Button btnSup;

		private DLenTextBox txtSupName;

		private Button button1;

		private ContextMenuStrip contextMenuStrip2;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripMenuItem toolStripMenuItem4;

		private ContextMenuStrip contextMenuStrip3;

		private ToolStripMenuItem toolStripMenuItem5;

		private ToolStripMenuItem toolStripMenuItem6;

		/// <summary>
		/// Tag holds the current width mode text and is flipped on each click.
		/// </summary>
		private Button btnToggle;

		private DateTimePickerColor dtpStart;

		private DateTimePickerColor dtpEnd;

		/// <summary>
		/// The renderers are attached after InitializeComponent because they need the tool strip
		/// and menus it creates.
		/// </summary>
		public frmWWRukuSum()
		{
			InitializeComponent();
			toolStrip2.Renderer = new ToolStripColorRenderer(toolStrip2, ZYKconfig);
			contextMenuStrip4.Renderer = new YWContextMenuRenderer(contextMenuStrip4, ZYKconfig);
			contextMenuStrip1.Renderer = new YWContextMenuRenderer(contextMenuStrip1, ZYKconfig);
			contextMenuStrip3.Renderer = new YWContextMenuRenderer(contextMenuStrip3, ZYKconfig);
			contextMenuStrip2.Renderer = new YWContextMenuRenderer(contextMenuStrip2, ZYKconfig);
		}

		/// <summary>
		/// Call before showing the form, since Load logs user.username.
		/// </summary>
		public void SetUserInfo(TUser user)
		{
			this.user = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			tp = _tp;
		}

		/// <summary>
		/// Page count is a ceiling division: 45 rows with pageSize 20 gives 45 / 20 = 2 plus 1 for
		/// the remainder 5, so 3 pages. Callers set currentPageNo and intStart first. The count
		/// label includes the totals row.
		/// </summary>
		private void ShowDataFromDataTable()
		{
			totalCounts = dt.Rows.Count;
			totalPages = totalCounts / pageSize;
			lbTotal.Text = "共" + totalCounts + "条";
			if (totalCounts % pageSize > 0)
			{
				totalPages++;
			}
			txtCurrentPageToolItem.Text = currentPageNo.ToString();
			txtPageCountToolItem.Text = totalPages.ToString();
			LoadDataToDGV();
		}

		/// <summary>
		/// The end index is pageSize * currentPageNo except on the last page, where it is
		/// totalCounts. With pageSize 20 and 45 rows, page 2 copies rows 20..39 and page 3 copies
		/// rows 40..44. Clone copies only the schema, so each page gets a new table.
		/// </summary>
		private void LoadDataToDGV()
		{
			int num = 0;
			DataTable dataTable = dt.Clone();
			num = ((currentPageNo != totalPages) ? (pageSize * currentPageNo) : totalCounts);
			// intStart moves in step with i, leaving it at the end index once the loop finishes.
			for (int i = intStart; i < num; i++)
			{
				dataTable.ImportRow(dt.Rows[i]);
				intStart++;
			}
			dgv.DataSource = dataTable;
		}

		/// <summary>
		/// Sets up the title, the Enter-key search, page size, picker colors and a three-month
		/// default start date, then binds an empty table with nine headers so the grid has columns
		/// before any query. Any failure is shown and written to the log file.
		/// </summary>
		private void frmXinghuanRukuMaster_Load(object sender, EventArgs e)
		{
			try
			{
				Text = TConst.ProgramName + " -- 威伟内存印大类入库汇总";
				// Pressing Enter anywhere on the form runs the summary search.
				base.AcceptButton = btnFind;
				pageSize = ZYKconfig.GoodsPageSize;
				TFormUtil.SetFormSetting(this, ZYKconfig);
				// The config colors are integer ARGB text; int.Parse throws on anything else,
				// which lands in the catch below.
				dtpStart.BgColor = Color.FromArgb(int.Parse(ZYKconfig.InputBgColor));
				dtpStart.FColor = Color.FromArgb(int.Parse(ZYKconfig.HomeForeColor));
				dtpEnd.BgColor = Color.FromArgb(int.Parse(ZYKconfig.InputBgColor));
				dtpEnd.FColor = Color.FromArgb(int.Parse(ZYKconfig.HomeForeColor));
				TFormUtil.FormatDataGridView(dgv, ZYKconfig, false);
				dtpStart.Value = DateTime.Now.AddMonths(-3);
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("入库编号", Type.GetType("System.String"));
				dataTable.Columns.Add("供应商编号", Type.GetType("System.String"));
				dataTable.Columns.Add("供应商名称", Type.GetType("System.String"));
				dataTable.Columns.Add("入库日期", Type.GetType("System.String"));
				dataTable.Columns.Add("制单人编号", Type.GetType("System.String"));
				dataTable.Columns.Add("制单人名称", Type.GetType("System.String"));
				dataTable.Columns.Add("经办人编号", Type.GetType("System.String"));
				dataTable.Columns.Add("经办人名称", Type.GetType("System.String"));
				dataTable.Columns.Add("备注", Type.GetType("System.String"));
				// Placeholder schema only; the first query clears these columns and binds its own
				// table.
				dgv.DataSource = dataTable;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				// The log action is the title with the program name removed.
				TLogHelper.LogInfo(user.username, Name, tp.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), tp.isStartLog);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Opens the supplier detail and export menu directly under the button.
		/// </summary>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			contextMenuStrip1.Show(btnExcel, 0, btnExcel.Height);
		}

		/// <summary>
		/// After each binding every column is sized to its contents and the widths are summed. If
		/// the sum exceeds the grid width, DisplayedCells keeps natural widths with scrolling;
		/// otherwise Fill stretches the columns to the grid.
		/// </summary>
		private void dgv_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < dgv.Columns.Count; i++)
			{
				dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += dgv.Columns[i].Width;
			}
			if (num > dgv.Size.Width)
			{
				dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// First page. The old page is kept so nothing reloads when already on page 1; an empty dt
		/// is ignored.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			try
			{
				if (dt.Rows.Count > 0)
				{
					int num = currentPageNo;
					currentPageNo = 1;
					intStart = (currentPageNo - 1) * pageSize;
					if (num != currentPageNo)
					{
						ShowDataFromDataTable();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Next page, clamped at totalPages, reloading only when the page actually changed.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			try
			{
				if (dt.Rows.Count > 0)
				{
					int num = currentPageNo;
					currentPageNo++;
					if (currentPageNo > totalPages)
					{
						currentPageNo = totalPages;
					}
					intStart = (currentPageNo - 1) * pageSize;
					if (num != currentPageNo)
					{
						ShowDataFromDataTable();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Last page, reloading only when not already there.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				if (dt.Rows.Count > 0)
				{
					int num = currentPageNo;
					currentPageNo = totalPages;
					intStart = (currentPageNo - 1) * pageSize;
					if (num != currentPageNo)
					{
						ShowDataFromDataTable();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Previous page, clamped at 1.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			try
			{
				if (dt.Rows.Count > 0)
				{
					int num = currentPageNo;
					currentPageNo--;
					if (currentPageNo < 1)
					{
						currentPageNo = 1;
					}
					intStart = (currentPageNo - 1) * pageSize;
					if (num != currentPageNo)
					{
						ShowDataFromDataTable();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Supplier goods detail. Column 11 is summed directly, while columns 13 and 15 are each
		/// multiplied by the absolute value of the same row's column 9, so a row with -3 in column
		/// 9 and 2.50 in column 13 adds 7.50. The grid then gets menu contextMenuStrip2.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (txtSupNo.Text == "")
			{
				TMsgBox.showMsg("供应商不能为空");
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TWTInGoodManage tWTInGoodManage = new TWTInGoodManage();
				string startTime = dtpStart.Value.ToString("yyyy-MM-dd");
				string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");
				DataTable dataTable = tWTInGoodManage.GetWWRukuGoodDataForDGV(txtSupNo.Text, startTime, endTime);
				decimal d = 0m;
				decimal d2 = 0m;
				decimal d3 = 0m;
				decimal d4 = 0m;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// DBNull converts to an empty string, which decimal.Parse rejects; the
					// resulting exception aborts the whole query into the catch.
					d4 = decimal.Parse(dataTable.Rows[i][9].ToString());
					d += decimal.Parse(dataTable.Rows[i][11].ToString());
					d2 += decimal.Parse(dataTable.Rows[i][13].ToString()) * Math.Abs(d4);
					d3 += decimal.Parse(dataTable.Rows[i][15].ToString()) * Math.Abs(d4);
				}
				// The totals row is added only when data exists, so an empty result stays empty.
				// It is built positionally and relies on the column order this query returns.
				if (dataTable.Rows.Count > 0)
				{
					dataTable.Rows.Add("合计", "", "", "", "", "", "", "", "", "0", "0", d.ToString("N2"), "", d2.ToString("N2"), "", d3.ToString("N2"), "");
				}
				// Old columns are removed so the grid regenerates them from the new table's
				// schema.
				dgv.Columns.Clear();
				this.dt = dataTable;
				dataTable = null;
				if (this.dt.Rows.Count > 0)
				{
					currentPageNo = 1;
					intStart = (currentPageNo - 1) * pageSize;
					ShowDataFromDataTable();
				}
				else
				{
					// Empty result: the page boxes show 0 and the empty table is bound so the
					// headers still appear.
					lbTotal.Text = "";
					txtPageCountToolItem.Text = "0";
					txtCurrentPageToolItem.Text = "0";
					dgv.DataSource = this.dt;
				}
				dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				// Turns off double-click drill-down, since detail rows are not document numbers.
				isShowMenu = false;
				dgv.ContextMenuStrip = contextMenuStrip2;
			}
			catch (Exception ex)
			{
				// Closes the loading screen before the error box is shown; finally calls CloseForm
				// again either way.
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Export of the same supplier goods detail and totals as toolStripMenuItem1_Click, written
		/// to a user-chosen file; dt and the grid are left unchanged. An empty path from the dialog
		/// means the dialog was cancelled and the method returns.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			if (txtSupNo.Text == "")
			{
				TMsgBox.showMsg("供应商不能为空");
				return;
			}
			string text = TDialog.ShowSaveFileDialogs("威伟出入汇总表", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (!(text != ""))
			{
				return;
			}
			FileStream fileStream = null;
			StreamWriter streamWriter = null;
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				txtSupNo.Text.Trim();
				TWTInGoodManage tWTInGoodManage = new TWTInGoodManage();
				string startTime = dtpStart.Value.ToString("yyyy-MM-dd");
				string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");
				DataTable dataTable = tWTInGoodManage.GetWWRukuGoodDataForDGV(txtSupNo.Text, startTime, endTime);
				decimal d = 0m;
				decimal d2 = 0m;
				decimal d3 = 0m;
				decimal d4 = 0m;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					d4 = decimal.Parse(dataTable.Rows[i][9].ToString());
					d += decimal.Parse(dataTable.Rows[i][11].ToString());
					d2 += decimal.Parse(dataTable.Rows[i][13].ToString()) * Math.Abs(d4);
					d3 += decimal.Parse(dataTable.Rows[i][15].ToString()) * Math.Abs(d4);
				}
				if (dataTable.Rows.Count > 0)
				{
					dataTable.Rows.Add("合计", "", "", "", "", "", "", "", "", "0", "0", d.ToString("N2"), "", d2.ToString("N2"), "", d3.ToString("N2"), "");
				}
				// FileMode.Create overwrites an existing file of the same name.
				fileStream = new FileStream(text, FileMode.Create, FileAccess.Write);
				streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
				// Three header lines (title, supplier name, date range) precede the table written
				// by TCUtil.
				streamWriter.WriteLine("威伟入库汇总表");
				streamWriter.WriteLine("供应商：" + txtSupName.Text);
				streamWriter.WriteLine("制单日期：" + startTime + "至" + endTime);
				TCUtil.ExportDataTableToEXCEL(dataTable, streamWriter);
				streamWriter.Flush();
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				// The writer is closed before its underlying stream; both are null-checked because
				// either may fail to open.
				if (streamWriter != null)
				{
					streamWriter.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
				}
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Summary query for the supplier, dates and project. Column 5 is summed into a nine-value
		/// totals row, and drill-down is enabled with no context menu.
		/// </summary>
		private void btnFind_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtSupNo.Text == "")
				{
					TMsgBox.showMsg("供应商不能为空");
					return;
				}
				TLoadingHelper.ShowLoadingScreen();
				string startTime = dtpStart.Value.ToString("yyyy-MM-dd");
				string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");
				TWTInManage tWTInManage = new TWTInManage();
				DataTable dataTable = tWTInManage.GetWWRukuDataForDGV(txtSupNo.Text, startTime, endTime, tp.ProjectCode);
				decimal d = 0m;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// Column 5 must parse as a decimal in every row, or the exception stops the
					// query.
					d += decimal.Parse(dataTable.Rows[i][5].ToString());
				}
				if (dataTable.Rows.Count > 0)
				{
					dataTable.Rows.Add("合计", "", "", "", "", d.ToString("N2"), "", "", "");
				}
				dgv.Columns.Clear();
				dt = dataTable;
				dataTable = null;
				if (dt.Rows.Count > 0)
				{
					currentPageNo = 1;
					intStart = (currentPageNo - 1) * pageSize;
					ShowDataFromDataTable();
				}
				else
				{
					lbTotal.Text = "";
					txtPageCountToolItem.Text = "0";
					txtCurrentPageToolItem.Text = "0";
					dgv.DataSource = dt;
				}
				// Enables double-click drill-down and removes any detail-view context menu.
				isShowMenu = true;
				dgv.ContextMenuStrip = null;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Only in summary mode: the first cell of the current row is taken as a document number.
		/// Empty cells and the totals row are skipped, and anything else opens the document
		/// read-only in a modal dialog.
		/// </summary>
		private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (dgv.Rows.Count > 0 && isShowMenu)
				{
					// A null CurrentRow throws here and is reported through the catch.
					string text = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
					if (text != "" && text != "合计")
					{
						frmDanJuGoodsDetail frmDanJuGoodsDetail = new frmDanJuGoodsDetail();
						frmDanJuGoodsDetail.ShowInTaskbar = false;
						frmDanJuGoodsDetail.SetProjectInfo(tp);
						frmDanJuGoodsDetail.SetUserInfo(user);
						frmDanJuGoodsDetail.SetInfo(TDataAddType.WWRuKu, text, isEdit: false, isRead: true);
						frmDanJuGoodsDetail.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Runs from the first item of contextMenuStrip2 and narrows the supplier detail to the
		/// value in column 2 of the current row. The current row is read before the supplier check,
		/// so a null cell fails before that message can appear.
		/// </summary>
		private void toolStripMenuItem6_Click(object sender, EventArgs e)
		{
			if (dgv.CurrentRow == null)
			{
				return;
			}
			string cellValue = dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value.ToString();
			if (txtSupNo.Text == "")
			{
				TMsgBox.showMsg("供应商不能为空");
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				string startTime = dtpStart.Value.ToString("yyyy-MM-dd");
				string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");
				TWTInGoodManage tWTInGoodManage = new TWTInGoodManage();
				DataTable dataTable = tWTInGoodManage.GetWWRukuGoodDataForDGV(txtSupNo.Text, startTime, endTime, cellValue);
				decimal d = 0m;
				decimal d2 = 0m;
				decimal d3 = 0m;
				decimal d4 = 0m;
				decimal d5 = 0m;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					d5 = decimal.Parse(dataTable.Rows[i][9].ToString());
					// Unlike the unfiltered detail, the signed column 9 values are also totalled
					// here.
					d += d5;
					d2 += decimal.Parse(dataTable.Rows[i][11].ToString());
					d3 += decimal.Parse(dataTable.Rows[i][13].ToString()) * Math.Abs(d5);
					d4 += decimal.Parse(dataTable.Rows[i][15].ToString()) * Math.Abs(d5);
				}
				if (dataTable.Rows.Count > 0)
				{
					decimal d6 = 0m;
					// Average is column-11 total over column-9 total, for example 10.00 / 4 =
					// 2.50, and stays 0 when the quantity total is zero to avoid division by zero.
					if (d != decimal.Zero)
					{
						d6 = d2 / d;
					}
					dataTable.Rows.Add("合计", "", "", "", "", "", "", "", "", d.ToString("N2"), d6.ToString("N2"), d2.ToString("N2"), "", d3.ToString("N2"), "", d4.ToString("N2"), "");
				}
				dgv.Columns.Clear();
				dt = dataTable;
				dataTable = null;
				if (dt.Rows.Count > 0)
				{
					currentPageNo = 1;
					intStart = (currentPageNo - 1) * pageSize;
					ShowDataFromDataTable();
				}
				else
				{
					lbTotal.Text = "";
					txtPageCountToolItem.Text = "0";
					txtCurrentPageToolItem.Text = "0";
					dgv.DataSource = dt;
				}
				dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				isShowMenu = false;
				dgv.ContextMenuStrip = contextMenuStrip2;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Wired to the second item of contextMenuStrip2; reruns the unfiltered supplier detail,
		/// which undoes a filtered view.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			toolStripMenuItem1_Click(sender, e);
		}

		/// <summary>
		/// Jumps to the page typed in the tool strip box. The text must be an integer between 1 and
		/// the shown page count, or the click does nothing; the page reloads even if it is already
		/// current.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			try
			{
				if (dt.Rows.Count > 0 && toolStripTextBox1.Text.Trim() != "" && txtPageCountToolItem.Text.Trim() != "" && txtPageCountToolItem.Text.Trim() != "0" && TString.isInteger(toolStripTextBox1.Text.Trim()))
				{
					int num = int.Parse(toolStripTextBox1.Text.Trim());
					if (num >= 1 && num <= int.Parse(txtPageCountToolItem.Text))
					{
						currentPageNo = num;
						intStart = (currentPageNo - 1) * pageSize;
						ShowDataFromDataTable();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Numbers rows from 1 in the row headers. Since the grid holds only one page, the
		/// numbering restarts on every page.
		/// </summary>
		private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = $"{e.Row.Index + 1}";
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Receives the supplier picked in the selection dialog as one string split on
		/// TConst.splitMark: part 0 is the number and part 1 the name. Fewer than two parts throws
		/// on the list index.
		/// </summary>
		private void wangWangCallBackHandler(string result)
		{
			List<string> list = TString.Split(result, TConst.splitMark);
			txtSupName.Text = list[1].ToString();
			txtSupNo.Text = list[0].ToString();
		}

		/// <summary>
		/// The callback is subscribed before the modal dialog opens, so a selection fills both
		/// supplier boxes before ShowDialog returns.
		/// </summary>
		private void btnSup_Click(object sender, EventArgs e)
		{
			try
			{
				frmSupplySelect frmSupplySelect = new frmSupplySelect();
				frmSupplySelect.ShowInTaskbar = false;
				frmSupplySelect.SetUserInfo(user);
				frmSupplySelect.SetProjectInfo(tp);
				frmSupplySelect.SetGetStatus(true);
				frmSupplySelect.TransfEvent += wangWangCallBackHandler;
				frmSupplySelect.ShowDialog();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
		}

		/// <summary>
		/// Opens the source-detail and export menu directly under the button.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			contextMenuStrip3.Show(button1, 0, button1.Height);
		}

		/// <summary>
		/// Source-level detail. Columns 11 and 13 are weighted by the absolute value of column 9 in
		/// the same row, column 9 itself shows 0 in the totals row, and the grid gets menu
		/// contextMenuStrip4.
		/// </summary>
		private void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			if (txtSupNo.Text == "")
			{
				TMsgBox.showMsg("供应商不能为空");
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TWTInGoodSrcManage tWTInGoodSrcManage = new TWTInGoodSrcManage();
				string startTime = dtpStart.Value.ToString("yyyy-MM-dd");
				string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");
				DataTable dataTable = tWTInGoodSrcManage.GetWWRukuGoodSrcDataForDGV(txtSupNo.Text, startTime, endTime);
				decimal d = 0m;
				decimal d2 = 0m;
				decimal d3 = 0m;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					d3 = decimal.Parse(dataTable.Rows[i][9].ToString());
					d += decimal.Parse(dataTable.Rows[i][11].ToString()) * Math.Abs(d3);
					d2 += decimal.Parse(dataTable.Rows[i][13].ToString()) * Math.Abs(d3);
				}
				if (dataTable.Rows.Count > 0)
				{
					dataTable.Rows.Add("合计", "", "", "", "", "", "", "", "", "0", "", d.ToString("N2"), "", d2.ToString("N2"), "");
				}
				dgv.Columns.Clear();
				dt = dataTable;
				dataTable = null;
				if (dt.Rows.Count > 0)
				{
					currentPageNo = 1;
					intStart = (currentPageNo - 1) * pageSize;
					ShowDataFromDataTable();
				}
				else
				{
					lbTotal.Text = "";
					txtPageCountToolItem.Text = "0";
					txtCurrentPageToolItem.Text = "0";
					dgv.DataSource = dt;
				}
				dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				isShowMenu = false;
				dgv.ContextMenuStrip = contextMenuStrip4;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Wired to the second item of contextMenuStrip3; exports the same source-level detail and
		/// totals as toolStripMenuItem5_Click to a chosen file, with the same three header lines.
		/// </summary>
		private void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			if (txtSupNo.Text == "")
			{
				TMsgBox.showMsg("供应商不能为空");
				return;
			}
			string text = TDialog.ShowSaveFileDialogs("威伟内存卡明细表", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (!(text != ""))
			{
				return;
			}
			FileStream fileStream = null;
			StreamWriter streamWriter = null;
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				txtSupNo.Text.Trim();
				TWTInGoodSrcManage tWTInGoodSrcManage = new TWTInGoodSrcManage();
				string startTime = dtpStart.Value.ToString("yyyy-MM-dd");
				string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");
				DataTable dataTable = tWTInGoodSrcManage.GetWWRukuGoodSrcDataForDGV(txtSupNo.Text, startTime, endTime);
				decimal d = 0m;
				decimal d2 = 0m;
				decimal d3 = 0m;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					d3 = decimal.Parse(dataTable.Rows[i][9].ToString());
					d += decimal.Parse(dataTable.Rows[i][11].ToString()) * Math.Abs(d3);
					d2 += decimal.Parse(dataTable.Rows[i][13].ToString()) * Math.Abs(d3);
				}
				if (dataTable.Rows.Count > 0)
				{
					dataTable.Rows.Add("合计", "", "", "", "", "", "", "", "", "0", "", d.ToString("N2"), "", d2.ToString("N2"), "");
				}
				fileStream = new FileStream(text, FileMode.Create, FileAccess.Write);
				streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
				streamWriter.WriteLine("威伟出入汇总表");
				streamWriter.WriteLine("供应商：" + txtSupName.Text);
				streamWriter.WriteLine("制单日期：" + startTime + "至" + endTime);
				TCUtil.ExportDataTableToEXCEL(dataTable, streamWriter);
				streamWriter.Flush();
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				if (streamWriter != null)
				{
					streamWriter.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
				}
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Second item of contextMenuStrip4; reruns the unfiltered source detail.
		/// </summary>
		private void toolStripMenuItem16_Click(object sender, EventArgs e)
		{
			toolStripMenuItem5_Click(sender, e);
		}

		/// <summary>
		/// First item of contextMenuStrip4; narrows the source detail to the value in column 2 of
		/// the current row, and totals the signed column 9 values as well.
		/// </summary>
		private void toolStripMenuItem12_Click(object sender, EventArgs e)
		{
			if (dgv.CurrentRow == null)
			{
				return;
			}
			string cellValue = dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value.ToString();
			if (txtSupNo.Text == "")
			{
				TMsgBox.showMsg("供应商不能为空");
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				string startTime = dtpStart.Value.ToString("yyyy-MM-dd");
				string endTime = dtpEnd.Value.ToString("yyyy-MM-dd");
				TWTInGoodSrcManage tWTInGoodSrcManage = new TWTInGoodSrcManage();
				DataTable dataTable = tWTInGoodSrcManage.GetWWRukuGoodSrcDataForDGV(txtSupNo.Text, startTime, endTime, cellValue);
				decimal d = 0m;
				decimal d2 = 0m;
				decimal d3 = 0m;
				decimal d4 = 0m;
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					d4 = decimal.Parse(dataTable.Rows[i][9].ToString());
					d += d4;
					d2 += decimal.Parse(dataTable.Rows[i][11].ToString()) * Math.Abs(d4);
					d3 += decimal.Parse(dataTable.Rows[i][13].ToString()) * Math.Abs(d4);
				}
				if (dataTable.Rows.Count > 0)
				{
					dataTable.Rows.Add("合计", "", "", "", "", "", "", "", "", d.ToString("N2"), "", d2.ToString("N2"), "", d3.ToString("N2"), "");
				}
				dgv.Columns.Clear();
				dt = dataTable;
				dataTable = null;
				if (dt.Rows.Count > 0)
				{
					currentPageNo = 1;
					intStart = (currentPageNo - 1) * pageSize;
					ShowDataFromDataTable();
				}
				else
				{
					lbTotal.Text = "";
					txtPageCountToolItem.Text = "0";
					txtCurrentPageToolItem.Text = "0";
					dgv.DataSource = dt;
				}
				dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				isShowMenu = false;
				dgv.ContextMenuStrip = contextMenuStrip4;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// The designer sets the Tag to its first value; each click switches the grid between
		/// contents-based and fill column widths and flips the Tag.
		/// </summary>
		private void btnToggle_Click_1(object sender, EventArgs e)
		{
			if (btnToggle.Tag.ToString() == "宽")
			{
				TFormUtil.ForceDGVColumDisplayedCells(dgv);
				btnToggle.Tag = "窄";
			}
			else
			{
				TFormUtil.ForceDGVColumFill(dgv);
				btnToggle.Tag = "宽";
			}
		}

		/// <summary>
		/// Releases the designer components container, which owns the four context menus, before
		/// the base form is disposed.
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
		/// Designer layout. Several menu items are wired to handlers with other numbers, for
		/// example the first item of contextMenuStrip2 to toolStripMenuItem6_Click and the second
		/// item of contextMenuStrip3 to toolStripMenuItem4_Click, so trace the Click lines rather
		/// than the names.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmWWRukuSum));
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			gbFind = new System.Windows.Forms.GroupBox();
			flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			txtSupName = new JXC.Controls.DLenTextBox();
			btnSup = new System.Windows.Forms.Button();
			btnFind = new System.Windows.Forms.Button();
			btnExcel = new System.Windows.Forms.Button();
			button1 = new System.Windows.Forms.Button();
			btnToggle = new System.Windows.Forms.Button();
			txtSupNo = new JXC.Controls.DLenTextBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			dgv = new System.Windows.Forms.DataGridView();
			toolStrip2 = new System.Windows.Forms.ToolStrip();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			txtCurrentPageToolItem = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			txtPageCountToolItem = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			lbTotal = new System.Windows.Forms.ToolStripLabel();
			contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			dtpStart = new ZenraTor.DateTimePickerColor();
			dtpEnd = new ZenraTor.DateTimePickerColor();
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			gbFind.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
			toolStrip2.SuspendLayout();
			contextMenuStrip4.SuspendLayout();
			contextMenuStrip1.SuspendLayout();
			contextMenuStrip2.SuspendLayout();
			contextMenuStrip3.SuspendLayout();
			SuspendLayout();
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainer1.IsSplitterFixed = true;
			splitContainer1.Location = new System.Drawing.Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(gbFind);
			splitContainer1.Panel2.Controls.Add(groupBox1);
			splitContainer1.Size = new System.Drawing.Size(1127, 473);
			splitContainer1.TabIndex = 0;
			gbFind.Controls.Add(flowLayoutPanel1);
			gbFind.Dock = System.Windows.Forms.DockStyle.Fill;
			gbFind.Location = new System.Drawing.Point(0, 0);
			gbFind.Name = "gbFind";
			gbFind.Size = new System.Drawing.Size(1127, 50);
			gbFind.TabIndex = 0;
			gbFind.TabStop = false;
			flowLayoutPanel1.Controls.Add(label1);
			flowLayoutPanel1.Controls.Add(dtpStart);
			flowLayoutPanel1.Controls.Add(label2);
			flowLayoutPanel1.Controls.Add(dtpEnd);
			flowLayoutPanel1.Controls.Add(label3);
			flowLayoutPanel1.Controls.Add(txtSupName);
			flowLayoutPanel1.Controls.Add(btnSup);
			flowLayoutPanel1.Controls.Add(btnFind);
			flowLayoutPanel1.Controls.Add(btnExcel);
			flowLayoutPanel1.Controls.Add(button1);
			flowLayoutPanel1.Controls.Add(btnToggle);
			flowLayoutPanel1.Controls.Add(txtSupNo);
			flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new System.Drawing.Size(1121, 30);
			flowLayoutPanel1.TabIndex = 0;
			label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(3, 9);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(65, 12);
			label1.TabIndex = 0;
			label1.Text = "制单日期：";
			label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(205, 9);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(17, 12);
			label2.TabIndex = 2;
			label2.Text = "至";
			label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(352, 9);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(65, 12);
			label3.TabIndex = 25;
			label3.Text = "供 应 商：";
			txtSupName.BackColor = System.Drawing.Color.White;
			txtSupName.Location = new System.Drawing.Point(423, 3);
			txtSupName.Name = "txtSupName";
			txtSupName.ReadOnly = true;
			txtSupName.Size = new System.Drawing.Size(157, 21);
			txtSupName.TabIndex = 26;
			btnSup.BackColor = System.Drawing.SystemColors.Control;
			btnSup.FlatAppearance.BorderSize = 0;
			btnSup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnSup.Image = JXC.Properties.Resources.OpenFile_32x;
			btnSup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSup.Location = new System.Drawing.Point(586, 3);
			btnSup.Name = "btnSup";
			btnSup.Size = new System.Drawing.Size(55, 23);
			btnSup.TabIndex = 27;
			btnSup.Text = "打开";
			btnSup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSup.UseVisualStyleBackColor = false;
			btnSup.Click += new System.EventHandler(btnSup_Click);
			btnFind.BackColor = System.Drawing.SystemColors.Control;
			btnFind.FlatAppearance.BorderSize = 0;
			btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnFind.Image = JXC.Properties.Resources.Find32x32;
			btnFind.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnFind.Location = new System.Drawing.Point(647, 3);
			btnFind.Name = "btnFind";
			btnFind.Size = new System.Drawing.Size(80, 23);
			btnFind.TabIndex = 5;
			btnFind.Text = " 查询";
			btnFind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnFind.UseVisualStyleBackColor = false;
			btnFind.Click += new System.EventHandler(btnFind_Click);
			btnExcel.BackColor = System.Drawing.SystemColors.Control;
			btnExcel.FlatAppearance.BorderSize = 0;
			btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnExcel.Image = JXC.Properties.Resources.ShowChanges_656;
			btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnExcel.Location = new System.Drawing.Point(733, 3);
			btnExcel.Name = "btnExcel";
			btnExcel.Size = new System.Drawing.Size(80, 23);
			btnExcel.TabIndex = 6;
			btnExcel.Text = " 导出明细";
			btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnExcel.UseVisualStyleBackColor = false;
			btnExcel.Click += new System.EventHandler(btnExcel_Click);
			button1.BackColor = System.Drawing.SystemColors.Control;
			button1.FlatAppearance.BorderSize = 0;
			button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button1.Image = JXC.Properties.Resources.ShowChanges_656;
			button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button1.Location = new System.Drawing.Point(819, 3);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(105, 23);
			button1.TabIndex = 29;
			button1.Text = " 导出";
			button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			button1.UseVisualStyleBackColor = false;
			button1.Click += new System.EventHandler(button1_Click);
			btnToggle.BackColor = System.Drawing.SystemColors.Control;
			btnToggle.FlatAppearance.BorderSize = 0;
			btnToggle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnToggle.Image = JXC.Properties.Resources.SwitchWidth_16x;
			btnToggle.Location = new System.Drawing.Point(930, 3);
			btnToggle.Name = "btnToggle";
			btnToggle.Size = new System.Drawing.Size(28, 23);
			btnToggle.TabIndex = 31;
			btnToggle.Tag = "宽";
			btnToggle.UseVisualStyleBackColor = false;
			btnToggle.Click += new System.EventHandler(btnToggle_Click_1);
			txtSupNo.Location = new System.Drawing.Point(964, 3);
			txtSupNo.Name = "txtSupNo";
			txtSupNo.Size = new System.Drawing.Size(24, 21);
			txtSupNo.TabIndex = 12;
			txtSupNo.Visible = false;
			groupBox1.Controls.Add(dgv);
			groupBox1.Controls.Add(toolStrip2);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox1.Location = new System.Drawing.Point(0, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(1127, 419);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "单据列表";
			dgv.BackgroundColor = System.Drawing.SystemColors.Control;
			dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv.Dock = System.Windows.Forms.DockStyle.Fill;
			dgv.Location = new System.Drawing.Point(3, 17);
			dgv.Name = "dgv";
			dgv.RowTemplate.Height = 23;
			dgv.Size = new System.Drawing.Size(1121, 374);
			dgv.TabIndex = 0;
			dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dgv_BindingComplete);
			dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(dgv_RowStateChanged);
			dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(dgv_MouseDoubleClick);
			toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
			toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[14]
			{
				toolStripButton1, toolStripButton2, toolStripButton4, toolStripButton3, toolStripSeparator1, toolStripLabel2, txtCurrentPageToolItem, toolStripLabel3, txtPageCountToolItem, toolStripLabel4,
				toolStripTextBox1, toolStripButton5, toolStripSeparator3, lbTotal
			});
			toolStrip2.Location = new System.Drawing.Point(3, 391);
			toolStrip2.Name = "toolStrip2";
			toolStrip2.Size = new System.Drawing.Size(1121, 25);
			toolStrip2.TabIndex = 11;
			toolStrip2.Text = "toolStrip2";
			toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(48, 22);
			toolStripButton1.Text = "首页";
			toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
			toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton2.Image");
			toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new System.Drawing.Size(48, 22);
			toolStripButton2.Text = "上页";
			toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
			toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton4.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton4.Image");
			toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new System.Drawing.Size(48, 22);
			toolStripButton4.Text = "下页";
			toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
			toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton3.Image");
			toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton3.Name = "toolStripButton3";
			toolStripButton3.Size = new System.Drawing.Size(60, 22);
			toolStripButton3.Text = "尾页";
			toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			toolStripLabel2.Name = "toolStripLabel2";
			toolStripLabel2.Size = new System.Drawing.Size(44, 22);
			toolStripLabel2.Text = "当前第";
			txtCurrentPageToolItem.BackColor = System.Drawing.Color.White;
			txtCurrentPageToolItem.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtCurrentPageToolItem.Name = "txtCurrentPageToolItem";
			txtCurrentPageToolItem.ReadOnly = true;
			txtCurrentPageToolItem.Size = new System.Drawing.Size(50, 25);
			toolStripLabel3.Name = "toolStripLabel3";
			toolStripLabel3.Size = new System.Drawing.Size(13, 22);
			toolStripLabel3.Text = "/";
			txtPageCountToolItem.BackColor = System.Drawing.Color.White;
			txtPageCountToolItem.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtPageCountToolItem.Name = "txtPageCountToolItem";
			txtPageCountToolItem.ReadOnly = true;
			txtPageCountToolItem.Size = new System.Drawing.Size(50, 25);
			toolStripLabel4.Name = "toolStripLabel4";
			toolStripLabel4.Size = new System.Drawing.Size(20, 22);
			toolStripLabel4.Text = "页";
			toolStripTextBox1.Font = new System.Drawing.Font("微软雅黑", 9f);
			toolStripTextBox1.Name = "txtSearch";
			toolStripTextBox1.Size = new System.Drawing.Size(100, 25);
			toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton5.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton5.Image");
			toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton5.Name = "toolStripButton5";
			toolStripButton5.Size = new System.Drawing.Size(36, 22);
			toolStripButton5.Text = "确定";
			toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			lbTotal.Name = "lbTotal";
			lbTotal.Size = new System.Drawing.Size(0, 22);
			contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				toolStripMenuItem1,
				toolStripMenuItem2
			});
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new System.Drawing.Size(283, 68);
			toolStripMenuItem1.Image = JXC.Properties.Resources.Search__blue_;
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new System.Drawing.Size(282, 32);
			toolStripMenuItem1.Text = "按供应商显示明细";
			toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
			toolStripMenuItem2.Image = JXC.Properties.Resources.ExportToExcel_16x;
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new System.Drawing.Size(282, 32);
			toolStripMenuItem2.Text = "导出供应商明细表";
			toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
			contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				toolStripMenuItem3,
				toolStripMenuItem4
			});
			contextMenuStrip2.Name = "contextMenuStrip1";
			contextMenuStrip2.Size = new System.Drawing.Size(218, 68);
			toolStripMenuItem3.Name = "toolStripMenuItem3";
			toolStripMenuItem3.Size = new System.Drawing.Size(217, 32);
			toolStripMenuItem3.Text = "按供应商显示明细";
			toolStripMenuItem3.Click += new System.EventHandler(toolStripMenuItem6_Click);
			toolStripMenuItem4.Image = JXC.Properties.Resources.Search__blue_;
			toolStripMenuItem4.Name = "toolStripMenuItem4";
			toolStripMenuItem4.Size = new System.Drawing.Size(217, 32);
			toolStripMenuItem4.Text = "按供应商显示明细";
			toolStripMenuItem4.Click += new System.EventHandler(toolStripMenuItem3_Click);
			contextMenuStrip4.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				toolStripMenuItem12,
				toolStripMenuItem16
			});
			contextMenuStrip4.Name = "contextMenuStrip1";
			contextMenuStrip4.Size = new System.Drawing.Size(242, 68);
			toolStripMenuItem12.Name = "toolStripMenuItem12";
			toolStripMenuItem12.Size = new System.Drawing.Size(241, 32);
			toolStripMenuItem12.Text = "按货品显示明细";
			toolStripMenuItem12.Click += new System.EventHandler(toolStripMenuItem12_Click);
			toolStripMenuItem16.Image = JXC.Properties.Resources.Search__blue_;
			toolStripMenuItem16.Name = "toolStripMenuItem16";
			toolStripMenuItem16.Size = new System.Drawing.Size(241, 32);
			toolStripMenuItem16.Text = "按供应商显示明细";
			toolStripMenuItem16.Click += new System.EventHandler(toolStripMenuItem16_Click);
			contextMenuStrip3.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				toolStripMenuItem5,
				toolStripMenuItem6
			});
			contextMenuStrip3.Name = "contextMenuStrip1";
			contextMenuStrip3.Size = new System.Drawing.Size(307, 68);
			toolStripMenuItem5.Image = JXC.Properties.Resources.Search__blue_;
			toolStripMenuItem5.Name = "toolStripMenuItem5";
			toolStripMenuItem5.Size = new System.Drawing.Size(306, 32);
			toolStripMenuItem5.Text = "按供应商显示明细";
			toolStripMenuItem5.Click += new System.EventHandler(toolStripMenuItem5_Click);
			toolStripMenuItem6.Image = JXC.Properties.Resources.ExportToExcel_16x;
			toolStripMenuItem6.Name = "toolStripMenuItem6";
			toolStripMenuItem6.Size = new System.Drawing.Size(306, 32);
			toolStripMenuItem6.Text = "导出供应商明细表";
			toolStripMenuItem6.Click += new System.EventHandler(toolStripMenuItem4_Click);
			dtpStart.BackColor = System.Drawing.Color.MediumSlateBlue;
			dtpStart.BgColor = System.Drawing.Color.MediumSlateBlue;
			dtpStart.BorderColor = System.Drawing.Color.Gray;
			dtpStart.FColor = System.Drawing.Color.White;
			dtpStart.Location = new System.Drawing.Point(74, 3);
			dtpStart.Name = "dtpStart";
			dtpStart.Padding = new System.Windows.Forms.Padding(1);
			dtpStart.Size = new System.Drawing.Size(125, 24);
			dtpStart.TabIndex = 44;
			dtpStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			dtpEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
			dtpEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
			dtpEnd.BorderColor = System.Drawing.Color.Gray;
			dtpEnd.FColor = System.Drawing.Color.White;
			dtpEnd.Location = new System.Drawing.Point(228, 3);
			dtpEnd.Name = "dtpEnd";
			dtpEnd.Padding = new System.Windows.Forms.Padding(1);
			dtpEnd.Size = new System.Drawing.Size(118, 24);
			dtpEnd.TabIndex = 45;
			dtpEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(1127, 473);
			base.Controls.Add(splitContainer1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MinimizeBox = false;
			base.Name = "frmWWRukuSum";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "入库";
			base.Load += new System.EventHandler(frmXinghuanRukuMaster_Load);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			gbFind.ResumeLayout(false);
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgv).EndInit();
			toolStrip2.ResumeLayout(false);
			toolStrip2.PerformLayout();
			contextMenuStrip4.ResumeLayout(false);
			contextMenuStrip1.ResumeLayout(false);
			contextMenuStrip2.ResumeLayout(false);
			contextMenuStrip3.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
