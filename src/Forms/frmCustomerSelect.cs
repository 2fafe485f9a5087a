/*
 * Shows the project's customers in a read-only grid, with search by name or short name and an add
 * action through frmCustomerAdd. In select mode, turned on by SetGetStatus(true), a double-click
 * raises TransfEvent with the row's first two cells joined by TConst.splitMark, then closes the
 * form with DialogResult OK. Outside select mode the grid is only for browsing. The project in tp
 * scopes every query, so SetProjectInfo must run before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 客户(往来单位)选择。SetGetStatus(true) 后双击一行，把 "编码 + TConst.splitMark + 名称"
    /// 经 TransfEvent 传回并关闭。打开前先调用 SetUserInfo 和 SetProjectInfo。
    /// </summary>
    public partial class frmCustomerSelect : Form
    {
        public delegate void TransfDelegate(string value);
        /// <summary>
        /// Raised only from the double-click handler, without a null check. A caller using select
        /// mode must subscribe before showing the form, or the raise throws into that handler's
        /// catch and the form stays open.
        /// </summary>
        public event TransfDelegate TransfEvent;

        #region 变量
        private TUser user = new TUser();
        private TProject tp = new TProject();
        /// <summary>
        /// False by default, so a double-click does nothing until SetGetStatus(true) is called.
        /// </summary>
        private bool isGetStatus = false;
        private TConfigFile gConfig;
        #endregion

        public frmCustomerSelect()
        {
            InitializeComponent();
            gConfig = TConfigFile.Instance;
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, gConfig);
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }

        public void SetGetStatus(bool _isGetStatus)
        {
            isGetStatus = _isGetStatus;
        }

        private void LoadData()
        {
            TCustomerManage cm = new TCustomerManage();
            // Lists every customer of the current project; used at load when configured, after
            // Refresh, and after a successful add.
            dgvInfo.DataSource = cm.GetCustomerDataForSelectForDGV(tp.ProjectCode);
        }

        private void frmCustomerSelect_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, gConfig);
                this.Text = TConst.ProgramName + "[客户选择]";
                TFormUtil.FormatDataGridView(dgvInfo, gConfig, false);
                // 与供应商选择相同：设置为加载时才先列出全部
                if (gConfig.isLoadSupplyCustomerData == TConst.Yes)
                {
                    // When the setting is not TConst.Yes, the grid stays empty until a search or
                    // Refresh fills it.
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            try
            {
                TCustomerManage cm = new TCustomerManage();
                string name = TUtil.ReplaceSQLSpecialChar(tstbName.Text.Trim());
                string shortName = TUtil.ReplaceSQLSpecialChar(tstbShortName.Text.Trim());
                // A non-empty short name takes priority and the name box is ignored: name "Acme"
                // with short name "AC" searches only by "AC". With both boxes empty, the name
                // query runs with an empty string.
                if (shortName != "")
                {
                    dgvInfo.DataSource = cm.GetCustomerDataByShortNameForSelectForDGV(shortName, tp.ProjectCode);
                }
                else
                {
                    dgvInfo.DataSource = cm.GetCustomerDataForSelectForDGV(name, tp.ProjectCode);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Wired to KeyDown of both the name and short-name boxes, so Enter in either box runs the
        /// same search, which reads both.
        /// </summary>
        private void tstbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tsbSearch_Click(sender, e);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Both boxes are cleared so that a later Enter or Search does not reapply the old
                // filter.
                tstbName.Text = "";
                tstbShortName.Text = "";
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomerAdd frm = new frmCustomerAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(tp);
                frm.SetInfo(null);
                frm.SetUserInfo(user);
                // The grid reloads only when the add dialog returns OK, and it then shows the full
                // list, replacing any search results.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData();
                }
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

        private void dgvInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 只有选择模式下双击才传值
                if (isGetStatus && e.RowIndex >= 0 && dgvInfo.CurrentRow != null)
                {
                    // A header double-click has RowIndex -1 and is filtered out above. The value
                    // sent is cell 0 and cell 1 joined by splitMark: cells "C001" and "Acme" give
                    // "C001" + splitMark + "Acme". The receiver must split on the same mark.
                    DataGridViewRow row = dgvInfo.CurrentRow;
                    string value = row.Cells[0].Value.ToString() + TConst.splitMark + row.Cells[1].Value.ToString();
                    TransfEvent(value);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgvInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Numbers the row headers from 1, so the row at index 0 shows "1". This runs on every
            // row state change, including selection, so the labels stay in step after a reload.
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
