/*
 * Lists stocktaking documents page by page in an upper grid and shows the detail lines of the
 * selected document in a lower grid, filtered by warehouse and optionally by a date range. Every
 * full reload follows the same order: set the filter fields, store a fresh count from
 * GetPageDataRecordCount in recordCount, then call dataBind, which derives pageCount, clamps
 * currentPage, fills the header grid and then the detail grid. The paging buttons reuse the stored
 * recordCount, pageCount, searchDataType and condition fields, so they repeat the last search
 * without counting again. Deleting a document and cancelling its approval both run inside a
 * TDBTransation transaction. Each one subtracts every detail quantity from the goods' current
 * number and from the warehouse number, then reloads the list and selects a nearby row.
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
using com.PelraVo.Security;
using JXC.Properties;
using ZenraTor;
using JXC.Models;

namespace JXC.Forms
{
    public class frmGoodsPanDianManage : Form
    {
        /// <summary>
        /// Warehouse codes kept in the same order as the items of cb_cangku_select, so
        /// al_cangku[SelectedIndex] gives the code of the warehouse shown in the combo;
        /// TFormUtil.FillCangKuComboBoxWithAll fills both at once.
        /// </summary>
        private ArrayList al_cangku = new ArrayList();
        #region 基础信息区
        /// <summary>
        /// Replaced through SetUserInfo; its username goes into every log call and its usertype
        /// into the rights check in miAdd_Click.
        /// </summary>
        private TUser user = new TUser();
        /// <summary>
        /// Replaced through SetProjectInfo; its ProjectCode scopes every query, the warehouse list
        /// and the approval check in Load, so it must be set before the form loads.
        /// </summary>
        private TProject p = new TProject();
        /// <summary>
        /// Supplies the page size, grid formatting, toolbar colours, the initial collapsed state of
        /// the detail pane and the SmallReport setting used when printing.
        /// </summary>
        private TConfigFile config = TConfigFile.Instance;
        /// <summary>
        /// Set from config.ManagePageSize in Load; it must be non-zero, because dataBind divides
        /// recordCount by it.
        /// </summary>
        private int pageSize;  //分页时，每页行数
        /// <summary>
        /// Refreshed only where GetPageDataRecordCount is called before a full reload; the paging
        /// buttons read the stored value.
        /// </summary>
        private int recordCount; //记录总数
        /// <summary>
        /// Derived in dataBind as recordCount / pageSize rounded up; it stays 0 when there are no
        /// records.
        /// </summary>
        private int pageCount; //页面总数
        /// <summary>
        /// After dataBind it is 1 when there are no records, and otherwise lies between 1 and
        /// pageCount.
        /// </summary>
        private int currentPage = 1; //当前页码
        /// <summary>
        /// Kept between calls so that paging after a date search stays on SearchDateInterval and
        /// paging after a refresh stays on Refresh.
        /// </summary>
        private TSearchDataType searchDataType;//搜索类型
        /// <summary>
        /// Holds the displayed warehouse text only; every query is given condition_cangku_code
        /// instead.
        /// </summary>
        private string condition_cangku = "";
        /// <summary>
        /// Stays null while the combo has no items, and is passed to the data layer as null in that
        /// case.
        /// </summary>
        private string condition_cangku_code;
        /// <summary>
        /// Set only by the date search button, as yyyy-MM-dd strings; both stay empty until the
        /// first date search and are then also passed on later refreshes.
        /// </summary>
        private string condition_time_start = "";
        private string condition_time_end = "";
        #endregion

        /// <summary>
        /// Set through SetInfo before Load; when false, Load hides the delete and cancel-approval
        /// buttons together with their separators.
        /// </summary>
        private bool admin;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip2;
        private ToolStripButton tb_select;
        private SplitContainer splitContainer1;
        private DataGridView dgv_jl;
        private DataGridView dgv_MX;
        private ToolStripComboBox cb_cangku_select;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripLabel toolStripLabel4;
        private ToolStripTextBox txtPageCurrent;
        private ToolStripLabel toolStripLabel5;
        private ToolStripTextBox txtPageCount;
        private ToolStripLabel toolStripLabel6;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripLabel lb_fanye_jilu;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton tb_search;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton TButtonEdit1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tb_view;
        private ToolStripTextBox txtPageGo;
        private ToolStripButton btnGo;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tb_switch;
        private ToolStripButton tb_saomiao_in;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tb_kucun;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tb_unshenhe;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripDropDownButton tb_columns;
        private ToolStripMenuItem mi_fill;
        private ToolStripMenuItem mi_displayed;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tb_attach;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tb_add;
        private ToolStripButton tb_switch2;

        /// <summary>
        /// The caller must call this before the form loads and before any button is used, because
        /// the log entries and the child forms read this user.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:验证公共方法的参数", Justification = "<挂起>")]
        public void SetUserInfo(TUser user) { this.user = user; }
        /// <summary>
        /// Must be called before Load, since Load reads ProjectCode to fill the warehouse list, to
        /// decide on approval and to run the first query.
        /// </summary>
        public void SetProjectInfo(TProject _tp) { p = _tp; }

        /// <summary>
        /// Needs recordCount to be set first; from it and pageSize it derives pageCount, clamps the
        /// requested page into range, updates the page boxes and the total label, and then binds
        /// either empty placeholder tables or the page's rows plus the detail of the current row.
        /// The currentPage parameter hides the field of the same name, so the field is written
        /// through this. and the query uses the clamped field value.
        /// </summary>
        private void dataBind(TSearchDataType searchDataType, string condition_cangku
            , string condition_time_start, string condition_time_end, string projectCode
            , int currentPage, int pageSize)
        {
            try
            {
                var bll = new TBasePanDianMManage();

                // This 0 is always overwritten by the branch below, which sets this.currentPage to
                // 1 when pageCount is 0.
                if (recordCount <= 0)
                {
                    this.currentPage = 0;
                }
                // Integer division, rounded up by the remainder check below: for example, 45
                // records at 20 per page give 2 pages, and the remainder of 5 raises that to 3.
                pageCount = recordCount / pageSize;

                lb_fanye_jilu.Text = "共" + recordCount.ToString() + "条";

                if (recordCount % pageSize > 0)
                {
                    pageCount++;
                }

                // A page beyond the range is pulled back by one: with pageCount 3, a request for
                // page 4 becomes 3, and a request for 0 becomes -1 and so falls back to 1. Only a
                // single step is taken, so a request two or more pages past the end gives a value
                // above pageCount.
                if (currentPage > 0 && currentPage <= pageCount)
                {
                    this.currentPage = currentPage;
                }
                else
                {
                    currentPage--;
                    if (currentPage > 0)
                    {
                        this.currentPage = currentPage;
                    }
                    else
                    {
                        this.currentPage = 1;
                        currentPage = 1;
                    }
                }

                // The page boxes show 0/0 for an empty result even though the field currentPage is
                // 1, so handlers that read txtPageCurrent treat "0" as having no page.
                if (recordCount > 0)
                {
                    txtPageCurrent.Text = this.currentPage.ToString();
                    txtPageCount.Text = pageCount.ToString();
                }
                else
                {
                    txtPageCurrent.Text = "0";
                    txtPageCount.Text = "0";
                }

                // With no records, both grids get empty tables with fixed column headers so that
                // the layout stays visible.
                if (recordCount <= 0)
                {
                    bindNullData();
                    bindNullDetailData();
                }
                else
                {
                    System.Data.DataTable dt = bll.GetPageData(searchDataType, condition_cangku, condition_time_start, condition_time_end, projectCode, this.currentPage, pageSize);
                    dgv_jl.DataSource = dt;

                    // Loads the detail of the grid's current row right after binding so that the
                    // lower grid matches the new page. Reading CurrentRow assumes the grid has
                    // made a row current once it has rows.
                    if (dgv_jl.Rows.Count > 0)
                    {
                        string code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();
                        bindDetailData(code);
                    }
                    else
                    {
                        bindNullDetailData();
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the total number of documents for the given filter; callers store it in
        /// recordCount before they call dataBind.
        /// </summary>
        private int GetPageDataRecordCount(TSearchDataType searchDataType, string condition_cangku
            , string condition_time_start, string condition_time_end, string projectCode)
        {
            try
            {
                var bll = new TBasePanDianMManage();
                return bll.GetPageDataRecordCount(searchDataType, condition_cangku, condition_time_start, condition_time_end, projectCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Must be called before the form loads, because Load reads admin to decide which buttons
        /// to show.
        /// </summary>
        public void SetInfo(bool _isAdmin)
        {
            admin = _isAdmin;
        }


        /// <summary>
        /// Builds the designer controls, adds two date pickers to toolStrip2 and gives both
        /// toolbars the colour renderer taken from config.
        /// </summary>
        public frmGoodsPanDianManage()
        {
            InitializeComponent();
            // The search handler later casts toolStrip2.Items[9] and Items[11] to hosts of
            // ColorDateTimePicker, so these indices and the designer's item order must stay in
            // agreement.
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip2, 9, config, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStrip2, 11, config, 0);
            toolStrip2.Renderer = new ToolStripColorRenderer(toolStrip2, config);
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, config);
        }

        /// <summary>
        /// Binds an empty header table whose columns are used only as headers when there are no
        /// documents to show.
        /// </summary>
        private void bindNullData()
        {
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("编号", Type.GetType("System.String"));
                dt.Columns.Add("编码", Type.GetType("System.String"));
                dt.Columns.Add("盘点日期", Type.GetType("System.String"));
                dt.Columns.Add("操作员", Type.GetType("System.String"));
                dt.Columns.Add("经办人", Type.GetType("System.String"));
                dt.Columns.Add("备注", Type.GetType("System.String"));
                dgv_jl.DataSource = dt;
            }
        }

        /// <summary>
        /// Binds an empty detail table so that the lower grid keeps its headers when no document is
        /// selected.
        /// </summary>
        private void bindNullDetailData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("编码", Type.GetType("System.String"));
            dt.Columns.Add("现存数量", Type.GetType("System.String"));
            dt.Columns.Add("物资名称", Type.GetType("System.String"));
            dt.Columns.Add("型号规格", Type.GetType("System.String"));
            dt.Columns.Add("盘点数量", Type.GetType("System.String"));
            dt.Columns.Add("批号", Type.GetType("System.String"));
            dt.Columns.Add("账面数量", Type.GetType("System.String"));
            dt.Columns.Add("盈亏数量", Type.GetType("System.String"));
            dt.Columns.Add("盘点方式", Type.GetType("System.String"));
            dt.Columns.Add("单位", Type.GetType("System.String"));
            dt.Columns.Add("说明", Type.GetType("System.String"));
            dgv_MX.DataSource = dt;
        }

        /// <summary>
        /// Fetches the detail lines of one document by its code and binds them to the lower grid.
        /// </summary>
        private void bindDetailData(string code)
        {
            try
            {
                var bll = new TBasePanDianManage();
                System.Data.DataTable dt = bll.GetPanDianDetailDataForDGV(code, true);
                // Clears the current columns before binding so that the grid takes its column set
                // only from the new table and none are left over from the previous document or the
                // placeholder.
                dgv_MX.Columns.Clear();
                dgv_MX.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Applies the form settings and button visibility, reads the page size, fills the
        /// warehouse combo, runs the first Refresh query on page 1 and logs that the form was
        /// entered. Any exception is shown to the user and written to the error log.
        /// </summary>
        private void frmGoodsPanDianManage_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);

                // Non-admin users get neither delete nor cancel-approval; admins get
                // cancel-approval only when the project requires approval.
                if (!admin)
                {
                    {
                        TButtonEdit1.Visible = false;
                    }
                    {
                        toolStripSeparator3.Visible = false;
                    }
                    {
                        tb_unshenhe.Visible = false;
                    }
                    {
                        toolStripSeparator6.Visible = false;
                    }
                }
                else
                {
                    if (!TSysInfo.NeedShenHe(p.ProjectCode))
                    {
                        tb_unshenhe.Visible = false;
                        toolStripSeparator6.Visible = false;
                    }
                }

                // The detail pane starts collapsed or open according to config.isOpen;
                // btnSwitch_Click toggles it afterwards.
                splitContainer1.Panel2Collapsed = config.isOpen;

                pageSize = config.ManagePageSize;

                this.Text = TConst.ProgramName + "单据管理";

                TFormUtil.FormatDataGridView(dgv_jl, config, false);
                TFormUtil.FormatDataGridView(dgv_MX, config, false);
                // Fills the combo and al_cangku together, which keeps their indices aligned for
                // the lookups below.
                TFormUtil.FillCangKuComboBoxWithAll(cb_cangku_select, ref al_cangku, p.ProjectCode);

                condition_cangku = cb_cangku_select.Text;

                // Indexing al_cangku needs a selected item; if the combo has items but
                // SelectedIndex is -1, the index throws and the catch below reports it.
                if (cb_cangku_select.Items.Count > 0)
                {
                    condition_cangku_code = al_cangku[cb_cangku_select.SelectedIndex].ToString();
                }

                // The first load uses Refresh with the date strings still empty, so no date range
                // has been chosen yet.
                searchDataType = TSearchDataType.Refresh;
                recordCount = GetPageDataRecordCount(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode);
                currentPage = 1;
                dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);

                dgv_MX.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_MX.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The logged action name is the enter action followed by the form title with the
                // program name stripped from it.
                TLogHelper.LogInfo(user.username, this.Name, p.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), p.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }


        /// <summary>
        /// Refresh button (and F5 in the grid): reads the warehouse again, switches back to Refresh
        /// mode and reloads from page 1, keeping the last searched date strings. With an empty
        /// combo it only shows a message.
        /// </summary>
        private void tb_select_Click(object sender, EventArgs e)
        {
            if (cb_cangku_select.Items.Count > 0)
            {
                try
                {
                    TLoadingHelper.ShowLoadingScreen();

                    condition_cangku = cb_cangku_select.Text;

                    if (cb_cangku_select.Items.Count > 0)
                    {
                        condition_cangku_code = al_cangku[cb_cangku_select.SelectedIndex].ToString();
                    }

                    searchDataType = TSearchDataType.Refresh;
                    recordCount = GetPageDataRecordCount(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode);
                    currentPage = 1;
                    dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);

                }
                catch (Exception ex)
                {
                    // Closes the loading screen before showing the error box; the finally block
                    // calls CloseForm again on every path.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请选择仓库！");
            }
        }


        private void dgv_jl_MouseClick(object sender, MouseEventArgs e)
        {

        }


        /// <summary>
        /// F5 in the header grid repeats the Refresh button's reload.
        /// </summary>
        private void dgv_jl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tb_select_Click(sender, e);
            }
        }

        /// <summary>
        /// Sizes each header column to its content and sums the widths. If the total is wider than
        /// the grid, columns keep their content width (DisplayedCells) and the grid scrolls
        /// sideways; otherwise Fill stretches them across the grid. For example, columns of 200,
        /// 300 and 400 pixels total 900, which is under a width of 1053, so Fill is used.
        /// </summary>
        private void dgv_jl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int wide = 0;
            for (int i = 0; i < dgv_jl.Columns.Count; i++)
            {
                dgv_jl.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                wide += dgv_jl.Columns[i].Width;
            }
            if (wide > dgv_jl.Size.Width)
            {
                dgv_jl.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_jl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv_jl.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_jl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        /// <summary>
        /// Applies the same width rule as the header grid to the detail grid.
        /// </summary>
        private void dgv_mx_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int wide = 0;
            for (int i = 0; i < dgv_MX.Columns.Count; i++)
            {
                dgv_MX.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                wide += dgv_MX.Columns[i].Width;
            }
            if (wide > dgv_MX.Size.Width)
            {
                dgv_MX.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_MX.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv_MX.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv_MX.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        /// <summary>
        /// First-page button: does nothing when there are no records or when the current page is
        /// already 1; otherwise it loads page 1 with the stored filter.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0 && currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = 1;
                    dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Next-page button: steps forward by one and caps the page at pageCount; it does nothing
        /// on the last page or when there are no records.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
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
                    dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Previous-page button: steps back by one and never goes below 1. After dataBind the page
        /// is 1 whenever there are no records, so this guard also covers the empty case.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentPage != 1 && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage--;
                    if (currentPage < 1)
                    {
                        currentPage = 1;
                    }
                    dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Last-page button: jumps to the stored pageCount using the stored filter without counting
        /// again.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0 && currentPage != pageCount && currentPage != 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    currentPage = pageCount;
                    dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }


        private void dgv_jl_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Search button: reads the warehouse and both date pickers, switches to SearchDateInterval
        /// mode and reloads from page 1. The dates are stored as yyyy-MM-dd, so only the day part
        /// takes part in the filter.
        /// </summary>
        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            if (cb_cangku_select.Items.Count > 0)
            {
                try
                {
                    condition_cangku = cb_cangku_select.Text;

                    TLoadingHelper.ShowLoadingScreen();

                    // The casts rely on the pickers placed at indices 9 and 11 in the constructor;
                    // a different toolbar order makes these casts throw.
                    condition_time_start = ((ColorDateTimePicker)((ToolStripControlHost)this.toolStrip2.Items[9]).Control).Value.ToString("yyyy-MM-dd");
                    condition_time_end = ((ColorDateTimePicker)((ToolStripControlHost)this.toolStrip2.Items[11]).Control).Value.ToString("yyyy-MM-dd");

                    if (cb_cangku_select.Items.Count > 0)
                    {
                        condition_cangku_code = al_cangku[cb_cangku_select.SelectedIndex].ToString();
                    }

                    searchDataType = TSearchDataType.SearchDateInterval;
                    recordCount = GetPageDataRecordCount(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode);
                    currentPage = 1;
                    dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);

                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请选择仓库！");
            }
        }


        /// <summary>
        /// Delete button: checks that the selected document still exists and that its date can be
        /// edited, asks for confirmation (and once more if any good would go negative), then in one
        /// transaction deletes the header, reverses every detail quantity in goods and warehouse
        /// stock, deletes the detail lines and commits. It then deletes the attachments, reloads
        /// the current page and selects the row above the deleted one.
        /// </summary>
        private void tb_edit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_jl.Rows.Count > 0)
                {
                    string code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();

                    TBasePanDianM jl = TBasePanDianMManage.GetPanDianData(code);
                    if (jl == null)
                    {
                        TMsgBox.showMsg(TBasePanDianMManage.tipDataChanged);
                        return;
                    }

                    // Cell 1 of the selected row must parse as a date; DanJuDataCanEdit then
                    // decides whether a document with that day may still be changed.
                    string dd = DateTime.Parse(dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[1].Value.ToString()).ToString(TConst.dtFormat_String_ymd);
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(p, dd))
                    {
                        TMsgBox.showMsg(TSysInfo.tipDataIsJieCun);
                        return;
                    }
                    if (TMsgBox.showAskTip("您确定要删除所选记录吗？") == DialogResult.Yes)
                    {
                        TBasePanDianManage bllmx = new TBasePanDianManage();
                        System.Data.DataTable dt_num = bllmx.GetOneCodeAllGoodKunCunNum(jl.Code, jl.BaseNo);
                        // No stock rows for this code and warehouse means the document no longer
                        // affects stock, so the delete stops before any transaction starts.
                        if (dt_num.Rows.Count == 0)
                        {
                            TMsgBox.showMsg("您要删除的单据中没有对任何物资库存数量有影响，请重新刷新单据列表，单据可能不存在，或已被删除！");
                            return;
                        }

                        bool is_merger_approval = false;
                        // Stops at the first row where column 7 minus column 6 is negative, for
                        // example 4 - 10 = -6, and then asks a second confirmation before going
                        // on.
                        for (int i = 0; i < dt_num.Rows.Count; i++)
                        {
                            decimal num = decimal.Parse(dt_num.Rows[i][6].ToString());
                            decimal curr_num = decimal.Parse(dt_num.Rows[i][7].ToString());
                            if (curr_num - num < 0)
                            {
                                is_merger_approval = true;
                                string goodCode = dt_num.Rows[i][0].ToString();
                                break;
                            }
                        }

                        if (is_merger_approval)
                        {
                            if (TMsgBox.showAskTip("您删除的盘点单中有物资盘点后库存数量为负，确定要删除吗？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        TLoadingHelper.ShowLoadingScreen();

                        // From this point the header delete, the stock changes and the detail
                        // delete share one transaction. If Delete reports zero rows or anything
                        // throws, no commit is made and the RollBackTransation in finally ends the
                        // transaction.
                        TDBTransation.BeginTransation();
                        int count = new TBasePanDianM { Code = code }.Delete();
                        TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, jl.BaseNo, code, TConst.LogActionNameDelete, p.isStartLog);
                        if (count > 0)
                        {
                            int crow = dgv_jl.CurrentRow.Index;
                            #region 物资库存数量修改
                            TBasePanDianManage bllmx2 = new TBasePanDianManage();
                            // The detail lines are read here, after the header delete but before
                            // DeleteByCode below, because they are needed to know how much to
                            // reverse; reading them after DeleteByCode would find nothing.
                            System.Data.DataTable dtmx2 = bllmx2.GetPanDianData(code);
                            for (int i = 0; i < dtmx2.Rows.Count; i++)
                            {
                                //物资库存修改
                                //1.商品修改
                                //2.仓库库存修改
                                string goodcode = dtmx2.Rows[i][1].ToString();
                                string Kucuncode = jl.BaseNo;
                                decimal num = decimal.Parse(dtmx2.Rows[i][3].ToString());//被修改单据中某个商品修改后的出入库数量

                                // Subtracts the line's quantity (column 3) from both the good's
                                // current number and the warehouse's number, for example a line of
                                // 12 applies -12 to each, and logs the same negative amount.
                                TGoodsManage.SetGoodCurrentNum(goodcode, -num);
                                TBaseGoodNum.SetGoodNum(Kucuncode, goodcode, -num, p.ProjectCode);
                                TLogHelper.LogDanJuGood(user.username, this.Name, p.ProjectCode, Kucuncode, code, goodcode, -num, TConst.LogActionNameDelete, p.isStartLog);

                            }
                            new TBasePanDian { Code = code }.DeleteByCode();
                            TDBTransation.CommitTransation();
                            // Attachment removal runs after the commit, so it is not part of the
                            // transaction.
                            TAttachFileManage.DeleteByCode(code);



                            #endregion
                            // Reloads the page shown in txtPageCurrent, using 1 when the box is
                            // empty or shows 0 for an empty list.
                            int pageCurrentReload = 1;
                            if (txtPageCurrent.Text.Trim() != "" && txtPageCurrent.Text.Trim() != "0")
                            {
                                pageCurrentReload = int.Parse(txtPageCurrent.Text);
                            }

                            currentPage = pageCurrentReload;

                            recordCount = GetPageDataRecordCount(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode);
                            dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);

                            // If the reloaded page is empty and was not page 1, the previous page
                            // is loaded instead.
                            if (dgv_jl.Rows.Count == 0 && pageCurrentReload > 1)
                            {
                                pageCurrentReload--;
                                recordCount = GetPageDataRecordCount(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode);
                                dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, pageCurrentReload, pageSize);
                            }

                            if (dgv_jl.Rows.Count > 0)
                            {
                                // Selects the row just above the deleted one: deleting row 3
                                // selects row 2, while deleting row 0 gives -1, which becomes row
                                // 0; an index beyond the new row count also falls back to 0.
                                crow--;
                                if (crow < 0 || crow >= dgv_jl.Rows.Count)
                                {
                                    crow = 0;
                                }
                                dgv_jl.Rows[crow].Selected = true;
                                dgv_jl.CurrentCell = dgv_jl.Rows[crow].Cells[0];
                                string jl_code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();
                                bindDetailData(jl_code);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Print button: builds the header fields of the selected document into a Hashtable, loads
        /// its detail lines and opens frmReport without a modal loop. It stops with a message if
        /// the document is gone or has no detail lines.
        /// </summary>
        private void tb_view_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_jl.Rows.Count <= 0)
                {
                    return;
                }

                string code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();

                TBasePanDianMManage jlbll = new TBasePanDianMManage();
                TBasePanDianM jl = TBasePanDianMManage.GetPanDianData(code);
                if (jl == null)
                {
                    TMsgBox.showMsg(TBasePanDianMManage.tipDataChanged);
                    return;
                }

                string title = "盘点单";
                TBasePanDianManage bllmx = new TBasePanDianManage();
                DataTable dtdetail = bllmx.GetPanDianDetailDataForDGV(code, true);

                if (dtdetail.Rows.Count == 0)
                {
                    TMsgBox.showMsg("单据中没有明细数据！");
                    return;
                }

                string pdDate = jl.dDate;
                string jingBanRen = jl.JingBanRen;

                //数据表
                Hashtable barinfo = new Hashtable();
                barinfo.Add("标题", title);
                barinfo.Add("编码", code);
                barinfo.Add("仓库", jl.BaseName);
                barinfo.Add("盘点日期", pdDate);
                barinfo.Add("经办人", jingBanRen);
                barinfo.Add("备注", jl.Memo);
                frmReport xie = new frmReport();
                xie.ShowInTaskbar = true;
                // When the decrypted SmallReport setting equals 开启 the report uses
                // TReportType.PanDianS; any other value uses TReportType.PanDian.
                if (TDes.DecryptString(config.SmallReport, "") == "开启")
                {
                    xie.setInfo(TReportType.PanDianS, barinfo, dtdetail, true, p, null);
                }
                else
                {
                    xie.setInfo(TReportType.PanDian, barinfo, dtdetail, true, p, null);
                }
                xie.Show();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }


        /// <summary>
        /// Wired to a double-click on the header grid: checks that the selected document still
        /// exists and opens it in frmDanJuGoodsDetail as a modal dialog.
        /// </summary>
        private void toolStripButton2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv_jl.Rows.Count <= 0)
                {
                    return;
                }
                if (dgv_jl.CurrentRow != null)
                {
                    string code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();
                    var model = new TBasePanDianMManage();
                    if (!model.Exists(code))
                    {
                        TMsgBox.showMsg(TBasePanDianMManage.tipDataChanged);
                        return;
                    }

                    frmDanJuGoodsDetail xie = new frmDanJuGoodsDetail();
                    xie.ShowInTaskbar = false;
                    xie.SetUserInfo(user);
                    xie.SetProjectInfo(p);

                    xie.SetInfo(TDataAddType.PanDian, code, true, true);
                    xie.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Wired to the jump (跳转) button rather than to a text change: it loads the page typed in
        /// txtPageGo when that is an integer from 1 to the shown page count and differs from the
        /// current page. For example, with 5 pages, typing 7 is ignored and typing 3 while on page
        /// 2 loads page 3.
        /// </summary>
        private void txtPageCurrent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (recordCount > 0 && txtPageGo.Text.Trim() != "" && txtPageCount.Text.Trim() != "" && txtPageCount.Text.Trim() != "0" && txtPageCurrent.Text != "0" && TString.isInteger(txtPageGo.Text.Trim()))
                {
                    int newpage = int.Parse(txtPageGo.Text.Trim());
                    if (newpage >= 1 && newpage <= int.Parse(txtPageCount.Text) && txtPageCurrent.Text != txtPageGo.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        currentPage = newpage;
                        dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Wired to CurrentCellChanged of the header grid, so every change of the selected row
        /// reloads the detail grid; an empty header grid gets the placeholder detail columns.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_jl.Rows.Count > 0)
                {
                    if (dgv_jl.CurrentRow != null)
                    {
                        string code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();
                        bindDetailData(code);
                    }
                }
                else
                {
                    bindNullDetailData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Shared by the two toggle buttons; it shows or hides the detail pane.
        /// </summary>
        private void btnSwitch_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel2Collapsed)
            {
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                splitContainer1.Panel2Collapsed = true;
            }
        }


        /// <summary>
        /// Scan button: opens frmDanJuView in stocktaking mode as a modal dialog for the current
        /// user and project.
        /// </summary>
        private void tb_saomiao_in_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanJuView xie = new frmDanJuView();
                xie.ShowInTaskbar = false;
                xie.SetUserInfo(user);
                xie.SetProjectInfo(p);
                xie.SetInfo(TDataAddType.PanDian, false);
                xie.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Writes a 1-based row number into the row header whenever a row's state changes, so row
        /// index 0 shows "1".
        /// </summary>
        private void dgv_jl_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }


        /// <summary>
        /// Numbers the detail grid's row headers the same way as the header grid.
        /// </summary>
        private void dgv_mx_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }


        /// <summary>
        /// Stock view button: shows the goods' stock numbers for the selected document and its
        /// warehouse in a modal frmGoodKunCunNumView.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_jl.Rows.Count <= 0)
                {
                    return;
                }

                TBasePanDianM jl = TBasePanDianMManage.GetPanDianData(dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString());
                if (jl == null)
                {
                    TMsgBox.showMsg("没有查询到此单据，可能已被删除，请刷新列表或反查看！");
                    return;
                }

                TBasePanDianManage bllmx = new TBasePanDianManage();
                DataTable dt_num = bllmx.GetOneCodeAllGoodKunCunNum(jl.Code, jl.BaseNo);

                frmGoodKunCunNumView xie = new frmGoodKunCunNumView();
                xie.ShowInTaskbar = false;
                xie.SetInfo(dt_num, false);
                xie.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }


        /// <summary>
        /// Cancel-approval button: follows the same checks as delete, and also stops when the
        /// project does not require approval. In one transaction it resets the approval fields,
        /// reverses each detail quantity in goods and warehouse stock and marks each detail line as
        /// not ok; the document and its lines are kept.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_jl.Rows.Count > 0)
                {
                    string code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();
                    TBasePanDianM jl = TBasePanDianMManage.GetPanDianData(code);
                    if (jl == null)
                    {
                        TMsgBox.showMsg(TBasePanDianMManage.tipDataChanged);
                        return;
                    }

                    // Cancelling approval only makes sense when the project requires approval, so
                    // it stops with a message before any confirmation.
                    if (!TSysInfo.NeedShenHe(p.ProjectCode))
                    {
                        TMsgBox.showMsg(TConst.NoNeedShenHeMsg);
                        return;
                    }

                    string dd = DateTime.Parse(dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[1].Value.ToString()).ToString(TConst.dtFormat_String_ymd);
                    if (!TBaseGoodNumJieCun.DanJuDataCanEdit(p, dd))
                    {
                        TMsgBox.showMsg(TSysInfo.tipDataIsJieCun);
                        return;
                    }
                    if (TMsgBox.showAskTip("您确定要取消审核吗？") == DialogResult.Yes)
                    {
                        TBasePanDianManage bllmx = new TBasePanDianManage();
                        System.Data.DataTable dt_num = bllmx.GetOneCodeAllGoodKunCunNum(jl.Code, jl.BaseNo);
                        if (dt_num.Rows.Count == 0)
                        {
                            TMsgBox.showMsg("您要删除的单据中没有对任何物资库存数量有影响，请重新刷新单据列表，单据可能不存在，或已被删除！");
                            return;
                        }

                        bool is_merger_approval = false;
                        for (int i = 0; i < dt_num.Rows.Count; i++)
                        {
                            decimal num = decimal.Parse(dt_num.Rows[i][6].ToString());
                            decimal curr_num = decimal.Parse(dt_num.Rows[i][7].ToString());
                            if (curr_num - num < 0)
                            {
                                is_merger_approval = true;
                                string goodCode = dt_num.Rows[i][0].ToString();
                                break;
                            }
                        }

                        if (is_merger_approval)
                        {
                            if (TMsgBox.showAskTip("您取消审核的盘点单中有物资盘点后库存数量为负，确定要取消审核吗？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        TLoadingHelper.ShowLoadingScreen();

                        TDBTransation.BeginTransation();
                        // Clears the approver and the approval date, sets the approval mark to the
                        // unapproved value and records who made the change and when.
                        int count = new TBasePanDianM { Code = code, ShenHeUser = "", ShenHeDate = "", ShenHeMark = TConst.UnShenHeMark, UpdateUser = user.username, UpdateDate = TDate.getNowDateTime() }.UpdateShenHe();

                        TLogHelper.LogDanJu(user.username, this.Name, p.ProjectCode, jl.BaseNo, code, TConst.LogActionNameCancelShenHe, p.isStartLog);

                        if (count > 0)
                        {
                            int crow = dgv_jl.CurrentRow.Index;
                            #region 物资库存数量修改
                            TBasePanDianManage bllmx2 = new TBasePanDianManage();
                            System.Data.DataTable dtmx2 = bllmx2.GetPanDianData(code);
                            for (int i = 0; i < dtmx2.Rows.Count; i++)
                            {
                                //物资库存修改
                                //1.商品修改
                                //2.仓库库存修改
                                string goodcode = dtmx2.Rows[i][1].ToString();
                                string Kucuncode = jl.BaseNo;
                                decimal num = decimal.Parse(dtmx2.Rows[i][3].ToString());
                                TGoodsManage.SetGoodCurrentNum(goodcode, -num);
                                TBaseGoodNum.SetGoodNum(Kucuncode, goodcode, -num, p.ProjectCode);

                                TLogHelper.LogDanJuGood(user.username, this.Name, p.ProjectCode, Kucuncode, code, goodcode, -num, TConst.LogActionNameCancelShenHe, p.isStartLog);

                                // Marks this good's line of the document with TConst.GoodIsNotOk
                                // so that the line is recorded as no longer applied to stock.
                                new TBasePanDian { Code = code, GoodCode = goodcode, IsOk = TConst.GoodIsNotOk }.UpdateIsOkByCodeAndGoodCode();
                            }
                            // Only this path commits; an exception or a zero result from
                            // UpdateShenHe leaves the work to the RollBackTransation in finally.
                            TDBTransation.CommitTransation();
                            #endregion
                            int pageCurrentReload = 1;
                            if (txtPageCurrent.Text.Trim() != "" && txtPageCurrent.Text.Trim() != "0")
                            {
                                pageCurrentReload = int.Parse(txtPageCurrent.Text);
                            }

                            currentPage = pageCurrentReload;
                            recordCount = GetPageDataRecordCount(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode);
                            dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, currentPage, pageSize);

                            if (dgv_jl.Rows.Count == 0 && pageCurrentReload > 1)
                            {
                                pageCurrentReload--;
                                recordCount = GetPageDataRecordCount(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode);
                                dataBind(searchDataType, condition_cangku_code, condition_time_start, condition_time_end, p.ProjectCode, pageCurrentReload, pageSize);
                            }

                            // The document stays in the list after cancelling approval, yet the
                            // selection still moves one row up, using the same clamping as in
                            // delete.
                            if (dgv_jl.Rows.Count > 0)
                            {
                                crow--;
                                if (crow < 0 || crow >= dgv_jl.Rows.Count)
                                {
                                    crow = 0;
                                }
                                dgv_jl.Rows[crow].Selected = true;
                                dgv_jl.CurrentCell = dgv_jl.Rows[crow].Cells[0];
                                string jl_code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();
                                bindDetailData(jl_code);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// Wired to the 填充显示 menu item: forces both grids to fill their width.
        /// </summary>
        private void dgv_jl_ColumnWidthChanged(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(dgv_jl);
            TFormUtil.ForceDGVColumFill(dgv_MX);
        }

        /// <summary>
        /// Wired to the 完整显示 menu item: forces both grids to size columns to their displayed cells.
        /// </summary>
        private void dgv_jl_ColumnWidthChanged_1(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(dgv_jl);
            TFormUtil.ForceDGVColumDisplayedCells(dgv_MX);
        }

        /// <summary>
        /// Attachment button: opens the attachment view for the selected document only when
        /// TConst.isSupportFileDB and TConst.IsServer are both true; otherwise the click does
        /// nothing.
        /// </summary>
        private void miRead_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv_jl.Rows.Count <= 0)
                {
                    return;
                }
                if (TConst.isSupportFileDB && TConst.IsServer)
                {
                    string code = dgv_jl.Rows[dgv_jl.CurrentRow.Index].Cells[0].Value.ToString();
                    if (TBasePanDianMManage.GetPanDianData(code) == null)
                    {
                        TMsgBox.showMsg("没有查询到此单据，可能已被删除，请刷新列表或反查看！");
                        return;
                    }

                    if (dgv_jl.Rows.Count > 0)
                    {
                        frmDanJuAttachView xie = new frmDanJuAttachView();
                        xie.SetUserInfo(user);
                        xie.SetProjectInfo(p);
                        xie.setInfo(code, TDanJuType.PanDian);
                        xie.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Add button: checks the user's right to the stocktaking entry page and opens
        /// frmGoodsPanDian as a new tab in the TabControl held in this form's Tag. If a tab titled
        /// 盘点 already exists, no tab is added or selected.
        /// </summary>
        private void miAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string menuCode = TConstPageCode.frmGoodsPanDian;
                string menuName = TUserPagesManage.getPageName(menuCode);
                // The right is checked against user.usertype for the page code; without it a
                // message naming the page is shown.
                if (!TUserRightsManage.HasRight(user.usertype, menuCode))
                {
                    TMsgBox.showMsg("您没有[" + menuName + "]权限,请联系系统管理员!");
                    return;
                }
                frmGoodsPanDian xs = new frmGoodsPanDian();
                xs.SetUserInfo(user);
                xs.SetProjectInfo(p);
                // The caller must put the host TabControl in Tag; otherwise tcmain is null and
                // using it throws into the catch below.
                TabControl tcmain = this.Tag as TabControl;
                string tabTitle = "盘点";
                bool isHave = TFormUtil.tabControlCheckHave(tcmain, tabTitle);
                if (!isHave)
                {
                    TabPage tp = new TabPage(tabTitle);
                    tp.ToolTipText = "厅存管理-->盘点";
                    tp.Tag = xs;
                    tp.ImageIndex = 42;
                    tcmain.TabPages.Add(tp);
                    tcmain.SelectTab(tcmain.TabPages.Count - 1);
                    // The form is embedded in the new tab: it has no border, is not top-level, and
                    // fills the selected tab page.
                    xs.FormBorderStyle = FormBorderStyle.None;
                    xs.TopLevel = false;
                    xs.Show();
                    xs.Dock = DockStyle.Fill;
                    xs.Parent = tcmain.SelectedTab;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Disposes the designer components container and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. Several handler names differ from their
        /// buttons: tb_add calls miAdd_Click, tb_search calls toolStripButton5_Click_1, tb_kucun
        /// calls toolStripButton6_Click, tb_unshenhe calls toolStripButton1_Click, TButtonEdit1
        /// calls tb_edit_Click, tb_attach calls miRead_Click, and btnGo calls
        /// txtPageCurrent_TextChanged. A double-click on dgv_jl calls toolStripButton2_MouseClick,
        /// and its CurrentCellChanged calls btn_refresh_Click. The order of toolStrip2's items
        /// fixes the picker indices 9 and 11.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsPanDianManage));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cb_cangku_select = new System.Windows.Forms.ToolStripComboBox();
            this.tb_select = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_saomiao_in = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tb_search = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_kucun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_unshenhe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TButtonEdit1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_view = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_attach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_switch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_columns = new System.Windows.Forms.ToolStripDropDownButton();
            this.mi_fill = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_displayed = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgv_jl = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txtPageCurrent = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.txtPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.txtPageGo = new System.Windows.Forms.ToolStripTextBox();
            this.btnGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.lb_fanye_jilu = new System.Windows.Forms.ToolStripLabel();
            this.tb_switch2 = new System.Windows.Forms.ToolStripButton();
            this.dgv_MX = new System.Windows.Forms.DataGridView();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_jl)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MX)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cb_cangku_select,
            this.tb_select,
            this.toolStripSeparator8,
            this.tb_add,
            this.toolStripSeparator1,
            this.tb_saomiao_in,
            this.toolStripSeparator9,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.tb_search,
            this.toolStripSeparator2,
            this.tb_kucun,
            this.toolStripSeparator5,
            this.tb_unshenhe,
            this.toolStripSeparator6,
            this.TButtonEdit1,
            this.toolStripSeparator3,
            this.tb_view,
            this.toolStripSeparator7,
            this.tb_attach,
            this.toolStripSeparator4,
            this.tb_switch,
            this.toolStripSeparator10,
            this.tb_columns});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1053, 49);
            this.toolStrip2.Stretch = true;
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabel1.Text = "选择仓库：";
            // 
            // cb_cangku_select
            // 
            this.cb_cangku_select.Name = "cb_cangku_select";
            this.cb_cangku_select.Size = new System.Drawing.Size(121, 49);
            // 
            // tb_select
            // 
            this.tb_select.Image = Resources.refresh;
            this.tb_select.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_select.Name = "tb_select";
            this.tb_select.Size = new System.Drawing.Size(60, 46);
            this.tb_select.Text = "刷新";
            this.tb_select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_select.ToolTipText = "刷新";
            this.tb_select.Click += new System.EventHandler(this.tb_select_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_add
            // 
            this.tb_add.Image = Resources.add;
            this.tb_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_add.Name = "tb_add";
            this.tb_add.Size = new System.Drawing.Size(60, 46);
            this.tb_add.Text = "新增";
            this.tb_add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_add.Click += new System.EventHandler(this.miAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_saomiao_in
            // 
            this.tb_saomiao_in.Image = Resources.scan;
            this.tb_saomiao_in.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_saomiao_in.Name = "tb_saomiao_in";
            this.tb_saomiao_in.Size = new System.Drawing.Size(60, 46);
            this.tb_saomiao_in.Text = "扫描";
            this.tb_saomiao_in.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_saomiao_in.Click += new System.EventHandler(this.tb_saomiao_in_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(80, 46);
            this.toolStripLabel2.Text = "盘点日期：";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 46);
            this.toolStripLabel3.Text = "至";
            // 
            // tb_search
            // 
            this.tb_search.Image = Resources.search;
            this.tb_search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(60, 46);
            this.tb_search.Text = "查询";
            this.tb_search.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_search.Click += new System.EventHandler(this.toolStripButton5_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_kucun
            // 
            this.tb_kucun.Image = Resources.stock;
            this.tb_kucun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_kucun.Name = "tb_kucun";
            this.tb_kucun.Size = new System.Drawing.Size(60, 46);
            this.tb_kucun.Text = "库存查看";
            this.tb_kucun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_kucun.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_unshenhe
            // 
            this.tb_unshenhe.Image = Resources.unaudit;
            this.tb_unshenhe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_unshenhe.Name = "tb_unshenhe";
            this.tb_unshenhe.Size = new System.Drawing.Size(60, 46);
            this.tb_unshenhe.Text = "取消审核";
            this.tb_unshenhe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_unshenhe.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // TButtonEdit1
            // 
            this.TButtonEdit1.Image = Resources.delete;
            this.TButtonEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TButtonEdit1.Name = "TButtonEdit1";
            this.TButtonEdit1.Size = new System.Drawing.Size(60, 46);
            this.TButtonEdit1.Text = "删除";
            this.TButtonEdit1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TButtonEdit1.Click += new System.EventHandler(this.tb_edit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_view
            // 
            this.tb_view.Image = Resources.print;
            this.tb_view.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_view.Name = "tb_view";
            this.tb_view.Size = new System.Drawing.Size(60, 46);
            this.tb_view.Text = "打印";
            this.tb_view.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_view.Click += new System.EventHandler(this.tb_view_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_attach
            // 
            this.tb_attach.Image = Resources.attach;
            this.tb_attach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_attach.Name = "tb_attach";
            this.tb_attach.Size = new System.Drawing.Size(60, 46);
            this.tb_attach.Text = "附件";
            this.tb_attach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_attach.Click += new System.EventHandler(this.miRead_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_switch
            // 
            this.tb_switch.Image = Resources.toggle;
            this.tb_switch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_switch.Name = "tb_switch";
            this.tb_switch.Size = new System.Drawing.Size(60, 46);
            this.tb_switch.Text = "切换";
            this.tb_switch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb_switch.Click += new System.EventHandler(this.btnSwitch_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // tb_columns
            // 
            this.tb_columns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_fill,
            this.mi_displayed});
            this.tb_columns.Image = Resources.columns;
            this.tb_columns.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_columns.Name = "tb_columns";
            this.tb_columns.Size = new System.Drawing.Size(69, 46);
            this.tb_columns.Text = "列宽";
            this.tb_columns.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mi_fill
            // 
            this.mi_fill.Image = Resources.fill;
            this.mi_fill.Name = "mi_fill";
            this.mi_fill.Size = new System.Drawing.Size(148, 22);
            this.mi_fill.Text = "填充显示";
            this.mi_fill.Click += new System.EventHandler(this.dgv_jl_ColumnWidthChanged);
            // 
            // mi_displayed
            // 
            this.mi_displayed.Image = Resources.displayed;
            this.mi_displayed.Name = "mi_displayed";
            this.mi_displayed.Size = new System.Drawing.Size(148, 22);
            this.mi_displayed.Text = "完整显示";
            this.mi_displayed.Click += new System.EventHandler(this.dgv_jl_ColumnWidthChanged_1);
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
            this.splitContainer1.Panel1.Controls.Add(this.dgv_jl);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgv_MX);
            this.splitContainer1.Size = new System.Drawing.Size(1053, 478);
            this.splitContainer1.SplitterDistance = 258;
            this.splitContainer1.TabIndex = 4;
            // 
            // dgv_jl
            // 
            this.dgv_jl.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_jl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_jl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_jl.Location = new System.Drawing.Point(0, 0);
            this.dgv_jl.Name = "dgv_jl";
            this.dgv_jl.RowTemplate.Height = 23;
            this.dgv_jl.Size = new System.Drawing.Size(1053, 233);
            this.dgv_jl.TabIndex = 0;
            this.dgv_jl.CurrentCellChanged += new System.EventHandler(this.btn_refresh_Click);
            this.dgv_jl.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_jl_DataBindingComplete);
            this.dgv_jl.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_jl_RowStateChanged);
            this.dgv_jl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_jl_KeyDown);
            this.dgv_jl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_jl_MouseClick);
            this.dgv_jl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStripButton2_MouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator11,
            this.toolStripLabel4,
            this.txtPageCurrent,
            this.toolStripLabel5,
            this.txtPageCount,
            this.toolStripLabel6,
            this.txtPageGo,
            this.btnGo,
            this.toolStripSeparator12,
            this.lb_fanye_jilu,
            this.tb_switch2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 233);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1053, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton2.Text = "首页";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton3.Text = "上一页";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(48, 22);
            this.toolStripButton4.Text = "下一页";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton5.Text = "最后一页";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel4.Text = "当前页";
            // 
            // txtPageCurrent
            // 
            this.txtPageCurrent.BackColor = System.Drawing.Color.White;
            this.txtPageCurrent.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPageCurrent.Name = "txtPageCurrent";
            this.txtPageCurrent.ReadOnly = true;
            this.txtPageCurrent.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel5.Text = "/";
            // 
            // txtPageCount
            // 
            this.txtPageCount.BackColor = System.Drawing.Color.White;
            this.txtPageCount.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.ReadOnly = true;
            this.txtPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel6.Text = "页";
            // 
            // txtPageGo
            // 
            this.txtPageGo.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPageGo.Name = "txtPageGo";
            this.txtPageGo.Size = new System.Drawing.Size(100, 25);
            // 
            // btnGo
            // 
            this.btnGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGo.Image = ((System.Drawing.Image)(resources.GetObject("btnGo.Image")));
            this.btnGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(36, 22);
            this.btnGo.Text = "跳转";
            this.btnGo.Click += new System.EventHandler(this.txtPageCurrent_TextChanged);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // lb_fanye_jilu
            // 
            this.lb_fanye_jilu.Name = "lb_fanye_jilu";
            this.lb_fanye_jilu.Size = new System.Drawing.Size(0, 22);
            // 
            // tb_switch2
            // 
            this.tb_switch2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tb_switch2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tb_switch2.Image = Resources.toggle;
            this.tb_switch2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_switch2.Name = "tb_switch2";
            this.tb_switch2.Size = new System.Drawing.Size(23, 22);
            this.tb_switch2.Text = "切换";
            this.tb_switch2.Click += new System.EventHandler(this.btnSwitch_Click);
            // 
            // dgv_MX
            // 
            this.dgv_MX.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_MX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_MX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_MX.Location = new System.Drawing.Point(0, 0);
            this.dgv_MX.Name = "dgv_MX";
            this.dgv_MX.RowTemplate.Height = 23;
            this.dgv_MX.Size = new System.Drawing.Size(1053, 216);
            this.dgv_MX.TabIndex = 0;
            this.dgv_MX.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_mx_DataBindingComplete);
            this.dgv_MX.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_mx_RowStateChanged);
            this.dgv_MX.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_jl_MouseDoubleClick);
            // 
            // frmGoodsPanDianManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1053, 527);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsPanDianManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "盘点单据管理";
            this.Load += new System.EventHandler(this.frmGoodsPanDianManage_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_jl)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_MX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
