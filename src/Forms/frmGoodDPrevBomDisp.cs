/*
 * Lists the parent goods whose BOM uses the good passed to setInfo, which must be called before
 * the form is shown. Load sets the title and the Esc key, shows the good's code and name, and
 * binds the grid to the table that TGoodsAttachManage returns for this good and project.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 查看用到该商品的上级BOM商品
    /// </summary>
    public partial class frmGoodDPrevBomDisp : Form
    {
        private TGood goodInfo = new TGood();
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;

        public frmGoodDPrevBomDisp()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        public void setInfo(TGood info)
        {
            goodInfo = info;
        }

        private void frmGoodDPrevBomDisp_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[上级BOM商品]";
                this.CancelButton = btnClose;
                lblGood.Text = goodInfo.gNo + "  " + goodInfo.gName;
                TGoodsAttachManage m = new TGoodsAttachManage();
                // The grid shows the returned table as it is. Its columns come from that table and
                // are not defined here.
                dgvList.DataSource = m.GetMainGoodsDataByAttachGoodCodeForDGV(goodInfo.gNo, project.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
