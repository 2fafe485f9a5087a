using System.ComponentModel;
using System.Windows.Forms;

namespace JXC.Forms
{
    partial class frmSupplyFenLeiTree
    {
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton tsmiAddRoot;
        private ToolStripButton tsmiDelChild;
        private ToolStripButton tsmiDataLoad;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsmiExit;
        protected GroupBox gbBase;
        private ToolStripButton tsmiAmend;
        private ToolStripSeparator toolStripSeparator2;
        private TreeView tr;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsmiExpand;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton tsmiCollapse;
        private ImageList imageList1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupplyFenLeiTree));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsmiAddRoot = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAmend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDelChild = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDataLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExpand = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCollapse = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripButton();
            this.gbBase = new System.Windows.Forms.GroupBox();
            this.tr = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddRoot,
            this.toolStripSeparator3,
            this.tsmiAmend,
            this.toolStripSeparator2,
            this.tsmiDelChild,
            this.toolStripSeparator7,
            this.tsmiDataLoad,
            this.toolStripSeparator9,
            this.tsmiExpand,
            this.toolStripSeparator11,
            this.tsmiCollapse,
            this.toolStripSeparator5,
            this.tsmiExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(535, 49);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsmiAddRoot
            // 
            this.tsmiAddRoot.Image = global::JXC.Properties.Resources.AddImage;
            this.tsmiAddRoot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiAddRoot.Name = "tsmiAddRoot";
            this.tsmiAddRoot.Size = new System.Drawing.Size(36, 46);
            this.tsmiAddRoot.Text = "添加";
            this.tsmiAddRoot.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsmiAddRoot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiAddRoot.Click += new System.EventHandler(this.tsmiAddRoot_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // tsmiAmend
            // 
            this.tsmiAmend.Image = global::JXC.Properties.Resources.ModifyIcon();
            this.tsmiAmend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiAmend.Name = "tsmiAmend";
            this.tsmiAmend.Size = new System.Drawing.Size(36, 46);
            this.tsmiAmend.Text = "修改";
            this.tsmiAmend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiAmend.Click += new System.EventHandler(this.tsmiAmend_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // tsmiDelChild
            // 
            this.tsmiDelChild.Image = global::JXC.Properties.Resources.DeleteIcon;
            this.tsmiDelChild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiDelChild.Name = "tsmiDelChild";
            this.tsmiDelChild.Size = new System.Drawing.Size(36, 46);
            this.tsmiDelChild.Text = "删除";
            this.tsmiDelChild.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiDelChild.Click += new System.EventHandler(this.tsmiDelChild_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // tsmiDataLoad
            // 
            this.tsmiDataLoad.Image = global::JXC.Properties.Resources.RefreshIcon;
            this.tsmiDataLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiDataLoad.Name = "tsmiDataLoad";
            this.tsmiDataLoad.Size = new System.Drawing.Size(36, 46);
            this.tsmiDataLoad.Text = "刷新";
            this.tsmiDataLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiDataLoad.ToolTipText = "刷新";
            this.tsmiDataLoad.Click += new System.EventHandler(this.tsmiRefresh_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // tsmiExpand
            // 
            this.tsmiExpand.Image = global::JXC.Properties.Resources.CollapseAllIcon();
            this.tsmiExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiExpand.Name = "tsmiExpand";
            this.tsmiExpand.Size = new System.Drawing.Size(60, 46);
            this.tsmiExpand.Text = "全部缩起";
            this.tsmiExpand.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiExpand.Click += new System.EventHandler(this.tsmiCollapse_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // tsmiCollapse
            // 
            this.tsmiCollapse.Image = global::JXC.Properties.Resources.ExpandAllIcon();
            this.tsmiCollapse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiCollapse.Name = "tsmiCollapse";
            this.tsmiCollapse.Size = new System.Drawing.Size(60, 46);
            this.tsmiCollapse.Text = "全部展开";
            this.tsmiCollapse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiCollapse.Click += new System.EventHandler(this.tsmiExpand_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = global::JXC.Properties.Resources.CloseWindowIcon();
            this.tsmiExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(36, 46);
            this.tsmiExit.Text = "退出";
            this.tsmiExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.tr);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 49);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new System.Drawing.Size(535, 274);
            this.gbBase.TabIndex = 2;
            this.gbBase.TabStop = false;
            this.gbBase.Text = "供应商分类配置";
            // 
            // tr
            // 
            this.tr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tr.ImageIndex = 0;
            this.tr.ImageList = this.imageList1;
            this.tr.ItemHeight = 20;
            this.tr.Location = new System.Drawing.Point(3, 17);
            this.tr.Name = "tr";
            this.tr.SelectedImageIndex = 0;
            this.tr.Size = new System.Drawing.Size(529, 254);
            this.tr.TabIndex = 0;
            this.tr.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tr_ItemDrag);
            this.tr.DragDrop += new System.Windows.Forms.DragEventHandler(this.tr_DragDrop);
            this.tr.DragEnter += new System.Windows.Forms.DragEventHandler(this.tr_DragEnter);
            this.tr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tr_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("JXZy58x3CDj.ImageStream")));
            // 图片流不在窗体资源里: 放一张空白图，下面 SetKeyName(0) 才有图可用
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "shangpin.bmp");
            // 
            // frmSupplyFenLeiTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(535, 323);
            this.Controls.Add(this.gbBase);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplyFenLeiTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供应商分类配置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSupplyFenLeiTree_FormClosing);
            this.Load += new System.EventHandler(this.frmSupplyFenLeiTree_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
