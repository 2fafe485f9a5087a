/*
 * Keeps a tree of dictionary types on the left and a grid of the selected type's data rows on the
 * right. The tree is built from TDictionaryTypeManage rows linked by parentno. Selecting a node
 * stores its type number in dicTypeNo and its caption in sNodePath, and the data add, batch add
 * and delete handlers work from these two fields. Each node's Tag holds "no|parentno", which
 * delete, edit and drag-and-drop split to find the record and its parent. Type changes rebuild the
 * whole tree, while data changes reload only the grid, and every handler shows and logs any
 * exception it catches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using System.Collections.Generic;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// 系统字典窗体
    /// </summary>
    public partial class frmDictionary : Form
    {
        /// <summary>
        /// Shared configuration object, used in Load to apply the form and grid settings.
        /// </summary>
        private TConfigFile configFile;

        /// <summary>
        /// Stays an empty TUser until SetUserInfo is called; it is passed to every child dialog,
        /// and its username goes into the log entry for a type deletion.
        /// </summary>
        private TUser user;
        /// <summary>
        /// Passed on to child dialogs; its ProjectCode and isStartLog feed the log entry written
        /// when a type is deleted.
        /// </summary>
        private TProject project;
        /// <summary>
        /// Number of the type selected in the tree, taken from the first part of the node Tag. An
        /// empty string means no type is selected: the add buttons refuse, and the grid loader
        /// shows empty columns.
        /// </summary>
        private string dicTypeNo;
        /// <summary>
        /// Caption of the selected node only, not the captions of its ancestors. It is handed to
        /// the data dialogs and reset together with dicTypeNo whenever the tree is rebuilt.
        /// </summary>
        private string sNodePath;

        public frmDictionary()
        {
            configFile = TConfigFile.Instance;

            user = new TUser();
            project = new TProject();
            dicTypeNo = "";
            sNodePath = "";

            InitializeComponent();
        }

        /// <summary>
        /// Call before showing the form so that the dialogs and log entries see the real user
        /// instead of the constructor's empty TUser.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// Same rule as SetUserInfo: without this call the empty TProject from the constructor is
        /// passed on.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        /// <summary>
        /// 显示字典类型数据
        /// </summary>
        /// <param name="dictypeNo"></param>
        private void ShowDictionaryTypeTree(string dictypeNo)
        {
            try
            {
                // An empty number binds a placeholder table, so the grid keeps its column headers
                // instead of still showing the previous type's rows.
                if (dictypeNo == "")
                {
                    ClearDictionaryTypeTree();
                    return;
                }

                // Binding a new table replaces the grid contents and raises DataBindingComplete,
                // which re-sizes the columns.
                DataTable dt = TDictionaryDataManage.GetDicData(dictypeNo);
                this.dgDictionaryList.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清空字典数据列表
        /// </summary>
        private void ClearDictionaryTypeTree()
        {
            // Five string columns that carry only the headers; the table has no rows.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("字典名称", System.Type.GetType("System.String"));
            dt.Columns.Add("字典值", System.Type.GetType("System.String"));
            dt.Columns.Add("字典拼音", System.Type.GetType("System.String"));
            dt.Columns.Add("是否可选", System.Type.GetType("System.String"));
            dt.Columns.Add("备注", System.Type.GetType("System.String"));
            dgDictionaryList.DataSource = dt;
        }

        /// <summary>
        /// 显示字典树
        /// </summary>
        private void ShowDictionaryTypeTree()
        {
            try
            {
                // A rebuild drops any tree selection, so the selection fields, label and grid are
                // cleared first. This keeps them from pointing at a type that may have been
                // deleted or moved.
                lbCurPath.Text = "";
                dicTypeNo = "";
                sNodePath = "";
                ClearDictionaryTypeTree();

                tvDicType.Nodes.Clear();

                DataTable dtData = TDictionaryTypeManage.GetDicTypeDataForTree();
                // Only rows with an empty parentno become roots. A row whose parentno names no
                // existing row is never reached by the recursion and does not appear in the tree.
                DataRow[] drData = dtData.Select("parentno=''");
                foreach (DataRow rowData in drData)
                {
                    TreeNode treeNode = new TreeNode();
                    treeNode.Text = rowData["Content"].ToString();
                    // Tag format is "no|parentno", with the row's first column taken as the
                    // number. For example, a root gets "12|" and a child of it gets "15|12".
                    treeNode.Tag = rowData[0].ToString() + "|" + rowData["ParentNo"].ToString();
                    treeNode.ImageIndex = 0;
                    tvDicType.Nodes.Add(treeNode);

                    ShowDicTypeTreeSub(rowData[0].ToString(), treeNode, dtData);
                }
                // Every level is shown expanded after each rebuild, whatever was collapsed before.
                this.tvDicType.ExpandAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 递归展开数据
        ///	object parentFID, 父节点
        ///	System.Windows.Forms.TreeNode pttreenode,  树
        ///	System.Data.DataTable FachTable 数据
        /// </summary> 
        private void ShowDicTypeTreeSub(string parentID, TreeNode pttreenode, DataTable FachTable)
        {
            try
            {
                // Single quotes in the parent number are doubled so the value stays a valid string
                // literal inside the DataTable.Select filter.
                DataRow[] childrow_find = FachTable.Select("parentno='" + parentID.Replace("'", "''") + "'");
                foreach (DataRow dr in childrow_find)
                {
                    System.Windows.Forms.TreeNode newnode = new System.Windows.Forms.TreeNode();
                    newnode.Text = dr["Content"].ToString();
                    newnode.Tag = dr[0].ToString() + "|" + dr["ParentNo"].ToString();
                    newnode.ImageIndex = 0;
                    pttreenode.Nodes.Add(newnode);
                    // Depth-first: each child's own children are attached before its next sibling
                    // is added, so sibling order follows the order Select returns.
                    ShowDicTypeTreeSub(dr[0].ToString(), newnode, FachTable);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 继承此属性，使窗体不执行清屏操作，可以避免重绘
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style. It paints the form and
                // its child controls together, double-buffered, which reduces flicker on redraw.
                param.ExStyle |= 0x02000000;
                return param;
            }
        }

        private void frmDictionary_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + " -- 字典管理";
                TFormUtil.FormatDataGridView(this.dgDictionaryList, configFile, true);

                // dicTypeNo is still empty at this point, so this call only puts the placeholder
                // columns into the grid.
                ShowDictionaryTypeTree(dicTypeNo);

                // The tree accepts drops only from here on; the drag handlers further down do the
                // rest.
                this.tvDicType.AllowDrop = true;
                ShowDictionaryTypeTree();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string tTypeNo;
                string dictypeNumberName;

                // 选择节点
                if (tvDicType.SelectedNode == null)
                {
                    tTypeNo = "";
                    dictypeNumberName = "";
                }
                else
                {
                    // The selected node's number and caption become the parent of the new type.
                    // With nothing selected both stay empty, and the new type is created at top
                    // level.
                    tTypeNo = tvDicType.SelectedNode.Tag.ToString().Split('|')[0];
                    dictypeNumberName = tvDicType.SelectedNode.Text.ToString();
                }

                frmDictionaryTypeAdd frm = new frmDictionaryTypeAdd();
                // No existing record is passed (null), unlike the edit handler, which passes the
                // loaded record.
                frm.setInfo(null, tTypeNo, dictypeNumberName);
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // 在当前结点下增加子节点
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A full rebuild also clears the current selection and the grid.
                    ShowDictionaryTypeTree();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tvDicType_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btEditDicType_Click(sender, e);
        }

        private void btScan_Click(object sender, EventArgs e)
        {
            try
            {
                ShowDictionaryTypeTree();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            try
            {
                // 选择节点
                if (tvDicType.SelectedNode == null)
                {
                    return;
                }

                // Only types without child nodes can be removed, so no subtree is left pointing at
                // a deleted parent.
                if (tvDicType.SelectedNode.Nodes.Count > 0)
                {
                    TMsgBox.showMsg("该字典类型下有子菜单，不能删除");
                    return;
                }

                string[] tArray = tvDicType.SelectedNode.Tag.ToString().Trim().Split('|');
                // The store decides through CanDelete whether this type may go; when it refuses,
                // only a message is shown.
                if (TDictionaryTypeManage.CanDelete(tArray[0]))
                {
                    if (TMsgBox.showAskTip("确实要删除该字典类型吗？") == DialogResult.Yes)
                    {
                        // The delete and its log entry share one transaction. If either throws,
                        // both are rolled back and the exception is rethrown to the outer catch,
                        // which shows and logs it, and the tree is then not refreshed.
                        TDBTransation.BeginTransation();
                        try
                        {
                            TDictionaryType.Delete(tArray[0]);
                            TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, tArray[0], TConst.LogActionNameDelete, project.isStartLog);
                            TDBTransation.CommitTransation();
                        }
                        catch
                        {
                            TDBTransation.RollBackTransation();
                            throw;
                        }

                        // 刷新字典树
                        ShowDictionaryTypeTree();
                    }
                }
                else
                {
                    TMsgBox.showMsg("该字典类型不能删除");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void frmDictionary_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btEditDicType_Click(object sender, EventArgs e)
        {
            try
            {
                // 选择节点
                if (tvDicType.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选择字典类型");
                    return;
                }

                // Tag parts: [0] is the type number and [1] the parent number as recorded in the
                // tree.
                string[] curInfo = tvDicType.SelectedNode.Tag.ToString().Trim().Split('|');
                TDictionaryType dicTypeData = new TDictionaryType();
                dicTypeData.no = curInfo[0];
                // The record is reloaded from the store so the dialog edits current values. Its
                // parentno is then overwritten with the parent part of the Tag.
                dicTypeData = TDictionaryTypeManage.GetDicTypeDataInfo(dicTypeData.no);
                if (dicTypeData == null)
                {
                    throw new Exception("无法获取该字典类型信息");
                }

                string parentNo = curInfo[1];
                dicTypeData.parentno = parentNo;
                string parentName = "";
                // Top-level types have an empty parent number and keep an empty parent name. A
                // non-empty parent that cannot be found aborts the edit with an error.
                if (parentNo != "")
                {
                    TDictionaryType parentDicType = TDictionaryTypeManage.GetDicTypeDataInfo(parentNo);
                    if (parentDicType != null)
                    {
                        parentName = parentDicType.content;
                    }
                    else
                    {
                        throw new Exception("无法获取该字典类型信息");
                    }
                }

                frmDictionaryTypeAdd frm = new frmDictionaryTypeAdd();
                frm.setInfo(dicTypeData, parentNo, parentName);
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowDictionaryTypeTree();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        #region 拖放事件
        /// <summary>
        /// 响应TreeView的DragEnter事件
        /// 目标经过时
        /// </summary>
        private void tvDicType_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged TreeNode gets the Move effect; any other data is refused.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// 拖放控件开始拖放时发生
        /// 目标被拖动时
        /// </summary>
        private void tvDicType_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // 如果左键拖动
            if (e.Button == MouseButtons.Left)
            {
                // Dragging starts only with the left button. The node itself is the drag payload,
                // and DragDrop reads it back.
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// 拖放控件放置时发生
        /// 目标被拖放在某个控件之上时
        /// </summary>
        private void tvDicType_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // typeof(TreeNode).FullName names the format the node was stored under. With
                // autoConvert off, only that exact format passes.
                if (!e.Data.GetDataPresent(typeof(TreeNode).FullName, false))
                {
                    return;
                }

                TreeView selTree = (TreeView)sender;

                // 目标节点
                Point targetPnt = (selTree).PointToClient(new Point(e.X, e.Y));
                // e.X and e.Y are screen coordinates, so they are converted to tree client
                // coordinates before hit-testing. A drop on empty space gives a null target.
                TreeNode targetNode = selTree.GetNodeAt(targetPnt);

                // 被拖动的节点
                TreeNode sourceNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                // 如果被拖动节点有子节点
                if (sourceNode.Nodes.Count > 0)
                {
                    // Only leaf nodes can be moved, which also rules out dropping a node onto one
                    // of its own descendants.
                    return;
                }

                string[] sourceTagArray = sourceNode.Tag.ToString().Split('|');
                string sourceNodeText = sourceNode.Text.ToString();

                // A drop on empty space turns the node into a root. A node whose parent part is
                // already empty is left where it is.
                if (targetNode == null)
                {
                    // 如果已是顶级节点
                    if (sourceTagArray[1] == "")
                    {
                        return;
                    }

                    // 变更tag
                    sourceNode.Tag = sourceTagArray[0] + "|";

                    // 克隆该节点，并插入到新位置
                    tvDicType.Nodes.Add((TreeNode)sourceNode.Clone());

                    // 删除原来的节点
                    sourceNode.Remove();

                    // 调整数据库数据
                    TDictionaryType dictypeData = new TDictionaryType();
                    // The Tag is rewritten before Clone so the inserted copy carries it, and then
                    // the original is removed. Example: tag "15|12" becomes "15|" on a new root,
                    // and record 15 is saved with parentno "".
                    dictypeData.no = sourceTagArray[0];
                    dictypeData.content = sourceNodeText;
                    dictypeData.parentno = "";
                    dictypeData.UpdateForDragDrop();

                    return;
                }

                // 拖到自身上时不处理
                if (sourceNode.Text == targetNode.Text)
                {
                    // Nodes are compared by caption, so a drop onto any other node with the same
                    // text is ignored too.
                    return;
                }

                string[] targetTagArray = targetNode.Tag.ToString().Split('|');
                string targetNodeText = targetNode.Text.ToString();

                // Dropping onto the node's current parent would change nothing, so it is skipped.
                if (sourceTagArray[1] == targetTagArray[0])
                {
                    return;
                }

                // 变更tag
                sourceNode.Tag = sourceTagArray[0] + "|" + targetTagArray[0];

                // 克隆该节点，并插入到新位置
                targetNode.Nodes.Add((TreeNode)sourceNode.Clone());

                // 删除原来的节点
                sourceNode.Remove();

                // 调整数据库数据
                TDictionaryType dictypeData2 = new TDictionaryType();
                // Example: source tag "15|12" dropped on target "20|" becomes "15|20", and the
                // copy is added under node 20. Record 15 is then saved with parentno "20" and its
                // current caption.
                dictypeData2.no = sourceTagArray[0];
                dictypeData2.content = sourceNodeText;
                dictypeData2.parentno = targetTagArray[0];
                dictypeData2.UpdateForDragDrop();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void tvDicType_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the tree rebuilds it the same way as the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                btScan_Click(sender, e);
            }
        }
        #endregion

        private void btCollapse_Click(object sender, EventArgs e)
        {
            this.tvDicType.CollapseAll();
        }

        private void btExpand_Click(object sender, EventArgs e)
        {
            this.tvDicType.ExpandAll();
        }

        private void tvDicType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                lbCurPath.Text = "当前所在分类目录：" + e.Node.Text.ToString();
                sNodePath = e.Node.Text.ToString();
                string[] tArray = e.Node.Tag.ToString().Split('|');
                // Selecting a node updates dicTypeNo and sNodePath, then immediately loads that
                // type's data into the grid.
                dicTypeNo = tArray[0];
                ShowDictionaryTypeTree(dicTypeNo);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        #region 字典数据管理
        private void btDicDataAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Data can only be added under a selected type; dicTypeNo is empty after every
                // tree rebuild until a node is chosen.
                if (dicTypeNo == "")
                {
                    TMsgBox.showMsg("请先创建新的字典类型！");
                    return;
                }

                frmDictionaryDataAdd frm = new frmDictionaryDataAdd();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // A null record is passed together with the current type number and caption; on OK
                // only the grid is reloaded, and the tree is left as it is.
                frm.setInfo(null, dicTypeNo, sNodePath);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowDictionaryTypeTree(dicTypeNo);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgDictionaryList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Columns are re-sized after every rebind, including the bind of the empty placeholder
            // table.
            TFormUtil.AutoSizeColumn((DataGridView)sender);
        }

        private void dgDictionaryList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row header shows a 1-based number: index 0 shows "1", index 4 shows "5". It
                // is rewritten on every row state change, for example selection.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void dgDictionaryList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btDicDataEdit_Click(sender, e);
        }
        private void btDicDataDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard checks that the grid has rows, but the loop walks only the selected
                // rows. With none selected, the transaction commits without deleting anything.
                if (dgDictionaryList.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("确定删除当前选定的记录吗？") == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();
                        try
                        {
                            for (int i = 0; i < dgDictionaryList.SelectedRows.Count; i++)
                            {
                                TDictionaryData temp = new TDictionaryData();
                                // Each selected row's id comes from
                                // TFormUtil.GetDGVRowLastColumnValue. All deletions share one
                                // transaction, so a single failure rolls back every row.
                                temp.id = TFormUtil.GetDGVRowLastColumnValue(i, dgDictionaryList, dgDictionaryList.SelectedRows);
                                TDictionaryData.Delete(temp.id);
                            }

                            TDBTransation.CommitTransation();
                        }
                        catch
                        {
                            TDBTransation.RollBackTransation();
                            throw;
                        }
                        // The grid is reloaded only after a successful commit; a failure skips
                        // this and goes to the outer catch.
                        ShowDictionaryTypeTree(dicTypeNo);
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btDicDataEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgDictionaryList.Rows.Count > 0)
                {
                    // The current row (the one with focus) picks the record, not the selection. If
                    // the lookup returns null, a message is shown instead of the dialog.
                    TDictionaryData dictionaryData = TDictionaryDataManage.GetDicDataInfo(TFormUtil.GetDGVRowLastColumnValue(dgDictionaryList.CurrentRow.Index, dgDictionaryList));

                    if (dictionaryData != null)
                    {
                        frmDictionaryDataAdd frm = new frmDictionaryDataAdd();
                        frm.ShowInTaskbar = false;
                        frm.SetUserInfo(user);
                        frm.SetProjectInfo(project);
                        // The dialog gets the type number and name stored on the record itself,
                        // not the tree selection.
                        frm.setInfo(dictionaryData, dictionaryData.dictypeno, dictionaryData.dictypeName);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // After OK the grid is reloaded for the type selected in the tree.
                            ShowDictionaryTypeTree(dicTypeNo);
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("请选择字典数据!");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void btAddBatch_Click(object sender, EventArgs e)
        {
            try
            {
                if (dicTypeNo == "")
                {
                    TMsgBox.showMsg("请先创建新的字典类型！");
                    return;
                }

                frmDictionaryDataAddBatch frm = new frmDictionaryDataAddBatch();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                // The batch dialog receives the selected type number and caption, and the grid is
                // reloaded on OK.
                frm.SetInfo(dicTypeNo, sNodePath);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ShowDictionaryTypeTree(dicTypeNo);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void lbCurPath_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Copies the selected type number to the clipboard and shows it. With no selection
                // both are the empty string.
                Clipboard.SetDataObject(dicTypeNo);
                TMsgBox.showMsg(dicTypeNo);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
