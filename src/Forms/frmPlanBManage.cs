/*
 * Lists the current project's loss-report plan documents in a paged master grid, and shows the
 * goods lines of the selected document in a detail grid below it. Every query uses the two GetData
 * overloads together. The counting overload stores RecordCount. The paging overload turns
 * RecordCount and pageSize into page numbers, fills the master grid and loads the details. The
 * status filter, searchType, dates, number and page counters are shared state, so refresh, search,
 * paging and every action can rebuild the same view. Each action reads the document again by its
 * code, checks its status, writes the change, reloads the page and restores the selected row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using ZenraTor;
namespace JXC.Forms
{
    /// <summary>
    /// 计划报损管理
    /// </summary>
    public class frmPlanBManage : Form
    {
        #region ~~~~内部变量及init

        //用户
        private TUser m_user = new TUser();

        //工程信息
        private TProject m_tp = new TProject();
        #region 方法

        /// <summary>
        /// Stores the user whose name and type feed rights checks, audit and update fields and log
        /// entries. The constructor only puts an empty TUser here, so this must be called before
        /// the form loads.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            m_user = user;
        }

        /// <summary>
        /// Stores the project whose ProjectCode filters every query and is written onto copied
        /// documents. Load uses it for the first query, so this must be called before Load runs.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            m_tp = _tp;
        }

        #endregion

        #region (自动生成的代码)

        /// <summary>
        /// Holds components created with a container, such as the cmsDgv context menu; Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ToolStrip toolStripSd;

        private ToolStripButton toolStripButtonSdDelete;

        private ToolStripButton toolStripButtonSdRefresh;

        private ToolStripSeparator toolStripSeparator10;

        private SplitContainer splitContainerSd;

        /// <summary>
        /// Master grid of documents. Every handler reads the document code from column 0 of its
        /// current row, so the code must stay the first column of both the query result and the
        /// empty table.
        /// </summary>
        private DataGridView dgvProjectSd;

        /// <summary>
        /// Detail grid that GetDGVGoodsData fills with the goods lines of the master grid's current
        /// document.
        /// </summary>
        private DataGridView dgvProjectSdD;

        private ToolStrip toolStripSearch;

        private ToolStripLabel toolStripLabelDate;

        private ToolStripLabel toolStripLabelTo;

        private ToolStripButton toolStripButtonSearch;

        private ToolStripSeparator toolStripSeparatorSearch1;

        private ToolStripLabel toolStripLabelDanhao;

        private ToolStripTextBox tsTxtDanhao;

        private ToolStripSeparator toolStripSeparatorSearch2;

        /// <summary>
        /// Search mode: index 0 searches the date range from the two inserted pickers, and index 1
        /// searches the number typed in tsTxtDanhao.
        /// </summary>
        private ToolStripComboBox tsCmbSearch;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripButton toolStripButtonSdModify;

        private ToolStripSeparator toolStripSeparator18;

        private ToolStrip toolStrip4;

        private ToolStripButton toolStripButtonSdFirst;

        private ToolStripButton toolStripButtonSdPrevious;

        private ToolStripButton toolStripButtonSdnext;

        private ToolStripButton toolStripButtonSdLast;

        private ToolStripSeparator toolStripSeparator9;

        private ToolStripLabel toolStripLabel7;

        /// <summary>
        /// Read-only display of the current page. The edit, delete, audit and generate handlers
        /// parse it back to pick the page to reload, and treat empty or "0" as page 1.
        /// </summary>
        private ToolStripTextBox tsTxtNowPage;

        private ToolStripLabel toolStripLabel10;

        /// <summary>
        /// Read-only total page count; toolStripButtonGo parses it as the upper bound of a page
        /// jump.
        /// </summary>
        private ToolStripTextBox tsTxtPageCount;

        private ToolStripLabel tsLblPageSize;

        private ToolStripSeparator toolStripSeparator12;

        private ToolStripLabel tsLblShowDgvMessage;

        private ToolStripLabel toolStripLabel2;

        /// <summary>
        /// Status filter whose item order (all, registered, audited, generated, shipped) matches
        /// the index-to-constant switch in Load, refresh and search.
        /// </summary>
        private ToolStripComboBox tsCmbStatusSearch;

        private ToolStripButton toolStripButtonShenHe;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripSeparator toolStripSeparatorSdPrintview2;

        private ToolStripSeparator toolStripSeparatorSdPrintview1;

        private ToolStripButton toolStripButtonPrintView;

        private ContextMenuStrip cmsDgv;

        private ToolStripMenuItem cmsDgv_Refresh;

        private ToolStripMenuItem cmsDgv_Edit;

        private ToolStripMenuItem cmsDgv_Delete;

        private ToolStripMenuItem cmsDgv_Shenhe;

        private ToolStripMenuItem cmsDgv_PrintView;

        private ToolStripMenuItem cmsDgv_Cancel;

        private ToolStripMenuItem cmsDgv_CreatePlan;

        private ToolStripMenuItem cmsDgv_YeWuKind;

        /// <summary>
        /// Free-text target page for the jump button; its text is checked with TString.isInteger
        /// before it is parsed.
        /// </summary>
        private ToolStripTextBox tsTxtFastNowPage;

        private ToolStripButton toolStripButtonGo;

        private ToolStripButton toolStripButtonShowDetail;

        private ToolStripButton toolStripButtonCopyAdd;

        private ToolStripSeparator toolStripSeparator11;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripDropDownButton toolStripDropDownButtonColumnWidth;

        private ToolStripMenuItem toolStripMenuItemJustTitleWidth;

        private ToolStripMenuItem toolStripMenuItemJustCellWidth;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton toolStripButtonCreatePlan;

        private ToolStripSeparator toolStripSeparatorsdPrintview3;

        private ToolStripButton toolStripButtonRuku;

        private ToolStripSeparator toolStripSeparatorSdCopy;

        private ToolStripButton toolStripButtonSdAdd;

        private ToolStripButton toolStripButtonShowDetail2;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the container's components; a finalizer call skips
            // managed objects and goes straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer code that builds the three toolbars, the split container holding both grids,
        /// and the context menu, and then wires their events. Each cmsDgv item calls the same
        /// handler as its toolbar button, and both detail buttons call hideMiddlePnl. The order of
        /// the toolStripSearch items matters, because the constructor later inserts the date
        /// pickers by position.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanBManage));
            this.toolStripSd = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCmbStatusSearch = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparatorSdPrintview1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSdRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorSdCopy = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSdAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSdModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCopyAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPrintView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorSdPrintview2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCreatePlan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorsdPrintview3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRuku = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonShowDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonColumnWidth = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemJustTitleWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemJustCellWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerSd = new System.Windows.Forms.SplitContainer();
            this.dgvProjectSd = new System.Windows.Forms.DataGridView();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSdFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSdPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSdnext = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSdLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtNowPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtPageCount = new System.Windows.Forms.ToolStripTextBox();
            this.tsLblPageSize = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtFastNowPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLblShowDgvMessage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonShowDetail2 = new System.Windows.Forms.ToolStripButton();
            this.dgvProjectSdD = new System.Windows.Forms.DataGridView();
            this.cmsDgv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDgv_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDgv_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDgv_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDgv_Shenhe = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDgv_PrintView = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDgv_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDgv_CreatePlan = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDgv_YeWuKind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSearch = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelDate = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabelTo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparatorSearch1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelDanhao = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtDanhao = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparatorSearch2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCmbSearch = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();

            this.toolStripSd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSd)).BeginInit();
            this.splitContainerSd.Panel1.SuspendLayout();
            this.splitContainerSd.Panel2.SuspendLayout();
            this.splitContainerSd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectSd)).BeginInit();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectSdD)).BeginInit();
            this.cmsDgv.SuspendLayout();
            this.toolStripSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSd
            // 
            this.toolStripSd.BackColor = System.Drawing.Color.White;
            this.toolStripSd.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStripSd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.tsCmbStatusSearch,
            this.toolStripSeparatorSdPrintview1,
            this.toolStripButtonSdRefresh,
            this.toolStripSeparatorSdCopy,
            this.toolStripButtonSdAdd,
            this.toolStripSeparator10,
            this.toolStripButtonSdModify,
            this.toolStripSeparator18,
            this.toolStripButtonSdDelete,
            this.toolStripSeparator2,
            this.toolStripButtonCopyAdd,
            this.toolStripSeparator11,
            this.toolStripButtonShenHe,
            this.toolStripSeparator8,
            this.toolStripButtonPrintView,
            this.toolStripSeparatorSdPrintview2,
            this.toolStripButtonCreatePlan,
            this.toolStripSeparatorsdPrintview3,
            this.toolStripButtonRuku,
            this.toolStripSeparator1,
            this.toolStripButtonShowDetail,
            this.toolStripSeparator3,
            this.toolStripDropDownButtonColumnWidth});
            this.toolStripSd.Location = new System.Drawing.Point(0, 0);
            this.toolStripSd.Name = "toolStripSd";
            this.toolStripSd.Size = new System.Drawing.Size(969, 49);
            this.toolStripSd.TabIndex = 3;
            this.toolStripSd.Text = "toolStripSd";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(68, 46);
            this.toolStripLabel2.Text = "报损状态：";
            // 
            // tsCmbStatusSearch
            // 
            this.tsCmbStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCmbStatusSearch.Items.AddRange(new object[] {
            "全部",
            "已登记",
            "已审核",
            "已生成",
            "已出库"});
            this.tsCmbStatusSearch.Name = "tsCmbStatusSearch";
            this.tsCmbStatusSearch.Size = new System.Drawing.Size(80, 49);
            this.tsCmbStatusSearch.SelectedIndexChanged += new System.EventHandler(this.tsCmbStatusSearch_SelectedIndexChanged);
            this.tsCmbStatusSearch.Click += new System.EventHandler(this.tsCmbStatusSearch_Click);
            // 
            // toolStripSeparatorSdPrintview1
            // 
            this.toolStripSeparatorSdPrintview1.Name = "toolStripSeparatorSdPrintview1";
            this.toolStripSeparatorSdPrintview1.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonSdRefresh
            // 
            this.toolStripButtonSdRefresh.Image = global::JXC.Properties.Resources.refresh;
            this.toolStripButtonSdRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdRefresh.Name = "toolStripButtonSdRefresh";
            this.toolStripButtonSdRefresh.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonSdRefresh.Text = "刷新";
            this.toolStripButtonSdRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSdRefresh.ToolTipText = "刷新";
            this.toolStripButtonSdRefresh.Click += new System.EventHandler(this.toolStripButtonSdRefresh_Click);
            // 
            // toolStripSeparatorSdCopy
            // 
            this.toolStripSeparatorSdCopy.Name = "toolStripSeparatorSdCopy";
            this.toolStripSeparatorSdCopy.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonSdAdd
            // 
            this.toolStripButtonSdAdd.Image = global::JXC.Properties.Resources.add;
            this.toolStripButtonSdAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdAdd.Name = "toolStripButtonSdAdd";
            this.toolStripButtonSdAdd.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonSdAdd.Text = "手工登记";
            this.toolStripButtonSdAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSdAdd.Click += new System.EventHandler(this.toolStripButtonSdAdd_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonSdModify
            // 
            this.toolStripButtonSdModify.Image = global::JXC.Properties.Resources.edit;
            this.toolStripButtonSdModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdModify.Name = "toolStripButtonSdModify";
            this.toolStripButtonSdModify.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonSdModify.Text = "修改/详情";
            this.toolStripButtonSdModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSdModify.Click += new System.EventHandler(this.toolStripButtonSdModify_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonSdDelete
            // 
            this.toolStripButtonSdDelete.Image = global::JXC.Properties.Resources.delete;
            this.toolStripButtonSdDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdDelete.Name = "toolStripButtonSdDelete";
            this.toolStripButtonSdDelete.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonSdDelete.Text = "删除";
            this.toolStripButtonSdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonSdDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonCopyAdd
            // 
            this.toolStripButtonCopyAdd.Image = global::JXC.Properties.Resources.copy;
            this.toolStripButtonCopyAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCopyAdd.Name = "toolStripButtonCopyAdd";
            this.toolStripButtonCopyAdd.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonCopyAdd.Text = "复制登记";
            this.toolStripButtonCopyAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCopyAdd.Click += new System.EventHandler(this.toolStripButtonCopyAdd_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonShenHe
            // 
            this.toolStripButtonShenHe.Image = global::JXC.Properties.Resources.shenhe;
            this.toolStripButtonShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShenHe.Name = "toolStripButtonShenHe";
            this.toolStripButtonShenHe.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonShenHe.Text = "审核";
            this.toolStripButtonShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonShenHe.Click += new System.EventHandler(this.toolStripButtonShenHe_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonPrintView
            // 
            this.toolStripButtonPrintView.Image = global::JXC.Properties.Resources.printview;
            this.toolStripButtonPrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrintView.Name = "toolStripButtonPrintView";
            this.toolStripButtonPrintView.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonPrintView.Text = "预览";
            this.toolStripButtonPrintView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrintView.Click += new System.EventHandler(this.toolStripButtonPrintView_Click);
            // 
            // toolStripSeparatorSdPrintview2
            // 
            this.toolStripSeparatorSdPrintview2.Name = "toolStripSeparatorSdPrintview2";
            this.toolStripSeparatorSdPrintview2.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonCreatePlan
            // 
            this.toolStripButtonCreatePlan.Image = global::JXC.Properties.Resources.createplan;
            this.toolStripButtonCreatePlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCreatePlan.Name = "toolStripButtonCreatePlan";
            this.toolStripButtonCreatePlan.Size = new System.Drawing.Size(96, 46);
            this.toolStripButtonCreatePlan.Text = "生成计划单";
            this.toolStripButtonCreatePlan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCreatePlan.Click += new System.EventHandler(this.toolStripButtonCreatePlan_Click);
            // 
            // toolStripSeparatorsdPrintview3
            // 
            this.toolStripSeparatorsdPrintview3.Name = "toolStripSeparatorsdPrintview3";
            this.toolStripSeparatorsdPrintview3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonRuku
            // 
            this.toolStripButtonRuku.Image = global::JXC.Properties.Resources.ruku;
            this.toolStripButtonRuku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRuku.Name = "toolStripButtonRuku";
            this.toolStripButtonRuku.Size = new System.Drawing.Size(96, 46);
            this.toolStripButtonRuku.Text = "生成出货单";
            this.toolStripButtonRuku.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRuku.Click += new System.EventHandler(this.toolStripButtonCreateSellForm_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripButtonShowDetail
            // 
            this.toolStripButtonShowDetail.Image = global::JXC.Properties.Resources.detail;
            this.toolStripButtonShowDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowDetail.Name = "toolStripButtonShowDetail";
            this.toolStripButtonShowDetail.Size = new System.Drawing.Size(60, 46);
            this.toolStripButtonShowDetail.Text = "明细";
            this.toolStripButtonShowDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonShowDetail.Click += new System.EventHandler(this.hideMiddlePnl);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // toolStripDropDownButtonColumnWidth
            // 
            this.toolStripDropDownButtonColumnWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemJustTitleWidth,
            this.toolStripMenuItemJustCellWidth});
            this.toolStripDropDownButtonColumnWidth.Image = global::JXC.Properties.Resources.columnwidth;
            this.toolStripDropDownButtonColumnWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonColumnWidth.Name = "toolStripDropDownButtonColumnWidth";
            this.toolStripDropDownButtonColumnWidth.Size = new System.Drawing.Size(69, 46);
            this.toolStripDropDownButtonColumnWidth.Text = "列宽";
            this.toolStripDropDownButtonColumnWidth.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItemJustTitleWidth
            // 
            this.toolStripMenuItemJustTitleWidth.Image = global::JXC.Properties.Resources.fillwidth;
            this.toolStripMenuItemJustTitleWidth.Name = "toolStripMenuItemJustTitleWidth";
            this.toolStripMenuItemJustTitleWidth.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemJustTitleWidth.Text = "列宽适应窗口";
            this.toolStripMenuItemJustTitleWidth.Click += new System.EventHandler(this.toolStripButtonJustTitleWidth_Click);
            // 
            // toolStripMenuItemJustCellWidth
            // 
            this.toolStripMenuItemJustCellWidth.Image = global::JXC.Properties.Resources.cellwidth;
            this.toolStripMenuItemJustCellWidth.Name = "toolStripMenuItemJustCellWidth";
            this.toolStripMenuItemJustCellWidth.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItemJustCellWidth.Text = "列宽适应内容";
            this.toolStripMenuItemJustCellWidth.Click += new System.EventHandler(this.toolStripButtonJustCellWidth_Click);
            // 
            // splitContainerSd
            // 
            this.splitContainerSd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSd.Location = new System.Drawing.Point(0, 81);
            this.splitContainerSd.Name = "splitContainerSd";
            this.splitContainerSd.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerSd.Panel1
            // 
            this.splitContainerSd.Panel1.Controls.Add(this.dgvProjectSd);
            this.splitContainerSd.Panel1.Controls.Add(this.toolStrip4);
            // 
            // splitContainerSd.Panel2
            // 
            this.splitContainerSd.Panel2.Controls.Add(this.dgvProjectSdD);
            this.splitContainerSd.Size = new System.Drawing.Size(969, 446);
            this.splitContainerSd.SplitterDistance = 251;
            this.splitContainerSd.TabIndex = 4;
            // 
            // dgvProjectSd
            // 
            this.dgvProjectSd.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvProjectSd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectSd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProjectSd.Location = new System.Drawing.Point(0, 0);
            this.dgvProjectSd.Name = "dgvProjectSd";
            this.dgvProjectSd.RowTemplate.Height = 23;
            this.dgvProjectSd.Size = new System.Drawing.Size(969, 226);
            this.dgvProjectSd.TabIndex = 0;
            this.dgvProjectSd.CurrentCellChanged += new System.EventHandler(this.dgvProjectSd_CurrentCellChanged);
            this.dgvProjectSd.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvProjectSd_DataBindingComplete);
            this.dgvProjectSd.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvProjectSd_RowStateChanged);
            this.dgvProjectSd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProjectSd_KeyDown);
            this.dgvProjectSd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvProjectSd_MouseClick);
            this.dgvProjectSd.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvProjectSd_MouseDoubleClick);
            // 
            // toolStrip4
            // 
            this.toolStrip4.BackColor = System.Drawing.Color.White;
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSdFirst,
            this.toolStripButtonSdPrevious,
            this.toolStripButtonSdnext,
            this.toolStripButtonSdLast,
            this.toolStripSeparator9,
            this.toolStripLabel7,
            this.tsTxtNowPage,
            this.toolStripLabel10,
            this.tsTxtPageCount,
            this.tsLblPageSize,
            this.tsTxtFastNowPage,
            this.toolStripButtonGo,
            this.toolStripSeparator12,
            this.tsLblShowDgvMessage,
            this.toolStripButtonShowDetail2});
            this.toolStrip4.Location = new System.Drawing.Point(0, 226);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(969, 25);
            this.toolStrip4.TabIndex = 7;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripButtonSdFirst
            // 
            this.toolStripButtonSdFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSdFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSdFirst.Image")));
            this.toolStripButtonSdFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdFirst.Name = "toolStripButtonSdFirst";
            this.toolStripButtonSdFirst.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonSdFirst.Text = "首页";
            this.toolStripButtonSdFirst.Click += new System.EventHandler(this.toolStripButtonSdFirst_Click);
            // 
            // toolStripButtonSdPrevious
            // 
            this.toolStripButtonSdPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSdPrevious.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSdPrevious.Image")));
            this.toolStripButtonSdPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdPrevious.Name = "toolStripButtonSdPrevious";
            this.toolStripButtonSdPrevious.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonSdPrevious.Text = "上一页";
            this.toolStripButtonSdPrevious.Click += new System.EventHandler(this.toolStripButtonSdPrevious_Click);
            // 
            // toolStripButtonSdnext
            // 
            this.toolStripButtonSdnext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSdnext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSdnext.Image")));
            this.toolStripButtonSdnext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdnext.Name = "toolStripButtonSdnext";
            this.toolStripButtonSdnext.Size = new System.Drawing.Size(48, 22);
            this.toolStripButtonSdnext.Text = "下一页";
            this.toolStripButtonSdnext.Click += new System.EventHandler(this.toolStripButtonSdnext_Click);
            // 
            // toolStripButtonSdLast
            // 
            this.toolStripButtonSdLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSdLast.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSdLast.Image")));
            this.toolStripButtonSdLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSdLast.Name = "toolStripButtonSdLast";
            this.toolStripButtonSdLast.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonSdLast.Text = "末页";
            this.toolStripButtonSdLast.Click += new System.EventHandler(this.toolStripButtonSdLast_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel7.Text = "第几页";
            // 
            // tsTxtNowPage
            // 
            this.tsTxtNowPage.BackColor = System.Drawing.Color.White;
            this.tsTxtNowPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTxtNowPage.Name = "tsTxtNowPage";
            this.tsTxtNowPage.ReadOnly = true;
            this.tsTxtNowPage.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel10.Text = "/";
            // 
            // tsTxtPageCount
            // 
            this.tsTxtPageCount.BackColor = System.Drawing.Color.White;
            this.tsTxtPageCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTxtPageCount.Name = "tsTxtPageCount";
            this.tsTxtPageCount.ReadOnly = true;
            this.tsTxtPageCount.Size = new System.Drawing.Size(50, 25);
            // 
            // tsLblPageSize
            // 
            this.tsLblPageSize.Name = "tsLblPageSize";
            this.tsLblPageSize.Size = new System.Drawing.Size(20, 22);
            this.tsLblPageSize.Text = "页";
            // 
            // tsTxtFastNowPage
            // 
            this.tsTxtFastNowPage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTxtFastNowPage.Name = "tsTxtFastNowPage";
            this.tsTxtFastNowPage.Size = new System.Drawing.Size(100, 25);
            // 
            // toolStripButtonGo
            // 
            this.toolStripButtonGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonGo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonGo.Image")));
            this.toolStripButtonGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonGo.Name = "toolStripButtonGo";
            this.toolStripButtonGo.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonGo.Text = "跳转";
            this.toolStripButtonGo.Click += new System.EventHandler(this.toolStripButtonGo_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // tsLblShowDgvMessage
            // 
            this.tsLblShowDgvMessage.Name = "tsLblShowDgvMessage";
            this.tsLblShowDgvMessage.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripButtonShowDetail2
            // 
            this.toolStripButtonShowDetail2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonShowDetail2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonShowDetail2.Image = global::JXC.Properties.Resources.detail;
            this.toolStripButtonShowDetail2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowDetail2.Name = "toolStripButtonShowDetail2";
            this.toolStripButtonShowDetail2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonShowDetail2.Text = "明细";
            this.toolStripButtonShowDetail2.Click += new System.EventHandler(this.hideMiddlePnl);
            // 
            // dgvProjectSdD
            // 
            this.dgvProjectSdD.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvProjectSdD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectSdD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProjectSdD.Location = new System.Drawing.Point(0, 0);
            this.dgvProjectSdD.Name = "dgvProjectSdD";
            this.dgvProjectSdD.RowTemplate.Height = 23;
            this.dgvProjectSdD.Size = new System.Drawing.Size(969, 191);
            this.dgvProjectSdD.TabIndex = 0;
            this.dgvProjectSdD.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvProjectSdD_DataBindingComplete);
            this.dgvProjectSdD.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvProjectSdD_RowStateChanged);
            // 
            // cmsDgv
            // 
            this.cmsDgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDgv_Refresh,
            this.cmsDgv_Edit,
            this.cmsDgv_Delete,
            this.cmsDgv_Shenhe,
            this.cmsDgv_PrintView,
            this.cmsDgv_Cancel,
            this.cmsDgv_CreatePlan,
            this.cmsDgv_YeWuKind});
            this.cmsDgv.Name = "cmsDgv";
            this.cmsDgv.Size = new System.Drawing.Size(137, 180);
            // 
            // cmsDgv_Refresh
            // 
            this.cmsDgv_Refresh.Image = global::JXC.Properties.Resources.refresh;
            this.cmsDgv_Refresh.Name = "cmsDgv_Refresh";
            this.cmsDgv_Refresh.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_Refresh.Text = "刷新";
            this.cmsDgv_Refresh.Click += new System.EventHandler(this.toolStripButtonSdRefresh_Click);
            // 
            // cmsDgv_Edit
            // 
            this.cmsDgv_Edit.Image = global::JXC.Properties.Resources.edit;
            this.cmsDgv_Edit.Name = "cmsDgv_Edit";
            this.cmsDgv_Edit.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_Edit.Text = "修改/详情";
            this.cmsDgv_Edit.Click += new System.EventHandler(this.toolStripButtonSdModify_Click);
            // 
            // cmsDgv_Delete
            // 
            this.cmsDgv_Delete.Image = global::JXC.Properties.Resources.delete;
            this.cmsDgv_Delete.Name = "cmsDgv_Delete";
            this.cmsDgv_Delete.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_Delete.Text = "删除";
            this.cmsDgv_Delete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // cmsDgv_Shenhe
            // 
            this.cmsDgv_Shenhe.Image = global::JXC.Properties.Resources.shenhe;
            this.cmsDgv_Shenhe.Name = "cmsDgv_Shenhe";
            this.cmsDgv_Shenhe.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_Shenhe.Text = "审核";
            this.cmsDgv_Shenhe.Click += new System.EventHandler(this.toolStripButtonShenHe_Click);
            // 
            // cmsDgv_PrintView
            // 
            this.cmsDgv_PrintView.Image = global::JXC.Properties.Resources.printview;
            this.cmsDgv_PrintView.Name = "cmsDgv_PrintView";
            this.cmsDgv_PrintView.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_PrintView.Text = "预览";
            this.cmsDgv_PrintView.Click += new System.EventHandler(this.toolStripButtonPrintView_Click);
            // 
            // cmsDgv_Cancel
            // 
            this.cmsDgv_Cancel.Image = global::JXC.Properties.Resources.cancel;
            this.cmsDgv_Cancel.Name = "cmsDgv_Cancel";
            this.cmsDgv_Cancel.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_Cancel.Text = "反审";
            this.cmsDgv_Cancel.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
            // 
            // cmsDgv_CreatePlan
            // 
            this.cmsDgv_CreatePlan.Image = global::JXC.Properties.Resources.plan;
            this.cmsDgv_CreatePlan.Name = "cmsDgv_CreatePlan";
            this.cmsDgv_CreatePlan.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_CreatePlan.Text = "生成计划单";
            this.cmsDgv_CreatePlan.Click += new System.EventHandler(this.toolStripButtonCreatePlan_Click);
            // 
            // cmsDgv_YeWuKind
            // 
            this.cmsDgv_YeWuKind.Image = global::JXC.Properties.Resources.chuhuo;
            this.cmsDgv_YeWuKind.Name = "cmsDgv_YeWuKind";
            this.cmsDgv_YeWuKind.Size = new System.Drawing.Size(136, 22);
            this.cmsDgv_YeWuKind.Text = "生成出货单";
            this.cmsDgv_YeWuKind.Click += new System.EventHandler(this.toolStripButtonCreateSellForm_Click);
            // 
            // toolStripSearch
            // 
            this.toolStripSearch.BackColor = System.Drawing.Color.White;
            this.toolStripSearch.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStripSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelDate,
            this.toolStripLabelTo,
            this.toolStripSeparatorSearch1,
            this.toolStripLabelDanhao,
            this.tsTxtDanhao,
            this.toolStripSeparatorSearch2,
            this.tsCmbSearch,
            this.toolStripButtonSearch});
            this.toolStripSearch.Location = new System.Drawing.Point(0, 49);
            this.toolStripSearch.Name = "toolStripSearch";
            this.toolStripSearch.Size = new System.Drawing.Size(969, 32);
            this.toolStripSearch.TabIndex = 5;
            this.toolStripSearch.Text = "toolStripSearch";
            // 
            // toolStripLabelDate
            // 
            this.toolStripLabelDate.Name = "toolStripLabelDate";
            this.toolStripLabelDate.Size = new System.Drawing.Size(80, 29);
            this.toolStripLabelDate.Text = "报损日期：";
            // 
            // toolStripLabelTo
            // 
            this.toolStripLabelTo.Name = "toolStripLabelTo";
            this.toolStripLabelTo.Size = new System.Drawing.Size(20, 29);
            this.toolStripLabelTo.Text = "至";
            // 
            // toolStripSeparatorSearch1
            // 
            this.toolStripSeparatorSearch1.Name = "toolStripSeparatorSearch1";
            this.toolStripSeparatorSearch1.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripLabelDanhao
            // 
            this.toolStripLabelDanhao.Name = "toolStripLabelDanhao";
            this.toolStripLabelDanhao.Size = new System.Drawing.Size(44, 29);
            this.toolStripLabelDanhao.Text = "单号：";
            // 
            // tsTxtDanhao
            // 
            this.tsTxtDanhao.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tsTxtDanhao.MaxLength = 20;
            this.tsTxtDanhao.Name = "tsTxtDanhao";
            this.tsTxtDanhao.Size = new System.Drawing.Size(100, 32);
            // 
            // toolStripSeparatorSearch2
            // 
            this.toolStripSeparatorSearch2.Name = "toolStripSeparatorSearch2";
            this.toolStripSeparatorSearch2.Size = new System.Drawing.Size(6, 32);
            // 
            // tsCmbSearch
            // 
            this.tsCmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCmbSearch.Items.AddRange(new object[] {
            "按日期",
            "单号"});
            this.tsCmbSearch.MaxLength = 20;
            this.tsCmbSearch.Name = "tsCmbSearch";
            this.tsCmbSearch.Size = new System.Drawing.Size(121, 32);
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.Image = global::JXC.Properties.Resources.search;
            this.toolStripButtonSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearch.Name = "toolStripButtonSearch";
            this.toolStripButtonSearch.Size = new System.Drawing.Size(85, 29);
            this.toolStripButtonSearch.Text = "查询 (&S)";
            this.toolStripButtonSearch.ToolTipText = "查询";
            this.toolStripButtonSearch.Click += new System.EventHandler(this.toolStripButtonSearch_Click);
            // 
            // frmPlanBManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(969, 527);
            this.Controls.Add(this.splitContainerSd);
            this.Controls.Add(this.toolStripSearch);
            this.Controls.Add(this.toolStripSd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPlanBManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计划报损";
            this.Load += new System.EventHandler(this.frmPlanBManage_Load);
            this.toolStripSd.ResumeLayout(false);
            this.toolStripSd.PerformLayout();
            this.splitContainerSd.Panel1.ResumeLayout(false);
            this.splitContainerSd.Panel1.PerformLayout();
            this.splitContainerSd.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSd)).EndInit();
            this.splitContainerSd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectSd)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectSdD)).EndInit();
            this.cmsDgv.ResumeLayout(false);
            this.toolStripSearch.ResumeLayout(false);
            this.toolStripSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion 
        #region ~~~~~~~~~~~~~~~public私有变量
        /// <summary>
        /// 当前页数
        /// </summary>
        private int curPageCount;

        /// <summary>
        /// 总页数
        /// </summary>
        private int allPageCount;

        /// <summary>
        /// 总记录数
        /// </summary>
        private int RecordCount;

        //查询类型
        private JXC.Models.TSearchDataType searchType;

        /// <summary>
        /// 是否显示已出库单据
        /// </summary>
        private bool bShowHasRucuGoods;

        /// <summary>
        /// 查询时使用的是否显示已出库单据的设置
        /// </summary>
        private bool bDefaultShowHasRucuGoods;

        //每页记录数
        private int pageSize;

        //单据状态
        private string OStatus_Search;

        /// <summary>
        /// Start date of a date-range search, formatted "yyyy-MM-dd" from the first picker. It is
        /// empty until a date search runs, and it is kept afterwards so paging repeats the same
        /// range.
        /// </summary>
        private string ODate1_Search;

        /// <summary>
        /// End date of the range, read from the second picker in the same format.
        /// </summary>
        private string ODate2_Search;

        /// <summary>
        /// Passed to every query as findstr; it starts as an empty string.
        /// </summary>
        private string searchText;

        /// <summary>
        /// Document number for a number search. It is passed through TUtil.ReplaceSQLSpecialChar
        /// before it is stored here and sent to the queries.
        /// </summary>
        private string ODanhao_Search;

        /// <summary>
        /// Shared configuration instance. It supplies the page size, the grid and toolbar styling,
        /// and whether the detail panel starts collapsed.
        /// </summary>
        private TConfigFile configHelper;
        #endregion 

        #region ~~~~~~~~~~~~页面控件及设置
        #region 页面加载

        /// <summary>
        /// 初始化
        /// </summary>
        public frmPlanBManage()
        {
            this.m_user = new TUser();
            m_tp = new TProject();
            configHelper = TConfigFile.Instance;
            this.curPageCount = 1;
            // The search strings start empty rather than null, so the first refresh query sends
            // empty filters.
            OStatus_Search = "";
            this.searchText = "";
            ODate1_Search = "";
            ODate2_Search = "";
            this.ODanhao_Search = "";
            // The designer code runs after the fields are set and before the pickers are inserted,
            // because the insertions need toolStripSearch to exist.
            InitializeComponent();
            // The first picker goes in at index 1, right after the date label. The "to" label then
            // shifts to index 2, so the second picker at index 3 lands after it.
            // toolStripButtonSearch reads Items[1] and Items[3] as ColorDateTimePicker, so these
            // positions and this order must stay in step with that code.
            TFormUtil.AddDateTimePickertoToolstrip(toolStripSearch, 1, configHelper, -1);
            TFormUtil.AddDateTimePickertoToolstrip(toolStripSearch, 3, configHelper, 0);
            // Each toolbar gets a renderer built from itself and configHelper, so all three draw
            // with the configured settings.
            toolStripSd.Renderer = new ToolStripColorRenderer(toolStripSd, configHelper);
            toolStripSearch.Renderer = new ToolStripColorRenderer(toolStripSearch, configHelper);
            toolStrip4.Renderer = new ToolStripColorRenderer(toolStrip4, configHelper);
        }

        /// <summary>
        /// 获得数据并绑定
        /// </summary>
        /// <param name="searchType">搜索的类型</param>
        /// <param name="bshowcreatedgoods">是否显示已出库数据</param>
        /// <param name="projectCode">工程编号</param>
        /// <param name="status">单据状态</param>
        /// <param name="findstr">查询内容</param>
        /// <param name="findstr2">查询单号</param>
        /// <param name="BeginDate">查询起始日期</param>
        /// <param name="EndDate">查询截至日期</param>
        /// <param name="page">当前页</param>
        /// <param name="pagesize">每页显示的记录数</param>
        /// <exception cref="Exception">抓到的错误</exception>
        private void GetData(JXC.Models.TSearchDataType searchType, bool bshowcreatedgoods, string projectCode, string status
            , string findstr, string findstr2, string BeginDate, string EndDate, int page, int pagesize)
        {
            // Turns RecordCount into a page count, clamps the requested page, updates the pager
            // and fills the master grid. No count is taken here, so RecordCount must already hold
            // the result of the counting overload with the same filters. pageSize must already be
            // set by Load, since it is the divisor below.
            try
            {
                var oBll = new TPlanManageB();
                // Records which setting for shipped documents the shown data was loaded with; the
                // edit, copy and detail handlers pass it back when they read a document.
                this.bShowHasRucuGoods = bshowcreatedgoods;
                if (this.RecordCount <= 0)
                {
                    this.curPageCount = 0;
                }
                // Page count is the ceiling of RecordCount over pageSize. With 23 records and
                // pageSize 10, integer division gives 2, the remainder 3 adds one page, and
                // allPageCount is 3.
                this.allPageCount = this.RecordCount / this.pageSize;
                // The total count label is updated on every call, including calls with no records,
                // where it shows 0.
                tsLblShowDgvMessage.Text = "共：" + this.RecordCount.ToString() + "条";

                if (this.RecordCount % this.pageSize > 0)
                {
                    this.allPageCount += 1;
                }

                // A page outside 1..allPageCount is moved back by one. Example: after a delete
                // leaves 20 records, a request for page 3 finds allPageCount 2 and settles on page
                // 2. A request for page 0 or below ends on page 1.
                if (page > 0 && page <= this.allPageCount)
                {
                    this.curPageCount = page;
                }
                else
                {
                    page--;
                    if (page > 0)
                    {
                        this.curPageCount = page;
                    }
                    else
                    {
                        this.curPageCount = 1;
                    }
                }

                // An empty result shows 0/0 in the pager instead of page numbers; the paging
                // buttons check RecordCount first, so they stay idle.
                if (this.RecordCount > 0)
                {
                    tsTxtNowPage.Text = this.curPageCount.ToString();
                    tsTxtPageCount.Text = this.allPageCount.ToString();
                }
                else
                {
                    tsTxtNowPage.Text = "0";
                    tsTxtPageCount.Text = "0";
                }
                // With no records, no page query runs. Both grids get empty tables instead, so
                // their column headers still show.
                if (this.RecordCount <= 0)
                {
                    InitDataTable();
                    InitDataTable2();
                }
                else
                {
                    // The query uses the pagesize argument, while the page count above uses
                    // this.pageSize. Every caller passes this.pageSize, which keeps the two in
                    // step.
                    DataTable oNewData = oBll.GetPlanPageData(searchType, bshowcreatedgoods, projectCode, status, findstr, findstr2, BeginDate, EndDate, this.curPageCount, pagesize);
                    // Clearing DataSource first drops the old binding and its generated columns
                    // before the new table is bound.
                    dgvProjectSd.DataSource = null;
                    dgvProjectSd.DataSource = oNewData;

                    // After binding, the details of the grid's current row are loaded. An empty
                    // page clears the goods grid instead.
                    if (dgvProjectSd.Rows.Count > 0)
                    {
                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                        GetDGVGoodsData(savecode);
                    }
                    else
                    {
                        InitDataTable2();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed up to the calling event handler, which shows and logs them.
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据库中相关数据
        /// </summary>
        /// <returns>数据库中满足条件的记录数</returns>
        private int GetData(JXC.Models.TSearchDataType searchType, bool bshowcreatedgoods, string projectCode, string status
            , string findstr, string findstr2, string BeginDate, string EndDate)
        {
            // Returns how many documents match the same filters the paging overload uses. Callers
            // store the result in RecordCount before asking for a page.
            try
            {
                var oBll = new TPlanManageB();
                return oBll.GetPlanPageDataRecordCount(searchType, bshowcreatedgoods, projectCode, status, findstr, findstr2, BeginDate, EndDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds an empty table that carries the master grid's column headings. Its first column is
        /// the document code, matching what the handlers read from column 0.
        /// </summary>
        private void InitDataTable()
        {
            var mydt = new DataTable();
            mydt.Columns.Add("报损编号", System.Type.GetType("System.String"));
            mydt.Columns.Add("单号", System.Type.GetType("System.String"));
            mydt.Columns.Add("报损日期", System.Type.GetType("System.String"));
            mydt.Columns.Add("单据状态", System.Type.GetType("System.String"));
            mydt.Columns.Add("经办人", System.Type.GetType("System.String"));
            mydt.Columns.Add("截止日期", System.Type.GetType("System.String"));
            mydt.Columns.Add("备注", System.Type.GetType("System.String"));
            dgvProjectSd.DataSource = mydt;
        }
        /// <summary>
        /// Binds an empty table with the goods grid's headings; used when there are no records or
        /// no current document.
        /// </summary>
        private void InitDataTable2()
        {
            var mydt = new DataTable();
            mydt.Columns.Add("商品编码", System.Type.GetType("System.String"));
            mydt.Columns.Add("商品名称", System.Type.GetType("System.String"));
            mydt.Columns.Add("规格型号", System.Type.GetType("System.String"));
            mydt.Columns.Add("计量单位", System.Type.GetType("System.String"));
            mydt.Columns.Add("生产厂家", System.Type.GetType("System.String"));
            mydt.Columns.Add("报损数量", System.Type.GetType("System.String"));
            mydt.Columns.Add("报损单价", System.Type.GetType("System.String"));
            mydt.Columns.Add("报损金额", System.Type.GetType("System.String"));
            mydt.Columns.Add("备注", System.Type.GetType("System.String"));
            dgvProjectSdD.DataSource = mydt;
        }
        /// <summary>
        /// Loads the goods lines of one document code into the detail grid. It runs whenever the
        /// master grid is rebound, its current row changes, or a selection is restored.
        /// </summary>
        private void GetDGVGoodsData(string findstr)
        {
            try
            {
                var oBll = new TPlanGoodManageB();
                DataTable oNewData = oBll.GetPlanGoodsByCodeForDGV(findstr);
                dgvProjectSdD.DataSource = null;
                dgvProjectSdD.DataSource = oNewData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        private void frmPlanBManage_Load(object sender, EventArgs e)
        {
            try
            {
                // Form settings are applied first. Then the panel state and page size are read
                // from the same config, before any query, since GetData divides by pageSize.
                TFormUtil.SetFormSetting(this, configHelper);
                //设置为打开菜单状态
                this.splitContainerSd.Panel2Collapsed = configHelper.isOpen;
                var sValueOfPageSize = configHelper.ManagePageSize;
                // ManagePageSize is converted with Convert.ToInt32. A value that is not a number
                // throws, which lands in the catch below and leaves the grids unloaded.
                this.pageSize = Convert.ToInt32(sValueOfPageSize);
                this.Text = TConst.ProgramName + "-计划报损管理";
                TFormUtil.FormatDataGridView(this.dgvProjectSd, configHelper, false);
                TFormUtil.FormatDataGridView(this.dgvProjectSdD, configHelper, false);
                // Both combos start at index 0, meaning date search and all statuses. The status
                // combo's SelectedIndexChanged handler is empty, so setting it here does not run a
                // query.
                tsCmbSearch.SelectedIndex = 0;
                //状态筛选设置为【全部】
                tsCmbStatusSearch.SelectedIndex = 0;
                // Maps the status combo index to the status constant sent to the query; index 0
                // (all) sends an empty string. Refresh and search repeat the same mapping, so all
                // three must change together if the items change.
                switch (this.tsCmbStatusSearch.SelectedIndex)
                {
                    case 1:
                        this.OStatus_Search = TConst.HasReg;
                        break;
                    case 2:
                        this.OStatus_Search = TConst.HasShenHe;
                        break;
                    case 3:
                        this.OStatus_Search = TConst.HasCreate;
                        break;
                    case 4:
                        this.OStatus_Search = TConst.HasRuku;
                        break;
                    default:
                        //全部
                        this.OStatus_Search = "";
                        break;
                }
                // The first load uses the plain refresh query with whatever filters the fields
                // hold at this point.
                this.searchType = JXC.Models.TSearchDataType.Refresh;
                this.bShowHasRucuGoods = this.bDefaultShowHasRucuGoods;
                // The count runs before the page query, because the paging overload computes pages
                // from RecordCount.
                this.RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                this.curPageCount = 1;
                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                // Both grids are set to fill their width after the first load. DataBindingComplete
                // chooses the mode again on each later rebind.
                dgvProjectSd.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvProjectSd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvProjectSdD.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvProjectSdD.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Writes an enter entry to the log under the user name. The action text is the
                // window title with the program name removed, and the project's isStartLog flag is
                // passed along.
                TLogHelper.LogInfo(this.m_user.username, this.Name, m_tp.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), m_tp.isStartLog);
            }
            catch (Exception e1)
            {
                // Load errors are shown and then appended to the log file, with the window title
                // as page name; the form stays open.
                TMsgBox.showError(e1.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = e1.Message;
                log.ErrorLog();
            }
        }

        #endregion
        #region 刷新
        private void toolStripButtonSdRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reads the status combo again, because picking a status does nothing by
            // itself. A new filter takes effect only here or on search.
            switch (this.tsCmbStatusSearch.SelectedIndex)
            {
                case 1:
                    this.OStatus_Search = TConst.HasReg;
                    break;
                case 2:
                    this.OStatus_Search = TConst.HasShenHe;
                    break;
                case 3:
                    this.OStatus_Search = TConst.HasCreate;
                    break;
                case 4:
                    this.OStatus_Search = TConst.HasRuku;
                    break;
                default:
                    this.OStatus_Search = "";
                    break;
            }
            try
            {
                // The loading screen opens here; finally closes it on every path, including
                // errors.
                TLoadingHelper.ShowLoadingScreen();
                // searchType goes back to Refresh and the page goes back to 1. The stored dates
                // and number are still passed along unchanged.
                this.searchType = JXC.Models.TSearchDataType.Refresh;
                this.bShowHasRucuGoods = this.bDefaultShowHasRucuGoods;
                // Same order as Load: count first, then page 1 with that count.
                this.RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                this.curPageCount = 1;
                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
            }
            catch (Exception ex)
            {
                // Errors are shown and logged with the window title as page name.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region ~~~~~~~~~~~~~增改删改
        #region 手动登记
        private void toolStripButtonSdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The rights check uses this fixed form code. The page name shown in the refusal
                // message comes from TUserPagesManage for the same code.
                const string formCode = "LormeVik.frmPlanBSRuku";
                string formName = TUserPagesManage.getPageName(formCode);
                // Users whose type lacks the right get a message naming the page, and nothing
                // opens.
                if (!TUserRightsManage.HasRight(m_user.usertype, formCode))
                {
                    TMsgBox.showMsg("您没有\"" + formName + "\"的权限,请联系管理员分配权限！");
                    return;
                }
                // The new registration form gets the project and user before SetInfo is called
                // with no document, which opens it for a new entry.
                var frmPlanBSRukus = new frmPlanBSRuku();
                frmPlanBSRukus.SetProjectInfo(m_tp);
                frmPlanBSRukus.SetUserInfo(this.m_user);
                // The host must store its TabControl in this form's Tag; the registration form
                // opens as a tab there, not as a window.
                var oContainer = this.Tag as TabControl;
                frmPlanBSRukus.SetInfo(null, true);
                var pageName = "计划报损";
                // Only one tab with this caption can exist. If tabControlCheckHave finds one, the
                // form built above is never shown.
                if (!TFormUtil.tabControlCheckHave(oContainer, pageName))
                {
                    var oTabPage = new TabPage(pageName);
                    oTabPage.ToolTipText = "计划报损登记";
                    oTabPage.Tag = frmPlanBSRukus;
                    oTabPage.ImageIndex = 111;
                    oContainer.TabPages.Add(oTabPage);
                    // The new tab is selected before the form is parented, because the form is
                    // placed into oContainer.SelectedTab.
                    oContainer.SelectTab(oContainer.TabPages.Count - 1);

                    frmPlanBSRukus.FormBorderStyle = FormBorderStyle.None;
                    frmPlanBSRukus.SetUserInfo(this.m_user);
                    // TopLevel must be false before the form can be placed inside a tab page. It
                    // is then shown, docked to fill, and parented to the selected tab.
                    frmPlanBSRukus.TopLevel = false;
                    frmPlanBSRukus.Show();
                    frmPlanBSRukus.Dock = DockStyle.Fill;
                    frmPlanBSRukus.Parent = oContainer.SelectedTab;
                }
            }
            catch (Exception e1)
            {
                TMsgBox.showError(e1.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = e1.Message;
                log.ErrorLog();
            }
        }
        
        #endregion
        #region 修改
        private void toolStripButtonSdModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts on the master grid's current row. The document is read again by its code,
                // so the status check uses stored data rather than the grid text.
                if (dgvProjectSd.Rows.Count > 0)
                {
                    var oPlanB = new TPlanB();
                    oPlanB.OCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    oPlanB = oBll.GetPlanDataByCode(dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString(), this.bShowHasRucuGoods);

                    // A code that no longer returns a document gets a message and stops.
                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除！");
                        return;
                    }

                    // Only registered documents can be edited; any other status gets a message.
                    // The edit dialog opens only when bShowHasRucuGoods is false.
                    if (oPlanB.OStatus == TConst.HasReg)
                    {
                        if (this.bShowHasRucuGoods == false)
                        {
                            var frmPlanBSRukus = new frmPlanBSRuku();
                            frmPlanBSRukus.SetUserInfo(this.m_user);
                            frmPlanBSRukus.SetProjectInfo(m_tp);
                            frmPlanBSRukus.SetInfo(oPlanB, false);
                            // The list is reloaded only when the dialog returns OK; a cancelled
                            // dialog leaves the grid as it was.
                            if (frmPlanBSRukus.ShowDialog() == DialogResult.OK)
                            {
                                TLoadingHelper.ShowLoadingScreen();
                                // The reload reuses the page shown in the pager, or page 1 when
                                // the pager shows empty or "0". It also remembers the selected row
                                // index so the same position can be selected again.
                                int page = 1;
                                int saveindex = dgvProjectSd.CurrentRow.Index;
                                if (tsTxtNowPage.Text.Trim() != "" && tsTxtNowPage.Text.Trim() != "0")
                                {
                                    page = int.Parse(tsTxtNowPage.Text);
                                }
                                this.curPageCount = page;
                                // This reload keeps the RecordCount from the last count. Only when
                                // the page comes back empty is the count taken again and the page
                                // moved back by one, as long as it is above 1.
                                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                                if (dgvProjectSd.Rows.Count == 0)
                                {
                                    if (page > 1)
                                    {
                                        page--;
                                    }
                                    RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                                    GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, page, this.pageSize);
                                }
                                // Selection restore: the saved index is kept if that row still
                                // exists, otherwise the row above it is used, clamped to
                                // 0..Count-1. Example: row 9 of a 10-row page was selected and the
                                // page now has 9 rows, so row 8 is selected.
                                if (dgvProjectSd.Rows.Count > 0)
                                {
                                    if (saveindex >= 0 && saveindex < dgvProjectSd.Rows.Count)
                                    {
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        // Setting CurrentCell moves the current row, and the goods
                                        // of that row are then loaded explicitly.
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                    else
                                    {
                                        saveindex -= 1;
                                        if (saveindex < 0)
                                        {
                                            saveindex = 0;
                                        }
                                        if (saveindex >= dgvProjectSd.Rows.Count)
                                        {
                                            saveindex = dgvProjectSd.Rows.Count - 1;
                                        }
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("只有已登记的单据才能修改！");
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region 复制登记
        private void toolStripButtonCopyAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Copying works on the master grid's current row and does nothing when the grid is
                // empty.
                if (dgvProjectSd.Rows.Count > 0)
                {
                    // The user confirms first; answering No leaves everything unchanged.
                    if (TMsgBox.showAskTip("确定要复制当前单据吗？") == DialogResult.No)
                    {
                        return;
                    }
                    var oPlanB = new TPlanB();
                    string sOldCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    // The source is read from stored data by its code, and a missing document
                    // stops the copy with a message.
                    oPlanB = oBll.GetPlanDataByCode(sOldCode, this.bShowHasRucuGoods);

                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除！");
                        return;
                    }

                    TLoadingHelper.ShowLoadingScreen();
                    // The header and all goods lines are written inside one transaction, so a
                    // failure on any line rolls back the new header in the catch.
                    TDBTransation.BeginTransation();
                    // The copy clears the number, order number and memo, takes the current
                    // project, user and time, and starts as registered. The other header fields,
                    // such as the date, are kept from the source.
                    oPlanB.ODanhao = "";
                    oPlanB.OOrderNo = "";
                    oPlanB.OMemo = "";
                    oPlanB.ProjectCode = m_tp.ProjectCode;
                    oPlanB.OUpdateDate = TDate.getNowDateTime();
                    oPlanB.OUpdateUser = m_user.username;
                    oPlanB.OStatus = TConst.HasReg;
                    // The new document gets a fresh code from CreateCode before Add, and the
                    // copied lines are keyed to that code.
                    oPlanB.OCode = oBll.CreateCode();
                    // Add returns an int. Only a result above zero goes on to copying the lines
                    // and committing.
                    int iResult = oPlanB.Add();
                    //Log
                    TLogHelper.LogDanJu(m_user.username, this.Name, m_tp.ProjectCode, "", oPlanB.OCode, TConst.LogActionNameInsert, m_tp.isStartLog);
                    if (iResult > 0)
                    {
                        var oBllA = new TPlanGoodManageB();
                        // The goods lines are read from the source document through the same query
                        // that feeds the detail grid.
                        DataTable mydt = oBllA.GetPlanGoodsByCodeForDGV(sOldCode);
                        if (mydt.Rows.Count > 0)
                        {
                            for (int i = 0; i < mydt.Rows.Count; i++)
                            {
                                // Each line takes its goods code from column 0, its quantity from
                                // column 7 and its memo from column 9 of that table. Price, total,
                                // weight and size are zeroed, and the date and purchase flag come
                                // from the new header. Reordering the columns of
                                // GetPlanGoodsByCodeForDGV breaks this mapping, and a quantity
                                // decimal.Parse cannot read throws and rolls back the whole copy.
                                var oPlanGood = new TPlanGoodB
                                {
                                    OCode = oPlanB.OCode,
                                    OGoodCode = mydt.Rows[i][0].ToString(),
                                    OGoodDate = oPlanB.ODate,
                                    OGoodNum = decimal.Parse(mydt.Rows[i][7].ToString()),
                                    OGoodPrice = decimal.Zero,
                                    OGoodZongJia = decimal.Zero,
                                    OGoodMemo = TUtil.ReplaceSQLSpecialChar(mydt.Rows[i][9].ToString()),
                                    OGoodWeight = decimal.Zero,
                                    OGoodSize = decimal.Zero,
                                    OGoodIsOk = TConst.GoodIsOk,
                                    ProjectCode = oPlanB.ProjectCode,
                                    OUpdateDate = TDate.getNowDateTime(),
                                    OUpdateUser = m_user.username,
                                    OIsCaigou = oPlanB.PIsCaigou
                                };
                                oPlanGood.Add();
                            }
                        }
                        // Commit, close the loading screen and confirm; the refresh then reloads
                        // page 1 with the refresh query.
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("复制成功！");
                        toolStripButtonSdRefresh_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure rolls back the header and lines written so far, then shows and logs
                // the error.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                // finally calls RollBackTransation on every path, including after a commit. It
                // also covers the path where Add returned zero or less and no commit ran.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region 删除
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (dgvProjectSd.Rows.Count > 0)
            {
                try
                {
                    var oPlanB = new TPlanB();
                    oPlanB.OCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    oPlanB = oBll.GetPlanDataByCode(dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString(), this.bShowHasRucuGoods);
                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除！");
                        return;
                    }
                    // Only registered documents can be deleted; any other status gets a message.
                    if (oPlanB.OStatus == TConst.HasReg)
                    {
                        if (TMsgBox.showAskTip("确定要删除当前单据吗？") == DialogResult.Yes)
                        {
                            // The row index is saved before the data changes, so the selection can
                            // be restored afterwards.
                            int saveindex = dgvProjectSd.CurrentRow.Index;
                            // The goods lines are deleted by code first and the header after them,
                            // both in one transaction; the log entry is written before the commit.
                            TDBTransation.BeginTransation();
                            var oPlanMB = new TPlanGoodB();
                            oPlanMB.OCode = oPlanB.OCode;
                            oPlanMB.DeleteOnlyByCode();
                            oPlanB.Delete();
                            //Log
                            TLogHelper.LogDanJu(m_user.username, this.Name, m_tp.ProjectCode, "", oPlanB.OCode, TConst.LogActionNameDelete, m_tp.isStartLog);
                            TDBTransation.CommitTransation();

                            // The loading screen opens only after the commit, for the reload.
                            TLoadingHelper.ShowLoadingScreen();
                            int page = 1;
                            if (tsTxtNowPage.Text.Trim() != "" && tsTxtNowPage.Text.Trim() != "0")
                            {
                                page = int.Parse(tsTxtNowPage.Text);
                            }
                            this.curPageCount = page;
                            // Unlike edit, delete counts again before loading, so GetData can move
                            // a vanished last page back by itself. Example: with 11 records and
                            // pageSize 10, deleting the only row on page 2 leaves one page, and
                            // the request for page 2 becomes page 1.
                            RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                            GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                            // If the page still comes back empty and is above 1, the previous page
                            // is loaded after another count.
                            if (dgvProjectSd.Rows.Count == 0 && page > 1)
                            {
                                page--;
                                RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, page, this.pageSize);
                            }
                            // The selection is restored to the saved row, or to the row above it,
                            // clamped to the rows that remain, and its goods are loaded.
                            if (dgvProjectSd.Rows.Count > 0)
                            {
                                if (saveindex >= 0 && saveindex < dgvProjectSd.Rows.Count)
                                {
                                    dgvProjectSd.Rows[saveindex].Selected = true;
                                    dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                    var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                    GetDGVGoodsData(savecode);

                                }
                                else
                                {
                                    saveindex -= 1;
                                    if (saveindex < 0)
                                    {
                                        saveindex = 0;
                                    }
                                    if (saveindex >= dgvProjectSd.Rows.Count)
                                    {
                                        saveindex = dgvProjectSd.Rows.Count - 1;
                                    }
                                    dgvProjectSd.Rows[saveindex].Selected = true;
                                    dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                    var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                    GetDGVGoodsData(savecode);

                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("只有已登记的单据才能删除！");
                    }
                }
                catch (Exception ex)
                {
                    // A failure rolls back the line and header deletes together.
                    TDBTransation.RollBackTransation();
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    var log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
        }
        #endregion
        #endregion ~~~~~~~~~~~~~增改删改
        #region 通用打印事件
        private void toolStripButtonPrintView_Click(object sender, EventArgs e)
        {
            if (dgvProjectSd.Rows.Count > 0)
            {
                try
                {
                    var oPlanB = new TPlanB();
                    oPlanB.OCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    oPlanB = oBll.GetPlanDataByCode(dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString(), this.bShowHasRucuGoods);
                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除！");
                        return;
                    }
                    // Registered documents cannot be previewed; the user is told to audit them
                    // first.
                    if (oPlanB.OStatus == TConst.HasReg)
                    {
                        TMsgBox.showMsg("已登记的单据不能预览，请先审核！");
                    }
                    else
                    {
                        // The report receives header values through this Hashtable under fixed
                        // keys (PlanType, OCode, OEndDate, ODate, OJingbanren, OMemo) and the
                        // goods lines as a table.
                        var hst = new Hashtable();
                        var sPlanType = "计划报损";
                        var danhao = oPlanB.OCode;
                        var enddate = oPlanB.OEndDate;
                        var riqi = oPlanB.ODate;
                        var strjbr = oPlanB.OJingbanren;
                        if (!this.bShowHasRucuGoods)
                        {
                            sPlanType = "计划报损";
                        }
                        hst.Add("PlanType", sPlanType);
                        hst.Add("OCode", danhao);
                        hst.Add("OEndDate", enddate);
                        hst.Add("ODate", riqi);
                        hst.Add("OJingbanren", strjbr);
                        hst.Add("OMemo", oPlanB.OMemo);
                        var oBllA = new TPlanGoodManageB();
                        // The goods come from the same query as the detail grid, read for the
                        // document's code.
                        DataTable mydt = oBllA.GetPlanGoodsByCodeForDGV(oPlanB.OCode);
                        // The report window is shown non-modal with a taskbar entry, so several
                        // previews can be open at once next to this form.
                        var frm = new frmReport { ShowInTaskbar = true };
                        frm.setInfo(TReportType.PlanB, hst, mydt, true, this.m_tp, null);
                        frm.Show();
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown and logged with the window title as page name.
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    var log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
            }
        }
        #endregion
        #region 状态栏事件
        #region 跳指定页
        private void dgvProjectSd_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the master grid runs the same refresh as the toolbar button.
            if (e.KeyCode == Keys.F5)
            {
                toolStripButtonSdRefresh_Click(sender, e);
            }
        }

        private void toolStripButtonGo_Click(object sender, EventArgs e)
        {
            try
            {
                // A jump needs records, a numeric entry, a non-zero page count and a current page
                // other than "0".
                if (this.RecordCount > 0 && tsTxtFastNowPage.Text.Trim() != "" && tsTxtPageCount.Text.Trim() != "" && tsTxtPageCount.Text.Trim() != "0" && tsTxtNowPage.Text != "0" && TString.isInteger(tsTxtFastNowPage.Text.Trim()))
                {
                    int page = int.Parse(tsTxtFastNowPage.Text.Trim());
                    // Only a page in 1..page count that differs from the shown page runs a query.
                    // Example: with the pager at 2/5, entering "3" loads page 3, while "2", "0" or
                    // "6" do nothing.
                    if (page >= 1 && page <= int.Parse(tsTxtPageCount.Text) && tsTxtNowPage.Text != tsTxtFastNowPage.Text.Trim())
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // The jump uses the RecordCount of the last count; no new count is taken.
                        this.curPageCount = page;
                        GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        #endregion
        #region 重新加载DGV
        private void dgvProjectSd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its content, the widths are added up and the sum is
            // compared with the grid's width. Example: widths 200, 300 and 400 sum to 900 in a
            // 969-pixel grid, so Fill stretches them to the full width. A sum of 1100 would switch
            // to DisplayedCells, which keeps the content widths.
            int widthDGV = 0;
            for (int i = 0; i < this.dgvProjectSd.Columns.Count; i++)
            {
                //先自调整，让列宽不超出当前列内容和标题的宽度
                this.dgvProjectSd.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                widthDGV = widthDGV + this.dgvProjectSd.Columns[i].Width;
            }
            //判断所有列宽加在一起有没有超出网格视图宽度，有则自动使用横向平分,反则继续自调整
            if (widthDGV > this.dgvProjectSd.Size.Width)
            {
                this.dgvProjectSd.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvProjectSd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvProjectSd.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvProjectSd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dgvProjectSdD_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same rule for the goods grid: content widths are added up, Fill is used when they
            // fit, and DisplayedCells when they are wider than the grid.
            int widthDGV = 0;
            for (int i = 0; i < this.dgvProjectSdD.Columns.Count; i++)
            {
                //先自调整，让列宽不超出当前列内容和标题的宽度
                this.dgvProjectSdD.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                widthDGV = widthDGV + this.dgvProjectSdD.Columns[i].Width;
            }
            //判断所有列宽加在一起有没有超出网格视图宽度，有则自动使用横向平分,反则继续自调整
            if (widthDGV > this.dgvProjectSdD.Size.Width)
            {
                this.dgvProjectSdD.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvProjectSdD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvProjectSdD.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvProjectSdD.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion
        #region 查询事件
        private void toolStripButtonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 of tsCmbSearch is the date-range search; any other index is a number
                // search.
                if (tsCmbSearch.SelectedIndex == 0)
                {
                    //时间段
                    ZenraTor.ColorDateTimePicker dt = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)toolStripSearch.Items[1]).Control;
                    // The pickers are found by their position in toolStripSearch, where the
                    // constructor inserted them. Their values become "yyyy-MM-dd" strings stored
                    // for later paging.
                    this.ODate1_Search = dt.Value.ToString("yyyy-MM-dd");
                    dt = (ZenraTor.ColorDateTimePicker)((ToolStripControlHost)toolStripSearch.Items[3]).Control;
                    this.ODate2_Search = dt.Value.ToString("yyyy-MM-dd");
                    TLoadingHelper.ShowLoadingScreen();
                    // The status filter is read again here, so a status change takes effect on
                    // search as well as on refresh.
                    switch (this.tsCmbStatusSearch.SelectedIndex)
                    {
                        case 1:
                            this.OStatus_Search = TConst.HasReg;
                            break;
                        case 2:
                            this.OStatus_Search = TConst.HasShenHe;
                            break;
                        case 3:
                            this.OStatus_Search = TConst.HasCreate;
                            break;
                        case 4:
                            this.OStatus_Search = TConst.HasRuku;
                            break;
                        default:
                            this.OStatus_Search = "";
                            break;
                    }
                    // searchType and the stored dates stay set after this search. Paging and the
                    // reloads after each action repeat it until a refresh or another search
                    // replaces it.
                    searchType = JXC.Models.TSearchDataType.SearchDateInterval;
                    this.bShowHasRucuGoods = this.bDefaultShowHasRucuGoods;
                    // Count first, then page 1, as in every new query.
                    this.RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, this.ODanhao_Search, this.ODate1_Search, this.ODate2_Search);
                    this.curPageCount = 1;
                    GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, this.ODanhao_Search, this.ODate1_Search, this.ODate2_Search, this.curPageCount, this.pageSize);
                }
                else
                {
                    // Number search: the trimmed text is cleaned with ReplaceSQLSpecialChar and
                    // stored before the empty check.
                    this.ODanhao_Search = TUtil.ReplaceSQLSpecialChar(tsTxtDanhao.Text.Trim());
                    // An empty number shows a message and runs no query.
                    if (this.ODanhao_Search == "")
                    {
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("请输入要查询的单号！");
                    }
                    else
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        switch (this.tsCmbStatusSearch.SelectedIndex)
                        {
                            case 1:
                                this.OStatus_Search = TConst.HasReg;
                                break;
                            case 2:
                                this.OStatus_Search = TConst.HasShenHe;
                                break;
                            case 3:
                                this.OStatus_Search = TConst.HasCreate;
                                break;
                            case 4:
                                this.OStatus_Search = TConst.HasRuku;
                                break;
                            default:
                                this.OStatus_Search = "";
                                break;
                        }
                        // The number search keeps the stored dates and passes them along;
                        // searchType tells the query which filter to apply.
                        searchType = JXC.Models.TSearchDataType.SearchDanhao;
                        this.bShowHasRucuGoods = this.bDefaultShowHasRucuGoods;
                        this.RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, this.ODanhao_Search, ODate1_Search, ODate2_Search);
                        this.curPageCount = 1;
                        GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, this.ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region 下一页事件
        private void toolStripButtonSdnext_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordCount > 0)
                {
                    // The next page is loaded only when the current page is not the last one and
                    // is not 0. The clamp holds it at allPageCount.
                    if (curPageCount != this.allPageCount && this.curPageCount != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.curPageCount = this.curPageCount + 1;
                        if (this.curPageCount > allPageCount)
                        {
                            this.curPageCount = allPageCount;
                        }
                        // Paging reuses the stored searchType and filters and does not count
                        // again.
                        GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region 首页
        private void toolStripButtonSdFirst_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordCount > 0)
                {
                    // The query is skipped when page 1 is already shown.
                    if (this.curPageCount != 1 && this.curPageCount != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.curPageCount = 1;
                        GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        #endregion

        #region 上一页
        private void toolStripButtonSdPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordCount > 0)
                {
                    // Skipped on page 1; the clamp keeps the page from dropping below 1.
                    if (this.curPageCount != 1 && this.curPageCount != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.curPageCount = this.curPageCount - 1;
                        if (this.curPageCount < 1)
                        {
                            this.curPageCount = 1;
                        }
                        GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 末页
        private void toolStripButtonSdLast_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordCount > 0)
                {
                    // Jumps to allPageCount from the last count, skipping the query when that page
                    // is already shown.
                    if (this.curPageCount != this.allPageCount && this.curPageCount != 0)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.curPageCount = this.allPageCount;
                        GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 切换菜单
        private void hideMiddlePnl(object sender, EventArgs e)
        {
            // Toggles the detail panel between collapsed and shown; both detail buttons use this
            // handler.
            if (this.splitContainerSd.Panel2Collapsed == true)
            {
                this.splitContainerSd.Panel2Collapsed = false;
            }
            else
            {
                this.splitContainerSd.Panel2Collapsed = true;
            }
        }
        #endregion
        #region dgvShow RowStateChange

        private void dgvProjectSd_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes the 1-based row number into the row's header cell, so index 0 shows "1".
                // It is set whenever a row's state changes, for example when the row becomes
                // displayed or selected.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void dgvProjectSdD_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same numbering for the goods grid's row headers.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        #endregion
        #endregion
        #region >>>>右键响应方法
        #region 列宽的设置
        private void toolStripButtonJustTitleWidth_Click(object sender, EventArgs e)
        {
            // Forces both grids to stretch their columns across the grid width.
            TFormUtil.ForceDGVColumFill(this.dgvProjectSd);
            TFormUtil.ForceDGVColumFill(this.dgvProjectSdD);
        }

        private void toolStripButtonJustCellWidth_Click(object sender, EventArgs e)
        {
            // Forces both grids to size their columns to the cells currently displayed.
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvProjectSd);
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvProjectSdD);
        }
        #endregion
        #endregion

        #region 单据的审核
        #region 反审

        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
        }

        #endregion
        //按钮审核
        private void toolStripButtonShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                // Auditing works on the master grid's current row, which is read again by its code
                // before any change.
                if (dgvProjectSd.Rows.Count > 0)
                {
                    var oPlanB = new TPlanB();
                    oPlanB.OCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    oPlanB = oBll.GetPlanDataByCode(dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString(), this.bShowHasRucuGoods);

                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除！");
                        return;
                    }

                    // One button toggles: a registered document is audited, an audited one goes
                    // back to registered, and any other status is refused with a message.
                    if (oPlanB.OStatus == TConst.HasReg)
                    {

                        if (TMsgBox.showAskTip("确定要审核单据【" + oPlanB.OCode + "】吗？") == DialogResult.Yes)
                        {

                            // Auditing sets the status, audit user and audit time; the update user
                            // and time copy those values.
                            oPlanB.OStatus = TConst.HasShenHe;
                            oPlanB.OShenHeUser = m_user.username;
                            oPlanB.OShenHeDate = TDate.getNowDateTime();
                            oPlanB.OUpdateDate = oPlanB.OShenHeDate;
                            oPlanB.OUpdateUser = oPlanB.OShenHeUser;
                            // The transaction starts after the fields are set. UpdateStatusShenHe
                            // must report more than zero changed rows before the log entry and
                            // commit; otherwise finally rolls back.
                            TDBTransation.BeginTransation();

                            if (oPlanB.UpdateStatusShenHe() > 0)
                            {
                                //Log
                                TLogHelper.LogDanJu(m_user.username, this.Name, m_tp.ProjectCode, "", oPlanB.OCode, TConst.LogActionNameShenHe, m_tp.isStartLog);

                                TDBTransation.CommitTransation();
                                // The reload matches the edit reload: same page, no new count
                                // unless the page comes back empty, then the selection is
                                // restored. With a status filter active, the audited row can drop
                                // out of the list, which is when the empty-page fallback applies.
                                TLoadingHelper.ShowLoadingScreen();
                                int page = 1;
                                int saveindex = dgvProjectSd.CurrentRow.Index;
                                if (tsTxtNowPage.Text.Trim() != "" && tsTxtNowPage.Text.Trim() != "0")
                                {
                                    page = int.Parse(tsTxtNowPage.Text);
                                }
                                this.curPageCount = page;
                                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                                if (dgvProjectSd.Rows.Count == 0)
                                {
                                    if (page > 1)
                                    {
                                        page--;
                                    }
                                    RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                                    GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, page, this.pageSize);
                                }
                                if (dgvProjectSd.Rows.Count > 0)
                                {
                                    if (saveindex >= 0 && saveindex < dgvProjectSd.Rows.Count)
                                    {
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                    else
                                    {
                                        saveindex -= 1;
                                        if (saveindex < 0)
                                        {
                                            saveindex = 0;
                                        }
                                        if (saveindex >= dgvProjectSd.Rows.Count)
                                        {
                                            saveindex = dgvProjectSd.Rows.Count - 1;
                                        }
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                }
                            }
                        }
                    }
                    else if (oPlanB.OStatus == TConst.HasShenHe)//取消审核
                    {
                        // Cancelling an audit needs its own confirmation and sets the status back
                        // to registered.
                        if (TMsgBox.showAskTip("确定要取消审核单据【" + oPlanB.OCode + "】吗？") == DialogResult.Yes)
                        {
                            oPlanB.OStatus = TConst.HasReg;
                            // Cancelling also overwrites the audit user and time with the current
                            // user and time.
                            oPlanB.OShenHeUser = m_user.username;
                            oPlanB.OShenHeDate = TDate.getNowDateTime();
                            oPlanB.OUpdateDate = oPlanB.OShenHeDate;
                            oPlanB.OUpdateUser = oPlanB.OShenHeUser;
                            TDBTransation.BeginTransation();
                            // The cancel path uses the same UpdateStatusShenHe call and the same
                            // commit rule as auditing.
                            if ((oPlanB.UpdateStatusShenHe() > 0))
                            {
                                //Log
                                TLogHelper.LogDanJu(m_user.username, this.Name, m_tp.ProjectCode, "", oPlanB.OCode, TConst.LogActionNameCancelShenHe, m_tp.isStartLog);

                                TDBTransation.CommitTransation();
                                TLoadingHelper.ShowLoadingScreen();
                                int page = 1;
                                int saveindex = dgvProjectSd.CurrentRow.Index;
                                if (tsTxtNowPage.Text.Trim() != "" && tsTxtNowPage.Text.Trim() != "0")
                                {
                                    page = int.Parse(tsTxtNowPage.Text);
                                }
                                this.curPageCount = page;
                                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, this.searchText, this.ODanhao_Search, this.ODate1_Search, this.ODate2_Search, this.curPageCount, this.pageSize);
                                if (dgvProjectSd.Rows.Count == 0)
                                {
                                    if (page > 1)
                                    {
                                        page--;
                                    }
                                    RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                                    GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, page, this.pageSize);
                                }
                                if (dgvProjectSd.Rows.Count > 0)
                                {
                                    if (saveindex >= 0 && saveindex < dgvProjectSd.Rows.Count)
                                    {
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                    else
                                    {
                                        saveindex -= 1;
                                        if (saveindex < 0)
                                        {
                                            saveindex = 0;
                                        }
                                        if (saveindex >= dgvProjectSd.Rows.Count)
                                        {
                                            saveindex = dgvProjectSd.Rows.Count - 1;
                                        }
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("只有已登记或已审核的单据才能进行审核操作！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure rolls back the status update, closes the loading screen, and shows
                // and logs the error.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }

        #endregion

        #region 生成计划单
        private void toolStripButtonCreatePlan_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProjectSd.Rows.Count > 0)
                {
                    var oPlanB = new TPlanB();
                    oPlanB.OCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    oPlanB = oBll.GetPlanDataByCode(dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString(), this.bShowHasRucuGoods);

                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除！");
                        return;
                    }

                    // Only audited documents can generate a plan; any other status gets a message.
                    if (oPlanB.OStatus == TConst.HasShenHe)//已审核单据才能生成计划单
                    {
                        if (TMsgBox.showAskTip("确定要生成计划单，单据【" + oPlanB.OCode + "】吗？") == DialogResult.Yes)
                        {
                            // The generation dialog receives the user, project and document code.
                            // Only an OK result goes on to mark the document.
                            var frmPlanBSRukuCreatePlans = new frmPlanBSRukuCreatePlan { ShowInTaskbar = false };
                            frmPlanBSRukuCreatePlans.SetUserInfo(m_user);
                            frmPlanBSRukuCreatePlans.SetProjectInfo(m_tp);
                            frmPlanBSRukuCreatePlans.setInfo(oPlanB.OCode);
                            if (frmPlanBSRukuCreatePlans.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                            // This uses the status read before the dialog opened. An audited
                            // document becomes generated through UpdateStatus, which runs outside
                            // any transaction.
                            if (oPlanB.OStatus == TConst.HasShenHe)
                            {
                                oPlanB.OStatus = TConst.HasCreate;
                                oPlanB.OShenHeUser = m_user.username;
                                oPlanB.OShenHeDate = TDate.getNowDateTime();
                                oPlanB.OUpdateDate = oPlanB.OShenHeDate;
                                oPlanB.OUpdateUser = oPlanB.OShenHeUser;
                                oPlanB.UpdateStatus();
                            }
                            // The reload and selection restore follow the same pattern as after an
                            // edit.
                            TLoadingHelper.ShowLoadingScreen();
                            int page = 1;
                            int saveindex = dgvProjectSd.CurrentRow.Index;
                            if (tsTxtNowPage.Text.Trim() != "" && tsTxtNowPage.Text.Trim() != "0")
                            {
                                page = int.Parse(tsTxtNowPage.Text);
                            }
                            this.curPageCount = page;
                            GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                            if (dgvProjectSd.Rows.Count == 0)
                            {
                                if (page > 1)
                                {
                                    page--;
                                }
                                RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, page, this.pageSize);
                            }
                            if (dgvProjectSd.Rows.Count > 0)
                            {
                                if (saveindex >= 0 && saveindex < dgvProjectSd.Rows.Count)
                                {
                                    dgvProjectSd.Rows[saveindex].Selected = true;
                                    dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                    var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                    GetDGVGoodsData(savecode);
                                }
                                else
                                {
                                    saveindex -= 1;
                                    if (saveindex < 0)
                                    {
                                        saveindex = 0;
                                    }
                                    if (saveindex >= dgvProjectSd.Rows.Count)
                                    {
                                        saveindex = dgvProjectSd.Rows.Count - 1;
                                    }
                                    dgvProjectSd.Rows[saveindex].Selected = true;
                                    dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                    var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                    GetDGVGoodsData(savecode);
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("只有已审核的单据才能生成计划单！");
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 生成出货单
        private void toolStripButtonCreateSellForm_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvProjectSd.Rows.Count > 0)
                {
                    var oPlanB = new TPlanB();
                    oPlanB.OCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    oPlanB = oBll.GetPlanDataByCode(dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString(), this.bShowHasRucuGoods);

                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("该单据不存在或已被删除！");
                        return;
                    }

                    // Both audited and shipped documents are allowed, so a shipped document can
                    // produce further shipments.
                    if (oPlanB.OStatus == TConst.HasShenHe || oPlanB.OStatus == TConst.HasRuku)//已审核与已出库单据才能生成送货单
                    {
                        if (TMsgBox.showAskTip("确定要生成出货单，单据【" + oPlanB.OCode + "】吗？") == DialogResult.Yes)
                        {
                            var frmPlanBSRukuCreateSells = new frmPlanBSRukuCreateRuku();
                            frmPlanBSRukuCreateSells.SetProjectInfo(m_tp);
                            frmPlanBSRukuCreateSells.SetUserInfo(m_user);
                            // The shipment dialog receives the document code and its date along
                            // with the user and project.
                            frmPlanBSRukuCreateSells.setInfo(oPlanB.OCode, oPlanB.ODate);
                            if (frmPlanBSRukuCreateSells.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                            else
                            {
                                // Only an audited document moves to shipped; a document already
                                // shipped keeps its status.
                                if (oPlanB.OStatus == TConst.HasShenHe)
                                {
                                    oPlanB.OStatus = TConst.HasRuku;
                                    oPlanB.OShenHeUser = m_user.username;
                                    oPlanB.OShenHeDate = TDate.getNowDateTime();
                                    oPlanB.OUpdateDate = oPlanB.OShenHeDate;
                                    oPlanB.OUpdateUser = oPlanB.OShenHeUser;
                                    oPlanB.UpdateStatus();
                                }
                                // The reload and selection restore follow the same pattern as
                                // after an edit.
                                TLoadingHelper.ShowLoadingScreen();
                                int page = 1;
                                int saveindex = dgvProjectSd.CurrentRow.Index;
                                if (tsTxtNowPage.Text.Trim() != "" && tsTxtNowPage.Text.Trim() != "0")
                                {
                                    page = int.Parse(tsTxtNowPage.Text);
                                }
                                this.curPageCount = page;
                                GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, this.curPageCount, this.pageSize);
                                if (dgvProjectSd.Rows.Count == 0)
                                {
                                    if (page > 1)
                                    {
                                        page--;
                                    }
                                    RecordCount = GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search);
                                    GetData(searchType, this.bShowHasRucuGoods, m_tp.ProjectCode, OStatus_Search, searchText, ODanhao_Search, ODate1_Search, ODate2_Search, page, this.pageSize);
                                }
                                if (dgvProjectSd.Rows.Count > 0)
                                {
                                    if (saveindex >= 0 && saveindex < dgvProjectSd.Rows.Count)
                                    {
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                    else
                                    {
                                        saveindex -= 1;
                                        if (saveindex < 0)
                                        {
                                            saveindex = 0;
                                        }
                                        if (saveindex >= dgvProjectSd.Rows.Count)
                                        {
                                            saveindex = dgvProjectSd.Rows.Count - 1;
                                        }
                                        dgvProjectSd.Rows[saveindex].Selected = true;
                                        dgvProjectSd.CurrentCell = dgvProjectSd.Rows[saveindex].Cells[0];
                                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                                        GetDGVGoodsData(savecode);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        TMsgBox.showMsg("只有已审核或已出库的单据才能生成出货单！");
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
        #region 状态更新
        private void tsCmbStatusSearch_Click(object sender, EventArgs e)
        {
        }

        private void tsCmbStatusSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion
        #region 明细刷新
        private void dgvProjectSd_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every current-cell change, including those caused by rebinding and by
                // selection restore. With rows and a current row, it loads that row's goods; with
                // no rows, it binds an empty goods table.
                if (dgvProjectSd.Rows.Count > 0)
                {
                    if (dgvProjectSd.CurrentRow != null)
                    {
                        var savecode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                        GetDGVGoodsData(savecode);
                    }
                }
                else
                {
                    InitDataTable2();
                }

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        #endregion

        private void dgvProjectSd_MouseClick(object sender, MouseEventArgs e)
        {
        }
        
        private void dgvProjectSd_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A double-click opens a modal goods detail window for the current document, which
                // is read again by its code; a missing document gets a message.
                if (dgvProjectSd.CurrentRow != null && dgvProjectSd.Rows.Count > 0)
                {
                    var oPlanB = new TPlanB();
                    oPlanB.OCode = dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString();
                    var oBll = new TPlanManageB();
                    oPlanB = oBll.GetPlanDataByCode(dgvProjectSd.Rows[dgvProjectSd.CurrentRow.Index].Cells[0].Value.ToString(), this.bShowHasRucuGoods);

                    if (oPlanB == null)
                    {
                        TMsgBox.showMsg("未找到该单据！");
                        return;
                    }
                    frmDanJuGoodsDetail frmSD = new frmDanJuGoodsDetail() { ShowInTaskbar = false };
                    frmSD.SetProjectInfo(this.m_tp);
                    frmSD.SetUserInfo(this.m_user);
                    // The detail window is given the PlanB type and the document code, and it
                    // opens modal over this form.
                    frmSD.SetInfo(TDataAddType.PlanB, oPlanB.OCode, false, true);
                    frmSD.ShowDialog();
                }
            }
            catch (Exception e1)
            {
                TMsgBox.showError(e1.Message);
                var log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = e1.Message;
                log.ErrorLog();
            }
        }
        
    }
}
