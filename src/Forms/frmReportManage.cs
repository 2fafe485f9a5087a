/*
 * Lists the stored report layouts from TReport in a grid and works on them by name. Import, export
 * and delete each act on that name: import takes it from each chosen file, while export and delete
 * read it from the first cell of the current row. After an import or a confirmed delete the action
 * is logged through TLogHelper with the current user and project, and the grid is reloaded. Every
 * handler except Exit routes exceptions to ShowException, which shows the message and writes it to
 * the log file.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 报表格式管理: the report layouts kept in the TReport table, which the report windows read
    /// in server mode (by file name, e.g. "WNChukuS.rdlc"). Import stores .rdlc files under their
    /// file name (replacing one of the same name), export writes one back to a file, delete
    /// removes it.
    /// </summary>
    public partial class frmReportManage : Form
    {
        private TConfigFile mConfigFile;
        /// <summary>
        /// Both start as empty objects, so the logging in Load can read username and ProjectCode
        /// even if SetUserInfo or SetProjectInfo is never called; passing null to those setters
        /// would make the reads throw.
        /// </summary>
        private TUser mUserss = null;
        private TProject mUserPj = null;

        public frmReportManage()
        {
            mConfigFile = TConfigFile.Instance;
            mUserss = new TUser();
            mUserPj = new TProject();
            // InitializeComponent creates toolStrip1, so the renderer below can only be assigned
            // after this call.
            InitializeComponent();

            //初始化工具条的绘制样式
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, mConfigFile);
        }

        public void SetUserInfo(TUser user)
        {
            mUserss = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            mUserPj = _tp;
        }

        private void GetDataGridView()
        {
            this.dgvReport.DataSource = TReport.GetReportList();
        }

        private void ShowException(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            //全局异常记录
            TLog tlog = new TLog(TConst.LogFileName);
            tlog.PageName = this.Text;
            tlog.Message = ex.Message;
            tlog.ErrorLog();
        }

        private void frmReportManage_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mConfigFile);
                if (TConst.isTabStyle)
                {
                    // The separator in front of the exit button is hidden with it, so the strip
                    // does not end in a lone separator.
                    this.tsbExit.Visible = false;//退出
                    this.toolStripSeparator4.Visible = false;//分割
                }
                this.Text = TConst.ProgramName + "报表格式管理";
                TFormUtil.FormatDataGridView(this.dgvReport, mConfigFile, false);
                this.GetDataGridView();
                // Logs entry with the program name removed from the title, so ProgramName +
                // "报表格式管理" is logged as "报表格式管理".
                TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), mUserPj.isStartLog);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void tsbImport_Click(object sender, EventArgs e)
        {
            //导入
            try
            {
                ArrayList files = TDialog.ShowOpenFileDialogs("rdlc", "报表文件(*.rdlc)|*.rdlc", true);
                // A null list means the dialog was cancelled, and nothing is saved.
                if (files == null)
                {
                    return;
                }
                foreach (object file in files)
                {
                    string fileName = file.ToString();
                    // Only the file name becomes the key: "D:\layouts\Order.rdlc" is stored as
                    // "Order.rdlc", the same form of name PrintBill passes to
                    // TReport.GetReportContent.
                    string reportName = Path.GetFileName(fileName);
                    // Files are read as UTF-8 and saved one by one; if one fails, those before it
                    // stay saved and the catch skips the grid refresh.
                    TReport.SaveReportContent(reportName, File.ReadAllText(fileName, Encoding.UTF8));
                    TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, reportName, TConst.LogActionNameInsert, mUserPj.isStartLog);
                }
                this.GetDataGridView();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            //导出
            try
            {
                if (this.dgvReport.CurrentRow == null)
                {
                    TMsgBox.showMsg("请先选择需要导出的报表！");
                    return;
                }
                // The first cell is taken as the report name; a null value there throws and is
                // reported by ShowException.
                string reportName = this.dgvReport.CurrentRow.Cells[0].Value.ToString();
                string fileName = TDialog.ShowSaveFileDialogs("导出报表", "rdlc", "报表文件(*.rdlc)|*.rdlc");
                // An empty path means the save dialog was cancelled.
                if (fileName == "")
                {
                    return;
                }
                // Written as UTF-8, the encoding import reads with.
                File.WriteAllText(fileName, TReport.GetReportContent(reportName), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            //删除
            try
            {
                if (this.dgvReport.CurrentRow == null)
                {
                    TMsgBox.showMsg("请先选择需要删除的报表！");
                    return;
                }
                // Only a Yes answer deletes; the name is read from the current row after the
                // prompt.
                if (TMsgBox.showAskTip(TConst.DeleteWarn) == DialogResult.Yes)
                {
                    string reportName = this.dgvReport.CurrentRow.Cells[0].Value.ToString();
                    TReport.DeleteReport(reportName);
                    TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, reportName, TConst.LogActionNameDelete, mUserPj.isStartLog);
                    this.GetDataGridView();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            //刷新
            try
            {
                this.GetDataGridView();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            //退出
            this.Close();
        }

        private void dgvReport_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Same numbering as the project list: row index 0 shows "1".
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
