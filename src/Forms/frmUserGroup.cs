/*
 * Lists the current project's user groups in a grid and lets the operator add, edit, delete,
 * refresh and search them. The caller passes in the logged-in user and project through SetUserInfo
 * and SetProjectInfo. Load reads both of them: the project code to fill the grid, and the user
 * name to write an entry log. Add and Edit both open frmUserGroupAdd and reload the grid only when
 * that dialog returns OK. Delete removes a group and its rights rows inside one database
 * transaction. Handler errors are shown in a message box and written to the log file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    public class frmUserGroup : Form
    {
        /// <summary>
        /// The shared config instance, used by the toolbar renderer, by the form settings and by
        /// the grid formatting.
        /// </summary>
        private TConfigFile mConfigFile;
        /// <summary>
        /// Starts as an empty TUser from the constructor until SetUserInfo replaces it. Its
        /// username goes into the entry log, and the object itself is handed on to the add and edit
        /// dialog.
        /// </summary>
        private TUser mUserss = null;
        /// <summary>
        /// Its ProjectCode limits every grid query to one project, and its isStartLog flag is
        /// passed to the entry log call.
        /// </summary>
        private TProject mUserPj = null;

        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbExit;
        private GroupBox groupBox1;
        private DataGridView dgvUserGroup;
        private ToolStripTextBox tstxtCode;
        private ToolStripButton tsbQuery;
        private ToolStripSeparator toolStripSeparator5;

        #region Constructor
        public frmUserGroup()
        {
            mConfigFile = TConfigFile.Instance;
            mUserss = new TUser();
            mUserPj = new TProject();
            // InitializeComponent must come before the renderer line, because toolStrip1 is null
            // until InitializeComponent creates it.
            InitializeComponent();

            //初始化工具条的绘制样式
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, mConfigFile);
        }
        #endregion

        #region Set Function
        /// <summary>
        /// The user is stored as given, with no null check. Call this before the form loads so the
        /// entry log and the dialogs see it.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            mUserss = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            mUserPj = _tp;
        }
        #endregion

        #region Get Function

        /// <summary>
        /// Fetches the project's groups and rebinds the grid, which raises DataBindingComplete and
        /// resizes the columns. Exceptions go up to the calling handler, which shows and logs them.
        /// </summary>
        private void GetDataGridView()
        {
            try
            {
                TUserGroupManage tUserGroupManage = new TUserGroupManage();
                DataTable dtUserGroup = tUserGroupManage.getGroupForDGV(mUserPj.ProjectCode);
                this.dgvUserGroup.DataSource = dtUserGroup;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Events
        #region Interface Association
        private void frmUserGroup_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, mConfigFile);
                // In tab style the form is hosted as a tab, so the exit button and the separator
                // just before it are hidden.
                if (TConst.isTabStyle)
                {
                    this.tsbExit.Visible = false;//退出
                    this.toolStripSeparator5.Visible = false;//分割
                }
                // The title is set before the grid loads because the error log and the entry log
                // both read this.Text.
                this.Text = TConst.ProgramName + "登录用户组管理";
                TFormUtil.FormatDataGridView(this.dgvUserGroup, mConfigFile, false);
                this.GetDataGridView();
                // Removing ProgramName from the title leaves only "登录用户组管理", and that text is
                // appended to the enter-action name.
                TLogHelper.LogInfo(mUserss.username, this.Name, mUserPj.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), mUserPj.isStartLog);
            }
            catch (Exception ex)
            {
                // Every handler in this form uses the same pattern: show the message, then write
                // the page title and the message to TLog.
                TMsgBox.showError(ex.Message);
                //全局异常记录
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        #region Tool Button Events
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            //刷新
            try
            {

                this.GetDataGridView();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //全局异常记录
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            //退出
            this.Close();
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            //添加
            try
            {
                frmUserGroupAdd frm = new frmUserGroupAdd();
                frm.ShowInTaskbar = false;
                // Passes null as the group, whereas Edit passes a group built from the selected
                // row.
                frm.SetInfo(null);
                frm.SetUserInfo(mUserss);
                frm.SetProjectInfo(mUserPj);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetDataGridView();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //全局异常记录
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            //修改
            try
            {
                // An empty grid shows a prompt instead. With rows present, the row to act on is
                // the grid's CurrentRow.
                if (this.dgvUserGroup.Rows.Count > 0)
                {
                    // Column 0 holds the group code and column 1 the group name, following the
                    // column order of the table returned by getGroupForDGV.
                    string groupCode = this.dgvUserGroup.Rows[this.dgvUserGroup.CurrentRow.Index].Cells[0].Value.ToString();
                    // Groups whose code equals AdminCode or AdminNothing are refused here, before
                    // any dialog opens.
                    if (groupCode == TConst.AdminCode || groupCode == TConst.AdminNothing)
                    {
                        TMsgBox.showMsg("管理用户组不能修改！");
                        return;
                    }
                    frmUserGroupAdd frm = new frmUserGroupAdd();
                    frm.ShowInTaskbar = false;
                    TUserGroup userGroup = new TUserGroup();
                    userGroup.GroupID = this.dgvUserGroup.Rows[this.dgvUserGroup.CurrentRow.Index].Cells[0].Value.ToString();
                    userGroup.GroupName = this.dgvUserGroup.Rows[this.dgvUserGroup.CurrentRow.Index].Cells[1].Value.ToString();
                    frm.SetInfo(userGroup);
                    frm.SetUserInfo(mUserss);
                    frm.SetProjectInfo(mUserPj);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.GetDataGridView();
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先选择需要修改的记录！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //全局异常记录
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// A double-click goes through the same empty-grid and admin checks as the Edit button.
        /// </summary>
        private void dgvUserGroup_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //双击
            tsbEdit_Click(sender, e);
        }

        /// <summary>
        /// The checks run in order: the admin group is refused, then a group that CanDelete rejects
        /// (per the message, one that still has users), and only then is the user asked to confirm.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            //删除
            try
            {
                if (this.dgvUserGroup.Rows.Count > 0)
                {
                    string groupCode = this.dgvUserGroup.Rows[this.dgvUserGroup.CurrentRow.Index].Cells[0].Value.ToString();
                    if (groupCode == TConst.AdminCode || groupCode == TConst.AdminNothing)
                    {
                        TMsgBox.showMsg("管理用户组不能删除！");
                        return;
                    }

                    TUserGroupManage tUGM = new TUserGroupManage();
                    if (!tUGM.CanDelete(groupCode))
                    {
                        TMsgBox.showMsg("该用户组中存在用户，请先删除该用户组的所有用户！");
                        return;
                    }
                    if (TMsgBox.showAskTip(TConst.DeleteWarn) == DialogResult.Yes)
                    {
                        try
                        {
                            // The group row and its rights rows are deleted in one transaction. If
                            // either Delete throws, the rollback undoes both, the error is shown
                            // without being logged, and the grid is not reloaded.
                            TDBTransation.BeginTransation();

                            TUserGroup tUG = new TUserGroup();
                            tUG.GroupID = groupCode;
                            tUG.Delete();

                            TUserRights userRight = new TUserRights();
                            userRight.GroupID = groupCode;
                            userRight.Delete();

                            TDBTransation.CommitTransation();
                            this.GetDataGridView();
                        }
                        catch (Exception _e)
                        {
                            TDBTransation.RollBackTransation();
                            TMsgBox.showError(_e.Message);
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("请先选择需要修改的记录！");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //全局异常记录
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        #region Query Events

        /// <summary>
        /// The text is trimmed and passed through ReplaceSQLSpecialChar before the empty check, and
        /// the search is still limited to the current project. The box accepts at most 16
        /// characters.
        /// </summary>
        private void tsbQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string code = TUtil.ReplaceSQLSpecialChar(this.tstxtCode.Text.Trim());
                if (code == "")
                {
                    TMsgBox.showMsg("请输入查询条件！");
                    return;
                }
                TUserGroupManage tUGM = new TUserGroupManage();
                DataTable dtUserGroup = tUGM.getGroupForDGV(code, mUserPj.ProjectCode);
                this.dgvUserGroup.DataSource = dtUserGroup;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //全局异常记录
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        #endregion

        /// <summary>
        /// Each column is first sized to fit all its cells, and the widths are added up. For
        /// example, three columns of 150 give 450, which is more than the 374-wide grid, so
        /// DisplayedCells is used and the grid scrolls sideways. If the total fits, Fill stretches
        /// the columns to the grid's width.
        /// </summary>
        private void dgvUserGroup_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int iwidth = 0;
            for (int i = 0; i < this.dgvUserGroup.Columns.Count; i++)
            {
                this.dgvUserGroup.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iwidth += this.dgvUserGroup.Columns[i].Width;
            }
            if (iwidth > this.dgvUserGroup.Size.Width)
            {
                this.dgvUserGroup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvUserGroup.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Writes the 1-based row number into the row header. The event fires on every row state
        /// change, such as selection, so the numbers are rewritten repeatedly.
        /// </summary>
        private void dgvUserGroup_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                //全局异常记录
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar in display order, with the search box and query button between
        /// refresh and exit. It also wires every event handler in this form, including Load and the
        /// three grid events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmUserGroup));
            this.toolStrip1 = new ToolStrip();
            this.tsbAdd = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsbEdit = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsbDelete = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsbRefresh = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tstxtCode = new ToolStripTextBox();
            this.tsbQuery = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsbExit = new ToolStripButton();
            this.groupBox1 = new GroupBox();
            this.dgvUserGroup = new DataGridView();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvUserGroup).BeginInit();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.ImageScalingSize = new Size(28, 25);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbAdd,
                this.toolStripSeparator1,
                this.tsbEdit,
                this.toolStripSeparator2,
                this.tsbDelete,
                this.toolStripSeparator3,
                this.tsbRefresh,
                this.toolStripSeparator4,
                this.tstxtCode,
                this.tsbQuery,
                this.toolStripSeparator5,
                this.tsbExit});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(380, 49);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            //
            // tsbAdd
            //
            this.tsbAdd.Image = JXC.Properties.Resources.add;
            this.tsbAdd.ImageTransparentColor = Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new Size(36, 46);
            this.tsbAdd.Text = "添加";
            this.tsbAdd.TextDirection = ToolStripTextDirection.Horizontal;
            this.tsbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 49);
            //
            // tsbEdit
            //
            this.tsbEdit.Image = JXC.Properties.Resources.edit;
            this.tsbEdit.ImageTransparentColor = Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new Size(36, 46);
            this.tsbEdit.Text = "修改";
            this.tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbEdit.Click += new EventHandler(this.tsbEdit_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 49);
            //
            // tsbDelete
            //
            this.tsbDelete.Image = JXC.Properties.Resources.delete;
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(36, 46);
            this.tsbDelete.Text = "删除";
            this.tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 49);
            //
            // tsbRefresh
            //
            this.tsbRefresh.Image = JXC.Properties.Resources.refresh;
            this.tsbRefresh.ImageTransparentColor = Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new Size(36, 46);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbRefresh.ToolTipText = "刷新";
            this.tsbRefresh.Click += new EventHandler(this.tsbRefresh_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 49);
            //
            // tstxtCode
            //
            this.tstxtCode.Font = new Font("宋体", 9F);
            this.tstxtCode.MaxLength = 16;
            this.tstxtCode.Name = "tstxtCode";
            this.tstxtCode.Size = new Size(100, 49);
            //
            // tsbQuery
            //
            this.tsbQuery.Image = JXC.Properties.Resources.search;
            this.tsbQuery.ImageTransparentColor = Color.Magenta;
            this.tsbQuery.Name = "tsbQuery";
            this.tsbQuery.Size = new Size(36, 46);
            this.tsbQuery.Text = "查询";
            this.tsbQuery.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbQuery.Click += new EventHandler(this.tsbQuery_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 49);
            //
            // tsbExit
            //
            this.tsbExit.Image = JXC.Properties.Resources.exit;
            this.tsbExit.ImageTransparentColor = Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new Size(36, 46);
            this.tsbExit.Text = "退出";
            this.tsbExit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsbExit.Click += new EventHandler(this.tsbExit_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.dgvUserGroup);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(380, 287);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用户组列表";
            //
            // dgvUserGroup
            //
            this.dgvUserGroup.BackgroundColor = SystemColors.Control;
            this.dgvUserGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserGroup.Dock = DockStyle.Fill;
            this.dgvUserGroup.Location = new Point(3, 17);
            this.dgvUserGroup.Name = "dgvUserGroup";
            this.dgvUserGroup.RowTemplate.Height = 23;
            this.dgvUserGroup.Size = new Size(374, 267);
            this.dgvUserGroup.TabIndex = 0;
            this.dgvUserGroup.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvUserGroup_DataBindingComplete);
            this.dgvUserGroup.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvUserGroup_RowStateChanged);
            this.dgvUserGroup.MouseDoubleClick += new MouseEventHandler(this.dgvUserGroup_MouseDoubleClick);
            //
            // frmUserGroup
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(380, 336);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserGroup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录用户组管理";
            this.Load += new EventHandler(this.frmUserGroup_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvUserGroup).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
