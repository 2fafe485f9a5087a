/*
 * Shows a dialog that lists the members of the current project in a grid, where the user can
 * search, reload or add a member, and can optionally pick one. Callers set the user, the project
 * and the pick mode before showing it, because Load reads the project code to fill the grid
 * through GetDefaultProject. Refresh and a successful add reload the grid the same way. In pick
 * mode, double-clicking a row raises TransfEvent with the row's first two cells and closes the
 * dialog. Each event handler shows any error in a message box and writes it to the log, using the
 * form title as the page name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
namespace JXC.Forms
{
    public partial class frmMemberSelect : Form 
    {        
        /// <summary>
        /// False by default, so double-clicking does nothing unless SetGetStatus(true) has been
        /// called.
        /// </summary>
        private bool isGetStatus = false;
        public delegate void TransfDelegate(string value);
        //事件
        public event TransfDelegate TransfEvent;
        /// <summary>
        /// These start as fresh instances, and SetUserInfo and SetProjectInfo replace them;
        /// AddBtn_Click passes both on to the add form.
        /// </summary>
        JXC.Models.TUser user = new JXC.Models.TUser();
        JXC.Models.TProject tp=new JXC.Models.TProject();
        TConfigFile config = TConfigFile.Instance;

        public frmMemberSelect()
        {
            InitializeComponent();
            //设置工具栏显示风格
             this.toolStripMain.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStripMain, config);
        }
        //设置登录用户信息
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.user = user;
        }
        //设置项目信息
        public void SetProjectInfo(JXC.Models.TProject _tp)
        { tp = _tp; }
        public void SetGetStatus(bool _isGetStatus)
        {
            isGetStatus = _isGetStatus;
        }
        //获取默认加载的项目
        private void GetDefaultProject(string type)
        {
            // Any error goes back up to the calling handler, which shows and logs it.
            try
            {
                JXC.Models.TMemberManage member = new JXC.Models.TMemberManage();
                // The project code passed in is handed straight to the query, and the returned
                // table replaces the grid's data source.
                DataTable dt = member.GetMemberDataForDGV(type);
                this.PMdataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //加载
        private void frmMemberSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // The form settings and the title are applied before the grid is formatted and
                // filled, so a failure at any step stops the load and leaves the grid empty.
                TFormUtil.SetFormSetting(this, config);
                this.Text = TConst.ProgramName + Lang.getWords(150100);

                //格式化表格
                TFormUtil.FormatDataGridView(this.PMdataGridView, config,false);

                GetDefaultProject(tp.ProjectCode);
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
        //刷新
        private void RefreshBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetDefaultProject(tp.ProjectCode);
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

        private void PMdataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (isGetStatus)
            {
                // This skips an empty grid, the case with no current row, and the blank new-entry
                // row at the bottom.
                if (PMdataGridView.Rows.Count > 0 && PMdataGridView.CurrentRow != null && !PMdataGridView.CurrentRow.IsNewRow)
                {
                    // The first cell, TConst.splitMark and the second cell are joined into one
                    // string, so a row holding "A01" and "B" sends "A01", the mark and "B"; the
                    // receiver has to split on the same mark.
                    TransfEvent(Convert.ToString(PMdataGridView.Rows[PMdataGridView.CurrentRow.Index].Cells[0].Value)+TConst.splitMark+Convert.ToString(PMdataGridView.Rows[PMdataGridView.CurrentRow.Index].Cells[1].Value));
                    this.Close();
                }
            }
        }

        private void PMdataGridView_CellContentClick(object sender, EventArgs e)
        {
        }
         //查询
        private void SearchBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string searchstr = tlbTxtSearch.Text.Trim();

                    // Blank or whitespace-only input only shows a message, and no query is run.
                    if (searchstr == "")
                    {
                        TMsgBox.showMsg(Lang.getWords(150122));
                        return;
                    }

                    // Special SQL characters are replaced before the text reaches the query; the
                    // search is also limited to the current project code.
                    searchstr = com.PelraVo.TUtil.ReplaceSQLSpecialChar(searchstr);
                    JXC.Models.TMemberManage tm = new JXC.Models.TMemberManage();

                    DataTable dt = tm.GetMemberDataForDGV(searchstr, tp.ProjectCode);
                    PMdataGridView.DataSource = dt;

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
        //绑定完成事件（调整列宽）
        private void PMdataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
                //先自适应宽度
                int tempWidth = 0 ;
                // Each column is first sized to its content and the widths are summed. For
                // example, widths of 120, 200 and 250 give 570, which is more than a grid 513
                // wide, so DisplayedCells is used; a sum of 400 would pick Fill and stretch the
                // columns across the grid.
                for (int i = 0; i < PMdataGridView.Columns.Count; i++)
                {
                    PMdataGridView.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                    tempWidth += PMdataGridView.Columns[i].Width;

                } 
                //比较表格宽度，以调整列宽的模式
                if (tempWidth > this.PMdataGridView.Size.Width)
                { PMdataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells; }
                else
                { PMdataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; }
        }

        private void PMdataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers count from 1, so the row at index 0 is labeled through the format
                // text with the value 1.
                e.Row.HeaderCell.Value = string.Format(Lang.getWords(72160), e.Row.Index + 1);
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
        //新增人员
        private void AddBtn_Click(object sender, EventArgs e)
        {
            try
            {
                    frmMemberAdd tf = new frmMemberAdd();
                    //设置不在任务栏显示
                    tf.ShowInTaskbar = false;
                    // The add form gets null for its info, together with this dialog's user and
                    // project.
                    tf.SetInfo(null);
                    tf.SetUserInfo(user);
                    tf.SetProjectInfo(tp);
                    // The grid reloads only when the add form closes with OK.
                    if (tf.ShowDialog() == DialogResult.OK)
                    {
                        this.GetDefaultProject(tp.ProjectCode);
                    }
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
    }
}
