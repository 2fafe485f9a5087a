using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 账户管理：列表、新增、修改、删除。打开前先调用 SetUserInfo 和 SetProjectInfo。
    /// </summary>
    public partial class frmAccount : Form
    {
        #region 变量
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile;
        #endregion

        public frmAccount()
        {
            InitializeComponent();
            configFile = TConfigFile.Instance;
            toolStrip1.Renderer = new ZenraTor.ValbeTro(this.toolStrip1, configFile);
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
        /// 加载账户列表(列: 编号、名称、余额、账号、备注、更新人员、更新日期)
        /// </summary>
        private void LoadData()
        {
            TAccountManage m = new TAccountManage();
            dgvAccount.DataSource = m.GetAllAccountDataForDGV(projectInfo.ProjectCode);
        }

        private void frmAccount_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[账户管理]";
                if (TConst.isTabStyle)
                {
                    tsbExit.Visible = false;
                }
                TFormUtil.FormatDataGridView(dgvAccount, configFile, false);
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 当前行转成账户；没有选中行时返回 null
        /// </summary>
        private TAccount GetCurrentAccount()
        {
            if (dgvAccount.CurrentRow == null)
            {
                return null;
            }
            DataGridViewRow row = dgvAccount.CurrentRow;
            TAccount a = new TAccount();
            a.dNO = row.Cells[0].Value.ToString();
            a.dName = row.Cells[1].Value.ToString();
            decimal money = 0;
            decimal.TryParse(row.Cells[2].Value.ToString(), out money);
            a.dAccount = money;
            a.dAccountNumber = row.Cells[3].Value.ToString();
            a.dMemo = row.Cells[4].Value.ToString();
            return a;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmAccountAdd frm = new frmAccountAdd();
                frm.ShowInTaskbar = false;
                frm.setDWInfo(null);
                frm.SetUserInfo(userInfo);
                frm.SetProjectInfo(projectInfo);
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

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                TAccount a = GetCurrentAccount();
                if (a == null)
                {
                    TMsgBox.showMsg("请选择要修改的账户！");
                    return;
                }
                TAccountManage m = new TAccountManage();
                if (!m.Exists(a.dNO))
                {
                    TMsgBox.showMsg("该账户已被删除，请刷新！");
                    return;
                }
                frmAccountAdd frm = new frmAccountAdd();
                frm.ShowInTaskbar = false;
                frm.setDWInfo(a);
                frm.SetUserInfo(userInfo);
                frm.SetProjectInfo(projectInfo);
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

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TAccount a = GetCurrentAccount();
                if (a == null)
                {
                    TMsgBox.showMsg("请选择要删除的账户！");
                    return;
                }
                TAccountManage m = new TAccountManage();
                if (!m.CanDelete(a.dNO))
                {
                    TMsgBox.showMsg("该账户已被使用，不能删除！");
                    return;
                }
                if (TMsgBox.showAskTip("确定要删除该账户吗？") == DialogResult.Yes)
                {
                    TDBTransation.BeginTransation();
                    a.Delete();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, a.dNO, TConst.LogActionNameDelete, projectInfo.isStartLog);
                    TDBTransation.CommitTransation();
                    LoadData();
                }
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

        private void dgvAccount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // 双击行与修改按钮相同
            if (e.RowIndex >= 0)
            {
                tsbEdit_Click(sender, e);
            }
        }

        private void dgvAccount_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
