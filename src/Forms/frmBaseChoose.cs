/*
 * Shows the base records of the current project in a grid and lets the user add, edit, delete,
 * refresh and search them, each through the frmBaseAdd dialog or TBaseManage queries. Callers set
 * the user, the project and optionally pick mode through the setters before showing the form,
 * because Load reads project.ProjectCode and user.username at once. Every data change ends in
 * findData, which reloads the whole grid from the store. In pick mode a double-click hands the
 * chosen row back through TransfEvent and closes the form with OK instead of opening the edit
 * dialog.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    public partial class frmBase : Form
    {
        /// <summary>
        /// Subscribers receive one string holding the picked row's code and name, joined by
        /// TConst.splitMark.
        /// </summary>
        public delegate void TransfDelegate(string value);
        public event TransfDelegate TransfEvent;
        /// <summary>
        /// When true, double-clicking a row returns it to the caller; when false, double-click
        /// opens the same edit dialog as tsEdit.
        /// </summary>
        private bool isGetStatus = false;
        /// <summary>
        /// user and project start as empty objects, so Load can run even when the setters are never
        /// called; project.ProjectCode scopes every query here and user.username goes into each log
        /// entry.
        /// </summary>
        private TUser user = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile;

        public frmBase()
        {
            // The config instance must be set before the renderer below is built, and the renderer
            // needs the tool strip that InitializeComponent creates, so these three steps keep
            // this order.
            configFile = TConfigFile.Instance;
            InitializeComponent();
            this.tsBaseProject.Renderer = new ToolStripColorRenderer(tsBaseProject, configFile);
        }

        /// <summary>
        /// Read only when a row is double-clicked, so it can be set any time before that.
        /// </summary>
        public void SetGetStatus(bool _isGetStatus)
        {
            isGetStatus = _isGetStatus;
        }
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// Reloads every base record of the current project; errors are rethrown so each caller's
        /// own catch shows and logs them.
        /// </summary>
        private void findData()
        {
            try
            {
                TBaseManage tsm = new TBaseManage();
                DataTable TaskSourceTable = tsm.GetBaseDataForDGV(project.ProjectCode);
                // Replacing DataSource raises DataBindingComplete, which sets the columns to Fill,
                // and RowStateChanged for the new rows, which numbers their headers.
                dgvDataTable.DataSource = TaskSourceTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void GYS_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);//设置窗体默认值
                // With TConst.isTabStyle set, the Exit button and its separator are hidden.
                if (TConst.isTabStyle)
                {
                    tsBaseProjectExit.Visible = false;
                    tsBaseProjectExit_Splitter.Visible = false;
                }
                this.Text = TConst.ProgramName + TConst.AliasBaseName;//设置窗体标题
                TFormUtil.FormatDataGridView(dgvDataTable, configFile, false);//设置DataGridView的样式

                findData();
                // The action text is the enter prefix plus the title with the program name
                // removed; since it follows findData, a failed load writes no enter entry.
                TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), project.isStartLog);
            }
            catch (Exception ex)
            {
                // A load error is shown and written to the error log, and the form stays open with
                // whatever the grid holds.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        private void tsBaseProjectReFresh_Click(object sender, EventArgs e)
        {
            try
            {
                findData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Add passes null to SetInfo instead of a TBase; the grid reloads only when the dialog
        /// returns OK, so a cancel leaves it as it was.
        /// </summary>
        private void tsAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmBaseAdd frm = new frmBaseAdd();//实例化add
                frm.ShowInTaskbar = false;
                frm.SetInfo(null);
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                if (frm.ShowDialog() == DialogResult.OK)//点击保存按钮
                {
                    findData();//刷新表单
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        private void tsEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDataTable.Rows.Count > 0)//如果有数据行
                {
                    //判断所选的数据行是否存在，已被删除掉的提示用户表单被刷新
                    TBaseManage manage = new TBaseManage();
                    // Cells[0] holds the unit number. The grid shows code, name and short name only,
                    // so contact, phone, address and memo come from the unit's own row.
                    string no = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[0].Value.ToString();
                    // Exists checks the store again, so a row removed since the last load shows
                    // the deleted tip instead of opening the dialog.
                    if (!manage.Exists(no))
                    {
                        TMsgBox.showMsg(TVariable.dgvrowIsDeleteTip);
                        return;
                    }

                    frmBaseAdd frm = new frmBaseAdd();//实例化
                    frm.ShowInTaskbar = false;
                    TBase tb = new TBase();
                    tb.bNo = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[0].Value.ToString();
                    tb.bBaseName = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[1].Value.ToString();
                    // Rows[0] expects the lookup to return a row; columns 2 to 5 are read by
                    // position as contact, phone, address and memo, so that query's column order
                    // must not change.
                    DataRow row = new TBaseManage().GetOneBaseData(tb.bNo).Rows[0];
                    tb.bContactName = row[2].ToString();
                    tb.bPhone = row[3].ToString();
                    tb.bAddress = row[4].ToString();
                    tb.bMemo = row[5].ToString();

                    // Project, record and user are all handed over before ShowDialog, and the grid
                    // reloads only on OK.
                    frm.SetProjectInfo(project);
                    frm.SetInfo(tb);
                    frm.SetUserInfo(user);
                    if (frm.ShowDialog() == DialogResult.OK)//保存
                    {
                        findData();//刷新数据
                    }
                }
                else
                {
                    TMsgBox.showMsg(TVariable.dgvrowSelectedTip);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        private void dgvBaseChecked_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (isGetStatus)
                {
                    if (dgvDataTable.Rows.Count > 0)
                    {
                        // For a row with code C and name N the event receives C, then
                        // TConst.splitMark, then N.
                        string result = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[0].Value.ToString() + TConst.splitMark + dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[1].Value.ToString();
                        TransfEvent(result);
                        // Setting DialogResult to OK before Close lets a caller that opened this
                        // form with ShowDialog see the pick as accepted.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // Outside pick mode this builds the record the same way as tsEdit, but without
                    // the Exists check first.
                    if (dgvDataTable.Rows.Count > 0)
                    {
                        frmBaseAdd frm = new frmBaseAdd();//实例化add
                        TBase tb = new TBase();
                        tb.bNo = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[0].Value.ToString();
                        tb.bBaseName = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[1].Value.ToString();
                        DataRow row = new TBaseManage().GetOneBaseData(tb.bNo).Rows[0];
                        tb.bContactName = row[2].ToString();
                        tb.bPhone = row[3].ToString();
                        tb.bAddress = row[4].ToString();
                        tb.bMemo = row[5].ToString();
                        frm.SetProjectInfo(project);
                        frm.SetUserInfo(user);
                        frm.SetInfo(tb);
                        if (frm.ShowDialog() == DialogResult.OK)//保存按钮
                        {
                            findData();//刷新表单
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(TVariable.dgvrowSelectedTip);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        private void tsDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDataTable.Rows.Count > 0)
                {
                    //判断所选的数据行是否存在，已被删除掉的提示用户表单被刷新
                    TBaseManage manage = new TBaseManage();
                    string no = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[0].Value.ToString();
                    if (!manage.Exists(no))
                    {
                        TMsgBox.showMsg(TVariable.dgvrowIsDeleteTip);
                        return;
                    }
                    // When CanDelete returns false, only the cannot-delete tip is shown and
                    // nothing is removed.
                    if (manage.CanDelete(no))
                    {
                        if (TMsgBox.showAskTip(TVariable.deleteTip) == DialogResult.Yes)//提示是否删除该数据
                        {
                            try
                            {
                                // The base delete, the removal of its goods quantity rows and the
                                // log entry all run inside one transaction, so they are committed
                                // together or rolled back together.
                                TDBTransation.BeginTransation();//开启事务，预防删除过程中出现问题，出现脏数据
                                TBase tb = new TBase();
                                tb.bNo = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[0].Value.ToString();
                                tb.Delete();
                                //删掉基地时，一并删掉与该基地有关联的货物数量信息
                                TBaseGoodNum goodNumManage = new TBaseGoodNum();
                                // The goods quantity rows are matched by the same base number
                                // taken from cell 0.
                                goodNumManage.BaseNo = dgvDataTable.Rows[dgvDataTable.CurrentRow.Index].Cells[0].Value.ToString();
                                goodNumManage.DeleteOneBaseNo();
                                TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, tb.bNo, TConst.LogActionNameDelete, project.isStartLog);

                                TDBTransation.CommitTransation();//提交事务
                                findData();//刷新表单
                            }
                            catch (Exception ex)
                            {
                                // This inner catch handles failures inside the transaction, so the
                                // outer catch below only sees errors from the checks before it.
                                TDBTransation.RollBackTransation();//回滚事务
                                TMsgBox.showError(ex.Message);
                                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                                tlog.ErrorLog();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg(TVariable.cannotDeleteTip);
                    }
                }
                else
                {
                    TMsgBox.showMsg(TVariable.dgvrowSelectedTip);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        //按条件查找
        private void tsFind_Click(object sender, EventArgs e)
        {
            try
            {
                // This local named project holds the search text and hides the field of the same
                // name, which is why the field is read as this.project below.
                string project = toolStripTextBoxFindBaeEnterName.Text.Trim();
                // An empty search only shows a tip and leaves the current grid untouched.
                if (project == "")
                {
                    TMsgBox.showMsg(TVariable.findSerachNotNullTip);
                    return;
                }
                // Text that isSpecialFlag flags is turned away with a tip before any query runs.
                if (TString.isSpecialFlag(project))
                {
                    TMsgBox.showMsg(TVariable.SpecialFlagTip);
                    return;
                }

                TBaseManage manage = new TBaseManage();
                // This overload filters by the typed text within the current project, and its
                // result replaces the grid contents directly without going through findData.
                DataTable TaskSourceTable = manage.GetBaseDataForDGV(project, this.project.ProjectCode);
                dgvDataTable.DataSource = TaskSourceTable;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        private void dgvBaseChecked_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind, so the columns fill the grid width again after each reload
            // or search.
            dgvDataTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        private void dgvBaseChecked_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Header numbers are 1-based: row index 0 shows "1" and index 4 shows "5".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);//设置第一列标题(1,2,3..)

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tlog.ErrorLog();
            }
        }
        private void dgvBaseChecked_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reuses the refresh handler, so it shows and logs errors the same way as the
            // button.
            if (e.KeyCode == Keys.F5)
            {
                tsBaseProjectReFresh_Click(sender, e);
            }
        }
    }
}
