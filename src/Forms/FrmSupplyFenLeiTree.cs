/*
 * Shows one project's supplier categories as an editable tree and lets the user add, edit, delete
 * and re-parent them. Load, the toolbar buttons and F5 all rebuild the tree through LoadFortree,
 * which takes the table from GetTreeData and attaches children recursively in newsubid by
 * ParentID. Each node's Text is "number|name" and its Tag is the parent number; the edit, delete
 * and drag handlers split Text on '|' to get the number and name back. SetUserInfo and
 * SetProjectInfo should be called before the form is shown, because Load and every reload read the
 * project code, and logging and updates use the user name. Data access, persistence and the
 * add/edit dialog go through protected virtual members, so a derived form can replace them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using System.Drawing;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 供应商分类配置
    /// </summary>
    public partial class frmSupplyFenLeiTree : Form
    {
        #region "--成员变量--"

        /// <summary>
        /// Shared configuration instance, used for the toolbar renderer and for the form settings
        /// applied in Load.
        /// </summary>
        private TConfigFile tConfigFile;

        /// <summary>
        /// 当前登录用户信息
        /// </summary>
        protected TUser userInfo = new TUser();

        //当前工程
        protected TProject mTProject = new TProject();

        #endregion "--成员变量--"

        #region "--构造函数--"

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSupplyFenLeiTree()
        {
            // InitializeComponent must run first, because toolStrip1 does not exist until it has
            // run and the renderer below is attached to it.
            InitializeComponent();
            tConfigFile = TConfigFile.Instance;
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1,
                tConfigFile);
        }

        #endregion "--构造函数--"

        #region "--公共方法--"

        /// <summary>
        /// Stores the user whose username is written to the delete log and to drag-and-drop
        /// updates, and which is handed on to the add/edit dialog.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            userInfo = user;
        }

        /// <summary>
        /// 设置当前工程信息
        /// </summary>
        /// <param name="_tp">工程信息</param>
        public void SetProjectInfo(TProject _tp)
        {
            // Load and every reload pass mTProject.ProjectCode to GetTreeData, so this must be set
            // before the form is shown.
            mTProject = _tp;
        }

        #endregion "--公共方法--"

        #region "--商品分类(frmGoodFenLeiTree)重写--"

        /// <summary>
        /// Used by Load to build the window caption as program name plus "[TitleText]".
        /// </summary>
        protected virtual string TitleText { get { return "供应商分类配置"; } }

        /// <summary>
        /// The returned table is read by position: column 0 is the category number, column 1 the
        /// name, column 2 the parent number, and it also needs a ParentID column for the filters in
        /// LoadFortree and newsubid.
        /// </summary>
        protected virtual DataTable GetTreeData(string Prefix)
        {
            return new TSupplyFenLeiManage().GetAllFenLeiDataForTree(Prefix);
        }

        /// <summary>
        /// Both the add and the edit handlers get their dialog from here, so an override changes
        /// both.
        /// </summary>
        protected virtual frmSupplyFenLeiTreeAdd NewAddForm()
        {
            return new frmSupplyFenLeiTreeAdd();
        }

        /// <summary>
        /// Asked only for leaf nodes; returning false shows the "already in use" message and
        /// nothing is deleted.
        /// </summary>
        protected virtual bool CanDelete(string FenleiNo)
        {
            return new TSupplyFenLeiManage().CanDelete(FenleiNo);
        }

        /// <summary>
        /// Called inside the transaction opened by tsmiDelChild_Click, so an exception thrown here
        /// is rolled back there.
        /// </summary>
        protected virtual void DeleteFenLei(TSupplyFenLei f)
        {
            f.Delete();
        }

        /// <summary>
        /// 分类名称，分类不存在时为 null
        /// </summary>
        protected virtual string GetFenLeiName(string FenLeiNo)
        {
            // Returning null makes tsmiAmend_Click throw "上级分类不存在" instead of opening the dialog.
            TSupplyFenLei f = new TSupplyFenLeiManage().GetFenLei(FenLeiNo);
            return f == null ? null : f.FenLeiName;
        }

        /// <summary>
        /// Called by tr_DragDrop after the node has already been moved on screen, with the new
        /// ParentID filled in.
        /// </summary>
        protected virtual void UpdateFenLei(TSupplyFenLei f)
        {
            f.Update();
        }

        #endregion

        #region "--数据操作--"

        private void LoadFortree(string Prefix)
        {
            //加载供应商分类树
            try
            {
                // Clearing first means each reload replaces the whole tree, and the previous
                // selection and expand state are lost.
                tr.Nodes.Clear();
                DataTable dtgetFenlTree = GetTreeData(Prefix);

                // Rows with an empty ParentID become top-level nodes; each one then fetches its
                // own descendants through newsubid.
                foreach (DataRow dr in dtgetFenlTree.Select("ParentID=''"))
                {
                    TreeNode node = new TreeNode();
                    // Joining number and name with '|' is the format that the edit, delete and
                    // drag handlers split apart again, so a name containing '|' would shift those
                    // fields.
                    node.Text = dr[0].ToString() + "|" + dr[1].ToString();
                    // The Tag keeps the parent number (empty for top-level rows); tsmiAmend_Click
                    // and tr_DragDrop read it to know the current parent.
                    node.Tag = dr[2].ToString();
                    node.ImageIndex = 0;
                    this.tr.Nodes.Add(node);
                    newsubid(dr[0].ToString(), node, dtgetFenlTree);
                }
                // After a rebuild every level is shown open, whatever the user had collapsed
                // before.
                tr.ExpandAll();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        private void newsubid(string id, TreeNode node, DataTable dtgetFenlTree)
        {
            try
            {
                // Single quotes are doubled so the number can sit inside the filter's quoted
                // literal, e.g. id O'K gives ParentID='O''K'.
                DataRow[] dr2 = dtgetFenlTree.Select("ParentID='" + (id ?? "").Replace("'", "''") + "'");
                if (dr2.Length > 0)
                {
                    foreach (DataRow dr3 in dr2)
                    {
                        TreeNode node2 = new TreeNode();
                        node2.Text = dr3[0].ToString() + "|" + dr3[1].ToString();
                        node2.Tag = dr3[2].ToString();
                        node2.ImageIndex = 0;
                        node.Nodes.Add(node2);
                        // Depth-first recursion: each child looks up its own children before the
                        // next sibling is added, so nesting depth equals tree depth.
                        newsubid(dr3[0].ToString(), node2, dtgetFenlTree);
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion "--数据操作--"

        #region "--界面事件--"

        private void frmSupplyFenLeiTree_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, tConfigFile);
                //设置标题
                this.Text = TConst.ProgramName + "[" + TitleText + "]";
                // In tab style the form lives inside a tab, so the exit button and the separator
                // before it are hidden.
                if (TConst.isTabStyle)
                {
                    tsmiExit.Visible = false;
                    toolStripSeparator5.Visible = false;
                }

                // Errors thrown while building the tree are caught below, shown and logged, and
                // the form stays open.
                LoadFortree(mTProject.ProjectCode);//分类树载人
                // Dropping is enabled only after the tree has loaded, so a failed load leaves
                // drag-and-drop off.
                tr.AllowDrop = true;
            }
            catch (Exception err)
            {
                com.PelraVo.Common.TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void frmSupplyFenLeiTree_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsmiAddRoot_Click(object sender, EventArgs e)
        {
            //增加根节点
            try
            {
                // With nothing selected the dialog gets an empty parent string; otherwise the
                // selected node's "number|name" text is passed, so the new category goes under the
                // selection.
                string NodeIDString = "";
                if (tr.SelectedNode == null)
                {
                    NodeIDString = "";
                }
                else
                {
                    NodeIDString = tr.SelectedNode.Text.Trim();
                }
                frmSupplyFenLeiTreeAdd f = NewAddForm();
                // A null category tells the dialog that this is an add, unlike the edit path,
                // which passes a filled object.
                f.setInfo(null, NodeIDString);
                f.SetUserInfo(userInfo);
                f.SetProjectInfo(mTProject);
                // The tree is reloaded only when the dialog returns OK; Cancel leaves it as it is.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadFortree(mTProject.ProjectCode);//分类树载人
                }
            }
            catch (Exception err)
            {
                com.PelraVo.Common.TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void tsmiAddFenLei_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking goes through the same path as the edit button, including the check for a
        /// selected node.
        /// </summary>
        private void tr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tsmiAmend_Click(sender, e);
        }

        private void tsmiRefresh_Click(object sender, EventArgs e)
        {
            //刷新数据
            try
            {
                LoadFortree(mTProject.ProjectCode);
            }
            catch (Exception err)
            {
                com.PelraVo.Common.TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void tsmiDelChild_Click(object sender, EventArgs e)
        {
            //删除子目录
            try
            {
                // Deletion needs a selection, and further down it is allowed only on nodes without
                // children.
                if (tr.SelectedNode == null)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请选择要删除的分类");
                    return;
                }
                else
                {
                    // Only leaf nodes can be deleted, so children must be removed first and none
                    // are left without a parent.
                    if (tr.SelectedNode.Nodes.Count > 0)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("请先删除该分类下的子分类");
                        return;
                    }
                    // Element 0 of "number|name" is the category number; only this key is set on
                    // the object that is deleted.
                    string[] stringlist = tr.SelectedNode.Text.Trim().Split(new char[] { '|' });
                    if (CanDelete(stringlist[0]))
                    {
                        if (com.PelraVo.Common.TMsgBox.showAskTip("确定要删除该分类么？请谨慎操作，删除将不能恢复.") == System.Windows.Forms.DialogResult.Yes)
                        {
                            TSupplyFenLei mTFenLei = new TSupplyFenLei();
                            mTFenLei.FenLeiNO = stringlist[0];
                            // The delete and its log entry share one transaction; commit comes
                            // only after both have succeeded.
                            TDBTransation.BeginTransation();
                            DeleteFenLei(mTFenLei);
                            TLogHelper.LogInfo(userInfo.username, this.Name, mTProject.ProjectCode, mTFenLei.FenLeiNO, TConst.LogActionNameDelete, mTProject.isStartLog);
                            TDBTransation.CommitTransation();
                            LoadFortree(mTProject.ProjectCode);//分类树载人
                        }
                    }
                    else
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("该分类已被使用，不能删除");
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception in this handler rolls the transaction back before the error is
                // shown and logged.
                TDBTransation.RollBackTransation();
                com.PelraVo.Common.TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void tsmiAmend_Click(object sender, EventArgs e)
        {
            //修改分类
            try
            {
                if (tr.SelectedNode == null)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请选择要修改的分类");
                    return;
                }
                // Rebuilds the category from the node: number and name from Text, parent number
                // from Tag.
                string[] stringlist = tr.SelectedNode.Text.Trim().Split(new char[] { '|' });
                TSupplyFenLei mTFenLei = new TSupplyFenLei();
                mTFenLei.FenLeiNO = stringlist[0];
                mTFenLei.FenLeiName = stringlist[1];
                // For a child node the parent number is expanded below to "number|name", the same
                // format the add path passes from a selected node's Text.
                string parentString = tr.SelectedNode.Tag.ToString();
                mTFenLei.ParentID = parentString;
                if (parentString != "")
                {
                    string parentName = GetFenLeiName(parentString);
                    if (parentName != null)
                    {
                        parentString = parentString + "|" + parentName;
                    }
                    else
                    {
                        // A parent that can no longer be found stops the edit; the catch below
                        // shows this message.
                        throw new Exception("上级分类不存在");
                    }
                }
                frmSupplyFenLeiTreeAdd f = NewAddForm();
                f.setInfo(mTFenLei, parentString);
                f.SetUserInfo(userInfo);
                f.SetProjectInfo(mTProject);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadFortree(mTProject.ProjectCode);//分类树载人
                }
            }
            catch (Exception err)
            {
                com.PelraVo.Common.TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Sets each row's header cell to its 1-based position, e.g. the row at index 0 shows "1".
        /// </summary>
        private void dataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            //显示行号
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception err)
            {
                com.PelraVo.Common.TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void tr_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged TreeNode gets the Move cursor; anything else is refused.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void tr_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only a left-button drag starts a move; other buttons do nothing.
            if (e.Button == MouseButtons.Left)
            {
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void tr_DragDrop(object sender, DragEventArgs e)
        {
            //拖动调整上级分类
            try
            {
                if (e.Data.GetDataPresent(typeof(TreeNode).FullName, false))
                {
                    TreeNode dragNode, targetNode;
                    // The drop point comes in screen coordinates and is turned into tree
                    // coordinates before the node under it is found; empty space gives null.
                    Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                    targetNode = ((TreeView)sender).GetNodeAt(pt);
                    dragNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                    // Nodes with children are never moved, so a parent can never be dropped onto
                    // one of its own descendants.
                    if (dragNode.Nodes.Count > 0)
                    {
                        return;
                    }
                    string[] dragList = dragNode.Text.Split(new char[] { '|' });
                    // Dropping on empty space makes the node top-level; a node that is already
                    // top-level (empty Tag) is left as it is.
                    if (targetNode == null)
                    {
                        if (dragNode.Tag.ToString() != "")
                        {
                            dragNode.Tag = "";
                            // The clone is added before the original is removed, and it carries
                            // the Tag already set to empty, so the new copy has the new parent.
                            tr.Nodes.Add((TreeNode)dragNode.Clone());
                            dragNode.Remove();
                            UpdateFenLei(new TSupplyFenLei()
                            {
                                FenLeiNO = dragList[0],
                                FenLeiName = dragList[1],
                                ProjectCode = mTProject.ProjectCode,
                                ParentID = "",
                                UpdateDate = com.PelraVo.TDate.getNowDateTime(),
                                UpdateUser = userInfo.username
                            });
                        }
                        return;
                    }
                    // Dropping a node onto itself does nothing.
                    if (dragNode.Text == targetNode.Text)
                    {
                        return;
                    }
                    string[] targetList = targetNode.Text.Split(new char[] { '|' });
                    // Dropping onto the node's current parent does nothing, so no update is
                    // written.
                    if (dragNode.Tag.ToString() == targetList[0])
                    {
                        return;
                    }
                    // The Tag is set before Clone so the copy under the target has the new parent
                    // number, e.g. dropping "05|X" on "01|A" sets Tag "01".
                    dragNode.Tag = targetList[0];
                    targetNode.Nodes.Add((TreeNode)dragNode.Clone());
                    dragNode.Remove();
                    // The saved row gets the target's number as ParentID, matching the Tag just
                    // given to the moved node.
                    UpdateFenLei(new TSupplyFenLei()
                    {
                        FenLeiNO = dragList[0],
                        FenLeiName = dragList[1],
                        ProjectCode = mTProject.ProjectCode,
                        ParentID = targetList[0],
                        UpdateDate = com.PelraVo.TDate.getNowDateTime(),
                        UpdateUser = userInfo.username
                    });
                }
            }
            catch (Exception err)
            {
                com.PelraVo.Common.TMsgBox.showError(err.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = err.Message }.ErrorLog();
            }
        }

        private void tr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tsmiRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Wired to the tsmiExpand button, whose caption is "全部缩起".
        /// </summary>
        private void tsmiCollapse_Click(object sender, EventArgs e)
        {
            tr.CollapseAll();
        }

        /// <summary>
        /// Wired to the tsmiCollapse button, whose caption is "全部展开".
        /// </summary>
        private void tsmiExpand_Click(object sender, EventArgs e)
        {
            tr.ExpandAll();
        }

        #endregion "--界面事件--"
    }
}
