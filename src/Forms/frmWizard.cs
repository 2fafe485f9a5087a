using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 基础资料向导: hosts the wizard pages (PBumen, PMember, PBaseC, ... PGoodFenLei). The first
    /// page is put into panelMain; each page then swaps itself for the next or previous one in
    /// the same panel.
    /// </summary>
    public partial class frmWizard : Form
    {
        private TConfigFile cfg = TConfigFile.Instance;
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();

        public frmWizard()
        {
            InitializeComponent();
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        private void frmWizard_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "基础资料向导";
                TFormUtil.SetFormSetting(this, cfg);
                PBumen page = new PBumen();
                page.SetProjectInfo(projectInfo);
                page.SetUserInfo(userInfo);
                this.panelMain.Controls.Clear();
                this.panelMain.Controls.Add(page);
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
