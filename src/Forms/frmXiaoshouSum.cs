/*
 * Lists the current project's sales for a chosen date range in one shared grid, either one row per
 * order or as goods totals. Each query clears the grid's columns, rebinds the grid and records in
 * isDanJuList which list is shown. A double-click opens an order's goods detail only while the
 * order list is shown. SetUserInfo and SetProjectInfo pass in the user and project before display;
 * if they are not called, empty objects are used.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 销售汇总：按日期段列出本项目的销售单或销售商品汇总，双击单据看明细
    /// </summary>
    public partial class frmXiaoshouSum : Form
    {
        private TUser currentUser;
        private TProject currentProject;
        // 当前显示的是单据列表(第 1 列为单号)
        private bool isDanJuList;
        private readonly TConfigFile config;

        public frmXiaoshouSum()
        {
            InitializeComponent();
            config = TConfigFile.Instance;
            // Empty defaults let currentProject.ProjectCode be read even if SetProjectInfo is
            // never called.
            currentUser = new TUser();
            currentProject = new TProject();
        }

        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            currentProject = _tp;
        }

        private void frmXiaoshouSum_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                Text = TConst.ProgramName + " -> 销售汇总";
                TFormUtil.FormatDataGridView(dgvData, config);
                // The default range covers the last month up to today.
                dtpStart.Value = DateTime.Now.AddMonths(-1);
                dtpEnd.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                TXiaoshouManage manage = new TXiaoshouManage();
                // Both queries share dgvData, so clearing the columns first drops the ones bound
                // for the other list.
                dgvData.Columns.Clear();
                dgvData.DataSource = manage.GetDefineProjectCodeXsAllDataForDGV(DateFrom(), DateTo(), currentProject.ProjectCode);
                // Marks the grid as an order list, so a double-click treats column 1 as the order
                // number.
                isDanJuList = true;
                lblRecordCount.Text = "共 " + dgvData.Rows.Count.ToString() + " 条";
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnGoodsSum_Click(object sender, EventArgs e)
        {
            try
            {
                TXiaoshouGoodsManage manage = new TXiaoshouGoodsManage();
                dgvData.Columns.Clear();
                dgvData.DataSource = manage.GetDefineProjectCodeAllXiaoshouGoodsDataForDGV(DateFrom(), DateTo(), currentProject.ProjectCode);
                // Goods totals have no order number column, so this disables the double-click
                // detail view.
                isDanJuList = false;
                lblRecordCount.Text = "共 " + dgvData.Rows.Count.ToString() + " 条";
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Both bounds are formatted with TConst.Date_Format_Date and passed to the query as
        /// strings.
        /// </summary>
        private string DateFrom()
        {
            return dtpStart.Value.ToString(TConst.Date_Format_Date);
        }

        private string DateTo()
        {
            return dtpEnd.Value.ToString(TConst.Date_Format_Date);
        }

        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Does nothing on the goods summary list or when no row is current.
                if (!isDanJuList || dgvData.CurrentRow == null)
                {
                    return;
                }
                string danJuNo = dgvData.CurrentRow.Cells[1].Value.ToString();
                if (danJuNo == "")
                {
                    return;
                }
                frmDanJuGoodsDetail detailForm = new frmDanJuGoodsDetail();
                detailForm.ShowInTaskbar = false;
                detailForm.SetProjectInfo(currentProject);
                detailForm.SetUserInfo(currentUser);
                detailForm.SetInfo(TDataAddType.Xiaoshou, danJuNo, false, true);
                // The detail window is modal, so this form waits until it closes.
                detailForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Shows the message, then writes it to the log file with the window title as the page
        /// name.
        /// </summary>
        private void ShowError(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            TLog log = new TLog(TConst.LogFileName);
            log.PageName = Text;
            log.Message = ex.Message;
            log.ErrorLog();
        }
    }
}
