/*
 * Lists the attachments stored for one document number in the current project and lets the user
 * add, open or delete them, reloading the grid after each change. setInfo and SetProjectInfo must
 * run before showing, because the load handler reads the number and the project code. Each action
 * takes the record id from the first cell of the selected row. Opening writes the stored bytes to
 * a file under TConst.DirTemp and hands that file to the shell. Errors go through ShowError, which
 * shows the message and writes it to the program log.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 单据附件查看：列出某单据的附件，可添加、打开、删除
    /// </summary>
    public partial class frmDanJuAttachView : Form
    {
        private TUser user;
        private TProject project;
        private string code;
        /// <summary>
        /// Used only when adding, where it is passed on to frmDanJuAttachAdd.
        /// </summary>
        private TDanJuType danJuType;
        private readonly TConfigFile config;

        public frmDanJuAttachView()
        {
            InitializeComponent();
            user = new TUser();
            project = new TProject();
            code = "";
            config = TConfigFile.Instance;
        }

        public void SetUserInfo(TUser _user)
        {
            user = _user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// 设置单号和单据类型(显示前调用)
        /// </summary>
        public void setInfo(string _code, TDanJuType _danJuType)
        {
            code = _code;
            danJuType = _danJuType;
        }

        private void frmDanJuAttachView_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                lblCode.Text = code;
                // Esc then triggers btnClose.
                CancelButton = btnClose;
                LoadData();
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void LoadData()
        {
            DataTable dt = TAttachFileManage.getAttachList(code, project.ProjectCode);
            dgvAttach.DataSource = dt;
        }

        /// <summary>
        /// Returns null when no row is current, for example when the list is empty; each caller
        /// then returns without doing anything.
        /// </summary>
        private string CurrentID()
        {
            if (dgvAttach.CurrentRow == null)
            {
                return null;
            }
            return dgvAttach.CurrentRow.Cells[0].Value.ToString();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanJuAttachAdd frm = new frmDanJuAttachAdd();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(project);
                frm.SetUserInfo(user);
                // Passes this form's number and type on; the list reloads only when the dialog
                // returns OK.
                frm.SetInfo(code, true, 0, danJuType);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// Also runs on a grid double-click, as wired in the designer.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            FileStream fs = null;
            try
            {
                string id = CurrentID();
                if (id == null)
                {
                    return;
                }
                // Exists is checked first, so a record that has gone since the last load gives a
                // message instead of an error.
                if (!TAttachFileManage.Exists(id))
                {
                    TMsgBox.showMsg("记录不存在，请刷新后重试!");
                    return;
                }
                string filename = "";
                byte[] bytes = TAttachFileManage.getFileCotent(id, out filename);
                if (bytes == null)
                {
                    TMsgBox.showMsg("没有给出附件内容");
                    return;
                }
                string dir = TConst.DirTemp;
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                // The stored name is appended directly to DirTemp, so that value must end with a
                // path separator. A file of the same name is overwritten because of
                // FileMode.Create.
                filename = dir + filename;
                fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                fs.Write(bytes, 0, bytes.Length);
                // The stream is closed before Process.Start so the opening program can read the
                // finished file. The close in the finally block matters only when writing throws,
                // and a second Close is harmless.
                fs.Close();
                // Starting a file path opens it with the program the system associates with its
                // extension.
                System.Diagnostics.Process.Start(filename);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string id = CurrentID();
                if (id == null)
                {
                    return;
                }
                // Nothing is removed unless the user answers Yes.
                if (TMsgBox.showAskTip("您确认要删除选中记录么?") == DialogResult.Yes)
                {
                    TAttachFileManage.Delete(id);
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// PageName is the window caption, so log entries can be traced back to this form.
        /// </summary>
        private void ShowError(Exception ex)
        {
            TMsgBox.showError(ex.Message);
            TLog log = new TLog(TConst.LogFileName);
            log.PageName = Text;
            log.Message = ex.Message;
            log.ErrorLog();
        }
    }
}
