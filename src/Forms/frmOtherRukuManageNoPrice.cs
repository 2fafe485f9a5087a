/*
 * Lists other stock-in or stock-out documents for one warehouse a page at a time, without prices,
 * and shows the selected document's goods in a second grid. The caller sets direction, user and
 * project before showing the form. Load selects the first warehouse, and that selection change
 * resets to page 1 and calls LoadPage. LoadPage counts the rows, derives and clamps the page
 * number, binds the page, then calls LoadMingxi for the current row. Paging buttons move pageIndex
 * and reload through the refresh handler. Edit and attachment buttons open dialogs keyed by the
 * first cell of the current row, and handlers route exceptions to ShowError.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 其他入库/出库单管理(不显示价格)：按仓库分页列出单据，可看明细、修改、附件
    /// </summary>
    public partial class frmOtherRukuManageNoPrice : Form
    {
        private TUser m_User;
        private TProject inpProject;
        private bool m_isCaigou;
        /// <summary>
        /// Warehouse codes that CKCode looks up by ckCombo's selected index, so it must hold one
        /// entry per combo item in the same order; it is passed by ref to the helper that fills the
        /// combo.
        /// </summary>
        private ArrayList m_CangKu;
        /// <summary>
        /// One-based page now shown; LoadPage keeps it between 1 and pageCount.
        /// </summary>
        private int pageIndex;
        private int pageCount;
        /// <summary>
        /// Rows per page, read from the config in Load; LoadPage divides by it.
        /// </summary>
        private int pageSize;
        private readonly TConfigFile m_Config;

        public frmOtherRukuManageNoPrice()
        {
            InitializeComponent();
            m_Config = TConfigFile.Instance;
            m_User = new TUser();
            inpProject = new TProject();
            m_CangKu = new ArrayList();
            pageIndex = 1;
        }

        /// <summary>
        /// true：其他入库；false：其他出库
        /// </summary>
        public void setInfo(bool _isCaigou)
        {
            // Load reads this for the title and every query passes it, so it must be set before
            // the form is shown.
            m_isCaigou = _isCaigou;
        }

        public void SetUserInfo(TUser user)
        {
            m_User = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            inpProject = _tp;
        }

        private void frmOtherRukuManageNoPrice_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, m_Config);
                if (m_isCaigou)
                {
                    Text = TConst.ProgramName + " -> 仓库管理 -> 其它入库管理";
                }
                else
                {
                    Text = TConst.ProgramName + " -> 仓库管理 -> 其它出库管理";
                }
                // pageSize is set before the combo is filled and selected, because selecting runs
                // LoadPage, which divides by pageSize.
                pageSize = m_Config.GoodsPageSize;
                TFormUtil.FormatDataGridView(dgvRuku, m_Config);
                TFormUtil.FormatDataGridView(dgvMingxi, m_Config);
                TFormUtil.FillCangKuComboBox(ckCombo, ref m_CangKu, inpProject.ProjectCode);
                if (ckCombo.Items.Count > 0)
                {
                    // 触发 ckCombo_SelectedIndexChanged 载入第一页
                    ckCombo.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// With nothing selected the index is -1 and this throws, which is why btnRefresh_Click
        /// checks SelectedIndex before loading.
        /// </summary>
        private string CKCode()
        {
            return m_CangKu[ckCombo.SelectedIndex].ToString();
        }

        /// <summary>
        /// 载入当前页单据和当前单据的明细
        /// </summary>
        private void LoadPage()
        {
            TOtherRukuManage md = new TOtherRukuManage();
            int count = md.GetRkAllDataForDGVRecordCount(m_isCaigou, CKCode());
            // Ceiling division: 45 rows at 20 per page give 2 full pages, and the remainder of 5
            // adds a third, so pageCount is 3; 0 rows give 0.
            pageCount = count / pageSize;
            if (count % pageSize > 0)
            {
                pageCount++;
            }
            // Clamps after a reload where rows were removed; with 0 rows pageIndex first drops to
            // 0, and the next check lifts it back to 1.
            if (pageIndex > pageCount)
            {
                pageIndex = pageCount;
            }
            if (pageIndex < 1)
            {
                pageIndex = 1;
            }
            dgvRuku.DataSource = md.GetRkAllDataForDGVNoPrice(m_isCaigou, CKCode(), pageIndex, pageSize);
            // With no rows pageCount is 0, so Math.Min makes the label read 0/0 rather than 1/0.
            lblPage.Text = "共 " + count.ToString() + " 条  第 " + Math.Min(pageIndex, pageCount).ToString() + "/" + pageCount.ToString() + " 页";
            // Refreshes the detail grid for whichever row is current after the page grid is
            // rebound.
            LoadMingxi();
        }

        private void LoadMingxi()
        {
            // Columns are cleared so they are rebuilt from the new data source.
            dgvMingxi.Columns.Clear();
            if (dgvRuku.CurrentRow == null)
            {
                dgvMingxi.DataSource = null;
                return;
            }
            // Cell 0 holds the document code, the key used for details, editing and attachments.
            string code = dgvRuku.CurrentRow.Cells[0].Value.ToString();
            TOtherRukuGoodsManage ys = new TOtherRukuGoodsManage();
            if (m_isCaigou)
            {
                dgvMingxi.DataSource = ys.GetRukuGoodsDataByRukuCodeForDGVNoPrice(code, false);
            }
            else
            {
                dgvMingxi.DataSource = ys.GetRukuGoodsDataByRukuCodeForDGVNoPrice(code, false);
            }
        }

        private void ckCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing a different warehouse always starts again at page 1.
                pageIndex = 1;
                LoadPage();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void dgvRuku_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LoadMingxi();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                if (ckCombo.SelectedIndex >= 0)
                {
                    LoadPage();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // The bound is checked here, and the reload goes through btnRefresh_Click to reuse its
            // selection check and error handling.
            if (pageIndex > 1)
            {
                pageIndex--;
                btnRefresh_Click(sender, e);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (pageIndex < pageCount)
            {
                pageIndex++;
                btnRefresh_Click(sender, e);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvRuku.CurrentRow == null)
                {
                    return;
                }
                // Re-reads the document by code so the edit dialog gets current data; null means
                // the record no longer exists.
                TOtherRuku r = new TOtherRukuManage().GetRukuData(dgvRuku.CurrentRow.Cells[0].Value.ToString(), m_isCaigou);
                if (r == null)
                {
                    TMsgBox.showMsg("不存在指定的单据记录");
                    return;
                }
                frmOtherRukuUpdate fci = new frmOtherRukuUpdate();
                fci.ShowInTaskbar = false;
                fci.SetUserInfo(m_User);
                fci.SetProjectInfo(inpProject);
                fci.SetInfo(r);
                // Reloads only when the dialog returns OK and keeps the current page, which
                // LoadPage clamps again if rows were removed.
                if (fci.ShowDialog() == DialogResult.OK)
                {
                    LoadPage();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvRuku.CurrentRow == null)
                {
                    return;
                }
                frmDanJuAttachView view = new frmDanJuAttachView();
                view.ShowInTaskbar = false;
                view.SetUserInfo(m_User);
                view.SetProjectInfo(inpProject);
                view.setInfo(dgvRuku.CurrentRow.Cells[0].Value.ToString(), TDanJuType.Ruku);
                view.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void ShowError(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            TLog log = new TLog(TConst.LogFileName);
            // The form title, which names in or out mode, identifies the page in the log.
            log.PageName = Text;
            log.Message = ex.Message;
            log.ErrorLog();
        }
    }
}
