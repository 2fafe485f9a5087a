/*
 * Lists the stock-in receipts of one project page by page and shows the goods lines and delivery
 * lines of the selected receipt below them. purview_IsCaigou switches the whole form between the
 * purchased (WWRuKu) and outsourced (WNRuKu) variants. Load, refresh and search each call
 * showPageDataRecordCount to set recordCount and then showPageData, which derives PageCount,
 * fetches one page and feeds the current row's code to showDetailData. The paging buttons reuse
 * the stored filter fields and nowSearchDataType. setInfo, SetUserInfo and SetProjectInfo must run
 * before the form loads, because Load reads the flags, the user and the project. Cancelling
 * approval and deleting both reverse stock counts inside one database transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

using System.Windows.Forms;
using System.Data.SQLite;
using JXC.Forms;
using JXC.Models;
using com.PelraVo.Common;
using ZenraTor;

namespace JXC.Forms
{
	/// <summary>
	/// frmWTInManage 的摘要说明。
	/// </summary>
	public partial class frmWTInManage : System.Windows.Forms.Form
	{
		/// <summary>
		/// These controls are declared here but created and wired in InitializeComponent, which is
		/// part of the same partial class.
		/// </summary>
		private ToolStrip toolStrip_Top;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton toolStripButton_Refresh;
		#region '自定义变量'
		/// <summary>
		/// true selects the purchased variant, which keeps price columns, allows price editing and
		/// reports a total. false selects the outsourced variant, which drops columns by position
		/// from the fetched tables. Set through setInfo before Load.
		/// </summary>
		private bool purview_IsCaigou = true;
		/// <summary>
		/// When false, Load hides the cancel-approval and delete buttons and their separators, so
		/// only admins reach those handlers through the toolbar.
		/// </summary>
		private bool purview_IsAdmin = false;
        /// <summary>
        /// Kept parallel to the warehouse combo's items: the code at index i belongs to the item at
        /// index i. It is filled together with the combo by FillCangKuComboBoxWithAll and read in
        /// the combo's SelectedIndexChanged handler.
        /// </summary>
        private ArrayList arrayList_WareHouseCode = new ArrayList();
        /// <summary>
        /// Follows the combo selection straight away, but the listing only uses it once Load,
        /// refresh or a search copies it into _currWareHouseCode. Picking a warehouse alone
        /// therefore leaves the grid unchanged, as the combo's tooltip tells the user.
        /// </summary>
        private string _selectedWareHouseCode = "";
        private string _currWareHouseName = "";
        /// <summary>
        /// The warehouse code passed to every count and page query, including the paging buttons.
        /// It changes only on load, refresh or search.
        /// </summary>
        private string _currWareHouseCode = "";
        /// <summary>
        /// Starts as an empty user and is replaced by SetUserInfo. Its username is written to the
        /// logs and stored as the update user when approval is cancelled, and its usertype drives
        /// the rights checks for new receipts.
        /// </summary>
        private TUser _tu = new TUser();
		/// <summary>
		/// Replaced through SetProjectInfo. Its ProjectCode goes into every query and the approval
		/// checks, and isStartLog decides whether the log helpers record actions.
		/// </summary>
		private TProject _tp  = new TProject();
		/// <summary>
		/// Set in Load to match purview_IsCaigou and handed to frmDanJuView.
		/// </summary>
		public bool HasPrice = false;
		private TConfigFile tc = TConfigFile.Instance;
		
		/// <summary>
		/// Taken from TConfigFile.ManagePageSize in Load. showPageData divides recordCount by it,
		/// so it has to be set before the first page is shown.
		/// </summary>
		private int PageSize = 0;
		/// <summary>
		/// Derived inside showPageData as recordCount divided by PageSize, rounded up.
		/// </summary>
		private int PageCount = 0;
		/// <summary>
		/// 1-based index of the page shown. Paging handlers change it and then call showPageData,
		/// which may clamp it.
		/// </summary>
		private int CurrPageIndex = 1;
		/// <summary>
		/// Starts at -1, meaning not counted yet. Any value of zero or less makes showPageData show
		/// empty grids without querying rows.
		/// </summary>
		private int recordCount = -1;
		/// <summary>
		/// The receipt-code filter, kept between calls so that paging re-runs the same search. It
		/// is overwritten only by a search by code.
		/// </summary>
		private string strTiaojian_Danhao = "";
		/// <summary>
		/// The supplier filter, overwritten only by a search by supplier. Its earlier value is
		/// still passed along when another search type is active.
		/// </summary>
		private string strTiaojian_Supply = "";
		/// <summary>
		/// Start and end dates as yyyy-MM-dd text, set only by the date-range search and reused
		/// when paging.
		/// </summary>
		private string strTiaojian_Date1 = "";
		private string strTiaojian_Date2 = "";
		/// <summary>
		/// Tells the data layer which of the stored filters to apply. It is set by Load or refresh
		/// (Refresh) and by each search branch, and it is reused by every paging and reload call.
		/// </summary>
		private TSearchDataType nowSearchDataType;
        private SplitContainer splitContainer1;
        private DataGridView dataGridView_Main;
        private ToolStripComboBox toolStripCombo_WareHouses;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStrip toolStrip1;
        private ToolStripButton ToolStripButton_FirstPage;
        private ToolStripButton ToolStripButton_PrePage;
        private ToolStripButton ToolStripButton_NextPage;
        private ToolStripButton ToolStripButton_LastPage;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox ToolStripTextBox_CurrPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripTextBox ToolStripTextBox_PageCount;
        private ToolStripLabel toolStripLabel4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel Label_AllPageAndRecord;
        private ToolStripButton toolStripButton_EditPrice;
        private ToolStripButton toolStripButton_Report;
        private ToolStripTextBox ToolStripTextBox_MoveToPage;
        private ToolStripButton ToolStripButton_MoveToPage;
        private ToolStripButton toolStripButton_DanJuView;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton_ShowDetail;
        private ToolStripButton ToolStripButton_MemoInput;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStrip toolStrip_SearchTop;
        private ToolStripLabel toolStripLabel_Danhao;
        private ToolStripTextBox ToolStripTextBox_SearchName;
        private ToolStripSeparator toolStripSeparator_SearchName;
        private ToolStripLabel toolStripLabel_Date;
        private ToolStripLabel toolStripLabel_To;
        private ToolStripSeparator toolStripSeparator_SearchDate;
        private ToolStripLabel toolStripLabel_Supply;
        private ToolStripTextBox ToolStripTextBox_SearchSupply;
        private ToolStripSeparator toolStripSeparator_SearchSupply;
        private ToolStripComboBox toolStripCombo_SearchKeyType;
        private ToolStripButton toolStripButton_Search;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripDropDownButton toolStripDropDownButton_FiexButton;
        private ToolStripMenuItem ToolStripMenuItem_DataGridFill;
        private ToolStripMenuItem ToolStripMenuItem_DataGridDisplayedCells;
        private ToolStripButton toolStripButton_FjShow;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton_ShowKczkInfo;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton_CancelShenHe;
        private ToolStripSeparator toolStripSeparator_ShenHe;
        private ToolStripButton ToolStripButton_Delete;
        private ToolStripSeparator toolStripSeparator_Delete;
        private DataGridView dataGridViewGoods;
        private DataGridView dataGridViewSrcGood;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton toolStripDropDownButton_Add;
        private ToolStripMenuItem toolStripMenuItem_AddRuku;
        private ToolStripMenuItem toolStripMenuItem_AddTuihuo;
        private ToolStripButton toolStripButton_ShowDetail2;
        private TabControlColor tabControlColor1;
        private TabPage tabPage1;
        private TabPage tabPage2;

        /// <summary>
        /// Stores the variant and admin flags. Both are read in Load, so this call has to come
        /// before the form is shown; _isAdmin defaults to false.
        /// </summary>
        public void setInfo(bool _isCaigou, bool _isAdmin = false)
		{
			purview_IsCaigou = _isCaigou;
			purview_IsAdmin = _isAdmin;
		}

        /// <summary>
        /// Replaces the user record used for logging, rights checks and update stamps.
        /// </summary>
        public void SetUserInfo(TUser user)
		{
			this._tu = user;
		}
		
		/// <summary>
		/// Replaces the project whose code scopes every query on this form.
		/// </summary>
		public void SetProjectInfo(TProject _tp)
		{
			this._tp = _tp;
		}
		#endregion
		#region '构造函数'
		/// <summary>
		/// InitializeComponent has to run first so that toolStrip_SearchTop exists. The pickers are
		/// inserted at item indexes 4 and 6: the first goes between the date label (index 3) and
		/// the "to" label, which moves that label to index 5, so the second lands at 6 just after
		/// it. The search handler reads Items[4] and Items[6] and casts them back to date pickers,
		/// so these indexes and the item order in the designer must stay in step.
		/// </summary>
		public frmWTInManage()
		{
			//
			// windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			//以下是添加的时间控件
			TFormUtil.AddDateTimePickertoToolstrip(toolStrip_SearchTop, 4, tc, -1);
			// The two calls differ only in their last argument (-1 and 0).
			TFormUtil.AddDateTimePickertoToolstrip(toolStrip_SearchTop, 6, tc, 0);
			
			// Each of the three tool strips gets its own renderer built from the same config
			// instance, so they all draw in the configured colours.
			toolStrip_Top.Renderer = new ToolStripColorRenderer(toolStrip_Top, tc);
			this.toolStrip_SearchTop.Renderer = new ToolStripColorRenderer(this.toolStrip_SearchTop, tc);
            this.toolStrip1.Renderer = new ToolStripColorRenderer(this.toolStrip1, tc);
		}

        #endregion

        #region "方法"
		//''' <summary>
		//''' 初始化单据主列表
		//''' </summary>
		//''' <remarks></remarks>
		private void InitDGVMain()
		{
			// Builds an empty table of seven text columns and binds it, so the main grid still
			// shows headers when a query returns no records.
			DataTable dt = new DataTable();
			dt.Columns.Add(((int) 101744).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 101746).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 41572).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 74784).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 101748).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 101750).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 98002).ToString(), System.Type.GetType("System.String"));

            dataGridView_Main.DataSource = dt;
		}
		
		//''' <summary>
		//''' 初始化单据明细列表
		//''' </summary>
		private void InitDGVGoods()
		{
			DataTable dt = new DataTable();
			// Ten text columns for the empty detail layout.
			dt.Columns.Add(((int) 75766).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75778).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75790).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75802).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75814).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75826).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75838).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75850).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 103898).ToString(), System.Type.GetType("System.String"));
			dt.Columns.Add(((int) 75874).ToString(), System.Type.GetType("System.String"));
            // The same empty table object is bound to both detail grids, so the goods tab and the
            // delivery tab show identical headers until a receipt is loaded.
            dataGridViewGoods.DataSource = dt;
            dataGridViewSrcGood.DataSource = dt;
		}
		
		//''' <summary>
		//''' 显示到DataGridView上
		//''' </summary>
		//''' <param name="strTiaojian_Danhao"></param>
		//''' <param name="strTiaojian_Supply"></param>
		//''' <param name="strTiaojian_Date1"></param>
		//''' <param name="strTiaojian_Date2"></param>
		//''' <remarks></remarks>
		private void showPageData(TSearchDataType searchDataType, bool isCaigou, string _wareHouseCode, string strTiaojian_Danhao, string strTiaojian_Supply, string strTiaojian_Date1, string strTiaojian_Date2, int iPageIndex, int iPageSize)
		{
			// Derives the page count, clamps the requested index, updates the page text boxes and
			// then fetches rows with CurrPageIndex. Note that the fetch uses CurrPageIndex, not
			// iPageIndex. Example with recordCount 45 and PageSize 20: 45/20 is 2, the remainder 5
			// adds one page, so PageCount is 3. A request for page 4 fails the range test, drops
			// to 3 and shows page 3. A request for page 0 drops to -1, so page 1 is shown.
			try
			{
				TWTInManage wti = new TWTInManage();
				
				// This early reset is overwritten by the index clamping below. With recordCount 0,
				// PageCount is 0, page 1 fails the range test and falls back to 1, so
				// CurrPageIndex ends at 1 while the text boxes show "0".
				if (recordCount <= 0)
				{
					CurrPageIndex = 0;
				}
				
				// Integer division truncates, so the remainder test below adds the last, partly
				// filled page.
				PageCount = recordCount / PageSize;
                Label_AllPageAndRecord.Text = "共" + recordCount.ToString() + "条记录";
				
				if (recordCount % PageSize > 0)
				{
					PageCount += 1;
				}
				
				if (iPageIndex > 0 && iPageIndex <= PageCount)
				{
					CurrPageIndex = iPageIndex;
				}
				else
				{
                    // A request outside 1..PageCount first goes down by one. If that leaves it
                    // above zero it is used as it stands; otherwise the view falls back to page 1.
                    iPageIndex = iPageIndex - 1;
					if (iPageIndex > 0)
					{
						CurrPageIndex = iPageIndex;
					}
					else
					{
						CurrPageIndex = 1;
                        iPageIndex = 1;
					}
				}
				
				if (recordCount > 0)
				{
					// The page text boxes are read back later by MoveToPage, MemoInput,
					// cancel-approval and delete to find the current page, so they must match
					// CurrPageIndex and PageCount.
					ToolStripTextBox_CurrPage.Text = CurrPageIndex.ToString();
					ToolStripTextBox_PageCount.Text = PageCount.ToString();
				}
				else
				{
                    ToolStripTextBox_CurrPage.Text = "0";
					ToolStripTextBox_PageCount.Text = "0";
				}
				
				// No records: the grids get empty header-only tables and the data layer is not
				// asked for rows.
				if (recordCount <= 0)
				{
					InitDGVMain();
					InitDGVGoods();
					return ;
				}
				
				// The page query takes the same filter arguments as the count query, so the count
				// and the rows describe the same set.
				DataTable dt = wti.GetPageData(searchDataType, isCaigou, _wareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, _tp.ProjectCode, CurrPageIndex, iPageSize);
                // For the outsourced variant, the column at position 4 is removed from the fetched
                // table before binding. This depends on the column order returned by GetPageData.
                if (!purview_IsCaigou)
                {
                    dt.Columns.RemoveAt(4);
                }
				// Clearing the source first makes the grid rebuild its columns for the new table
				// instead of keeping those of the previous binding.
				dataGridView_Main.DataSource = null;
				dataGridView_Main.DataSource = dt;
				
				if (dataGridView_Main.Rows.Count > 0)
				{
					// Cell 0 of the main grid holds the receipt code, which every handler in this
					// form uses as the key. This line assumes CurrentRow is set once rows are
					// bound.
					string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
					showDetailData(strDanhao);
				}
				else
				{
					// The page came back empty even though the count was positive, so the detail
					// grids are reset to empty headers.
					InitDGVGoods();
				}
			}
			catch (Exception ex)
			{
				// Rethrown so that the calling event handler shows the message and writes the
				// error log.
				throw ex;
			}
		}
		
		//''' <summary>
		//''' 获取记录总数
		//''' </summary>
		//''' <param name="strTiaojian_Danhao"></param>
		//''' <param name="strTiaojian_Supply"></param>
		//''' <param name="strTiaojian_Date1"></param>
		//''' <param name="strTiaojian_Date2"></param>
		//''' <remarks></remarks>
		private int showPageDataRecordCount(TSearchDataType searchDataType, bool isCaigou, string _wareHouseCode, string strTiaojian_Danhao, string strTiaojian_Supply, string strTiaojian_Date1, string strTiaojian_Date2)
		{
			// Runs the count with the same search type, variant, warehouse, filters and project as
			// showPageData, minus the paging arguments. Callers store the result in recordCount
			// before showing a page.
			try
			{
				TWTInManage wti = new TWTInManage();
				return wti.GetPageDataRecordCount(searchDataType, isCaigou, _wareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, _tp.ProjectCode);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		//''' <summary>
		//''' 显示单据明细
		//''' </summary>
		//''' <param name="_code"></param>
		//''' <remarks></remarks>
		private void showDetailData(string _code)
		{
            // Loads both detail tabs for one receipt code. The goods lines go to dataGridViewGoods
            // and the delivery lines to dataGridViewSrcGood.
            try
			{
                TWTInGoodManage wtigm = new TWTInGoodManage();
                DataTable wtigoodDT = wtigm.GetWTInGoodDataByCodeForDGV(_code, true);
                // Removing index 8 twice takes out the original columns 8 and 9: after the first
                // removal, column 9 moves down to index 8. The outsourced variant therefore loses
                // two adjacent columns by position.
                if (!purview_IsCaigou)
                {
                    wtigoodDT.Columns.RemoveAt(8);
                    wtigoodDT.Columns.RemoveAt(8);
                }
                // Columns are cleared before binding so that columns generated for the previous
                // receipt's table, or for the empty layout, do not remain.
                dataGridViewGoods.Columns.Clear();
				dataGridViewGoods.DataSource = wtigoodDT;
                TWTInGoodSrcManage wtigsm = new TWTInGoodSrcManage();
                DataTable srcGoodDT = wtigsm.GetWTInSrcGoodDataByCodeForDGV(_code, true);
				dataGridViewSrcGood.Columns.Clear();
				dataGridViewSrcGood.DataSource = srcGoodDT;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		
		#region "事件"
		//''' <summary>
		//''' 窗体加载
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void frmWTInManage_Load(object sender, System.EventArgs e)
		{
			// Startup order matters: look and colours first, then permissions and title, then grid
			// formatting, then the warehouse list. Only after that is the first count and page
			// loaded, because the queries depend on PageSize, the variant flag and the warehouse
			// code.
			try
			{
                // Each colour below comes from a config string parsed as an ARGB integer. A
                // non-numeric value makes int.Parse throw, which lands in this method's catch and
                // stops the rest of the load.
                TFormUtil.SetFormSetting(this, tc);

                //设置背景色
                Color backgroundColor = Color.FromArgb(int.Parse(TConfigFile.Instance.HomeBgColor));
                // The form colours are applied to the tab strip (normal and selected states), to
                // its page border and to both tab pages.
                Color foreColor = Color.FromArgb(int.Parse(TConfigFile.Instance.HomeForeColor));
                Color navBackColor = Color.FromArgb(int.Parse(TConfigFile.Instance.NavBackColor));

                tabControlColor1.BackColor = backgroundColor;

                tabControlColor1.TabBackNormalColor = navBackColor;
                tabControlColor1.TabTextNormalColor = Color.FromArgb(int.Parse(TConfigFile.Instance.NavForeColor));
                tabControlColor1.TabBackSelectedColor = Color.FromArgb(int.Parse(TConfigFile.Instance.NavSelectedBackColor));
                tabControlColor1.TabTextSelectedColor = Color.FromArgb(int.Parse(TConfigFile.Instance.NavSelectedForeColor));
                tabControlColor1.TabPageBorderColor = backgroundColor;

                tabPage1.BackColor = backgroundColor;
                tabPage2.BackColor = backgroundColor;

                // Whether the detail area starts collapsed comes from the config's isOpen flag.
                // The detail buttons toggle it afterwards.
                splitContainer1.Panel2Collapsed = TConfigFile.Instance.isOpen;

                // Must be set before showPageData runs below, because the page count divides by
                // it.
                PageSize = TConfigFile.Instance.ManagePageSize;

                //非管理员隐藏撤销审批和删除按钮
                if (!purview_IsAdmin)
                {
                    // Hides the buttons that reach the cancel-approval and delete handlers, along
                    // with their separators.
                    toolStripButton_CancelShenHe.Visible = false;
                    ToolStripButton_Delete.Visible = false;
                    toolStripSeparator_ShenHe.Visible = false;
                    toolStripSeparator_Delete.Visible = false;
                }

                // The variant flag sets the window title and HasPrice. The title also goes into
                // the entry log and the error logs.
                if (purview_IsCaigou)
                {
                    this.Text = TConst.ProgramName + "外购件入库管理";
                    HasPrice = true;
                }
                else
                {
                    this.Text = TConst.ProgramName + "外协件入库管理";
                    HasPrice = false;
                }

                //不需要审核的单据则不显示撤销审批按钮
                if (!TSysInfo.NeedShenHe(_tp.ProjectCode))
                {
                    // Cancel-approval is hidden when the project does not require approval, even
                    // for admins. The handler checks the same condition again.
                    toolStripButton_CancelShenHe.Visible = false;
                    toolStripSeparator_ShenHe.Visible = false;
                }
						
				// The three grids share one formatting routine with the same config.
				TFormUtil.FormatDataGridView(dataGridView_Main, tc, false);
                TFormUtil.FormatDataGridView(dataGridViewGoods, tc, false);
                TFormUtil.FormatDataGridView(dataGridViewSrcGood, tc, false);
						
				// Index 0 of the search-type combo is search by receipt code, and the search
				// handler branches on this index.
				toolStripCombo_SearchKeyType.SelectedIndex = 0;

				//==========================================================
				//开始加载仓库
				TFormUtil.FillCangKuComboBoxWithAll(toolStripCombo_WareHouses, ref arrayList_WareHouseCode, _tp.ProjectCode);

                // _selectedWareHouseCode is set only by the combo's SelectedIndexChanged handler.
                // It stays empty here unless filling the combo raised that event.
                _currWareHouseCode = _selectedWareHouseCode;

                if (toolStripCombo_WareHouses.Items.Count > 0)
				{
					// Reading the item at SelectedIndex needs a selected item whenever the combo
					// has items.
					_currWareHouseName = toolStripCombo_WareHouses.Items[toolStripCombo_WareHouses.SelectedIndex].ToString();
				}
				//==================================================
				
				nowSearchDataType = TSearchDataType.Refresh;
				// The count is taken first because showPageData uses recordCount to work out the
				// page count and to decide between empty grids and a real fetch.
				recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
				CurrPageIndex = 1;
				showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
				//注意：这行代码可以解决出现水平滚动条代码，需要设置这个
				//我通过设置AutoSizeColumnsMode属性来解决，但是这行代码是必须的
				dataGridView_Main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				// Logs entry to the page. The action text is built from the entry action name and
				// the title without the program name.
				TLogHelper.LogInfo(_tu.username, this.Name, _tp.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), _tp.isStartLog);
			}
			catch (Exception ex)
			{
				// Any failure during load is shown and written to the error log. The form stays
				// open with whatever was set up before the failure.
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}
		
		//''' <summary>
		//''' 刷新
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void toolStripButton_Refresh_Click(object sender, System.EventArgs e)
		{
            // Refresh needs at least one warehouse, since it reads the selected combo item.
            if (toolStripCombo_WareHouses.Items.Count > 0)
            {
                try
                {
                    // The loading screen is closed in catch before the error is shown, and again
                    // in finally for both outcomes.
                    TLoadingHelper.ShowLoadingScreen();
                    // Here the combo selection is committed. From now on the paging buttons query
                    // the newly chosen warehouse.
                    _currWareHouseCode = _selectedWareHouseCode;
                    if (toolStripCombo_WareHouses.Items.Count > 0)
                    {
                        _currWareHouseName = toolStripCombo_WareHouses.Items[toolStripCombo_WareHouses.SelectedIndex].ToString();
                    }
                    nowSearchDataType = TSearchDataType.Refresh;
                    // The existing filter fields are kept, but the search type is reset to Refresh
                    // and the view goes back to page 1.
                    recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
                    CurrPageIndex = 1;
                    showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);

                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);

                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                // Shown when the warehouse combo is empty; nothing is queried.
                TMsgBox.showMsg("不存在供更新的仓库");
            }
		}
		
		//''' <summary>
		//''' 双击查看单据
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void dataGridView_Main_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Opens the goods detail dialog for the receipt under the current row. The receipt is
			// fetched again first, so a receipt deleted elsewhere gets a message instead of an
			// empty dialog.
			if (dataGridView_Main.Rows.Count > 0)
			{
				try
				{
					if (dataGridView_Main.CurrentRow != null)
					{
						string danhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
						TWTIn wtin = new TWTIn();
						TWTInManage wtinm = new TWTInManage();
						wtin.rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
						wtin = wtinm.GetWTInData(wtin.rCode, purview_IsCaigou);
						// GetWTInData returns null when no receipt with that code exists for this
						// variant.
						if (wtin == null)
						{
							TMsgBox.showMsg("对不起，单据不存在，可能已被删除");
							return ;
						}
						frmDanJuGoodsDetail frm = new frmDanJuGoodsDetail();
						frm.ShowInTaskbar = false;
						frm.SetProjectInfo(_tp);
						frm.SetUserInfo(_tu);
						// The data type passed to the dialog follows the variant: WWRuKu with true
						// for purchased, WNRuKu with false for outsourced.
						if (purview_IsCaigou)
						{
							frm.SetInfo(TDataAddType.WWRuKu, danhao, true, true);
						}
						else
						{
							frm.SetInfo(TDataAddType.WNRuKu, danhao, false, true);
						}
						frm.ShowDialog();
					}
				}
				catch (Exception ex)
				{
					TMsgBox.showError(ex.Message);

					TLog log = new TLog(TConst.LogFileName);
					log.PageName = this.Text;
					log.Message = ex.Message;
					log.ErrorLog();
				}
			}
		}
		
		//''' <summary>
		//''' 点击
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void dataGridView_Main_MouseClick(object sender, MouseEventArgs e)
		{
		}

        //''' <summary>
        //''' DataGridView按键事件，F5刷新当前列表
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void DataGridView_Test_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the main grid runs the same code as the Refresh button. The KeyEventArgs is
            // passed on as the EventArgs argument.
            if (e.KeyCode == Keys.F5)
            {
                toolStripButton_Refresh_Click(sender, e);
            }
        }

        //''' <summary>
        //''' 刷新DataGridView
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void dataGridView_Main_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Every column is first sized to its content and the widths are added up. If the total
			// is wider than the grid, DisplayedCells keeps the natural widths and lets the grid
			// scroll sideways; otherwise Fill stretches the columns. Example with the 931-pixel
			// grid: widths of 300, 400 and 350 add up to 1050, which is more than 931, so
			// DisplayedCells is chosen. Widths of 200, 250 and 300 add up to 750, so Fill is
			// chosen.
			int width = 0;
			for (int i = 0; i < dataGridView_Main.Columns.Count; i++)
			{
				dataGridView_Main.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				width += dataGridView_Main.Columns[i].Width;
			}
			if (width > dataGridView_Main.Size.Width)
			{
				// Header wrapping is turned off in both branches, so headers keep one line
				// whichever mode is chosen.
				dataGridView_Main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridView_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
                dataGridView_Main.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridView_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
		
		//''' <summary>
		//''' 仓库改变
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void toolStripCombo_ckno_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Maps the combo position to a warehouse code through the parallel list. The list must
            // have the same count and order as the combo items.
            _selectedWareHouseCode = arrayList_WareHouseCode[toolStripCombo_WareHouses.SelectedIndex].ToString();
		}
		
		//''' <summary>
		//''' 第一页
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripButton_FirstPage_Click(object sender, System.EventArgs e)
		{
			
			try
			{
				// Skipped when there is no data or the view is already on page 1. The loading
				// screen opens only when a page is actually loaded, but finally always closes it.
				if (recordCount > 0 && (CurrPageIndex != 1) && (CurrPageIndex != 0))
				{
					TLoadingHelper.ShowLoadingScreen();
					CurrPageIndex = 1;
					showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}
		
		//''' <summary>
		//''' 下一页
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripButton_NextPage_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Skipped on the last page. With CurrPageIndex 2 and PageCount 3 it loads page 3.
				// The clamp below keeps a stale index from passing PageCount.
				if (recordCount > 0 && (CurrPageIndex != PageCount) && (CurrPageIndex != 0))
				{
					TLoadingHelper.ShowLoadingScreen();
					CurrPageIndex = CurrPageIndex + 1;
					if (CurrPageIndex > PageCount)
					{
						CurrPageIndex = PageCount;
					}
					showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}
		
		//''' <summary>
		//''' 上一页
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripButton_PrePage_Click(object sender, System.EventArgs e)
		{
			
			try
			{
				// Skipped on page 1. Going from page 3 loads page 2, and the clamp keeps the index
				// at 1 or above.
				if (recordCount > 0 && (CurrPageIndex != 1) && (CurrPageIndex != 0))
				{
					TLoadingHelper.ShowLoadingScreen();
					CurrPageIndex = CurrPageIndex - 1;
					if (CurrPageIndex < 1)
					{
						CurrPageIndex = 1;
					}
					showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		//''' <summary>
		//''' 最后一页
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripButton_LastPage_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Jumps straight to PageCount as computed by the most recent showPageData call.
				if (recordCount > 0 && (CurrPageIndex != PageCount) && (CurrPageIndex != 0))
				{
					TLoadingHelper.ShowLoadingScreen();
					CurrPageIndex = PageCount;
					showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		//''' <summary>
		//''' 修改明细价格
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void toolStripButton_EditPrice_Click(object sender, System.EventArgs e)
		{
			// Price editing belongs only to the purchased variant; the outsourced variant returns
			// at once.
			if (!purview_IsCaigou)
			{
				return ;
			}
			if (dataGridView_Main.Rows.Count > 0 && dataGridViewGoods.Rows.Count > 0)
			{
				try
				{
					TWTInGood wtingood = new TWTInGood();
                    // The goods line is found by the value in the last column of the current goods
                    // row, which is taken as the line's GUID. The line is then loaded again from
                    // the database.
                    wtingood.rgGuid = TFormUtil.GetDGVRowLastColumnValue(dataGridViewGoods.CurrentRow.Index, dataGridViewGoods);
					wtingood = TWTInGoodManage.GetWTInGoodByID(wtingood.rgGuid);
					bool canEdit = false;
					// canEdit is true only when the line's rgGoodNum is zero or less. For example,
					// rgGoodNum 5 opens the price dialog with canEdit false, and 0 opens it with
					// true.
					if (wtingood.rgGoodNum > 0)
					{
						canEdit = false;
					}
					else
					{
						canEdit = true;
					}
					frmJiaGongPriceEdit frm = new frmJiaGongPriceEdit();
					frm.SetProjectInfo(_tp);
					frm.SetUserInfo(_tu);
					frm.ShowInTaskbar = false;
					frm.SetInfo(true, wtingood, null, canEdit);
					// Only an OK result reloads the detail grids, using the line's own receipt
					// code. The main list is not reloaded.
					if (frm.ShowDialog() == DialogResult.OK)
					{
                        showDetailData(wtingood.rgCode);
                    }
				}
				catch (Exception ex)
				{
					TMsgBox.showError(ex.Message);

					TLog log = new TLog(TConst.LogFileName);
					log.PageName = this.Text;
					log.Message = ex.Message;
					log.ErrorLog();
				}
			}
		}

        //''' <summary>
        //''' 报表
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void toolStripButton_Report_Click(object sender, System.EventArgs e)
        {
            // Builds a report for the selected receipt: header values go into a Hashtable under
            // fixed keys, and the goods lines go in as the table. The report is shown without a
            // modal dialog and with a taskbar entry, so it can stay open beside this form.
            if (dataGridView_Main.Rows.Count > 0)
            {
                try
                {
                    string strCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                    TWTIn wtin = new TWTIn();
                    TWTInManage wtinm = new TWTInManage();
                    wtin.rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                    // Fetched again so that header fields such as supplier, date, handler, base
                    // name and memo come from the stored receipt and not from the grid cells.
                    wtin = wtinm.GetWTInData(wtin.rCode, purview_IsCaigou);
                    if (wtin == null)
                    {
                        TMsgBox.showMsg("对不起，单据不存在，可能已被删除");
                        return;
                    }
                    if (purview_IsCaigou)
                    {
                        TWTInGoodManage manage = new TWTInGoodManage();
                        DataTable dt = manage.GetWTInGoodDataByCodeForDGV(strCode, true);
                        // A receipt with no goods lines gives a message instead of an empty
                        // report.
                        if (dt.Rows.Count > 0)
                        {
                            string title = ((int)814).ToString();
                            String supplyName = wtin.SupplyName;
                            String strDate = wtin.rDate;
                            String jingbanren = wtin.jingbanren;
                            Hashtable hashtable1 = new Hashtable();
                            hashtable1.Add(((int)82792).ToString(), title);
                            hashtable1.Add(((int)76600).ToString(), strCode);
                            hashtable1.Add(((int)82806).ToString(), wtin.BaseName);
                            hashtable1.Add(((int)76634).ToString(), strDate);
                            hashtable1.Add(((int)76646).ToString(), jingbanren);
                            hashtable1.Add(((int)76670).ToString(), supplyName);
                            hashtable1.Add(((int)76682).ToString(), wtin.rMemo);
                            // Only the purchased report gets the total price entry. The outsourced
                            // branch below leaves it out and passes true instead of false as the
                            // fourth setInfo argument.
                            hashtable1.Add(((int)76694).ToString(), wtin.rZongJia);

                            frmReport view_rpt = new frmReport();
                            view_rpt.ShowInTaskbar = true;
                            view_rpt.setInfo(TReportType.WWRukuS, hashtable1, dt, false, _tp, null);
                            view_rpt.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("对不起，零部件明细为空！");
                        }
                    }
                    else
                    {
                        TWTInGoodManage manage = new TWTInGoodManage();
                        DataTable dt = manage.GetWTInGoodDataByCodeForDGV(strCode, true);
                        if (dt.Rows.Count > 0)
                        {
                            string title = ((int)104092).ToString();
                            String supplyName = wtin.SupplyName;
                            String strDate = wtin.rDate;
                            String jingbanren = wtin.jingbanren;
                            Hashtable hashtable1 = new Hashtable();
                            hashtable1.Add(((int)82792).ToString(), title);
                            hashtable1.Add(((int)76600).ToString(), strCode);
                            hashtable1.Add(((int)82806).ToString(), wtin.BaseName);
                            hashtable1.Add(((int)76634).ToString(), strDate);
                            hashtable1.Add(((int)76646).ToString(), jingbanren);
                            hashtable1.Add(((int)76670).ToString(), supplyName);
                            hashtable1.Add(((int)76682).ToString(), wtin.rMemo);

                            frmReport view_rpt = new frmReport();
                            view_rpt.ShowInTaskbar = true;
                            view_rpt.setInfo(TReportType.WNRukuS, hashtable1, dt, true, _tp, null);
                            view_rpt.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("对不起，零部件明细为空！");
                        }
                    }
                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);

                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
            }
        }

        //''' <summary>
        //''' 
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        //''' <remarks></remarks>
        private void toolStripCombo_WareHouses_Click(object sender, System.EventArgs e)
		{
        }
		
		//''' <summary>
		//''' 单据主页面跳转
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripButton_MoveToPage_Click(object sender, System.EventArgs e)
		{
			// All conditions must hold before jumping: there are records, the input is non-empty
			// and an integer, and the page boxes are neither empty nor "0". The target must also
			// lie in 1..PageCount and differ from the current page. Example with PageCount "3" on
			// page "1": input " 3 " is trimmed to "3" and loads page 3; "1" does nothing because
			// it equals the current page; "5" is ignored because it is out of range.
			try
			{
				if (recordCount > 0 && ToolStripTextBox_MoveToPage.Text.Trim() != "" && ToolStripTextBox_PageCount.Text.Trim() != "" && ToolStripTextBox_PageCount.Text.Trim() != "0" && ToolStripTextBox_CurrPage.Text != "0" && com.PelraVo.TString.isInteger(ToolStripTextBox_MoveToPage.Text.Trim()))
				{
					// Parsing cannot fail here, because isInteger checked the same trimmed text in
					// the condition above.
					int tmpPageInedx = int.Parse(ToolStripTextBox_MoveToPage.Text.Trim());
					if (tmpPageInedx >= 1 && tmpPageInedx <= int.Parse(ToolStripTextBox_PageCount.Text) && ToolStripTextBox_CurrPage.Text != ToolStripTextBox_MoveToPage.Text.Trim())
					{
						TLoadingHelper.ShowLoadingScreen();
						CurrPageIndex = tmpPageInedx;
						showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
					}
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		//''' <summary>
		//''' 单据查看
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void toolStripButton_DanJuView_Click(object sender, System.EventArgs e)
		{
			// Opens the receipt viewer as a modal dialog, with the data type chosen by the variant
			// and the HasPrice value set in Load.
			try
			{
				frmDanJuView frm = new frmDanJuView();
				frm.ShowInTaskbar = false;
				frm.SetUserInfo(_tu);
				frm.SetProjectInfo(_tp);
				if (purview_IsCaigou)
				{
					frm.SetInfo(TDataAddType.WWRuKu, HasPrice);
				}
				else
				{
					frm.SetInfo(TDataAddType.WNRuKu, HasPrice);
				}
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);

				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

		//''' <summary>
		//''' 当前单据改变时显示明细
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void dataGridView_Main_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Reloads both detail tabs whenever the current cell moves, including moves between
			// columns of the same row. Changing the current cell is therefore enough to keep the
			// detail area in step with the selection.
			try
			{
				if (dataGridView_Main.Rows.Count > 0)
				{
					if (dataGridView_Main.CurrentRow != null)
					{
						string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
						showDetailData(strDanhao);
					}
				}
				else
				{
					// With no rows in the main grid, the detail grids go back to empty headers.
					InitDGVGoods();
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);

				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

		//''' <summary>
		//''' 显示或隐藏明细区域
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void toolStripButton_ShowDetail_Click(object sender, System.EventArgs e)
		{
			// Shows or hides the detail area. Both the top "详细" button and the small one on the
			// paging strip are wired to this handler.
			if (splitContainer1.Panel2Collapsed)
			{
				splitContainer1.Panel2Collapsed = false;
			}
			else
			{
				splitContainer1.Panel2Collapsed = true;
			}
		}
		
		//''' <summary>
		//''' DataGridView 设置前置序号
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void dataGridView_Main_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Writes a 1-based row number into the row header, so row index 0 shows "1". It
				// runs on every row state change, which keeps the numbers current after rebinding.
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

		//''' <summary>
		//''' 修改备注
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripButton_MemoInput_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Edits the memo of the selected receipt in a dialog. After OK it reloads the page
				// shown in the page box and then tries to select the same row position again.
				if (dataGridView_Main.Rows.Count > 0)
				{
					TWTIn wtin = new TWTIn();
					TWTInManage wtinm = new TWTInManage();
					wtin.rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
					wtin = wtinm.GetWTInData(wtin.rCode, purview_IsCaigou);
					if (wtin == null)
					{
						TMsgBox.showMsg("对不起，单据不存在，可能已被删除");
						return ;
					}
					
					frmDanjuMemoEdit frm = new frmDanjuMemoEdit();
					frm.ShowInTaskbar = false;
					string getDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
					string getMemo = wtin.rMemo;
					// The dialog gets the receipt code, the stored memo and the variant flag; the
					// data type argument is WWRuKu in both variants.
					frm.setInfo(true, getDanhao, getMemo, purview_IsCaigou, TDataAddType.WWRuKu);
					frm.SetUserInfo(_tu);
					frm.SetProjectInfo(_tp);
					
					DialogResult dgResult = frm.ShowDialog();
					if (dgResult == DialogResult.OK)
					{
						TLoadingHelper.ShowLoadingScreen();
						int tmpPageIndex = 1;
						// The row position is taken before reloading, so the same position can be
						// selected in the new data.
						int selectIndex = dataGridView_Main.CurrentRow.Index;
						// The page to reload is read back from the page text box, falling back to
						// 1 when the box is empty or "0".
						if (ToolStripTextBox_CurrPage.Text.Trim() != "" && ToolStripTextBox_CurrPage.Text.Trim() != "0")
						{
							tmpPageIndex = int.Parse(ToolStripTextBox_CurrPage.Text);
						}
						CurrPageIndex = tmpPageIndex;
						showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
						// If the reloaded page has no rows, the count is taken again and the page
						// is loaded once more, so the paging boxes reflect the new total.
						if (dataGridView_Main.Rows.Count == 0)
						{
							if (tmpPageIndex > 1)
							{
								tmpPageIndex = tmpPageIndex - 1;
							}
							recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
							showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
						}
						
						if (dataGridView_Main.Rows.Count > 0)
						{
							// The old row position is reused when it still exists. Otherwise it
							// moves back one and is clamped into range. Example: position 19 on a
							// page that now has 19 rows is not below 19, so it becomes 18, the
							// last row.
							if (selectIndex >= 0 && (selectIndex < dataGridView_Main.Rows.Count))
							{
								dataGridView_Main.Rows[selectIndex].Selected = true;
								// Setting CurrentCell moves the grid's current row. The code read
								// on the next line then comes from the reselected row, and the
								// details are loaded for it.
								dataGridView_Main.CurrentCell = dataGridView_Main.Rows[selectIndex].Cells[0];
								string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
								showDetailData(strDanhao);
							}
							else
							{
								selectIndex = selectIndex - 1;
								if (selectIndex < 0)
								{
									selectIndex = 0;
								}
								if (selectIndex >= dataGridView_Main.Rows.Count)
								{
									selectIndex = dataGridView_Main.Rows.Count - 1;
								}
								dataGridView_Main.Rows[selectIndex].Selected = true;
								dataGridView_Main.CurrentCell = dataGridView_Main.Rows[selectIndex].Cells[0];
								string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
								showDetailData(strDanhao);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		//''' <summary>
		//''' 查询
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void toolStripButton_Search_Click(object sender, EventArgs e)
		{
			// Branches on the search-type combo: index 0 searches by receipt code, 1 by date
			// range, and any other index by supplier name. Each branch overwrites only its own
			// filter field but passes all of them on, so nowSearchDataType decides which filter
			// applies. Every branch commits the selected warehouse and restarts at page 1.
			try
			{
				// The code text is trimmed and passed through ReplaceSQLSpecialChar. If the result
				// is empty, the search is rejected before the loading screen opens.
				if (toolStripCombo_SearchKeyType.SelectedIndex == 0)
				{
					strTiaojian_Danhao = ToolStripTextBox_SearchName.Text.Trim();
					strTiaojian_Danhao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(strTiaojian_Danhao);
					if(strTiaojian_Danhao == "")
					{
						TMsgBox.showMsg("单号无效，请重新输入！");
						return;
					}
					TLoadingHelper.ShowLoadingScreen();
					if (toolStripCombo_WareHouses.Items.Count > 0)
					{
						_currWareHouseName = toolStripCombo_WareHouses.Items[toolStripCombo_WareHouses.SelectedIndex].ToString();
					}
					_currWareHouseCode = _selectedWareHouseCode;
					nowSearchDataType = TSearchDataType.SearchName;
					recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
					CurrPageIndex = 1;
					showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
					
				}
				else if (toolStripCombo_SearchKeyType.SelectedIndex == 1)
				{
					// The pickers are found by their position in the search strip, where the
					// constructor inserted them at indexes 4 and 6. Both dates are stored as
					// yyyy-MM-dd text.
					ColorDateTimePicker dateTimePicker_Date1 = (ColorDateTimePicker) ((ToolStripControlHost) toolStrip_SearchTop.Items[4]).Control;
					strTiaojian_Date1 = dateTimePicker_Date1.Value.ToString("yyyy-MM-dd");
					ColorDateTimePicker dateTimePicker_Date2 = (ColorDateTimePicker) ((ToolStripControlHost) toolStrip_SearchTop.Items[6]).Control;
					strTiaojian_Date2 = dateTimePicker_Date2.Value.ToString("yyyy-MM-dd");
					
					if (toolStripCombo_WareHouses.Items.Count > 0)
					{
						_currWareHouseName = toolStripCombo_WareHouses.Items[toolStripCombo_WareHouses.SelectedIndex].ToString();
					}
					_currWareHouseCode = _selectedWareHouseCode;
					
					TLoadingHelper.ShowLoadingScreen();
					
					TRukuManage ruku = new TRukuManage();

					if (toolStripCombo_WareHouses.Items.Count > 0)
					{
						_currWareHouseName = toolStripCombo_WareHouses.Items[toolStripCombo_WareHouses.SelectedIndex].ToString();
					}
					_currWareHouseCode = _selectedWareHouseCode;
					nowSearchDataType = TSearchDataType.SearchDateInterval;
					recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
					CurrPageIndex = 1;
					showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
					
				}
				else
				{
					// The supplier text gets the same trimming and special-character replacement
					// as the code text, and an empty result is rejected. This branch tags the
					// search as TSearchDataType.SearchDanhao.
					strTiaojian_Supply = ToolStripTextBox_SearchSupply.Text.Trim();
					strTiaojian_Supply = com.PelraVo.TUtil.ReplaceSQLSpecialChar(strTiaojian_Supply);
					if(strTiaojian_Supply == "")
					{
						TMsgBox.showMsg("单号无效，请重新输入！");
						return;
					}
					TLoadingHelper.ShowLoadingScreen();
					
					TRukuManage ruku2 = new TRukuManage();
					
					if (toolStripCombo_WareHouses.Items.Count > 0)
					{
						_currWareHouseName = toolStripCombo_WareHouses.Items[toolStripCombo_WareHouses.SelectedIndex].ToString();
					}
					_currWareHouseCode = _selectedWareHouseCode;
					nowSearchDataType = TSearchDataType.SearchDanhao;
					recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
					CurrPageIndex = 1;
					showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}
		
		//''' <summary>
		//''' DataGridView填充
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripMenuItem_DataGridFill_Click(object sender, System.EventArgs e)
		{
			// Applies the fill column mode to all three grids at once.
			TFormUtil.ForceDGVColumFill(dataGridView_Main);
            TFormUtil.ForceDGVColumFill(dataGridViewGoods);
            TFormUtil.ForceDGVColumFill(dataGridViewSrcGood);
        }
		
		//''' <summary>
		//''' DataGridView单元格自动大小
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void ToolStripMenuItem_DataGridDisplayedCells_Click(object sender, System.EventArgs e)
		{
			// Applies the displayed-cells column mode to all three grids at once.
			TFormUtil.ForceDGVColumDisplayedCells(dataGridView_Main);
            TFormUtil.ForceDGVColumDisplayedCells(dataGridViewGoods);
            TFormUtil.ForceDGVColumDisplayedCells(dataGridViewSrcGood);
        }

        //''' <summary>
        //''' 查看附件
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void toolStripButton_FjShow_Click(object sender, System.EventArgs e)
        {
            // Attachments open only when both TConst.IsServer and TConst.isSupportFileDB are true;
            // otherwise the click does nothing.
            if (dataGridView_Main.Rows.Count > 0)
            {
                if (com.PelraVo.Common.TConst.IsServer && com.PelraVo.Common.TConst.isSupportFileDB)
                {
                    TWTIn wtin = new TWTIn();
                    TWTInManage wtinm = new TWTInManage();
                    wtin.rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                    wtin = wtinm.GetWTInData(wtin.rCode, purview_IsCaigou);
                    if (wtin == null)
                    {
                        TMsgBox.showMsg("对不起，单据不存在，可能已被删除");
                        return;
                    }

                    frmDanJuAttachView frm = new frmDanJuAttachView();
                    frm.SetUserInfo(_tu);
                    frm.SetProjectInfo(_tp);
                    // The attachment viewer is keyed by the receipt code and the WT document type.
                    frm.setInfo(wtin.rCode, TDanJuType.WT);
                    frm.ShowDialog();
                }
            }
        }

        //''' <summary>
        //''' 查看入库物料库存情况
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void toolStripButton_ShowKczkInfo_Click(object sender, System.EventArgs e)
        {
            // Shows stock figures for every good on the selected receipt at the receipt's base
            // (rBaseNo) in a modal dialog.
            try
            {
                if (dataGridView_Main.Rows.Count > 0)
                {
                    TWTIn wtin = new TWTIn();
                    TWTInManage wtinm = new TWTInManage();
                    wtin.rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                    wtin = wtinm.GetWTInData(wtin.rCode, purview_IsCaigou);
                    if (wtin == null)
                    {
                        TMsgBox.showMsg("对不起，单据不存在，可能已被删除");
                        return;
                    }

                    TWTInGoodManage wtingoodms = new TWTInGoodManage();
                    DataTable wtingooddt = wtingoodms.GetOneCodeAllGoodKunCunNum(wtin.rCode, wtin.rBaseNo);
                    frmGoodKunCunNumView frmgoodkcnumview = new frmGoodKunCunNumView();
                    frmgoodkcnumview.ShowInTaskbar = false;
                    frmgoodkcnumview.SetInfo(wtingooddt, false);
                    frmgoodkcnumview.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        //''' <summary>
        //''' 撤销审批
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void toolStripButton_CancelShenHe_Click(object sender, System.EventArgs e)
		{
			// Cancel-approval goes through these checks in order: the receipt still exists, the
			// project uses approval, the receipt date is not already closed, the user confirms,
			// and, for non-return receipts, a stock shortfall is either absent or accepted. Only
			// then does one transaction clear the approval and reverse every goods line's stock
			// effect. After that the page is recounted and reloaded and the row position is
			// selected again.
			try
			{
				if (dataGridView_Main.Rows.Count > 0)
				{
                    TWTIn wtin = new TWTIn();
                    TWTInManage wtinman = new TWTInManage();
                    wtin.rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                    wtin = wtinman.GetWTInData(wtin.rCode, purview_IsCaigou);
                    if (wtin == null)
                    {
                        TMsgBox.showMsg("对不起，单据不存在，可能已被删除");
                        return;
                    }

                    if (!TSysInfo.NeedShenHe(_tp.ProjectCode))
                    {
                        TMsgBox.showMsg(((int)82894).ToString());
                        return;
                    }

                    // Cell 1 of the main grid is parsed as a date and turned into yyyy-MM-dd for
                    // the day-closing check. A value that is not a date throws into the outer
                    // catch.
                    string danjuDateStr = DateTime.Parse(dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                    //日结单据时间逻辑性检查
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(_tp, danjuDateStr))
                    {
                        TMsgBox.showMsg("当前单据日期暂不可编辑，已经日结了哦！");
                        return;
                    }

                    if (TMsgBox.showAskTip("确认要取消审批吗？") == DialogResult.Yes)
                    {
                        //非退货单检查库存是否足够
                        if (wtin.rTuihuoMark == TConst.UnTuihuoMark)
                        {
                            // Columns 7 and 6 of the stock table are compared line by line: a
                            // negative difference means the stock would go short once the
                            // receipt's quantity is taken away. Example: column 7 at 3 and column
                            // 6 at 5 give -2, so a second confirmation is asked. The loop stops at
                            // the first short line, and declining leaves everything unchanged.
                            TWTInGoodManage wtinGoodManage1 = new TWTInGoodManage();
                            DataTable GoodCodeTable1 = wtinGoodManage1.GetOneCodeAllGoodKunCunNum(wtin.rCode, wtin.rBaseNo);
                            bool allIsOk = true;
                            for (int i = 0; i < GoodCodeTable1.Rows.Count; i++)
                            {
                                decimal usebl1 = decimal.Parse(GoodCodeTable1.Rows[i][6].ToString());
                                if (decimal.Parse(GoodCodeTable1.Rows[i][7].ToString()) - usebl1 < 0)
                                {
                                    allIsOk = false;
                                    break;
                                }
                            }
                            if (!allIsOk && TMsgBox.showAskTip(((int)104288).ToString()) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        TWTIn wtinUpdate = new TWTIn();
                        TWTInGood wtingood = new TWTInGood();
                        // The code is read from the grid again, and rowIndex is taken inside the
                        // transaction block before any reload changes the grid.
                        string rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                        wtinUpdate.rCode = rCode;
                        wtingood.rgCode = rCode;
                        try
                        {
                            TDBTransation.BeginTransation();
                            int rowIndex = dataGridView_Main.CurrentRow.Index;
                            //撤销入库单审批
                            wtinUpdate.rShenHeMark = TConst.UnShenHeMark;
                            // The approval date and approval user are cleared, and the update time
                            // and user are stamped.
                            wtinUpdate.rShenHeDate = "";
                            wtinUpdate.rShenHeUser = "";
                            wtinUpdate.rUpdateDate = com.PelraVo.TDate.getNowDateTime();
                            wtinUpdate.rUpdateUser = _tu.username;

                            // The log call runs before updateState is checked, so it is made
                            // whether or not a row was updated. When no row changed, the
                            // transaction is rolled back and stock is left alone.
                            int updateState = wtinUpdate.UpdateShenHe();
                            TLogHelper.LogDanJu(_tu.username, this.Name, _tp.ProjectCode, wtin.rBaseNo, wtinUpdate.rCode, TConst.LogActionNameCancelShenHe, _tp.isStartLog);
                            if (updateState > 0)
                            {
                                // In the purchased variant, the receipt's delivery lines are also
                                // marked as not complete.
                                if (purview_IsCaigou)
                                {
                                    TWTInGoodSrc wtingoodsrc = new TWTInGoodSrc();
                                    wtingoodsrc.rgCode = wtinUpdate.rCode;
                                    wtingoodsrc.rgGoodIsOk = TConst.GoodIsNotOk;
                                    wtingoodsrc.UpdateIsCompletedMarkByCode();
                                }
                                //撤销入库零部件累计
                                TWTInGoodManage wtinGoodManage = new TWTInGoodManage();
                                // For each goods line, column 0 holds the good code and column 1
                                // the quantity. Example: a line of 10 calls SetGoodCurrentNum and
                                // SetGoodNum with -10 and, for purchased receipts, adds 10 back to
                                // the ordered count.
                                DataTable GoodCodeTable = wtinGoodManage.GetWTInGoodNumbyCode(wtinUpdate.rCode);
                                int count = GoodCodeTable.Rows.Count;
                                decimal goodNum = new decimal();
                                for (int i = 0; i < count; i++)
                                {
                                    string strNum = GoodCodeTable.Rows[i][1].ToString();
                                    string goodCode = GoodCodeTable.Rows[i][0].ToString();
                                    goodNum = decimal.Parse(strNum);
                                    TGoodsManage.SetGoodCurrentNum(goodCode, 0 - goodNum);
                                    TBaseGoodNum.SetGoodNum(wtin.rBaseNo, goodCode, 0 - goodNum, _tp.ProjectCode);
                                    //恢复已订购数
                                    if (purview_IsCaigou)
                                    {
                                        TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode, _tp.ProjectCode, goodNum);
                                    }

                                    TWTInGood wtingoodS = new TWTInGood();
                                    wtingoodS.rgCode = wtinUpdate.rCode;
                                    wtingoodS.rgGoodCode = goodCode;
                                    // The line GUID is read from the last column of row i of the
                                    // quantity table. Only that line's completed mark is reset.
                                    wtingoodS.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, GoodCodeTable);
                                    wtingoodS.rgGoodIsOk = TConst.GoodIsNotOk;
                                    wtingoodS.UpdateIsCompletedMarkOnlyOneGoodCode();

                                    TLogHelper.LogDanJuGood(_tu.username, this.Name, _tp.ProjectCode, wtin.rBaseNo, wtinUpdate.rCode, goodCode, 0 - goodNum, TConst.LogActionNameCancelShenHe, _tp.isStartLog);
                                }
                                // Commit happens only after every line has been reversed. An
                                // exception in any line reaches the inner catch, which rolls the
                                // whole transaction back.
                                TDBTransation.CommitTransation();

                                int tmpPageIndex = 1;
                                // After commit, the page shown in the page box is counted and
                                // reloaded again so the grid reflects the change.
                                if (ToolStripTextBox_CurrPage.Text.Trim() != "" && ToolStripTextBox_CurrPage.Text.Trim() != "0")
                                {
                                    tmpPageIndex = int.Parse(ToolStripTextBox_CurrPage.Text);
                                }
                                CurrPageIndex = tmpPageIndex;
                                recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
                                showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
                                // If that page is now empty and was not page 1, the previous page
                                // is loaded instead.
                                if (dataGridView_Main.Rows.Count == 0 && tmpPageIndex > 1)
                                {
                                    tmpPageIndex = tmpPageIndex - 1;
                                    recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
                                    showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, tmpPageIndex, PageSize);
                                }
                                if (dataGridView_Main.Rows.Count > 0)
                                {
                                    // The same reselection rule as after a memo edit: keep the old
                                    // row position if it still exists, otherwise step back one and
                                    // clamp into range.
                                    if (rowIndex >= 0 && (rowIndex < dataGridView_Main.Rows.Count))
                                    {
                                        dataGridView_Main.Rows[rowIndex].Selected = true;
                                        dataGridView_Main.CurrentCell = dataGridView_Main.Rows[rowIndex].Cells[0];
                                        string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                                        showDetailData(strDanhao);
                                    }
                                    else
                                    {
                                        rowIndex = rowIndex - 1;
                                        if (rowIndex < 0)
                                        {
                                            rowIndex = 0;
                                        }
                                        if (rowIndex >= dataGridView_Main.Rows.Count)
                                        {
                                            rowIndex = dataGridView_Main.Rows.Count - 1;
                                        }
                                        dataGridView_Main.Rows[rowIndex].Selected = true;
                                        dataGridView_Main.CurrentCell = dataGridView_Main.Rows[rowIndex].Cells[0];
                                        string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                                        showDetailData(strDanhao);
                                    }
                                }
                            }
                            else
                            {
                                // A zero update count means no receipt row changed, so nothing is
                                // committed.
                                TDBTransation.RollBackTransation();
                            }
                        }
                        catch (Exception ex)
                        {
                            // The rollback runs before the loading screen closes and the error is
                            // shown and logged.
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);

                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = ex.Message;
                            log.ErrorLog();
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				// The outer catch covers failures before the transaction starts, such as lookups,
				// the date parse or the stock check.
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

        //''' <summary>
        //''' 删除单据
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void ToolStripButton_Delete_Click(object sender, System.EventArgs e)
        {
            // Deletion follows the same checks as cancel-approval except the approval requirement:
            // the receipt exists, its date is not closed, the user confirms, and for non-return
            // receipts a stock shortfall is accepted. Within one transaction it deletes the
            // receipt, the delivery lines for purchased receipts, and the goods lines, and
            // reverses each line's stock. Attachments are deleted after the commit.
            try
            {
                if (dataGridView_Main.Rows.Count > 0)
                {
                    TWTIn wtin = new TWTIn();
                    TWTInManage wtinman = new TWTInManage();
                    wtin.rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                    wtin = wtinman.GetWTInData(wtin.rCode, purview_IsCaigou);
                    if (wtin == null)
                    {
                        TMsgBox.showMsg("对不起，单据不存在，可能已被删除");
                        return;
                    }

                    // Cell 1 is parsed as the receipt date for the day-closing check, as in
                    // cancel-approval.
                    string danjuDateStr = DateTime.Parse(dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
                    //日结单据时间逻辑性检查
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(_tp, danjuDateStr))
                    {
                        TMsgBox.showMsg("当前单据日期暂不可编辑，已经日结了哦！");
                        return;
                    }

                    if (TMsgBox.showAskTip(((int)104360).ToString()) == DialogResult.Yes)
                    {
                        //非退货单检查库存是否足够
                        if (wtin.rTuihuoMark == TConst.UnTuihuoMark)
                        {
                            // A line whose column 7 minus column 6 is below zero counts as short,
                            // and the second prompt has to be accepted to continue.
                            TWTInGoodManage wtinGoodManage1 = new TWTInGoodManage();
                            DataTable GoodCodeTable1 = wtinGoodManage1.GetOneCodeAllGoodKunCunNum(wtin.rCode, wtin.rBaseNo);
                            bool allIsOk = true;
                            for (int i = 0; i < GoodCodeTable1.Rows.Count; i++)
                            {
                                decimal usebl1 = decimal.Parse(GoodCodeTable1.Rows[i][6].ToString());
                                if (decimal.Parse(GoodCodeTable1.Rows[i][7].ToString()) - usebl1 < 0)
                                {
                                    allIsOk = false;
                                    break;
                                }
                            }
                            if (!allIsOk && TMsgBox.showAskTip(((int)104390).ToString()) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        TWTIn wtinDelete = new TWTIn();
                        TWTInGood wtingood = new TWTInGood();
                        string rCode = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                        wtinDelete.rCode = rCode;
                        wtingood.rgCode = rCode;
                        try
                        {
                            TDBTransation.BeginTransation();
                            int rowIndex = dataGridView_Main.CurrentRow.Index;

                            // The log call comes before deleteState is checked, and a zero result
                            // rolls everything back.
                            int deleteState = wtinDelete.Delete();
                            TLogHelper.LogDanJu(_tu.username, this.Name, _tp.ProjectCode, wtin.rBaseNo, wtinDelete.rCode, TConst.LogActionNameDelete, _tp.isStartLog);
                            if (deleteState > 0)
                            {
                                // In the purchased variant, the delivery lines of the receipt are
                                // deleted by code as well.
                                if (purview_IsCaigou)
                                {
                                    TWTInGoodSrc wtingoodsrc = new TWTInGoodSrc();
                                    wtingoodsrc.rgCode = wtinDelete.rCode;
                                    wtingoodsrc.DeleteByCode();
                                }
                                //扣减入库零部件累计
                                TWTInGoodManage wtinGoodManage = new TWTInGoodManage();
                                // Quantities are read before the goods lines are deleted further
                                // down; deleting first would leave nothing to reverse. Each line
                                // takes its quantity off the current and base stock and, for
                                // purchased receipts, adds it back to the ordered count.
                                DataTable GoodCodeTable = wtinGoodManage.GetWTInGoodNumbyCode(wtinDelete.rCode);
                                int count = GoodCodeTable.Rows.Count;
                                decimal goodNum = new decimal();
                                for (int i = 0; i < count; i++)
                                {
                                    string strNum = GoodCodeTable.Rows[i][1].ToString();
                                    string goodCode = GoodCodeTable.Rows[i][0].ToString();
                                    goodNum = decimal.Parse(strNum);
                                    TGoodsManage.SetGoodCurrentNum(goodCode, 0 - goodNum);
                                    TBaseGoodNum.SetGoodNum(wtin.rBaseNo, goodCode, 0 - goodNum, _tp.ProjectCode);
                                    TLogHelper.LogDanJuGood(_tu.username, this.Name, _tp.ProjectCode, wtin.rBaseNo, wtinDelete.rCode, goodCode, 0 - goodNum, TConst.LogActionNameDelete, _tp.isStartLog);
                                    //恢复已订购数
                                    if (purview_IsCaigou)
                                    {
                                        TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(goodCode, _tp.ProjectCode, goodNum);
                                    }
                                }
                                // A receipt without goods lines is deleted and committed too.
                                wtingood.DeleteByCode();
                                {
                                    // Attachments are removed only after the commit, outside the
                                    // transaction, so a rollback never removes them.
                                    TDBTransation.CommitTransation();
                                    TAttachFileManage.DeleteByCode(rCode);

                                    // The page is reloaded from the page box, falling back to the
                                    // previous page when the deletion emptied it, and the old row
                                    // position is selected again with the same clamping as after
                                    // cancel-approval.
                                    int tmpPageIndex = 1;
                                    if (ToolStripTextBox_CurrPage.Text.Trim() != "" && ToolStripTextBox_CurrPage.Text.Trim() != "0")
                                    {
                                        tmpPageIndex = int.Parse(ToolStripTextBox_CurrPage.Text);
                                    }
                                    CurrPageIndex = tmpPageIndex;
                                    recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
                                    showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, CurrPageIndex, PageSize);
                                    if (dataGridView_Main.Rows.Count == 0 && tmpPageIndex > 1)
                                    {
                                        tmpPageIndex = tmpPageIndex - 1;
                                        recordCount = showPageDataRecordCount(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2);
                                        showPageData(nowSearchDataType, purview_IsCaigou, _currWareHouseCode, strTiaojian_Danhao, strTiaojian_Supply, strTiaojian_Date1, strTiaojian_Date2, tmpPageIndex, PageSize);
                                    }
                                    if (dataGridView_Main.Rows.Count > 0)
                                    {
                                        // Example: deleting the last row at position 4 of a
                                        // five-row page leaves four rows, so 4 is out of range and
                                        // position 3 is selected.
                                        if (rowIndex >= 0 && (rowIndex < dataGridView_Main.Rows.Count))
                                        {
                                            dataGridView_Main.Rows[rowIndex].Selected = true;
                                            dataGridView_Main.CurrentCell = dataGridView_Main.Rows[rowIndex].Cells[0];
                                            string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                                            showDetailData(strDanhao);
                                        }
                                        else
                                        {
                                            rowIndex = rowIndex - 1;
                                            if (rowIndex < 0)
                                            {
                                                rowIndex = 0;
                                            }
                                            if (rowIndex >= dataGridView_Main.Rows.Count)
                                            {
                                                rowIndex = dataGridView_Main.Rows.Count - 1;
                                            }
                                            dataGridView_Main.Rows[rowIndex].Selected = true;
                                            dataGridView_Main.CurrentCell = dataGridView_Main.Rows[rowIndex].Cells[0];
                                            string strDanhao = dataGridView_Main.Rows[dataGridView_Main.CurrentRow.Index].Cells[0].Value.ToString();
                                            showDetailData(strDanhao);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Delete returned zero rows, so nothing is committed.
                                TDBTransation.RollBackTransation();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception inside the transaction rolls it back before the
                            // loading screen closes and the error is reported.
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);

                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = ex.Message;
                            log.ErrorLog();
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures before the transaction, such as the existence
                // lookup, the date parse and the stock check.
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

		//''' <summary>
		//''' 送货明细 设置前置序号
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void dataGridViewSrcGood_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Numbers the delivery-line rows from 1, the same way the main grid does.
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

		//''' <summary>
		//''' 刷新送货明细DataGridView
		//''' </summary>
		//''' <param name="sender"></param>
		//''' <param name="e"></param>
		//''' <remarks></remarks>
		private void dataGridViewSrcGood_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Same rule as the main grid. Column widths are added up after content sizing, and a
			// total wider than this grid's 923 pixels switches to DisplayedCells; otherwise Fill
			// is used.
			int width = 0;
			for (int i = 0; i < dataGridViewSrcGood.Columns.Count; i++)
			{
				dataGridViewSrcGood.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				width += dataGridViewSrcGood.Columns[i].Width;
			}
			if (width > dataGridViewSrcGood.Size.Width)
			{
				dataGridViewSrcGood.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				dataGridViewSrcGood.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
                dataGridViewSrcGood.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dataGridViewSrcGood.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
		}

        //''' <summary>
        //''' 
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void toolStripDropDownButton_Add_Click(object sender, System.EventArgs e)
        {
        }

        //''' <summary>
        //''' 新建入库单
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void toolStripMenuItem_AddRuku_Click(object sender, EventArgs e)
        {
            // Opens a new-receipt entry form for the current variant, after checking the user
            // type's right for the matching page key. The form is embedded in a new tab of the
            // TabControl stored in this form's Tag. No tab is added when tabControlCheckHave
            // reports one with the same text.
            try
            {
                if (purview_IsCaigou)
                {
                    string pageKey = ((int)8252).ToString();
                    string pageName = TUserPagesManage.getPageName(pageKey);
                    // Without the right, a message built from the page name is shown and no form
                    // is created.
                    if (!TUserRightsManage.HasRight(_tu.usertype, pageKey))
                    {
                        TMsgBox.showMsg(((int)1568).ToString() + pageName + ((int)1586).ToString());
                        return;
                    }
                    frmWWSRuku frm = new frmWWSRuku();
                    frm.SetUserInfo(_tu);
                    frm.SetProjectInfo(_tp);
                    TWTIn wtin = new TWTIn();
                    // The new receipt starts unapproved and marked as a normal receipt, not a
                    // return.
                    wtin.rShenHeMark = TConst.UnShenHeMark;
                    wtin.rTuihuoMark = TConst.UnTuihuoMark;
                    frm.SetInfo(wtin);
                    string tabText = ((int)814).ToString();
                    // This relies on the host having put its TabControl in Tag before the click.
                    TabControl tabControl = this.Tag as TabControl;
                    if (!TFormUtil.tabControlCheckHave(tabControl, tabText))
                    {
                        TabPage newPage = new TabPage(tabText);
                        newPage.ToolTipText = ((int)976).ToString();
                        newPage.Tag = frm;
                        // The purchased entry form uses image index 100, and the outsourced branch
                        // below uses 102.
                        newPage.ImageIndex = 100;
                        tabControl.TabPages.Add(newPage);
                        tabControl.SelectTab(tabControl.TabPages.Count - 1);
                        // A form can only be placed inside another control once TopLevel is false,
                        // so the border is removed and TopLevel cleared before the form is shown
                        // and parented to the new tab.
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = DockStyle.Fill;
                        frm.Parent = tabControl.SelectedTab;
                    }
                }
                else
                {
                    string pageKey = ((int)8238).ToString();
                    string pageName = TUserPagesManage.getPageName(pageKey);
                    if (!TUserRightsManage.HasRight(_tu.usertype, pageKey))
                    {
                        TMsgBox.showMsg(((int)1568).ToString() + pageName + ((int)1586).ToString());
                        return;
                    }
                    // Outsourced variant: same steps with frmWNSRuku and a different page key and
                    // tab text.
                    frmWNSRuku frm = new frmWNSRuku();
                    frm.SetUserInfo(_tu);
                    frm.SetProjectInfo(_tp);
                    TWTIn wtin = new TWTIn();
                    wtin.rShenHeMark = TConst.UnShenHeMark;
                    wtin.rTuihuoMark = TConst.UnTuihuoMark;
                    frm.SetInfo(wtin);
                    string tabText = ((int)850).ToString();
                    TabControl tabControl = this.Tag as TabControl;
                    if (!TFormUtil.tabControlCheckHave(tabControl, tabText))
                    {
                        TabPage newPage = new TabPage(tabText);
                        newPage.ToolTipText = ((int)976).ToString();
                        newPage.Tag = frm;
                        newPage.ImageIndex = 102;
                        tabControl.TabPages.Add(newPage);
                        tabControl.SelectTab(tabControl.TabPages.Count - 1);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = DockStyle.Fill;
                        frm.Parent = tabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        //''' <summary>
        //''' 新建退货单
        //''' </summary>
        //''' <param name="sender"></param>
        //''' <param name="e"></param>
        private void toolStripMenuItem_AddTuihuo_Click(object sender, EventArgs e)
        {
            // Same flow as creating a receipt, except that the new record carries TuihuoMark, so
            // the entry form opens as a return. The page keys and tab texts differ from the
            // new-receipt handler.
            try
            {
                if (purview_IsCaigou)
                {
                    string pageKey = ((int)8598).ToString();
                    string pageName = TUserPagesManage.getPageName(pageKey);
                    if (!TUserRightsManage.HasRight(_tu.usertype, pageKey))
                    {
                        TMsgBox.showMsg(((int)1568).ToString() + pageName + ((int)1586).ToString());
                        return;
                    }
                    frmWWSRuku frm = new frmWWSRuku();
                    frm.SetUserInfo(_tu);
                    frm.SetProjectInfo(_tp);
                    TWTIn wtin = new TWTIn();
                    wtin.rShenHeMark = TConst.UnShenHeMark;
                    // The only field that separates a return from a normal receipt at creation is
                    // rTuihuoMark; the receipt also starts unapproved.
                    wtin.rTuihuoMark = TConst.TuihuoMark;
                    frm.SetInfo(wtin);
                    TabControl tabControl = this.Tag as TabControl;
                    string tabText = ((int)832).ToString();
                    // A return tab is added only when no tab with the same text exists, so one
                    // return form per variant can be open.
                    if (!TFormUtil.tabControlCheckHave(tabControl, tabText))
                    {
                        TabPage newPage = new TabPage(tabText);
                        newPage.ToolTipText = ((int)976).ToString();
                        newPage.Tag = frm;
                        newPage.ImageIndex = 100;
                        tabControl.TabPages.Add(newPage);
                        tabControl.SelectTab(tabControl.TabPages.Count - 1);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = DockStyle.Fill;
                        frm.Parent = tabControl.SelectedTab;
                    }
                }
                else
                {
                    string pageKey = ((int)8612).ToString();
                    string pageName = TUserPagesManage.getPageName(pageKey);
                    if (!TUserRightsManage.HasRight(_tu.usertype, pageKey))
                    {
                        TMsgBox.showMsg(((int)1568).ToString() + pageName + ((int)1586).ToString());
                        return;
                    }
                    // Outsourced return: frmWNSRuku with the return mark, image index 102 and its
                    // own page key.
                    frmWNSRuku frm = new frmWNSRuku();
                    frm.SetUserInfo(_tu);
                    frm.SetProjectInfo(_tp);
                    TWTIn wtin = new TWTIn();
                    wtin.rShenHeMark = TConst.UnShenHeMark;
                    wtin.rTuihuoMark = TConst.TuihuoMark;
                    frm.SetInfo(wtin);
                    TabControl tabControl = this.Tag as TabControl;
                    string tabText = ((int)872).ToString();
                    if (!TFormUtil.tabControlCheckHave(tabControl, tabText))
                    {
                        TabPage newPage = new TabPage(tabText);
                        newPage.ToolTipText = ((int)976).ToString();
                        newPage.Tag = frm;
                        newPage.ImageIndex = 102;
                        tabControl.TabPages.Add(newPage);
                        tabControl.SelectTab(tabControl.TabPages.Count - 1);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = DockStyle.Fill;
                        frm.Parent = tabControl.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        #endregion
    }
}
