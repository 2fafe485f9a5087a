/*
 * Lists every project from TProjectManage in a read-only grid and labels its columns by position.
 * Load applies the saved form settings, sets the title and hides the exit button in tab style
 * before the first query; Refresh runs the same query again. Errors in either path are shown in a
 * message box and written to the log rather than escaping the event handler. Each row header shows
 * the row's 1-based number.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 账套管理：列出 t_ProjectManage 中的全部账套。主窗口只让管理员打开。
    /// </summary>
    public partial class frmProject : Form
    {
        #region 变量
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile;
        #endregion

        public frmProject()
        {
            // The renderer below takes toolStrip1, which InitializeComponent creates, so the
            // renderer can only be set after that call.
            InitializeComponent();
            configFile = TConfigFile.Instance;
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, configFile);
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        /// <summary>
        /// 列: 账套编码、账套名称、备注、启用日期、是否需要结存
        /// </summary>
        private void LoadData()
        {
            TProjectManage m = new TProjectManage();
            dgvProject.DataSource = m.GetAllProjectDataForDGV(true);
            string[] headers = { "账套编码", "账套名称", "备注", "启用日期", "是否需要结存" };
            // The loop stops at whichever runs out first: a 4-column result labels columns 0 to 3
            // and drops "是否需要结存", while a sixth column keeps the name its data column has.
            for (int i = 0; i < dgvProject.Columns.Count && i < headers.Length; i++)
            {
                dgvProject.Columns[i].HeaderText = headers[i];
            }
        }

        private void frmProject_Load(object sender, EventArgs e)
        {
            // Failures in the settings, formatting or query are caught here, shown and logged, so
            // the form still opens with an empty grid.
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[账套管理]";
                if (TConst.isTabStyle)
                {
                    tsbExit.Visible = false;
                }
                TFormUtil.FormatDataGridView(dgvProject, configFile, false);
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvProject_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Runs on every row state change, so each header keeps showing its 1-based position;
            // row index 0 shows "1".
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
