/*
 * Records month-end stock for one project. Load sets the month to the previous month of the
 * database server's date. OK first checks that this month has not been closed yet and asks for
 * confirmation. It then reads every TBaseGoodNum row for the project and writes them as that
 * month's closing records, together with a log entry, in one database transaction.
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
    /// 月末结存:把当前各仓库的商品库存(TBASE_GOODNUM)记为上个月的结存数
    /// </summary>
    public partial class frmJieCun : Form
    {
        private TUser currentUser;
        private TProject currentProject;
        private TConfigFile config;

        public frmJieCun()
        {
            InitializeComponent();
            currentUser = new TUser();
            currentProject = new TProject();
            config = TConfigFile.Instance;
        }

        /// <summary>
        /// 设置当前使用者
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.currentUser = user;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        public void SetProjectInfo(TProject project)
        {
            this.currentProject = project;
        }

        private void frmJieCun_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                AcceptButton = btnOK;
                CancelButton = btnExit;
                // 结存月份与主窗体检查时相同:数据库服务器日期的上个月(yyyyMM)
                DateTime d = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate()).AddMonths(-1);
                // A server date in January gives December of the previous year, so the year part
                // drops by one. If parsing fails, the catch runs and the box stays empty.
                txtMonth.Text = d.ToString("yyyyMM");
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

        /// <summary>
        /// 执行结存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The box is read-only, so the month is always the one computed in Load.
                string month = txtMonth.Text.Trim();
                // A false result means the month already has closing data, so the form stops
                // before asking for confirmation.
                if (!TBaseGoodNumJieCun.HasTheMonthCanInput(month, currentProject))
                {
                    TMsgBox.showMsg("结存失败！" + month + "已经结存");
                    return;
                }
                if (TMsgBox.showAskTip("确定结存" + month + "的库存数据吗？") == DialogResult.No)
                {
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();
                // The stock rows are read before the transaction starts; only the insert and the
                // log entry run inside it.
                DataTable dt = TBaseGoodNum.GetAllBaseGoodNumData(currentProject.ProjectCode);
                TDBTransation.BeginTransation();
                TBaseGoodNumJieCun.InsertTBaseGoodNumJieCun(dt, month, currentProject.ProjectCode);
                TLogHelper.LogInfo(currentUser.username, this.Name, currentProject.ProjectCode, month, TConst.LogActionNameInsert, currentProject.isStartLog);
                // The insert and the log share this transaction, so an exception in either one
                // leads to the rollback in the catch, and no partial closing is kept.
                TDBTransation.CommitTransation();
                TLoadingHelper.CloseForm();

                TMsgBox.showMsg("结存成功！");
                // Setting DialogResult to OK closes the modal form and tells the caller the
                // closing succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
