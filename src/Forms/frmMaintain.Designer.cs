using System;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    partial class frmMaintain
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintain));
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.add = new System.Windows.Forms.ToolStripButton();
            this.lbSp1 = new System.Windows.Forms.ToolStripSeparator();
            this.edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.delete = new System.Windows.Forms.ToolStripButton();
            this.lbSp2 = new System.Windows.Forms.ToolStripSeparator();
            this.tvk_CallBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printview = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSearchType = new System.Windows.Forms.ToolStripLabel();
            this.cmdSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.lblRefresh = new System.Windows.Forms.ToolStripButton();
            this.lbrefresh = new System.Windows.Forms.ToolStripSeparator();
            this.lblSearchInput = new System.Windows.Forms.ToolStripLabel();
            this.txtsearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbSearch = new System.Windows.Forms.ToolStripComboBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.gbGoodsList = new System.Windows.Forms.GroupBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
            this.firstpage = new System.Windows.Forms.ToolStripButton();
            this.prepage = new System.Windows.Forms.ToolStripButton();
            this.nextpage = new System.Windows.Forms.ToolStripButton();
            this.lastpage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lbpage = new System.Windows.Forms.ToolStripLabel();
            this.txtpage = new System.Windows.Forms.ToolStripTextBox();
            this.lbtotalpage = new System.Windows.Forms.ToolStripLabel();
            this.txttotalpage = new System.Windows.Forms.ToolStripTextBox();
            this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPageSkip = new System.Windows.Forms.ToolStripTextBox();
            this.cmdPageSkip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.lbGoodsTotalCount = new System.Windows.Forms.ToolStripLabel();
            this.ToolStrip1.SuspendLayout();
            this.gbGoodsList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvList).BeginInit();
            this.ToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add,
            this.lbSp1,
            this.edit,
            this.toolStripSeparator12,
            this.delete,
            this.lbSp2,
            this.tvk_CallBack,
            this.toolStripSeparator1,
            this.printview,
            this.toolStripSeparator13,
            this.lblSearchType,
            this.cmdSearchType,
            this.lblRefresh,
            this.lbrefresh,
            this.lblSearchInput,
            this.txtsearch,
            this.toolStripSeparator2,
            this.cmbSearch,
            this.btnSearch});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(876, 49);
            this.ToolStrip1.TabIndex = 2;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // add
            // 
            this.add.Image = global::JXC.Properties.Resources.ImageAdd;
            this.add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(36, 46);
            this.add.Text = "新增";
            this.add.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // lbSp1
            // 
            this.lbSp1.Name = "lbSp1";
            this.lbSp1.Size = new System.Drawing.Size(6, 49);
            // 
            // edit
            // 
            this.edit.Image = global::JXC.Properties.Resources.ImageEdit;
            this.edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(36, 46);
            this.edit.Text = "编辑";
            this.edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.edit.Click += new System.EventHandler(this.edit_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 49);
            // 
            // delete
            // 
            this.delete.Image = global::JXC.Properties.Resources.ImageDelete;
            this.delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(36, 46);
            this.delete.Text = "删除";
            this.delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.delete.Click += new System.EventHandler(this.delete_Click);
            // 
            // lbSp2
            // 
            this.lbSp2.Name = "lbSp2";
            this.lbSp2.Size = new System.Drawing.Size(6, 49);
            // 
            // tvk_CallBack
            // 
            this.tvk_CallBack.Image = global::JXC.Properties.Resources.editPage;
            this.tvk_CallBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tvk_CallBack.Name = "tvk_CallBack";
            this.tvk_CallBack.Size = new System.Drawing.Size(36, 46);
            this.tvk_CallBack.Text = "回访";
            this.tvk_CallBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tvk_CallBack.Click += new System.EventHandler(this.tvk_CallBack_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // printview
            // 
            this.printview.Image = global::JXC.Properties.Resources.ImagePrint;
            this.printview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printview.Name = "printview";
            this.printview.Size = new System.Drawing.Size(60, 46);
            this.printview.Text = "预览保养单";
            this.printview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.printview.Click += new System.EventHandler(this.printview_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
            // 
            // lblSearchType
            // 
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(80, 46);
            this.lblSearchType.Text = "查询条件：";
            // 
            // cmdSearchType
            // 
            this.cmdSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdSearchType.Items.AddRange(new object[] {
            "全部",
            "已完成",
            "暂不维修",
            "商品出厂时间"});
            this.cmdSearchType.Name = "cmdSearchType";
            this.cmdSearchType.Size = new System.Drawing.Size(121, 49);
            this.cmdSearchType.SelectedIndexChanged += new System.EventHandler(this.cmdSearchType_SelectedIndexChanged);
            this.cmdSearchType.Click += new System.EventHandler(this.cmdSearchType_Click);
            this.cmdSearchType.TextChanged += new System.EventHandler(this.cmdSearchType_TextChanged);
            // 
            // lblRefresh
            // 
            this.lblRefresh.Image = global::JXC.Properties.Resources.ImageSearch;
            this.lblRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(36, 46);
            this.lblRefresh.Text = "查询";
            this.lblRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.lblRefresh.ToolTipText = "查询";
            this.lblRefresh.Click += new System.EventHandler(this.lblRefresh_Click);
            // 
            // lbrefresh
            // 
            this.lbrefresh.Name = "lbrefresh";
            this.lbrefresh.Size = new System.Drawing.Size(6, 49);
            // 
            // lblSearchInput
            // 
            this.lblSearchInput.Name = "lblSearchInput";
            this.lblSearchInput.Size = new System.Drawing.Size(56, 46);
            this.lblSearchInput.Text = "请输入：";
            // 
            // txtsearch
            // 
            this.txtsearch.Font = new System.Drawing.Font("宋体", 9F);
            this.txtsearch.MaxLength = 32;
            this.txtsearch.Name = "txtsearch";
            this.txtsearch.Size = new System.Drawing.Size(100, 49);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.Items.AddRange(new object[] {
            "上海市文具",
            "四川省文具"});
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(121, 49);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::JXC.Properties.Resources.ImageRefresh;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(36, 46);
            this.btnSearch.Text = "搜索";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gbGoodsList
            // 
            this.gbGoodsList.Controls.Add(this.dgvList);
            this.gbGoodsList.Controls.Add(this.ToolStrip2);
            this.gbGoodsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGoodsList.Location = new System.Drawing.Point(0, 49);
            this.gbGoodsList.Name = "gbGoodsList";
            this.gbGoodsList.Size = new System.Drawing.Size(876, 471);
            this.gbGoodsList.TabIndex = 3;
            this.gbGoodsList.TabStop = false;
            this.gbGoodsList.Text = "维修档案列表";
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(3, 17);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(870, 426);
            this.dgvList.TabIndex = 0;
            this.dgvList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvList_DataBindingComplete);
            this.dgvList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvList_RowStateChanged);
            this.dgvList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvList_MouseDoubleClick);
            // 
            // ToolStrip2
            // 
            this.ToolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstpage,
            this.prepage,
            this.nextpage,
            this.lastpage,
            this.toolStripSeparator3,
            this.lbpage,
            this.txtpage,
            this.lbtotalpage,
            this.txttotalpage,
            this.ToolStripLabel2,
            this.txtPageSkip,
            this.cmdPageSkip,
            this.toolStripSeparator9,
            this.lbGoodsTotalCount});
            this.ToolStrip2.Location = new System.Drawing.Point(3, 443);
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.Size = new System.Drawing.Size(870, 25);
            this.ToolStrip2.TabIndex = 7;
            this.ToolStrip2.Text = "ToolStrip2";
            // 
            // firstpage
            // 
            this.firstpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.firstpage.Image = ((System.Drawing.Image)(resources.GetObject("firstpage.Image")));
            this.firstpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.firstpage.Name = "firstpage";
            this.firstpage.Size = new System.Drawing.Size(48, 22);
            this.firstpage.Text = "首页";
            this.firstpage.Click += new System.EventHandler(this.firstpage_Click);
            // 
            // prepage
            // 
            this.prepage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.prepage.Image = ((System.Drawing.Image)(resources.GetObject("prepage.Image")));
            this.prepage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prepage.Name = "prepage";
            this.prepage.Size = new System.Drawing.Size(48, 22);
            this.prepage.Text = "上一页";
            this.prepage.Click += new System.EventHandler(this.prepage_Click);
            // 
            // nextpage
            // 
            this.nextpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.nextpage.Image = ((System.Drawing.Image)(resources.GetObject("nextpage.Image")));
            this.nextpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nextpage.Name = "nextpage";
            this.nextpage.Size = new System.Drawing.Size(48, 22);
            this.nextpage.Text = "下一页";
            this.nextpage.Click += new System.EventHandler(this.nextpage_Click);
            // 
            // lastpage
            // 
            this.lastpage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lastpage.Image = ((System.Drawing.Image)(resources.GetObject("lastpage.Image")));
            this.lastpage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lastpage.Name = "lastpage";
            this.lastpage.Size = new System.Drawing.Size(60, 22);
            this.lastpage.Text = "最后一页";
            this.lastpage.Click += new System.EventHandler(this.lastpage_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lbpage
            // 
            this.lbpage.Name = "lbpage";
            this.lbpage.Size = new System.Drawing.Size(44, 22);
            this.lbpage.Text = "当前页";
            // 
            // txtpage
            // 
            this.txtpage.BackColor = System.Drawing.Color.White;
            this.txtpage.Font = new System.Drawing.Font("宋体", 9F);
            this.txtpage.Name = "txtpage";
            this.txtpage.ReadOnly = true;
            this.txtpage.Size = new System.Drawing.Size(50, 25);
            // 
            // lbtotalpage
            // 
            this.lbtotalpage.Name = "lbtotalpage";
            this.lbtotalpage.Size = new System.Drawing.Size(13, 22);
            this.lbtotalpage.Text = "/";
            // 
            // txttotalpage
            // 
            this.txttotalpage.BackColor = System.Drawing.Color.White;
            this.txttotalpage.Font = new System.Drawing.Font("宋体", 9F);
            this.txttotalpage.Name = "txttotalpage";
            this.txttotalpage.ReadOnly = true;
            this.txttotalpage.Size = new System.Drawing.Size(50, 25);
            // 
            // ToolStripLabel2
            // 
            this.ToolStripLabel2.Name = "ToolStripLabel2";
            this.ToolStripLabel2.Size = new System.Drawing.Size(20, 22);
            this.ToolStripLabel2.Text = "页";
            // 
            // txtPageSkip
            // 
            this.txtPageSkip.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPageSkip.Name = "txtPageSkip";
            this.txtPageSkip.Size = new System.Drawing.Size(100, 25);
            // 
            // cmdPageSkip
            // 
            this.cmdPageSkip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdPageSkip.Image = ((System.Drawing.Image)(resources.GetObject("cmdPageSkip.Image")));
            this.cmdPageSkip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPageSkip.Name = "cmdPageSkip";
            this.cmdPageSkip.Size = new System.Drawing.Size(36, 22);
            this.cmdPageSkip.Text = "跳转";
            this.cmdPageSkip.Click += new System.EventHandler(this.cmdPageSkip_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // lbGoodsTotalCount
            // 
            this.lbGoodsTotalCount.Name = "lbGoodsTotalCount";
            this.lbGoodsTotalCount.Size = new System.Drawing.Size(0, 22);
            // 
            // frmMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(876, 520);
            this.Controls.Add(this.gbGoodsList);
            this.Controls.Add(this.ToolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmMaintain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMaintain";
            this.Load += new System.EventHandler(this.frm_CustomersAndSuppliers_Load);
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.gbGoodsList.ResumeLayout(false);
            this.gbGoodsList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal ToolStrip ToolStrip1;


        internal ToolStripButton add;
        internal ToolStripSeparator lbSp1;
        internal ToolStripButton edit;
        internal ToolStripSeparator toolStripSeparator12;
        internal ToolStripButton delete;
        internal ToolStripSeparator lbSp2;
        internal ToolStripButton lblRefresh;
        internal ToolStripSeparator lbrefresh;
        internal ToolStripSeparator toolStripSeparator13;
        internal ToolStripLabel lblSearchInput;
        internal ToolStripTextBox txtsearch;
        internal ToolStripSeparator toolStripSeparator2;
        internal ToolStripComboBox cmbSearch;
        internal ToolStripButton btnSearch;
        internal GroupBox gbGoodsList;
        internal DataGridView dgvList;
        internal ToolStrip ToolStrip2;
        internal ToolStripButton firstpage;
        internal ToolStripButton prepage;
        internal ToolStripButton nextpage;
        internal ToolStripButton lastpage;
        internal ToolStripSeparator toolStripSeparator3;
        internal ToolStripLabel lbpage;
        internal ToolStripTextBox txtpage;
        internal ToolStripLabel lbtotalpage;
        internal ToolStripTextBox txttotalpage;
        internal ToolStripLabel ToolStripLabel2;
        internal ToolStripTextBox txtPageSkip;
        internal ToolStripButton cmdPageSkip;
        internal ToolStripLabel lblSearchType;
        internal ToolStripComboBox cmdSearchType;
        internal ToolStripButton tvk_CallBack;
        internal ToolStripButton printview;
        internal ToolStripSeparator toolStripSeparator1;
        internal ToolStripSeparator toolStripSeparator9;
        internal ToolStripLabel lbGoodsTotalCount;
    }
}
