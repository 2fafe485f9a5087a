/*
 * A supplier picker form that loads the current project's suppliers into a grid and lets the user
 * narrow them by short name, by code, by classification or by area. Load fills the two filter
 * combo boxes and keeps each entry's code in a parallel list. It fetches suppliers up front only
 * when the configuration asks for it. Each query result is kept whole in dtInfo, and a copy
 * without its third column is what the grid shows. When the selection mode is on, a double-click
 * hands back the row's first two cells through TransfEvent and closes with OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    public class frmSupplySelect : Form
    {
        /// <summary>
        /// Handlers receive the picked row's first two cell values joined by TConst.splitMark.
        /// </summary>
        public delegate void TransfDelegate(string value);
        public event TransfDelegate TransfEvent;

        TUser user = new TUser();
        //项目信息
        TProject tp = new TProject();
        /// <summary>
        /// Only when true does a double-click return a row; otherwise the grid is just for viewing.
        /// </summary>
        bool isGetStatus = false;
        /// <summary>
        /// Holds the code for each cbx_fenlei item at the same index, so SelectedIndex 3 maps to
        /// alFenLeiNo[3].
        /// </summary>
        ArrayList alFenLeiNo = new ArrayList();
        ArrayList alAreaNo = new ArrayList();
        TConfigFile gConfig;
        /// <summary>
        /// Last full query result, still including the column hidden from the grid; the two text
        /// searches filter this table in memory instead of querying again.
        /// </summary>
        DataTable dtInfo;

        private IContainer components = null;
        private GroupBox groupBox1;
        private DataGridView dgvInfo;
        private ToolStrip lh1;
        private ToolStripLabel lblShortName;
        private ToolStripTextBox ttSearchShortName;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lblNo;
        private ToolStripTextBox ttSearchNo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lblFenlei;
        private ToolStripComboBox cbx_fenlei;
        private ToolStripButton btn_FenleiSelect;
        private ToolStripButton btn_FenleiSearch;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel lblArea;
        private ToolStripComboBox cbx_area;
        private ToolStripButton btn_AreaSelect;
        private ToolStripButton btn_AreaSearch;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btn_Refresh;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btn_Add;

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        /// <summary>
        /// Load and every query read tp.ProjectCode, so this must be called before the form is
        /// shown.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }
        public void SetGetStatus(bool _isGetStatus)
        {
            isGetStatus = _isGetStatus;
        }
        public frmSupplySelect()
        {
            InitializeComponent();
            gConfig = TConfigFile.Instance;
            // The toolbar renderer takes the shared configuration instance, so gConfig has to be
            // set before this line.
            this.lh1.Renderer = new ZenraTor.ToolStripColorRenderer(this.lh1,gConfig);
        }
        /// <summary>
        /// Replaces both dtInfo and the grid contents with every supplier of the project, which
        /// also discards any filter currently applied.
        /// </summary>
        private void getSupplierData(string projectCode)
        {
            try
            {
                TSupplyManage sm = new TSupplyManage();
                dtInfo = sm.GetSupplierDataForSelectForDGV(projectCode);
                DataTable dtS = dtInfo.Copy();
                // The column at position 2 stays in dtInfo but is dropped from the displayed copy,
                // so grid cells 0 and 1 line up with dtInfo columns 0 and 1.
                dtS.Columns.RemoveAt(2);
                dgvInfo.DataSource = dtS;
            }
            catch (Exception err)
            {
                // Errors go back to the caller, whose catch shows and logs them.
                throw err;
            }
        }
        private void frmSupplySelect_Load(object sender, EventArgs e)
        {
            try
            {
                //加载窗口设置
                TFormUtil.SetFormSetting(this, gConfig);
                Text = TConst.ProgramName + JXC.Properties.Resources.供应商选择;
                //对表格加载TDataGridView
                TFormUtil.FormatDataGridView(dgvInfo, gConfig, false);
                //供应商分类加载
                TSupplyFenLeiManage sflm = new TSupplyFenLeiManage();
                // Each row gives its code in column 0 and its display name in column 1; the name
                // goes into the combo box and the code into the parallel list.
                DataTable dt = sflm.GetAllFenLeiDataForDGV(tp.ProjectCode);
                int len = dt.Rows.Count;
                for(int i=0;i < len; i++)
                {
                    cbx_fenlei.Items.Add(dt.Rows[i][1].ToString());
                    alFenLeiNo.Add(dt.Rows[i][0].ToString());
                }
                // An empty result leaves the combo box with no selection; selecting index 0 here
                // runs no query, because the filter handlers are attached to the search buttons.
                if (len > 0)
                {
                    cbx_fenlei.SelectedIndex = 0;
                }
                // Setting DropDownList after filling stops free typing, so the combo text can only
                // be one of the loaded names.
                cbx_fenlei.DropDownStyle = ComboBoxStyle.DropDownList;
                //供应商区域加载
                TSupplyAreaManage smm = new TSupplyAreaManage();
                dt = smm.GetAllAreaDataForDGV(tp.ProjectCode);
                len = dt.Rows.Count;
                for (int i = 0; i < len; i++)
                {
                    cbx_area.Items.Add(dt.Rows[i][1].ToString());
                    alAreaNo.Add(dt.Rows[i][0].ToString());
                }
                if (len > 0)
                {
                    cbx_area.SelectedIndex = 0;
                }
                cbx_area.DropDownStyle = ComboBoxStyle.DropDownList;
                
                // When this is off, dtInfo stays null until a refresh, an add or a classification
                // or area search fills it.
                if (gConfig.isLoadSupplyCustomerData == TConst.Yes)
                {
                    getSupplierData(tp.ProjectCode);
                }
            }
            catch (Exception ex)
            {
                // Every handler in this form reports failures the same way: a message box, then an
                // error log entry under the form's title.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        private void dgvInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (isGetStatus)
                {
                    if (dgvInfo.Rows.Count > 0)
                    {
                        // Builds the return value from the current row's first two cells, joined
                        // by TConst.splitMark. A handler must be attached to TransfEvent before
                        // selection mode is used.
                        string value = dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[0].Value.ToString() +
                            TConst.splitMark + dgvInfo.Rows[dgvInfo.CurrentRow.Index].Cells[1].Value.ToString();
                        //调用代理用来传值
                        TransfEvent(value);
                        // Setting OK before closing makes the caller's ShowDialog return OK.
                        this.DialogResult = DialogResult.OK;
                        //关闭本窗体
                        this.Close();
                    }
                }
               
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Applied after every rebind, so columns fill the grid width whatever table is bound.
        /// </summary>
        private void dgvInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        private void ucDataGridView1_Load(object sender, EventArgs e)
        {
            
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                getSupplierData(tp.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string pageName = TConst.Cus020200;
                string zws = JXC.Models.TUserPagesManage.getPageName(pageName);
                // Users whose type lacks the right for page Cus020200 get a message that includes
                // the page's name, and the add form is never opened.
                if (!JXC.Models.TUserRightsManage.HasRight(user.usertype, pageName))
                {
                    TMsgBox.showMsg(JXC.Properties.Resources.您没有窗口 + zws + JXC.Properties.Resources._权限);
                    return;
                }
                frmSupplyAdd frm = new frmSupplyAdd();
                //防止任务栏显示窗口图标
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(tp);
                // A null info object opens the add form for a new supplier.
                frm.SetInfo(null);
                frm.SetUserInfo(user);
                // Only a confirmed add reloads the full list, so a cancelled add keeps the current
                // filter.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    getSupplierData(tp.ProjectCode);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }

        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Attached to btn_FenleiSearch's Click, so it runs when that button is pressed, not when
        /// the combo selection changes.
        /// </summary>
        private void cbx_fenlei_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no classification chosen (for example, no classifications loaded) nothing
                // is queried and the grid is left as it is.
                if (cbx_fenlei.Text.Trim() == "") return;
                TSupplyManage sm = new TSupplyManage();
                // Looks up the code at the same index as the shown name and replaces dtInfo with
                // that classification's suppliers, so later text searches filter within it.
                dtInfo = sm.GetSupplierDataByFenLeiNoForSelectForDGV(alFenLeiNo[cbx_fenlei.SelectedIndex].ToString(), tp.ProjectCode);
                DataTable dtS = dtInfo.Copy();
                dtS.Columns.RemoveAt(2);
                dgvInfo.DataSource = dtS;
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = err.Message;
                tlog.ErrorLog();
            }
        }

        private void cbx_fenlei_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }
        //简称搜索
        private void ttSearchNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Attached to the short-name box's TextChanged, so each keystroke refilters.
                String htUserName = TUtil.ReplaceSQLSpecialChar(ttSearchShortName.Text.Trim());
                if (dtInfo != null)
                {
                    if (dtInfo.Rows.Count > 0)
                    {
                        // Clearing the box rebinds the whole of dtInfo without building a filtered
                        // copy.
                        if (ttSearchShortName.Text.Trim() == "")
                        {
                            dgvInfo.DataSource = dtInfo;
                            return;
                        }
                        // Substring match on the ShortName column; typing "ab" keeps every row
                        // whose short name contains "ab" anywhere.
                        DataRow[] dataRows = dtInfo.Select("ShortName like '%" + htUserName + "%'");
                        // Clone copies only the schema, and ImportRow then adds the matching rows,
                        // so dtInfo itself is never changed.
                        DataTable dtI = dtInfo.Clone();
                        for (int n = 0; n < dataRows.Length; n++)
                        {
                            dtI.ImportRow(dataRows[n]);
                        }
                        // Drops the same third column as the other loaders, so the grid keeps the
                        // same layout.
                        dtI.Columns.RemoveAt(2);
                        dgvInfo.DataSource = dtI;
                    }
                }
                else
                {
                    // With nothing loaded yet, the short name goes straight into a database query
                    // for this project, and that result is bound as returned without setting
                    // dtInfo.
                    TSupplyManage gs = new TSupplyManage();
                    DataTable dt = gs.GetSupplierDataByShortNameForSelectForDGV(htUserName, tp.ProjectCode);
                    dgvInfo.DataSource = dt;
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = err.Message;
                tlog.ErrorLog();
            }
        }
        //编码搜索
        private void ttSearchUserName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the short-name search, but reads the code box and matches on the
                // SNo column.
                String htUserName = TUtil.ReplaceSQLSpecialChar(ttSearchNo.Text.Trim());
                if (dtInfo != null)
                {
                    if (dtInfo.Rows.Count > 0)
                    {
                        if (ttSearchNo.Text.Trim() == "")
                        {
                            dgvInfo.DataSource = dtInfo;
                            return;
                        }
                        DataRow[] dataRows = dtInfo.Select("SNo like '%" + htUserName + "%'");
                        DataTable dtI = dtInfo.Clone();
                        for (int n = 0; n < dataRows.Length; n++)
                        {
                            dtI.ImportRow(dataRows[n]);
                        }
                        dtI.Columns.RemoveAt(2);
                        dgvInfo.DataSource = dtI;
                    }
                }
                else
                {
                    TSupplyManage gs = new TSupplyManage();
                    // This overload takes the search text plus the project code, unlike the
                    // project-only call in getSupplierData.
                    DataTable dt = gs.GetSupplierDataForSelectForDGV(htUserName, tp.ProjectCode);
                    dgvInfo.DataSource = dt;
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = err.Message;
                tlog.ErrorLog();
            }
        }

        private void txb_ShortName_Click(object sender, EventArgs e)
        {
            
        }

        private void dgvInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based positions, so the row at index 0 is labelled "1".
                object o = e.Row.Index + 1;
                e.Row.HeaderCell.Value = string.Format("{0}", o);//序号自动排序;
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = err.Message;
                tlog.ErrorLog();
            }
        }
        //选择分类名称
        private void fenleiShowName(string str)
        {
            // Expects "code|name" text from the tree picker and shows the part after the first
            // '|'; the grid is not refreshed until the search button is pressed.
            string[] a = str.Split('|');
            cbx_fenlei.Text = a[1];
        }
        //选择供应商区域名称
        private void areaShowName(string str)
        {
            string[] a = str.Split('|');
            cbx_area.Text = a[1];
        }
        private void txbFenleiName_Click(object sender, EventArgs e)
        {
            frmSupplyFenLeiTreeSelect frm = new frmSupplyFenLeiTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(tp);
            frm.SetUserInfo(user);
            // The tree picker reports its choice through its own TransfEvent, which this form
            // turns into combo text.
            frm.TransfEvent += fenleiShowName;
            frm.ShowDialog();
        }
        private void txb_Area_Click(object sender, EventArgs e)
        {
            frmSupplyAreaTreeSelect frm = new frmSupplyAreaTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(tp);
            frm.SetUserInfo(user);
            frm.TransfEvent += areaShowName;
            frm.ShowDialog();
        }
        //按区域筛选供应商
        private void nbrArea_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Attached to btn_AreaSearch's Click; works like the classification search but
                // uses alAreaNo and an area query.
                if (cbx_area.Text.Trim() == "") return;
                TSupplyManage sm = new TSupplyManage();
                dtInfo = sm.GetSupplierDataByAreaNoForSelectForDGV(alAreaNo[cbx_area.SelectedIndex].ToString(), tp.ProjectCode);
                DataTable dtS = dtInfo.Copy();
                dtS.Columns.RemoveAt(2);
                dgvInfo.DataSource = dtS;
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = err.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// Frees the designer component container before the base form releases its controls.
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
        /// Builds the toolbar and grid and attaches the handlers. The short-name box triggers
        /// ttSearchNo_TextChanged, the code box triggers ttSearchUserName_TextChanged, and the two
        /// search buttons call the classification and area filter methods.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupplySelect));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.lh1 = new System.Windows.Forms.ToolStrip();
            this.lblShortName = new System.Windows.Forms.ToolStripLabel();
            this.ttSearchShortName = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblNo = new System.Windows.Forms.ToolStripLabel();
            this.ttSearchNo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblFenlei = new System.Windows.Forms.ToolStripLabel();
            this.cbx_fenlei = new System.Windows.Forms.ToolStripComboBox();
            this.btn_FenleiSelect = new System.Windows.Forms.ToolStripButton();
            this.btn_FenleiSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblArea = new System.Windows.Forms.ToolStripLabel();
            this.cbx_area = new System.Windows.Forms.ToolStripComboBox();
            this.btn_AreaSelect = new System.Windows.Forms.ToolStripButton();
            this.btn_AreaSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Add = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.lh1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvInfo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 552);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // dgvInfo
            // 
            this.dgvInfo.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInfo.Location = new System.Drawing.Point(3, 17);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.Size = new System.Drawing.Size(659, 532);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvInfo_DataBindingComplete);
            this.dgvInfo.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvInfo_RowStateChanged);
            this.dgvInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvInfo_MouseDoubleClick);
            // 
            // lh1
            // 
            this.lh1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.lh1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblShortName,
            this.ttSearchShortName,
            this.toolStripSeparator1,
            this.lblNo,
            this.ttSearchNo,
            this.toolStripSeparator2,
            this.lblFenlei,
            this.cbx_fenlei,
            this.btn_FenleiSelect,
            this.btn_FenleiSearch,
            this.toolStripSeparator3,
            this.lblArea,
            this.cbx_area,
            this.btn_AreaSelect,
            this.btn_AreaSearch,
            this.toolStripSeparator4,
            this.btn_Refresh,
            this.toolStripSeparator5,
            this.btn_Add});
            this.lh1.Location = new System.Drawing.Point(0, 0);
            this.lh1.Name = "lh1";
            this.lh1.Size = new System.Drawing.Size(665, 32);
            this.lh1.TabIndex = 8;
            this.lh1.Text = "lh1";
            // 
            // lblShortName
            // 
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(44, 29);
            this.lblShortName.Text = "";
            // 
            // ttSearchShortName
            // 
            this.ttSearchShortName.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.ttSearchShortName.MaxLength = 32;
            this.ttSearchShortName.Name = "ttSearchShortName";
            this.ttSearchShortName.Size = new System.Drawing.Size(50, 32);
            this.ttSearchShortName.Click += new System.EventHandler(this.cbx_fenlei_SelectedIndexChanged_1);
            this.ttSearchShortName.TextChanged += new System.EventHandler(this.ttSearchNo_TextChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // lblNo
            // 
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(44, 29);
            this.lblNo.Text = "";
            // 
            // ttSearchNo
            // 
            this.ttSearchNo.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.ttSearchNo.MaxLength = 32;
            this.ttSearchNo.Name = "ttSearchNo";
            this.ttSearchNo.Size = new System.Drawing.Size(50, 32);
            this.ttSearchNo.Click += new System.EventHandler(this.txb_ShortName_Click);
            this.ttSearchNo.TextChanged += new System.EventHandler(this.ttSearchUserName_TextChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // lblFenlei
            // 
            this.lblFenlei.Name = "lblFenlei";
            this.lblFenlei.Size = new System.Drawing.Size(44, 29);
            this.lblFenlei.Text = "";
            // 
            // cbx_fenlei
            // 
            this.cbx_fenlei.Name = "cbx_fenlei";
            this.cbx_fenlei.Size = new System.Drawing.Size(75, 32);
            // 
            // btn_FenleiSelect
            // 
            this.btn_FenleiSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_FenleiSelect.Image = JXC.Properties.Resources.fenlei_select;
            this.btn_FenleiSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_FenleiSelect.Name = "btn_FenleiSelect";
            this.btn_FenleiSelect.Size = new System.Drawing.Size(29, 29);
            this.btn_FenleiSelect.Text = "";
            this.btn_FenleiSelect.Click += new System.EventHandler(this.txbFenleiName_Click);
            // 
            // btn_FenleiSearch
            // 
            this.btn_FenleiSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_FenleiSearch.Image = JXC.Properties.Resources.search;
            this.btn_FenleiSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_FenleiSearch.Name = "btn_FenleiSearch";
            this.btn_FenleiSearch.Size = new System.Drawing.Size(29, 29);
            this.btn_FenleiSearch.Text = "";
            this.btn_FenleiSearch.Click += new System.EventHandler(this.cbx_fenlei_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // lblArea
            // 
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(44, 29);
            this.lblArea.Text = "";
            // 
            // cbx_area
            // 
            this.cbx_area.Name = "cbx_area";
            this.cbx_area.Size = new System.Drawing.Size(75, 32);
            // 
            // btn_AreaSelect
            // 
            this.btn_AreaSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_AreaSelect.Image = JXC.Properties.Resources.area_select;
            this.btn_AreaSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_AreaSelect.Name = "btn_AreaSelect";
            this.btn_AreaSelect.Size = new System.Drawing.Size(29, 29);
            this.btn_AreaSelect.Text = "";
            this.btn_AreaSelect.Click += new System.EventHandler(this.txb_Area_Click);
            // 
            // btn_AreaSearch
            // 
            this.btn_AreaSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_AreaSearch.Image = JXC.Properties.Resources.search;
            this.btn_AreaSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_AreaSearch.Name = "btn_AreaSearch";
            this.btn_AreaSearch.Size = new System.Drawing.Size(29, 29);
            this.btn_AreaSearch.Text = "";
            this.btn_AreaSearch.Click += new System.EventHandler(this.nbrArea_TextChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Refresh.Image = JXC.Properties.Resources.refresh;
            this.btn_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(29, 29);
            this.btn_Refresh.Text = "";
            this.btn_Refresh.ToolTipText = "";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 32);
            // 
            // btn_Add
            // 
            this.btn_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Add.Image = JXC.Properties.Resources.add;
            this.btn_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(29, 29);
            this.btn_Add.Text = "";
            this.btn_Add.ToolTipText = "";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // frmSupplySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 584);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lh1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplySelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSupplySelect_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.lh1.ResumeLayout(false);
            this.lh1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
