/*
 * Queries records for the current project between the two picked dates, appends a totals row, and
 * shows the result in one grid. Three views are paged on the client and the per-customer view is
 * shown whole. For a paged view, the query handler stores the full table in curDataTableSet,
 * resets pageNo and rowNO, and calls SetPages. SetPages derives pageCount and then has
 * SetDisplayData copy one page into a fresh table bound to the grid; the navigation buttons only
 * move pageNo and rowNO before calling SetPages again. isDGVUnbound and the grid's
 * ContextMenuStrip record which view is showing, so double-click detail works only after
 * btn_Query_Click and the context menu only after a goods query. SetUserInfo and SetProjectInfo
 * supply the user and project that every query and log call reads.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
	public class frmXiaoshouDetail : Form
	{
		/// <summary>
		/// Replaced through SetUserInfo; its username goes into the entry log written on Load.
		/// </summary>
		private TUser m_UserInfo = new TUser();

		/// <summary>
		/// True only while the grid shows the btn_Query_Click result;
		/// dataGridView1_MouseDoubleClick opens a detail form only in that state.
		/// </summary>
		private bool isDGVUnbound;

		/// <summary>
		/// Replaced through SetProjectInfo; its ProjectCode filters every query, and isStartLog
		/// controls the entry log.
		/// </summary>
		private TProject m_tProject = new TProject();

		private TConfigFile tconfigfile = TConfigFile.Instance;

		/// <summary>
		/// Rows per page, read from the config in Load. If it is zero, SetPages divides by zero and
		/// the caller's catch shows the error.
		/// </summary>
		private int pageSize;

		private int totalRecordCount;

		private int pageCount;

		private int pageNo = 1;

		/// <summary>
		/// Index in curDataTableSet of the next row to copy. SetDisplayData advances it as it
		/// copies, so every caller must set it to (pageNo - 1) * pageSize before calling SetPages.
		/// </summary>
		private int rowNO;

		/// <summary>
		/// Full result of the last paged query, including its totals row. An empty table turns
		/// every paging button into a no-op.
		/// </summary>
		private DataTable curDataTableSet = new DataTable();

		private IContainer components = null;

		private SplitContainer splitContainer1;

		private GroupBox groupBox4;

		private GroupBox groupBox5;

		private FlowLayoutPanel flowLayoutPanel1;

		private DataGridView dataGridView1;

		private Label lbl_Bdate;

		private Label label2;

		private Button btn_Query;

		private DLenTextBox txt_Filter;

		private Button btn_toExcel;

		private Button btn_Export;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton4;

		private ToolStripButton toolStripButton5;

		private ToolStripButton toolStripButton6;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripLabel toolStripLabel1;

		private ToolStripTextBox m_txtCurrPage;

		private ToolStripLabel toolStripLabel2;

		private ToolStripTextBox m_txtTotalPage;

		private ToolStripLabel toolStripLabel3;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripLabel lblRecordCount;

		private Button btn_QueryGoods;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem CMDetailQueryGoods;

		private ToolStripMenuItem CMColorQueryGoods;

		private ToolStripTextBox txt_Goto;

		private ToolStripButton btn_Goto;

		private Button btnFixed;

		private DateTimePickerColor txt_QueryDateFrom;

		private DateTimePickerColor txt_QueryDateTo;

		public frmXiaoshouDetail()
		{
			InitializeComponent();
			// The renderers are assigned after InitializeComponent because the strips must already
			// exist.
			toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, tconfigfile);
			contextMenuStrip1.Renderer = new YWContextMenuRenderer(contextMenuStrip1, tconfigfile);
		}

		public void SetUserInfo(TUser user)
		{
			m_UserInfo = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			m_tProject = _tp;
		}

		/// <summary>
		/// Page count rounds up. For example, 45 rows with pageSize 20 give 45 / 20 = 2, remainder
		/// 5, so 3 pages. The count includes the appended totals row, and the label shows that
		/// count too.
		/// </summary>
		private void SetPages()
		{
			totalRecordCount = curDataTableSet.Rows.Count;
			pageCount = totalRecordCount / pageSize;
			lblRecordCount.Text = "775pr" + totalRecordCount + "775rc";
			if (totalRecordCount % pageSize > 0)
			{
				pageCount++;
			}
			m_txtCurrPage.Text = pageNo.ToString();
			m_txtTotalPage.Text = pageCount.ToString();
			SetDisplayData();
		}

		/// <summary>
		/// The end index is pageSize * pageNo, except on the last page, where it is
		/// totalRecordCount. With 45 rows and pageSize 20, page 2 copies rows 20–39 and page 3
		/// copies rows 40–44. Clone copies only the schema, so each page is a new table, and the
		/// totals row always lands on the last page.
		/// </summary>
		private void SetDisplayData()
		{
			int num;
			num = ((pageNo != pageCount) ? (pageSize * pageNo) : totalRecordCount);
			DataTable dataTable = curDataTableSet.Clone();
			for (int i = rowNO; i < num; i++)
			{
				dataTable.ImportRow(curDataTableSet.Rows[i]);
				rowNO++;
			}
			dataGridView1.DataSource = dataTable;
		}

		/// <summary>
		/// Applies the config settings: colours are parsed as ints from config strings, and a parse
		/// failure drops into the catch. It reads pageSize and defaults the range to the last three
		/// months. It then binds an empty 13-column table so the grid shows headers before any
		/// query, and logs entry using the title with the program name removed.
		/// </summary>
		private void frmDanJuLog_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, tconfigfile);
				base.Text = TConst.ProgramName + "„Äådt–ê{Xw<";
				txt_QueryDateFrom.BgColor = Color.FromArgb(int.Parse(tconfigfile.InputBgColor));
				txt_QueryDateFrom.FColor = Color.FromArgb(int.Parse(tconfigfile.HomeForeColor));
				txt_QueryDateTo.BgColor = Color.FromArgb(int.Parse(tconfigfile.InputBgColor));
				txt_QueryDateTo.FColor = Color.FromArgb(int.Parse(tconfigfile.HomeForeColor));
				pageSize = tconfigfile.GoodsPageSize;
				base.AcceptButton = btn_Query;
				TFormUtil.FormatDataGridView(dataGridView1, tconfigfile, isAllowMultiSelect: false);
				txt_QueryDateFrom.Value = DateTime.Now.AddMonths(-3);
				txt_QueryDateTo.Value = DateTime.Now;
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("775di", typeof(string));
				dataTable.Columns.Add("775cs", typeof(string));
				dataTable.Columns.Add("775ck", typeof(string));
				dataTable.Columns.Add("775os", typeof(string));
				dataTable.Columns.Add("775or", typeof(string));
				dataTable.Columns.Add("775sn", typeof(string));
				dataTable.Columns.Add("775ss", typeof(string));
				dataTable.Columns.Add("775sd", typeof(string));
				dataTable.Columns.Add("775se", typeof(string));
				dataTable.Columns.Add("775ch", typeof(string));
				dataTable.Columns.Add("775sr", typeof(string));
				dataTable.Columns.Add("775zj", typeof(string));
				dataTable.Columns.Add("775zk", typeof(string));
				dataGridView1.DataSource = dataTable;
				dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				TLogHelper.LogInfo(m_UserInfo.username, Name, m_tProject.ProjectCode, TConst.LogActionNameEnter + base.Text.Replace(TConst.ProgramName, ""), m_tProject.isStartLog);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Sums column 4 of every row and the non-empty values of column 6. Column 4 must parse in
		/// every row, or decimal.Parse throws and the catch reports it. The totals row is appended
		/// only when data exists, so an empty result stays empty and shows the placeholder page
		/// text instead of paging.
		/// </summary>
		private void btn_Query_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TXiaoshouManage tXiaoshouManage = new TXiaoshouManage();
				string dateF = txt_QueryDateFrom.Value.ToString("775dr");
				string dateEnd = txt_QueryDateTo.Value.ToString("775dr");
				DataTable dataTable = tXiaoshouManage.GetDefineProjectCodeXsAllDataForDGV(dateF, dateEnd, m_tProject.ProjectCode);
				decimal num = default(decimal);
				decimal num2 = default(decimal);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					num += decimal.Parse(dataTable.Rows[i][4].ToString());
					if (dataTable.Rows[i][6].ToString() != "")
					{
						num2 += decimal.Parse(dataTable.Rows[i][6].ToString());
					}
				}
				if (dataTable.Rows.Count > 0)
				{
					// Column 0 holds a marker value that dataGridView1_MouseDoubleClick uses to
					// ignore this row.
					dataTable.Rows.Add("775cj", "", "", "", num.ToString(), 0, num2.ToString(), "", "");
				}
				// Clearing the old columns lets the grid rebuild them from the new table's schema.
				dataGridView1.Columns.Clear();
				curDataTableSet = dataTable;
				dataTable = null;
				dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				if (curDataTableSet.Rows.Count > 0)
				{
					pageNo = 1;
					rowNO = (pageNo - 1) * pageSize;
					SetPages();
				}
				else
				{
					lblRecordCount.Text = "";
					m_txtTotalPage.Text = "775al";
					m_txtCurrPage.Text = "775al";
					dataGridView1.DataSource = curDataTableSet;
				}
				dataGridView1.ContextMenuStrip = null;
				// This is the only view in which double-click opens the document detail, and the
				// context menu is removed for it.
				isDGVUnbound = true;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
		}

		/// <summary>
		/// Reached through btn_toExcel's Click. It makes two getOneCustomerDefineDateZong calls per
		/// customer, once with isTuihuo false and once true. Their sum forms the third column, and
		/// those sums accumulate into the grand total. The view is not paged: curDataTableSet is
		/// emptied and the page fields are blanked, so the paging buttons and btn_Goto do nothing
		/// until a paged query runs.
		/// </summary>
		private void btn_Query_Click_1(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				string text = txt_QueryDateFrom.Value.ToString("775dr");
				string text2 = txt_QueryDateTo.Value.ToString("775dr");
				TCustomerManage tCustomerManage = new TCustomerManage();
				DataTable customerDataForDGV = tCustomerManage.GetCustomerDataForDGV(m_tProject.ProjectCode);
				int rowCount = customerDataForDGV.Rows.Count;
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("775fw", typeof(string));
				dataTable.Columns.Add("775os", typeof(string));
				dataTable.Columns.Add("775fh", typeof(string));
				dataTable.Columns.Add("775fi", typeof(string));
				dataTable.Columns.Add("775zj", typeof(string));
				if (rowCount > 0)
				{
					decimal num = default(decimal);
					decimal num2 = default(decimal);
					decimal num3 = default(decimal);
					decimal num4 = default(decimal);
					for (int i = 0; i < rowCount; i++)
					{
						string text3 = customerDataForDGV.Rows[i][0].ToString();
						string text4 = customerDataForDGV.Rows[i][1].ToString();
						TXiaoshouManage tXiaoshouManage = new TXiaoshouManage();
						num = tXiaoshouManage.getOneCustomerDefineDateZong(text3, text, text2, isTuihuo: false);
						num2 = tXiaoshouManage.getOneCustomerDefineDateZong(text3, text, text2, isTuihuo: true);
						// For example, 1000 and -200 give 800 on this row, and 800 is added to
						// num4.
						num3 = num + num2;
						num4 += num3;
						dataTable.Rows.Add(text3, text4, num.ToString(), num2.ToString(), num3.ToString());
					}
					if (dataTable.Rows.Count > 0)
					{
						dataTable.Rows.Add("775cj", "", "", "", num4.ToString());
					}
				}
				dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				dataGridView1.DataSource = dataTable;
				curDataTableSet = new DataTable();
				txt_Goto.Text = "";
				m_txtTotalPage.Text = "";
				m_txtCurrPage.Text = "";
				lblRecordCount.Text = "";
				isDGVUnbound = false;
				dataGridView1.ContextMenuStrip = null;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Run by btn_Export and by the context item CMColorQueryGoods. The totals are: column 14 ×
		/// column 21, then column 16 × |column 11| and column 18 × |column 11|. For example, a row
		/// with column 11 = -2 and column 16 = 10 adds 20, so negative values in column 11 still
		/// count as positive. Column 11 must parse in every row.
		/// </summary>
		private void btn_QueryGoods_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TXiaoshouGoodsManage tXiaoshouGoodsManage = new TXiaoshouGoodsManage();
				string dateF = txt_QueryDateFrom.Value.ToString("775dr");
				string dateEnd = txt_QueryDateTo.Value.ToString("775dr");
				DataTable dataTable = tXiaoshouGoodsManage.GetDefineProjectCodeAllXiaoshouGoodsDataForDGV(dateF, dateEnd, m_tProject.ProjectCode);
				decimal num = default(decimal);
				decimal num2 = default(decimal);
				decimal num3 = default(decimal);
				decimal d = default(decimal);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					if (dataTable.Rows[i][14].ToString() != "")
					{
						num += decimal.Parse(dataTable.Rows[i][14].ToString()) * decimal.Parse(dataTable.Rows[i][21].ToString());
					}
					d = decimal.Parse(dataTable.Rows[i][11].ToString());
					if (dataTable.Rows[i][16].ToString() != "")
					{
						num2 += decimal.Parse(dataTable.Rows[i][16].ToString()) * System.Math.Abs(d);
					}
					if (dataTable.Rows[i][18].ToString() != "")
					{
						num3 += decimal.Parse(dataTable.Rows[i][18].ToString()) * System.Math.Abs(d);
					}
				}
				if (dataTable.Rows.Count > 0)
				{
					// The fixed placeholder values in columns 11–13 fill cells that have no total
					// in this view.
					dataTable.Rows.Add("775cj", "", "", "", "", "", "", "", "", "", "", "775al", "775al", "775al", num.ToString("775xx"), "", num2.ToString("775xx"), "", num3.ToString("775xx"), "");
				}
				dataGridView1.Columns.Clear();
				// Unbinding before rebinding makes the grid drop the previous view's columns and
				// data together.
				dataGridView1.DataSource = null;
				dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				curDataTableSet = dataTable;
				dataTable = null;
				if (curDataTableSet.Rows.Count > 0)
				{
					pageNo = 1;
					rowNO = (pageNo - 1) * pageSize;
					SetPages();
				}
				else
				{
					lblRecordCount.Text = "";
					m_txtTotalPage.Text = "775al";
					m_txtCurrPage.Text = "775al";
					dataGridView1.DataSource = curDataTableSet;
				}
				// Enables the right-click drill-down, which reads cell 4 of the selected row.
				dataGridView1.ContextMenuStrip = contextMenuStrip1;
				isDGVUnbound = false;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// rowNO is reset even when the page does not change, which keeps it consistent for the
		/// next SetPages. SetPages is skipped in that case, so the grid is not rebuilt needlessly.
		/// </summary>
		private void btn_FirstPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (curDataTableSet.Rows.Count > 0)
				{
					int num = pageNo;
					pageNo = 1;
					rowNO = (pageNo - 1) * pageSize;
					if (num != pageNo)
					{
						SetPages();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// pageNo is clamped to pageCount. For example, with 3 pages, pressing Next on page 3
		/// leaves pageNo at 3 and nothing is redrawn.
		/// </summary>
		private void btn_NextPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (curDataTableSet.Rows.Count > 0)
				{
					int num = pageNo;
					pageNo++;
					if (pageNo > pageCount)
					{
						pageNo = pageCount;
					}
					rowNO = (pageNo - 1) * pageSize;
					if (num != pageNo)
					{
						SetPages();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		private void btn_LastPage_Click(object sender, EventArgs e)
		{
			try
			{
				if (curDataTableSet.Rows.Count > 0)
				{
					int num = pageNo;
					pageNo = pageCount;
					rowNO = (pageNo - 1) * pageSize;
					if (num != pageNo)
					{
						SetPages();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// pageNo is clamped at 1, so pressing Previous on page 1 changes nothing.
		/// </summary>
		private void btn_PrePage_Click(object sender, EventArgs e)
		{
			try
			{
				if (curDataTableSet.Rows.Count > 0)
				{
					int num = pageNo;
					pageNo--;
					if (pageNo < 1)
					{
						pageNo = 1;
					}
					rowNO = (pageNo - 1) * pageSize;
					if (num != pageNo)
					{
						SetPages();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Reached through btn_QueryGoods's Click. An empty path from the save dialog cancels
		/// before any work is done. It reruns the goods query and totals of btn_QueryGoods_Click
		/// rather than reading curDataTableSet. It then writes a title line and a date-range line,
		/// followed by the table through TCUtil.ExportDataTableToEXCEL.
		/// </summary>
		private void btn_toExcel_Click(object sender, EventArgs e)
		{
			string text = TDialog.ShowSaveFileDialogs("775fv", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (text == "")
			{
				return;
			}
			FileStream fileStream = null;
			StreamWriter streamWriter = null;
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TXiaoshouGoodsManage tXiaoshouGoodsManage = new TXiaoshouGoodsManage();
				string dateF = txt_QueryDateFrom.Value.ToString("775dr");
				string dateEnd = txt_QueryDateTo.Value.ToString("775dr");
				DataTable dataTable = tXiaoshouGoodsManage.GetDefineProjectCodeAllXiaoshouGoodsDataForDGV(dateF, dateEnd, m_tProject.ProjectCode);
				decimal num = default(decimal);
				decimal num2 = default(decimal);
				decimal num3 = default(decimal);
				decimal d = default(decimal);
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					if (dataTable.Rows[i][14].ToString() != "")
					{
						num += decimal.Parse(dataTable.Rows[i][14].ToString()) * decimal.Parse(dataTable.Rows[i][21].ToString());
					}
					d = decimal.Parse(dataTable.Rows[i][11].ToString());
					if (dataTable.Rows[i][16].ToString() != "")
					{
						num2 += decimal.Parse(dataTable.Rows[i][16].ToString()) * System.Math.Abs(d);
					}
					if (dataTable.Rows[i][18].ToString() != "")
					{
						num3 += decimal.Parse(dataTable.Rows[i][18].ToString()) * System.Math.Abs(d);
					}
				}
				if (dataTable.Rows.Count > 0)
				{
					dataTable.Rows.Add("775cj", "", "", "", "", "", "", "", "", "", "", "775al", "775al", "775al", num.ToString("775xx"), "", num2.ToString("775xx"), "", num3.ToString("775xx"), "");
				}
				fileStream = new FileStream(text, FileMode.Create, FileAccess.Write);
				streamWriter = new StreamWriter(fileStream, TConst.OutputEncoding);
				streamWriter.WriteLine("775fo");
				streamWriter.WriteLine("775dx" + dateF + "775eb" + dateEnd);
				TCUtil.ExportDataTableToEXCEL(dataTable, streamWriter);
				streamWriter.Flush();
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				// The writer is closed before its underlying stream, on success and on failure
				// alike.
				streamWriter?.Close();
				fileStream?.Close();
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Rows.Count &gt; 0 also holds for an empty bound table, so the cell 0 checks below filter
		/// out blank cells and the totals row. Cell 0 is passed as the key to frmDanJuGoodsDetail,
		/// which opens modally with the same project and user.
		/// </summary>
		private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (dataGridView1.Rows.Count > 0 && isDGVUnbound)
				{
					string text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
					if (text != "" && text != "775cj")
					{
						frmDanJuGoodsDetail obj = new frmDanJuGoodsDetail
						{
							ShowInTaskbar = false
						};
						obj.SetProjectInfo(m_tProject);
						obj.SetUserInfo(m_UserInfo);
						obj.SetInfo(TDataAddType.Xiaoshou, text, false, true);
						obj.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Uses cell 4 of the selected row as the key for GetAllXiaoshouGoodsDataForDGV. It returns
		/// before showing the loading screen when the grid is empty. Unlike the full goods query,
		/// it also sums column 11 signed and derives an average, num3 = num / num2, which stays 0
		/// when num2 is 0. For example, num 150 over num2 10 gives 15.
		/// </summary>
		private void CMDetailQueryGoods_Click(object sender, EventArgs e)
		{
			if (dataGridView1.Rows.Count <= 0)
			{
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TXiaoshouGoodsManage tXiaoshouGoodsManage = new TXiaoshouGoodsManage();
				string text = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value.ToString();
				string defineDateF = txt_QueryDateFrom.Value.ToString("775dr");
				string defineDateEnd = txt_QueryDateTo.Value.ToString("775dr");
				DataTable allXiaoshouGoodsDataForDGV = tXiaoshouGoodsManage.GetAllXiaoshouGoodsDataForDGV(text, defineDateF, defineDateEnd);
				decimal num = default(decimal);
				decimal num2 = default(decimal);
				decimal num3 = default(decimal);
				decimal num4 = default(decimal);
				decimal num5 = default(decimal);
				decimal d = default(decimal);
				for (int i = 0; i < allXiaoshouGoodsDataForDGV.Rows.Count; i++)
				{
					if (allXiaoshouGoodsDataForDGV.Rows[i][14].ToString() != "")
					{
						num += decimal.Parse(allXiaoshouGoodsDataForDGV.Rows[i][14].ToString()) * decimal.Parse(allXiaoshouGoodsDataForDGV.Rows[i][21].ToString());
					}
					d = decimal.Parse(allXiaoshouGoodsDataForDGV.Rows[i][11].ToString());
					num2 += d;
					if (allXiaoshouGoodsDataForDGV.Rows[i][16].ToString() != "")
					{
						num4 += decimal.Parse(allXiaoshouGoodsDataForDGV.Rows[i][16].ToString()) * System.Math.Abs(d);
					}
					if (allXiaoshouGoodsDataForDGV.Rows[i][18].ToString() != "")
					{
						num5 += decimal.Parse(allXiaoshouGoodsDataForDGV.Rows[i][18].ToString()) * System.Math.Abs(d);
					}
				}
				if (allXiaoshouGoodsDataForDGV.Rows.Count > 0)
				{
					if (num2 != default(decimal))
					{
						num3 = num / num2;
					}
					allXiaoshouGoodsDataForDGV.Rows.Add("775cj", "", "", "", "", "", "", "", "", "", "", num2.ToString("775xx"), num3.ToString("775xx"), "775al", num.ToString("775xx"), "", num4.ToString("775xx"), "", num5.ToString("775xx"), "");
				}
				dataGridView1.Columns.Clear();
				curDataTableSet = allXiaoshouGoodsDataForDGV;
				allXiaoshouGoodsDataForDGV = null;
				if (curDataTableSet.Rows.Count > 0)
				{
					pageNo = 1;
					rowNO = (pageNo - 1) * pageSize;
					SetPages();
				}
				else
				{
					lblRecordCount.Text = "";
					m_txtTotalPage.Text = "775al";
					m_txtCurrPage.Text = "775al";
					dataGridView1.DataSource = curDataTableSet;
				}
				dataGridView1.ContextMenuStrip = contextMenuStrip1;
				isDGVUnbound = false;
				dataGridView1.RowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Returns from the drill-down to the unfiltered goods query.
		/// </summary>
		private void CMDetailQuery_Click(object sender, EventArgs e)
		{
			btn_QueryGoods_Click(sender, e);
		}

		/// <summary>
		/// Validates in this order: data present, total-pages text neither blank nor the
		/// placeholder, input an integer, and input between 1 and the displayed total. Unlike the
		/// arrow buttons, it always calls SetPages, so choosing the current page redraws it.
		/// </summary>
		private void btn_Goto_Click(object sender, EventArgs e)
		{
			try
			{
				if (curDataTableSet.Rows.Count > 0 && m_txtTotalPage.Text.Trim() != "" && m_txtTotalPage.Text.Trim() != "775al" && txt_Goto.Text.Trim() != "" && TString.isInteger(txt_Goto.Text.Trim()))
				{
					int num = int.Parse(txt_Goto.Text.Trim());
					if (num >= 1 && num <= int.Parse(m_txtTotalPage.Text))
					{
						pageNo = num;
						rowNO = (pageNo - 1) * pageSize;
						SetPages();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Fires on every row state change, including selection, and rewrites the header with the
		/// 1-based row index. The number is therefore local to the current page: the first row of
		/// page 2 also shows 1.
		/// </summary>
		private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("775cd", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Tag holds the current mode and must not be null. InitializeComponent sets the first
		/// value, so the first click applies ForceDGVColumDisplayedCells and the next click
		/// switches back to ForceDGVColumFill.
		/// </summary>
		private void btnFixed_Click(object sender, EventArgs e)
		{
			if (btnFixed.Tag.ToString() == "775cn")
			{
				TFormUtil.ForceDGVColumDisplayedCells(dataGridView1);
				btnFixed.Tag = "775co";
			}
			else
			{
				TFormUtil.ForceDGVColumFill(dataGridView1);
				btnFixed.Tag = "775cn";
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

		/// <summary>
		/// Builds a fixed-height top strip with the date pickers and buttons, and below it the grid
		/// with a paging ToolStrip docked at the bottom. The Click wiring does not follow the
		/// names: btn_Export runs btn_QueryGoods_Click, btn_QueryGoods runs btn_toExcel_Click, and
		/// btn_toExcel runs btn_Query_Click_1. toolStripButton1, 4, 5 and 6 are First, Previous,
		/// Next and Last. The designer dates on the pickers are overwritten in Load.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmXiaoshouDetail));
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			groupBox4 = new System.Windows.Forms.GroupBox();
			flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			lbl_Bdate = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			btn_Query = new System.Windows.Forms.Button();
			btn_Export = new System.Windows.Forms.Button();
			btn_QueryGoods = new System.Windows.Forms.Button();
			btn_toExcel = new System.Windows.Forms.Button();
			btnFixed = new System.Windows.Forms.Button();
			groupBox5 = new System.Windows.Forms.GroupBox();
			dataGridView1 = new System.Windows.Forms.DataGridView();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			m_txtCurrPage = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			m_txtTotalPage = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			txt_Goto = new System.Windows.Forms.ToolStripTextBox();
			btn_Goto = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			lblRecordCount = new System.Windows.Forms.ToolStripLabel();
			txt_Filter = new JXC.Controls.DLenTextBox();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
			CMDetailQueryGoods = new System.Windows.Forms.ToolStripMenuItem();
			CMColorQueryGoods = new System.Windows.Forms.ToolStripMenuItem();
			txt_QueryDateFrom = new ZenraTor.DateTimePickerColor();
			txt_QueryDateTo = new ZenraTor.DateTimePickerColor();
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			groupBox4.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
			toolStrip1.SuspendLayout();
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainer1.IsSplitterFixed = true;
			splitContainer1.Location = new System.Drawing.Point(0, 0);
			splitContainer1.Name = "778da";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(groupBox4);
			splitContainer1.Panel2.Controls.Add(groupBox5);
			splitContainer1.Size = new System.Drawing.Size(951, 473);
			splitContainer1.TabIndex = 0;
			groupBox4.Controls.Add(flowLayoutPanel1);
			groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox4.Location = new System.Drawing.Point(0, 0);
			groupBox4.Name = "51262";
			groupBox4.Size = new System.Drawing.Size(951, 50);
			groupBox4.TabIndex = 0;
			groupBox4.TabStop = false;
			flowLayoutPanel1.Controls.Add(lbl_Bdate);
			flowLayoutPanel1.Controls.Add(txt_QueryDateFrom);
			flowLayoutPanel1.Controls.Add(label2);
			flowLayoutPanel1.Controls.Add(txt_QueryDateTo);
			flowLayoutPanel1.Controls.Add(btn_Query);
			flowLayoutPanel1.Controls.Add(btn_Export);
			flowLayoutPanel1.Controls.Add(btn_QueryGoods);
			flowLayoutPanel1.Controls.Add(btn_toExcel);
			flowLayoutPanel1.Controls.Add(btnFixed);
			flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
			flowLayoutPanel1.Name = "51038";
			flowLayoutPanel1.Size = new System.Drawing.Size(945, 30);
			flowLayoutPanel1.TabIndex = 0;
			lbl_Bdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			lbl_Bdate.AutoSize = true;
			lbl_Bdate.Location = new System.Drawing.Point(3, 9);
			lbl_Bdate.Name = "77032";
			lbl_Bdate.Size = new System.Drawing.Size(65, 12);
			lbl_Bdate.TabIndex = 0;
			lbl_Bdate.Text = "775dx";
			label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(205, 9);
			label2.Name = "51030";
			label2.Size = new System.Drawing.Size(17, 12);
			label2.TabIndex = 2;
			label2.Text = "775ex";
			btn_Query.BackColor = System.Drawing.SystemColors.Control;
			btn_Query.FlatAppearance.BorderSize = 0;
			btn_Query.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btn_Query.Image = JXC.Properties.Resources.search;
			btn_Query.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btn_Query.Location = new System.Drawing.Point(352, 3);
			btn_Query.Name = "50638";
			btn_Query.Size = new System.Drawing.Size(80, 23);
			btn_Query.TabIndex = 6;
			btn_Query.Text = "775ey";
			btn_Query.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btn_Query.UseVisualStyleBackColor = false;
			btn_Query.Click += new System.EventHandler(btn_Query_Click);
			btn_Export.BackColor = System.Drawing.SystemColors.Control;
			btn_Export.FlatAppearance.BorderSize = 0;
			btn_Export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btn_Export.Image = JXC.Properties.Resources.goods;
			btn_Export.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btn_Export.Location = new System.Drawing.Point(438, 3);
			btn_Export.Name = "50296";
			btn_Export.Size = new System.Drawing.Size(80, 23);
			btn_Export.TabIndex = 11;
			btn_Export.Text = "775ez";
			btn_Export.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btn_Export.UseVisualStyleBackColor = false;
			btn_Export.Click += new System.EventHandler(btn_QueryGoods_Click);
			btn_QueryGoods.BackColor = System.Drawing.SystemColors.Control;
			btn_QueryGoods.FlatAppearance.BorderSize = 0;
			btn_QueryGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btn_QueryGoods.Image = JXC.Properties.Resources.excel;
			btn_QueryGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btn_QueryGoods.Location = new System.Drawing.Point(524, 3);
			btn_QueryGoods.Name = "51432";
			btn_QueryGoods.Size = new System.Drawing.Size(105, 23);
			btn_QueryGoods.TabIndex = 12;
			btn_QueryGoods.Text = "775fa";
			btn_QueryGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btn_QueryGoods.UseVisualStyleBackColor = false;
			btn_QueryGoods.Click += new System.EventHandler(btn_toExcel_Click);
			btn_toExcel.BackColor = System.Drawing.SystemColors.Control;
			btn_toExcel.FlatAppearance.BorderSize = 0;
			btn_toExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btn_toExcel.Location = new System.Drawing.Point(635, 3);
			btn_toExcel.Name = "50046";
			btn_toExcel.Size = new System.Drawing.Size(88, 23);
			btn_toExcel.TabIndex = 10;
			btn_toExcel.Text = "775fb";
			btn_toExcel.UseVisualStyleBackColor = false;
			btn_toExcel.Click += new System.EventHandler(btn_Query_Click_1);
			btnFixed.BackColor = System.Drawing.SystemColors.Control;
			btnFixed.FlatAppearance.BorderSize = 0;
			btnFixed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnFixed.Image = JXC.Properties.Resources.pin;
			btnFixed.Location = new System.Drawing.Point(729, 3);
			btnFixed.Name = "50978";
			btnFixed.Size = new System.Drawing.Size(28, 23);
			btnFixed.TabIndex = 32;
			btnFixed.Tag = "775cn";
			btnFixed.UseVisualStyleBackColor = false;
			btnFixed.Click += new System.EventHandler(btnFixed_Click);
			groupBox5.Controls.Add(dataGridView1);
			groupBox5.Controls.Add(toolStrip1);
			groupBox5.Controls.Add(txt_Filter);
			groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox5.Location = new System.Drawing.Point(0, 0);
			groupBox5.Name = "51184";
			groupBox5.Size = new System.Drawing.Size(951, 419);
			groupBox5.TabIndex = 0;
			groupBox5.TabStop = false;
			groupBox5.Text = "776ba";
			dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
			dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			dataGridView1.Location = new System.Drawing.Point(3, 17);
			dataGridView1.Name = "50412";
			dataGridView1.RowTemplate.Height = 23;
			dataGridView1.Size = new System.Drawing.Size(945, 374);
			dataGridView1.TabIndex = 0;
			dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dataGridView1_DataBindingComplete);
			dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(dataGridView1_RowStateChanged);
			dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(dataGridView1_MouseDoubleClick);
			toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[14]
			{
				toolStripButton1,
				toolStripButton4,
				toolStripButton5,
				toolStripButton6,
				toolStripSeparator1,
				toolStripLabel1,
				m_txtCurrPage,
				toolStripLabel2,
				m_txtTotalPage,
				toolStripLabel3,
				txt_Goto,
				btn_Goto,
				toolStripSeparator3,
				lblRecordCount
			});
			toolStrip1.Location = new System.Drawing.Point(3, 391);
			toolStrip1.Name = "51025";
			toolStrip1.Size = new System.Drawing.Size(945, 25);
			toolStrip1.TabIndex = 11;
			toolStrip1.Text = "51025";
			toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("777yr");
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "777ya";
			toolStripButton1.Size = new System.Drawing.Size(48, 22);
			toolStripButton1.Text = "777yk";
			toolStripButton1.Click += new System.EventHandler(btn_FirstPage_Click);
			toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton4.Image = (System.Drawing.Image)componentResourceManager.GetObject("777zh");
			toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton4.Name = "777zj";
			toolStripButton4.Size = new System.Drawing.Size(48, 22);
			toolStripButton4.Text = "777zt";
			toolStripButton4.Click += new System.EventHandler(btn_PrePage_Click);
			toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton5.Image = (System.Drawing.Image)componentResourceManager.GetObject("777yb");
			toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton5.Name = "777yc";
			toolStripButton5.Size = new System.Drawing.Size(48, 22);
			toolStripButton5.Text = "777yo";
			toolStripButton5.Click += new System.EventHandler(btn_NextPage_Click);
			toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton6.Image = (System.Drawing.Image)componentResourceManager.GetObject("777yh");
			toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton6.Name = "777yj";
			toolStripButton6.Size = new System.Drawing.Size(60, 22);
			toolStripButton6.Text = "777yf";
			toolStripButton6.Click += new System.EventHandler(btn_LastPage_Click);
			toolStripSeparator1.Name = "54344";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			toolStripLabel1.Name = "54328";
			toolStripLabel1.Size = new System.Drawing.Size(44, 22);
			toolStripLabel1.Text = "777ia";
			m_txtCurrPage.BackColor = System.Drawing.Color.White;
			m_txtCurrPage.Font = new System.Drawing.Font("ÂÆã‰Ωì", 9f);
			m_txtCurrPage.Name = "777id";
			m_txtCurrPage.ReadOnly = true;
			m_txtCurrPage.Size = new System.Drawing.Size(50, 25);
			toolStripLabel2.Name = "54320";
			toolStripLabel2.Size = new System.Drawing.Size(13, 22);
			toolStripLabel2.Text = "777ko";
			m_txtTotalPage.BackColor = System.Drawing.Color.White;
			m_txtTotalPage.Font = new System.Drawing.Font("ÂÆã‰Ωì", 9f);
			m_txtTotalPage.Name = "777kp";
			m_txtTotalPage.ReadOnly = true;
			m_txtTotalPage.Size = new System.Drawing.Size(50, 25);
			toolStripLabel3.Name = "54840";
			toolStripLabel3.Size = new System.Drawing.Size(20, 22);
			toolStripLabel3.Text = "777ku";
			txt_Goto.Font = new System.Drawing.Font("ÂÆã‰Ωì", 9f);
			txt_Goto.Name = "777kq";
			txt_Goto.Size = new System.Drawing.Size(100, 25);
			btn_Goto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			btn_Goto.Image = (System.Drawing.Image)componentResourceManager.GetObject("777jl");
			btn_Goto.ImageTransparentColor = System.Drawing.Color.Magenta;
			btn_Goto.Name = "777jt";
			btn_Goto.Size = new System.Drawing.Size(36, 22);
			btn_Goto.Text = "778dg";
			btn_Goto.Click += new System.EventHandler(btn_Goto_Click);
			toolStripSeparator3.Name = "55104";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			lblRecordCount.Name = "777kl";
			lblRecordCount.Size = new System.Drawing.Size(0, 22);
			txt_Filter.Location = new System.Drawing.Point(557, 166);
			txt_Filter.Name = "51024";
			txt_Filter.Size = new System.Drawing.Size(100, 21);
			txt_Filter.TabIndex = 1;
			contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				CMDetailQueryGoods,
				CMColorQueryGoods
			});
			contextMenuStrip1.Name = "778ej";
			contextMenuStrip1.Size = new System.Drawing.Size(218, 68);
			CMDetailQueryGoods.Name = "778ek";
			CMDetailQueryGoods.Size = new System.Drawing.Size(217, 32);
			CMDetailQueryGoods.Text = "778el";
			CMDetailQueryGoods.Click += new System.EventHandler(CMDetailQueryGoods_Click);
			CMColorQueryGoods.Image = JXC.Properties.Resources.list;
			CMColorQueryGoods.Name = "54200";
			CMColorQueryGoods.Size = new System.Drawing.Size(217, 32);
			CMColorQueryGoods.Text = "778fb";
			CMColorQueryGoods.Click += new System.EventHandler(CMDetailQuery_Click);
			txt_QueryDateFrom.BackColor = System.Drawing.Color.MediumSlateBlue;
			txt_QueryDateFrom.BgColor = System.Drawing.Color.MediumSlateBlue;
			txt_QueryDateFrom.BorderColor = System.Drawing.Color.Gray;
			txt_QueryDateFrom.FColor = System.Drawing.Color.White;
			txt_QueryDateFrom.Location = new System.Drawing.Point(74, 3);
			txt_QueryDateFrom.Name = "776hw";
			txt_QueryDateFrom.Padding = new System.Windows.Forms.Padding(1);
			txt_QueryDateFrom.Size = new System.Drawing.Size(125, 24);
			txt_QueryDateFrom.TabIndex = 50;
			txt_QueryDateFrom.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			txt_QueryDateTo.BackColor = System.Drawing.Color.MediumSlateBlue;
			txt_QueryDateTo.BgColor = System.Drawing.Color.MediumSlateBlue;
			txt_QueryDateTo.BorderColor = System.Drawing.Color.Gray;
			txt_QueryDateTo.FColor = System.Drawing.Color.White;
			txt_QueryDateTo.Location = new System.Drawing.Point(228, 3);
			txt_QueryDateTo.Name = "776hx";
			txt_QueryDateTo.Padding = new System.Windows.Forms.Padding(1);
			txt_QueryDateTo.Size = new System.Drawing.Size(118, 24);
			txt_QueryDateTo.TabIndex = 51;
			txt_QueryDateTo.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(951, 473);
			base.Controls.Add(splitContainer1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("778ft");
			base.MinimizeBox = false;
			base.Name = "51084";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "778fy";
			base.Load += new System.EventHandler(frmDanJuLog_Load);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			groupBox4.ResumeLayout(false);
			flowLayoutPanel1.ResumeLayout(false);
			flowLayoutPanel1.PerformLayout();
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
