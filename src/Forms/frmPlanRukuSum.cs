/*
 * Displays plan and plan-inbound summaries for the current project. Each query handler fetches a
 * DataTable from TPlanManage or TPlanGoodManage for the chosen date range and, optionally, the
 * chosen supplier. It appends a 合计 row of totals, stores the table in Dtable and then pages it
 * into the grid in memory: the handler sets currpage and index, and ShowCount derives the page
 * count and calls DataGridViewInfo to bind a copy of just that page. _isDetail and the grid's
 * context menu record what kind of result is showing, which decides whether a double-click opens a
 * document or a right-click drills into one item. Load and most queries read _user and _tp, so
 * SetUserInfo and SetProjectInfo should run before the form is shown.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using JXC.Models;
using JXC.Controls;

using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
	/// <summary>
	/// 计划统计-计划汇总统计
	/// </summary>
	public class frmPlanRukuSum : Form
	{
		private bool _isDetail = false;//当前是否显示的是计划单据列表,是则双击行可查看单据明细
		/// <summary>
		/// Empty placeholders until SetUserInfo and SetProjectInfo replace them. Frm_Load logs with
		/// _user.username and _tp.ProjectCode, so the setters belong before the form is shown.
		/// </summary>
		private TUser _user = new TUser();
		private TProject _tp = new TProject();
		/// <summary>
		/// The full result of the latest query, including the 合计 row. Every page shown is a slice
		/// of this table, and paging never goes back to the data source.
		/// </summary>
		private DataTable Dtable = new DataTable();
		private TConfigFile tConfig = TConfigFile.Instance;
		/// <summary>
		/// Rows per page, read from the configuration in Frm_Load. It must be positive because
		/// ShowCount divides by it.
		/// </summary>
		private int PageSize;
		/// <summary>
		/// Row count of Dtable as last computed by ShowCount. It includes the appended 合计 row, so
		/// that row lands on the last page.
		/// </summary>
		private int totalnum;
		private int pagecount;//总页数
		private int currpage = 1;//当前页数
		/// <summary>
		/// Offset in Dtable of the next row to copy. Callers set it to (currpage - 1) * PageSize
		/// before ShowCount. DataGridViewInfo advances it while copying, so after rendering it
		/// points just past the page.
		/// </summary>
		private int index = 0;

		private IContainer components;
		private SplitContainer splitContainer1;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private FlowLayoutPanel flowLayoutPanel1;
		private DataGridView MyDataGridView;
		private Label label1;
		private Label label2;
		private Label label3;
		private DLenTextBox txt_name;
		private Button button2;
		private Button button7;
		private DLenTextBox txt_gys_code;
		private ToolStrip toolStrip1;
		private ToolStripButton btnFirst;
		private ToolStripButton btnPrev;
		private ToolStripButton btnNext;
		private ToolStripButton btnLast;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripTextBox txtCurrPage;
		private ToolStripLabel toolStripLabel2;
		private ToolStripTextBox cmbTotalPage;
		private ToolStripLabel toolStripLabel3;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripLabel lblTotalNum;
		private Button BtnLeftQry;
		private ContextMenuStrip conMenuPrint;
		private ToolStripMenuItem menuPrintExport;
		private ContextMenuStrip ConMenuByOrder;
		private ToolStripMenuItem menuOrderQuery;
		private ToolStripMenuItem menuOrderExport;
		private ToolStripMenuItem menuPrintQuery;
		private ContextMenuStrip ConMenuByGU;
		private ToolStripMenuItem menuGUQuery;
		private ToolStripMenuItem menuGUExport;
		private ContextMenuStrip ConMenuByInfo;
		private ToolStripMenuItem menuGoodsBySupplier;
		private ToolStripMenuItem menuDetailBySupplier;
		private ToolStripTextBox toolTextBoxCurrPage;
		private ToolStripButton ToolBtnPageGo;
		private Button btnAllPlan;
		private Button btnAllDetail;
		private ToolStripMenuItem menuGoodsAll;
		private ToolStripMenuItem menuDetailAll;
		private Button btnSwitchUI;
		private DateTimePickerColor dateEditor1;
		private DateTimePickerColor dateEditor2;

		/// <summary>
		/// 计划统计-计划汇总统计构造函数
		/// </summary>
		public frmPlanRukuSum()
		{
			// The renderers wrap controls created by InitializeComponent, so they can only be
			// attached after that call.
			InitializeComponent();
			this.toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, this.tConfig);
			this.conMenuPrint.Renderer = new YWContextMenuRenderer(this.conMenuPrint, this.tConfig);
			this.ConMenuByInfo.Renderer = new YWContextMenuRenderer(this.ConMenuByInfo, this.tConfig);
			this.ConMenuByOrder.Renderer = new YWContextMenuRenderer(this.ConMenuByOrder, this.tConfig);
			this.ConMenuByGU.Renderer = new YWContextMenuRenderer(this.ConMenuByGU, this.tConfig);
		}

		/// <summary>
		/// 设置用户信息
		/// </summary>
		/// <param name="user">操作员信息</param>
		public void SetUserInfo(TUser user)
		{
			this._user = user;
		}

		/// <summary>
		/// 设置项目信息
		/// </summary>
		/// <param name="_tp">项目信息</param>
		public void SetProjectInfo(TProject _tp)
		{
			this._tp = _tp;
		}

		/// <summary>
		/// 显示数量
		/// </summary>
		private void ShowCount()
		{
			// Recomputes the counts from Dtable on every call, so it must run after Dtable is
			// replaced and after currpage and index are set for the page to show.
			totalnum = Dtable.Rows.Count;
			// Page count is the ceiling of totalnum / PageSize. For example, 45 rows at 20 per
			// page gives 2 with remainder 5, so the count becomes 3. A PageSize of zero makes this
			// division throw.
			pagecount = totalnum / PageSize;
			lblTotalNum.Text = "共" + totalnum.ToString() + "条";
			if (totalnum % PageSize > 0)
			{
				pagecount += 1;
			}
			txtCurrPage.Text = currpage.ToString();
			cmbTotalPage.Text = pagecount.ToString();
			DataGridViewInfo();
		}

		/// <summary>
		/// 显示DataGridView信息
		/// </summary>
		private void DataGridViewInfo()
		{
			// StartPageSize is the exclusive end row of the page: totalnum on the last page,
			// otherwise PageSize * currpage. With 45 rows and 20 per page, page 2 copies rows 20
			// to 39 and page 3 copies rows 40 to 44.
			int StartPageSize = 0;
			if (currpage == pagecount)
			{
				StartPageSize = totalnum;
			}
			else
			{
				StartPageSize = PageSize * currpage;
			}
			// Clone copies only the schema, so the grid gets a new table holding just this page.
			// Because of that, the row numbering set in MyDataGridView_RowStateChanged restarts at
			// 1 on every page.
			DataTable dt = Dtable.Clone();

			// The loop starts from index rather than from a page start computed here, so index
			// must already hold (currpage - 1) * PageSize.
			for (int i = index; i < StartPageSize; i++)
			{
				dt.ImportRow(Dtable.Rows[i]);
				index += 1;
			}
			MyDataGridView.DataSource = dt;
		}

		/// <summary>
		/// 初始加载窗体
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Frm_Load(object sender, EventArgs e)
		{
			try
			{
				// Colours come from configuration strings parsed as ARGB integers. A value that is
				// not an integer throws and lands in the catch below, which leaves the rest of the
				// setup undone.
				TFormUtil.SetFormSetting(this, this.tConfig);
				this.dateEditor1.BgColor = Color.FromArgb(int.Parse(this.tConfig.InputBgColor));
				this.dateEditor1.FColor = Color.FromArgb(int.Parse(this.tConfig.HomeForeColor));
				this.dateEditor2.BgColor = Color.FromArgb(int.Parse(this.tConfig.InputBgColor));
				this.dateEditor2.FColor = Color.FromArgb(int.Parse(this.tConfig.HomeForeColor));
				this.Text = TConst.ProgramName + "计划入库汇总查询";
				// Enter presses BtnLeftQry, whose Click is wired to btnQueryMenu_Click, so Enter
				// opens the plan query menu instead of running a query directly.
				this.AcceptButton = this.BtnLeftQry;
				this.PageSize = this.tConfig.GoodsPageSize;
				this.MyDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				TFormUtil.FormatDataGridView(this.MyDataGridView, this.tConfig, false);
				// The default range covers the last three months up to now, overwriting the fixed
				// values set in InitializeComponent.
				this.dateEditor1.Value = System.DateTime.Now.AddMonths(-3);
				this.dateEditor2.Value = DateTime.Now;


				// An empty table with the plan document headers lets the grid show column titles
				// before any query has run.
				DataTable tableDefault = new DataTable();
				tableDefault.Columns.Add("单据号", typeof(string));
				tableDefault.Columns.Add("出报表日期", typeof(string));
				tableDefault.Columns.Add("供应商", typeof(string));
				tableDefault.Columns.Add("签订日期", typeof(string));
				tableDefault.Columns.Add("开始供货日期", typeof(string));
				tableDefault.Columns.Add("结束供货日期", typeof(string));
				tableDefault.Columns.Add("付款方式", typeof(string));
				tableDefault.Columns.Add("运输方式", typeof(string));
				tableDefault.Columns.Add("验收方式", typeof(string));
				tableDefault.Columns.Add("交货地点", typeof(string));
				tableDefault.Columns.Add("联系人", typeof(string));
				MyDataGridView.DataSource = tableDefault;

				//此处防止dataGridView表格宽度自动增加
				this.MyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

				// Records entry into the form under the user and project; the form title minus the
				// program name identifies the page in the log.
				TLogHelper.LogInfo(_user.username, this.Name, _tp.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), _tp.isStartLog);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		// 转换供应商
		private void AssignHandleCallback(string str)
		{
			// The picker passes one string holding code and name joined by TConst.splitMark. Part
			// 0 is the code and part 1 the name; fewer than two parts makes the indexing throw.
			List<string> arr = TString.Split(str, TConst.splitMark);
			this.txt_name.Text = arr[1].ToString();
			this.txt_gys_code.Text = arr[0].ToString();
		}

		/// <summary>
		/// 弹出供应商选择窗口
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button7_Click(object sender, EventArgs e)
		{
			try
			{
				// Modal picker. When it raises TransfEvent, AssignHandleCallback fills txt_name
				// and txt_gys_code, which the supplier queries and exports read afterwards.
				frmSupplySelect Frm = new frmSupplySelect();
				Frm.ShowInTaskbar = false;
				Frm.SetUserInfo(_user);
				Frm.SetProjectInfo(_tp);
				Frm.SetGetStatus(true);
				Frm.TransfEvent += new frmSupplySelect.TransfDelegate(AssignHandleCallback);
				Frm.ShowDialog();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 显示导出的菜单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button2_Click(object sender, EventArgs e)
		{
			// Opens the menu below the button that offers the supplier inbound detail query and
			// its export.
			this.conMenuPrint.Show(this.button2, 0, this.button2.Height);
		}

		private void button6_Click(object sender, EventArgs e)
		{

		}

		private void button3_Click(object sender, EventArgs e)
		{

		}

		private void MyDataGridView_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Each column is first sized to its content and the widths are summed. For example, 11
			// columns of 120 pixels need 1320, more than a grid about 1132 wide, so DisplayedCells
			// keeps natural widths with scrolling. A narrower total uses Fill instead, which
			// stretches the columns across the grid.
			int total = 0;
			for (int i = 0; i < this.MyDataGridView.Columns.Count; i++)
			{
				this.MyDataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				total += this.MyDataGridView.Columns[i].Width;
			}
			if (total > this.MyDataGridView.Size.Width)
			{
				this.MyDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				MyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				this.MyDataGridView.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				MyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// 按供应商查询采购汇总数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnLeftQry_Click(object sender, EventArgs e)
		{
			// Clears the right-click menu, since this result is not a goods detail list. The guard
			// checks txt_name, but the query itself uses txt_gys_code.
			this.MyDataGridView.ContextMenuStrip = null;
			string sp_code = txt_name.Text.Trim();
			string htCode = txt_gys_code.Text.Trim();
			if (sp_code == "")
			{
				TMsgBox.showMsg("请输入合同号");
				return;
			}
			try
			{
				TDataSumManage _tp = new TDataSumManage();
				DataTable Dt = _tp.GetSumData(txt_gys_code.Text, "", TDataAddType.Caigou);
				// Clearing the columns drops the previous result's layout, so the new table's
				// schema binds fresh.
				MyDataGridView.Columns.Clear();
				Dtable = Dt;
				Dt = null;
				if (Dtable.Rows.Count > 0)
				{
					// A new result always starts on page 1, which makes index 0.
					currpage = 1;
					index = (currpage - 1) * PageSize;
					ShowCount();
				}
				else
				{
					// An empty result shows 0 of 0 pages and binds the empty table, so the
					// previous rows disappear from the grid.
					lblTotalNum.Text = "";
					txtCurrPage.Text = "0";
					cmbTotalPage.Text = "0";
					MyDataGridView.DataSource = Dtable;
				}
				MyDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 首页
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFirst_Click(object sender, EventArgs e)
		{
			try
			{
				// Paging buttons do nothing until a query has returned rows. Each button
				// re-renders only when the page number actually changed.
				if (Dtable.Rows.Count > 0)
				{
					int oldcurrpage = currpage;
					currpage = 1;
					index = (currpage - 1) * PageSize;
					if (oldcurrpage != currpage)
					{
						ShowCount();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 下一页
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				if (Dtable.Rows.Count > 0)
				{
					int oldcurrpage = currpage;
					currpage += 1;
					// Clamped at the last page, so Next on the final page leaves currpage
					// unchanged and skips ShowCount.
					if (currpage > pagecount)
					{
						currpage = pagecount;
					}
					index = (currpage - 1) * PageSize;
					if (oldcurrpage != currpage)
					{
						ShowCount();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 尾页
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnLast_Click(object sender, EventArgs e)
		{
			try
			{
				if (Dtable.Rows.Count > 0)
				{
					int oldcurrpage = currpage;
					currpage = pagecount;
					index = (currpage - 1) * PageSize;
					if (oldcurrpage != currpage)
					{
						ShowCount();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 上一页
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			try
			{
				if (Dtable.Rows.Count > 0)
				{
					int oldcurrpage = currpage;
					currpage -= 1;
					// Clamped at page 1, so Prev on the first page does not re-render.
					if (currpage < 1)
					{
						currpage = 1;
					}
					index = (currpage - 1) * PageSize;
					if (oldcurrpage != currpage)
					{
						ShowCount();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 显示查询的菜单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnQueryMenu_Click(object sender, EventArgs e)
		{
			// Shows the menu offering plans by supplier and the export of supplier plans.
			this.ConMenuByGU.Show(this.BtnLeftQry, 0, this.BtnLeftQry.Height);
		}

		private void ToolBtnPageGo_Click(object sender, EventArgs e)
		{
			try
			{
				// Jumps only if rows are loaded, the page box holds an integer and the displayed
				// total is not zero or blank. The target must lie between 1 and the displayed
				// total, otherwise nothing happens. Unlike the arrow buttons, it re-renders even
				// when the target is the current page.
				if (Dtable.Rows.Count > 0 && toolTextBoxCurrPage.Text.Trim() != ""
					&& cmbTotalPage.Text.Trim() != "" && cmbTotalPage.Text.Trim() != "0"
					&& TString.isInteger(toolTextBoxCurrPage.Text.Trim()))
				{
					int currpages = int.Parse(toolTextBoxCurrPage.Text.Trim());
					if (currpages >= 1 && currpages <= int.Parse(cmbTotalPage.Text))
					{
						currpage = currpages;
						index = (currpage - 1) * PageSize;
						ShowCount();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 按供应商查询计划单据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnByOrder_Click(object sender, EventArgs e)
		{
			// sp_name guards the query, but it is sp_code from the code box that filters it.
			string sp_name = txt_name.Text.Trim();
			string sp_code = txt_gys_code.Text.Trim();
			string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
			string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");
			if (sp_name == "")
			{
				TMsgBox.showMsg("请输入项目计划");
				return;
			}
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TPlanManage _tm = new TPlanManage();
				// Plan documents for one supplier within the project and date range. Dates are
				// passed as yyyy-MM-dd strings.
				DataTable Dt = _tm.GetPlanData(true, sp_code, _tp.ProjectCode, "", Order1, Order2);
				#region 加上合计
				decimal Total;
				Total = 0;
				// Column 5 of every row is parsed and summed, and an empty or non-numeric cell
				// throws, failing the whole query. The total row puts 合计 in column 0, which the
				// double-click handler skips. It must not have more values than the table has
				// columns.
				for (int i = 0; i < Dt.Rows.Count; i++)
				{
					Total += decimal.Parse(Dt.Rows[i][5].ToString());
				}
				if (Dt.Rows.Count > 0)
				{
					Dt.Rows.Add(new string[] { "合计", "", "", "", "", Total.ToString(), "", "" });
				}
				#endregion
				Dtable = Dt;
				if (Dtable.Rows.Count > 0)
				{
					currpage = 1;
					index = (currpage - 1) * PageSize;
					ShowCount();
				}
				else
				{
					lblTotalNum.Text = "";
					txtCurrPage.Text = "0";
					cmbTotalPage.Text = "0";
					MyDataGridView.DataSource = Dtable;
				}
				// Plan document lists allow a double-click to open a document and have no
				// right-click drill-down menu.
				_isDetail = true;
				MyDataGridView.ContextMenuStrip = null;
			}
			catch (Exception ex)
			{
				// The loading screen is closed before the message box so the error is not hidden
				// behind it.
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// 查询全部计划入库明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void byGUInfo_Click(object sender, EventArgs e)
		{
			string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
			string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TPlanGoodManage _tm = new TPlanGoodManage();
				// An empty supplier code requests inbound details for all suppliers in the
				// project.
				DataTable Dt = _tm.GetPlanRukuGoodDataAll("", Order1, Order2, _tp.ProjectCode);
				#region 加上合计
				decimal SumprNum;
				SumprNum = 0;
				decimal SumNum;
				SumNum = 0;
				decimal SumMoney;
				SumMoney = 0;
				decimal SumNumXS;
				SumNumXS = 0;
				// Column 12 is summed as it is, while columns 14 and 16 are weighted by the
				// absolute value of column 10. For example, a row with 2.50 in column 14 and -4 in
				// column 10 adds 10.00 to SumMoney. Column 10 is parsed without an empty check, so
				// an empty cell there throws.
				for (int i = 0; i < Dt.Rows.Count; i++)
				{
					if (Dt.Rows[i][12].ToString() != "")
					{
						SumprNum += decimal.Parse(Dt.Rows[i][12].ToString());//扣税金额
					}
					SumNumXS = decimal.Parse(Dt.Rows[i][10].ToString());
					if (Dt.Rows[i][14].ToString() != "")
					{
						SumMoney += decimal.Parse(Dt.Rows[i][14].ToString()) * Math.Abs(SumNumXS);//金额
					}
					if (Dt.Rows[i][16].ToString() != "")
					{
						SumNum += decimal.Parse(Dt.Rows[i][16].ToString()) * Math.Abs(SumNumXS);//计划总扣税金额=单价*数量
					}
				}
				if (Dt.Rows.Count > 0)
				{
					// In this total row, columns 9 to 11 hold 0; the sums are formatted with two
					// decimals.
					Dt.Rows.Add(new string[] { "合计", "", "", "", "", "", "", "", "", "0", "0", "0", SumprNum.ToString("0.00"), "", SumMoney.ToString("0.00"), "", SumNum.ToString("0.00"), "" });
				}
				#endregion
				MyDataGridView.Columns.Clear();
				Dtable = Dt;
				Dt = null;
				if (Dtable.Rows.Count > 0)
				{
					currpage = 1;
					index = (currpage - 1) * PageSize;
					ShowCount();
				}
				else
				{
					lblTotalNum.Text = "";
					txtCurrPage.Text = "0";
					cmbTotalPage.Text = "0";
					MyDataGridView.DataSource = Dtable;
				}
				// Goods detail lists disable the double-click and get ConMenuByInfo for drilling
				// into one item.
				_isDetail = false;
				MyDataGridView.ContextMenuStrip = ConMenuByInfo;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// 返回全部计划入库明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void byGUInfo_GOODS_Click(object sender, EventArgs e)
		{
			// Reloads the all-supplier detail list from the right-click menu by running the same
			// handler as the 全部明细 button.
			byGUInfo_Click(sender, e);
		}

		/// <summary>
		/// 设置序号列
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MyDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Numbers each row from 1 within the page currently bound, using the row header
				// cell.
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 双击查看计划单据明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MyDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				// Only plan document lists respond; in them column 0 holds the document code. The
				// 合计 row and blank codes are ignored.
				if (MyDataGridView.Rows.Count > 0 && _isDetail)
				{
					string danju_code = MyDataGridView.Rows[MyDataGridView.CurrentRow.Index].Cells[0].Value.ToString();
					if (danju_code != "" && danju_code != "合计")
					{
						frmDanJuGoodsDetail Frm = new frmDanJuGoodsDetail();
						Frm.ShowInTaskbar = false;
						Frm.SetProjectInfo(_tp);
						Frm.SetUserInfo(_user);
						Frm.SetInfo(TDataAddType.Plan, danju_code, false, true);
						Frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 查询所选商品的全部入库明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void byGOODInfo_Click(object sender, EventArgs e)
		{
			// Column 2 of the current row is taken as the item key, and the query spans all
			// suppliers.
			if (MyDataGridView.Rows.Count > 0)
			{
				string info_id = MyDataGridView.Rows[MyDataGridView.CurrentRow.Index].Cells[2].Value.ToString();
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
					string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");
					TPlanGoodManage _tm = new TPlanGoodManage();
					DataTable Dt = _tm.GetPlanRukuGoodData(info_id, "", Order1, Order2);
					#region 加上合计
					decimal SumprNum;
					SumprNum = 0;
					decimal SumNum;
					SumNum = 0;
					decimal SumNumXS;
					SumNumXS = 0;
					decimal SumnumP;
					SumnumP = 0;
					decimal SumMoney;
					SumMoney = 0;
					decimal SumNumN;
					SumNumN = 0;
					// Unlike the list queries, column 10 is also summed here. When that sum is not
					// zero, column 11 of the total row gets SumprNum / SumNum. For example, column
					// 12 values 100 and 50 with column 10 values 4 and 1 give 150 / 5 = 30.00.
					for (int i = 0; i < Dt.Rows.Count; i++)
					{
						if (Dt.Rows[i][12].ToString() != "")
						{
							SumprNum += decimal.Parse(Dt.Rows[i][12].ToString());
						}
						SumNumXS = decimal.Parse(Dt.Rows[i][10].ToString());
						SumNum += SumNumXS;
						if (Dt.Rows[i][14].ToString() != "")
						{
							SumMoney += decimal.Parse(Dt.Rows[i][14].ToString()) * Math.Abs(SumNumXS);
						}
						if (Dt.Rows[i][16].ToString() != "")
						{
							SumnumP += decimal.Parse(Dt.Rows[i][16].ToString()) * Math.Abs(SumNumXS);
						}
					}
					if (Dt.Rows.Count > 0)
					{
						if (SumNum != 0)
						{
							SumNumN = SumprNum / SumNum;
						}
						Dt.Rows.Add(new string[] { "合计", "", "", "", "", "", "", "", "", "", SumNum.ToString("0.00"), SumNumN.ToString("0.00"), SumprNum.ToString("0.00"), "", SumMoney.ToString("0.00"), "", SumnumP.ToString("0.00"), "" });
					}
					#endregion
					MyDataGridView.Columns.Clear();
					Dtable = Dt;
					Dt = null;
					if (Dtable.Rows.Count > 0)
					{
						currpage = 1;
						index = (currpage - 1) * PageSize;
						ShowCount();
					}
					else
					{
						lblTotalNum.Text = "";
						txtCurrPage.Text = "0";
						cmbTotalPage.Text = "0";
						MyDataGridView.DataSource = Dtable;
					}
					_isDetail = false;
					MyDataGridView.ContextMenuStrip = ConMenuByInfo;
				}
				catch (Exception ex)
				{
					TLoadingHelper.CloseForm();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
				}
				finally
				{
					TLoadingHelper.CloseForm();
				}
			}
		}

		/// <summary>
		/// 查询全部计划单据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void byInfoInfo_Click(object sender, EventArgs e)
		{
			string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
			string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");

			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TPlanManage _tm = new TPlanManage();
				// This GetPlanData call passes no supplier code, so it lists the plans of all
				// suppliers in the project.
				DataTable Dt = _tm.GetPlanData(true,_tp.ProjectCode, "", Order1, Order2);
				#region 加上合计
				decimal Total;
				Total = 0;
				for (int i = 0; i < Dt.Rows.Count; i++)
				{
					Total += decimal.Parse(Dt.Rows[i][5].ToString());
				}
				if (Dt.Rows.Count > 0)
				{
					Dt.Rows.Add(new string[] { "合计", "", "", "", "", Total.ToString(), "", "" });
				}
				#endregion
				Dtable = Dt;
				Dt = null;
				if (Dtable.Rows.Count > 0)
				{
					currpage = 1;
					index = (currpage - 1) * PageSize;
					ShowCount();
				}
				else
				{
					lblTotalNum.Text = "";
					txtCurrPage.Text = "0";
					cmbTotalPage.Text = "0";
					MyDataGridView.DataSource = Dtable;
				}
				_isDetail = true;
				MyDataGridView.ContextMenuStrip = null;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// 按供应商查询计划入库明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void byOrderInfo_Click(object sender, EventArgs e)
		{
			// Same detail query and totals as byGUInfo_Click, but limited to the supplier code
			// filled in by the picker.
			string sp_name = txt_name.Text.Trim();
			string sp_code = txt_gys_code.Text.Trim();
			if (sp_name == "")
			{
				TMsgBox.showMsg("请输入项目计划");
				return;
			}
			string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
			string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				TPlanGoodManage _tm = new TPlanGoodManage();
				DataTable Dt = _tm.GetPlanRukuGoodDataAll(sp_code, Order1, Order2, _tp.ProjectCode);
				#region 加上合计
				decimal SumprNum;
				SumprNum = 0;
				decimal SumNum;
				SumNum = 0;
				decimal SumMoney;
				SumMoney = 0;
				decimal SumNumXS;
				SumNumXS = 0;
				for (int i = 0; i < Dt.Rows.Count; i++)
				{
					if (Dt.Rows[i][12].ToString() != "")
					{
						SumprNum += decimal.Parse(Dt.Rows[i][12].ToString());
					}
					SumNumXS = decimal.Parse(Dt.Rows[i][10].ToString());
					if (Dt.Rows[i][14].ToString() != "")
					{
						SumMoney += decimal.Parse(Dt.Rows[i][14].ToString()) * Math.Abs(SumNumXS);
					}
					if (Dt.Rows[i][16].ToString() != "")
					{
						SumNum += decimal.Parse(Dt.Rows[i][16].ToString()) * Math.Abs(SumNumXS);
					}
				}
				if (Dt.Rows.Count > 0)
				{
					Dt.Rows.Add(new string[] { "合计", "", "", "", "", "", "", "", "", "0", "0", "0", SumprNum.ToString("0.00"), "", SumMoney.ToString("0.00"), "", SumNum.ToString("0.00"), "" });
				}
				#endregion
				MyDataGridView.Columns.Clear();
				Dtable = Dt;
				Dt = null;
				if (Dtable.Rows.Count > 0)
				{
					currpage = 1;
					index = (currpage - 1) * PageSize;
					ShowCount();
				}
				else
				{
					lblTotalNum.Text = "";
					txtCurrPage.Text = "0";
					cmbTotalPage.Text = "0";
					MyDataGridView.DataSource = Dtable;
				}
				_isDetail = false;
				MyDataGridView.ContextMenuStrip = ConMenuByInfo;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// 查询所选商品在当前供应商下的入库明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void byGUInfo_byOrder_Click(object sender, EventArgs e)
		{
			if (MyDataGridView.Rows.Count > 0)
			{
				// The flag and the context menu are set before the supplier check, so they change
				// even when the method returns early.
				_isDetail = false;
				string sp_name = txt_name.Text.Trim();
				string sp_code = txt_gys_code.Text.Trim();
				if (sp_name == "")
				{
					TMsgBox.showMsg("请输入项目计划");
					return;
				}
				MyDataGridView.ContextMenuStrip = ConMenuByInfo;
				// The item key comes from column 2 of the current row and is combined with the
				// selected supplier code.
				string htCode = MyDataGridView.Rows[MyDataGridView.CurrentRow.Index].Cells[2].Value.ToString();

				try
				{
					TLoadingHelper.ShowLoadingScreen();
					string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
					string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");
					TPlanGoodManage _tm = new TPlanGoodManage();
					DataTable Dt = _tm.GetPlanRukuGoodData(htCode, sp_code, Order1, Order2);
					#region 加上合计
					decimal SumprNum;
					SumprNum = 0;
					decimal SumNum;
					SumNum = 0;
					decimal SumNumXS;
					SumNumXS = 0;
					decimal SumnumP;
					SumnumP = 0;
					decimal SumMoney;
					SumMoney = 0;
					decimal SumNumN;
					SumNumN = 0;
					for (int i = 0; i < Dt.Rows.Count; i++)
					{
						if (Dt.Rows[i][12].ToString() != "")
						{
							SumprNum += decimal.Parse(Dt.Rows[i][12].ToString());
						}
						SumNumXS = decimal.Parse(Dt.Rows[i][10].ToString());
						SumNum += SumNumXS;
						if (Dt.Rows[i][14].ToString() != "")
						{
							SumMoney += decimal.Parse(Dt.Rows[i][14].ToString()) * Math.Abs(SumNumXS);
						}
						if (Dt.Rows[i][16].ToString() != "")
						{
							SumnumP += decimal.Parse(Dt.Rows[i][16].ToString()) * Math.Abs(SumNumXS);
						}
					}
					if (Dt.Rows.Count > 0)
					{
						if (SumNum != 0)
						{
							SumNumN = SumprNum / SumNum;
						}
						Dt.Rows.Add(new string[] { "合计", "", "", "", "", "", "", "", "", "", SumNum.ToString("0.00"), SumNumN.ToString("0.00"), SumprNum.ToString("0.00"), "", SumMoney.ToString("0.00"), "", SumnumP.ToString("0.00"), "" });
					}
					#endregion
					MyDataGridView.Columns.Clear();
					Dtable = Dt;
					Dt = null;
					if (Dtable.Rows.Count > 0)
					{
						currpage = 1;
						index = (currpage - 1) * PageSize;
						ShowCount();
					}
					else
					{
						lblTotalNum.Text = "";
						txtCurrPage.Text = "0";
						cmbTotalPage.Text = "0";
						MyDataGridView.DataSource = Dtable;
					}
				}
				catch (Exception ex)
				{
					TLoadingHelper.CloseForm();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
				}
				finally
				{
					TLoadingHelper.CloseForm();
				}
			}
		}

		#region 导出EXCEL

		/// <summary>
		/// 导出供应商的计划入库明细
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 导出EXCEL_Click(object sender, EventArgs e)
		{
			// Exports run the query again rather than reading Dtable. The file therefore holds the
			// whole result with its total row, not only the page on screen.
			string htCode = txt_gys_code.Text.Trim();

			if (htCode == "")
			{
				TMsgBox.showMsg("请输入项目计划");
				return;
			}
			// An empty file name means the dialog was cancelled, and nothing is written.
			string fileName = TDialog.ShowSaveFileDialogs("计划入库明细", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (fileName != "")
			{
				FileStream fs = null;
				StreamWriter sw = null;
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
					string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");
					TPlanGoodManage _tm = new TPlanGoodManage();
					DataTable Dt = _tm.GetPlanRukuGoodDataAll(htCode, Order1, Order2,_tp.ProjectCode);
					#region 加上合计
					decimal SumprNum;
					SumprNum = 0;
					decimal SumNum;
					SumNum = 0;
					decimal SumMoney;
					SumMoney = 0;
					decimal SumNumXS;
					SumNumXS = 0;
					for (int i = 0; i < Dt.Rows.Count; i++)
					{
						if (Dt.Rows[i][12].ToString() != "")
						{
							SumprNum += decimal.Parse(Dt.Rows[i][12].ToString());//扣税金额
						}
						SumNumXS = decimal.Parse(Dt.Rows[i][10].ToString());
						if (Dt.Rows[i][14].ToString() != "")
						{
							SumMoney += decimal.Parse(Dt.Rows[i][14].ToString()) * Math.Abs(SumNumXS);//金额
						}
						if (Dt.Rows[i][16].ToString() != "")
						{
							SumNum += decimal.Parse(Dt.Rows[i][16].ToString()) * Math.Abs(SumNumXS);//计划总扣税金额=单价*数量
						}
					}
					if (Dt.Rows.Count > 0)
					{
						Dt.Rows.Add(new string[] { "合计", "", "", "", "", "", "", "", "", "0", "0", "0", SumprNum.ToString("0.00"), "", SumMoney.ToString("0.00"), "", SumNum.ToString("0.00"), "" });
					}
					#endregion
					// FileMode.Create replaces any existing file. Three heading lines precede the
					// table: the title, the supplier name and the date range.
					fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
					sw = new StreamWriter(fs, TConst.OutputEncoding);
					sw.WriteLine("计划入库明细统计");
					sw.WriteLine("供应商：" + txt_name.Text);
					sw.WriteLine("开始日期：" + Order1 + "  结束日期：" + Order2);
					TCUtil.ExportDataTableToEXCEL(Dt, sw);
					sw.Flush();
				}
				catch (Exception ex)
				{
					TLoadingHelper.CloseForm();
					TMsgBox.showError(ex.Message);
				}
				finally
				{
					// The writer is closed before the stream it wraps, and both are closed whether
					// or not the export failed.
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
		/// 导出供应商的计划单据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 导出EXCEL3_Click(object sender, EventArgs e)
		{
			// The guard reads txt_name, while the query filters by txt_gys_code.
			string project_code =txt_name.Text.Trim();
			string htCode = txt_gys_code.Text.Trim();
			string Order1 = dateEditor1.Value.ToString("yyyy-MM-dd");
			string Order2 = dateEditor2.Value.ToString("yyyy-MM-dd");
			if (project_code == "")
			{
				TMsgBox.showMsg("请输入项目计划");
				return;
			}
			string fileName = TDialog.ShowSaveFileDialogs("按供应商查询计划", TConst.CSVDefaultExt, TConst.CSVFileFilter);
			if (fileName != "")
			{
				FileStream fs = null;
				StreamWriter sw = null;
				try
				{
					TLoadingHelper.ShowLoadingScreen();
					TPlanManage _tm = new TPlanManage();
					// Same query and total row as btnByOrder_Click, so the exported file matches
					// what that menu item shows across all pages.
					DataTable Dt = _tm.GetPlanData(true, htCode, _tp.ProjectCode, "", Order1, Order2);
					#region 加上合计
					decimal Total;
					Total = 0;
					for (int i = 0; i < Dt.Rows.Count; i++)
					{
						Total += decimal.Parse(Dt.Rows[i][5].ToString());
					}
					if (Dt.Rows.Count > 0)
					{
						Dt.Rows.Add(new string[] { "合计", "", "", "", "", Total.ToString(), "", "" });
					}
					#endregion
					fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
					sw = new StreamWriter(fs, TConst.OutputEncoding);
					sw.WriteLine("供应商计划汇总");
					sw.WriteLine("供应商：" + txt_name.Text);
					sw.WriteLine("开始日期：" + Order1 + "  结束日期：" + Order2);
					TCUtil.ExportDataTableToEXCEL(Dt, sw);
					sw.Flush();
				}
				catch (Exception ex)
				{
					TLoadingHelper.CloseForm();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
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

		#endregion

		private void byOrderInfo_sz_Click(object sender, EventArgs e)
		{
			// Re-runs the supplier detail query from the right-click menu, returning from a
			// single-item view.
			this.byOrderInfo_Click(sender, e);
		}

		private void btnSwitchUI_Fill_AllCells_Click(object sender, EventArgs e)
		{
			// Tag records the current column mode and starts as Fill, as set in
			// InitializeComponent. Each click switches to the other mode and stores it; a null Tag
			// would throw here.
			if (btnSwitchUI.Tag.ToString() == "Fill")
			{
				TFormUtil.ForceDGVColumDisplayedCells(MyDataGridView);
				btnSwitchUI.Tag = "AllCells";
			}
			else
			{
				TFormUtil.ForceDGVColumFill(MyDataGridView);
				btnSwitchUI.Tag = "Fill";
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container that owns the context menus before the base form
			// disposes its controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. btnAllPlan runs byInfoInfo_Click and
		/// btnAllDetail runs byGUInfo_Click. BtnLeftQry opens ConMenuByGU (plans by supplier and
		/// their export), and button2 opens conMenuPrint (inbound detail by supplier and its
		/// export). ConMenuByInfo holds the four drill-down and return items used on goods detail
		/// lists.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlanRukuSum));
			this.splitContainer1 = new SplitContainer();
			this.groupBox1 = new GroupBox();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label1 = new Label();
			this.label2 = new Label();
			this.btnAllPlan = new Button();
			this.btnAllDetail = new Button();
			this.label3 = new Label();
			this.txt_name = new DLenTextBox();
			this.button7 = new Button();
			this.BtnLeftQry = new Button();
			this.button2 = new Button();
			this.btnSwitchUI = new Button();
			this.groupBox2 = new GroupBox();
			this.MyDataGridView = new DataGridView();
			this.toolStrip1 = new ToolStrip();
			this.btnFirst = new ToolStripButton();
			this.btnPrev = new ToolStripButton();
			this.btnNext = new ToolStripButton();
			this.btnLast = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripLabel1 = new ToolStripLabel();
			this.txtCurrPage = new ToolStripTextBox();
			this.toolStripLabel2 = new ToolStripLabel();
			this.cmbTotalPage = new ToolStripTextBox();
			this.toolStripLabel3 = new ToolStripLabel();
			this.toolTextBoxCurrPage = new ToolStripTextBox();
			this.ToolBtnPageGo = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.lblTotalNum = new ToolStripLabel();
			this.txt_gys_code = new DLenTextBox();
			this.conMenuPrint = new ContextMenuStrip(this.components);
			this.menuPrintQuery = new ToolStripMenuItem();
			this.menuPrintExport = new ToolStripMenuItem();
			this.ConMenuByOrder = new ContextMenuStrip(this.components);
			this.menuOrderQuery = new ToolStripMenuItem();
			this.menuOrderExport = new ToolStripMenuItem();
			this.ConMenuByGU = new ContextMenuStrip(this.components);
			this.menuGUQuery = new ToolStripMenuItem();
			this.menuGUExport = new ToolStripMenuItem();
			this.ConMenuByInfo = new ContextMenuStrip(this.components);
			this.menuGoodsBySupplier = new ToolStripMenuItem();
			this.menuGoodsAll = new ToolStripMenuItem();
			this.menuDetailBySupplier = new ToolStripMenuItem();
			this.menuDetailAll = new ToolStripMenuItem();
			this.dateEditor1 = new DateTimePickerColor();
			this.dateEditor2 = new DateTimePickerColor();
			((ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((ISupportInitialize)this.MyDataGridView).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.conMenuPrint.SuspendLayout();
			this.ConMenuByOrder.SuspendLayout();
			this.ConMenuByGU.SuspendLayout();
			this.ConMenuByInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.FixedPanel = FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer1.Size = new Size(1138, 473);
			this.splitContainer1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.flowLayoutPanel1);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(1138, 50);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.dateEditor1);
			this.flowLayoutPanel1.Controls.Add(this.label2);
			this.flowLayoutPanel1.Controls.Add(this.dateEditor2);
			this.flowLayoutPanel1.Controls.Add(this.btnAllPlan);
			this.flowLayoutPanel1.Controls.Add(this.btnAllDetail);
			this.flowLayoutPanel1.Controls.Add(this.label3);
			this.flowLayoutPanel1.Controls.Add(this.txt_name);
			this.flowLayoutPanel1.Controls.Add(this.button7);
			this.flowLayoutPanel1.Controls.Add(this.BtnLeftQry);
			this.flowLayoutPanel1.Controls.Add(this.button2);
			this.flowLayoutPanel1.Controls.Add(this.btnSwitchUI);
			this.flowLayoutPanel1.Dock = DockStyle.Fill;
			this.flowLayoutPanel1.Location = new Point(3, 17);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(1132, 30);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(3, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(65, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "开始日期：";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new Point(205, 9);
			this.label2.Name = "label2";
			this.label2.Size = new Size(17, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "至";
			// 
			// btnAllPlan
			// 
			this.btnAllPlan.BackColor = SystemColors.Control;
			this.btnAllPlan.FlatAppearance.BorderSize = 0;
			this.btnAllPlan.FlatStyle = FlatStyle.Flat;
			this.btnAllPlan.Image = JXC.Properties.Resources.search;
			this.btnAllPlan.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnAllPlan.Location = new Point(352, 3);
			this.btnAllPlan.Name = "btnAllPlan";
			this.btnAllPlan.Size = new Size(105, 23);
			this.btnAllPlan.TabIndex = 12;
			this.btnAllPlan.Text = "全部计划";
			this.btnAllPlan.TextAlign = ContentAlignment.MiddleRight;
			this.btnAllPlan.UseVisualStyleBackColor = false;
			this.btnAllPlan.Click += new EventHandler(this.byInfoInfo_Click);
			// 
			// btnAllDetail
			// 
			this.btnAllDetail.BackColor = SystemColors.Control;
			this.btnAllDetail.FlatAppearance.BorderSize = 0;
			this.btnAllDetail.FlatStyle = FlatStyle.Flat;
			this.btnAllDetail.Image = JXC.Properties.Resources.report;
			this.btnAllDetail.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnAllDetail.Location = new Point(463, 3);
			this.btnAllDetail.Name = "btnAllDetail";
			this.btnAllDetail.Size = new Size(105, 23);
			this.btnAllDetail.TabIndex = 13;
			this.btnAllDetail.Text = "全部明细";
			this.btnAllDetail.TextAlign = ContentAlignment.MiddleRight;
			this.btnAllDetail.UseVisualStyleBackColor = false;
			this.btnAllDetail.Click += new EventHandler(this.byGUInfo_Click);
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Left;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(574, 9);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "供应商名称";
			// 
			// txt_name
			// 
			this.txt_name.BackColor = Color.White;
			this.txt_name.Location = new Point(645, 3);
			this.txt_name.Name = "txt_name";
			this.txt_name.ReadOnly = true;
			this.txt_name.Size = new Size(170, 21);
			this.txt_name.TabIndex = 5;
			// 
			// button7
			// 
			this.button7.BackColor = SystemColors.Control;
			this.button7.FlatAppearance.BorderSize = 0;
			this.button7.FlatStyle = FlatStyle.Flat;
			this.button7.Image = JXC.Properties.Resources.select;
			this.button7.ImageAlign = ContentAlignment.MiddleLeft;
			this.button7.Location = new Point(821, 3);
			this.button7.Name = "button7";
			this.button7.Size = new Size(55, 23);
			this.button7.TabIndex = 8;
			this.button7.Text = "选择";
			this.button7.TextAlign = ContentAlignment.MiddleRight;
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Click += new EventHandler(this.button7_Click);
			// 
			// BtnLeftQry
			// 
			this.BtnLeftQry.BackColor = SystemColors.Control;
			this.BtnLeftQry.FlatAppearance.BorderSize = 0;
			this.BtnLeftQry.FlatStyle = FlatStyle.Flat;
			this.BtnLeftQry.Image = JXC.Properties.Resources.search;
			this.BtnLeftQry.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtnLeftQry.Location = new Point(882, 3);
			this.BtnLeftQry.Name = "BtnLeftQry";
			this.BtnLeftQry.Size = new Size(80, 23);
			this.BtnLeftQry.TabIndex = 11;
			this.BtnLeftQry.Text = "查询";
			this.BtnLeftQry.TextAlign = ContentAlignment.MiddleRight;
			this.BtnLeftQry.UseVisualStyleBackColor = false;
			this.BtnLeftQry.Click += new EventHandler(this.btnQueryMenu_Click);
			// 
			// button2
			// 
			this.button2.BackColor = SystemColors.Control;
			this.button2.FlatAppearance.BorderSize = 0;
			this.button2.FlatStyle = FlatStyle.Flat;
			this.button2.Image = JXC.Properties.Resources.report;
			this.button2.ImageAlign = ContentAlignment.MiddleLeft;
			this.button2.Location = new Point(968, 3);
			this.button2.Name = "button2";
			this.button2.Size = new Size(80, 23);
			this.button2.TabIndex = 6;
			this.button2.Text = "导出";
			this.button2.TextAlign = ContentAlignment.MiddleRight;
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// btnSwitchUI
			// 
			this.btnSwitchUI.BackColor = SystemColors.Control;
			this.btnSwitchUI.FlatAppearance.BorderSize = 0;
			this.btnSwitchUI.FlatStyle = FlatStyle.Flat;
			this.btnSwitchUI.Image = JXC.Properties.Resources.switchUI;
			this.btnSwitchUI.Location = new Point(1054, 3);
			this.btnSwitchUI.Name = "btnSwitchUI";
			this.btnSwitchUI.Size = new Size(28, 23);
			this.btnSwitchUI.TabIndex = 32;
			this.btnSwitchUI.Tag = "Fill";
			this.btnSwitchUI.UseVisualStyleBackColor = false;
			this.btnSwitchUI.Click += new EventHandler(this.btnSwitchUI_Fill_AllCells_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.MyDataGridView);
			this.groupBox2.Controls.Add(this.toolStrip1);
			this.groupBox2.Controls.Add(this.txt_gys_code);
			this.groupBox2.Dock = DockStyle.Fill;
			this.groupBox2.Location = new Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(1138, 419);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "计划入库汇总";
			// 
			// MyDataGridView
			// 
			this.MyDataGridView.BackgroundColor = SystemColors.Control;
			this.MyDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.MyDataGridView.Dock = DockStyle.Fill;
			this.MyDataGridView.Location = new Point(3, 17);
			this.MyDataGridView.Name = "MyDataGridView";
			this.MyDataGridView.RowTemplate.Height = 23;
			this.MyDataGridView.Size = new Size(1132, 374);
			this.MyDataGridView.TabIndex = 0;
			this.MyDataGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.MyDataGridView_BindingComplete);
			this.MyDataGridView.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.MyDataGridView_RowStateChanged);
			this.MyDataGridView.MouseDoubleClick += new MouseEventHandler(this.MyDataGridView_MouseDoubleClick);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = DockStyle.Bottom;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.btnFirst,
				this.btnPrev,
				this.btnNext,
				this.btnLast,
				this.toolStripSeparator1,
				this.toolStripLabel1,
				this.txtCurrPage,
				this.toolStripLabel2,
				this.cmbTotalPage,
				this.toolStripLabel3,
				this.toolTextBoxCurrPage,
				this.ToolBtnPageGo,
				this.toolStripSeparator2,
				this.lblTotalNum});
			this.toolStrip1.Location = new Point(3, 391);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(1132, 25);
			this.toolStrip1.TabIndex = 11;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnFirst
			// 
			this.btnFirst.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnFirst.Image = (Image)resources.GetObject("btnFirst.Image");
			this.btnFirst.ImageTransparentColor = Color.Magenta;
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new Size(48, 22);
			this.btnFirst.Text = "首页";
			this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
			// 
			// btnPrev
			// 
			this.btnPrev.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnPrev.Image = (Image)resources.GetObject("btnPrev.Image");
			this.btnPrev.ImageTransparentColor = Color.Magenta;
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new Size(48, 22);
			this.btnPrev.Text = "上一页";
			this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
			// 
			// btnNext
			// 
			this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnNext.Image = (Image)resources.GetObject("btnNext.Image");
			this.btnNext.ImageTransparentColor = Color.Magenta;
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(48, 22);
			this.btnNext.Text = "下一页";
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			// 
			// btnLast
			// 
			this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnLast.Image = (Image)resources.GetObject("btnLast.Image");
			this.btnLast.ImageTransparentColor = Color.Magenta;
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new Size(60, 22);
			this.btnLast.Text = "尾页";
			this.btnLast.Click += new EventHandler(this.btnLast_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(44, 22);
			this.toolStripLabel1.Text = "当前页";
			// 
			// txtCurrPage
			// 
			this.txtCurrPage.BackColor = Color.White;
			this.txtCurrPage.Name = "txtCurrPage";
			this.txtCurrPage.ReadOnly = true;
			this.txtCurrPage.Size = new Size(50, 25);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new Size(13, 22);
			this.toolStripLabel2.Text = "/";
			// 
			// cmbTotalPage
			// 
			this.cmbTotalPage.BackColor = Color.White;
			this.cmbTotalPage.Name = "cmbTotalPage";
			this.cmbTotalPage.ReadOnly = true;
			this.cmbTotalPage.Size = new Size(50, 25);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new Size(20, 22);
			this.toolStripLabel3.Text = "转";
			// 
			// toolTextBoxCurrPage
			// 
			this.toolTextBoxCurrPage.Name = "toolTextBoxCurrPage";
			this.toolTextBoxCurrPage.Size = new Size(100, 25);
			// 
			// ToolBtnPageGo
			// 
			this.ToolBtnPageGo.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.ToolBtnPageGo.Image = (Image)resources.GetObject("ToolBtnPageGo.Image");
			this.ToolBtnPageGo.ImageTransparentColor = Color.Magenta;
			this.ToolBtnPageGo.Name = "ToolBtnPageGo";
			this.ToolBtnPageGo.Size = new Size(36, 22);
			this.ToolBtnPageGo.Text = "GO";
			this.ToolBtnPageGo.Click += new EventHandler(this.ToolBtnPageGo_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 25);
			// 
			// lblTotalNum
			// 
			this.lblTotalNum.Name = "lblTotalNum";
			this.lblTotalNum.Size = new Size(0, 22);
			// 
			// txt_gys_code
			// 
			this.txt_gys_code.Location = new Point(557, 166);
			this.txt_gys_code.Name = "txt_gys_code";
			this.txt_gys_code.Size = new Size(100, 21);
			this.txt_gys_code.TabIndex = 1;
			// 
			// conMenuPrint
			// 
			this.conMenuPrint.ImageScalingSize = new Size(25, 25);
			this.conMenuPrint.Items.AddRange(new ToolStripItem[] {
				this.menuPrintQuery,
				this.menuPrintExport});
			this.conMenuPrint.Name = "conMenuPrint";
			this.conMenuPrint.Size = new Size(259, 68);
			// 
			// menuPrintQuery
			// 
			this.menuPrintQuery.Image = JXC.Properties.Resources.detail;
			this.menuPrintQuery.Name = "menuPrintQuery";
			this.menuPrintQuery.Size = new Size(258, 32);
			this.menuPrintQuery.Text = "按供应商查询入库明细";
			this.menuPrintQuery.Click += new EventHandler(this.byOrderInfo_Click);
			// 
			// menuPrintExport
			// 
			this.menuPrintExport.Image = JXC.Properties.Resources.excel;
			this.menuPrintExport.Name = "menuPrintExport";
			this.menuPrintExport.Size = new Size(258, 32);
			this.menuPrintExport.Text = "导出供应商入库明细";
			this.menuPrintExport.Click += new EventHandler(this.导出EXCEL_Click);
			// 
			// ConMenuByOrder
			// 
			this.ConMenuByOrder.ImageScalingSize = new Size(25, 25);
			this.ConMenuByOrder.Items.AddRange(new ToolStripItem[] {
				this.menuOrderQuery,
				this.menuOrderExport});
			this.ConMenuByOrder.Name = "ConMenuByOrder";
			this.ConMenuByOrder.Size = new Size(247, 68);
			// 
			// menuOrderQuery
			// 
			this.menuOrderQuery.Image = JXC.Properties.Resources.order;
			this.menuOrderQuery.Name = "menuOrderQuery";
			this.menuOrderQuery.Size = new Size(246, 32);
			this.menuOrderQuery.Text = "按单据查询";
			// 
			// menuOrderExport
			// 
			this.menuOrderExport.Image = JXC.Properties.Resources.excel;
			this.menuOrderExport.Name = "menuOrderExport";
			this.menuOrderExport.Size = new Size(246, 32);
			this.menuOrderExport.Text = "导出单据";
			// 
			// ConMenuByGU
			// 
			this.ConMenuByGU.ImageScalingSize = new Size(25, 25);
			this.ConMenuByGU.Items.AddRange(new ToolStripItem[] {
				this.menuGUQuery,
				this.menuGUExport});
			this.ConMenuByGU.Name = "ConMenuByGU";
			this.ConMenuByGU.Size = new Size(259, 68);
			// 
			// menuGUQuery
			// 
			this.menuGUQuery.Image = JXC.Properties.Resources.plan;
			this.menuGUQuery.Name = "menuGUQuery";
			this.menuGUQuery.Size = new Size(258, 32);
			this.menuGUQuery.Text = "按供应商查询计划";
			this.menuGUQuery.Click += new EventHandler(this.btnByOrder_Click);
			// 
			// menuGUExport
			// 
			this.menuGUExport.Image = JXC.Properties.Resources.excel;
			this.menuGUExport.Name = "menuGUExport";
			this.menuGUExport.Size = new Size(258, 32);
			this.menuGUExport.Text = "导出供应商计划";
			this.menuGUExport.Click += new EventHandler(this.导出EXCEL3_Click);
			// 
			// ConMenuByInfo
			// 
			this.ConMenuByInfo.ImageScalingSize = new Size(25, 25);
			this.ConMenuByInfo.Items.AddRange(new ToolStripItem[] {
				this.menuGoodsBySupplier,
				this.menuGoodsAll,
				this.menuDetailBySupplier,
				this.menuDetailAll});
			this.ConMenuByInfo.Name = "ConMenuByInfo";
			this.ConMenuByInfo.Size = new Size(262, 132);
			// 
			// menuGoodsBySupplier
			// 
			this.menuGoodsBySupplier.Name = "menuGoodsBySupplier";
			this.menuGoodsBySupplier.Size = new Size(261, 32);
			this.menuGoodsBySupplier.Text = "查询该商品在供应商下的入库明细";
			this.menuGoodsBySupplier.Click += new EventHandler(this.byGUInfo_byOrder_Click);
			// 
			// menuGoodsAll
			// 
			this.menuGoodsAll.Name = "menuGoodsAll";
			this.menuGoodsAll.Size = new Size(261, 32);
			this.menuGoodsAll.Text = "查询该商品全部入库明细";
			this.menuGoodsAll.Click += new EventHandler(this.byGOODInfo_Click);
			// 
			// menuDetailBySupplier
			// 
			this.menuDetailBySupplier.Image = JXC.Properties.Resources.detail;
			this.menuDetailBySupplier.Name = "menuDetailBySupplier";
			this.menuDetailBySupplier.Size = new Size(261, 32);
			this.menuDetailBySupplier.Text = "返回供应商入库明细";
			this.menuDetailBySupplier.Click += new EventHandler(this.byOrderInfo_sz_Click);
			// 
			// menuDetailAll
			// 
			this.menuDetailAll.Name = "menuDetailAll";
			this.menuDetailAll.Size = new Size(261, 32);
			this.menuDetailAll.Text = "返回全部入库明细";
			this.menuDetailAll.Click += new EventHandler(this.byGUInfo_GOODS_Click);
			// 
			// dateEditor1
			// 
			this.dateEditor1.BackColor = Color.MediumSlateBlue;
			this.dateEditor1.BgColor = Color.MediumSlateBlue;
			this.dateEditor1.BorderColor = Color.Gray;
			this.dateEditor1.FColor = Color.White;
			this.dateEditor1.Location = new Point(74, 3);
			this.dateEditor1.Name = "dateEditor1";
			this.dateEditor1.Padding = new Padding(1);
			this.dateEditor1.Size = new Size(125, 24);
			this.dateEditor1.TabIndex = 50;
			this.dateEditor1.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
			// 
			// dateEditor2
			// 
			this.dateEditor2.BackColor = Color.MediumSlateBlue;
			this.dateEditor2.BgColor = Color.MediumSlateBlue;
			this.dateEditor2.BorderColor = Color.Gray;
			this.dateEditor2.FColor = Color.White;
			this.dateEditor2.Location = new Point(228, 3);
			this.dateEditor2.Name = "dateEditor2";
			this.dateEditor2.Padding = new Padding(1);
			this.dateEditor2.Size = new Size(118, 24);
			this.dateEditor2.TabIndex = 51;
			this.dateEditor2.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
			// 
			// frmPlanRukuSum
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(1138, 473);
			this.Controls.Add(this.splitContainer1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MinimizeBox = false;
			this.Name = "frmPlanRukuSum";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "计划入库汇总查询";
			this.Load += new EventHandler(this.Frm_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((ISupportInitialize)this.MyDataGridView).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.conMenuPrint.ResumeLayout(false);
			this.ConMenuByOrder.ResumeLayout(false);
			this.ConMenuByGU.ResumeLayout(false);
			this.ConMenuByInfo.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
