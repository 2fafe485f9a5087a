/*
 * Shows a grid of rows that the caller hands in through SetInfo, together with a serial number and
 * a year, and lets the user drill down from the current row into further views. The caller is
 * expected to call SetUserInfo, SetProjectInfo and SetInfo before showing the form, because Load
 * only copies the stored serial number and table into the controls. Columns 1 and 2 of the current
 * row feed the summary label and the frmBatchNoSearchNext dialog, while columns 3 and 4 are sent
 * with the project code to TSerialNoUtil queries whose results open in frmBatchNoSearchInOutView.
 * The chkChangeFor box decides whether the summary label follows every current-cell change
 * (unchecked) or only double-clicks (checked). The Activated handler fills the label once for the
 * initial row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmBatchNoSearchPrevView : Form
    {
        /// <summary>
        /// Shared configuration instance, used by the toolbar renderer in the constructor and by
        /// the form and grid formatting in Load.
        /// </summary>
        private com.PelraVo.Common.TConfigFile configFile = com.PelraVo.Common.TConfigFile.Instance;

        /// <summary>
        /// Default instances until SetUserInfo and SetProjectInfo replace them;
        /// tProject.ProjectCode is passed to every drill-down query, so the project should be set
        /// before the menu items are used.
        /// </summary>
        private TUser user = new TUser();
        private TProject tProject = new TProject();

        /// <summary>
        /// Stored by SetInfo and only read later: Load shows serialNo and binds dt, and _Year is
        /// passed to frmBatchNoSearchNext.
        /// </summary>
        string serialNo = "";
        DataTable dt;
        string _Year = "";
        public frmBatchNoSearchPrevView()
        {
            InitializeComponent();
            // Set after InitializeComponent because tsMenu only exists once the designer code has
            // created it.
            this.tsMenu.Renderer = new ZenraTor.ToolStripColorRenderer(this.tsMenu, this.configFile);
        }

        /// <summary>
        /// 传递权限
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // This same reference is forwarded to every frmBatchNoSearchInOutView opened from the
            // menu.
            this.user = user;
        }

        /// <summary>
        /// 传递项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            this.tProject = _tp;
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="_SerialNo"></param>
        /// <param name="dt"></param>
        public void SetInfo(string _SerialNo, DataTable dt, string _Year)
        {
            // Only stores the values; nothing is displayed until Load, so calling this after the
            // form has loaded does not change the grid or text box.
            this.serialNo = _SerialNo;
            this.dt = dt;
            this._Year = _Year;
        }

        #region=============窗体事件
        private void frmBatchNoSearchPrevView_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = com.PelraVo.Common.TConst.ProgramName + "-批号前置查询";
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, this.configFile);
                // Formatting and the Fill column mode are applied before the DataSource is set, so
                // the DataBindingComplete handler that runs AutoSizeColumn sees these settings
                // already in place.
                com.PelraVo.Common.TFormUtil.FormatDataGridView(this.dgv1, this.configFile, false);

                this.dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // The text box is read-only, and its trimmed text is what each drill-down passes
                // on to frmBatchNoSearchInOutView.
                txtSerialNo.Text = this.serialNo;
                this.dgv1.DataSource = dt;

            }
            catch (Exception ex)
            {
                // The same pattern is used by every handler here: show the message, then write it
                // to the log file with the form title as the page name.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Activated fires every time the form regains focus, including after each modal dialog
        /// opened from the toolbar closes; canAct limits the label fill to the first activation.
        /// For example, after opening and closing an in/out view, canAct is already false and the
        /// handler returns at once.
        /// </summary>
        private void frmBatchNoSearchPrevView_Activated(object sender, EventArgs e)
        {
            try
            {
                if (canAct == false)
                {
                    return;
                }
                // On first display chkChangeFor is checked by default, so CurrentCellChanged does
                // not fill the label; this block fills it for the row that is current when the
                // form first appears.
                if (dgv1.Rows.Count > 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // Column 1 and column 2 hold the two codes that are looked up for the label,
                    // the same columns the CurrentCellChanged and double-click handlers use.
                    string itemCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString();
                    string custCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[2].Value.ToString();

                    // Builds the text as "物料:" plus the looked-up content of the trimmed column 1
                    // code, then ",客户:" plus that of the trimmed column 2 code.
                    labCollect.Text = "物料:" + TSerialNoUtil.GetDicContentFromCode(itemCode.Trim()) + ",客户:" + TSerialNoUtil.GetDicContentFromCode(custCode.Trim());
                }

                // This is reached only when no exception was thrown. After a failed lookup the
                // catch clears canAct as well, so the error box is not shown again on reactivation.
                canAct = false;
            }
            catch (Exception ex)
            {
                canAct = false;
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                // Runs on every path, including the early return when canAct is false, so
                // CloseForm is called even when no loading screen was shown.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// This is true until the first Activated pass, then false for the life of the
        /// form.
        /// </summary>
        bool canAct = true;

        #endregion

        #region 工具栏菜单

        /// <summary>
        /// Writes a 1-based row number into the row header, so the row at Index 0 shows "1"; it
        /// runs on every row state change, such as selection, so headers are rewritten repeatedly
        /// with the same value.
        /// </summary>
        private void dgv1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgv1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding completes, including the one triggered by setting DataSource
            // in Load.
            com.PelraVo.Common.TFormUtil.AutoSizeColumn(this.dgv1);
        }


        /// <summary>
        /// Opens frmBatchNoSearchNext modally with the column 1 value of the current row and the
        /// stored year; nothing happens when the grid has no rows.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    frmBatchNoSearchNext f = new frmBatchNoSearchNext() { ShowInTaskbar = false };
                    string custCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString();
                    f.setInfo(custCode, _Year);

                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same as the previous handler, but it passes the column 2 value of the current row
        /// instead of column 1.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    frmBatchNoSearchNext f = new frmBatchNoSearchNext() { ShowInTaskbar = false };
                    string custCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[2].Value.ToString();
                    f.setInfo(custCode, _Year);

                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Queries with the column 3 value of the current row and the project code, then opens the
        /// in/out view modally only when the query returns at least one row; an empty result shows
        /// nothing and gives no message.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e) {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = TSerialNoUtil.GetOneBatchNoRukuInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[3].Value.ToString(),
                        tProject.ProjectCode);
                    // The loading screen is closed before the dialog is shown so it does not stay
                    // up while the modal view is open; the catch and finally close it again on the
                    // other paths.
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same flow as the previous handler but with GetOneBatchNoSRukuInfo on the column 3 value.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[3].Value.ToString(),
                        tProject.ProjectCode);
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same flow with GetOneBatchLinYongInfo on the column 3 value.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = TSerialNoUtil.GetOneBatchLinYongInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[3].Value.ToString(),
                        tProject.ProjectCode);
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Before querying, isProduct is checked on the column 1 value; when it returns false, a
        /// message is shown and the handler returns without showing the loading screen, though the
        /// finally block still calls CloseForm.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    if (!TSerialNoUtil.isProduct(dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString()))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("非成品不存在销售批号");
                        return;
                    }
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    // Only reached for rows whose column 1 value passed isProduct; the query
                    // itself uses the column 3 value and the project code.
                    DataTable dt = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[3].Value.ToString(),
                        tProject.ProjectCode);
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Handlers 7 to 10 follow the same pattern as 3 to 6 with the same TSerialNoUtil queries,
        /// but they read column 4 of the current row instead of column 3.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = TSerialNoUtil.GetOneBatchNoRukuInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[4].Value.ToString(),
                        tProject.ProjectCode);
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same flow as the previous handler but with GetOneBatchNoSRukuInfo on the column 4 value.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[4].Value.ToString(),
                        tProject.ProjectCode);
                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Same flow with GetOneBatchLinYongInfo on the column 4 value.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = TSerialNoUtil.GetOneBatchLinYongInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[4].Value.ToString(),
                        tProject.ProjectCode);

                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }

        }

        /// <summary>
        /// Mirrors toolStripMenuItem6_Click, except that isProduct is checked on the column 2 value
        /// and the query uses the column 4 value.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    if (!TSerialNoUtil.isProduct(dgv1.Rows[dgv1.CurrentRow.Index].Cells[2].Value.ToString()))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("非成品不存在销售批号");
                        return;
                    }
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    DataTable dt = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgv1.Rows[dgv1.CurrentRow.Index].Cells[4].Value.ToString(),
                        tProject.ProjectCode);

                    com.PelraVo.Common.TLoadingHelper.CloseForm();
                    if (dt.Rows.Count > 0)
                    {
                        frmBatchNoSearchInOutView f = new frmBatchNoSearchInOutView() { ShowInTaskbar = false };
                        f.SetUserInfo(this.user);
                        f.SetProjectInfo(this.tProject);
                        f.SetInfo(txtSerialNo.Text.Trim(), dt);

                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {

                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }

        }

        #endregion

        #region 查询collect
        /// <summary>
        /// Keeps the label following the selection only while chkChangeFor is unchecked; when it is
        /// checked, the double-click handler below updates the label instead.
        /// </summary>
        private void dgv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The CurrentRow null check guards against the current cell being cleared, for
                // example while the grid is rebinding, when this event can still fire.
                if (this.chkChangeFor.Checked == false && dgv1.CurrentRow != null && dgv1.Rows.Count > 0)
                {
                    string itemCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString();
                    string custCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[2].Value.ToString();

                    labCollect.Text = "物料:" + TSerialNoUtil.GetDicContentFromCode(itemCode.Trim()) + ",客户:" + TSerialNoUtil.GetDicContentFromCode(custCode.Trim());
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Reads the grid's CurrentRow rather than hit-testing the mouse position, so the label
        /// describes whichever row is current when the double-click arrives.
        /// </summary>
        private void dgv1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Mirrors the condition in dgv1_CurrentCellChanged with the checkbox test
                // inverted, so at any moment only one of the two handlers updates the label.
                if (this.chkChangeFor.Checked == true && dgv1.Rows.Count > 0 && dgv1.CurrentRow != null)
                {
                    string itemCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[1].Value.ToString();
                    string custCode = dgv1.Rows[dgv1.CurrentRow.Index].Cells[2].Value.ToString();

                    labCollect.Text = "物料:" + TSerialNoUtil.GetDicContentFromCode(itemCode.Trim()) + ",客户:" + TSerialNoUtil.GetDicContentFromCode(custCode.Trim());
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);
                new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        #endregion
    }
}
