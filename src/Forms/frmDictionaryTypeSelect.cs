/*
 * Lets the user pick a dictionary type from a tree and hands the choice back through TransfEvent.
 * On load it applies the shared form settings. LoadTree then reads the type table once, and
 * AddSubNodes recursively attaches each row under the node whose No matches its parentno.
 * Double-clicking any node raises TransfEvent with that node's Tag, sets DialogResult to OK and
 * closes the form. Cancel closes without raising the event.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 字典类型选择：双击类型节点，把 "类型编号|类型名称" 经 TransfEvent 传回并关闭。
    /// </summary>
    public partial class frmDictionaryTypeSelect : Form
    {
        /// <summary>
        /// Subscribers receive one string, No|Content, taken from the double-clicked node's Tag.
        /// </summary>
        public delegate void TransfDelegate(string value);
        public event TransfDelegate TransfEvent;

        #region 变量
        private TUser userInfo = new TUser();
        private TProject projectInfo = new TProject();
        private TConfigFile configFile = TConfigFile.Instance;
        #endregion

        public frmDictionaryTypeSelect()
        {
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            projectInfo = _tp;
        }

        /// <summary>
        /// 建字典类型树，节点 Tag 为 "编号|名称"
        /// </summary>
        private void LoadTree()
        {
            tvDicType.Nodes.Clear();
            DataTable dtData = TDictionaryTypeManage.GetDicTypeDataForTree();
            // Roots are rows whose parentno is the empty string; every other row is reached only
            // through AddSubNodes.
            foreach (DataRow rowData in dtData.Select("parentno=''"))
            {
                TreeNode node = new TreeNode(rowData["Content"].ToString());
                node.Tag = rowData["No"].ToString() + "|" + rowData["Content"].ToString();
                tvDicType.Nodes.Add(node);
                AddSubNodes(rowData["No"].ToString(), node, dtData);
            }
            tvDicType.ExpandAll();
        }

        private void AddSubNodes(string parentNo, TreeNode parentNode, DataTable dtData)
        {
            // Single quotes are doubled so the DataTable filter stays valid, e.g. No A'1 becomes
            // parentno='A''1'; each child recurses with its own No, so tree depth follows the
            // data.
            foreach (DataRow dr in dtData.Select("parentno='" + parentNo.Replace("'", "''") + "'"))
            {
                TreeNode node = new TreeNode(dr["Content"].ToString());
                node.Tag = dr["No"].ToString() + "|" + dr["Content"].ToString();
                parentNode.Nodes.Add(node);
                AddSubNodes(dr["No"].ToString(), node, dtData);
            }
        }

        private void frmDictionaryTypeSelect_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "[字典类型选择]";
                LoadTree();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tvDicType_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // The subscriber runs before the form closes; if it throws, the error is shown and
                // logged and the form stays open.
                TransfEvent(e.Node.Tag.ToString());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
