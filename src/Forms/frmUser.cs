/*
 * Lists the login users in a read-only grid and handles add, edit and delete from it. The grid's
 * columns are read by position: 0 code, 1 name, 2 type, 3 and 4 shown texts, 5 memo, 6 the code
 * compared with TConst.AdminCode, 7 the project code; columns from 6 on are hidden but keep their
 * values. Edit and delete refuse the administrator row, and delete also refuses the logged-in
 * user. The user and project passed to SetUserInfo and SetProjectInfo go on to frmUserAdd and to
 * every log call. After a successful change, GetDataGridView rebuilds the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 登录用户管理: lists the login users (User_Internal); add and edit go through frmUserAdd.
    /// Opened in a tab of the main window by the administrator.
    /// </summary>
    public partial class frmUser : Form
    {
        private TConfigFile mConfigFile;
        private TUser mUserss = null;
        private TProject mUserPj = null;

        public frmUser()
        {
            // Defaults are created here so that Load's log call and the delete check have objects
            // to read even if the setters are never called.
            mConfigFile = TConfigFile.Instance;
            mUserss = new TUser();
            mUserPj = new TProject();
            InitializeComponent();

            //初始化工具条的绘制样式
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, mConfigFile);
        }

        #region Set Function
        public void SetUserInfo(TUser user)
        {
            mUserss = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            mUserPj = _tp;
        }
        #endregion

        /// <summary>
        /// Reloads every user into the grid; the code columns stay hidden.
        /// </summary>
        private void GetDataGridView()
        {
            TUserManage tUserManage = new TUserManage();
            this.dgvUser.DataSource = tUserManage.GetUserForDGV();
            // When the source has six columns or fewer, the loop does nothing and all columns
            // show.
            for (int i = 6; i < this.dgvUser.Columns.Count; i++)
            {
                this.dgvUser.Columns[i].Visible = false;
            }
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

        private void frmUser_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mConfigFile);
                // When TConst.isTabStyle is set, the exit button and its separator are hidden.
                if (TConst.isTabStyle)
                {
                    this.tsbExit.Visible = false;//退出
                    this.toolStripSeparator4.Visible = false;//分割
                }
                this.Text = TConst.ProgramName + "登录用户管理";
                TFormUtil.FormatDataGridView(this.dgvUser, mConfigFile, false);
                this.GetDataGridView();
                // Runs after the title is set: the program-name prefix is stripped, so a title of
                // ProgramName plus "登录用户管理" logs only "登录用户管理" after LogActionNameEnter.
                TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), mUserPj.isStartLog);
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

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            //添加: frmUserAdd takes a null user for a new one
            try
            {
                frmUserAdd frm = new frmUserAdd();
                frm.ShowInTaskbar = false;
                frm.SetInfo(null);
                frm.SetUserInfo(mUserss);
                frm.SetProjectInfo(mUserPj);
                // The grid reloads only when frmUserAdd returns OK; a cancelled dialog leaves it
                // as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetDataGridView();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            //修改
            try
            {
                // CurrentRow can be null while rows exist, so both cases are checked before any
                // cell is read.
                if (this.dgvUser.Rows.Count == 0 || this.dgvUser.CurrentRow == null)
                {
                    TMsgBox.showMsg("请先选择需要修改的记录！");
                    return;
                }
                DataGridViewRow row = this.dgvUser.CurrentRow;
                // As in frmUserGroup, the administrator (group TConst.AdminCode) is not edited here.
                if (row.Cells[6].Value.ToString() == TConst.AdminCode)
                {
                    TMsgBox.showMsg("管理员用户不能修改！");
                    return;
                }
                // frmUserAdd selects its lists by the shown texts: group name, data set name
                // ("" for none) and member name.
                TUser user = new TUser();
                // A database null turns into "" here, while a null cell value throws and ends in
                // the catch below.
                user.usercode = row.Cells[0].Value.ToString();
                user.username = row.Cells[1].Value.ToString();
                user.usertype = row.Cells[2].Value.ToString();
                user.usermemo = row.Cells[5].Value.ToString();
                // Worked cases: an empty column 7 gives an empty ProjectCode,
                // TConst.ManageAllProject gives Control_Text.ProprietaryUser, and any other code
                // gives the shown text of column 3 in place of the code.
                string projectCode = row.Cells[7].Value.ToString();
                if (projectCode == "")
                {
                    user.ProjectCode = "";
                }
                else if (projectCode == TConst.ManageAllProject)
                {
                    user.ProjectCode = Control_Text.ProprietaryUser;
                }
                else
                {
                    user.ProjectCode = row.Cells[3].Value.ToString();
                }
                user.userRealNameID = row.Cells[4].Value.ToString();

                frmUserAdd frm = new frmUserAdd();
                frm.ShowInTaskbar = false;
                frm.SetInfo(user);
                frm.SetUserInfo(mUserss);
                frm.SetProjectInfo(mUserPj);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetDataGridView();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void dgvUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //双击
            tsbEdit_Click(sender, e);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            //删除
            try
            {
                if (this.dgvUser.Rows.Count == 0 || this.dgvUser.CurrentRow == null)
                {
                    TMsgBox.showMsg("请先选择需要删除的记录！");
                    return;
                }
                // The code is read before the checks because the logged-in check and the delete
                // call both need it.
                string userCode = this.dgvUser.CurrentRow.Cells[0].Value.ToString();
                // Neither the administrator nor the user who is logged in can be deleted.
                if (this.dgvUser.CurrentRow.Cells[6].Value.ToString() == TConst.AdminCode)
                {
                    TMsgBox.showMsg("管理员用户不能删除！");
                    return;
                }
                // Compares with the user given to SetUserInfo, or with the default TUser when none
                // was given.
                if (userCode == mUserss.usercode)
                {
                    TMsgBox.showMsg("不能删除当前登录用户！");
                    return;
                }
                if (TMsgBox.showAskTip(TConst.DeleteWarn) == DialogResult.Yes)
                {
                    TUser user = new TUser();
                    user.usercode = userCode;
                    // Only usercode is set on this TUser before Delete is called.
                    user.Delete();
                    // The deleted user's code is logged with the delete action before the grid is
                    // rebuilt.
                    TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, userCode, TConst.LogActionNameDelete, mUserPj.isStartLog);
                    this.GetDataGridView();
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void dgvUser_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each visible column is auto-sized to its cells and the widths are summed. If visible
            // widths of 200, 250 and 300 sum to 750, that exceeds a 634-pixel grid, so
            // DisplayedCells is used and the grid scrolls sideways; a smaller total switches to
            // Fill, which stretches the columns across the grid.
            int iwidth = 0;
            for (int i = 0; i < this.dgvUser.Columns.Count; i++)
            {
                if (!this.dgvUser.Columns[i].Visible)
                {
                    continue;
                }
                this.dgvUser.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iwidth += this.dgvUser.Columns[i].Width;
            }
            if (iwidth > this.dgvUser.Size.Width)
            {
                this.dgvUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvUser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dgvUser_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Numbers the row headers from 1, so the row at index 0 shows "1".
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
