/*
 * Shows a read-only BOM tree for the good passed to SetInfo, which must be called before the form
 * is shown. Load makes the root node from that good and reads all BOM link rows for the project in
 * one query. FillChildNodes then builds each level from that in-memory table by matching gGoodCode
 * to the parent node's Tag. Finally the whole tree is expanded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 查看一个商品的BOM明细树（只读）
    /// </summary>
    public partial class frmGoodDBomDisp : Form
    {
        private TGood goodInfo = new TGood();
        private TUser userInfo = new TUser();
        private TProject project = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;

        public frmGoodDBomDisp()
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

        public void SetInfo(TGood info)
        {
            goodInfo = info;
        }

        /// <summary>
        /// 加 tn 的下级：gGoodCode 等于节点 Tag 的行；第 3 列为 TConst.YesString 时继续向下
        /// </summary>
        private void FillChildNodes(TreeNode tn, DataTable data)
        {
            // Single quotes are doubled for the DataTable.Select filter. A Tag of O'K becomes
            // gGoodCode='O''K'. Each call scans the whole table for one node.
            foreach (DataRow dr in data.Select("gGoodCode='" + tn.Tag.ToString().Replace("'", "''") + "'"))
            {
                TreeNode tn2 = new TreeNode();
                // Column 0 becomes the child's Tag, which is the key that the next level filters
                // on.
                tn2.Tag = dr[0].ToString();
                // Uses the same code[name]【a,b,c】unit layout as the root text, with column 2 added
                // at the end.
                tn2.Text = dr[4].ToString() + "[" + dr[1].ToString() + "]【" + dr[9].ToString() + "," + dr[10].ToString()
                    + "," + dr[11].ToString() + "】" + dr[7].ToString() + " " + dr[2].ToString();
                tn.Nodes.Add(tn2);
                // Only rows whose column 3 equals TConst.YesString are expanded further. Any other
                // row is shown as a leaf.
                if (dr[3].ToString() == TConst.YesString)
                {
                    FillChildNodes(tn2, data);
                }
            }
        }

        private void frmGoodDBomDisp_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[BOM商品明细]";
                this.CancelButton = btnClose;
                lblGood.Text = goodInfo.gNo + "  " + goodInfo.gName;
                TreeNode root = new TreeNode();
                // The root's Tag is gNo, the value that the first FillChildNodes call matches
                // against gGoodCode.
                root.Tag = goodInfo.gNo;
                root.Text = goodInfo.gTiaoMa + "[" + goodInfo.gName + "]【" + goodInfo.gType + "," + goodInfo.gLeiBie + ","
                    + goodInfo.gColor + "】" + goodInfo.gDanWei;
                tvBOM.Nodes.Add(root);
                // The project's link rows are read once. Every level of the recursion filters this
                // same table and makes no new query.
                DataTable data = new TGoodsAttachManage().GetAllGoodAttachData(project.ProjectCode);
                FillChildNodes(root, data);
                tvBOM.ExpandAll();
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
