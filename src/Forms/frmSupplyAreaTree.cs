/*
 * Shows one project's supply areas as a tree in a Windows Forms window and lets the user add,
 * edit, delete and re-parent them. LoadAreaTree reads every area of the current project into one
 * DataTable and builds the nodes recursively from it. Each node's text is "No|Name" and its Tag
 * holds the parent number, and the handlers split that text on '|' to recover the number and name.
 * Add and edit open frmSupplyAreaTreeAdd as a modal dialog and rebuild the tree after OK; delete
 * and drag-drop write to the database directly. SetUserInfo and SetProjectInfo should be called
 * before the form loads, or the empty defaults from the constructor are used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// frmSupplyAreaTree 的摘要说明。
    /// </summary>
    public class frmSupplyAreaTree : System.Windows.Forms.Form
    {
        private ToolStripButton btExit;
        private GroupBox groupBox1;
        private TreeView tvArea;
        private ToolStrip toolStrip1;
        private ToolStripButton btnRefresh;
        /// <summary>
        /// Shared settings instance, used for the form's layout settings and for the toolbar
        /// renderer's colors.
        /// </summary>
        private TConfigFile configFile;
        private TUser currentUser;
        private TProject currentProject;
        private ToolStripButton btUpdate;
        private ToolStripButton btDelete;
        private ToolStripButton btAppend;
        private ToolStripButton btnExpandAll;
        private ToolStripButton btnCollapseAll;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;
        private IContainer components;
        private ImageList imageList1;

        public frmSupplyAreaTree()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            configFile = TConfigFile.Instance;
            // Default user and project objects keep these fields non-null until SetUserInfo and
            // SetProjectInfo replace them.
            currentUser = new TUser();
            currentProject = new TProject();
            InitializeComponent();

            // The renderer is attached after InitializeComponent because toolStrip1 does not exist
            // before that call.
            toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, configFile);
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            currentUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            currentProject = _tp;
        }

        /// <summary>
        /// Rebuilds the whole tree from the database each time it is called, so any node edits,
        /// selection and collapse state are lost.
        /// </summary>
        private void LoadAreaTree(string projectCode)
        {
            try
            {


                tvArea.Nodes.Clear();


                TSupplyAreaManage manager = new TSupplyAreaManage();
                DataTable table = manager.GetAllAreaDataForTree(projectCode);

                // Root areas are exactly the rows whose parentid equals the empty string;
                // AddChildNodes then walks down from each root.
                foreach (DataRow row in table.Select("parentid=''"))
                {

                    // Column 0 holds the area number, column 1 the name and column 2 the parent
                    // number, so for row ("A01","North","") the node shows "A01|North" with Tag
                    // "".
                    TreeNode node = new TreeNode
                    {
                        Text = row[0].ToString() + "|" + row[1].ToString(),
                        Tag = row[2].ToString(),
                        ImageIndex = 0
                    };

                    tvArea.Nodes.Add(node);

                    AddChildNodes(row[0].ToString(), node, table);
                }

                // The tree is shown fully expanded after every reload.
                tvArea.ExpandAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Depth-first recursion that attaches to parentNode every row whose parentid equals
        /// parentNo, then does the same for each child. It assumes the parent links form no cycle,
        /// since each level recurses again.
        /// </summary>
        private void AddChildNodes(string parentNo, TreeNode parentNode, DataTable table)
        {
            try
            {
                // Single quotes are doubled for the DataTable filter syntax, so parentNo "A'1"
                // becomes the filter parentid='A''1'.
                DataRow[] rows = table.Select("parentid='" + parentNo.Replace("'", "''") + "'");

                if (rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        TreeNode node = new TreeNode
                        {
                            Text = row[0].ToString() + "|" + row[1].ToString(),
                            Tag = row[2].ToString(),
                            ImageIndex = 0
                        };

                        parentNode.Nodes.Add(node);

                        AddChildNodes(row[0].ToString(), node, table);
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies saved form settings, sets the caption, turns on dropping and loads the tree; any
        /// failure is shown to the user and written to the log file.
        /// </summary>
        private void frmSupplyAreaTree_Load(object sender, System.EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);


                Text = TConst.ProgramName + " - 供电区域";
                // In tab style the window is hosted as a tab, so the exit button and the separator
                // in front of it are hidden.
                if (TConst.isTabStyle)
                {
                    btExit.Visible = false;
                    toolStripSeparator6.Visible = false;
                }


                // Without AllowDrop the tree raises neither DragEnter nor DragDrop, and node moves
                // would not work.
                tvArea.AllowDrop = true;


                LoadAreaTree(currentProject.ProjectCode);



            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }

        }

        private void btExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the add dialog with a null area and, as the second setInfo argument, the selected
        /// node's "No|Name" text or an empty string when nothing is selected.
        /// </summary>
        private void btAppend_Click(object sender, System.EventArgs e)
        {
            try
            {
                string selectarehead = "";
                if (tvArea.SelectedNode == null)
                {
                    selectarehead = "";
                }
                else
                {
                    selectarehead = tvArea.SelectedNode.Text.Trim();
                }
                frmSupplyAreaTreeAdd _frmSupplyAreaTreeAdd = new frmSupplyAreaTreeAdd();
                _frmSupplyAreaTreeAdd.setInfo(null, selectarehead);
                _frmSupplyAreaTreeAdd.SetUserInfo(currentUser);
                _frmSupplyAreaTreeAdd.SetProjectInfo(currentProject);


                // The tree is reloaded only when the dialog returns OK; other results leave it
                // unchanged.
                if (_frmSupplyAreaTreeAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadAreaTree(currentProject.ProjectCode);
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tvArea_AfterSelect(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// A double click on the tree runs the same path as the edit button.
        /// </summary>
        private void tvArea_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btUpdate_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {

                LoadAreaTree(currentProject.ProjectCode);

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Deletes the selected area only when it is a leaf in the tree, when CanDelete approves
        /// its number and when the user confirms.
        /// </summary>
        private void btDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tvArea.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选择删除的供电区域！");
                    return;
                }

                if (tvArea.SelectedNode.Nodes.Count > 0)
                {
                    TMsgBox.showMsg("供电区域中有子供电区域不允许删除！");
                    return;
                }
                string selectnode = tvArea.SelectedNode.Text.Trim();

                // "A01|North" splits to ["A01","North"]; only the number in parts[0] is used here.
                string[] parts = selectnode.Split('|');



                TSupplyAreaManage man = new TSupplyAreaManage();
                if (man.CanDelete(parts[0]))
                {

                    if (TMsgBox.showAskTip("供电区域删除之后将无法恢复，你是否要删除供电区域？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        TSupplyArea area = new TSupplyArea();
                        area.No = parts[0];
                        // The delete and its log entry run in one transaction; if either throws,
                        // the catch below rolls it back.
                        TDBTransation.BeginTransation();
                        area.Delete();
                        TLogHelper.LogInfo(currentUser.username, Name, currentProject.ProjectCode, area.No, TConst.LogActionNameDelete, currentProject.isStartLog);
                        TDBTransation.CommitTransation();

                        // Reloading after the commit removes the deleted node from view.
                        LoadAreaTree(currentProject.ProjectCode);


                    }
                }
                else
                {
                    TMsgBox.showMsg("供电区域有客户记录，不能删除");
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }

        }

        private void frmSupplyAreaTree_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Builds a TSupplyArea from the selected node's text and Tag and opens it in the same
        /// dialog used for adding.
        /// </summary>
        private void btUpdate_Click(object sender, System.EventArgs e)
        {
            try
            {

                if (tvArea.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选择修改供电区域节点！");
                    return;
                }
                string selectnode = tvArea.SelectedNode.Text.Trim();

                string[] parts = selectnode.Split('|');




                TSupplyArea region = new TSupplyArea();
                region.No = parts[0];
                region.Name = parts[1];
                // Tag holds the parent number, which is an empty string for a root area.
                string parentid = tvArea.SelectedNode.Tag.ToString();
                region.ParentID = parentid;

                // For a child area the parent is looked up so that the dialog receives
                // "parentNo|parentName", the same format the add path passes; a root passes "".
                if (parentid != "")
                {
                    TSupplyAreaManage region_man = new TSupplyAreaManage();
                    TSupplyArea parentarea = region_man.GetArea(parentid);
                    if (parentarea != null)
                    {
                        parentid = parentid + "|" + parentarea.Name;
                    }
                    else
                    {
                        // A parent number with no matching record stops the edit here, and the
                        // catch shows the message.
                        throw new Exception("供电区域异常，父供电区域码为空！");
                    }
                }


                frmSupplyAreaTreeAdd add = new frmSupplyAreaTreeAdd();
                add.SetProjectInfo(currentProject);
                add.setInfo(region, parentid);
                add.SetUserInfo(currentUser);
                if (add.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadAreaTree(currentProject.ProjectCode);

                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Numbers row headers from 1, so the row at index 0 shows "1".
        /// </summary>
        private void dataGridView_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tvArea_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Check that there is an TreeNode object 
            // being dragged.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                // The data being dragged contains an TreeNode 
                // object. Display the move icon, since by 
                // default, dragging and dropping TreeNode 
                // objects within the same TreeView moves 
                // the node.
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                // The data being dragged does not contain an 
                // TreeNode object. Display the no icon, 
                // indicating that dragging and dropping of  
                // the data being dragged is not allowed.
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Only a left-button drag starts a move; the node itself is the drag data that DragEnter
        /// and DragDrop look for.
        /// </summary>
        private void tvArea_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            // Move the dragged node when the left mouse button is used.
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Moves a dragged node either to the root level or under the node it is dropped on,
        /// changing the tree first and then saving the new ParentID with Update.
        /// </summary>
        private void tvArea_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
                {
                    TreeNode treeNode1;
                    // The drop position arrives in screen coordinates and must be converted to the
                    // tree's client coordinates before GetNodeAt can find the target node.
                    Point point1 = (((TreeView)sender).PointToClient(new Point(e.X, e.Y)));
                    TreeNode treeNode2 = ((TreeView)sender).GetNodeAt(point1);
                    treeNode1 = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                    // Only leaf nodes can be moved. A leaf has no descendants, so it can never be
                    // dropped onto a node inside its own subtree.
                    if (treeNode1.Nodes.Count > 0)
                    {
                        return;
                    }
                    string[] current_ = treeNode1.Text.Split('|');



                    // A drop on empty space makes the node a root area, unless it already is one.
                    if (treeNode2 == null)
                    {

                        if (treeNode1.Tag.ToString() != "")
                        {
                            // Tag is set before Clone so that the copy added to the tree carries
                            // the new, empty parent number.
                            treeNode1.Tag = "";
                            // The node is moved by adding a copy at the new place and then
                            // removing the original.
                            tvArea.Nodes.Add((TreeNode)treeNode1.Clone());
                            treeNode1.Remove();
                            // Only the number and name are taken from the node text; project code,
                            // update time and user come from this form's state.
                            TSupplyArea ar = new TSupplyArea { No = current_[0], Name = current_[1], ProjectCode = currentProject.ProjectCode, ParentID = "", UpdateDate = TDate.getNowDateTime(), UpdateUser = currentUser.username };
                            ar.Update();
                        }

                        return;
                    }

                    // Equal text means the node was dropped on itself, and nothing changes.
                    if (treeNode1.Text == treeNode2.Text)
                    {
                        return;
                    }

                    string[] parent = treeNode2.Text.Split('|');

                    // Dropping onto the node's current parent changes nothing, so no update is
                    // written.
                    if (treeNode1.Tag.ToString() == parent[0])
                    {
                        return;
                    }

                    // The new Tag is the target's number, and that number becomes the saved
                    // ParentID below.
                    treeNode1.Tag = parent[0];

                    treeNode2.Nodes.Add((TreeNode)treeNode1.Clone());
                    treeNode1.Remove();

                    TSupplyArea ar2 = new TSupplyArea { No = current_[0], Name = current_[1], ProjectCode = currentProject.ProjectCode, ParentID = parent[0], UpdateDate = TDate.getNowDateTime(), UpdateUser = currentUser.username };
                    ar2.Update();
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// F5 in the tree reloads it from the database, the same as the refresh button.
        /// </summary>
        private void tvArea_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }

        private void btnExpandAll_Click(object sender, System.EventArgs e)
        {
            tvArea.ExpandAll();
        }

        private void btnCollapseAll_Click(object sender, System.EventArgs e)
        {
            tvArea.CollapseAll();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupplyAreaTree));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btAppend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCollapseAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExpandAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tvArea = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAppend,
            this.toolStripSeparator1,
            this.btUpdate,
            this.toolStripSeparator2,
            this.btDelete,
            this.toolStripSeparator3,
            this.btnRefresh,
            this.toolStripSeparator4,
            this.btnCollapseAll,
            this.toolStripSeparator5,
            this.btnExpandAll,
            this.toolStripSeparator6,
            this.btExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(420, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btAppend
            // 
            this.btAppend.Image = global::JXC.Properties.Resources.AddImage;
            this.btAppend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAppend.Name = "btAppend";
            this.btAppend.Size = new System.Drawing.Size(36, 46);
            this.btAppend.Text = "增加";
            this.btAppend.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btAppend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAppend.Click += new System.EventHandler(this.btAppend_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btUpdate
            // 
            this.btUpdate.Image = global::JXC.Properties.Resources.ModifyIcon();
            this.btUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(36, 46);
            this.btUpdate.Text = "修改";
            this.btUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btDelete
            // 
            this.btDelete.Image = global::JXC.Properties.Resources.DeleteIcon;
            this.btDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(36, 46);
            this.btDelete.Text = "删除";
            this.btDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JXC.Properties.Resources.RefreshIcon;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(36, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Image = global::JXC.Properties.Resources.CollapseAllIcon();
            this.btnCollapseAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollapseAll.Name = "btnExpand";
            this.btnCollapseAll.Size = new System.Drawing.Size(60, 46);
            this.btnCollapseAll.Text = "全部收缩";
            this.btnCollapseAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Image = global::JXC.Properties.Resources.ExpandAllIcon();
            this.btnExpandAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExpandAll.Name = "btnCollapse";
            this.btnExpandAll.Size = new System.Drawing.Size(60, 46);
            this.btnExpandAll.Text = "全部展开";
            this.btnExpandAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // btExit
            // 
            this.btExit.Image = global::JXC.Properties.Resources.CloseWindowIcon();
            this.btExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(36, 46);
            this.btExit.Text = "退出";
            this.btExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvArea);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 274);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "供电区域";
            // 
            // tvArea
            // 
            this.tvArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvArea.ImageIndex = 0;
            this.tvArea.ImageList = this.imageList1;
            this.tvArea.ItemHeight = 20;
            this.tvArea.Location = new System.Drawing.Point(3, 17);
            this.tvArea.Name = "kryptonTreeView1";
            this.tvArea.SelectedImageIndex = 0;
            this.tvArea.Size = new System.Drawing.Size(414, 254);
            this.tvArea.TabIndex = 0;
            this.tvArea.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvArea_ItemDrag);
            this.tvArea.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvArea_DragDrop);
            this.tvArea.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvArea_DragEnter);
            this.tvArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvArea_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            // 图片流不在窗体资源里: 放一张空白图，下面 SetKeyName(0) 才有图可用
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SYS0018.ICO");
            // 
            // frmSupplyAreaTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 323);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplyAreaTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供电区域树维护";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSupplyAreaTree_FormClosing);
            this.Load += new System.EventHandler(this.frmSupplyAreaTree_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
