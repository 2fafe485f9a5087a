/*
 * Account cash-flow ledger. After a user and project are set, the load handler fills the account
 * list and a default date range. The search and export buttons both query
 * TAccountManage.GetOneAccountDetail through GetDetail for the chosen account and dates. Search
 * binds the result to the grid and shows the row count. Export runs the query again and writes a
 * CSV file with a three-line heading. Errors in loading, searching and exporting are shown in a
 * message box and recorded through TLog.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// 资金流水账：按账户和日期列出收入、支出明细(TAccountManage.GetOneAccountDetail)
    /// </summary>
    public partial class frmKuanLiuShui : Form
    {
        TUser user = new TUser(); //用户信息
        TProject project = new TProject(); //项目信息
        TConfigFile tcf = TConfigFile.Instance; //配置文件实例
        ArrayList _ListAccountNo = new ArrayList(); //账户编号，与 cboAccount 的项一一对应
        /// <summary>
        /// Replaced on each search and bound to the grid; export does not read it.
        /// </summary>
        DataTable dtDetail = new DataTable(); //当前查询结果

        public frmKuanLiuShui()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser _user)
        {
            user = _user;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        private void frmKuanLiuShui_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "资金流水账";
                this.AcceptButton = btnSearch;
                TFormUtil.SetFormSetting(this, tcf);
                dtpFrom.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpFrom.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor));
                dtpEnd.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpEnd.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor));
                TFormUtil.FormatDataGridView(dgvList, tcf, false);
                // project must be set before the form loads, because the account list is filled
                // for its project code.
                TFormUtil.FillAccountComboBox(cboAccount, ref _ListAccountNo, project.ProjectCode);
                // 默认最近三个月
                dtpFrom.Value = DateTime.Now.AddMonths(-3);
                dtpEnd.Value = DateTime.Now;
                // The program name is stripped from the caption before logging. A caption of
                // ProgramName + "资金流水账" is logged as TConst.LogActionNameEnter followed by
                // "资金流水账".
                TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), project.isStartLog);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 查询所选账户在日期范围内的流水
        /// </summary>
        private DataTable GetDetail()
        {
            // Only the date part is sent, so the time of day on either picker is dropped. Callers
            // must first check that an account is selected, or the list indexer throws.
            string from = dtpFrom.Value.ToString("yyyy-MM-dd");
            string to = dtpEnd.Value.ToString("yyyy-MM-dd");
            return TAccountManage.GetOneAccountDetail(_ListAccountNo[cboAccount.SelectedIndex].ToString(), from, to);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboAccount.SelectedIndex < 0)
                {
                    TMsgBox.showMsg("请选择账户！");
                    return;
                }
                // The dates are compared without their times, so a start and end on the same day
                // pass whatever their times are.
                if (dtpFrom.Value.Date > dtpEnd.Value.Date)
                {
                    TMsgBox.showMsg("开始日期不能大于结束日期！");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                dtDetail = GetDetail();
                dgvList.DataSource = dtDetail;
                // For example, a result of 12 rows shows "共 12 行".
                lblCount.Text = "共 " + dtDetail.Rows.Count.ToString() + " 行";
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error box appears, and finally closes it
                // on every path.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (cboAccount.SelectedIndex < 0)
            {
                TMsgBox.showMsg("请选择账户！");
                return;
            }
            String fileName = TDialog.ShowSaveFileDialogs("资金流水账.csv", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            // 空文件名表示取消了保存对话框
            if (fileName != "")
            {
                System.IO.FileStream stream = null;
                System.IO.StreamWriter writer = null;
                try
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The query runs before the file is opened, so a failed query creates no file.
                    // An error while writing leaves behind the file that FileMode.Create made,
                    // possibly only partly written.
                    DataTable ExpData = GetDetail();
                    stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    writer = new System.IO.StreamWriter(stream, TConst.OutputEncoding);
                    // Three heading lines come first: title, account name and date range. The
                    // table is then passed to TCUtil.ExportDataTableToEXCEL with the same writer.
                    writer.WriteLine("资 金 流 水 账");
                    writer.WriteLine("账 户：" + cboAccount.Text);
                    writer.WriteLine("日 期：" + dtpFrom.Value.ToString("yyyy-MM-dd") + "  至  " + dtpEnd.Value.ToString("yyyy-MM-dd"));
                    TCUtil.ExportDataTableToEXCEL(ExpData, writer);
                    writer.Flush();
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    // Closed in finally so the file handle is released even when writing fails.
                    if (writer != null) writer.Close();
                    if (stream != null) stream.Close();
                    TLoadingHelper.CloseForm();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Row headers count from 1, so the row at index 0 shows "行: 1".
            e.Row.HeaderCell.Value = String.Format("行: {0}", e.Row.Index + 1);
        }
    }
}
