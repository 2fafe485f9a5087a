/*
 * Lists the rows from TUserPagesManage.GetUserPageForDGV in dgvPage and edits them through three
 * text boxes. Selecting a row copies cells 1 to 3 into the boxes. Add and save build a TUserPage
 * from the boxes with PageFromBoxes, call Add or Update, write a TLogHelper entry and rebind the
 * grid. Save and delete find the record by the value in the hidden column 0 of the current row, so
 * the column order of the bound data must stay Guid, code, name, parent. The user and project
 * handed to SetUserInfo and SetProjectInfo give the name, project code and logging switch for
 * every log call.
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
    /// 菜单管理: the menu pages of t_UserPage (page code, page name, parent code). The selected row
    /// is shown in the boxes above the list; add makes a new row from the boxes, save writes them
    /// to the selected row (found by its Guid), delete removes the selected row.
    /// </summary>
    public partial class frmUserPageManage : Form
    {
        /// <summary>
        /// Shared configuration instance, used by the toolbar renderer, the form settings and the
        /// grid formatting.
        /// </summary>
        private TConfigFile mConfigFile;
        private TUser mUserss = null;
        private TProject mUserPj = null;

        public frmUserPageManage()
        {
            mConfigFile = TConfigFile.Instance;
            // Non-null defaults let Load and the handlers read username and ProjectCode even if
            // SetUserInfo or SetProjectInfo is never called.
            mUserss = new TUser();
            mUserPj = new TProject();
            // toolStrip1 is created inside InitializeComponent, so the renderer can only be
            // assigned after this call.
            InitializeComponent();

            //初始化工具条的绘制样式
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, mConfigFile);
        }

        /// <summary>
        /// Call before the form loads, because the Load handler already logs the entry under this
        /// user's name.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            mUserss = user;
        }

        /// <summary>
        /// Gives the project code and the isStartLog switch passed to every log call, including the
        /// one in Load.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            mUserPj = _tp;
        }

        private void GetDataGridView()
        {
            // The grid is rebound after every add, save, delete and refresh, so column 0 is hidden
            // here to take effect on each rebind.
            this.dgvPage.DataSource = TUserPagesManage.GetUserPageForDGV();
            // The guard avoids indexing Columns[0] when the bound data yields no columns.
            if (this.dgvPage.Columns.Count > 0)
            {
                // Column 0 is the Guid that keys the row.
                this.dgvPage.Columns[0].Visible = false;
            }
        }

        /// <summary>
        /// Shared error path: the message is shown first, then written to the log file tagged with
        /// the form caption.
        /// </summary>
        private void ShowException(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            //全局异常记录
            TLog tlog = new TLog(TConst.LogFileName);
            tlog.PageName = this.Text;
            tlog.Message = ex.Message;
            tlog.ErrorLog();
        }

        private void frmUserPageManage_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mConfigFile);
                if (TConst.isTabStyle)
                {
                    this.tsbExit.Visible = false;//退出
                    this.toolStripSeparator4.Visible = false;//分割
                }
                // The caption is set before the log call below, which strips ProgramName from it.
                // For example, ProgramName + "菜单管理" leaves "菜单管理" after LogActionNameEnter.
                this.Text = TConst.ProgramName + "菜单管理";
                // The grid is formatted before the first binding.
                TFormUtil.FormatDataGridView(this.dgvPage, mConfigFile, false);
                this.GetDataGridView();
                TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), mUserPj.isStartLog);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void dgvPage_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewRow row = this.dgvPage.CurrentRow;
            // CurrentRow is null when the grid has no rows. The boxes then keep their previous
            // text.
            if (row == null)
            {
                return;
            }
            // Cells 1, 2 and 3 hold code, name and parent. Column 0 (Guid) is never shown in a
            // box.
            this.txtPageID.Text = row.Cells[1].Value.ToString();
            this.txtPageName.Text = row.Cells[2].Value.ToString();
            this.txtParentID.Text = row.Cells[3].Value.ToString();
        }

        /// <summary>
        /// The boxes as a page; null (after a message) when the code or the name is empty.
        /// </summary>
        private TUserPage PageFromBoxes()
        {
            // All three values are trimmed. Only code and name are required, so an empty parent
            // code passes.
            TUserPage page = new TUserPage();
            page.PageID = this.txtPageID.Text.Trim();
            page.PageName = this.txtPageName.Text.Trim();
            page.ParentID = this.txtParentID.Text.Trim();
            // A box holding only spaces trims to "" and is rejected the same way as an empty one.
            if (page.PageID == "" || page.PageName == "")
            {
                TMsgBox.showMsg("页面编码和页面名称不能为空！");
                return null;
            }
            return page;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            //添加
            try
            {
                TUserPage page = PageFromBoxes();
                if (page == null)
                {
                    return;
                }
                // Duplicates are checked against the rows loaded at the last rebind, by exact
                // string comparison on cell 1. For example, with "P01" listed, entering " P01 "
                // trims to "P01" and is refused.
                foreach (DataGridViewRow row in this.dgvPage.Rows)
                {
                    if (row.Cells[1].Value.ToString() == page.PageID)
                    {
                        TMsgBox.showMsg("页面编码已存在！");
                        return;
                    }
                }
                // Add is called only after both checks pass. The log records the new page code as
                // the key.
                page.Add();
                TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, page.PageID, TConst.LogActionNameInsert, mUserPj.isStartLog);
                this.GetDataGridView();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            //修改
            try
            {
                // Without a current row there is no Guid in column 0 to address the record.
                if (this.dgvPage.CurrentRow == null)
                {
                    TMsgBox.showMsg("请先选择需要修改的记录！");
                    return;
                }
                TUserPage page = PageFromBoxes();
                if (page == null)
                {
                    return;
                }
                // The record is found by Guid, and code, name and parent all come from the boxes.
                // Save can therefore also change the page code.
                page.Guid = this.dgvPage.CurrentRow.Cells[0].Value.ToString();
                page.Update();
                TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, page.PageID, TConst.LogActionNameUpdate, mUserPj.isStartLog);
                this.GetDataGridView();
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
                if (this.dgvPage.CurrentRow == null)
                {
                    TMsgBox.showMsg("请先选择需要删除的记录！");
                    return;
                }
                // Nothing is deleted unless the user answers Yes.
                if (TMsgBox.showAskTip(TConst.DeleteWarn) == DialogResult.Yes)
                {
                    TUserPage page = new TUserPage();
                    // Only the Guid is set before Delete. The other fields of the new object stay
                    // unset.
                    page.Guid = this.dgvPage.CurrentRow.Cells[0].Value.ToString();
                    page.Delete();
                    // The code is read from the current row after Delete but before the rebind
                    // below, so the row still shows the deleted record.
                    TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, this.dgvPage.CurrentRow.Cells[1].Value.ToString(), TConst.LogActionNameDelete, mUserPj.isStartLog);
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

        private void dgvPage_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // The row header shows the 1-based position, so row index 0 displays "1".
            e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
        }
    }
}
