/*
 * Shows a fixed-size About dialog. On Load its labels are filled from TConst program constants and
 * from the name of the data set passed to SetProjectInfo.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 关于: program name, version, home page and the data set in use.
    /// </summary>
    public partial class frmAboutNew : Form
    {
        /// <summary>
        /// Starts as a new TProject so Load has an object to read when SetProjectInfo is not
        /// called; the data set must be set before the form loads.
        /// </summary>
        private TProject projectInfo = new TProject();

        public frmAboutNew()
        {
            InitializeComponent();
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        private void frmAboutNew_Load(object sender, EventArgs e)
        {
            this.Text = "关于" + TConst.ProgramName;
            this.lblProgramName.Text = TConst.ProgramName;
            this.lblVersion.Text = "版本：" + TConst.ProgramVersion;
            this.lblProject.Text = "当前账套：" + projectInfo.ProjectName;
            this.lblHomePage.Text = TConst.HomePage;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
