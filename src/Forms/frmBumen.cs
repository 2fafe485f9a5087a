using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 部门单位管理：列表、新增、修改、删除。打开前先调用 SetUserInfo 和 SetProjectInfo。
    /// </summary>
    public partial class frmBumen : Form
    {
        #region 变量
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile;
        #endregion

        public frmBumen()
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
        /// 加载部门单位列表
        /// </summary>
        private void LoadData()
        {
            TBumenManage m = new TBumenManage();
            dgvBumen.DataSource = m.GetBumenDataForDGV(projectInfo.ProjectCode);
        }

        private void frmBumen_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[部门单位管理]";
                if (TConst.isTabStyle)
                {
                    tsbExit.Visible = false;
                }
                TFormUtil.FormatDataGridView(dgvBumen, configFile, false);
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 当前行转成部门单位；没有选中行时返回 null
        /// </summary>
        private TBumen GetCurrentBumen()
        {
            if (dgvBumen.CurrentRow == null)
            {
                return null;
            }
            DataGridViewRow row = dgvBumen.CurrentRow;
            TBumen b = new TBumen();
            b.dNO = row.Cells[0].Value.ToString();
            b.dName = row.Cells[1].Value.ToString();
            b.dContactName = row.Cells[2].Value.ToString();
            b.dPhone = row.Cells[3].Value.ToString();
            b.dMemo = row.Cells[4].Value.ToString();
            return b;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmBumenAdd frm = new frmBumenAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(projectInfo);
                frm.setDWInfo(null);
                frm.SetUserInfo(userInfo);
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
                TBumen b = GetCurrentBumen();
                if (b == null)
                {
                    TMsgBox.showMsg("请选择要修改的部门单位！");
                    return;
                }
                TBumenManage m = new TBumenManage();
                if (!m.Exists(b.dNO))
                {
                    TMsgBox.showMsg("该部门单位已被删除，请刷新！");
                    return;
                }
                frmBumenAdd frm = new frmBumenAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(projectInfo);
                frm.setDWInfo(b);
                frm.SetUserInfo(userInfo);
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
                TBumen b = GetCurrentBumen();
                if (b == null)
                {
                    TMsgBox.showMsg("请选择要删除的部门单位！");
                    return;
                }
                TBumenManage m = new TBumenManage();
                if (!m.CanDelete(b.dNO))
                {
                    TMsgBox.showMsg("该部门单位已被使用，不能删除！");
                    return;
                }
                if (TMsgBox.showAskTip("确定要删除该部门单位吗？") == DialogResult.Yes)
                {
                    TDBTransation.BeginTransation();
                    b.Delete();
                    TLogHelper.LogInfo(userInfo.username, this.Name, projectInfo.ProjectCode, b.dNO, TConst.LogActionNameDelete, projectInfo.isStartLog);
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

        private void dgvBumen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // 双击行与修改按钮相同
            if (e.RowIndex >= 0)
            {
                tsbEdit_Click(sender, e);
            }
        }

        private void dgvBumen_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
