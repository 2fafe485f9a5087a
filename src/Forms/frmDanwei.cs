/*
 * Shows all units in a read-only grid and lets the user add, delete, refresh (toolbar or F5) and
 * close. GetData is the single reload path, and it passes its errors up to each handler, which
 * shows and logs them. When SetGetStatus(true) is called, the form works as a picker:
 * double-clicking a row raises TransfEvent with the value in column 1 and closes the dialog with
 * OK. The user and project objects set by the caller are handed on to the add dialog, so they
 * should be set before the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;

namespace JXC.Forms
{
    public partial class frmDanwei : Form
    {
        TProject td;
        TUser tUser;
        /// <summary>
        /// False by default; when true, double-click returns a value and any close reports
        /// DialogResult.OK.
        /// </summary>
        bool IsGetStatus;
        public delegate void TransfDelegate(string value);
        /// <summary>
        /// Raised without a null check, so in get mode a subscriber must be attached before a
        /// double-click; with none, the call throws and the handler shows and logs the error.
        /// </summary>
        public event TransfDelegate TransfEvent;

        TConfigFile gc;
        public frmDanwei()
        {
            InitializeComponent();
            // Shared configuration used for the toolbar renderer, the form settings and the grid
            // formatting.
            gc = TConfigFile.Instance;
            // Default objects, so the add dialog still receives non-null values if SetUserInfo or
            // SetProjectInfo is never called.
            tUser = new TUser();
            td = new TProject();
            tsMenu.Renderer = new ToolStripColorRenderer(tsMenu, gc);
        }

        /// <summary>
        /// 设置用户
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            tUser = user;
        }

        /// <summary>
        /// 设置获取返回状态   
        /// </summary>
        /// <param name="IsGetStatus"></param>
        public void SetGetStatus(bool IsGetStatus)
        {
            this.IsGetStatus = IsGetStatus;
        }

        /// <summary>
        /// 传入项目参数
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            td = _tp;
        }

        /// <summary>
        /// 获取所有单位
        /// </summary>
        private void GetData()
        {
            try
            {
                // This local td is a unit manager and hides the project field of the same name
                // inside this method.
                TDanweiManage td = new TDanweiManage();
                DataTable db = td.GetAllDanWeiDataForDGV();
                dgrDanwei.DataSource = db;
                // Needs at least one column; if the table has none, this throws and the calling
                // handler reports the error.
                dgrDanwei.Columns[0].Width = 200;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void frmDanwei_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, gc);
                Text = TConst.ProgramName + "- 【单位管理】";
                // In tab style the close button and the separator before it are hidden.
                if (TConst.isTabStyle)
                {
                    tsJuld.Visible = false;
                    tsJian.Visible = false;
                }
                // Formatting is applied before the first bind so the loaded rows come into an
                // already formatted grid.
                TFormUtil.FormatDataGridView(dgrDanwei, gc, false);
                GetData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }

        private void tsJuld_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tsXin_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanWeiAdd frmDanWeiAdd = new frmDanWeiAdd();
                frmDanWeiAdd.setDWInfo(null);
                frmDanWeiAdd.SetUserInfo(tUser);
                frmDanWeiAdd.SetProjectInfo(td);
                // Reloads only on OK, so cancelling the add dialog leaves the grid as it was.
                if (frmDanWeiAdd.ShowDialog() == DialogResult.OK)
                {
                    GetData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void dgrDanwei_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (IsGetStatus)
                {
                    //获取状态下双击返回 字符串类型的值
                    if (dgrDanwei.Rows.Count > 0)
                    {
                        // Column 1 holds the name that is passed back, and column 0 the guid used
                        // when deleting. For example, a row ("g1", "Box") raises
                        // TransfEvent("Box").
                        string Name = dgrDanwei.Rows[dgrDanwei.CurrentRow.Index].Cells[1].Value.ToString();
                        TransfEvent(Name);
                        // Setting DialogResult on a modal form closes it, and FormClosing then
                        // sets OK again.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }

        private void tsMenuSX_Click(object sender, EventArgs e)
        {
            try
            {
                GetData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }

        private void tsMenuShanc_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrDanwei.Rows.Count > 0)
                {
                    TDanweiManage tda = new TDanweiManage();
                    // The escaped name is used only for the usage check; the object built below
                    // gets the raw cell values.
                    string dName = TUtil.ReplaceSQLSpecialChar(dgrDanwei.Rows[dgrDanwei.CurrentRow.Index].Cells[1].Value.ToString());
                    if (tda.CanDelete(dName))
                    {
                        if (TMsgBox.showAskTip("是否确认删除该单位信息？") == System.Windows.Forms.DialogResult.Yes)
                        {
                            TDanWei td = new TDanWei()
                            {
                                dGuid = dgrDanwei.Rows[dgrDanwei.CurrentRow.Index].Cells[0].Value.ToString(),
                                dName = dgrDanwei.Rows[dgrDanwei.CurrentRow.Index].Cells[1].Value.ToString()
                            };
                            // The grid is reloaded only when Delete reports at least one affected
                            // row; a result of 0 leaves it unchanged with no message.
                            int result = td.Delete();
                            if (result > 0)
                            {
                                GetData();
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("该单位名录已被使用无法删除！");
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }

        private void dgrDanwei_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first fitted to its content and the widths are summed. For example,
            // 150 + 250 = 400 is wider than a 359 px grid, so DisplayedCells keeps those widths
            // and the grid scrolls; a smaller total uses Fill to stretch the columns.
            int size = 0;
            for (int i = 0; i < dgrDanwei.Columns.Count; i++)
            {
                dgrDanwei.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                size += dgrDanwei.Columns[i].Width;
            }
            if (size > dgrDanwei.Size.Width)
            {
                dgrDanwei.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgrDanwei.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void frmDanwei_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsGetStatus)
            {
                // In get mode even closing without picking reports OK, so the caller can only tell
                // whether a value was chosen by whether TransfEvent fired.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void dgrDanwei_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Shows a one-based row number in the row header; index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tLog = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                tLog.ErrorLog();
            }
        }

        private void frmDanwei_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer wires this handler to the grid's KeyDown, so F5 works only while the
            // grid has focus.
            if (e.KeyCode == Keys.F5)
            {
                tsMenuSX_Click(sender, e);
            }
        }
    }
}
