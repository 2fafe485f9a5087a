/*
 * A dialog for creating or editing a user group and the pages that group may use. The caller hands
 * in the existing group (or nothing, for a new one), the current user and the project through the
 * setters, and must do so before showing the form. On load the form fills in the group code and
 * name. It builds a checkbox tree from the page table, with pages already granted to that code
 * pre-checked. Mouse clicks cascade check state through the tree. Save validates the name, writes
 * the group, and replaces its whole rights list inside one database transaction. It rolls back on
 * any error and reports DialogResult.OK on success.
 */
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using JXC.Properties;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// The form works in two modes chosen by m_Info: null means a new group with a generated code,
    /// non-null means editing that group, whose code is kept.
    /// </summary>
    public class frmUserGroupAdd : Form
    {
        /// <summary>
        /// The group being edited; stays null when creating, and every branch in Load and Save
        /// tests it to pick insert versus update.
        /// </summary>
        private TUserGroup m_Info = null;
        private TUser m_User = null;
        private TProject m_Project = null;
        /// <summary>
        /// System settings singleton, passed to TFormUtil.SetFormSetting when the form loads.
        /// </summary>
        private  TConfigFile m_hbig = TConfigFile.Instance;//系统设置

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private JXC.Controls.DLenTextBox txtGroupName;
        private JXC.Controls.DLenTextBox txtGroupCode;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Label lblGroupCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView treeViewFunctions;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbSelectAll;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.Button btnExpandALL;
        private System.Windows.Forms.Button btnUnExpandALL;

        /// <summary>
        /// Placeholder user and project objects are created so m_User and m_Project are never null,
        /// even if SetUserInfo or SetProjectInfo is not called before Save reads them.
        /// </summary>
        public frmUserGroupAdd()
        {
            InitializeComponent();
            m_User = new TUser();
            m_Project = new TProject();
            m_hbig = TConfigFile.Instance;
        }

        /// <summary>
        /// 从上级传入信息
        /// </summary>
        /// <param name="Info"></param>
        public void SetInfo(TUserGroup Info)
        {
            // Must be called before the form is shown, because the Load handler reads m_Info once
            // to decide between generating a code and showing this group's code and name.
            m_Info = Info;
        }

        /// <summary>
        /// 从父级传入用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            m_User = user;
        }

        /// <summary>
        /// 从父级传入项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            m_Project = _tp;
        }

        /// <summary>
        /// Attaches node tn under the node whose Tag equals parentID, searching the roots of the
        /// tree first. It then descends into each root's subtree through the TreeNode overload. The
        /// node is checked if its page id is a key in ht_right.
        /// </summary>
        private void schilder(TreeView tv, TreeNode tn, string parentID, Hashtable ht_right)
        {
            try
            {
                foreach (TreeNode t in tv.Nodes)
                {
                    // Tags are always the page id strings set in Load, so a string comparison
                    // matches a row's parent column against existing nodes.
                    if (t.Tag.ToString() == parentID)
                    {
                        if (ht_right.ContainsKey(tn.Tag.ToString()))
                        {
                            tn.Checked = true;
                        }
                        t.Nodes.Add(tn);
                        // Once the parent is found at this level, the remaining siblings at this
                        // level are not scanned.
                        break;
                    }
                    else
                    {
                        if (t.Nodes.Count > 0)
                        {
                            schilder(t, tn, parentID, ht_right);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown and logged here and not rethrown, so the Load loop goes on with
                // the next row.
                TMsgBox.showError(e.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = e.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// The same search as the TreeView overload, one level down: it walks tv's children,
        /// attaching tn to a match or recursing into any child that has children of its own.
        /// </summary>
        private void schilder(TreeNode tv, TreeNode tn, string parentID, Hashtable ht_right)
        {
            try
            {
                foreach (TreeNode t in tv.Nodes)
                {
                    if (t.Tag.ToString() == parentID)
                    {
                        if (ht_right.ContainsKey(tn.Tag.ToString()))
                        {
                            tn.Checked = true;
                        }
                        t.Nodes.Add(tn);
                        break;
                    }
                    else
                    {
                        if (t.Nodes.Count > 0)
                        {
                            schilder(t, tn, parentID, ht_right);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                TMsgBox.showError(e.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = e.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Builds the form once at show time; everything it reads (m_Info, the page table, the
        /// rights table) is taken as it is at that moment.
        /// </summary>
        private void frmUserGroupAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, m_hbig);
                this.Text = TConst.ProgramName + "-" + "帐户组明细";
                this.AcceptButton = this.btnSave;
                //取消按钮
                this.CancelButton = this.btnCancel;
                // New group: the code box shows a freshly generated code. Save generates another
                // one and uses that instead if the two differ.
                if (m_Info == null)
                {
                    TUserGroupManage ug = new TUserGroupManage();
                    this.txtGroupCode.Text = ug.CreateCode();
                }
                else
                {
                    this.txtGroupCode.Text = m_Info.GroupID;
                    this.txtGroupName.Text = m_Info.GroupName;
                }
                // Page ids already granted to this group code, used only with ContainsKey to
                // pre-check nodes.
                Hashtable ht_right = TUserRightsManage.UserRights(txtGroupCode.Text);

                TUserPagesManage ftm = new TUserPagesManage();
                // Column 0 is the page id (kept in Tag), column 1 the display text, column 2 the
                // parent page id, empty for a top-level page.
                DataTable dt = ftm.getUserPages();
                int count = dt.Rows.Count;
                string parentId = "";

                // First pass adds only top-level rows, so every root exists before any child looks
                // for its parent.
                for (int i = 0; i < count; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = dt.Rows[i][1].ToString();
                    tn.Tag = dt.Rows[i][0].ToString();
                    if (ht_right.ContainsKey(dt.Rows[i][0].ToString()))
                    {
                        tn.Checked = true;
                    }
                    parentId = dt.Rows[i][2].ToString();
                    if (parentId == "")
                    {
                        this.treeViewFunctions.Nodes.Add(tn);
                    }
                }
                // Second pass attaches child rows in table order. A row whose parent node is not
                // yet in the tree at that point, such as a grandchild listed before its parent,
                // finds no match and is not added.
                for (int i = 0; i < count; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = dt.Rows[i][1].ToString();
                    tn.Tag = dt.Rows[i][0].ToString();
                    if (ht_right.ContainsKey(dt.Rows[i][0].ToString()))
                    {
                        tn.Checked = true;
                    }
                    parentId = dt.Rows[i][2].ToString();
                    if (parentId != "")
                    {
                        schilder(this.treeViewFunctions, tn, parentId, ht_right);
                    }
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

        /// <summary>
        /// Closes without setting DialogResult to OK, so the caller sees no save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 递归初始化treeView节点的选择状态
        /// </summary>
        private void initTreeViewCheck(TreeView tv, bool isCheck)
        {
            try
            {
                foreach (TreeNode tn in tv.Nodes)
                {
                    tn.Checked = isCheck;
                    if (tn.Nodes.Count > 0)
                    {
                        initTreeViewCheck(tn, isCheck);
                    }
                }
            }
            catch (Exception e)
            {
                TMsgBox.showError(e.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = e.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Depth-first walk below tn, setting each descendant to isCheck; tn itself is left
        /// unchanged.
        /// </summary>
        private void initTreeViewCheck(TreeNode tn, bool isCheck)
        {
            try
            {
                foreach (TreeNode tnode in tn.Nodes)
                {
                    tnode.Checked = isCheck;
                    if (tnode.Nodes.Count > 0)
                    {
                        initTreeViewCheck(tnode, isCheck);
                    }
                }
            }
            catch (Exception e)
            {
                TMsgBox.showError(e.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = e.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 根据节点的选择状态,设置其父节点及其上级节点的选择状态
        /// </summary>
        /// <param name="isCheck">节点是否选择(选中/不选中)TRUE/FALSE</param>
        private void setParentNodeCheckedState(TreeNode currNode, bool isCheck)
        {
            try
            {
                currNode.Parent.Checked = isCheck;
                if (currNode.Parent.Parent != null)
                {
                    setParentNodeCheckedState(currNode.Parent, isCheck);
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
        /// <summary>
        /// 根据节点的选择状态,设置其子节点及其次子节点的选择状态
        /// </summary>
        /// <param name="isCheck">节点是否选择(选中/不选中)TRUE/FALSE</param>
        private void setChildNodeCheckedState(TreeNode currNode, bool isCheck)
        {
            try
            {
                TreeNodeCollection nodes = currNode.Nodes;
                if (nodes.Count > 0)
                {
                    foreach (TreeNode tn in nodes)
                    {
                        tn.Checked = isCheck;
                        setChildNodeCheckedState(tn, isCheck);
                    }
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

        /// <summary>
        /// These programmatic changes raise AfterCheck with an action other than ByMouse, so the
        /// cascade handler does nothing and each node is set only by this walk.
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSelectAll.Checked)
            {
                this.initTreeViewCheck(this.treeViewFunctions, true);
            }
            else
            {
                this.initTreeViewCheck(this.treeViewFunctions, false);

            }
        }

        /// <summary>
        /// Cascades only for mouse clicks, so the Checked changes made by the helpers (and by Load
        /// and select-all) do not re-enter this handler's logic. Checking a node checks all its
        /// descendants but leaves ancestors as they are. Unchecking clears all descendants and
        /// every ancestor. For a tree A &gt; B &gt; C, unchecking C also unchecks B and A. Keyboard
        /// toggles do not cascade.
        /// </summary>
        private void treeViewFunctions_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.ByMouse)
            {
                if (e.Node.Checked)
                {
                    setChildNodeCheckedState(e.Node, true);//将本节点的子节点状态统一设置为与自己一致
                }
                else
                {
                    if (!e.Node.Checked)
                    {
                        setChildNodeCheckedState(e.Node, false);//将本节点的子节点状态统一设置为与自己一致
                        if (e.Node.Parent != null)
                        {
                            setParentNodeCheckedState(e.Node, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects the Tag of every checked node in pre-order: a root first, then its subtree,
        /// then the next root. A checked parent is included even when none of its children are
        /// checked.
        /// </summary>
        private ArrayList GetPageCodes(TreeView tv,string currGroupCode)
        {
            ArrayList rowList = new ArrayList();
            try
            {
                    foreach (TreeNode t in tv.Nodes)
                    {
                        if (t.Checked)
                        {
                            rowList.Add(t.Tag.ToString());
                        }
                        if (t.Nodes.Count > 0)
                        {
                            GetPageCodes(t, currGroupCode, ref rowList);
                        }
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
            return rowList;
        }
        /// <summary>
        /// Appends the page ids of checked nodes below tn to the shared rowList; errors are logged
        /// but, unlike the TreeView overload, not shown.
        /// </summary>
        private void GetPageCodes(TreeNode tn, string currGroupID, ref ArrayList rowList)
        {
            try
            {
                foreach (TreeNode t in tn.Nodes)
                {
                    if (t.Checked)
                    {
                        rowList.Add(t.Tag.ToString());
                    }
                    if (t.Nodes.Count > 0)
                    {
                        GetPageCodes(t, currGroupID, ref rowList);
                    }
                }
            }
            catch (Exception ex)
            {
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed and passed through TUtil.ReplaceSQLSpecialChar before the
                // empty test, so both that test and the duplicate lookup see the same string that
                // gets stored.
                string groupName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.txtGroupName.Text.Trim());
                if (groupName == "")
                {
                    TMsgBox.showMsg("帐户组名称不能为空！");
                    this.txtGroupName.SelectAll();
                    this.txtGroupName.Focus();
                    return;
                }
                string groupId = this.txtGroupCode.Text.Trim();
                // When editing, the duplicate lookup runs only if the name changed ignoring case.
                // Renaming "Sales" to "SALES" skips the lookup and saves, while renaming it to
                // "Stock" is rejected if the project already has a group named "Stock".
                if (m_Info != null)
                {
                    if (groupName.ToLower() != m_Info.GroupName.ToLower() && (new TUserGroupManage()).ExistsGroupName(groupName, m_Project.ProjectCode))
                    {
                        TMsgBox.showMsg("帐户已存在！");
                        this.txtGroupName.SelectAll();
                        this.txtGroupName.Focus();
                        return;
                    }
                }
                else
                {
                    if ((new TUserGroupManage()).ExistsGroupName(groupName, m_Project.ProjectCode))
                    {
                        TMsgBox.showMsg("帐户已存在！");
                        this.txtGroupName.SelectAll();
                        this.txtGroupName.Focus();
                        return;
                    }
                }
                TUserGroup currGroup = new TUserGroup();
                currGroup.GroupID = groupId;
                currGroup.GroupName = groupName;
                currGroup.CreateUser = m_User.username;
                currGroup.CreateDate = TDate.getNowDateTime();
                currGroup.UpdateDate = TDate.getNowDateTime();
                currGroup.UpdateUser = m_User.username;
                currGroup.ProjectCode = m_Project.ProjectCode;

                TLoadingHelper.ShowLoadingScreen();
                // From here to the commit, the group row and its rights are written as one unit;
                // the catch block rolls all of it back.
                TDBTransation.BeginTransation();

                if (m_Info == null)
                {
                    TUserGroupManage ugm = new TUserGroupManage();
                    string tempGID = ugm.CreateCode();
                    // For a new group, a code is generated again inside the transaction. If it
                    // differs from the one shown at load, it replaces both the group's code and
                    // groupId, so the rights below are stored under the code actually inserted.
                    if (tempGID != currGroup.GroupID)
                    {
                        currGroup.GroupID = tempGID;
                        groupId = tempGID;
                    }
                    currGroup.Add();
                    TLogHelper.LogInfo(m_User.username, this.Name, m_Project.ProjectCode, currGroup.GroupID, TConst.LogActionNameInsert,m_Project.isStartLog);
                }
                else
                {
                    currGroup.Update();
                    TLogHelper.LogInfo(m_User.username, this.Name, m_Project.ProjectCode, currGroup.GroupID, TConst.LogActionNameUpdate, m_Project.isStartLog);
                }
                TUserRights currUserRights = new TUserRights();
                currUserRights.GroupID = groupId;

                // Rights are replaced, not merged: every existing row for groupId is deleted, then
                // one row per checked page is added. An empty tree selection leaves the group with
                // no rights.
                currUserRights.Delete();
                ArrayList rowList = this.GetPageCodes(this.treeViewFunctions, groupId);
                TUserRights.Add(groupId, rowList);
                TDBTransation.CommitTransation();
                TLoadingHelper.CloseForm();
                if (m_Info == null)
                {
                    TMsgBox.showMsg("信息保存成功！");
                }
                else
                {
                    TMsgBox.showMsg("信息更改成功！");
                }
                // Tells the caller that the group was saved; any other way of closing leaves a
                // different result.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // Runs on every path, including early returns from validation, which happen before
                // the loading screen is opened.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Expands every node; the "收缩" button does the reverse with CollapseAll.
        /// </summary>
        private void btnExpandALL_Click(object sender, EventArgs e)
        {
            try
            {
                this.treeViewFunctions.ExpandAll();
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

        private void btnUnExpandALL_Click(object sender, EventArgs e)
        {
            try
            {
                this.treeViewFunctions.CollapseAll();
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

        /// <summary>
        /// Releases designer components when disposing explicitly, then defers to Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: the code box is read-only and skipped by Tab, the name box allows
        /// 40 characters, and the tree shows checkboxes with AfterCheck wired to the cascade
        /// handler. Load, the four buttons and select-all are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserGroupAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRequired = new System.Windows.Forms.Label();
            this.txtGroupName = new JXC.Controls.DLenTextBox();
            this.txtGroupCode = new JXC.Controls.DLenTextBox();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.lblGroupCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.treeViewFunctions = new System.Windows.Forms.TreeView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnExpandALL = new System.Windows.Forms.Button();
            this.btnUnExpandALL = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRequired);
            this.groupBox1.Controls.Add(this.txtGroupName);
            this.groupBox1.Controls.Add(this.txtGroupCode);
            this.groupBox1.Controls.Add(this.lblGroupName);
            this.groupBox1.Controls.Add(this.lblGroupCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 87);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Location = new System.Drawing.Point(286, 58);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(11, 12);
            this.lblRequired.TabIndex = 61;
            this.lblRequired.Text = "*";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(67, 52);
            this.txtGroupName.MaxLength = 40;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(217, 21);
            this.txtGroupName.TabIndex = 1;
            // 
            // txtGroupCode
            // 
            this.txtGroupCode.BackColor = System.Drawing.Color.White;
            this.txtGroupCode.Location = new System.Drawing.Point(67, 18);
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.ReadOnly = true;
            this.txtGroupCode.Size = new System.Drawing.Size(217, 21);
            this.txtGroupCode.TabIndex = 2;
            this.txtGroupCode.TabStop = false;
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(6, 58);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(65, 12);
            this.lblGroupName.TabIndex = 1;
            this.lblGroupName.Text = "帐户组名称";
            // 
            // lblGroupCode
            // 
            this.lblGroupCode.AutoSize = true;
            this.lblGroupCode.Location = new System.Drawing.Point(6, 24);
            this.lblGroupCode.Name = "lblGroupCode";
            this.lblGroupCode.Size = new System.Drawing.Size(65, 12);
            this.lblGroupCode.TabIndex = 0;
            this.lblGroupCode.Text = "帐户组编号";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.treeViewFunctions);
            this.groupBox2.Location = new System.Drawing.Point(12, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 375);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "功能权限";
            // 
            // treeViewFunctions
            // 
            this.treeViewFunctions.CheckBoxes = true;
            this.treeViewFunctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewFunctions.Location = new System.Drawing.Point(3, 17);
            this.treeViewFunctions.Name = "treeViewFunctions";
            this.treeViewFunctions.Size = new System.Drawing.Size(299, 355);
            this.treeViewFunctions.TabIndex = 2;
            this.treeViewFunctions.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewFunctions_AfterCheck);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnExpandALL);
            this.groupBox3.Controls.Add(this.btnUnExpandALL);
            this.groupBox3.Controls.Add(this.btnSave);
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Controls.Add(this.cbSelectAll);
            this.groupBox3.Location = new System.Drawing.Point(12, 486);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(305, 44);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // btnExpandALL
            // 
            this.btnExpandALL.BackColor = System.Drawing.SystemColors.Control;
            this.btnExpandALL.FlatAppearance.BorderSize = 0;
            this.btnExpandALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExpandALL.Location = new System.Drawing.Point(51, 13);
            this.btnExpandALL.Name = "btnExpandALL";
            this.btnExpandALL.Size = new System.Drawing.Size(45, 23);
            this.btnExpandALL.TabIndex = 7;
            this.btnExpandALL.Text = "展开";
            this.btnExpandALL.UseVisualStyleBackColor = false;
            this.btnExpandALL.Click += new System.EventHandler(this.btnExpandALL_Click);
            // 
            // btnUnExpandALL
            // 
            this.btnUnExpandALL.BackColor = System.Drawing.SystemColors.Control;
            this.btnUnExpandALL.FlatAppearance.BorderSize = 0;
            this.btnUnExpandALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnExpandALL.Location = new System.Drawing.Point(102, 13);
            this.btnUnExpandALL.Name = "btnUnExpandALL";
            this.btnUnExpandALL.Size = new System.Drawing.Size(45, 23);
            this.btnUnExpandALL.TabIndex = 6;
            this.btnUnExpandALL.Text = "收缩";
            this.btnUnExpandALL.UseVisualStyleBackColor = false;
            this.btnUnExpandALL.Click += new System.EventHandler(this.btnUnExpandALL_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::JXC.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(153, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(229, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Location = new System.Drawing.Point(6, 16);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(48, 16);
            this.cbSelectAll.TabIndex = 3;
            this.cbSelectAll.Text = "全选";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // frmUserGroupAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(326, 542);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserGroupAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帐户组明细";
            this.Load += new System.EventHandler(this.frmUserGroupAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
