/*
 * Shows a form of inbound-goods summaries for one pair of selections from two combo boxes and a
 * date range, loaded into one DataGridView and paged on the client. Each query handler fetches a
 * DataTable from a manager class, adds totals, and may append a total row whose first cell is 合计.
 * It then stores the table in dtRecord and resets beginpageindex and startRowIndex before calling
 * fillPage, which derives the page counts and has fillData copy one page of rows into a fresh
 * table bound to the grid. The export handlers build the same totals but write them to a file
 * through a StreamWriter instead of the grid. isCaiGouDanJu and the grid's context menu record
 * which kind of table is showing, which decides whether a double-click opens a detail dialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using JXC.Models;
using System.Collections;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
	public class frmSRukuSum : Form
	{
		/// <summary>
		/// Shared configuration instance, read in the constructor. It supplies the renderer
		/// colours, the date picker colours and the page size.
		/// </summary>
		private TConfigFile ucSetting;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;

		private System.Windows.Forms.ToolStripMenuItem 每种产品入库汇总ToolStripMenu;

		private System.Windows.Forms.ToolStripMenuItem 每种产品生产加工汇总ToolStripMenu_PrintRkSum;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;

		private System.Windows.Forms.ToolStripMenuItem 当前部门未上交汇总ToolStripMenu;

		private System.Windows.Forms.ToolStripMenuItem 查询明细ToolStripMenu;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;

		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;

		private System.Windows.Forms.ToolStripMenuItem 导出成XML格式文件ToolStripMenuItem_PrintSumRk;

		/// <summary>
		/// Rows per page, taken from GoodsPageSize on load. fillPage divides by it, so it must be
		/// nonzero before any query fills the grid.
		/// </summary>
		private int pagesize;

		/// <summary>
		/// One-based number of the page being shown. Navigation handlers change it, and fillData
		/// compares it against pageindex to detect the last page.
		/// </summary>
		private int beginpageindex;

		/// <summary>
		/// Set by fillPage to the total number of rows in dtRecord, including any appended total
		/// row, not to a page count.
		/// </summary>
		private int pagecount;

		/// <summary>
		/// Set by fillPage to the number of pages: the row count divided by pagesize, rounded up.
		/// </summary>
		private int pageindex;

		/// <summary>
		/// Index of the first dtRecord row that fillData copies. fillData advances it once per
		/// copied row, so callers must reset it to (beginpageindex - 1) * pagesize before each
		/// fillPage.
		/// </summary>
		private int startRowIndex;

		/// <summary>
		/// Full result of the latest query. The grid only ever shows a one-page copy of it.
		/// </summary>
		private DataTable dtRecord = new DataTable();

		private TUser _user = new TUser();

		private TProject _project = new TProject();

		/// <summary>
		/// IDs that run parallel to the items of cboBumen, filled by FillBumenComboBox.
		/// cboBumen.SelectedIndex indexes into it, so the two must stay the same length and order.
		/// </summary>
		private ArrayList aBoMenShouKuan = new ArrayList();

		/// <summary>
		/// IDs that run parallel to the items of cboCangKu and are indexed by its SelectedIndex, in
		/// the same way as aBoMenShouKuan.
		/// </summary>
		private ArrayList aBoCangKu = new ArrayList();

		/// <summary>
		/// True only after 查询明细ToolStripMenu_Click fills the grid. The double-click handler opens
		/// the detail dialog only while it is true.
		/// </summary>
		private bool isCaiGouDanJu;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.SplitContainer splitContainer1;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.GroupBox groupBox2;

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

		private System.Windows.Forms.DataGridView dataGridView1;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Button button8;

		private System.Windows.Forms.Button button9;

		private ZenraTor.ComboBoxEx cboBumen;

		private System.Windows.Forms.Label label1;

		private ZenraTor.ComboBoxEx cboCangKu;

		private System.Windows.Forms.ToolStrip toolStrip1;

		private System.Windows.Forms.ToolStripButton toolStripButton1;

		private System.Windows.Forms.ToolStripButton toolStripButton2;

		private System.Windows.Forms.ToolStripButton toolStripButton3;

		private System.Windows.Forms.ToolStripButton toolStripButton4;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		private System.Windows.Forms.ToolStripLabel toolStripLabel3;

		private System.Windows.Forms.ToolStripTextBox txtCurrentPage;

		private System.Windows.Forms.ToolStripLabel toolStripLabel4;

		private System.Windows.Forms.ToolStripTextBox txtTotalPage;

		private System.Windows.Forms.ToolStripLabel toolStripLabel5;

		private System.Windows.Forms.ToolStripTextBox txtGoPage;

		private System.Windows.Forms.ToolStripButton btnGoPage;

		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

		private System.Windows.Forms.ToolStripLabel toolStripLabel1;

		private System.Windows.Forms.Button button10;

		private System.Windows.Forms.Button button12;

		private ZenraTor.DateTimePickerColor dateTimePickerBegin;

		private ZenraTor.DateTimePickerColor dateTimePickerEnd;

		/// <summary>
		/// Builds the controls first, because the renderers assigned below need toolStrip1 and the
		/// three context menus to already exist. The collections and state objects are then reset
		/// to new, empty instances.
		/// </summary>
		public frmSRukuSum()
		{
			InitializeComponent();
			ucSetting = TConfigFile.Instance;
			beginpageindex = 1;
			dtRecord = new DataTable();
			_user = new TUser();
			_project = new TProject();
			aBoMenShouKuan = new ArrayList();
			aBoCangKu = new ArrayList();
			toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, ucSetting);
			contextMenuStrip1.Renderer = new ZenraTor.YWContextMenuRenderer(contextMenuStrip1, ucSetting);
			contextMenuStrip2.Renderer = new ZenraTor.YWContextMenuRenderer(contextMenuStrip2, ucSetting);
			contextMenuStrip3.Renderer = new ZenraTor.YWContextMenuRenderer(contextMenuStrip3, ucSetting);
		}

		/// <summary>
		/// Derives the page count from dtRecord and then shows one page. Example with 45 rows and
		/// pagesize 20: 45 / 20 = 2 with remainder 5, so pageindex becomes 3. The label then shows
		/// the 45 rows, and txtCurrentPage shows beginpageindex.
		/// </summary>
		private void fillPage()
		{
			pagecount = dtRecord.Rows.Count;
			pageindex = pagecount / pagesize;
			toolStripLabel1.Text = "第1-" + pagecount + "条/共";
			if (pagecount % pagesize > 0)
			{
				pageindex++;
			}
			txtCurrentPage.Text = beginpageindex.ToString();
			txtTotalPage.Text = pageindex.ToString();
			fillData();
		}

		/// <summary>
		/// Copies rows startRowIndex up to the exclusive end num into a clone of dtRecord's schema,
		/// then binds the copy. Example with 45 rows, pagesize 20 and 3 pages: page 2 copies rows
		/// 20 to 39. Page 3 is the last page, so num is pagecount and it copies rows 40 to 44.
		/// ImportRow keeps the values but leaves dtRecord untouched.
		/// </summary>
		private void fillData()
		{
			int num = 0;
			DataTable dataTable = dtRecord.Clone();
			num = ((beginpageindex != pageindex) ? (pagesize * beginpageindex) : pagecount);
			for (int i = startRowIndex; i < num; i++)
			{
				dataTable.ImportRow(dtRecord.Rows[i]);
				startRowIndex++;
			}
			dataGridView1.DataSource = dataTable;
		}

		public void SetUserInfo(TUser user)
		{
			_user = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			_project = _tp;
		}

		/// <summary>
		/// ORs one extended window style bit into the base parameters. Windows reads these
		/// parameters when it creates the form's window handle.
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
		/// Load handler. It applies the saved settings and colours, reads the page size, and
		/// defaults the date range to the last three months up to now. It fills both combo boxes
		/// together with their parallel ID lists, then binds an empty table so the grid shows
		/// column headers before any query. Any exception is shown and written to the log file, and
		/// the form stays open.
		/// </summary>
		private void frmGysLendSum_Load(object a, EventArgs b)
		{
			try
			{
				TFormUtil.SetFormSetting(this, ucSetting);
				Text = TConst.ProgramName + "-供应商借出查询";
				// The colour settings are stored as integer strings. int.Parse throws if one is
				// not numeric, and the rest of the load is then skipped by the catch.
				dateTimePickerBegin.BgColor = Color.FromArgb(int.Parse(ucSetting.InputBgColor));
				dateTimePickerBegin.FColor = Color.FromArgb(int.Parse(ucSetting.HomeForeColor));
				dateTimePickerEnd.BgColor = Color.FromArgb(int.Parse(ucSetting.InputBgColor));
				dateTimePickerEnd.FColor = Color.FromArgb(int.Parse(ucSetting.HomeForeColor));
				// Makes Enter trigger button10, which runs 查询明细ToolStripMenu_Click.
				AcceptButton = button10;
				pagesize = ucSetting.GoodsPageSize;
				TFormUtil.FormatDataGridView(dataGridView1, ucSetting, isAllowMultiSelect: false);
				dateTimePickerBegin.Value = DateTime.Now.AddMonths(-3);
				dateTimePickerEnd.Value = DateTime.Now;
				TFormUtil.FillBumenComboBox(cboBumen, ref aBoMenShouKuan, _project.ProjectCode);
				TFormUtil.FillCangKuComboBox(cboCangKu, ref aBoCangKu, _project.ProjectCode);
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("入库单编号", typeof(string));
				dataTable.Columns.Add("入组日期", typeof(string));
				dataTable.Columns.Add("到货日期", typeof(string));
				dataTable.Columns.Add("入库类型", typeof(string));
				dataTable.Columns.Add("摘要", typeof(string));
				dataTable.Columns.Add("相关单号", typeof(string));
				dataTable.Columns.Add("金额", typeof(string));
				dataTable.Columns.Add("申请部门", typeof(string));
				dataGridView1.DataSource = dataTable;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				TLogHelper.LogInfo(_user.username, Name, _project.ProjectCode, TConst.LogActionNameEnter + Text.Replace(TConst.ProgramName, ""), _project.isStartLog);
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
		/// Opens contextMenuStrip1 directly below button9, at its left edge.
		/// </summary>
		private void 查询汇总ToolStripMenuItem_Click(object a, EventArgs b)
		{
			contextMenuStrip1.Show(button9, 0, button9.Height);
		}

		/// <summary>
		/// Opens contextMenuStrip3 directly below button8.
		/// </summary>
		private void 导出汇总ToolStripMenuItem_Click(object a, EventArgs b)
		{
			contextMenuStrip3.Show(button8, 0, button8.Height);
		}

		private void btnQuery_Click(object a, EventArgs b)
		{
		}

		/// <summary>
		/// Runs after each DataSource change. It sizes every column to its content and adds up the
		/// widths. If the sum is wider than the grid, columns switch to DisplayedCells so the grid
		/// scrolls sideways. Otherwise they switch to Fill and stretch to the grid's width.
		/// </summary>
		private void dataGridView1_BindingComplete(object a, DataGridViewBindingCompleteEventArgs b)
		{
			int num = 0;
			for (int i = 0; i < dataGridView1.Columns.Count; i++)
			{
				dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += dataGridView1.Columns[i].Width;
			}
			if (num > dataGridView1.Size.Width)
			{
				dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// Fetches summary data for the selected department and warehouse IDs with the Shengchan
		/// type, then resets to page 1. If either combo has no selection, SelectedIndex is -1, the
		/// ArrayList indexer throws, and the catch reports the error.
		/// </summary>
		private void 汇总查询_Click(object a, EventArgs b)
		{
			try
			{
				// Removes any context menu left from an earlier query, before the new table
				// replaces the grid contents.
				dataGridView1.ContextMenuStrip = null;
				TDataSumManage tDataSumManage = new TDataSumManage();
				DataTable sumData = tDataSumManage.GetSumData(aBoMenShouKuan[cboBumen.SelectedIndex].ToString(), aBoCangKu[cboCangKu.SelectedIndex].ToString(), TDataAddType.Shengchan);
				// Clears the old column set so that binding the new table builds its own columns.
				dataGridView1.Columns.Clear();
				dtRecord = sumData;
				sumData = null;
				if (dtRecord.Rows.Count > 0)
				{
					beginpageindex = 1;
					startRowIndex = (beginpageindex - 1) * pagesize;
					fillPage();
				}
				else
				{
					// On an empty result the paging labels are set to zero, and the empty table is
					// bound directly so its headers still show.
					toolStripLabel1.Text = "";
					txtTotalPage.Text = "0";
					txtCurrentPage.Text = "0";
					dataGridView1.DataSource = dtRecord;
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
		/// Goes to page 1. The grid is only refilled when the page number actually changes, so a
		/// click while already on page 1 does nothing.
		/// </summary>
		private void 首页ToolStripMenuItem_Click(object a, EventArgs b)
		{
			try
			{
				if (dtRecord.Rows.Count > 0)
				{
					int num = beginpageindex;
					beginpageindex = 1;
					startRowIndex = (beginpageindex - 1) * pagesize;
					if (num != beginpageindex)
					{
						fillPage();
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
		/// Advances one page but clamps at pageindex, the last page. On the last page the clamp
		/// leaves the number unchanged, so no refill happens.
		/// </summary>
		private void 下一页ToolStripMenuItem_Click(object a, EventArgs b)
		{
			try
			{
				if (dtRecord.Rows.Count > 0)
				{
					int num = beginpageindex;
					beginpageindex++;
					if (beginpageindex > pageindex)
					{
						beginpageindex = pageindex;
					}
					startRowIndex = (beginpageindex - 1) * pagesize;
					if (num != beginpageindex)
					{
						fillPage();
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
		/// Jumps to pageindex, the last page, and refills only if that page differs from the
		/// current one.
		/// </summary>
		private void 尾页ToolStripMenuItem_Click(object a, EventArgs b)
		{
			try
			{
				if (dtRecord.Rows.Count > 0)
				{
					int num = beginpageindex;
					beginpageindex = pageindex;
					startRowIndex = (beginpageindex - 1) * pagesize;
					if (num != beginpageindex)
					{
						fillPage();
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
		/// Goes back one page, clamped at 1, and refills only if the page changed.
		/// </summary>
		private void 上一页ToolStripMenuItem_Click(object a, EventArgs b)
		{
			try
			{
				if (dtRecord.Rows.Count > 0)
				{
					int num = beginpageindex;
					beginpageindex--;
					if (beginpageindex < 1)
					{
						beginpageindex = 1;
					}
					startRowIndex = (beginpageindex - 1) * pagesize;
					if (num != beginpageindex)
					{
						fillPage();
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
		/// Per-row query, reached from toolStripMenuItem6 and through 查询库存ToolStripMenu_Click. It
		/// loads every row for the selected IDs and dates and builds three totals: column 11 summed
		/// as is, and columns 13 and 15 each weighted by the absolute value of the same row's
		/// column 9. Example: a row with column 9 = -3 and column 13 = 2.5 adds 7.5 to num3. The
		/// table is then shown with contextMenuStrip2 attached.
		/// </summary>
		private void 每种产品入库汇总ToolStripMenu_Click(object a, EventArgs b)
		{
			// Both combos must contain items, or the ID lookups below have nothing to index.
			if (cboBumen.Items.Count <= 0 || cboCangKu.Items.Count <= 0)
			{
				TMsgBox.showMsg(TConst.MSG_NoQuerySelect);
				return;
			}
			string text = cboBumen.Text;
			string caiGouDanWeiID = aBoMenShouKuan[cboBumen.SelectedIndex].ToString();
			string cangKuDanWeiID = aBoCangKu[cboCangKu.SelectedIndex].ToString();
			// Checked after the ID lookups, so an index failure above happens before this message
			// can appear.
			if (text == "")
			{
				TMsgBox.showMsg("请先填充下拉框");
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
				string text4 = dateTimePickerBegin.Value.ToString(TConst.DateFormat);
				string text5 = dateTimePickerEnd.Value.ToString(TConst.DateFormat);
				DataTable oneBumenOneBaseAllRukuGoodsDataForDGV = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsDataForDGV(caiGouDanWeiID, cangKuDanWeiID, text4, text5);
				Decimal num = 0.00m;
				Decimal num2 = 0.00m;
				Decimal num3 = 0.00m;
				Decimal num4 = 0.00m;
				for (int i = 0; i < oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Count; i++)
				{
					if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][11].ToString() != "")
					{
						num += Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][11].ToString());
					}
					// num2 holds only the current row's column 9 value, used as the weight, not a
					// running total. Column 9 is parsed without an empty check, so an empty cell
					// throws FormatException and control goes to the catch block.
					num2 = Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][9].ToString());
					if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][13].ToString() != "")
					{
						num3 += Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][13].ToString()) * Math.Abs(num2);
					}
					if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][15].ToString() != "")
					{
						num4 += Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][15].ToString()) * Math.Abs(num2);
					}
				}
				// The total row passes 17 values, so it relies on the returned table having at
				// least 17 columns. Columns 9 and 10 are written as "0" instead of totals.
				if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Count > 0)
				{
					oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Add("合计", "", "", "", "", "", "", "", "", "0", "0", num.ToString(TConst.DoubleDot2Format), "", num3.ToString(TConst.DoubleDot2Format), "", num4.ToString(TConst.DoubleDot2Format), "");
				}
				dataGridView1.Columns.Clear();
				dtRecord = oneBumenOneBaseAllRukuGoodsDataForDGV;
				oneBumenOneBaseAllRukuGoodsDataForDGV = null;
				if (dtRecord.Rows.Count > 0)
				{
					beginpageindex = 1;
					startRowIndex = (beginpageindex - 1) * pagesize;
					fillPage();
				}
				else
				{
					toolStripLabel1.Text = "";
					txtTotalPage.Text = "0";
					txtCurrentPage.Text = "0";
					dataGridView1.DataSource = dtRecord;
				}
				// After binding, columns are set to DisplayedCells whatever the table width is.
				// This overrides the Fill choice that the binding-complete handler may have made.
				dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				isCaiGouDanJu = false;
				dataGridView1.ContextMenuStrip = contextMenuStrip2;
			}
			catch (Exception ex)
			{
				// On failure the loading screen is closed here before the error box appears. The
				// finally block then calls CloseForm again, as it does on every path.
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
		/// Export of the per-row table, reached from the third item of contextMenuStrip1. It asks
		/// for a file path first and does nothing if the dialog returns an empty string. It then
		/// computes the same weighted totals as 每种产品入库汇总ToolStripMenu_Click and writes three
		/// heading lines followed by the table to the chosen file.
		/// </summary>
		private void 每种产品入库汇总ToolStripMenu_ExpToExcel_Click(object sneder, EventArgs e)
		{
			if (cboBumen.Items.Count <= 0 || cboCangKu.Items.Count <= 0)
			{
				TMsgBox.showMsg(TConst.MSG_NoQuerySelect);
				return;
			}
			string text = TDialog.ShowSaveFileDialogs("每种产品加工汇总", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (text == "")
			{
				return;
			}
			FileStream fileStream = null;
			StreamWriter streamWriter = null;
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				string cangKuDanWeiID = aBoCangKu[cboCangKu.SelectedIndex].ToString();
				string caiGouDanWeiID = aBoMenShouKuan[cboBumen.SelectedIndex].ToString();
				_ = cboCangKu.Text;
				TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
				string text2 = dateTimePickerBegin.Value.ToString(TConst.DateFormat);
				string text3 = dateTimePickerEnd.Value.ToString(TConst.DateFormat);
				DataTable oneBumenOneBaseAllRukuGoodsDataForDGV = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsDataForDGV(caiGouDanWeiID, cangKuDanWeiID, text2, text3);
				Decimal num = 0.00m;
				Decimal num2 = 0.00m;
				Decimal num3 = 0.00m;
				Decimal num4 = 0.00m;
				for (int i = 0; i < oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Count; i++)
				{
					if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][11].ToString() != "")
					{
						num += Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][11].ToString());
					}
					num2 = Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][9].ToString());
					if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][13].ToString() != "")
					{
						num3 += Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][13].ToString()) * Math.Abs(num2);
					}
					if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][15].ToString() != "")
					{
						num4 += Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[i][15].ToString()) * Math.Abs(num2);
					}
				}
				if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Count > 0)
				{
					oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Add("合计", "", "", "", "", "", "", "", "", "0", "0", num.ToString(TConst.DoubleDot2Format), "", num3.ToString(TConst.DoubleDot2Format), "", num4.ToString(TConst.DoubleDot2Format), "");
				}
				// FileMode.Create overwrites an existing file of the same name.
				fileStream = new FileStream(text, FileMode.Create, FileAccess.Write);
				streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
				streamWriter.WriteLine("供应商加工报价加工费入库统计表");
				// The text of cboCangKu follows the first label and the text of cboBumen follows
				// the second.
				streamWriter.WriteLine("供应商名称：" + cboCangKu.Text + ",仓库:" + cboBumen.Text);
				streamWriter.WriteLine("开始日期：" + text2 + " --- " + text3);
				TCUtil.ExportDataTableToEXCEL(oneBumenOneBaseAllRukuGoodsDataForDGV, streamWriter);
				streamWriter.Flush();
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
				// The writer is closed before the stream. Both are null-checked because either
				// constructor may have thrown before assignment.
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
		/// Builds a per-code summary, reached from toolStripMenuItem8. array has one row per code
		/// from GetOneBumenOneBaseAllRukuGoodsTypes and holds, as strings, the code, quantity,
		/// amount, weight total and area total. Each data row is matched on column 2 by a linear
		/// scan and added to the first matching code. Rows whose column 2 matches no code are left
		/// out. Each code is then joined with its goods record, and an average price is computed
		/// for it.
		/// </summary>
		private void 商品汇总ToolStripMenu_Click(object a, EventArgs b)
		{
			if (cboBumen.Items.Count <= 0 || cboCangKu.Items.Count <= 0)
			{
				TMsgBox.showMsg(TConst.MSG_NoQuerySelect);
				return;
			}
			string bumenText = cboBumen.Text;
			string text = aBoMenShouKuan[cboBumen.SelectedIndex].ToString();
			string text2 = aBoCangKu[cboCangKu.SelectedIndex].ToString();
			if (bumenText == "")
			{
				TMsgBox.showMsg("请先填充下拉框");
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
				string text4 = dateTimePickerBegin.Value.ToString(TConst.DateFormat);
				string text5 = dateTimePickerEnd.Value.ToString(TConst.DateFormat);
				DataTable goodsData = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsDataForDGV(text, text2, text4, text5);
				if (goodsData.Rows.Count > 0)
				{
					// Only reached when detail rows exist. The code list comes from a second query
					// with the same four arguments.
					DataTable goodsTypes = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsTypes(text, text2, text4, text5);
					int count = goodsTypes.Rows.Count;
					string[,] array = new string[count, 5];
					for (int i = 0; i < count; i++)
					{
						array[i, 0] = goodsTypes.Rows[i][0].ToString();
						array[i, 1] = "0";
						array[i, 2] = "0";
						array[i, 3] = "0";
						array[i, 4] = "0";
					}
					Decimal num = 0.00m;
					Decimal num2 = 0.00m;
					for (int j = 0; j < goodsData.Rows.Count; j++)
					{
						for (int k = 0; k < count; k++)
						{
							// Example: two rows for the same code, with quantities 2 and 3 and
							// amounts 10 and 20, leave that code at quantity 5 and amount 30.
							string left = goodsData.Rows[j][2].ToString();
							if (array[k, 0] == left)
							{
								Decimal d = Decimal.Parse(goodsData.Rows[j][9].ToString());
								num2 = Decimal.Parse(array[k, 1]) + d;
								// Column 11 is parsed without an empty check here, unlike the
								// per-row totals, so an empty amount throws and ends in the catch
								// block.
								num = Decimal.Parse(array[k, 2]) + Decimal.Parse(goodsData.Rows[j][11].ToString());
								array[k, 1] = num2.ToString();
								array[k, 2] = num.ToString();
								if (goodsData.Rows[j][13].ToString() != "")
								{
									// Each slot is parsed back from its formatted string before
									// adding, so whatever rounding DoubleDot2Format applies is
									// carried into the next sum.
									num = Decimal.Parse(array[k, 3]) + Math.Abs(d) * Decimal.Parse(goodsData.Rows[j][13].ToString());
									array[k, 3] = num.ToString(TConst.DoubleDot2Format);
								}
								if (goodsData.Rows[j][15].ToString() != "")
								{
									num = Decimal.Parse(array[k, 4]) + Math.Abs(d) * Decimal.Parse(goodsData.Rows[j][15].ToString());
									array[k, 4] = num.ToString(TConst.DoubleDot2Format);
								}
								break;
							}
						}
					}
					DataTable dataTable = new DataTable();
					dataTable.Columns.Add("商品编号", typeof(string));
					dataTable.Columns.Add("数量", typeof(string));
					dataTable.Columns.Add("金额", typeof(string));
					dataTable.Columns.Add("重量", typeof(string));
					dataTable.Columns.Add("面积", typeof(string));
					dataTable.Columns.Add("条码", typeof(string));
					dataTable.Columns.Add("商品名称", typeof(string));
					dataTable.Columns.Add("类型", typeof(string));
					dataTable.Columns.Add("类别", typeof(string));
					dataTable.Columns.Add("颜色", typeof(string));
					dataTable.Columns.Add("单位", typeof(string));
					dataTable.Columns.Add("均价", typeof(string));
					dataTable.Columns.Add("备注", typeof(string));
					dataTable.Columns.Add("重量单位", typeof(string));
					dataTable.Columns.Add("面积单位", typeof(string));
					new TGoodsManage();
					Decimal num3 = 0.00m;
					Decimal num4 = 0.00m;
					Decimal num5 = 0.00m;
					for (int l = 0; l < count; l++)
					{
						// GetGoodData is called on the class, so the instance created just above
						// is not used for this lookup.
						TGood goodData = TGoodsManage.GetGoodData(array[l, 0]);
						Decimal num6 = Decimal.Parse(array[l, 1]);
						Decimal d2 = default(Decimal);
						// A code with zero total quantity keeps the default average of 0, which
						// avoids dividing by zero. With quantity 5 and amount 30 the average is 30
						// / 5 = 6, written with DoubleDot2Format.
						if (num6 != Decimal.Zero)
						{
							d2 = Decimal.Parse(array[l, 2]) / num6;
						}
						num3 += Decimal.Parse(array[l, 2]);
						num4 += Decimal.Parse(array[l, 3]);
						num5 += Decimal.Parse(array[l, 4]);
						dataTable.Rows.Add(array[l, 0], array[l, 1], array[l, 2], array[l, 3], array[l, 4], goodData.gTiaoMa, goodData.gName, goodData.gType, goodData.gLeiBie, goodData.gColor, goodData.gDanWei, d2.ToString(TConst.DoubleDot2Format), goodData.gMemo, goodData.gWeightDanWei, goodData.gSizeDanWei);
					}
					if (dataTable.Rows.Count > 0)
					{
						// The total row sums amount, weight and area over all codes. The quantity
						// and average cells are written as "0".
						dataTable.Rows.Add("合计", "0", num3.ToString(TConst.DoubleDot2Format), num4.ToString(TConst.DoubleDot2Format), num5.ToString(TConst.DoubleDot2Format), "", "", "", "", "", "", "0", "", "", "");
					}
					dataGridView1.Columns.Clear();
					dtRecord = dataTable;
					goodsData = null;
					if (dtRecord.Rows.Count > 0)
					{
						beginpageindex = 1;
						startRowIndex = (beginpageindex - 1) * pagesize;
						fillPage();
					}
					else
					{
						toolStripLabel1.Text = "";
						txtTotalPage.Text = "0";
						txtCurrentPage.Text = "0";
						dataGridView1.DataSource = dtRecord;
					}
					isCaiGouDanJu = false;
					// Grouped rows carry no context menu, and isCaiGouDanJu is false, so neither
					// right-click nor double-click acts on them.
					dataGridView1.ContextMenuStrip = null;
				}
				else
				{
					// With no detail rows, the empty table is bound but dtRecord, the page fields
					// and the paging labels keep their previous values.
					dataGridView1.DataSource = goodsData;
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
		/// File export of the same per-code summary that 商品汇总ToolStripMenu_Click shows. It is
		/// reached from the second item of contextMenuStrip3. When the dialog returns a path and
		/// detail rows exist, it writes three heading lines and the grouped table. If there are no
		/// rows, no file is created.
		/// </summary>
		private void 每种产品入库汇总ToolStripMenu_ExpXML_Click(object sneder, EventArgs e)
		{
			if (cboBumen.Items.Count <= 0 || cboCangKu.Items.Count <= 0)
			{
				TMsgBox.showMsg(TConst.MSG_NoQuerySelect);
				return;
			}
			_ = cboBumen.Text;
			string text = aBoMenShouKuan[cboBumen.SelectedIndex].ToString();
			string text2 = aBoCangKu[cboCangKu.SelectedIndex].ToString();
			FileStream fileStream = null;
			StreamWriter streamWriter = null;
			try
			{
				// The save dialog runs inside the try, so an exception from it is reported like
				// any other failure.
				string fileName = TDialog.ShowSaveFileDialogs("入库汇总统计表", TConst.CSVDefaultExt, TConst.CSVFileFilter);
				if (fileName != "")
				{
					TLoadingHelper.ShowLoadingScreen();
					TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
					string text4 = dateTimePickerBegin.Value.ToString(TConst.DateFormat);
					string text5 = dateTimePickerEnd.Value.ToString(TConst.DateFormat);
					DataTable oneBumenOneBaseAllRukuGoodsDataForDGV = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsDataForDGV(text, text2, text4, text5);
					if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Count > 0)
					{
						DataTable oneBumenOneBaseAllRukuGoodsTypes = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsTypes(text, text2, text4, text5);
						int count = oneBumenOneBaseAllRukuGoodsTypes.Rows.Count;
						string[,] array = new string[count, 5];
						for (int i = 0; i < count; i++)
						{
							array[i, 0] = oneBumenOneBaseAllRukuGoodsTypes.Rows[i][0].ToString();
							array[i, 1] = "0";
							array[i, 2] = "0";
							array[i, 3] = "0";
							array[i, 4] = "0";
						}
						Decimal num = 0.00m;
						Decimal num2 = 0.00m;
						for (int j = 0; j < oneBumenOneBaseAllRukuGoodsDataForDGV.Rows.Count; j++)
						{
							for (int k = 0; k < count; k++)
							{
								string left = oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[j][2].ToString();
								if (array[k, 0] == left)
								{
									Decimal d = default(Decimal);
									d = Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[j][9].ToString());
									num2 = Decimal.Parse(array[k, 1]) + d;
									num = Decimal.Parse(array[k, 2]) + Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[j][11].ToString());
									array[k, 1] = num2.ToString();
									array[k, 2] = num.ToString();
									if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[j][13].ToString() != "")
									{
										num = Decimal.Parse(array[k, 3]) + Math.Abs(d) * Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[j][13].ToString());
										array[k, 3] = num.ToString(TConst.DoubleDot2Format);
									}
									if (oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[j][15].ToString() != "")
									{
										num = Decimal.Parse(array[k, 4]) + Math.Abs(d) * Decimal.Parse(oneBumenOneBaseAllRukuGoodsDataForDGV.Rows[j][15].ToString());
										array[k, 4] = num.ToString(TConst.DoubleDot2Format);
									}
									break;
								}
							}
						}
						DataTable dataTable = new DataTable();
						dataTable.Columns.Add("商品编号", typeof(string));
						dataTable.Columns.Add("数量", typeof(string));
						dataTable.Columns.Add("金额", typeof(string));
						dataTable.Columns.Add("重量", typeof(string));
						dataTable.Columns.Add("面积", typeof(string));
						dataTable.Columns.Add("条码", typeof(string));
						dataTable.Columns.Add("商品名称", typeof(string));
						dataTable.Columns.Add("类型", typeof(string));
						dataTable.Columns.Add("类别", typeof(string));
						dataTable.Columns.Add("颜色", typeof(string));
						dataTable.Columns.Add("单位", typeof(string));
						dataTable.Columns.Add("均价", typeof(string));
						dataTable.Columns.Add("备注", typeof(string));
						dataTable.Columns.Add("重量单位", typeof(string));
						dataTable.Columns.Add("面积单位", typeof(string));
						TGoodsManage tGoodsManage = new TGoodsManage();
						Decimal num3 = 0.00m;
						Decimal num4 = 0.00m;
						Decimal num5 = 0.00m;
						for (int l = 0; l < count; l++)
						{
							TGood goodData = TGoodsManage.GetGoodData(array[l, 0]);
							Decimal num6 = Decimal.Parse(array[l, 1]);
							Decimal d2 = default(Decimal);
							if (num6 != Decimal.Zero)
							{
								d2 = Decimal.Parse(array[l, 2]) / num6;
							}
							num3 += Decimal.Parse(array[l, 2]);
							num4 += Decimal.Parse(array[l, 3]);
							num5 += Decimal.Parse(array[l, 4]);
							dataTable.Rows.Add(array[l, 0], array[l, 1], array[l, 2], array[l, 3], array[l, 4], goodData.gTiaoMa, goodData.gName, goodData.gType, goodData.gLeiBie, goodData.gColor, goodData.gDanWei, d2.ToString(TConst.DoubleDot2Format), goodData.gMemo, goodData.gWeightDanWei, goodData.gSizeDanWei);
						}
						if (dataTable.Rows.Count > 0)
						{
							dataTable.Rows.Add("合计", "0", num3.ToString(TConst.DoubleDot2Format), num4.ToString(TConst.DoubleDot2Format), num5.ToString(TConst.DoubleDot2Format), "", "", "", "", "", "", "0", "", "", "");
						}
						// The file is opened only after all grouping is done, so a parse failure
						// above leaves any existing file unchanged.
						fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
						streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
						streamWriter.WriteLine("入库商品汇总统计表");
						streamWriter.WriteLine("供应商名称：" + cboCangKu.Text + ",仓库:" + cboBumen.Text);
						streamWriter.WriteLine("开始日期：" + text4 + " --- " + text5);
						TCUtil.ExportDataTableToEXCEL(dataTable, streamWriter);
						streamWriter.Flush();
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
		/// Bound to button10 and therefore to the Enter key. It loads records for the date range
		/// and sums column 2 into a total row of five values, written with a plain ToString and no
		/// format. It then sets isCaiGouDanJu so that a double-click on a row opens that record's
		/// detail. Unlike the other queries it does not check the combo item counts, so an empty
		/// combo makes the index lookup throw into the catch.
		/// </summary>
		private void 查询明细ToolStripMenu_Click(object a, EventArgs b)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TRukuManage tRukuManage = new TRukuManage();
				string text = dateTimePickerBegin.Value.ToString(TConst.DateFormat);
				string text2 = dateTimePickerEnd.Value.ToString(TConst.DateFormat);
				// The warehouse ID is passed as the third argument and the department ID as the
				// fourth.
				string caiGouDanWeiID = aBoCangKu[cboCangKu.SelectedIndex].ToString();
				string caiGouDanWeiID2 = aBoMenShouKuan[cboBumen.SelectedIndex].ToString();
				DataTable sRkAllDataForDGV = tRukuManage.GetSRkAllDataForDGV(text, text2, caiGouDanWeiID, caiGouDanWeiID2);
				Decimal num = 0.00m;
				for (int i = 0; i < sRkAllDataForDGV.Rows.Count; i++)
				{
					if (sRkAllDataForDGV.Rows[i][2].ToString() != "")
					{
						num += Decimal.Parse(sRkAllDataForDGV.Rows[i][2].ToString());
					}
				}
				if (sRkAllDataForDGV.Rows.Count > 0)
				{
					sRkAllDataForDGV.Rows.Add("合计", "", num.ToString(), "", "");
				}
				dataGridView1.Columns.Clear();
				dtRecord = sRkAllDataForDGV;
				sRkAllDataForDGV = null;
				if (dtRecord.Rows.Count > 0)
				{
					beginpageindex = 1;
					startRowIndex = (beginpageindex - 1) * pagesize;
					fillPage();
				}
				else
				{
					toolStripLabel1.Text = "";
					txtTotalPage.Text = "0";
					txtCurrentPage.Text = "0";
					dataGridView1.DataSource = dtRecord;
				}
				isCaiGouDanJu = true;
				dataGridView1.ContextMenuStrip = null;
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
		/// Opens the detail dialog for the record whose key is in the first cell of the current
		/// row. It only does this while isCaiGouDanJu is true. It skips rows whose first cell is
		/// empty or is the 合计 total row. The dialog is modal, so this form waits until it is
		/// closed.
		/// </summary>
		private void dataGridView1_MouseDoubleClick(object a, MouseEventArgs b)
		{
			try
			{
				if (dataGridView1.Rows.Count <= 0 || !isCaiGouDanJu)
				{
					return;
				}
				string text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
				if (!(text == "") && !(text == "合计"))
				{
					frmDanJuGoodsDetail frmDanJuGoodsDetail = new frmDanJuGoodsDetail();
					frmDanJuGoodsDetail.ShowInTaskbar = false;
					frmDanJuGoodsDetail.SetProjectInfo(_project);
					frmDanJuGoodsDetail.SetUserInfo(_user);
					frmDanJuGoodsDetail.SetInfo(TDataAddType.Shengchan, text, false, true);
					frmDanJuGoodsDetail.ShowDialog();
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
		/// Delegates to 每种产品入库汇总ToolStripMenu_Click with the same arguments. This is the handler of
		/// the second item of contextMenuStrip2.
		/// </summary>
		private void 查询库存ToolStripMenu_Click(object a, EventArgs b)
		{
			每种产品入库汇总ToolStripMenu_Click(a, b);
		}

		/// <summary>
		/// Drill-down from a per-row table, reached from contextMenuStrip2. It takes column 2 of
		/// the current row as an extra filter for the five-argument query overload. Unlike
		/// 每种产品入库汇总ToolStripMenu_Click it also sums column 9 and computes an average. Example: a
		/// column 11 total of 120 and a column 9 total of 40 give 3.00.
		/// </summary>
		private void 当前部门未上交汇总ToolStripMenu_Click(object sender, EventArgs e)
		{
			if (dataGridView1.Rows.Count <= 0)
			{
				return;
			}
			if (cboBumen.Items.Count > 0 && cboCangKu.Items.Count > 0)
			{
				// Read before the combo text check. A null cell value here throws
				// NullReferenceException outside the try block.
				string text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
				string text2 = cboBumen.Text;
				string caiGouDanWeiID = aBoMenShouKuan[cboBumen.SelectedIndex].ToString();
				string cangKuDanWeiID = aBoCangKu[cboCangKu.SelectedIndex].ToString();
				if (text2 == "")
				{
					TMsgBox.showMsg("请先填充下拉框");
					return;
				}
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
					string text5 = dateTimePickerBegin.Value.ToString(TConst.DateFormat);
					string text6 = dateTimePickerEnd.Value.ToString(TConst.DateFormat);
					DataTable goodsData = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsDataForDGV(text, caiGouDanWeiID, cangKuDanWeiID, text5, text6);
					Decimal num = 0.00m;
					Decimal num2 = 0.00m;
					Decimal num3 = 0.00m;
					Decimal num4 = 0.00m;
					Decimal num5 = 0.00m;
					Decimal num6 = 0.00m;
					for (int i = 0; i < goodsData.Rows.Count; i++)
					{
						if (goodsData.Rows[i][11].ToString() != "")
						{
							num += Decimal.Parse(goodsData.Rows[i][11].ToString());
						}
						num6 = Decimal.Parse(goodsData.Rows[i][9].ToString());
						// Column 9 is both summed into num2 and, through num6, used as the
						// absolute weight for columns 13 and 15.
						num2 += num6;
						if (goodsData.Rows[i][13].ToString() != "")
						{
							num4 += Decimal.Parse(goodsData.Rows[i][13].ToString()) * Math.Abs(num6);
						}
						if (goodsData.Rows[i][15].ToString() != "")
						{
							num5 += Decimal.Parse(goodsData.Rows[i][15].ToString()) * Math.Abs(num6);
						}
					}
					if (goodsData.Rows.Count > 0)
					{
						// The average stays 0 when the column 9 total is zero, which avoids a
						// division by zero.
						if (num2 != Decimal.Zero)
						{
							num3 = num / num2;
						}
						goodsData.Rows.Add("合计", "", "", "", "", "", "", "", "", num2.ToString(TConst.DoubleDot2Format), num3.ToString(TConst.DoubleDot2Format), num.ToString(TConst.DoubleDot2Format), "", num4.ToString(TConst.DoubleDot2Format), "", num5.ToString(TConst.DoubleDot2Format), "");
					}
					dataGridView1.Columns.Clear();
					dtRecord = goodsData;
					goodsData = null;
					if (dtRecord.Rows.Count > 0)
					{
						beginpageindex = 1;
						startRowIndex = (beginpageindex - 1) * pagesize;
						fillPage();
					}
					else
					{
						toolStripLabel1.Text = "";
						txtTotalPage.Text = "0";
						txtCurrentPage.Text = "0";
						dataGridView1.DataSource = dtRecord;
					}
					dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
					dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
					isCaiGouDanJu = false;
					dataGridView1.ContextMenuStrip = contextMenuStrip2;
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
			else
			{
				TMsgBox.showMsg(TConst.MSG_NoQuerySelect);
			}
		}

		/// <summary>
		/// Report preview, reached from the second item of contextMenuStrip1. It queries with the
		/// _Old variant of the method, packs the titles, date range, current time, operator name
		/// and the two combo texts into a Hashtable, and opens frmReport non-modally. No loading
		/// screen is shown, and an empty result only produces a message.
		/// </summary>
		private void 打印当前部门的当前分类的商品汇总表ToolStripMenu_Click(object a, EventArgs b)
		{
			if (cboBumen.Items.Count <= 0 || cboCangKu.Items.Count <= 0)
			{
				TMsgBox.showMsg(TConst.MSG_NoQuerySelect);
				return;
			}
			try
			{
				string cangKuDanWeiID = aBoCangKu[cboCangKu.SelectedIndex].ToString();
				string caiGouDanWeiID = aBoMenShouKuan[cboBumen.SelectedIndex].ToString();
				string cangKuText = cboCangKu.Text;
				TRukuGoodsManage tRukuGoodsManage = new TRukuGoodsManage();
				string text = dateTimePickerBegin.Value.ToString(TConst.DateFormat);
				string text2 = dateTimePickerEnd.Value.ToString(TConst.DateFormat);
				DataTable dataTable = tRukuGoodsManage.GetOneBumenOneBaseAllRukuGoodsDataForDGV_Old(caiGouDanWeiID, cangKuDanWeiID, text, text2);
				if (dataTable.Rows.Count > 0)
				{
					string text3 = cboBumen.Text;
					string text4 = text;
					string text5 = text2;
					string strCurrentDateTime = com.PelraVo.TDate.getNowDate();
					string rpt_Operator = _user.userRealName;
					// The key names are what frmReport.setInfo receives for TReportType.SRukuSum.
					// A key that differs there would leave its value unused by the report.
					Hashtable hashtable = new Hashtable();
					hashtable.Add("pageTitle", "加工分拣统计表");
					hashtable.Add("BeginTime", text4);
					hashtable.Add("EndTime", text5);
					hashtable.Add("CurDateTime", strCurrentDateTime);
					hashtable.Add("Operator", rpt_Operator);
					hashtable.Add("djType", text3);
					hashtable.Add("CangKuName", cangKuText);
					frmReport frmReport = new frmReport();
					frmReport.ShowInTaskbar = true;
					frmReport.setInfo(TReportType.SRukuSum, hashtable, dataTable, true, _project, null);
					frmReport.Show();
				}
				else
				{
					TMsgBox.showMsg("对不起，系统没有找到任何数据");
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
		/// Jumps to the page typed in txtGoPage. It acts only when data exists, a total page count
		/// is shown and is not "0", the entry is an integer, and that integer lies between 1 and
		/// the total. Example: with 3 pages, "4" or "0" are ignored. Unlike the arrow handlers, it
		/// refills even when the target is the current page.
		/// </summary>
		private void btnGoPage_Click(object a, EventArgs b)
		{
			try
			{
				if (dtRecord.Rows.Count > 0 && txtGoPage.Text.Trim() != "" && txtTotalPage.Text.Trim() != "" && txtTotalPage.Text.Trim() != "0" && com.PelraVo.TString.isInteger(txtGoPage.Text.Trim()))
				{
					int num = int.Parse(txtGoPage.Text.Trim());
					if (num >= 1 && num <= int.Parse(txtTotalPage.Text))
					{
						beginpageindex = num;
						startRowIndex = (beginpageindex - 1) * pagesize;
						fillPage();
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
		/// Disposes the designer container, which owns the three context menus created with it, and
		/// then the form itself.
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
		/// Writes a one-based row number into each row's header cell whenever a row's state
		/// changes, for example row index 0 shows "1".
		/// </summary>
		private void dataGridView1_RowStateChanged(object a, DataGridViewRowStateChangedEventArgs b)
		{
			try
			{
				b.Row.HeaderCell.Value = $"{b.Row.Index + 1}";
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
		/// Toggles the column mode. Tag starts as "min" from InitializeComponent, so the first
		/// click forces displayed-cells sizing and stores "max", and the next click forces fill. A
		/// null Tag would throw here.
		/// </summary>
		private void button12_Click(object a, EventArgs b)
		{
			if (button12.Tag.ToString() == "min")
			{
				TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
				button12.Tag = "max";
			}
			else
			{
				TFormUtil.ForceDGVColumFill(dataGridView1);
				button12.Tag = "min";
			}
		}

		/// <summary>
		/// Creates and lays out the controls and wires the events. button10 runs
		/// 查询明细ToolStripMenu_Click, while button9 and button8 only pop up contextMenuStrip1 and
		/// contextMenuStrip3. The first two menu items of contextMenuStrip1 run
		/// 每种产品入库汇总ToolStripMenu_Click and 打印当前部门的当前分类的商品汇总表ToolStripMenu_Click, so an item's
		/// variable name does not match the handler it runs. contextMenuStrip2 is not attached
		/// here; the query handlers assign it to the grid at run time.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmSRukuSum));
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			groupBox1 = new System.Windows.Forms.GroupBox();
			flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			label3 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			cboCangKu = new ZenraTor.ComboBoxEx();
			label1 = new System.Windows.Forms.Label();
			cboBumen = new ZenraTor.ComboBoxEx();
			button10 = new System.Windows.Forms.Button();
			button9 = new System.Windows.Forms.Button();
			button8 = new System.Windows.Forms.Button();
			button12 = new System.Windows.Forms.Button();
			groupBox2 = new System.Windows.Forms.GroupBox();
			dataGridView1 = new System.Windows.Forms.DataGridView();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			txtCurrentPage = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			txtTotalPage = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			txtGoPage = new System.Windows.Forms.ToolStripTextBox();
			btnGoPage = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			每种产品入库汇总ToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			每种产品生产加工汇总ToolStripMenu_PrintRkSum = new System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(components);
			toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			导出成XML格式文件ToolStripMenuItem_PrintSumRk = new System.Windows.Forms.ToolStripMenuItem();
			contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
			当前部门未上交汇总ToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			查询明细ToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			dateTimePickerBegin = new ZenraTor.DateTimePickerColor();
			dateTimePickerEnd = new ZenraTor.DateTimePickerColor();
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			groupBox1.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
			toolStrip1.SuspendLayout();
			contextMenuStrip1.SuspendLayout();
			contextMenuStrip3.SuspendLayout();
			contextMenuStrip2.SuspendLayout();
			SuspendLayout();
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainer1.IsSplitterFixed = true;
			splitContainer1.Location = new System.Drawing.Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(groupBox1);
			splitContainer1.Panel2.Controls.Add(groupBox2);
			splitContainer1.Size = new System.Drawing.Size(973, 473);
			splitContainer1.TabIndex = 0;
			groupBox1.Controls.Add(flowLayoutPanel1);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox1.Location = new System.Drawing.Point(0, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(973, 50);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			flowLayoutPanel1.Controls.Add(label3);
			flowLayoutPanel1.Controls.Add(dateTimePickerBegin);
			flowLayoutPanel1.Controls.Add(label7);
			flowLayoutPanel1.Controls.Add(dateTimePickerEnd);
			flowLayoutPanel1.Controls.Add(label8);
			flowLayoutPanel1.Controls.Add(cboCangKu);
			flowLayoutPanel1.Controls.Add(label1);
			flowLayoutPanel1.Controls.Add(cboBumen);
			flowLayoutPanel1.Controls.Add(button10);
			flowLayoutPanel1.Controls.Add(button9);
			flowLayoutPanel1.Controls.Add(button8);
			flowLayoutPanel1.Controls.Add(button12);
			flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new System.Drawing.Size(967, 30);
			flowLayoutPanel1.TabIndex = 0;
			label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(3, 9);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(65, 12);
			label3.TabIndex = 0;
			label3.Text = "开始日期：";
			label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(205, 9);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(17, 12);
			label7.TabIndex = 2;
			label7.Text = "至";
			label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(349, 9);
			label8.Margin = new System.Windows.Forms.Padding(0);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(53, 12);
			label8.TabIndex = 24;
			label8.Text = "加工厂：";
			cboCangKu.BackColor = System.Drawing.Color.White;
			cboCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboCangKu.FormattingEnabled = true;
			cboCangKu.Location = new System.Drawing.Point(402, 3);
			cboCangKu.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			cboCangKu.Name = "cboCangKu";
			cboCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
			cboCangKu.Size = new System.Drawing.Size(95, 20);
			cboCangKu.TabIndex = 23;
			label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(498, 9);
			label1.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(65, 12);
			label1.TabIndex = 4;
			label1.Text = "加工厂仓库";
			cboBumen.BackColor = System.Drawing.Color.White;
			cboBumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboBumen.FormattingEnabled = true;
			cboBumen.Location = new System.Drawing.Point(563, 3);
			cboBumen.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			cboBumen.Name = "cboBumen";
			cboBumen.NavSelectedBackColor = System.Drawing.Color.Gray;
			cboBumen.Size = new System.Drawing.Size(105, 20);
			cboBumen.TabIndex = 10;
			button10.BackColor = System.Drawing.SystemColors.Control;
			button10.FlatAppearance.BorderSize = 0;
			button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button10.Image = JXC.Properties.Resources.cqmBMhdd5p;
			button10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button10.Location = new System.Drawing.Point(671, 3);
			button10.Name = "button10";
			button10.Size = new System.Drawing.Size(80, 23);
			button10.TabIndex = 28;
			button10.Text = "查询汇总";
			button10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			button10.UseVisualStyleBackColor = false;
			button10.Click += new System.EventHandler(查询明细ToolStripMenu_Click);
			button9.BackColor = System.Drawing.SystemColors.Control;
			button9.FlatAppearance.BorderSize = 0;
			button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button9.Image = JXC.Properties.Resources.ruxBQVoaEc;
			button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button9.Location = new System.Drawing.Point(757, 3);
			button9.Name = "button9";
			button9.Size = new System.Drawing.Size(80, 23);
			button9.TabIndex = 6;
			button9.Text = "查询";
			button9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			button9.UseVisualStyleBackColor = false;
			button9.Click += new System.EventHandler(查询汇总ToolStripMenuItem_Click);
			button8.BackColor = System.Drawing.SystemColors.Control;
			button8.FlatAppearance.BorderSize = 0;
			button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button8.Image = JXC.Properties.Resources.ViewDetailIcon;
			button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button8.Location = new System.Drawing.Point(843, 3);
			button8.Name = "button8";
			button8.Size = new System.Drawing.Size(80, 23);
			button8.TabIndex = 7;
			button8.Text = "Excel";
			button8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			button8.UseVisualStyleBackColor = false;
			button8.Click += new System.EventHandler(导出汇总ToolStripMenuItem_Click);
			button12.BackColor = System.Drawing.SystemColors.Control;
			button12.FlatAppearance.BorderSize = 0;
			button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button12.Image = JXC.Properties.Resources.ColumnModeImage;
			button12.Location = new System.Drawing.Point(929, 3);
			button12.Name = "button12";
			button12.Size = new System.Drawing.Size(28, 23);
			button12.TabIndex = 32;
			button12.Tag = "min";
			button12.UseVisualStyleBackColor = false;
			button12.Click += new System.EventHandler(button12_Click);
			groupBox2.Controls.Add(dataGridView1);
			groupBox2.Controls.Add(toolStrip1);
			groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox2.Location = new System.Drawing.Point(0, 0);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(973, 419);
			groupBox2.TabIndex = 0;
			groupBox2.TabStop = false;
			groupBox2.Text = "供应商借出汇总明细";
			dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			dataGridView1.Location = new System.Drawing.Point(3, 17);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.RowTemplate.Height = 23;
			dataGridView1.Size = new System.Drawing.Size(967, 374);
			dataGridView1.TabIndex = 0;
			dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dataGridView1_BindingComplete);
			dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(dataGridView1_RowStateChanged);
			dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(dataGridView1_MouseDoubleClick);
			toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[14]
			{
				toolStripButton1,
				toolStripButton2,
				toolStripButton3,
				toolStripButton4,
				toolStripSeparator2,
				toolStripLabel3,
				txtCurrentPage,
				toolStripLabel4,
				txtTotalPage,
				toolStripLabel5,
				txtGoPage,
				btnGoPage,
				toolStripSeparator3,
				toolStripLabel1
			});
			toolStrip1.Location = new System.Drawing.Point(3, 391);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(967, 25);
			toolStrip1.TabIndex = 11;
			toolStrip1.Text = "toolStrip1";
			toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton1.Image");
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(48, 22);
			toolStripButton1.Text = "首页";
			toolStripButton1.Click += new System.EventHandler(首页ToolStripMenuItem_Click);
			toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton2.Image");
			toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new System.Drawing.Size(48, 22);
			toolStripButton2.Text = "上一页";
			toolStripButton2.Click += new System.EventHandler(上一页ToolStripMenuItem_Click);
			toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton3.Image");
			toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton3.Name = "toolStripButton3";
			toolStripButton3.Size = new System.Drawing.Size(48, 22);
			toolStripButton3.Text = "下一页";
			toolStripButton3.Click += new System.EventHandler(下一页ToolStripMenuItem_Click);
			toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton4.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton4.Image");
			toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new System.Drawing.Size(60, 22);
			toolStripButton4.Text = " 尾页";
			toolStripButton4.Click += new System.EventHandler(尾页ToolStripMenuItem_Click);
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			toolStripLabel3.Name = "toolStripLabel3";
			toolStripLabel3.Size = new System.Drawing.Size(44, 22);
			toolStripLabel3.Text = "页码： ";
			txtCurrentPage.BackColor = System.Drawing.Color.White;
			txtCurrentPage.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtCurrentPage.Name = "txtCurrentPage";
			txtCurrentPage.ReadOnly = true;
			txtCurrentPage.Size = new System.Drawing.Size(50, 25);
			toolStripLabel4.Name = "toolStripLabel4";
			toolStripLabel4.Size = new System.Drawing.Size(13, 22);
			toolStripLabel4.Text = "／";
			txtTotalPage.BackColor = System.Drawing.Color.White;
			txtTotalPage.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtTotalPage.Name = "txtTotalPage";
			txtTotalPage.ReadOnly = true;
			txtTotalPage.Size = new System.Drawing.Size(50, 25);
			toolStripLabel5.Name = "toolStripLabel5";
			toolStripLabel5.Size = new System.Drawing.Size(20, 22);
			toolStripLabel5.Text = "页 /";
			txtGoPage.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtGoPage.Name = "txtGoPage";
			txtGoPage.Size = new System.Drawing.Size(100, 25);
			btnGoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btnGoPage.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnGoPage.Image");
			btnGoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnGoPage.Name = "btnGoPage";
			btnGoPage.Size = new System.Drawing.Size(36, 22);
			btnGoPage.Text = "转到";
			btnGoPage.Click += new System.EventHandler(btnGoPage_Click);
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			toolStripLabel1.Name = "toolStripLabel1";
			toolStripLabel1.Size = new System.Drawing.Size(0, 22);
			contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				toolStripMenuItem6,
				每种产品入库汇总ToolStripMenu,
				每种产品生产加工汇总ToolStripMenu_PrintRkSum
			});
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new System.Drawing.Size(259, 100);
			toolStripMenuItem6.Image = JXC.Properties.Resources.FbyxQc91jG;
			toolStripMenuItem6.Name = "toolStripMenuItem6";
			toolStripMenuItem6.Size = new System.Drawing.Size(258, 32);
			toolStripMenuItem6.Text = "查询库存";
			toolStripMenuItem6.Click += new System.EventHandler(每种产品入库汇总ToolStripMenu_Click);
			每种产品入库汇总ToolStripMenu.Image = JXC.Properties.Resources.PrintIcon;
			每种产品入库汇总ToolStripMenu.Name = "每种产品入库汇总ToolStripMenu";
			每种产品入库汇总ToolStripMenu.Size = new System.Drawing.Size(258, 32);
			每种产品入库汇总ToolStripMenu.Text = "每种产品加工汇总(汇总表在上方)";
			每种产品入库汇总ToolStripMenu.Click += new System.EventHandler(打印当前部门的当前分类的商品汇总表ToolStripMenu_Click);
			每种产品生产加工汇总ToolStripMenu_PrintRkSum.Image = JXC.Properties.Resources.ExportDataIcon;
			每种产品生产加工汇总ToolStripMenu_PrintRkSum.Name = "每种产品生产加工汇总ToolStripMenu_PrintRkSum";
			每种产品生产加工汇总ToolStripMenu_PrintRkSum.Size = new System.Drawing.Size(258, 32);
			每种产品生产加工汇总ToolStripMenu_PrintRkSum.Text = "会计联打印(每种产品生产加工汇总)";
			每种产品生产加工汇总ToolStripMenu_PrintRkSum.Click += new System.EventHandler(每种产品入库汇总ToolStripMenu_ExpToExcel_Click);
			contextMenuStrip3.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				toolStripMenuItem8,
				导出成XML格式文件ToolStripMenuItem_PrintSumRk
			});
			contextMenuStrip3.Name = "contextMenuStrip3";
			contextMenuStrip3.Size = new System.Drawing.Size(259, 68);
			toolStripMenuItem8.Image = JXC.Properties.Resources.ViewDetailIcon;
			toolStripMenuItem8.Name = "toolStripMenuItem8";
			toolStripMenuItem8.Size = new System.Drawing.Size(258, 32);
			toolStripMenuItem8.Text = "导出汇总表";
			toolStripMenuItem8.Click += new System.EventHandler(商品汇总ToolStripMenu_Click);
			导出成XML格式文件ToolStripMenuItem_PrintSumRk.Image = JXC.Properties.Resources.ExportDataIcon;
			导出成XML格式文件ToolStripMenuItem_PrintSumRk.Name = "导出成XML格式文件ToolStripMenuItem_PrintSumRk";
			导出成XML格式文件ToolStripMenuItem_PrintSumRk.Size = new System.Drawing.Size(258, 32);
			导出成XML格式文件ToolStripMenuItem_PrintSumRk.Text = "导出成XML格式文件";
			导出成XML格式文件ToolStripMenuItem_PrintSumRk.Click += new System.EventHandler(每种产品入库汇总ToolStripMenu_ExpXML_Click);
			contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				当前部门未上交汇总ToolStripMenu,
				查询明细ToolStripMenu
			});
			contextMenuStrip2.Name = "contextMenuStrip2";
			contextMenuStrip2.Size = new System.Drawing.Size(194, 68);
			当前部门未上交汇总ToolStripMenu.Name = "当前部门未上交汇总ToolStripMenu";
			当前部门未上交汇总ToolStripMenu.Size = new System.Drawing.Size(193, 32);
			当前部门未上交汇总ToolStripMenu.Text = "当前部门未上交汇总";
			当前部门未上交汇总ToolStripMenu.Click += new System.EventHandler(当前部门未上交汇总ToolStripMenu_Click);
			查询明细ToolStripMenu.Image = JXC.Properties.Resources.FbyxQc91jG;
			查询明细ToolStripMenu.Name = "查询明细ToolStripMenu";
			查询明细ToolStripMenu.Size = new System.Drawing.Size(193, 32);
			查询明细ToolStripMenu.Text = "查询库存";
			查询明细ToolStripMenu.Click += new System.EventHandler(查询库存ToolStripMenu_Click);
			dateTimePickerBegin.BackColor = System.Drawing.Color.MediumSlateBlue;
			dateTimePickerBegin.BgColor = System.Drawing.Color.MediumSlateBlue;
			dateTimePickerBegin.BorderColor = System.Drawing.Color.Gray;
			dateTimePickerBegin.FColor = System.Drawing.Color.White;
			dateTimePickerBegin.Location = new System.Drawing.Point(74, 3);
			dateTimePickerBegin.Name = "dateTimePickerBegin";
			dateTimePickerBegin.Padding = new System.Windows.Forms.Padding(1);
			dateTimePickerBegin.Size = new System.Drawing.Size(125, 24);
			dateTimePickerBegin.TabIndex = 50;
			dateTimePickerBegin.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			dateTimePickerEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
			dateTimePickerEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
			dateTimePickerEnd.BorderColor = System.Drawing.Color.Gray;
			dateTimePickerEnd.FColor = System.Drawing.Color.White;
			dateTimePickerEnd.Location = new System.Drawing.Point(228, 3);
			dateTimePickerEnd.Name = "dateTimePickerEnd";
			dateTimePickerEnd.Padding = new System.Windows.Forms.Padding(1);
			dateTimePickerEnd.Size = new System.Drawing.Size(118, 24);
			dateTimePickerEnd.TabIndex = 51;
			dateTimePickerEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(973, 473);
			base.Controls.Add(splitContainer1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MinimizeBox = false;
			base.Name = "Form_jichu_add";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "加工商借出汇总";
			base.Load += new System.EventHandler(frmGysLendSum_Load);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			contextMenuStrip1.ResumeLayout(false);
			contextMenuStrip3.ResumeLayout(false);
			contextMenuStrip2.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
