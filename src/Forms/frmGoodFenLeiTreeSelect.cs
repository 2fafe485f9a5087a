/*
 * Shows the project's goods categories as a fully expanded tree and lets the user pick one by
 * double-click. The caller sets user and project before showing the form. Load and the refresh
 * button both rebuild the tree from one DataTable, adding root rows first and then their children
 * by recursion. A pick raises TransfEvent with the node's text and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 选择商品分类：双击节点把 "编号|名称" 传给订阅者
    /// </summary>
    public partial class frmGoodFenLeiTreeSelect : Form
    {
        private TConfigFile tc = TConfigFile.Instance;

        private TUser TUserInfo = new TUser();

        private TProject TProjectInfo = new TProject();

        public delegate void TransfDelegate(string value);

        /// <summary>
        /// Raised at most once per double-click, and only while a node is selected.
        /// </summary>
        public event TransfDelegate TransfEvent;

        public frmGoodFenLeiTreeSelect()
        {
            InitializeComponent();
            this.tsOperation.Renderer = new ZenraTor.ToolStripColorRenderer(this.tsOperation, this.tc);
        }

        public void SetUserInfo(TUser user)
        {
            this.TUserInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.TProjectInfo = _tp;
        }

        //加载商品分类树，节点文字为 "编号|名称"，Tag 为上级编号
        private void showGoodFenLei(string projectCode)
        {
            // Clearing first lets the refresh button rebuild the tree without duplicate nodes.
            this.tvGoodFenLei.Nodes.Clear();
            TGoodFenLeiManage manage = new TGoodFenLeiManage();
            DataTable dt = manage.GetFenLeiTreeData(projectCode);
            // Columns are read by position: 0 number, 1 name, 2 parent number. A row ('01',
            // 'Food', '') becomes root '01|Food' with an empty Tag, and createNode then attaches
            // the rows whose ParentID is '01'.
            foreach (DataRow dr in dt.Select("ParentID=''"))
            {
                TreeNode node = new TreeNode(dr[0].ToString() + "|" + dr[1].ToString());
                node.Tag = dr[2].ToString();
                this.tvGoodFenLei.Nodes.Add(node);
                this.createNode(dr[0].ToString(), node, dt);
            }
            this.tvGoodFenLei.ExpandAll();
        }

        private void createNode(string parentCode, TreeNode parentNode, DataTable dt)
        {
            // Single quotes are doubled for the DataTable filter, so parent A'B gives
            // ParentID='A''B'; a null parent is matched like an empty one.
            foreach (DataRow dr in dt.Select("ParentID='" + (parentCode ?? "").Replace("'", "''") + "'"))
            {
                TreeNode node = new TreeNode(dr[0].ToString() + "|" + dr[1].ToString());
                node.Tag = dr[2].ToString();
                parentNode.Nodes.Add(node);
                this.createNode(dr[0].ToString(), node, dt);
            }
        }

        private void frmGoodFenLeiTreeSelect_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.tc);
                this.Text = TConst.ProgramName + "-商品分类";
                this.showGoodFenLei(this.TProjectInfo.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tvGoodFenLei_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.tvGoodFenLei.SelectedNode != null)
            {
                if (TransfEvent != null)
                {
                    TransfEvent(this.tvGoodFenLei.SelectedNode.Text.Trim());
                }
                // Setting DialogResult closes a modally shown dialog, whether or not anyone
                // subscribed to the event.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void tsbt_refresh_Click(object sender, EventArgs e)
        {
            try
            {
                this.showGoodFenLei(this.TProjectInfo.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
