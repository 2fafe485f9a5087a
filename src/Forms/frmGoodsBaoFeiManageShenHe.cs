/*
 * Shows the not-yet-audited documents of one warehouse in the upper grid and, for the current row,
 * that document's BF and HS goods lines in the two lower tab grids. Load fills the warehouse combo
 * and ckIDArrayList together, and every reload maps the combo's SelectedIndex to a code and calls
 * RefreshDGV. Toolbar actions read the document code from cell 0 of the current row and re-read
 * the header first, stopping with a message if it is gone. Delete and audit write between
 * TDBTransation begin and commit, roll back in their catch, then reload the grids.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using ZenraTor;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmGoodsBaoFeiManageShenHe : Form
    {
        /// <summary>
        /// Warehouse codes in the same order as the items of cbCangKu, both filled by
        /// FillCangKuComboBoxWithAll. Combo index i maps to entry i here, so the two lists must
        /// always be filled together.
        /// </summary>
        private ArrayList ckIDArrayList;
        private string selectcangkuname;
        /// <summary>
        /// Placeholder user until SetUserInfo is called. Its username and usertype feed every log
        /// call and the right checks for audit and for opening a new document.
        /// </summary>
        private TUser user;
        /// <summary>
        /// Placeholder project until SetProjectInfo is called. Load reads its ProjectCode to list
        /// warehouses, so SetProjectInfo should run before the form is shown.
        /// </summary>
        private TProject projectinfo;
        /// <summary>
        /// Code of the warehouse whose documents were last loaded. Delete and audit pass it to
        /// LogDanJu as the document's warehouse.
        /// </summary>
        private string selectcangkucode;
        private TConfigFile _TConfigFile = null;
        public frmGoodsBaoFeiManageShenHe()
        {
            ckIDArrayList = new ArrayList();
            selectcangkuname = "";
            user = new TUser();
            projectinfo = new TProject();
            selectcangkucode = "";
            // The configuration singleton is taken before InitializeComponent so the toolbar
            // renderer below can be built with it.
            this._TConfigFile = TConfigFile.Instance;
            InitializeComponent();
            // Set after InitializeComponent, because toolStrip1 only exists once that call has
            // created the controls.
            this.toolStrip1.Renderer = new ToolStripColorRenderer(this.toolStrip1, this._TConfigFile);
        }
        #region 设置用户信息
        /// <summary>
        /// Replaces the placeholder user; the same object is handed on to the detail, edit,
        /// attachment and new-document forms.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        #endregion 设置用户信息

        #region 设置当前工程信息
        /// <summary>
        /// Replaces the placeholder project; Load, every query and every log call read from it
        /// afterwards.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.projectinfo = _tp;
        }
        #endregion 设置当前工程信息

        #region 窗体加载
        private void frmGoodsBaoFeiManageShenHe_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this._TConfigFile);
                this.Text = TConst.ProgramName + " - 报废回收审核";
                // When the configuration's isOpen is true, the form starts with the lower detail
                // panel collapsed; btnHideInfo toggles it afterwards.
                splitContainer1.Panel2Collapsed = this._TConfigFile.isOpen;
                TFormUtil.FormatDataGridView(this.dataGridView1, this._TConfigFile, false);
                TFormUtil.FormatDataGridView(this.dgvBFHZ, this._TConfigFile, false);
                TFormUtil.FormatDataGridView(this.dgvHSHZ, this._TConfigFile, false);
                //
                Color bgColor = Color.FromArgb(int.Parse(this._TConfigFile.HomeBgColor));
                // Colors are stored as ARGB integers in text form. int.Parse throws on a
                // non-numeric value, which jumps to the catch and skips the rest of Load,
                // including the warehouse list and the first grid fill.
                Color navBackColor = Color.FromArgb(int.Parse(this._TConfigFile.NavBackColor));
                this.tabControlColor1.BackColor = bgColor;
                this.tabControlColor1.TabBackNormalColor = navBackColor;
                this.tabControlColor1.TabTextNormalColor = Color.FromArgb(int.Parse(this._TConfigFile.NavForeColor));
                this.tabControlColor1.TabBackSelectedColor = Color.FromArgb(int.Parse(this._TConfigFile.NavSelectedBackColor));
                this.tabControlColor1.TabTextSelectedColor = Color.FromArgb(int.Parse(this._TConfigFile.NavSelectedForeColor));
                // The border and both pages take the same background as the tab control itself.
                this.tabControlColor1.TabPageBorderColor = bgColor;
                this.tabPage1.BackColor = bgColor;
                this.tabPage2.BackColor = bgColor;
                //
                TFormUtil.FillCangKuComboBoxWithAll(cbCangKu, ref ckIDArrayList, projectinfo.ProjectCode);
                selectcangkuname = cbCangKu.Text;
                // With no warehouses the combo is empty, and indexing ckIDArrayList with
                // SelectedIndex -1 would throw, so the grid fill is skipped and the grids stay
                // unbound.
                if (cbCangKu.Items.Count > 0)
                {
                    selectcangkucode = ckIDArrayList[cbCangKu.SelectedIndex].ToString();
                    RefreshDGV(selectcangkucode);
                }
                //
                this.dgvBFHZ.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // Only dgvBFHZ is set to Fill here; its DataBindingComplete handler can switch the
                // mode again after each later binding.
                this.dgvBFHZ.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                //
                TLogHelper.LogInfo(user.username, this.Name, projectinfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), projectinfo.isStartLog);
            }
            catch (Exception er)
            {
                // Any failure during Load is shown and written to the log file, and the form still
                // opens with whatever was set up before the exception.
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 窗体加载

        #region 根据查询的日期，刷新dategridview
        /// <summary>
        /// Binds the documents of warehouse ckvalue to the upper grid, updates the count label and
        /// loads the lower grids from the current row. Exceptions go to the calling handler, which
        /// shows and logs them.
        /// </summary>
        private void RefreshDGV(string ckvalue)
        {
            try
            {
                TBaseBFHSManage goodup = new TBaseBFHSManage();
                // The query is scoped by both the warehouse code and the project code.
                DataTable dt = goodup.GetUnShenHeBFHSDataForDGV(ckvalue, projectinfo.ProjectCode);
                // The row count sits between two localized fragments: 12 rows gives the first
                // fragment, then "12", then the second.
                this.lbDanJuNumTip.Text = TLanguage.getString("common/danjuHada") + dt.Rows.Count.ToString() + TLanguage.getString("common/danjuHadaTip");
                // Binding raises DataBindingComplete, which sizes the columns. It can also move
                // the current cell, which raises CurrentCellChanged.
                this.dataGridView1.DataSource = dt;
                //
                if (dataGridView1.Rows.Count > 0)
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        // Cell 0 of the row holds the document code that keys both detail queries.
                        string code = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        FillHuiZongDGVWithCode(code);
                        setDataGridViewWithCode(code);
                    }
                }
                else
                {
                    // On an empty result the grids are rebound to column-only tables, so their
                    // headers stay visible.
                    InitHuiMXDatetGridView();
                    InitHuiHZDatetGridView();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        #endregion 根据查询的日期，刷新dategridview

        #region 初始化各个控件
        /// <summary>
        /// Builds an empty table with the localized header-grid column names, each typed by
        /// TSysConfig.SysStringType. It is used for the upper grid when there are no documents.
        /// </summary>
        private void InitHuiMXDatetGridView()
        {
            DataTable _dt = new DataTable();
            _dt.Columns.Add(TLanguage.getString("common/danjuNo"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/danjuDate"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/suppliers"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/users"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/companys"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/departs"), System.Type.GetType(TSysConfig.SysStringType));
            this.dataGridView1.DataSource = _dt;
        }

        /// <summary>
        /// Same for the lower grids. The one table instance is bound to both dgvBFHZ and dgvHSHZ,
        /// so both show the same empty columns.
        /// </summary>
        private void InitHuiHZDatetGridView()
        {
            DataTable _dt = new DataTable();
            _dt.Columns.Add(TLanguage.getString("common/goodNo"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/goodNames"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/guigemodel"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/records"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/price"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/uint"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/goodTypes"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/money"), System.Type.GetType(TSysConfig.SysStringType));
            _dt.Columns.Add(TLanguage.getString("common/remark"), System.Type.GetType(TSysConfig.SysStringType));
            this.dgvBFHZ.DataSource = _dt;
            dgvHSHZ.DataSource = _dt;
        }
        #endregion 初始化各个控件

        #region 根据主表中的code来初始化报废汇总表
        /// <summary>
        /// Loads the BF goods lines of document pcode into dgvBFHZ, without the flag that the call
        /// passes as false.
        /// </summary>
        private void FillHuiZongDGVWithCode(string pcode)
        {
            try
            {
                TBaseBFGoodManage goodup = new TBaseBFGoodManage();
                //
                DataTable dt = goodup.GetBFGoodDetailDataForDGV(pcode, false);
                // Existing columns are cleared first, so the grid builds its columns only from the
                // new table's schema.
                this.dgvBFHZ.Columns.Clear();
                this.dgvBFHZ.DataSource = dt;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        #endregion 根据主表中的code来初始化报废汇总表

        #region 根据主表中的code来初始化回收汇总表
        /// <summary>
        /// Loads the HS goods lines of document pcode into dgvHSHZ, in the same way as
        /// FillHuiZongDGVWithCode.
        /// </summary>
        private void setDataGridViewWithCode(string pcode)
        {
            try
            {
                 TBaseHSGoodManage goodup = new TBaseHSGoodManage();
                //
                DataTable dt = goodup.GetHSGoodDetailDataForDGV(pcode, false);
                this.dgvHSHZ.Columns.Clear();
                this.dgvHSHZ.DataSource = dt;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        #endregion 根据主表中的code来初始化回收汇总表

        #region 点击刷新单据的按钮
        /// <summary>
        /// Reloads the upper grid for the warehouse now selected in the combo; pressing F5 in the
        /// grid also comes here.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // This check runs before the loading screen opens, so an empty combo never leaves an
            // overlay on screen.
            if (cbCangKu.Items.Count <= 0)
            {
                TMsgBox.showMsg("没有可选择的仓库！");
                return;
            }
            try
            {
                //
                TLoadingHelper.ShowLoadingScreen();
                //
                selectcangkuname = cbCangKu.Text;
                if (cbCangKu.Items.Count > 0)
                {
                    // SelectedIndex indexes ckIDArrayList, which relies on the two lists staying
                    // in the same order.
                    selectcangkucode = ckIDArrayList[cbCangKu.SelectedIndex].ToString();
                    RefreshDGV(selectcangkucode);
                }
                //
                return;
            }
            catch (Exception er)
            {
                // Closing the overlay here means it is gone while the error box is open; finally
                // closes it again on every path.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }

            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion 点击刷新单据的按钮

        #region 鼠标左键单击dategridview触发的事件
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #endregion 鼠标左键单击dategridview触发的事件

        #region 按F5刷新
        /// <summary>
        /// F5 reuses the refresh button handler and passes the key event as its args.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                btnRefresh_Click(sender, e);
            }
        }
        #endregion 按F5刷新

        #region 双击dategridview触发的事件
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgvBFHZ_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        #endregion 双击dategridview触发的事件

        #region 删除单据
        /// <summary>
        /// Deletes the selected document header. If the header delete returns more than zero, its
        /// BF and HS goods lines are deleted in the same transaction, then its attachments are
        /// removed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    // The code is checked against the database again before the confirmation,
                    // because the grid can be out of date.
                    string code = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    //
                    TBaseBFHSManage goodup = new TBaseBFHSManage();
                    if (!goodup.Exists(code))
                    {
                        TMsgBox.showMsg(TLanguage.getString("common/danjuNoHave"));
                        return;
                    }
                    //
                    if (TMsgBox.showAskTip("确定要删除选中的单据吗？") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // The transaction begins only after the user confirms, so the early
                        // returns above need no rollback.
                        TDBTransation.BeginTransation();
                        //
                        TBaseBFHS danjuBean = new TBaseBFHS();
                        danjuBean.Code = code;
                        // A result above zero is what allows the child deletes. At zero the goods
                        // lines are left alone and the transaction is simply committed.
                        int result = danjuBean.Delete();
                        //
                        TLogHelper.LogDanJu(user.username, this.Name, projectinfo.ProjectCode, selectcangkucode, danjuBean.Code, TConst.LogActionNameDelete, projectinfo.isStartLog);
                        //
                        if (result > 0)
                        {
                            // Both goods tables are keyed by the document code, so DeleteByCode is
                            // called with only Code set.
                            TBaseBFGood bfGood = new TBaseBFGood();
                            bfGood.Code = code;
                            bfGood.DeleteByCode();
                            //
                            TBaseHSGood hsGood = new TBaseHSGood();
                            hsGood.Code = code;
                            hsGood.DeleteByCode();
                            //
                            TDBTransation.CommitTransation();
                            //
                            TAttachFileManage.DeleteByCode(code);
                            //
                            if (cbCangKu.Items.Count > 0)
                            {
                                // The attachments are removed after the commit, outside the
                                // transaction, and then the grid is reloaded for the warehouse now
                                // in the combo.
                                selectcangkucode = ckIDArrayList[cbCangKu.SelectedIndex].ToString();
                                RefreshDGV(selectcangkucode);
                            }
                        }
                        else
                        {
                            // The transaction is also committed when nothing was deleted, which
                            // closes the transaction begun above.
                            TDBTransation.CommitTransation();
                        }
                    }
                }
                return;
            }
            catch (Exception er)
            {
                // Undoes whatever writes ran before the exception.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion 删除单据

        #region 鼠标双击dategridview触发的事件
        /// <summary>
        /// After checking that the document still exists, opens it in frmDanJuGoodsDetail as a
        /// modal dialog with kind TDataAddType.BFHS.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        string goodbaofeicode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        //
                        TBaseBFHSManage goodup = new TBaseBFHSManage();
                        if (!goodup.Exists(goodbaofeicode))
                        {
                            TMsgBox.showMsg(TLanguage.getString("common/danjuNoHave"));
                            return;
                        }
                        //
                        frmDanJuGoodsDetail frm = new frmDanJuGoodsDetail();
                        frm.ShowInTaskbar = false;
                        //
                        frm.SetUserInfo(user);
                        frm.SetInfo(TDataAddType.BFHS, goodbaofeicode, true, false);
                        frm.SetProjectInfo(projectinfo);
                        // ShowDialog blocks until the detail form closes; this form does not
                        // reload afterwards.
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 鼠标双击dategridview触发的事件

        #region 当datagridview选择不同的行的时候触发的事件
        /// <summary>
        /// Keeps the lower grids in step with the upper grid: each move of the current cell reloads
        /// both goods lists for that row's code.
        /// </summary>
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        string code = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                        FillHuiZongDGVWithCode(code);
                        setDataGridViewWithCode(code);
                    }
                }
                else
                {
                    // When the upper grid is empty, both lower grids fall back to the shared empty
                    // layout.
                    InitHuiHZDatetGridView();
                }
            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 当datagridview选择不同的行的时候触发的事件

        #region 隐藏下方的详情信息
        /// <summary>
        /// Toggles the lower tab panel; its starting state comes from the configuration on Load.
        /// </summary>
        private void btnHideInfo_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel2Collapsed)
            {
                splitContainer1.Panel2Collapsed = false;
            }
            else
            {
                splitContainer1.Panel2Collapsed = true;
            }
        }
        #endregion 隐藏下方的详情信息

        #region 修改报废信息
        /// <summary>
        /// Opens frmGoodsBaoFeiUpdate for the selected header and reloads only when that dialog
        /// returns OK.
        /// </summary>
        private void btnModifyGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count <= 0)
                {
                    return;
                }
                //
                TBaseBFHS baofeibean = TBaseBFHSManage.GetBFHSData(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString());
                // A null bean means no header exists for this code, so the edit form is not
                // opened.
                if (baofeibean == null)
                {
                    TMsgBox.showMsg(TLanguage.getString("common/danjuNoHave"));
                    return;
                }
                //
                frmGoodsBaoFeiUpdate frmnew = new frmGoodsBaoFeiUpdate();
                //
                frmnew.SetUserInfo(user);
                frmnew.SetProjectInfo(projectinfo);
                //
                frmnew.SetInfo(baofeibean);
                //
                if (frmnew.ShowDialog() == DialogResult.OK)
                {
                    if (cbCangKu.Items.Count > 0)
                    {
                        // The reload uses the combo's current warehouse. This can differ from the
                        // one last loaded if the combo was changed without a refresh.
                        string code = ckIDArrayList[cbCangKu.SelectedIndex].ToString();
                        RefreshDGV(code);
                    }
                }
                return;
            }
            catch (Exception er)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion 修改报废信息

        #region 审核按钮
        /// <summary>
        /// Audits the selected document. It checks the right for page id "10910", reads the header
        /// again, applies the month rule and warns about negative stock. Then, in one transaction,
        /// it applies every BF and HS goods line to stock and marks the lines and the header.
        /// </summary>
        private void btnShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count <= 0)
                {
                    return;
                }
                // This is always true after the guard above; the block holds the whole audit.
                if (dataGridView1.Rows.Count > 0)
                {
                    /*验证是否有审核的权限*/
                    string pageid = "10910";
                    //
                    string pagename = TUserPagesManage.getPageName(pageid);
                    // A user type without the right gets the localized prefix plus the page name,
                    // and nothing is written.
                    if (!TUserRightsManage.HasRight(user.usertype, pageid))
                    {
                        TMsgBox.showMsg(TLanguage.getString("common/canNotLogin")+pagename);
                        return;
                    }

                    string baofeicode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    TBaseBFHS baofeibean = TBaseBFHSManage.GetBFHSData(baofeicode);
                    if (baofeibean == null)
                    {
                        TMsgBox.showMsg(TLanguage.getString("common/danjuNoHave"));
                        return;
                    }
                    // Cell 1 of the row is read as a date-time string for the month rule below.
                    string goodbaofeionlyname = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    //

                    if (!TBaseGoodNumJieCun.HadJieCun(this.projectinfo))
                    {
                        // When HadJieCun is false, the first day of the database server's current
                        // month is built as "yyyy-MM-01 00:00:00" and compared as text with cell
                        // 1. A value that sorts at or after it refuses the audit. The rule depends
                        // on cell 1 using the same zero-padded layout.
                        if ((DateTime.Parse(TDBDateTimeUtil.GetDBServerDate()).ToString("yyyy-MM")+ "-" + "01 00:00:00").CompareTo(goodbaofeionlyname) <= 0)
                        {
                            TMsgBox.showMsg(TLanguage.getString("common/noAllowNextMonth"));
                            return;
                        }
                    }
                    //
                    if (TMsgBox.showAskTip(TLanguage.getString("common/askorpgd")) == DialogResult.Yes)
                    {
                        //
                        TBaseBFGoodManage GoodAlreadyKCEveryMX_bll3 = new TBaseBFGoodManage();
                        // Each row pairs a goods line of this document with stock figures. Column
                        // 6 is read as baofeinum, column 7 as kucunnum and column 0 as the goods
                        // number, all taken as decimals except the goods number.
                        DataTable dt1 = GoodAlreadyKCEveryMX_bll3.GetOneCodeAllGoodKunCunNum(baofeibean.Code, baofeibean.BaseNo);
                        // No rows means there are no goods lines to apply, so the audit stops
                        // before any write.
                        if (dt1.Rows.Count == 0)
                        {
                            TMsgBox.showMsg(TLanguage.getString("common/noOtherGoods"));
                            return;
                        }
                        //
                        bool haveTip = false;
                        string goodNoString = "";
                        for (int i = 0; i < dt1.Rows.Count; i++)
                        {
                            decimal baofeinum = decimal.Parse(dt1.Rows[i][6].ToString());
                            decimal kucunnum = decimal.Parse(dt1.Rows[i][7].ToString());
                            // The sum is tested: with kucunnum 5 and baofeinum -8 it gives -3, so
                            // the line is flagged and its goods number goes into the warning. The
                            // loop stops at the first such line, so only that one is reported.
                            if ((kucunnum + baofeinum) < (decimal)0)
                            {
                                haveTip = true;
                                goodNoString = dt1.Rows[i][0].ToString();
                                break;
                            }
                        }
                        //
                        if (haveTip)
                        {
                            //
                            if (TMsgBox.showAskTip(TLanguage.getString("common/NoHadGood") + goodNoString + TLanguage.getString("common/danju10986")) != DialogResult.Yes)
                            {
                                // If the user declines the negative-stock warning, the audit is
                                // cancelled; accepting continues with the writes below.
                                return;
                            }
                        }
                        //

                        TLoadingHelper.ShowLoadingScreen();
                        // Every write from here to CommitTransation shares this transaction, and
                        // the catch calls RollBackTransation on any exception.
                        TDBTransation.BeginTransation();
                        //
                        TBaseBFGoodManage GoodAlreadyKC_bll = new TBaseBFGoodManage();
                        DataTable dt = GoodAlreadyKC_bll.GetBFGoodData(baofeicode);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Row layout: column 1 is the goods code and column 3 the quantity.
                            // Column 2 goes to SetGoodNum and into the slot where LogDanJu takes
                            // the warehouse code.
                            string tempgoodcode = dt.Rows[i][1].ToString();
                            decimal tempnum = decimal.Parse(dt.Rows[i][3].ToString());
                            //修改当前库中产品数量
                            TGoodsManage.SetGoodCurrentNum(tempgoodcode, tempnum);
                            //修改当前的产品库存区间表
                            TBaseGoodNum.SetGoodNum(dt.Rows[i][2].ToString(), tempgoodcode, tempnum, projectinfo.ProjectCode);
                            //
                            TLogHelper.LogDanJuGood(user.username, this.Name, projectinfo.ProjectCode, dt.Rows[i][2].ToString(), baofeicode, tempgoodcode, tempnum, TConst.LogActionNameShenHe, projectinfo.isStartLog);
                            //
                            TBaseBFGood kcmxbean = new TBaseBFGood();
                            kcmxbean.Code = baofeicode;
                            kcmxbean.GoodCode = tempgoodcode;
                            kcmxbean.IsOk = TConst.GoodIsOk;
                            // Each applied line is marked with TConst.GoodIsOk, keyed by document
                            // code and goods code.
                            kcmxbean.UpdateIsOkByCodeAndGoodCode();
                        }
                        //
                        TBaseHSGoodManage tempbll = new TBaseHSGoodManage();
                        // HS lines go through the same calls as BF lines with the same column
                        // layout, so each line's effect on stock depends only on its stored
                        // quantity.
                        DataTable tempdt = tempbll.GetHSGoodData(baofeicode);
                        for (int i = 0; i < tempdt.Rows.Count; i++)
                        {
                            string tempgoodcode = tempdt.Rows[i][1].ToString();
                            decimal tempnum = decimal.Parse(tempdt.Rows[i][3].ToString());
                            //修改当前库中产品数量
                            TGoodsManage.SetGoodCurrentNum(tempgoodcode, tempnum);
                            //修改当前的产品库存区间表
                            TBaseGoodNum.SetGoodNum(tempdt.Rows[i][2].ToString(), tempgoodcode, tempnum, projectinfo.ProjectCode);
                            //
                            TLogHelper.LogDanJuGood(user.username, this.Name, projectinfo.ProjectCode, tempdt.Rows[i][2].ToString(), baofeicode, tempgoodcode, tempnum, TConst.LogActionNameShenHe, projectinfo.isStartLog);
                            //
                            TBaseHSGood model = new TBaseHSGood();
                            model.Code = baofeicode;
                            model.GoodCode = tempgoodcode;
                            model.IsOk = TConst.GoodIsOk;
                            model.UpdateIsOkByCodeAndGoodCode();
                        }

                        //
                        TBaseBFHS ic_model = new TBaseBFHS();
                        // A new bean is filled with only the audit mark, the audit user and time,
                        // the update user and time, and the code before UpdateShenHe is called.
                        ic_model.ShenHeMark = TConst.ShenHeMARK;
                        ic_model.ShenHeUser = user.username;
                        ic_model.ShenHeDate = TDate.getNowDateTime();
                        // The update time and user reuse the audit values, so both pairs are
                        // identical.
                        ic_model.UpdateDate = ic_model.ShenHeDate;
                        ic_model.UpdateUser = ic_model.ShenHeUser;
                        ic_model.Code = baofeicode;

                        ic_model.UpdateShenHe();
                        //
                        TLogHelper.LogDanJu(user.username, this.Name, projectinfo.ProjectCode, selectcangkucode, baofeicode, TConst.LogActionNameShenHe, projectinfo.isStartLog);
                        //
                        TDBTransation.CommitTransation();
                        //
                        if (cbCangKu.Items.Count > 0)
                        {
                            // After the commit, the list reloads for the warehouse now selected in
                            // the combo.
                            string code = ckIDArrayList[cbCangKu.SelectedIndex].ToString();
                            RefreshDGV(code);
                        }
                        //
                    }
                    //
                }
                return;
            }
            catch (Exception er)
            {
                // Undoes every stock change and line mark made before the failure.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();

                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion 审核按钮

        #region 初始化明细表的行序号
        /// <summary>
        /// Numbers each row header from 1: row index 0 shows "1", and index 9 shows "10".
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 初始化明细表的行序号

        #region 初始化汇总表的行序号
        /// <summary>
        /// Same row numbering for dgvBFHZ.
        /// </summary>
        private void dataGridView2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 初始化汇总表的行序号

        #region 查看单据商品库存数量
        /// <summary>
        /// Shows the selected document's stock table in frmGoodKunCunNumView. It runs the same
        /// query the audit uses for its negative-stock check and writes nothing.
        /// </summary>
        private void btnFanLi_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count <= 0)
                {
                    return;
                }

                TBaseBFHS baofeibean = TBaseBFHSManage.GetBFHSData(dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString());
                if (baofeibean == null)
                {
                    TMsgBox.showMsg(TLanguage.getString("common/danjuNoHave"));
                    return;
                }

                TBaseBFGoodManage GoodAlreadyKCEveryMX_bll3 = new TBaseBFGoodManage();
                DataTable dt1 = GoodAlreadyKCEveryMX_bll3.GetOneCodeAllGoodKunCunNum(baofeibean.Code, baofeibean.BaseNo);
                //
                frmGoodKunCunNumView frmnew = new frmGoodKunCunNumView();
                frmnew.ShowInTaskbar = false;
                frmnew.SetInfo(dt1, true);
                //
                frmnew.ShowDialog();
            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 查看单据商品库存数量

        #region 当dategridview大小改变的时候，自动调整其中的列宽
        /// <summary>
        /// After each binding, every column is sized to all its cells and the widths are added up.
        /// If the total exceeds the grid width, for example 200 + 300 + 500 = 1000 against 912, the
        /// columns switch to DisplayedCells; otherwise Fill stretches them to the width.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int tablewidth = 0;
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                dataGridView1.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                tablewidth = tablewidth + this.dataGridView1.Columns[i].Width;
            }
            if (tablewidth > this.dataGridView1.Size.Width)
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// Same sizing rule for dgvBFHZ, measured against its own width.
        /// </summary>
        private void dataGridView2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int tablewidth = 0;
            for (int i = 0; i < this.dgvBFHZ.Columns.Count; i++)
            {
                dgvBFHZ.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                tablewidth = tablewidth + this.dgvBFHZ.Columns[i].Width;
            }
            if (tablewidth > this.dgvBFHZ.Size.Width)
            {
                this.dgvBFHZ.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvBFHZ.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                this.dgvBFHZ.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                this.dgvBFHZ.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        #endregion 当dategridview大小改变的时候，自动调整其中的列宽

        #region 列宽自动填充
        /// <summary>
        /// Despite its name, this handles the column-width menu item and forces Fill on all three
        /// grids at once.
        /// </summary>
        private void dataGridView1_MouseDoubleClick2(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(this.dataGridView1);
            TFormUtil.ForceDGVColumFill(this.dgvBFHZ);
            TFormUtil.ForceDGVColumFill(this.dgvHSHZ);
        }
        #endregion 列宽自动填充

        #region 列宽按显示内容调整
        /// <summary>
        /// Also a menu handler, which forces DisplayedCells sizing on all three grids.
        /// </summary>
        private void dataGridView1_MouseDoubleClick3(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView1);
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvBFHZ);
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvHSHZ);
        }
        #endregion 列宽按显示内容调整

        #region 查看单据附件
        /// <summary>
        /// Opens the attachment viewer for the selected document after checking that its header
        /// still exists.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                /*只有支持文件数据库并且是服务器版时才可以查看附件*/
                if (!TConst.isSupportFileDB || !TConst.IsServer)
                {
                    // Returns without a message unless both isSupportFileDB and IsServer are true.
                    return;
                }
                //
                if (dataGridView1.Rows.Count <= 0)
                {
                    return;
                }
                string code = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                //
                TBaseBFHS danjuBean = TBaseBFHSManage.GetBFHSData(code);
                //
                if (danjuBean == null)
                {
                    TMsgBox.showMsg(TLanguage.getString("common/danjuNoHave"));
                    return;
                }
                //
                frmDanJuAttachView frm = new frmDanJuAttachView();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(this.projectinfo);
                // TDanJuType.BFHS gives the viewer the document kind that goes with this code.
                frm.setInfo(code, TDanJuType.BFHS);
                //
                frm.ShowDialog();
            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 查看单据附件

        #region 报废开单的方法
        /// <summary>
        /// After checking the right for page id "10901", opens frmGoodsBaoFei as a page of the
        /// host's tab control rather than as a separate window.
        /// </summary>
        private void tabstripAddGoodBaoFei_Click(object sender, EventArgs e)
        {
            try
            {
                //
                string pageid = "10901";
                //
                string pagename = TUserPagesManage.getPageName(pageid);
                if (!TUserRightsManage.HasRight(user.usertype, pageid))
                {
                    TMsgBox.showMsg(TLanguage.getString("common/canNotLogin") + pagename);
                    return;
                }
                frmGoodsBaoFei frm = new frmGoodsBaoFei();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(this.projectinfo);
                //
                TabControl tabControl = this.Tag as TabControl;
                // this.Tag must hold the host TabControl. Pages are matched by their text, so if a
                // page with this title is already open, no new page is added.
                string tabPageText = TLanguage.getString("ButtonList/baofeimanageadd");
                if (TFormUtil.tabControlCheckHave(tabControl, tabPageText))
                {
                    return;
                }
                //
                TabPage newTap = new TabPage(tabPageText);
                newTap.ToolTipText = TLanguage.getString("ButtonList/baofeimanageadd");
                // The form is kept in the page's Tag, so code holding the page can reach the form.
                newTap.Tag = frm;
                //
                newTap.ImageIndex = 123;

                tabControl.TabPages.Add(newTap);
                tabControl.SelectTab(tabControl.TabPages.Count - 1);
                // The border is removed and TopLevel is cleared before Parent is set, because
                // WinForms will not place a top-level form inside another control.
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.TopLevel = false;
                frm.Show();
                frm.Dock = DockStyle.Fill;
                // The selected tab is the page added just above, the last one in the collection.
                frm.Parent = tabControl.SelectedTab;
                //

            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 报废开单的方法

        #region 自动调整库存汇总
        /// <summary>
        /// Column sizing for the HS grid is left to TFormUtil.AutoSizeColumn, not the inline rule
        /// used for the other two grids.
        /// </summary>
        private void dataGridView3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            TFormUtil.AutoSizeColumn(this.dgvHSHZ);
        }
        #endregion 自动调整库存汇总

        #region 初始化汇总表的行序号
        /// <summary>
        /// Same row numbering for dgvHSHZ.
        /// </summary>
        private void dataGridView3_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception er)
            {
                TMsgBox.showError(er.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = er.Message;
                tlog.ErrorLog();
            }
        }
        #endregion 初始化汇总表的行序号
    }
}
