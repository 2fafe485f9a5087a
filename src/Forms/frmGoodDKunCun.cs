/*
 * Shows how much of one good each warehouse holds. Load builds a three-column table with one row
 * per warehouse in the project. Each row's quantity comes from a separate TBaseGoodNum.GetGoodNum
 * call, and the table is then bound to the grid. setInfo must be called before the form is shown,
 * because the lookup uses goodInfo.gNo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 查看一个商品在各仓库的库存数量
    /// </summary>
    public partial class frmGoodDKunCun : Form
    {
        private TGood goodInfo = new TGood();
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;

        public frmGoodDKunCun()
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

        private void frmGoodDKunCun_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[商品库存]";
                this.CancelButton = btnClose;
                lblGood.Text = goodInfo.gNo + "  " + goodInfo.gName;
                // 每个仓库一行：仓库编码、仓库名称、库存数量
                DataTable dt = new DataTable();
                dt.Columns.Add("仓库编码", typeof(string));
                dt.Columns.Add("仓库名称", typeof(string));
                // Typed as decimal so the grid holds the quantities as numbers, not text.
                dt.Columns.Add("库存数量", typeof(decimal));
                // Columns 0 and 1 of each warehouse row fill the code and name columns.
                DataTable bases = new TBaseManage().GetBaseDataForDGV(project.ProjectCode);
                foreach (DataRow dr in bases.Rows)
                {
                    bool isHasData;
                    // The isHasData flag is not read, so every warehouse gets a row with whatever
                    // quantity this call returns.
                    decimal num = TBaseGoodNum.GetGoodNum(dr[0].ToString(), goodInfo.gNo, out isHasData, project.ProjectCode);
                    dt.Rows.Add(dr[0].ToString(), dr[1].ToString(), num);
                }
                // The grid is bound only after every row has been added.
                dgvList.DataSource = dt;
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
