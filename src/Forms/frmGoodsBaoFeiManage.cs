/*
 * Lists scrap documents for the chosen warehouse in a paged upper grid and shows the goods of the
 * selected document in a lower detail grid. Load, Search and Refresh set the shared query state
 * (search mode, warehouse code, date strings) and call Reload, which recounts the records and then
 * has ShowData fetch one page. The page buttons call Reload again with the stored query state and
 * only a new page number. SetUserInfo, SetProjectInfo and SetInfo take effect on the first query
 * only if called before Load, since Load reads the project code and isHuiShou.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 物资报废查询:按仓库、日期分页列出报废单,明细显示报废出库商品;
    /// SetInfo(true)时明细显示报废回收入库商品
    /// </summary>
    public partial class frmGoodsBaoFeiManage : Form
    {
        /// <summary>
        /// 与仓库下拉框一一对应的仓库编码
        /// </summary>
        private ArrayList myCangKuArray;
        private TUser MyUser;
        private TProject MyProject;
        private TConfigFile MyConfig;
        /// <summary>
        /// Chooses which detail source FillDetailDGV queries and which title Load sets.
        /// </summary>
        private bool isHuiShou;

        /// <summary>
        /// Read from the config at Load; ShowData divides by it to get the page count.
        /// </summary>
        private int pageSize;
        private int maxPage;
        private int currPage;
        private int totalRecord;
        /// <summary>
        /// Query state kept between calls so the paging buttons repeat the last query; fromTime and
        /// toTime are set only by btnSearch_Click.
        /// </summary>
        private TSearchDataType search;
        private string CangKu;
        private string fromTime;
        private string toTime;

        public frmGoodsBaoFeiManage()
        {
            myCangKuArray = new ArrayList();
            MyUser = new TUser();
            MyProject = new TProject();
            MyConfig = TConfigFile.Instance;
            currPage = 1;
            CangKu = "";
            fromTime = "";
            toTime = "";

            // Must run before the date pickers are added, because they are inserted into obkMain's
            // item list.
            InitializeComponent();

            // 查询按钮按位置读取这两个日期框
            TFormUtil.AddDateTimePickertoToolstrip(obkMain, 4, MyConfig, -1);  //-1=1个月前的今日
            // Items 0 to 3 end with lblFrom, so index 4 follows it; after that insert lblTo sits
            // at 5, so index 6 follows it. btnSearch_Click casts Items[4] and Items[6], so
            // reordering the toolbar changes what it reads.
            TFormUtil.AddDateTimePickertoToolstrip(obkMain, 6, MyConfig, 0);   //0=今日
            obkMain.Renderer = new ToolStripColorRenderer(obkMain, MyConfig);
            MyPageStrip.Renderer = new ToolStripColorRenderer(MyPageStrip, MyConfig);
        }

        public void SetUserInfo(TUser user)
        {
            this.MyUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.MyProject = _tp;
        }

        /// <summary>
        /// true:明细显示回收入库商品
        /// </summary>
        public void SetInfo(bool HuiShou)
        {
            this.isHuiShou = HuiShou;
        }

        private int GetTotalRecordCount(TSearchDataType s, string CangKu, string fromTime, string toTime, string ProjectCode)
        {
            TBaseBFHSManage bll = new TBaseBFHSManage();
            return bll.GetPageDataRecordCount(s, CangKu, fromTime, toTime, ProjectCode);
        }

        /// <summary>
        /// Turns the count into a page count by rounding up: 45 records at 20 per page give 45/20 =
        /// 2 with remainder 5, so maxPage = 3.
        /// </summary>
        private void ShowData(TSearchDataType s, string CangKu, string fromTime, string toTime, string ProjectCode, int _currPage, int _pageSize)
        {
            TBaseBFHSManage bll = new TBaseBFHSManage();
            maxPage = totalRecord / _pageSize;
            if (totalRecord % _pageSize > 0)
            {
                maxPage = maxPage + 1;
            }
            lblPageCount.Text = "共 " + totalRecord + " 条";

            // The upper clamp comes first so that an empty result (maxPage 0) drops the page to 0
            // and the lower clamp then lifts it to 1. Requests for page 0 or past the end are
            // corrected here.
            if (_currPage > maxPage)
            {
                _currPage = maxPage;
            }
            if (_currPage < 1)
            {
                _currPage = 1;
            }
            currPage = _currPage;

            if (totalRecord > 0)
            {
                txtCurPage.Text = currPage.ToString();
                txtMaxPage.Text = maxPage.ToString();
            }
            else
            {
                txtCurPage.Text = "->";
                txtMaxPage.Text = "->";
            }

            dgv.DataSource = bll.GetPageData(s, CangKu, fromTime, toTime, ProjectCode, currPage, _pageSize);
            // The first cell of the current row is used as the document code for the detail query;
            // with no rows the detail grid is emptied.
            if (dgv.Rows.Count > 0 && dgv.CurrentRow != null)
            {
                FillDetailDGV(dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString());
            }
            else
            {
                dgvDetail.Columns.Clear();
                dgvDetail.DataSource = null;
            }
        }

        private void FillDetailDGV(string code)
        {
            DataTable dt;
            if (isHuiShou)
            {
                dt = new TBaseHSGoodManage().GetHSGoodDetailDataForDGV(code, true);
            }
            else
            {
                dt = new TBaseBFGoodManage().GetBFGoodDetailDataForDGV(code, true);
            }
            // Columns are cleared before rebinding so columns of the previous table do not stay
            // when the detail source changes.
            dgvDetail.Columns.Clear();
            dgvDetail.DataSource = dt;
        }

        private void Reload(int page)
        {
            // The count is queried on every reload, so page clamping always uses the current
            // number of records.
            totalRecord = GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
            ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, page, pageSize);
        }

        private void ShowError(Exception ex)
        {
            // Closes any loading screen, shows the message, and logs it under the form title.
            TLoadingHelper.CloseForm();
            TMsgBox.showError(ex.Message);
            TLog MyLog = new TLog(TConst.LogFileName);
            MyLog.PageName = this.Text;
            MyLog.Message = ex.Message;
            MyLog.ErrorLog();
        }

        private void frmGoodsBaoFeiManage_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, MyConfig);
                pageSize = MyConfig.ManagePageSize;
                splitContainer1.Panel2Collapsed = MyConfig.isOpen;
                this.Text = TConst.ProgramName + " - " + (isHuiShou ? "报废入库查询" : "物资报废查询");
                TFormUtil.FormatDataGridView(dgv, MyConfig, false);
                TFormUtil.FormatDataGridView(dgvDetail, MyConfig, false);
                // Fills the combo box and myCangKuArray together, so a combo index is used
                // directly as an index into the code list.
                TFormUtil.FillCangKuComboBoxWithAll(cboKuFang, ref myCangKuArray, MyProject.ProjectCode);
                if (cboKuFang.Items.Count > 0)
                {
                    CangKu = myCangKuArray[cboKuFang.SelectedIndex].ToString();
                }
                // The first query runs in Refresh mode with empty date strings.
                search = TSearchDataType.Refresh;
                Reload(1);
                TLogHelper.LogInfo(MyUser.username, this.Name, MyProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), MyProject.isStartLog);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 按仓库和日期查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (cboKuFang.Items.Count <= 0)
            {
                TMsgBox.showMsg("仓库为空或没有选择仓库");
                return;
            }
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // Dates are passed to the query as yyyy-MM-dd strings read from the two pickers.
                fromTime = ((ColorDateTimePicker)((ToolStripControlHost)obkMain.Items[4]).Control).Value.ToString("yyyy-MM-dd");
                toTime = ((ColorDateTimePicker)((ToolStripControlHost)obkMain.Items[6]).Control).Value.ToString("yyyy-MM-dd");
                CangKu = myCangKuArray[cboKuFang.SelectedIndex].ToString();
                search = TSearchDataType.SearchDateInterval;
                Reload(1);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 刷新:回到仓库下的全部单据
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                if (cboKuFang.Items.Count > 0)
                {
                    CangKu = myCangKuArray[cboKuFang.SelectedIndex].ToString();
                }
                // Only the mode changes back; the last dates stay stored but Refresh mode is set.
                search = TSearchDataType.Refresh;
                Reload(1);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                Reload(1);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // On page 1 this asks for page 0, which ShowData clamps back to 1.
                Reload(currPage - 1);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Past the last page ShowData clamps back to maxPage.
                Reload(currPage + 1);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // maxPage comes from the last ShowData; when it is 0 the request is clamped to
                // page 1.
                Reload(maxPage);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
        }

        /// <summary>
        /// Keeps the detail grid in step with the selected row, including when a new page is bound.
        /// </summary>
        private void dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgv.CurrentRow != null)
                {
                    FillDetailDGV(dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 in the grid runs the same path as the Refresh button.
                btnRefresh_Click(sender, e);
            }
        }
    }
}
