/*
 * Shows one project's supply areas as a tree, lets the user add or edit areas through a child
 * dialog, and passes a double-clicked node's text back to a listener. SetUserInfo and
 * SetProjectInfo should be called before the form is shown, since Load builds the tree from
 * m_Project.ProjectCode and the add handler checks rights with m_User.usertype. FushTreeInfo
 * reloads the TreeView from one DataTable, and RecursionTreeInfo attaches children by matching
 * ParentID against each node's ID. Every node's Text holds "ID|Name" and its Tag holds the parent
 * ID, and the handlers read these back by splitting on '|'. The Load, add, edit, delete and
 * refresh handlers show any error in a message box and write it to the log file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// frmSupplyAreaTreeSelect 的摘要说明。
    /// </summary>
    public class frmSupplyAreaTreeSelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared configuration, used for the form settings on Load and for the toolbar renderer.
        /// </summary>
        private TConfigFile m_ConfigFile;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TreeView tvwSupplyArea;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAddSupplyArea;
        private System.Windows.Forms.ToolStripButton btnFlush;
        private System.Windows.Forms.ToolStripButton btnEditSupplyArea;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Raised on double-click with the selected node's text in "ID|Name" form.
        /// </summary>
        public delegate void TransfDelegate(string value);                         //声明一个委托
        public event TransfDelegate TransfEvent;                                   //声明事件

        /// <summary>
        /// Both start as empty objects from the constructor until the setters replace them.
        /// </summary>
        private TUser m_User;
        private TProject m_Project;

        public frmSupplyAreaTreeSelect()
        {
            m_ConfigFile = TConfigFile.Instance;
            m_User = new TUser();
            m_Project =new TProject();
            InitializeComponent();

            // Must follow InitializeComponent, because toolStrip1 is only created there.
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, m_ConfigFile);

        }
        public void SetUserInfo(TUser user)
        {
            this.m_User = user;
        }
        /// <summary>
        /// The project code from here drives every tree rebuild, so set it before Load runs.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            m_Project = _tp;
        }
        /// <summary>
        /// Rebuilds the whole tree for one project code. Rows whose ParentID is empty become
        /// roots, and each one pulls in its subtree. Any error is rethrown for the calling handler
        /// to show and log.
        /// </summary>
        private void FushTreeInfo(string pscode)
        {
            try
            {
                // Clearing first keeps a rebuild after add, edit or delete from duplicating nodes.
                tvwSupplyArea.Nodes.Clear();
                TSupplyAreaManage manage = new TSupplyAreaManage();
                DataTable dt = manage.GetAllAreaDataForTree(pscode);
                // Root filter: rows whose ParentID is DBNull rather than an empty string do not
                // match it.
                DataRow[] dr = dt.Select("ParentID=''");
                foreach (DataRow d in dr)
                {
                    TreeNode node = new TreeNode();
                    // Columns are read by position: 0 is the ID, 1 the name and 2 the parent ID.
                    // For example, ID "A01" and name "North" give "A01|North".
                    node.Text = d[0].ToString() + "|" + d[1].ToString();                //TreeNode第一项为ID，第二项为名称
                    node.Tag = d[2].ToString();
                    // The image list holds a single image, so index 0 is the only valid one.
                    node.ImageIndex = 0;
                    tvwSupplyArea.Nodes.Add(node);
                    RecursionTreeInfo(d[0].ToString(), node, dt);
                }

                // Expanding after the whole build shows every level at once.
                tvwSupplyArea.ExpandAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Depth-first walk: selects the rows whose ParentID equals id, adds each under pnode and
        /// recurses with that row's ID. For rows A01 (parent "") and A0101 (parent A01), A0101
        /// becomes a child of the A01 root. Rows whose parent chain never reaches an empty ParentID
        /// are never visited and do not appear.
        /// </summary>
        private void RecursionTreeInfo(string id, TreeNode pnode, DataTable dt)
        {
            try
            {
                DataRow[] dr = dt.Select("ParentID='" + id + "'");
                // An empty selection ends this branch of the recursion.
                if (dr.Length != 0)
                {
                    foreach (DataRow d in dr)
                    {
                        TreeNode node = new TreeNode();
                        node.Text = d[0].ToString() + "|" + d[1].ToString();
                        node.Tag = d[2].ToString();
                        node.ImageIndex = 0;
                        pnode.Nodes.Add(node);
                        RecursionTreeInfo(d[0].ToString(), node, dt);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Errors are only shown and logged, so the form still opens with whatever tree was built.
        /// </summary>
        private void frmSupplyAreaTreeSelect_Load(object sender, System.EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, m_ConfigFile);
                this.Text = TConst.ProgramName + " - 添加货区";
                FushTreeInfo(m_Project.ProjectCode);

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
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnAddSupplyArea_Click(object sender, System.EventArgs e)
        {
            try
            {
                //权限验证
                string form_name = TUserPagesManage.getPageName(TConst.PERMIT_SUPPLYAREA_ADD);
    
                // The right is checked against the user type before any dialog opens, and a
                // refusal returns early.
                if (!TUserRightsManage.HasRight(this.m_User.usertype, form_name))
                {
                    TMsgBox.showMsg("您无[" + form_name + "]该功能权限，请与管理员联系！");
                    return;
                }
                // The selected node's full "ID|Name" text goes to the add dialog as the parent
                // text, or "" when nothing is selected.
                string pnode = "";
                if (tvwSupplyArea.SelectedNode == null)
                    pnode = "";
                else
                    pnode = tvwSupplyArea.SelectedNode.Text.Trim();
                frmSupplyAreaTreeAdd aForm = new frmSupplyAreaTreeAdd();
                aForm.setInfo(null, pnode);
                aForm.SetUserInfo(this.m_User);
                aForm.SetProjectInfo(this.m_Project);
                // The tree is rebuilt only when the dialog returns OK.
                if (aForm.ShowDialog() == DialogResult.OK)
                    FushTreeInfo(m_Project.ProjectCode);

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
        private void btnDeleteSupplyArea_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Deletion requires a selected leaf, so a subtree is never left without its
                // parent.
                if (tvwSupplyArea.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选择要删除的货区信息!");
                    return;
                }
                else if (tvwSupplyArea.SelectedNode.Nodes.Count > 0)
                {
                    TMsgBox.showMsg("该节点下面存有子节点，无法删除!");
                    return;
                }
                // values[0] is the area ID taken from the "ID|Name" text.
                string[] values = tvwSupplyArea.SelectedNode.Text.Trim().Split('|');
                TSupplyAreaManage checkmanage = new TSupplyAreaManage();
                if (checkmanage.CanDelete(values[0]))                     //是否存在客户信息
                {

                    // Deletion runs only after CanDelete passes and the user confirms, and the
                    // tree is rebuilt afterwards.
                    if (TMsgBox.showAskTip("不能撤销删除，确认要继续撤销操作吗？") == DialogResult.Yes)
                    {
                        TSupplyArea sap = new TSupplyArea();
                        sap.No = values[0];
                        sap.Delete();
                        FushTreeInfo(m_Project.ProjectCode);
                    }
                }
                else
                {
                    TMsgBox.showMsg("该货区中含有送货地点信息，无法撤销!");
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

        private void frmSupplyAreaTreeSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void btnEditSupplyArea_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (tvwSupplyArea.SelectedNode == null)
                {
                    TMsgBox.showMsg("请选择要编辑的货区信息!");
                    return;
                }
                // values[0] and values[1] rebuild the area's number and name from the node text.
                string[] values = tvwSupplyArea.SelectedNode.Text.Trim().Split('|');
                TSupplyArea sap = new TSupplyArea();
                sap.No = values[0];
                sap.Name = values[1];

                string pvalues = tvwSupplyArea.SelectedNode.Tag.ToString();        //Tag存储父节点编号

                sap.ParentID = pvalues;
                // For a non-root area, the parent text is rebuilt in the same "ID|Name" form as
                // the node text. For example, Tag "A01" with parent name "North" gives
                // "A01|North". A root area keeps "".
                if (pvalues != "")
                {
                    TSupplyAreaManage manage = new TSupplyAreaManage();
                    TSupplyArea psap = manage.GetArea(pvalues);
                    // A missing parent throws, and the catch below reports it without opening the
                    // dialog.
                    if (psap != null)
                        pvalues = pvalues + "|" + psap.Name;
                    else
                        throw (new Exception("不存在该货区的父节点"));

                }

                frmSupplyAreaTreeAdd aForm = new frmSupplyAreaTreeAdd();
                aForm.SetProjectInfo(m_Project);
                aForm.setInfo(sap, pvalues);
                aForm.SetUserInfo(this.m_User);
                if (aForm.ShowDialog() == DialogResult.OK)
                    FushTreeInfo(m_Project.ProjectCode);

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
 
        private void dgvCustomer_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show a 1-based number, so row index 4 shows "5".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
        #region 拖放及排序管理

        private void TreeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left-button drag starts a Move operation that carries the dragged TreeNode.
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void TreeView1_DragEnter(object sender, DragEventArgs e)
        {
            // 检查拖动过来的是否是Nodes数据格式
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                // 把Data的类型显示改成Move形式
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void TreeView1_DragDrop(object sender, DragEventArgs e)
        {
        }

        #endregion
        /// <summary>
        /// Passes the trimmed "ID|Name" text to TransfEvent listeners. Setting DialogResult then
        /// closes the form when it was shown modally.
        /// </summary>
        private void tvwSupplyArea_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.tvwSupplyArea.SelectedNode != null)
            {
                    string strValue = this.tvwSupplyArea.SelectedNode.Text.Trim();
                    //关闭本窗口，并将父窗口活动设置为本窗口
                    TransfEvent(strValue);    //引发事件
                    this.DialogResult = DialogResult.OK;
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                
                FushTreeInfo(m_Project.ProjectCode);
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
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, so disposing it releases the image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the tree's drag and double-click events and the three
        /// toolbar buttons to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupplyAreaTreeSelect));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tvwSupplyArea = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAddSupplyArea = new System.Windows.Forms.ToolStripButton();
            this.btnEditSupplyArea = new System.Windows.Forms.ToolStripButton();
            this.btnFlush = new System.Windows.Forms.ToolStripButton();
            this.groupBox4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tvwSupplyArea);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(449, 418);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "货区列表";
            // 
            // tvwSupplyArea
            // 
            this.tvwSupplyArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwSupplyArea.ImageIndex = 0;
            this.tvwSupplyArea.ImageList = this.imageList1;
            this.tvwSupplyArea.ItemHeight = 20;
            this.tvwSupplyArea.Location = new System.Drawing.Point(3, 17);
            this.tvwSupplyArea.Name = "tvwSupplyArea";
            this.tvwSupplyArea.SelectedImageIndex = 0;
            this.tvwSupplyArea.Size = new System.Drawing.Size(443, 398);
            this.tvwSupplyArea.TabIndex = 0;
            this.tvwSupplyArea.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView1_ItemDrag);
            this.tvwSupplyArea.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView1_DragDrop);
            this.tvwSupplyArea.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView1_DragEnter);
            this.tvwSupplyArea.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvwSupplyArea_MouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            // 图片流不在窗体资源里: 放一张空白图，下面 SetKeyName(0) 才有图可用
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SupplyArea.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddSupplyArea,
            this.btnEditSupplyArea,
            this.btnFlush});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(449, 32);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAddSupplyArea
            // 
            this.btnAddSupplyArea.Image = global::JXC.Properties.Resources.add;
            this.btnAddSupplyArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddSupplyArea.Name = "btnAddSupplyArea";
            this.btnAddSupplyArea.Size = new System.Drawing.Size(109, 29);
            this.btnAddSupplyArea.Text = "添加(&A)";
            this.btnAddSupplyArea.Click += new System.EventHandler(this.btnAddSupplyArea_Click);
            // 
            // btnEditSupplyArea
            // 
            this.btnEditSupplyArea.Image = global::JXC.Properties.Resources.edit;
            this.btnEditSupplyArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditSupplyArea.Name = "btnEditSupplyArea";
            this.btnEditSupplyArea.Size = new System.Drawing.Size(109, 29);
            this.btnEditSupplyArea.Text = "编辑(&E)";
            this.btnEditSupplyArea.Click += new System.EventHandler(this.btnEditSupplyArea_Click);
            // 
            // btnFlush
            // 
            this.btnFlush.Image = global::JXC.Properties.Resources.reset;
            this.btnFlush.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFlush.Name = "btnFlush";
            this.btnFlush.Size = new System.Drawing.Size(109, 29);
            this.btnFlush.Text = "刷新(&S)";
            this.btnFlush.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmSupplyAreaTreeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(449, 450);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplyAreaTreeSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "货区列表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSupplyAreaTreeSelect_FormClosing);
            this.Load += new System.EventHandler(this.frmSupplyAreaTreeSelect_Load);
            this.groupBox4.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
