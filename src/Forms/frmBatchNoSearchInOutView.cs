/*
 * Shows, read-only, a batch number and the in/out table that the caller passes in. SetInfo must be
 * called before the form is shown, because Load binds the grid and fills the count label from the
 * stored values. The user and project setters only store their arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 批号出入库记录查看:显示调用窗体查得的出入库数据
    /// </summary>
    public partial class frmBatchNoSearchInOutView : Form
    {
        private TConfigFile configFile = TConfigFile.Instance;
        private TUser user = new TUser();
        private TProject tProject = new TProject();
        private string serialNo = "";
        /// <summary>
        /// Stays null until SetInfo supplies a table.
        /// </summary>
        private DataTable dt;

        public frmBatchNoSearchInOutView()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.tProject = _tp;
        }

        /// <summary>
        /// 批号与其出入库数据;须在显示窗体前调用
        /// </summary>
        public void SetInfo(string _SerialNo, DataTable _dt)
        {
            // Only stored here; nothing is displayed until Load runs.
            this.serialNo = _SerialNo;
            this.dt = _dt;
        }

        private void frmBatchNoSearchInOutView_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "-批号出入库查询";
                TFormUtil.SetFormSetting(this, this.configFile);
                TFormUtil.FormatDataGridView(this.dgv1, this.configFile, false);
                this.dgv1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                txtSerialNo.Text = this.serialNo;
                // The table is bound as given, so its columns and headers decide the grid's
                // layout.
                this.dgv1.DataSource = dt;
                // A null table shows a count of 0 rather than throwing, for example "共0条记录".
                lblCount.Text = "共" + (dt == null ? 0 : dt.Rows.Count) + "条记录";
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
